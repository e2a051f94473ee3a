using System;
using System.Windows.Forms;

namespace RC12
{
    public partial class FrmFeedback : Form
    {
        public FrmFeedback()
        {
            throw new NotImplementedException("settings");
        }
    }
}
