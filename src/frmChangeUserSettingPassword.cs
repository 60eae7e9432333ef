/*
 * Dialog that changes the current user's settings password. The old password must match the stored
 * one, and the new one must be non-empty and typed the same twice. Only then is the encrypted
 * value saved.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Changes the password of the logged-in settings ID after checking the old one.
	/// </summary>
	public partial class frmChangeUserSettingPassword : Form
	{
		public frmChangeUserSettingPassword()
		{
			InitializeComponent();
		}

		private void frmChangeUserSettingPassword_Load(object sender, EventArgs e)
		{
			txtUserSettingsID.Text = General.CurrentUser;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string sMessage = "";
			// The user name goes through SQLDELIMIT before it is placed in the row filter
			// expression.
			DataRow[] arrRows = DBInteractions.GetUserSettingIDs().Select("seco = '" + DBInteractions.SQLDELIMIT(General.CurrentUser.Trim()) + "'");

			// Only the first failed check is reported; a missing user row gives the same message
			// as a wrong old password.
			if (arrRows.Length == 0 || arrRows[0]["spwd"].ToString() != txtOldPassword.Text)
				sMessage = General.GetI18NText("LBL00488");
			else if (txtNewPassword.Text.Length == 0)
				sMessage = General.GetI18NText("LBL00489");
			else if (txtNewPassword.Text != txtConfirmPassword.Text)
				sMessage = General.GetI18NText("LBL00490");

			if (sMessage.Length > 0)
			{
				General.ShowMessageBox(sMessage, MessageBoxIcon.Warning);
				return;
			}
			DBInteractions.ChangeUserSettingsPassword(General.CurrentUser.Trim(), General.Encrypt(General.CurrentUser.Trim(), txtNewPassword.Text));
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
