/*
 * Covers the settings dialogs and menus on the sample database: apply, new and copied IDs, delete,
 * password change, save, tooltips, custom engineer order, colours and switching ID. Setting reads
 * one column of one ID straight from the table GetUserSettingsTableName names. Settings snapshots
 * the current ID's values into a Hashtable, which each test writes back through
 * GetUpdateUserSettingsStatement. CopySettings clones the current ID's rows in all four tsbss
 * tables under a new ID, and RemoveSettings deletes them, so tests can change or delete a
 * throw-away ID. Dialogs.Answer runs a handler that opens modal dialogs and passes each one to the
 * given action.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	public class UserSettingsTests
	{
		private static string Setting(string sSeco, string sColumn)
		{
			// Values come back as trimmed strings, e.g. a bool column reads "True". Rows[0] throws
			// if the ID has no row.
			return General.ExecuteQueryForDataTable("SELECT " + sColumn + " FROM " + General.GetUserSettingsTableName(sColumn) + " WHERE seco = '" + sSeco + "'").Rows[0][0].ToString().Trim();
		}

		/// <summary>The stored values of the current settings' columns, to write back afterwards.</summary>
		private static Hashtable Settings(params string[] arColumns)
		{
			// The keys are the column names, so the table can be passed back unchanged to restore
			// the values.
			Hashtable htValues = new Hashtable();
			foreach (string sColumn in arColumns)
				htValues[sColumn] = Setting(General.CurrentUser, sColumn);
			return htValues;
		}

		/// <summary>A copy of the current settings under another ID with its own (plain) password.</summary>
		private static void CopySettings(string sSeco, string sPassword)
		{
			// Any earlier copy is removed first so no ID ends up with duplicate rows.
			RemoveSettings(sSeco);
			foreach (string sTable in new[] { "tsbss001", "tsbss002", "tsbss003", "tsbss004" })
				General.ExecuteNonQuery("CREATE TEMP TABLE tcopy AS SELECT * FROM " + sTable + " WHERE seco = '" + General.CurrentUser + "'; UPDATE tcopy SET seco = '" + sSeco + "'; INSERT INTO " + sTable + " SELECT * FROM tcopy; DROP TABLE tcopy");
			// The copy gets its own password and starts neither in use nor with ispe set.
			General.ExecuteNonQuery("UPDATE tsbss001 SET spwd = ?, ispe = false, iuse = false WHERE seco = ?", sPassword, sSeco);
		}

		private static void RemoveSettings(string sSeco)
		{
			foreach (string sTable in new[] { "tsbss001", "tsbss002", "tsbss003", "tsbss004" })
				General.ExecuteNonQuery("DELETE FROM " + sTable + " WHERE seco = ?", sSeco);
		}

		/// <summary>Picks the ID in the settings-ID dialog and types the password.</summary>
		private static void ChooseID(Form oForm, string sSeco, string sPassword)
		{
			foreach (ListViewItem oItem in SampleDatabase.Get<ListView>(oForm, "lvUserSettings").Items)
				oItem.Selected = oItem.Text == sSeco;
			SampleDatabase.Get<TextBox>(oForm, "txtPassword").Text = sPassword;
		}

		[Fact]
		public void ApplyWritesTheChangedViewAndTheDialogShowsItAgain()
		{
			SampleDatabase.Connect();
			int iView = 0;
			Hashtable htOld = Settings("vidt");
			using (frmTabUserSettings oForm = new frmTabUserSettings())
			{
				oForm.Show();
				ComboBox cbView = SampleDatabase.Get<ComboBox>(oForm, "cbView");
				// Picks the next view and wraps around: with 6 items and index 5 selected, the new
				// index is 0.
				iView = (cbView.SelectedIndex + 1) % cbView.Items.Count;
				cbView.SelectedIndex = iView;
				// The validated handler is called by hand so the change is recorded before Apply.
				SampleDatabase.Call(oForm, "UserSettingFieldValidated", cbView);
				SampleDatabase.Call(oForm, "btnApply_Click");
			}
			// The new view must be in both the stored row and the loaded settings row.
			Assert.Equal(iView.ToString(), Setting(General.CurrentUser, "vidt"));
			Assert.Equal(iView, General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["vidt"].ToString()));
			using (frmTabUserSettings oForm = new frmTabUserSettings())
			{
				oForm.Show();
				Assert.Equal(iView, SampleDatabase.Get<ComboBox>(oForm, "cbView").SelectedIndex);
			}
			// Writes the old vidt back.
			DBInteractions.GetUpdateUserSettingsStatement(General.CurrentUser, htOld);
		}

		[Fact]
		public void ANewSettingsIdStartsAsTheCurrentOneAndReceivesTheSettingsCopiedOntoIt()
		{
			string sTarget = "COPYTEST";
			using (frmMainSS24 oMain = SampleDatabase.ShowActivitiesByEngineer())
			{
				Hashtable htOld = Settings("eors", "vidt", "cfro");
				RemoveSettings(sTarget);
				try
				{
					// The current ID opens in another view and shows free orders in a colour of its own, neither a new ID's default.
					DBInteractions.GetUpdateUserSettingsStatement(General.CurrentUser, new Hashtable { { "vidt", "5" }, { "cfro", "-65536" } });
					using (frmUserSelection oSelection = new frmUserSelection())
					{
						oSelection.Show();
						// New opens the settings dialog, and typing the target name there with OK
						// creates the ID; one dialog is expected.
						Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oSelection, "btnNew_Click"), oSettings =>
						{
							((frmTabUserSettings)oSettings).cbUserSettings.Text = sTarget;
							SampleDatabase.Call(oSettings, "btnOK_Click");
						}));
						Assert.Contains(sTarget, SampleDatabase.Get<ListView>(oSelection, "lvUserSettings").Items.Cast<ListViewItem>().Select(oItem => oItem.Text));
					}
					// The new ID carries the current ID's changed view and colour rather than
					// defaults.
					Assert.Equal("5", Setting(sTarget, "vidt"));
					Assert.Equal("-65536", Setting(sTarget, "cfro"));

					// A value from the clock, e.g. ticks ending in 123 give "S123", so it very
					// likely differs from the value already stored.
					string sEors = "S" + DateTime.Now.Ticks % 1000;
					General.ExecuteNonQuery("UPDATE " + General.GetUserSettingsTableName("eors") + " SET eors = ? WHERE seco = ?", sEors, General.CurrentUser);
					// Reloaded so the copy menu reads the new eors value.
					DBInteractions.ReloadUserSettingsTable();
					Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oMain, "mnuCopyUserSettings_Click"), oCopy =>
					{
						CheckedListBox chkTargets = SampleDatabase.Get<CheckedListBox>(oCopy, "chkLstToUserSettings");
						// IndexOf gives -1 if the target is not listed, and then SetItemChecked
						// throws.
						chkTargets.SetItemChecked(chkTargets.Items.IndexOf(sTarget), true);
						SampleDatabase.Call(oCopy, "btnOK_Click");
					}));
					Assert.Equal(sEors, Setting(sTarget, "eors"));
				}
				finally
				{
					DBInteractions.GetUpdateUserSettingsStatement(General.CurrentUser, htOld);
					RemoveSettings(sTarget);
				}
			}
		}

		[Fact]
		public void DeleteRemovesAnotherIDButRefusesTheOneInUse()
		{
			SampleDatabase.Connect();
			CopySettings("DELTEST", "pw");
			try
			{
				using (frmUserSelection oForm = new frmUserSelection())
				{
					oForm.SetActionToPerform(0);
					oForm.Show();
					// Each ID with its right password; Yes to any question. DELTEST is first in use in another planboard.
					DBInteractions.UpdateUserSettingIsInUse("DELTEST", true);
					foreach (string[] arrID in new[] { new[] { "DELTEST", "pw" }, new[] { General.CurrentUser, "planner" }, new[] { "DELTEST", "pw" } })
					{
						ChooseID(oForm, arrID[0], arrID[1]);
						Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "btnDelete_Click"), oMessage => oMessage.DialogResult = DialogResult.Yes));
						DBInteractions.UpdateUserSettingIsInUse("DELTEST", false);
					}
					// Only the current ID is left in the list, and the same holds for the stored
					// IDs below.
					Assert.Equal(new[] { General.CurrentUser }, SampleDatabase.Get<ListView>(oForm, "lvUserSettings").Items.Cast<ListViewItem>().Select(oItem => oItem.Text));
				}
				Assert.Equal(new[] { General.CurrentUser }, DBInteractions.GetUserSettingIDs().Rows.Cast<DataRow>().Select(drRow => drRow["seco"].ToString().Trim()));
				// tsbss004 is checked too, since the delete must clear every settings table.
				Assert.Empty(General.ExecuteQueryForDataTable("SELECT seco FROM tsbss004 WHERE seco = 'DELTEST'").Rows);
			}
			finally
			{
				RemoveSettings("DELTEST");
			}
		}

		[Fact]
		public void ANewPasswordIsStoredOnlyAfterTheRightOldOne()
		{
			using (frmMainSS24 oMain = SampleDatabase.ShowActivitiesByEngineer())
			{
				Func<string> Password = () => DBInteractions.GetUserSettingIDs().Select("seco = '" + General.CurrentUser + "'")[0]["spwd"].ToString();
				Action<Form, string> Enter = (oForm, sOld) =>
				{
					SampleDatabase.Get<TextBox>(oForm, "txtOldPassword").Text = sOld;
					// The new password contains an apostrophe, and the test checks that it is
					// stored intact.
					SampleDatabase.Get<TextBox>(oForm, "txtNewPassword").Text = SampleDatabase.Get<TextBox>(oForm, "txtConfirmPassword").Text = "new'pw";
					SampleDatabase.Call(oForm, "btnOK_Click");
				};
				try
				{
					// Two dialogs are expected. The wrong old password leaves the stored one as it
					// was and the form open with DialogResult None; the right one stores the new
					// password.
					Assert.Equal(2, Dialogs.Answer(() => SampleDatabase.Call(oMain, "mnuGeneralUserSettingsChangePassword_Click"), oForm =>
					{
						Enter(oForm, "wrong");
						Assert.Equal("planner", Password());
						Assert.Equal(DialogResult.None, oForm.DialogResult);
						Enter(oForm, "planner");
					}));
					Assert.Equal("new'pw", Password());
				}
				finally
				{
					// Puts back "planner" as Encrypt produces it for this ID.
					DBInteractions.ChangeUserSettingsPassword(General.CurrentUser, General.Encrypt(General.CurrentUser, "planner"));
				}
			}
		}

		[Fact]
		public void SaveWritesTheSettingsChangedInTheWindow()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				Hashtable htOld = Settings("crla", "skse");
				DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
				// flyn is read as a bool and inverted, so the save has to write a value that
				// differs from the stored one.
				bool bFlash = (bool)drSettings["flyn"];
				// As the colour-procedure menu leaves them, with a flag and a selection of two other settings tables.
				drSettings["crla"] = 2;
				drSettings["flyn"] = !bFlash;
				drSettings["skse"] = "^ELEC";
				// The changed flag is set so Save writes the settings; afterwards it is expected
				// to be false.
				General.bUserSettingsChanged = true;
				try
				{
					SampleDatabase.Call(oForm, "mnuGeneralUserSettingsSave_Click");
					Assert.Equal("2", Setting(General.CurrentUser, "crla"));
					Assert.Equal((!bFlash).ToString(), Setting(General.CurrentUser, "flyn"));
					Assert.Equal("^ELEC", Setting(General.CurrentUser, "skse"));
					Assert.False(General.bUserSettingsChanged);
				}
				finally
				{
					// flyn is not in the snapshot, so it is restored as "1" or "0" from the value
					// read earlier.
					htOld["flyn"] = bFlash ? "1" : "0";
					DBInteractions.GetUpdateUserSettingsStatement(General.CurrentUser, htOld);
				}
			}
		}

		[Fact]
		public void ChosenTooltipFieldsShowOnTheBars()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				ToolTipInfo[] arrFields = GanttUIModel.InitToolTipInfo(SS24_UserView.ACTIVITIESBYENGINEER);
				Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuOptionsToolTips_Click"), oToolTips =>
				{
					CheckedListBox lstFields = SampleDatabase.Get<CheckedListBox>(oToolTips, "lstBoxToolTipsActByEng");
					for (int i = 0; i < lstFields.Items.Count; i++)
						lstFields.SetItemChecked(i, i == 0 || i == 2);
					SampleDatabase.Call(oToolTips, "btnOK_Click");
				}));
				// The asserts fix the tabe value this selection stores.
				Assert.Equal("0002", DBInteractions.tblUserSettings.Rows[0]["tabe"]);
				SimpleActivity oBar = oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().First();
				// The expected tooltip is "caption: value" for each chosen field, in list order,
				// joined by newlines.
				string sToolTip = arrFields[0].Caption + ": " + oBar[arrFields[0].MappingName] + Environment.NewLine + arrFields[2].Caption + ": " + oBar[arrFields[2].MappingName];
				Assert.Equal(sToolTip, oForm.ScheduleChart.ActivityToolTip(oBar));
				// Opened again and closed without OK, the dialog leaves the bars' tooltip as it was.
				Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuOptionsToolTips_Click")));
				Assert.Equal(sToolTip, oForm.ScheduleChart.ActivityToolTip(oBar));
			}
		}

		[Fact]
		public void UpAndDownInTheCustomEngineerOrderAreStoredByApply()
		{
			SampleDatabase.Connect();
			Hashtable htOld = Settings("esrt", "cesq");
			try
			{
				using (frmTabUserSettings oForm = new frmTabUserSettings())
				{
					oForm.Show();
					SampleDatabase.Get<TabControl>(oForm, "tabCtrlUserSettings").SelectedTab = SampleDatabase.Get<TabPage>(oForm, "tabPgOrderActivity2");
					ComboBox cmbSort = SampleDatabase.Get<ComboBox>(oForm, "cmbSortEmployeesBy");
					// The sort choice is stored as its index, so index 2 is expected to be stored
					// as "2".
					cmbSort.SelectedIndex = 2;
					SampleDatabase.Call(oForm, "UserSettingFieldValidated", cmbSort);
					DataGridView dgEngineers = SampleDatabase.Get<DataGridView>(oForm, "dbGrdViewEmployees");
					Func<string[]> Order = () => dgEngineers.Rows.Cast<DataGridViewRow>().Select(oRow => oRow.Cells["eseq"].Value.ToString()).ToArray();
					Action<string, string> Move = (sEseq, sButton) =>
					{
						// Setting CurrentCell selects the row that the move buttons act on.
						dgEngineers.CurrentCell = dgEngineers.Rows.Cast<DataGridViewRow>().Single(oRow => oRow.Cells["eseq"].Value.ToString() == sEseq).Cells["dsca"];
						SampleDatabase.Call(oForm, sButton);
					};
					string[] arrBefore = Order();

					Move(arrBefore[2], "btnMoveEmployeeDisplaySequenceUP_Click");
					Move(arrBefore[0], "btnMoveEmployeeSequenceDown_Click");
					// Trace with [a,b,c,...]: moving c up gives [a,c,b,...], and then moving a
					// down gives [c,a,b,...].
					string[] arrMoved = new[] { arrBefore[2], arrBefore[0], arrBefore[1] }.Concat(arrBefore.Skip(3)).ToArray();
					Assert.Equal(arrMoved, Order());
					SampleDatabase.Call(oForm, "btnApply_Click");
					Assert.Equal("2", Setting(General.CurrentUser, "esrt"));
					// The custom order is stored as the eseq values joined by SEPERATOR_Char2.
					Assert.Equal(string.Join(General.SEPERATOR_Char2.ToString(), arrMoved), Setting(General.CurrentUser, "cesq"));
				}
			}
			finally
			{
				DBInteractions.GetUpdateUserSettingsStatement(General.CurrentUser, htOld);
			}
		}

		[Fact]
		public void ColoursOkRecoloursAndKeepsTheAvailabilityShading()
		{
			using (frmMainSS24 oMain = SampleDatabase.ShowActivitiesByEngineer())
			{
				// The grids are sorted by their availability name so before and after can be
				// compared.
				Func<WorkingGrid[]> Shading = () => oMain.ScheduleChart.TimeGrids.OfType<WorkingGrid>().OrderBy(oGrid => oGrid.CalendarAvailability).ToArray();
				string[] arrShading = Shading().Select(oGrid => oGrid.CalendarAvailability).ToArray();
				// The calendars' availability types are shaded besides the NonAvailable time outside the horizon.
				Assert.Contains(arrShading, sGrid => sGrid.StartsWith("CAL1"));
				Hashtable htOld = Settings("bcna", "rlst", "rlen");
				try
				{
					Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oMain, "mnuOptionsColors_Click"), oSettings =>
					{
						PictureBox pbNonAvailable = SampleDatabase.Get<PictureBox>(oSettings, "pbNonAvailabilityColor");
						pbNonAvailable.BackColor = Color.Olive;
						SampleDatabase.Call(oSettings, "UserSettingFieldValidated", pbNonAvailable);
						SampleDatabase.Call(oSettings, "btnOK_Click");
					}));
					Assert.Equal(Color.Olive.ToArgb().ToString(), Setting(General.CurrentUser, "bcna"));
					// Recolouring must keep the same set of shading grids.
					Assert.Equal(arrShading, Shading().Select(oGrid => oGrid.CalendarAvailability));
					// Only RGB is compared (mask 0xFFFFFF), so a differing alpha does not matter.
					Assert.Equal(Color.Olive.ToArgb() & 0xFFFFFF, Shading().Single(oGrid => oGrid.CalendarAvailability.EndsWith("NonAvailable")).ForeColor.ToArgb() & 0xFFFFFF);
				}
				finally
				{
					DBInteractions.GetUpdateUserSettingsStatement(General.CurrentUser, htOld);
				}
			}
		}

		[Fact]
		public void ChangeIDShowsTheNewIDsViewAndEngineersAndFreesTheOldID()
		{
			using (frmMainSS24 oMain = SampleDatabase.ShowActivitiesByEngineer())
			{
				string sOld = General.CurrentUser;
				CopySettings("SWITCH", "pw");
				// Orders by engineer, only the South service centre's engineers.
				General.ExecuteNonQuery("UPDATE tsbss002 SET vidt = 0 WHERE seco = 'SWITCH'; UPDATE tsbss003 SET scse = '^C200' WHERE seco = 'SWITCH'");
				// The old ID is marked in use so the last assert can show that switching frees it.
				DBInteractions.UpdateUserSettingIsInUse(sOld, true);
				try
				{
					Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oMain, "mnuGeneralUserSettingsChangeUser_Click"), oForm =>
					{
						ChooseID(oForm, "SWITCH", "pw");
						SampleDatabase.Call(oForm, "btnOK_Click");
					}));
					Assert.Equal("SWITCH", General.CurrentUser);
					Assert.Equal(SS24_UserView.ORDERSBYENGINEER, General.SS24CurrentView);
					// Trace: the ^C200 selection is expected to leave only engineers E003 and
					// E004, compared after sorting by ID.
					Assert.Equal(new[] { "E003", "E004" }, oMain.SS24SimpleGanttModel.Resources.Cast<SimpleResource>().Select(oRow => oRow.ID).OrderBy(sID => sID));
					// "False|True" means the old ID was freed and SWITCH is now in use.
					Assert.Equal("False|True", string.Join("|", new[] { sOld, "SWITCH" }.Select(sSeco => General.ExecuteQueryForDataTable("SELECT iuse FROM tsbss001 WHERE seco = ?", sSeco).Rows[0][0])));
				}
				finally
				{
					RemoveSettings("SWITCH");
					DBInteractions.UpdateUserSettingIsInUse(sOld, false);
					// SWITCH no longer exists, so connecting again restores the sample session for
					// later tests.
					SampleDatabase.Connect();
				}
			}
		}
	}
}
