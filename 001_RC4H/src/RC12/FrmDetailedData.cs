/*
 * Fills a read-only grid with the records of the logger that Communal.frmDataSelectdDgv keys in
 * Communal.DicInformation. On load it adds five columns, builds one grid row per RecordDT row,
 * then adds them all in one AddRange call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RC_4H;

namespace RC12
{
    /// <summary>
    /// The records of the shown logger (Communal.frmDataSelectdDgv) in a read-only grid.
    /// </summary>
    public partial class FrmDetailedData : Form
    {
        /// <summary>
        /// Invariant format info keeps the date and time separators from following the user's
        /// regional settings.
        /// </summary>
        System.Globalization.DateTimeFormatInfo dtfi = System.Globalization.DateTimeFormatInfo.InvariantInfo;

        public FrmDetailedData()
        {
            InitializeComponent();
        }

        private void FrmDetailedData_Load(object sender, EventArgs e)
        {
            Text = Language.LNG_DetailedData;
            dgvData.Columns.Add("id", "ID");
            dgvData.Columns.Add("time", Language.LNG_Time);
            dgvData.Columns.Add("temp", Language.LNG_Temperature);
            dgvData.Columns.Add("hum", Language.LNG_Humidity);
            dgvData.Columns.Add("mark", Language.LNG_Special);
            // The key must already be in DicInformation, or the indexer throws.
            DataRowCollection records = Communal.DicInformation[Communal.frmDataSelectdDgv].RecordDT.Rows;
            DataGridViewRow[] rows = new DataGridViewRow[records.Count];
            for (int k = 0; k < records.Count; k++)
            {
                DataRow r = records[k];
                rows[k] = new DataGridViewRow();
                // Values follow the column order; hum holds DBNull for models without humidity,
                // which shows as an empty cell.
                rows[k].CreateCells(dgvData, r["id"], ((DateTime)r["time"]).ToString(Communal.datetype + " " + Communal.timetype, dtfi), r["temp"], r["hum"], r["mark"]);
            }
            dgvData.Rows.AddRange(rows);
        }
    }
}
