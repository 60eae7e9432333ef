using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	public class UserSettingsTests
	{
		private static string Setting(string sSeco, string sColumn)
		{
			return General.ExecuteQueryForDataTable("SELECT " + sColumn + " FROM " + General.GetUserSettingsTableName(sColumn) + " WHERE seco = '" + sSeco + "'").Rows[0][0].ToString().Trim();
		}

		[Fact]
		public void ApplyWritesTheChangedViewAndTheDialogShowsItAgain()
		{
			SampleDatabase.Connect();
			int iView = 0;
			string sOldView = Setting(General.CurrentUser, "vidt");
			using (frmTabUserSettings oForm = new frmTabUserSettings())
			{
				oForm.Show();
				ComboBox cbView = SampleDatabase.Get<ComboBox>(oForm, "cbView");
				iView = (cbView.SelectedIndex + 1) % cbView.Items.Count;
				cbView.SelectedIndex = iView;
				SampleDatabase.Call(oForm, "UserSettingFieldValidated", cbView);
				SampleDatabase.Call(oForm, "btnApply_Click");
			}
			Assert.Equal(iView.ToString(), Setting(General.CurrentUser, "vidt"));
			Assert.Equal(iView, General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["vidt"].ToString()));
			using (frmTabUserSettings oForm = new frmTabUserSettings())
			{
				oForm.Show();
				Assert.Equal(iView, SampleDatabase.Get<ComboBox>(oForm, "cbView").SelectedIndex);
			}
			DBInteractions.GetUpdateUserSettingsStatement(General.CurrentUser, new System.Collections.Hashtable { { "vidt", sOldView } });
		}

		[Fact]
		public void ANewSettingsIdReceivesTheSettingsCopiedOntoIt()
		{
			SampleDatabase.Connect();
			string sTarget = "COPYTEST";
			foreach (string sTable in new[] { "tsbss001", "tsbss002", "tsbss003", "tsbss004" })
				General.ExecuteNonQuery("DELETE FROM " + sTable + " WHERE seco = '" + sTarget + "'");
			try
			{
				using (frmTabUserSettings oForm = new frmTabUserSettings())
				{
					oForm.SetUserSettingsAction(2);
					oForm.Show();
					oForm.cbUserSettings.Text = sTarget;
					SampleDatabase.Call(oForm, "btnOK_Click");
				}
				Assert.Equal(Setting(General.CurrentUser, "vidt"), Setting(sTarget, "vidt"));

				string sEors = "S" + DateTime.Now.Ticks % 1000;
				General.ExecuteNonQuery("UPDATE " + General.GetUserSettingsTableName("eors") + " SET eors = '" + sEors + "' WHERE seco = '" + General.CurrentUser + "'");
				DBInteractions.ReloadUserSettingsTable();
				using (frmCopyUserSettings oForm = new frmCopyUserSettings())
				{
					oForm.Show();
					CheckedListBox chkTargets = SampleDatabase.Get<CheckedListBox>(oForm, "chkLstToUserSettings");
					chkTargets.SetItemChecked(chkTargets.Items.IndexOf(sTarget), true);
					SampleDatabase.Call(oForm, "btnOK_Click");
					Assert.False(oForm.IsLoggedInUserSettingsChanged);
				}
				Assert.Equal(sEors, Setting(sTarget, "eors"));
			}
			finally
			{
				foreach (string sTable in new[] { "tsbss001", "tsbss002", "tsbss003", "tsbss004" })
					General.ExecuteNonQuery("DELETE FROM " + sTable + " WHERE seco = '" + sTarget + "'");
			}
		}
	}
}
