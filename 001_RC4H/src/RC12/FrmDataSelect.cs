using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using RC_4H;

namespace RC12
{
    /// <summary>
    /// Lists the saved uploads with a check each; at most six can be chosen, one for each curve
    /// button. OK hands the chosen DataNames back in DataNames.
    /// </summary>
    public partial class FrmDataSelect : Form
    {
        public ArrayList DataNames = new ArrayList();

        public FrmDataSelect()
        {
            InitializeComponent();
        }

        private void FrmDataSelect_Load(object sender, EventArgs e)
        {
            Text = Language.LNG_DataSelect;
            btnOK.Text = Language.LNG_Select;
            // Each item keeps the index of its Parameter row.
            for (int i = 0; i < Communal.parameterDT.Rows.Count; i++)
            {
                DataRow r = Communal.parameterDT.Rows[i];
                clstData.Items.Add(new MyListItem(r["DataName"].ToString().Trim() + "  " + r["Model"].ToString().Trim() + "  " + r["SerialNumber"]
                    + "  " + ((DateTime)r["StartTime"]).ToString(Communal.datetype + " " + Communal.timetype), i));
            }
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so CheckedItems.Count does not yet
        /// include this item.
        /// </summary>
        private void clstData_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked && clstData.CheckedItems.Count >= 6)
            {
                MessageBox.Show(Language.LNG_MaximumData);
                e.NewValue = CheckState.Unchecked;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataNames.Clear();
            foreach (MyListItem item in clstData.CheckedItems)
            {
                DataNames.Add(Communal.parameterDT.Rows[item.Key]["DataName"].ToString().Trim());
            }
            DialogResult = DialogResult.OK;
        }
    }
}
