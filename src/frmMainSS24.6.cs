using System;
using System.Windows.Forms;

namespace SylaZo
{
    public partial class frmMainSS24 : Form
    {
        private void InitializeComponent() { throw new NotImplementedException(); }
        public void EnableDisableContextMenuAndToolBarItems(string sParam1, string sParam2, string sParam3, string sClickedOn) { throw new NotImplementedException(); }
    }
}
