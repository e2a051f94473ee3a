using System;
using System.Windows.Forms;

namespace RC_4H
{
    public delegate void delProcess(int now, int sum);

    /// <summary>
    /// Shows how many packets of the logger's records have been read.
    /// </summary>
    public partial class FrmProgress : Form
    {
        public FrmProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The packets arrive on the UI thread, so the form is painted at once.
        /// </summary>
        public void SetProcess(int now, int sum)
        {
            pgbProcess.Maximum = sum;
            pgbProcess.Value = now;
            lblProcess.Text = now + " / " + sum;
            Refresh();
        }
    }
}
