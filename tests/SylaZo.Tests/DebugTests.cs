/*
 * Drives the main window's Debug menu tools and its status bar through the window's own private
 * handlers, reached by reflection through SampleDatabase.Get and Call. Each test builds a main
 * window over the sample data and clicks a menu item by invoking its _Click handler. It then reads
 * or edits the dialog that opens: modal ones through Dialogs.Answer, modeless ones taken from
 * Application.OpenForms. Results are checked against the chart model, the calendar cache or the
 * database. Shared static state the tests change (TZ, General.Company, order rows) is put back in
 * finally blocks or by GanttTests.KeepingOrder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>
	/// The Debug menu's tools and the status bar, started from the main window's own handlers.
	/// </summary>
	public class DebugTests
	{
		/// <summary>
		/// Invokes the handler named after the menu item, with the item itself as sender, so it
		/// runs as a user's click would run it.
		/// </summary>
		static void Click(frmMainSS24 oForm, string sMenu)
		{
			SampleDatabase.Call(oForm, sMenu + "_Click", SampleDatabase.Get<ToolStripMenuItem>(oForm, sMenu), EventArgs.Empty);
		}

		[Fact]
		public void CalendarEditorListsTheClickedEngineersWorkingTimesAndChangesThemOnTheChart()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				// E003 works by CAL2, 08:00-17:00 on weekdays; the editor lists the times shaded as not working.
				DateTime dtDay = DateTime.Today.AddDays(3);
				// Moves past a weekend, because the editor must list a WORK row for the chosen
				// day. For example, if three days on is a Saturday, the loop steps to Sunday and
				// then to Monday.
				while (dtDay.DayOfWeek == DayOfWeek.Saturday || dtDay.DayOfWeek == DayOfWeek.Sunday)
					dtDay = dtDay.AddDays(1);
				string[] arrRows = null;
				// The editor reads which engineer to show from the last click, so the click info
				// is set as a click on E003's resource row would leave it.
				UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESOURCE", Param1 = "E003" };
				// Exactly one modal dialog must appear. The answer runs inside that dialog's
				// message loop, so the grid is read before the dialog closes.
				Assert.Equal(1, Dialogs.Answer(() => Click(oForm, "mnuDebugShowCalendar"), oDialog =>
				{
					DataGridView dgvCalendar = SampleDatabase.Get<DataGridView>(oDialog, "dgvCalendar");
					// Each row is flattened to "type|date|times" so the list can still be searched
					// after the dialog is gone.
					arrRows = dgvCalendar.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
					// Single fails the test if the chosen day has no WORK row or more than one.
					DataGridViewRow oRow = dgvCalendar.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "WORK" && r.Cells[1].Value.ToString() == dtDay.ToShortDateString());
					oRow.Cells[2].Value = "09:00-10:30";
					// Setting a cell's value does not raise CellEndEdit, so the handler is called
					// with that cell's column and row to apply the new times.
					SampleDatabase.Call(oDialog, "dgvCalendar_CellEndEdit", dgvCalendar, new DataGridViewCellEventArgs(2, oRow.Index));
				}));
				Assert.Contains("WORK|" + dtDay.ToShortDateString() + "|00:00-08:00; 17:00-23:59", arrRows);
				// The cached scheduler calendar is looked up by its "calendar#type" key. The
				// edited day must now hold exactly one working interval, 09:00 to 10:30, instead
				// of 08:00 to 17:00.
				WorkingTime oTime = ((CalendarHelper.SchedulerCalendar)CalendarHelper.htCalanderAvailabilities["CAL2#WORK"]).Calendar.GetWorkingTimes(dtDay).Single();
				Assert.Equal(new TimeSpan(9, 0, 0), oTime.StartTime);
				Assert.Equal(new TimeSpan(10, 30, 0), oTime.EndTime);
			}
		}

		[Fact]
		public void BarStyleDialogListsTheChartsBarStyles()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				List<object> lstStyles = null;
				// The cast works only if the dialog keeps its styles as a List<object>.
				Assert.Equal(1, Dialogs.Answer(() => Click(oForm, "mnuDebugShowBarStyles"), oDialog => lstStyles = (List<object>)((ActivityBarStylesDialog)oDialog).Styles));
				Assert.NotEmpty(lstStyles);
				// The dialog must list the chart's own bar styles, in the chart's order.
				Assert.Equal(oForm.ScheduleChart.ActivityBarStyles.Cast<object>(), lstStyles);
			}
		}

		[Fact]
		public void DateConversionTurnsAStoredLongIntoUtcAndLocalTimeAndBack()
		{
			// Local time an hour off UTC in January, so that the two fields differ.
			string sTZ = Environment.GetEnvironmentVariable("TZ");
			// TimeZoneInfo caches the local zone, so the cache is cleared after TZ changes here
			// and again after TZ is restored in finally.
			Environment.SetEnvironmentVariable("TZ", "Europe/Berlin");
			TimeZoneInfo.ClearCachedData();
			try
			{
				using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
				{
					Click(oForm, "mnuDebugDateConversion");
					// The conversion dialog is modeless, so it is taken from the open forms.
					// Single fails if none or several are open.
					using (frmDEBUGDateConversion oDialog = Application.OpenForms.OfType<frmDEBUGDateConversion>().Single())
					{
						TextBox txtLong = SampleDatabase.Get<TextBox>(oDialog, "txtLongDateTime");
						txtLong.Text = "1800000000";
						SampleDatabase.Call(oDialog, "btnConvertToUTC_Click");
						// Both boxes are joined into one string so a failure shows them together.
						// In Berlin in January, local time is one hour ahead of UTC.
						Assert.Equal("2027-01-15 08:00:00|2027-01-15 09:00:00", SampleDatabase.Get<TextBox>(oDialog, "txtUTCDateTime").Text + "|" + SampleDatabase.Get<TextBox>(oDialog, "txtLocalDateTime").Text);

						// The long box is emptied first, so the reverse conversion must rebuild
						// the value from the date boxes rather than leave the old text in place.
						txtLong.Text = "";
						SampleDatabase.Call(oDialog, "btnConvertToLongDateTime_Click");
						Assert.Equal("1800000000", txtLong.Text);
					}
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("TZ", sTZ);
				TimeZoneInfo.ClearCachedData();
			}
		}

		[Fact]
		public void DbTesterShowsTheRowsOfTheChosenCallInItsGrid()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				// The database-layer tester is also modeless and is found the same way.
				Click(oForm, "mnuDebugDBInteractionsLayerToolStripMenuItem");
				using (frmTestDAL oDialog = Application.OpenForms.OfType<frmTestDAL>().Single())
				{
					// The two date pickers take the pbst and pbet values of the first settings
					// row.
					DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
					SampleDatabase.Get<TextBox>(oDialog, "txtBox").Text = "E001";
					SampleDatabase.Get<DateTimePicker>(oDialog, "dtPicker1").Value = General.TryParseDateTime(drSettings["pbst"].ToString());
					SampleDatabase.Get<DateTimePicker>(oDialog, "dtPicker2").Value = General.TryParseDateTime(drSettings["pbet"].ToString());
					// Selecting a query in the combo box runs it at once and binds its result to
					// dtGridView as a DataTable.
					SampleDatabase.Get<ComboBox>(oDialog, "cmbQueryList").SelectedItem = "LoadAssignedServiceActivities(Emp, DateTime, DateTime)";
					DataTable tblShown = (DataTable)SampleDatabase.Get<DataGridView>(oDialog, "dtGridView").DataSource;
					Assert.Equal(new[] { "SO0001|10", "SO0001|20" }, tblShown.Rows.Cast<DataRow>().Select(r => r["orno"].ToString().Trim() + "|" + r["acln"]).OrderBy(s => s));

					// DeleteEngineer takes the third box as the engineer and removes his assignment to that activity.
					GanttTests.KeepingOrder("SO0003", () =>
					{
						SampleDatabase.Get<TextBox>(oDialog, "txtBox").Text = "SO0003";
						SampleDatabase.Get<TextBox>(oDialog, "txtACLN").Text = "10";
						SampleDatabase.Get<TextBox>(oDialog, "txtASLN").Text = "E003";
						// Selecting DeleteEngineer runs the deletion at once. Dialogs.Answer
						// closes any message box it shows, so the test does not block on it.
						Dialogs.Answer(() => SampleDatabase.Get<ComboBox>(oDialog, "cmbQueryList").SelectedItem = "DeleteEngineer(sORNO, iACLN, sEMNO)");
						Assert.Equal(new object[] { 20 }, General.ExecuteQueryForDataTable("SELECT acln FROM tssoc206 WHERE orno = 'SO0003'").Rows.Cast<DataRow>().Select(r => r[0]));
					});
				}
			}
		}

		[Fact]
		public void TheStatusBarNamesTheErpHostAndTheCompanyAfterAViewSwitch()
		{
			// Company is a static that every test sees, so it is reset to empty in finally.
			General.Company = "Bakery";
			try
			{
				// The expected text is built from the same localized labels, so the check holds in
				// any language.
				using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ORDERSBYENGINEER))
					Assert.Equal(General.GetI18NText("LBL00113") + ": " + General.ERPInteractor.GetHostname() + ", " + General.GetI18NText("LBL00050") + ": Bakery", oForm.lblStatusBarHostCompany.Text);
			}
			finally
			{
				General.Company = "";
			}
		}
	}
}
