/*
 * Shows the database login dialog, prefilled from General.GetLoginInfo. On OK it calls
 * General.TryLogin with the entered values. On success it saves with General.SaveBSSFile and
 * closes with DialogResult.OK. On failure a retry/cancel box either leaves the dialog open or
 * closes it with Cancel.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Asks for the database login; the stored login (without password) is offered again.
	/// </summary>
	public partial class frmLogin : Form
	{
		public frmLogin()
		{
			InitializeComponent();
			// The chosen index is later cast straight to SS24_PLATFORM, so item order must match
			// the enum's values.
			cbPlatform.Items.AddRange(Enum.GetNames(typeof(SS24_PLATFORM)));
			Hashtable htLoginInfo = General.GetLoginInfo();
			txtUser.Text = htLoginInfo["login"].ToString();
			txtDSN.Text = htLoginInfo["dsn"].ToString();
			txtDatabase.Text = htLoginInfo["database"].ToString();
			txtServer.Text = htLoginInfo["dbservername"].ToString();
			// The stored value is used as a combo index; setting SelectedIndex outside -1..count-1
			// throws.
			cbPlatform.SelectedIndex = General.TryParseInt(htLoginInfo["platform"].ToString());
			// When a user name was restored, focus starts on the password box.
			ActiveControl = txtUser.Text.Length > 0 ? txtPassword : txtUser;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// Every field except the password is trimmed before the login attempt.
			bool bConnected = General.TryLogin((SS24_PLATFORM)cbPlatform.SelectedIndex, txtDSN.Text.Trim(), txtDatabase.Text.Trim(),
				txtUser.Text.Trim(), txtPassword.Text, txtServer.Text.Trim());
			Cursor = Cursors.Default;
			if (bConnected)
			{
				General.SaveBSSFile();
				DialogResult = DialogResult.OK;
			}
			else if (General.ShowMessageBox(General.GetI18NText("LBL00496"),
				MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
			{
				DialogResult = DialogResult.Cancel;
			}
		}
	}
}
