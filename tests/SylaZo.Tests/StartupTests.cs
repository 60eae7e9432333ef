/*
 * Drives start-up through reflection on the non-public members of the program's entry class,
 * covering command-line parsing, the login and settings-ID forms, opening the board and exiting.
 * The tests share one temporary settings file, whose path the constructor writes and injects into
 * General before each test. Tests change static state on General and DBInteractions and the in-use
 * flag of the PLANNER row in tsbss001. Most put back what they changed, often in finally blocks,
 * because later tests read the same statics and rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>
	/// Start-up through Program's own chain, on the database stand-in (DSN SylaZo).
	/// </summary>
	public class StartupTests
	{
		/// <summary>
		/// Looked up by name because the class is not public; it comes from the assembly that holds
		/// General.
		/// </summary>
		static readonly Type tProgram = typeof(General).Assembly.GetType("SylaZo.Program");
		static readonly string sBSSFile = Path.Combine(Path.GetTempPath(), "sylazo-test-bss.ini");

		public StartupTests()
		{
			// xUnit builds a new instance for each test, so this file is rewritten before every
			// test, including after tests that delete it.
			File.WriteAllLines(sBSSFile, new[] { "login=sylazo", "dsn=SylaZo", "database=sylazo", "platform=1", "dbservername=127.0.0.1" });
			// The path lives in a private static on General, so it is redirected by reflection.
			typeof(General).GetField("sBSSFile", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, sBSSFile);
		}

		static object CallProgram(string sMethod, string sArgument)
		{
			// The inner string array is the single args parameter, and the outer object array is
			// Invoke's argument list. A throwing target surfaces as TargetInvocationException.
			return tProgram.GetMethod(sMethod, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { sArgument } });
		}

		[Fact]
		public void SubViewArgumentSetsConnectionViewAndSettingsID()
		{
			// Logs in only to fetch a real settings ID, then clears every value the command line
			// must set again. The asserts below therefore show that parsing restored them. Oracle
			// is set so that the switch back to SqlServer is observable.
			General.TryLogin(SS24_PLATFORM.SqlServer, "SylaZo", "sylazo", "sylazo", "sylazo", "127.0.0.1");
			string sSeco = DBInteractions.GetUserSettingIDs().Rows[0]["seco"].ToString().Trim();
			General.Platform = SS24_PLATFORM.Oracle;
			General.ConnectionString = General.Database = General.DSN = General.CurrentUser = null;
			DBInteractions.tblUserSettings = null;

			Console.SetIn(new StringReader("sylazo" + Environment.NewLine));
			// The fields are split on {}: the mode, an empty field, the view name, the settings ID
			// and trailing text. The first field is what the call returns.
			Assert.Equal("S24SubView", CallProgram("ParseCommandLine", "S24SubView{}{}ACTIVITIESBYENGINEER{}" + sSeco + "{}ExtraInfo"));
			Assert.Equal(SS24_PLATFORM.SqlServer, General.Platform);
			// The password comes only from standard input: the settings ID loads through this connection.
			Assert.NotNull(General.ConnectionString);
			Assert.Equal("sylazo", General.Database);
			Assert.Equal("SylaZo", General.DSN);
			// The view name from the third field ends up as the enum in a private static of the
			// program class.
			Assert.Equal(SS24_UserView.ACTIVITIESBYENGINEER, tProgram.GetField("ApplicableUserView", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
			Assert.Equal(sSeco, General.CurrentUser);
			Assert.Equal(sSeco, DBInteractions.tblUserSettings.Rows[0]["seco"].ToString().Trim());
			Assert.True(General.bIsSubView);
			// bIsSubView is static and later tests read it, and loading the settings ID may have
			// marked it in use, so both are reset.
			General.bIsSubView = false;
			DBInteractions.UpdateUserSettingIsInUse(sSeco, false);
		}

		[Fact]
		public void OtherFirstFieldEndsWithoutReadingTheArgumentOrOpeningAWindow()
		{
			FieldInfo fiView = tProgram.GetField("ApplicableUserView", BindingFlags.Static | BindingFlags.NonPublic);
			string sConnection = General.ConnectionString;
			// The view and the connection string are set to marker values, so that any parsing of
			// the later fields would visibly change them.
			fiView.SetValue(null, SS24_UserView.NONE);
			General.ConnectionString = "unchanged";
			General.bIsSubView = false;

			// Main is called rather than ParseCommandLine: an unknown first field must make it
			// return before a splash form exists.
			CallProgram("Main", "S24Other{}sylazo{}ACTIVITIESBYENGINEER{}PLANNER{}ExtraInfo");
			Assert.Null(General.ofrmSplash);
			Assert.Equal(SS24_UserView.NONE, fiView.GetValue(null));
			Assert.Equal("unchanged", General.ConnectionString);
			Assert.False(General.bIsSubView);
			General.ConnectionString = sConnection;
		}

		internal static bool InUse()
		{
			// Rows[0] throws if there is no PLANNER row, and the cast expects the column to come
			// back as bool.
			return (bool)General.ExecuteQueryForDataTable("SELECT iuse FROM tsbss001 WHERE seco = 'PLANNER'").Rows[0][0];
		}

		[Fact]
		public void LoginConnectsAndStoresTheLoginWithoutThePasswordAndAWrongPasswordIsRefused()
		{
			using (frmLogin oForm = new frmLogin())
			{
				// The stored login is offered again; only the password is typed.
				File.Delete(sBSSFile);
				TextBox txtPassword = SampleDatabase.Get<TextBox>(oForm, "txtPassword");
				txtPassword.Text = "wrong";
				// Dialogs.Answer is expected to give 1 for the refused password and 0 for the
				// accepted one.
				Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "btnOK_Click")));
				Assert.NotEqual(DialogResult.OK, oForm.DialogResult);
				// A refused login stores nothing.
				Assert.False(File.Exists(sBSSFile));

				txtPassword.Text = "sylazo";
				Assert.Equal(0, Dialogs.Answer(() => SampleDatabase.Call(oForm, "btnOK_Click")));
				Assert.Equal(DialogResult.OK, oForm.DialogResult);
			}
			// The connection is still usable after the form is disposed.
			Assert.Contains("PLANNER", DBInteractions.GetUserSettingIDs().Rows.Cast<DataRow>().Select(r => r["seco"].ToString().Trim()));
			string[] arrLines = File.ReadAllLines(sBSSFile);
			Assert.Contains("login=sylazo", arrLines);
			Assert.Contains("dsn=SylaZo", arrLines);
			// The login and DSN were stored, but no line starts with password.
			Assert.DoesNotContain(arrLines, s => s.StartsWith("password"));
		}

		[Fact]
		public void TheChosenSettingsIdNeedsItsPasswordAndIsThenLoadedAndMarkedInUse()
		{
			SampleDatabase.Connect();
			using (frmUserSelection oForm = new frmUserSelection())
			{
				oForm.SetActionToPerform(2);
				oForm.Show();
				// The form is shown before the search, so the list must already hold PLANNER;
				// Single fails on none or several.
				SampleDatabase.Get<ListView>(oForm, "lvUserSettings").Items.Cast<ListViewItem>().Single(i => i.Text == "PLANNER").Selected = true;
				TextBox txtPassword = SampleDatabase.Get<TextBox>(oForm, "txtPassword");
				txtPassword.Text = "wrong";
				Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "btnOK_Click")));
				// A refused password leaves the selection null.
				Assert.Null(oForm.SelectedUserSettingID);

				txtPassword.Text = "planner";
				SampleDatabase.Call(oForm, "btnOK_Click");
				Assert.Equal(DialogResult.OK, oForm.DialogResult);
				Assert.Equal("PLANNER", oForm.SelectedUserSettingID);
			}
			// Cleared so that the next asserts prove SetCurrentUser reloaded the table, not one
			// left by an earlier test.
			DBInteractions.tblUserSettings = null;
			try
			{
				Assert.True(General.SetCurrentUser("PLANNER"));
				Assert.Equal("PLANNER", DBInteractions.tblUserSettings.Rows[0]["seco"].ToString().Trim());
				Assert.True(InUse());
			}
			finally
			{
				// Released even when an assert fails, since later tests expect PLANNER free.
				DBInteractions.UpdateUserSettingIsInUse("PLANNER", false);
			}
		}

		[Fact]
		public void TheBoardOpensInTheSettingsIdsViewWithNewViewsAllowed()
		{
			// The view is stored as the enum value minus one. The board, opened with NONE, must
			// take ACTIVITIESBYENGINEER from this row.
			General.ExecuteNonQuery("UPDATE tsbss002 SET vidt = ? WHERE seco = 'PLANNER'", (int)SS24_UserView.ACTIVITIESBYENGINEER - 1);
			try
			{
				using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.NONE))
				{
					Assert.Equal(SS24_UserView.ACTIVITIESBYENGINEER, General.SS24CurrentView);
					Assert.True(SampleDatabase.Get<ToolStripMenuItem>(oForm, "mnuViewActivitiesByEngineer").Checked);
					Assert.EndsWith(General.GetI18NText("LBL00008"), oForm.Text);
					Assert.NotEmpty(oForm.SS24SimpleGanttModel.AllActivities);
					// A non-empty bsUnassingnedPane shows that the view's data loaded.
					Assert.True(DBInteractions.bsUnassingnedPane.Count > 0);
					Assert.True(SampleDatabase.Get<ToolStripMenuItem>(oForm, "mnuGeneralNewViewActivitiesByEngineer").Enabled);
				}
			}
			finally
			{
				// Written back even when an assert fails.
				General.ExecuteNonQuery("UPDATE tsbss002 SET vidt = 0 WHERE seco = 'PLANNER'");
			}
		}

		[Fact]
		public void ExitAfterConfirmingFreesTheSettingsIdAndWritesTheSettingsFile()
		{
			try
			{
				using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.NONE))
				{
					General.SetCurrentUser("PLANNER");
					// Cleared so that exiting depends only on the confirmation, which the callback
					// answers Yes.
					General.bUserSettingsChanged = false;
					oForm.Show();
					File.Delete(sBSSFile);
					Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuGeneralExit_Click"), f => f.DialogResult = DialogResult.Yes));
				}
				// After disposal, the flag is cleared and the deleted settings file exists again
				// with the login.
				Assert.False(InUse());
				Assert.Contains("login=sylazo", File.ReadAllLines(sBSSFile));
			}
			finally
			{
				// ExitApplication's Application.Exit posted a quit message: let it pass before other tests' dialogs.
				Application.DoEvents();
				DBInteractions.UpdateUserSettingIsInUse("PLANNER", false);
			}
		}
	}
}
