/*
 * Drives the main window through its own click, tick and window-procedure handlers, called by name
 * through SampleDatabase, and checks the chart rows, bars, panes, menu checks and stored settings
 * that result. Each test opens its own window in a using block. Tests that write to the sample
 * database read the old values first and put them back in a finally block, so later tests see the
 * same data. Static state such as UIModel.ClickInfo, General.SS24CurrentView, General.LastSyncTime
 * and DBInteractions.tblUserSettings carries the click context into the handlers and the results
 * back out, so it is set just before each call.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>
	/// Views and navigation through the main window's own menu and toolbar handlers.
	/// </summary>
	public class ViewTests
	{
		/// <summary>
		/// Reaches a control or field of a form by its name, for menu items, buttons and dialog
		/// controls that have no public member.
		/// </summary>
		static T Get<T>(frmMainSS24 oForm, string sField)
		{
			return SampleDatabase.Get<T>(oForm, sField);
		}

		/// <summary>
		/// Returns the chart's row IDs in model order; callers sort them before comparing.
		/// </summary>
		static string[] Rows(frmMainSS24 oForm)
		{
			return oForm.SS24SimpleGanttModel.Resources.Cast<SimpleResource>().Select(r => r.ID).ToArray();
		}

		/// <summary>
		/// Gives the Monday that starts the week of the day and keeps its time of day. DayOfWeek
		/// counts Sunday as 0, so (day + 6) % 7 is the number of days since Monday: a Wednesday (3)
		/// goes back 2 days and a Sunday (0) goes back 6.
		/// </summary>
		static DateTime MondayOf(DateTime dtDay)
		{
			return dtDay.AddDays(-(((int)dtDay.DayOfWeek + 6) % 7));
		}

		/// <summary>
		/// Collects the distinct order numbers of all bars, trimmed and sorted, so the comparison
		/// does not depend on bar order or on padding.
		/// </summary>
		static string[] BarOrders(frmMainSS24 oForm)
		{
			return oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().Select(a => a["orno"].ToString().Trim()).Distinct().OrderBy(s => s).ToArray();
		}

		[Fact]
		public void EachViewMenuShowsItsRowsAndPanesAndIsStoredAsTheNextStartView()
		{
			// Opening with no view makes the first menu click a real switch.
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.NONE))
			{
				// The in-memory settings row is where a view switch stores the next start view
				// (vidt) and where the engineer filter (eeng) is read.
				DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
				// An engineer left out in the settings is left off the chart at the next view switch.
				drSettings["eeng"] = "Ben Carter (E002)";
				// Expected sorted rows for each kind of view: the engineers other than the one
				// left out, the four configurations, and the two objects of CFG1.
				string[] arrEngineers = { "E001", "E003", "E004", "E005" }, arrConfigurations = { "CFG1", "CFG2", "CFG3", "CFG4" }, arrObjects = { "CFG1#MIXR#1", "CFG1#OVEN#1" };
				// Each case gives the handler name, the view it must set, the rows it must show,
				// and whether the second pane stays open, which holds only for the engineer views.
				// Running the cases one after another also checks that each switch replaces the
				// previous view's rows.
				foreach (Tuple<string, SS24_UserView, string[], bool> oCase in new[] {
					Tuple.Create("mnuViewActivitiesByEngineer", SS24_UserView.ACTIVITIESBYENGINEER, arrEngineers, true),
					Tuple.Create("mnuViewServiceOrdersByConfiguration", SS24_UserView.ORDERSBYCONFIGURATION, arrConfigurations.Concat(new[] { "EmptyConfiguration" }).ToArray(), false),
					Tuple.Create("mnuConfigurationViewActivitiesByObjects", SS24_UserView.ACTIVITIESBYOBJECTS, arrObjects, false),
					Tuple.Create("mnuViewPlannedActivitiesByConfiguration", SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION, arrConfigurations, false),
					Tuple.Create("mnuViewPlannedActivitiesByObjects", SS24_UserView.PLANNEDACTIVITIESBYOBJECTS, arrObjects, false),
					Tuple.Create("mnuViewActivitiesByObjects", SS24_UserView.ACTIVITIESBYOBJECTS, arrObjects, false),
					Tuple.Create("mnuViewServiceOrdersByEngineer", SS24_UserView.ORDERSBYENGINEER, arrEngineers, true) })
				{
					// The configuration's context menu opens its objects (cfse) in the object view.
					UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESOURCE", Param1 = "CFG1" };
					// Item1 plus "_Click" names the menu item's handler.
					SampleDatabase.Call(oForm, oCase.Item1 + "_Click");

					Assert.Equal(oCase.Item2, General.SS24CurrentView);
					Assert.Equal(oCase.Item3, Rows(oForm).OrderBy(s => s));
					Assert.NotEmpty(oForm.SS24SimpleGanttModel.AllActivities);
					Assert.Equal(!oCase.Item4, oForm.SplitContainer.Panel2Collapsed);
					// vidt stores the view's enum value minus one, so a view of value 3 is stored
					// as 2. It must follow every switch so that the next start opens this view.
					Assert.Equal((int)oCase.Item2 - 1, General.TryParseInt(drSettings["vidt"].ToString()));
					// Exactly one view item of the main menu is checked. The context-menu item is
					// not in this list.
					Assert.Single(new[] { "mnuViewServiceOrdersByEngineer", "mnuViewServiceOrdersByConfiguration", "mnuViewActivitiesByEngineer", "mnuViewActivitiesByObjects",
						"mnuViewPlannedActivitiesByConfiguration", "mnuViewPlannedActivitiesByObjects" }.Where(s => Get<ToolStripMenuItem>(oForm, s).Checked));
				}
				// After all the switches, the unassigned-queue binding source holds exactly these
				// four orders.
				Assert.Equal(new[] { "SO0005", "SO0006", "SO0007", "SO0010" }, DBInteractions.bsUnassingnedPane.Cast<DataRowView>().Select(r => r["orno"].ToString().Trim()).OrderBy(s => s));
			}
		}

		[Fact]
		public void ActivitiesByOrderShowsOnlyTheClickedOrderAndIsNotStored()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				// An empty ClickInfo means no bar was clicked, so the handler leaves the current
				// view as it is.
				UIModel.ClickInfo = new ClickInfo();
				SampleDatabase.Call(oForm, "mnuViewActivitiesByOrder_Click");
				Assert.Equal(SS24_UserView.ACTIVITIESBYENGINEER, General.SS24CurrentView);

				UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESERVATION", Param1 = "SO0001", Param2 = "10", Param3 = "1" };
				SampleDatabase.Call(oForm, "mnuViewActivitiesByOrder_Click");
				Assert.Equal(SS24_UserView.ACTIVITIESBYORDER, General.SS24CurrentView);
				// The view shows only the clicked order, with its two bars.
				Assert.Equal(new[] { "SO0001" }, BarOrders(oForm));
				Assert.Equal(2, oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().Count());
				// The unassigned grid is filtered to the same order.
				Assert.All(DBInteractions.bsUnassingnedPane.Cast<DataRowView>(), r => Assert.Equal("SO0001", r["orno"].ToString().Trim()));
				// This view is not stored: vidt still holds the engineer view the window opened
				// with.
				Assert.Equal((int)SS24_UserView.ACTIVITIESBYENGINEER - 1, General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["vidt"].ToString()));
				// The switch marks nothing unsaved, so Save stays disabled.
				Assert.False(Get<ToolStripButton>(oForm, "tbBtnSave").Enabled);
			}
		}

		[Fact]
		public void EachTimeScalePresetShowsItsPeriodAndOffersOnlyTheStepsThatFit()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				ScheduleChart oChart = oForm.ScheduleChart;
				// Month and Quarter return the first day of the period. For the quarter, May (5)
				// gives (5 - 1) / 3 * 3 + 1 = 4, which is April 1.
				Func<DateTime, DateTime> Month = dtDay => new DateTime(dtDay.Year, dtDay.Month, 1), Quarter = dtDay => new DateTime(dtDay.Year, (dtDay.Month - 1) / 3 * 3 + 1, 1);
				Func<DateTime, DateTime> Year = dtDay => new DateTime(dtDay.Year, 1, 1);
				// Each case gives the menu suffix, the expected first visible time, the expected
				// end, and whether the next-day and previous-week steps are enabled. Next month
				// stays enabled under every preset.
				foreach (Tuple<string, Func<DateTime, DateTime>, Func<DateTime, DateTime>, bool, bool> oCase in new[] {
					Tuple.Create("Today", (Func<DateTime, DateTime>)(d => d), (Func<DateTime, DateTime>)(d => d.AddDays(1)), true, true),
					Tuple.Create("CurrentMonth", Month, (Func<DateTime, DateTime>)(d => Month(d).AddMonths(1)), false, true),
					Tuple.Create("CurrentQuarter", Quarter, (Func<DateTime, DateTime>)(d => Quarter(d).AddMonths(3)), false, false),
					Tuple.Create("CurrentYear", Year, (Func<DateTime, DateTime>)(d => Year(d).AddYears(1)), false, false),
					Tuple.Create("CurrentWeek", (Func<DateTime, DateTime>)MondayOf, (Func<DateTime, DateTime>)(d => MondayOf(d).AddDays(7)), true, true) })
				{
					// The expected values use the day that SampleDatabase.Today returns around the
					// click.
					DateTime dtToday = SampleDatabase.Today(() => SampleDatabase.Call(oForm, "mnuTimeScale" + oCase.Item1 + "_Click"));
					Assert.Equal(oCase.Item2(dtToday), oChart.FirstVisibleTime);
					// The visible end is the first visible time plus the visible duration. For the
					// month preset, 15 March gives 1 March to 1 April.
					Assert.Equal(oCase.Item3(dtToday), oChart.FirstVisibleTime + oChart.VisibleDuration);
					Assert.True(Get<ToolStripMenuItem>(oForm, "mnuTimeScale" + oCase.Item1).Checked);
					Assert.Equal(oCase.Item4, Get<ToolStripMenuItem>(oForm, "mnuTimeScaleGotoNextDay").Enabled);
					Assert.Equal(oCase.Item5, Get<ToolStripMenuItem>(oForm, "mnuTimeScaleGotoPreviousWeek").Enabled);
					Assert.True(Get<ToolStripMenuItem>(oForm, "mnuTimeScaleGotoNextMonth").Enabled);
				}
			}
		}

		[Fact]
		public void CustomTimeScaleFromTheDialogShowsItsPeriodAndMinorUnitAndIsStored()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				// This WHERE clause selects the PLANNER settings row. Its columns are read before
				// the dialog writes them.
				string sSettings = " FROM tsbss002 WHERE seco = 'PLANNER'";
				// The old values are kept for the finally block, in the same column order as the
				// UPDATE there.
				DataRow drOld = General.ExecuteQueryForDataTable("SELECT cvst, cvma, vmaf, cvmi, vmif, cmjf, cmif" + sSettings).Rows[0];
				DateTime dtStart = DateTime.Today.AddDays(3);
				ScheduleChart oChart = oForm.ScheduleChart;
				try
				{
					// Two weeks from the chosen day, ticks every 6 hours labelled "HH".
					Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuTimeScaleCustomTimescale_Click"), oDialog =>
					{
						SampleDatabase.Get<DateTimePicker>(oDialog, "dtPickerStart").Value = dtStart;
						// Major index 3 with factor 2 must give 14 days, which is two weeks.
						SampleDatabase.Get<ComboBox>(oDialog, "cbMajorUnit").SelectedIndex = 3;
						SampleDatabase.Get<NumericUpDown>(oDialog, "numMajorFactor").Value = 2;
						// Minor index 5 must come out as Hour on the chart.
						SampleDatabase.Get<ComboBox>(oDialog, "cbMinorUnit").SelectedIndex = 5;
						SampleDatabase.Get<NumericUpDown>(oDialog, "numMinorFactor").Value = 6;
						SampleDatabase.Get<TextBox>(oDialog, "txtMinorFormat").Text = "HH";
						SampleDatabase.Call(oDialog, "btnOK_Click");
					}));
					Assert.Equal(dtStart, oChart.FirstVisibleTime);
					Assert.Equal(TimeSpan.FromDays(14), oChart.VisibleDuration);
					Assert.Equal("Hour|6|HH", oChart.MinorUnit + "|" + oChart.MinorUnitFactor + "|" + oChart.MinorUnitFormat);
					Assert.True(Get<ToolStripMenuItem>(oForm, "mnuTimeScaleCustomTimescale").Checked);
					// The settings store the combo indexes and factors rather than the unit names,
					// so this reads back as 3|2|5|6|HH.
					Assert.Equal("3|2|5|6|HH", string.Join("|", General.ExecuteQueryForDataTable("SELECT cvma, vmaf, cvmi, vmif, cmif" + sSettings).Rows[0].ItemArray));

					// A preset gives the chart its own units back.
					SampleDatabase.Call(oForm, "mnuTimeScaleCurrentWeek_Click");
					// A preset resets the minor factor to 1 and clears the custom label format.
					Assert.Equal(1, oChart.MinorUnitFactor);
					Assert.Null(oChart.MinorUnitFormat);
				}
				finally
				{
					// Restores all seven columns, with parameters in the order of the earlier
					// SELECT.
					General.ExecuteNonQuery("UPDATE tsbss002 SET cvst = ?, cvma = ?, vmaf = ?, cvmi = ?, vmif = ?, cmjf = ?, cmif = ? WHERE seco = 'PLANNER'", drOld.ItemArray);
				}
			}
		}

		[Fact]
		public void StepsMoveTheChartByTheirPeriodAndCurrentGoesBackToThePreset()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				SampleDatabase.Call(oForm, "mnuTimeScaleCurrentWeek_Click");
				// The week preset sets the start from which every step is measured.
				DateTime dtWeek = oForm.ScheduleChart.FirstVisibleTime;
				// A month on and back lands earlier where the next month is shorter (31 January, 28 February, 28 January).
				DateTime dtMonth = dtWeek.AddMonths(1), dtBack = dtMonth.AddMonths(-1);
				// Each expected time follows from the one before it. Next week is +7 days from the
				// month step, and next day is +1 more, which makes +8. Stepping back from dtMonth
				// lands on dtBack, which need not equal dtWeek, and a final previous day goes one
				// day before that.
				foreach (Tuple<string, DateTime> oStep in new[] {
					Tuple.Create("NextMonth", dtMonth), Tuple.Create("NextWeek", dtMonth.AddDays(7)), Tuple.Create("NextDay", dtMonth.AddDays(8)),
					Tuple.Create("PreviousDay", dtMonth.AddDays(7)), Tuple.Create("PreviousWeek", dtMonth), Tuple.Create("PreviousMonth", dtBack),
					Tuple.Create("PreviousDay", dtBack.AddDays(-1)) })
				{
					SampleDatabase.Call(oForm, "mnuTimeScaleGoto" + oStep.Item1 + "_Click");
					Assert.Equal(oStep.Item2, oForm.ScheduleChart.FirstVisibleTime);
				}
				// Current goes back to the preset's week (of the day it is clicked on, should the run cross midnight).
				DateTime dtToday = SampleDatabase.Today(() => SampleDatabase.Call(oForm, "mnuTimeScaleGotoCurrentDatetime_Click"));
				Assert.Equal(MondayOf(dtToday), oForm.ScheduleChart.FirstVisibleTime);
				// Current keeps the week preset's seven-day span.
				Assert.Equal(TimeSpan.FromDays(7), oForm.ScheduleChart.VisibleDuration);
			}
		}

		[Fact]
		public void GoToADayOpensTheCalendarAtTheChartsDayAndMovesTheChartToTheChosenDay()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				MonthCalendar mcDay = oForm.mcGotoSpecificDay;
				// The chart starts at 10:00 today, but the calendar opens at the date part only.
				UIInteractions.MoveTimeScale(DateTime.Today.AddHours(10));
				SampleDatabase.Call(oForm, "tbBtnGotoSpecificDay_Click");
				Assert.Equal(DateTime.Today, mcDay.SelectionStart);

				// Picking a day raises the calendar's DateChanged.
				DateTime dtDay = DateTime.Today.AddDays(10);
				// Setting SelectionStart raises DateChanged, which moves the chart to that day at
				// midnight.
				mcDay.SelectionStart = dtDay;
				Assert.Equal(dtDay, oForm.ScheduleChart.FirstVisibleTime);
			}
		}

		[Fact]
		public void OneWheelNotchScrollsThreeRows()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				GanttSheet oSheet = oForm.ScheduleChart.GanttSheet;
				// Start at the top so the scroll can be read as a row count.
				oSheet.FirstVisibleRow = 0;
				// The wheel message as the system sends it to the sheet under the mouse: one notch down.
				Message mWheel = Message.Create(oSheet.Handle, 0x020A, (IntPtr)(-120 << 16), IntPtr.Zero);
				// WndProc is protected, so reflection calls it directly on the sheet, as if the
				// system had sent the message.
				typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(oSheet, new object[] { mWheel });
				// One notch moves the first visible row from 0 to 3.
				Assert.Equal(3, oSheet.FirstVisibleRow);
			}
		}

		[Fact]
		public void TheLastPaneShownCannotBeHiddenAndConfigurationViewsShowOnlyTheChart()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				ToolStripButton tbGantt = Get<ToolStripButton>(oForm, "tbBtnShowGantt"), tbQueue = Get<ToolStripButton>(oForm, "tbBtnShowUnassignedQueue");
				// Hiding the chart collapses its pane and unchecks its button. The queue button is
				// disabled so the only pane still shown cannot be hidden too.
				SampleDatabase.Call(oForm, "mnuShowGantt_Click");
				Assert.True(oForm.SplitContainer.Panel1Collapsed);
				Assert.False(tbGantt.Checked);
				Assert.True(tbGantt.Enabled);
				Assert.False(tbQueue.Enabled);

				// Showing the chart again and hiding the queue gives the mirror state.
				SampleDatabase.Call(oForm, "mnuShowGantt_Click");
				SampleDatabase.Call(oForm, "mnuShowUnassignedQueue_Click");
				Assert.False(oForm.SplitContainer.Panel1Collapsed);
				Assert.True(oForm.SplitContainer.Panel2Collapsed);
				Assert.False(tbGantt.Enabled);
				Assert.True(tbQueue.Enabled);
				// Showing the queue again leaves both buttons enabled and checked.
				SampleDatabase.Call(oForm, "mnuShowUnassignedQueue_Click");
				Assert.True(tbGantt.Enabled && tbQueue.Enabled && tbGantt.Checked && tbQueue.Checked);

				// A configuration view collapses the queue and disables both pane buttons.
				SampleDatabase.Call(oForm, "mnuViewServiceOrdersByConfiguration_Click");
				Assert.True(oForm.SplitContainer.Panel2Collapsed);
				Assert.False(tbGantt.Enabled || tbQueue.Enabled);
			}
		}

		[Fact]
		public void ReloadAllDataShowsWhatChangedInTheDatabaseAndClearsTheUnsavedMark()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				string sAssignment = " FROM tssoc206 WHERE orno = 'SO0001' AND acln = 10";
				// Keeps the assignment's planned times so the finally block can restore them.
				DataRow drOld = General.ExecuteQueryForDataTable("SELECT pstm, pftm" + sAssignment).Rows[0];
				// The bar's start before the change, read from the chart.
				DateTime dtStart = GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, "SO0001", "10", "1").StartTime;
				// Moves the assignment one day later in the database, without going through the
				// window.
				General.ExecuteNonQuery("UPDATE tssoc206 SET pstm = ?, pftm = ? WHERE orno = 'SO0001' AND acln = 10", ((DateTime)drOld["pstm"]).AddDays(1), ((DateTime)drOld["pftm"]).AddDays(1));
				try
				{
					// Marks settings as unsaved so the test can check that reload clears the mark.
					General.bUserSettingsChanged = true;
					SampleDatabase.Call(oForm, "tbBtnReload_Click");
					// Reload puts the bar one day later.
					Assert.Equal(dtStart.AddDays(1), GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, "SO0001", "10", "1").StartTime);
					Assert.False(General.bUserSettingsChanged);
				}
				finally
				{
					General.ExecuteNonQuery("UPDATE tssoc206 SET pstm = ?, pftm = ? WHERE orno = 'SO0001' AND acln = 10", drOld["pstm"], drOld["pftm"]);
				}
			}
		}

		[Fact]
		public void GetLatestDataPutsAnAuditedAssignedOrderOnTheChartAndAnUnassignedOneInTheGrid()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ORDERSBYENGINEER))
			{
				// Keeps the order's planned times so the finally block can restore them.
				DataRow drOld = General.ExecuteQueryForDataTable("SELECT pstm, pftm FROM tssoc200 WHERE orno = 'SO0001'").Rows[0];
				DateTime dtStart = GanttHepler.GetActivityWithID(SS24_UserView.ORDERSBYENGINEER, "SO0001", "", "").StartTime;
				// Shifts the whole order one hour later in the database.
				General.ExecuteNonQuery("UPDATE tssoc200 SET pstm = ?, pftm = ? WHERE orno = 'SO0001'", ((DateTime)drOld["pstm"]).AddHours(1), ((DateTime)drOld["pftm"]).AddHours(1));
				try
				{
					// Another window takes back an interruption of each order: that writes their audit rows.
					foreach (string sORNO in new[] { "SO0001", "SO0005" })
						Assert.True(DBInteractions.UpdateInterrupt(sORNO, "0"));
					// A sync time one minute back places the audit rows just written after it.
					General.LastSyncTime = DateTime.Now.AddMinutes(-1);
					SampleDatabase.Call(oForm, "tbBtnGetLatestData_Click");
					Assert.Equal(dtStart.AddHours(1), GanttHepler.GetActivityWithID(SS24_UserView.ORDERSBYENGINEER, "SO0001", "", "").StartTime);
					// Assigned SO0001 is on the chart and not in the grid. Unassigned SO0005 is in
					// the grid and has no bar.
					Assert.Null(DataGridHelper.GetDataRowWithPropertyValue("orno", "SO0001"));
					Assert.NotNull(DataGridHelper.GetDataRowWithPropertyValue("orno", "SO0005"));
					Assert.Null(GanttHepler.GetActivityWithID(SS24_UserView.ORDERSBYENGINEER, "SO0005", "", ""));
				}
				finally
				{
					General.ExecuteNonQuery("UPDATE tssoc200 SET pstm = ?, pftm = ? WHERE orno = 'SO0001'", drOld["pstm"], drOld["pftm"]);
					// Removes the audit rows that UpdateInterrupt wrote.
					General.ExecuteNonQuery("DELETE FROM tssoc200_audit WHERE orno IN ('SO0001', 'SO0005')");
				}
			}
		}

		[Fact]
		public void GetLatestDataLeavesOutAChangedActivityOfAStatusTheSettingsHide()
		{
			// Connects before the window opens, so the window loads settings that already have
			// vcmo off.
			SampleDatabase.Connect();
			General.ExecuteNonQuery("UPDATE tsbss002 SET vcmo = false WHERE seco = 'PLANNER'");
			try
			{
				using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
				{
					// SO0004 is completed, which PLANNER now hides; another window changes one of its activities.
					Assert.True(DBInteractions.SetActivityAudit("SO0004", 10, DateTime.Now));
					General.LastSyncTime = DateTime.Now.AddMinutes(-1);
					SampleDatabase.Call(oForm, "tbBtnGetLatestData_Click");
					// The activity ID is given with an empty third part.
					Assert.Null(GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, "SO0004", "10", ""));
				}
			}
			finally
			{
				General.ExecuteNonQuery("UPDATE tsbss002 SET vcmo = true WHERE seco = 'PLANNER'");
				// Turns vcmo back on and removes the audit row that SetActivityAudit wrote.
				General.ExecuteNonQuery("DELETE FROM tssoc210_audit WHERE orno = 'SO0004'");
			}
		}

		[Fact]
		public void ReloadCalendarShowsANewCalendarLine()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				// The new line covers tomorrow from 13:00 to 17:00 local time. Its times are
				// stored as UTC in ustm and uftm, and its date range spans that one day.
				DateTime dtDay = DateTime.Today.AddDays(1);
				// Calendar lines are keyed as calendar#reason, so this key must not exist before
				// the reload.
				Assert.False(CalendarHelper.htCalanderAvailabilities.ContainsKey("CAL1#SICK"));
				General.ExecuteNonQuery("INSERT INTO tcccp030 (ccal, ract, dsca, ustm, uftm, stdt, endt, avlb) VALUES ('CAL1', 'SICK', 'Doctor', ?, ?, ?, ?, 1)",
					dtDay.AddHours(13).ToUniversalTime(), dtDay.AddHours(17).ToUniversalTime(), dtDay, dtDay.AddDays(1));
				try
				{
					// The reload must pick up the new line without reopening the window.
					SampleDatabase.Call(oForm, "mnuGeneralReloadCalendar_Click");
					Assert.True(CalendarHelper.htCalanderAvailabilities.ContainsKey("CAL1#SICK"));
				}
				finally
				{
					General.ExecuteNonQuery("DELETE FROM tcccp030 WHERE ccal = 'CAL1' AND ract = 'SICK'");
				}
			}
		}

		[Fact]
		public void PlannedProgressIsShownAndHiddenWithItsMenuItems()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				// Starting from off, the first click turns progress on and the second turns it off
				// again.
				General.PlannedProgress = false;
				foreach (bool bShown in new[] { true, false })
				{
					SampleDatabase.Call(oForm, "tbBtnViewPlannedProgress_Click");
					Assert.Equal(bShown, oForm.ScheduleChart.ShowProgress);
					// The toolbar button and the menu item stay in step with the chart.
					Assert.Equal(bShown, Get<ToolStripButton>(oForm, "tbBtnViewPlannedProgress").Checked);
					Assert.Equal(bShown, Get<ToolStripMenuItem>(oForm, "mnuEmployeeViewPlannedProgress").Checked);
				}
			}
		}

		[Fact]
		public void EachColourProcedureColoursTheBarsAndIsTheOnlyOneChecked()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				SimpleActivity oBar = GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, "SO0001", "10", "1");
				// Only one of these six colour procedures may be checked at a time.
				string[] arrMenus = { "ServiceType", "PriorityTimeScalePlannedStartTime", "PriorityTimeScalePlannedFinishTime", "PriorityTimeScaleLatestFinishTime", "PriorityTimeScaleEarliestStartTime", "Status" };
				// Sample colours: service type REP red, planned status blue; priority bands (cpts) by hours.
				string sBands = DBInteractions.tblUserSettings.Rows[0]["cpts"].ToString();
				foreach (string sMenu in arrMenus)
				{
					SampleDatabase.Call(oForm, "mnuOptionsColorProcedure" + sMenu + "_Click");
					Assert.Equal(new[] { sMenu }, arrMenus.Where(s => Get<ToolStripMenuItem>(oForm, "mnuOptionsColorProcedure" + s).Checked));
					// The bar's band under the procedure just chosen.
					string sBand = oBar["PriorityTimeScale"].ToString();
					// For a priority procedure, the colour comes from the cpts entry that starts
					// with the band. A band of "48.00" with the entry "48.00~N" gives N. The other
					// two procedures use fixed ARGB values.
					int iColour = sMenu == "ServiceType" ? -65536 : sMenu == "Status" ? -16744193 : int.Parse(sBands.Split('|').Single(s => s.StartsWith(sBand + "~")).Split('~')[1]);
					// The last style that applies to the bar decides its colour.
					Assert.Equal(iColour, oForm.ScheduleChart.ActivityBarStyles.Last(s => s.AppliesTo(oBar)).BarColor.ToArgb());
					// For this bar, latest finish falls in the 48.00 band and earliest start in
					// the 4.00 band.
					if (sMenu.EndsWith("LatestFinishTime") || sMenu.EndsWith("EarliestStartTime"))
						Assert.Equal(sMenu.EndsWith("LatestFinishTime") ? "48.00" : "4.00", sBand);
				}
			}
		}

		[Fact]
		public void FlashingMakesTheEmergencyOrderBlinkUntilItIsSwitchedOff()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ORDERSBYENGINEER))
			{
				SimpleActivity oEmergency = GanttHepler.GetActivityWithID(SS24_UserView.ORDERSBYENGINEER, "SO0003", "", ""), oOther = GanttHepler.GetActivityWithID(SS24_UserView.ORDERSBYENGINEER, "SO0001", "", "");
				// Moves the time scale to the emergency order's day.
				UIInteractions.MoveTimeScale(oEmergency.StartTime.Date);
				// The menu item is passed as the sender because the handler gets it as its sender.
				SampleDatabase.Call(oForm, "mnuOptionsFlashing_Click", oForm.mnuOptionsFlashing, EventArgs.Empty);
				try
				{
					Assert.True(oForm.timerFlash.Enabled);
					// One flash tick starts the blink timer and sets the emergency bar to style 3.
					SampleDatabase.Call(oForm, "tmrRefreshOrFlashTimer_Tick", oForm.timerFlash, EventArgs.Empty);
					Assert.True(oForm.timerBlink.Enabled);
					Assert.Equal("3", oEmergency["UserBarStyle"]);
					// Each blink tick switches the emergency bar between styles 3 and 0, while
					// other bars keep style 0.
					SampleDatabase.Call(oForm, "tmrBlink_Tick");
					Assert.Equal("0", oEmergency["UserBarStyle"]);
					SampleDatabase.Call(oForm, "tmrBlink_Tick");
					Assert.Equal("3", oEmergency["UserBarStyle"]);
					Assert.Equal("0", oOther["UserBarStyle"]);
				}
				finally
				{
					// A second click turns flashing off, even after a failed assertion.
					SampleDatabase.Call(oForm, "mnuOptionsFlashing_Click", oForm.mnuOptionsFlashing, EventArgs.Empty);
				}
				Assert.False(oForm.timerFlash.Enabled || oForm.timerBlink.Enabled);
				Assert.Equal("0", oEmergency["UserBarStyle"]);
				// Switching flashing off also stores flyn as false in the settings.
				Assert.False((bool)DBInteractions.tblUserSettings.Rows[0]["flyn"]);
			}
		}
	}
}
