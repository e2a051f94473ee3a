using System;
using System.Windows.Forms;

namespace RC12
{
    public partial class FrmDataSelect : Form
    {
        public FrmDataSelect()
        {
            throw new NotImplementedException("saved-data");
        }
    }
}
