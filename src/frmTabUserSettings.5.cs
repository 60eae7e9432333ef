using System;
using System.Windows.Forms;

namespace SylaZo
{
    public partial class frmTabUserSettings : Form
    {
        private string sSelectedUser;
        public frmTabUserSettings() { InitializeComponent(); }
        public void SetUserSettingsAction(int iAction) { throw new NotImplementedException(); }
        private void frmTabUserSettings_Load(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void InitDataForGeneralTab() { throw new NotImplementedException(); }
        private void InitDataForOrderActivityTab() { throw new NotImplementedException(); }
        private void InitDataForPlannedAssignmentTab() { throw new NotImplementedException(); }
        private void InitDataForRefreshTab() { throw new NotImplementedException(); }
        private void InitDefaultDataAndDataForColorsTab() { throw new NotImplementedException(); }
        private void InitDefaultDataAndDataForSelectionTab() { throw new NotImplementedException(); }
        private void InitDefaultDataForGeneralTab() { throw new NotImplementedException(); }
        private void InitDefaultDataForOrderActivityTab() { throw new NotImplementedException(); }
        private void InitDefaultDataForPlannedAssignmentTab() { throw new NotImplementedException(); }
    }
}
