using System;
using System.Data;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Lists the user-settings IDs. Action 2 picks the ID at start-up, 1 switches to another ID,
	/// 0 creates and deletes IDs. Choosing or deleting an ID asks for its password.
	/// </summary>
	public partial class frmUserSelection : Form
	{
		public string SelectedUserSettingID;
		private int iAction;
		private DataTable tblUserSettingIDs;

		public frmUserSelection()
		{
			InitializeComponent();
		}

		public void SetActionToPerform(int iActionToPerform)
		{
			iAction = iActionToPerform;
			btnNew.Visible = btnDelete.Visible = iAction == 0;
			btnOK.Visible = iAction != 0;
			btnCancel.Text = General.GetI18NText(iAction == 0 ? "LBL00341" : "LBL00337");
			Text = General.GetI18NText(iAction == 0 ? "LBL00499" : "LBL00376");
		}

		private void frmUserSelection_Load(object sender, EventArgs e)
		{
			LoadUserSettingIDs();
			ActiveControl = txtPassword;
		}

		private void LoadUserSettingIDs()
		{
			lvUserSettings.Items.Clear();
			tblUserSettingIDs = DBInteractions.GetUserSettingIDs();
			if (tblUserSettingIDs == null)
				return;
			foreach (DataRow drRow in tblUserSettingIDs.Rows)
			{
				ListViewItem oItem = lvUserSettings.Items.Add(drRow["seco"].ToString().Trim());
				oItem.SubItems.Add(drRow["dsca"].ToString().Trim());
				oItem.Tag = drRow["spwd"].ToString().Trim();
				oItem.Selected = oItem.Text == General.CurrentUser || oItem.Text == General.NewlyCreatedUser;
			}
			if (lvUserSettings.SelectedItems.Count == 0 && lvUserSettings.Items.Count > 0)
				lvUserSettings.Items[0].Selected = true;
		}

		/// <summary>
		/// The selected ID, when the password entered is its password.
		/// </summary>
		private string GetCheckedSelection()
		{
			if (lvUserSettings.SelectedItems.Count == 0)
				return null;
			if (txtPassword.Text != lvUserSettings.SelectedItems[0].Tag.ToString())
			{
				General.ShowMessageBox(General.GetI18NText("LBL00500"), MessageBoxIcon.Error);
				txtPassword.SelectAll();
				txtPassword.Focus();
				return null;
			}
			return lvUserSettings.SelectedItems[0].Text;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			SelectedUserSettingID = GetCheckedSelection();
			if (SelectedUserSettingID != null)
				DialogResult = DialogResult.OK;
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			using (frmTabUserSettings oForm = new frmTabUserSettings())
			{
				oForm.SetUserSettingsAction(2);
				oForm.ShowDialog(this);
			}
			LoadUserSettingIDs();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			string sSeco = GetCheckedSelection();
			if (sSeco == null)
				return;
			if (sSeco == General.CurrentUser)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00501").Replace("%1", sSeco), MessageBoxIcon.Exclamation);
				return;
			}
			if (General.ShowMessageBox(General.GetI18NText("LBL00502").Replace("%1", sSeco), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			foreach (string sTable in new string[] { "tsbss004", "tsbss003", "tsbss002", "tsbss001" })
				General.ExecuteNonQuery("DELETE FROM " + sTable + " WHERE seco = ?", sSeco);
			txtPassword.Text = "";
			LoadUserSettingIDs();
		}
	}
}
