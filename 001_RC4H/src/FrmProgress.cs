using System;
using System.Windows.Forms;

namespace RC_4H
{
    public delegate void delProcess(int now, int sum);

    public partial class FrmProgress : Form
    {
        public FrmProgress()
        {
            throw new NotImplementedException("logger");
        }
    }
}
