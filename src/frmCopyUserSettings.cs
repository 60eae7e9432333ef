/*
 * Fills a source combo and a target checklist with the same settings IDs and preselects the
 * current user as the source. On OK it copies the source settings onto the checked targets through
 * DBInteractions.CopyUserSettings. IsLoggedInUserSettingsChanged tells the caller whether the
 * logged-in user's own settings were among the targets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Copies the settings of one settings ID onto the checked target IDs.
	/// </summary>
	public partial class frmCopyUserSettings : Form
	{
		public bool IsLoggedInUserSettingsChanged;

		public frmCopyUserSettings()
		{
			InitializeComponent();
		}

		private void frmCopyUserSettings_Load(object sender, EventArgs e)
		{
			foreach (DataRow dbRow in DBInteractions.GetUserSettingIDs().Rows)
			{
				cbFromUserSettings.Items.Add(dbRow["seco"].ToString().Trim());
				chkLstToUserSettings.Items.Add(dbRow["seco"].ToString().Trim());
			}
			// If the current user is not listed, IndexOf gives -1 and no source is selected, which
			// OK rejects.
			cbFromUserSettings.SelectedIndex = cbFromUserSettings.Items.IndexOf(General.CurrentUser.Trim());
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			List<string> lstTargets = new List<string>();
			foreach (object oItem in chkLstToUserSettings.CheckedItems)
			{
				// The source is never its own target, so checking only the source counts as no
				// target and shows the warning.
				if (oItem.ToString() != cbFromUserSettings.Text)
					lstTargets.Add(oItem.ToString());
			}
			if (cbFromUserSettings.SelectedIndex == -1 || lstTargets.Count == 0)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00491"), MessageBoxIcon.Warning);
				return;
			}
			// If the copy fails, the dialog stays open.
			if (DBInteractions.CopyUserSettings(cbFromUserSettings.Text, lstTargets))
			{
				IsLoggedInUserSettingsChanged = lstTargets.Contains(General.CurrentUser.Trim());
				DialogResult = DialogResult.OK;
				Close();
			}
		}
	}
}
