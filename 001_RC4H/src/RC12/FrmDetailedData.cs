using System;
using System.Windows.Forms;

namespace RC12
{
    public partial class FrmDetailedData : Form
    {
        public FrmDetailedData()
        {
            throw new NotImplementedException("saved-data");
        }
    }
}
