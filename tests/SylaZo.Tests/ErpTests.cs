using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>
	/// ERP jobs through UIInteractions' own chains on the activities-by-engineer chart. Each test works on a copy
	/// ("T" + order, a week later so that its bar lies alone) of a sample order that has a bar, removed afterwards.
	/// The ERP stand-in keeps its records in the planning tables and lists the screens asked for in Requests.
	/// </summary>
	public class ErpTests : IDisposable
	{
		/// <summary>
		/// These are the window and the copy's order, activity line and assignment line. They are
		/// fixed in the constructor and used by every helper.
		/// </summary>
		readonly frmMainSS24 oForm;
		readonly string sORNO, sACLN, sASLN;

		public ErpTests()
		{
			oForm = SampleDatabase.ShowActivitiesByEngineer();
			// Takes the first bar with asta 10 that is not itself a copy, so a leftover copy is
			// never copied again.
			SimpleActivity oSample = oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().First(a => a["asta"].ToString() == "10" && !a["orno"].ToString().StartsWith("T"));
			sORNO = "T" + oSample["orno"].ToString().Trim();
			sACLN = oSample["acln"].ToString();
			sASLN = oSample["asln"].ToString();
			// Clears any copy with the same order number before inserting, so the inserts cannot
			// meet existing rows.
			RemoveCopy();
			foreach (string sTable in new[] { "tssoc200", "tssoc210", "tssoc206" })
				General.ExecuteNonQuery("CREATE TEMP TABLE tcopy AS SELECT * FROM " + sTable + " WHERE orno = '" + oSample["orno"].ToString().Trim() + "'; UPDATE tcopy SET orno = '" + sORNO + "', pstm = pstm + interval '7 days', pftm = pftm + interval '7 days'; INSERT INTO " + sTable + " SELECT * FROM tcopy; DROP TABLE tcopy");
			// Reloads the chart so that the copy inserted after the window opened has its bar
			// before the test starts.
			SampleDatabase.ShowChart();
		}

		void RemoveCopy()
		{
			// Audit rows of the copy are removed as well, so nothing of it is left for later
			// tests.
			foreach (string sTable in new[] { "tssoc206", "tssoc210", "tssoc200", "tssoc206_audit", "tssoc210_audit", "tssoc200_audit" })
				General.ExecuteNonQuery("DELETE FROM " + sTable + " WHERE orno = '" + sORNO + "'");
		}

		public void Dispose()
		{
			RemoveCopy();
			// The binding source is static and would otherwise outlive this window.
			DBInteractions.bsUnassingnedPane = null;
			oForm.Dispose();
		}

		SimpleActivity Bar()
		{
			// Returns null once the bar has left the chart, which the unassign tests rely on.
			return GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, sORNO, sACLN, sASLN);
		}

		DataRow Activity()
		{
			// Reads the copy's activity row from the database on every call, so it always shows
			// the current values.
			return General.ExecuteQueryForDataTable("SELECT * FROM tssoc210 WHERE orno = '" + sORNO + "' AND acln = " + sACLN).Rows[0];
		}

		List<string> Requests()
		{
			// The tests compare this list whole, so it is expected to hold only the screens opened
			// during the current test.
			return General.ERPInteractor.Requests;
		}

		/// <summary>A left click on the sheet just after the bar's start, as the chart passes it on.</summary>
		void Click(SimpleActivity oBar)
		{
			// The row used is that of the resource of the bar's first reservation.
			SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, ((SimpleResource)((SimpleReservation)oBar.Reservations[0]).Resource).ID, oBar.StartTime.AddMinutes(2)));
		}

		/// <summary>Checks the synchronizer's job as the status timer does, until it has ended.</summary>
		void WaitForTheSynchronizer()
		{
			// Polls at most 50 times, 100 ms apart, so a job that never ends stops the wait after
			// about five seconds. The loop ends as soon as the status timer is switched off.
			for (int i = 0; i < 50 && oForm.timerCheckSyncStatus.Enabled; i++)
			{
				System.Threading.Thread.Sleep(100);
				// The timer's tick is not relied on; the check it would run is called here
				// directly.
				S3Interactions.CheckRemoteJobStatus();
			}
		}

		/// <summary>The assistant stand-in's wizard, reached through the DSN.</summary>
		static void UseAssistant()
		{
			General.DSN = "SylaZo";
			DBInteractions.tblUserSettings.Rows[0]["ssapath"] = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ErpTests).Assembly.Location), "../../../../../stubs/bin/Debug/net48"));
			DBInteractions.tblUserSettings.Rows[0]["ssaEngineMachine"] = "";
		}

		[Fact]
		public void ReleaseWritesTheReleasedStatusTheErpAnswersToDatabaseAndBar()
		{
			UIInteractions.ProcessReleaseAction("SC_RESERVATION", sORNO, sACLN, sASLN);

			Assert.Equal("15", Activity()["asta"].ToString());
			Assert.Equal("15", Bar()["asta"].ToString());
		}

		[Fact]
		public void UnassignRemovesTheAssignmentAndMovesTheActivityOffTheChart()
		{
			// Loads the unassigned pane first, so it starts without the copy's activity, which is
			// still assigned.
			UIInteractions.ShowView(SS24_UserView.ACTIVITIESBYENGINEER, oForm.dbGrdViewUnassinged);
			Assert.Null(DataGridHelper.GetDataRowWithPropertyValues("orno", sORNO, "acln", sACLN));

			UIInteractions.ProcessUnassignAction(sORNO, sACLN, sASLN);

			Assert.Empty(General.ExecuteQueryForDataTable("SELECT asln FROM tssoc206 WHERE orno = '" + sORNO + "' AND acln = " + sACLN + " AND asln = " + sASLN).Rows);
			Assert.Null(Bar());
			// The activity is free again: back in the unassigned list with the status the ERP gave it.
			Assert.Equal("5", DataGridHelper.GetDataRowWithPropertyValues("orno", sORNO, "acln", sACLN)["asta"].ToString());
		}

		[Fact]
		public void AppointmentIsSetAndRemovedInDatabaseAndOnTheBar()
		{
			// The menu actions take the whole clicked bar from ClickInfo, so all of its keys are
			// set. Adding and then removing the appointment must each reach both the appo column
			// and the bar.
			UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESERVATION", Param1 = sORNO, Param2 = sACLN, Param3 = sASLN, Param4 = "10" };
			UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.AddAppointment);
			Assert.Equal("True", Activity()["appo"].ToString());
			Assert.Equal("True", Bar()["appo"].ToString());

			UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.RemoveAppointment);
			Assert.Equal("False", Activity()["appo"].ToString());
			Assert.Equal("False", Bar()["appo"].ToString());
		}

		[Fact]
		public void RefusedUnassignShowsTheMessageAndLeavesTheDatabaseAsItWas()
		{
			// The bar still names an engineer the ERP no longer has on this assignment.
			Bar()["emno"] = "nobody";
			// The row is kept whole as text, so a change to any column would show.
			string sBefore = string.Join("|", Activity().ItemArray);

			// Exactly one dialog, the refusal message, opens, and the assignment row is still
			// there afterwards.
			Assert.Equal(1, Dialogs.Answer(() => UIInteractions.ProcessUnassignAction(sORNO, sACLN, sASLN)));
			Assert.Equal(sBefore, string.Join("|", Activity().ItemArray));
			Assert.Single(General.ExecuteQueryForDataTable("SELECT asln FROM tssoc206 WHERE orno = '" + sORNO + "' AND acln = " + sACLN + " AND asln = " + sASLN).Rows);
		}

		[Fact]
		public void AssistantPlansTheActivityAndTheProgramShowsTheEngineerItNamed()
		{
			UseAssistant();
			UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESERVATION", Param1 = sORNO, Param2 = sACLN, Param3 = sASLN };

			// The program runs where dates are written with dots.
			System.Globalization.CultureInfo oCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// Works on a copy of the current culture with dots as the date separator, so the dates
			// passed to the assistant must not depend on culture. The old culture is restored in
			// finally.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(oCulture.Name) { DateTimeFormat = { DateSeparator = "." } };
			try
			{
				UIInteractions.PerformAssistantAction(SSAOperations.FindBestEngineerActivity);
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = oCulture;
			}

			string[] arrAnswer = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "SSAAPI", "updates.txt"))[0].Split(';');
			// Single requires exactly one assignment for the activity after planning; its line
			// number is then used to find the bar.
			DataRow drAssignment = General.ExecuteQueryForDataTable("SELECT emno, asln FROM tssoc206 WHERE orno = '" + sORNO + "' AND acln = " + sACLN).Rows.Cast<DataRow>().Single();
			Assert.Equal(arrAnswer[4], drAssignment["emno"].ToString().Trim());
			Assert.Equal(arrAnswer[4], GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, sORNO, sACLN, drAssignment["asln"].ToString())["emno"].ToString().Trim());
		}

		[Fact]
		public void DetailsSessionsOpenTheClickedItemAndWhatWasChangedThereReachesTheBar()
		{
			string sEMNO = Bar()["emno"].ToString().Trim();
			Click(Bar());
			foreach (string sScreen in new[] { "Activity", "Order" })
			{
				// What the user changes in the ERP's screen (the ERP's records are the planning tables).
				General.ExecuteNonQuery("UPDATE tssoc210 SET dsca = ? WHERE orno = ? AND acln = ?", "Changed in " + sScreen, sORNO, int.Parse(sACLN));
				SampleDatabase.Call(oForm, sScreen == "Activity" ? "mnuActByEngAssignedDetails_Click" : "mnuActByEngAssignedStartOrderDetails_Click");
				Assert.Equal("Changed in " + sScreen, Bar()["dsca"].ToString().Trim());
			}
			// A point at x 5, half a row down, hits the first resource row, whose engineer the
			// engineer details screen is expected to open for.
			UIInteractions.GanttResourceTableClick(null, new Point(5, oForm.ScheduleChart.RowHeight / 2), MouseButtons.Left);
			SampleDatabase.Call(oForm, "mnuActByEngGanttDetails_Click");

			Assert.Equal(new[] { "ActivityDetails(" + sORNO + "," + sACLN + "," + sASLN + ")", "OrderDetails(" + sORNO + ")", "EngineerDetails(" + sEMNO + ")" }, Requests());
		}

		[Fact]
		public void ListMenusOpenTheErpListsOfTheClickedActivity()
		{
			Click(Bar());
			// All eight handlers run on the one click on the copy's bar, and Requests must list
			// their screens in this order.
			foreach (string sHandler in new[] { "mnuStartServiceOrders_Click", "mnuStartServiceOrderActivities_Click", "mnuActByEngAssignedStartActivitiesOtherActivities_Click",
				"mnuActByEngAssignedEngineers_Click", "mnuStartCreateCheckModify_Click", "mnuStartPlannedActivities_Click",
				"mnuActByEngAssignedStartServiceOrderLines_Click", "mnuActByEngAssignedStartServiceOrderActivityLines_Click" })
				SampleDatabase.Call(oForm, sHandler);

			// Only the order views name an order for the orders list.
			Assert.Equal(new[] { "Orders()", "Activities(" + sORNO + ")", "Activities(" + sORNO + ")", "OrderEngineers(" + sORNO + ")", "Calls()", "Plans()",
				"OrderMMT(" + sORNO + ")", "ActivityMMT(" + sORNO + "," + sACLN + ")" }, Requests());
		}

		[Fact]
		public void RequirementLinesOfAnOrderAreEstimatedBeforeReleaseAndActualAfter()
		{
			General.SS24CurrentView = SS24_UserView.ORDERSBYENGINEER;
			// Cleared before the view is shown, so the orders view does not start with the
			// employees loaded for the previous view.
			DBInteractions.tblEmployees = null;
			GanttUIInteractions.ShowGanttForView(SS24_UserView.ORDERSBYENGINEER);
			SimpleActivity[] arrOrders = oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().ToArray();
			// One order of each status is clicked and asked for its three kinds of lines. The
			// expected list shows that osta 10 gives estimated lines and 15 gives actual ones.
			foreach (string sStatus in new[] { "10", "15" })
			{
				Click(arrOrders.First(a => a["osta"].ToString() == sStatus));
				foreach (string sKind in new[] { "Material", "Labor", "Other" })
					SampleDatabase.Call(oForm, "mnuStart" + sKind + "RequirementLines_Click");
			}

			string sPlanned = arrOrders.First(a => a["osta"].ToString() == "10")["orno"].ToString().Trim(), sReleased = arrOrders.First(a => a["osta"].ToString() == "15")["orno"].ToString().Trim();
			// Only the part before the first comma is compared, so anything after the order number
			// is ignored.
			Assert.Equal(new[] { "EstimatedMaterialLines(" + sPlanned, "EstimatedLaborLines(" + sPlanned, "EstimatedOtherLines(" + sPlanned,
				"ActualMaterialLines(" + sReleased, "ActualLaborLines(" + sReleased, "ActualOtherLines(" + sReleased }, Requests().Select(r => r.Substring(0, r.IndexOf(','))));
		}

		[Fact]
		public void SkillsAndHoursOpenForTheEngineerOfTheClickedRowOrBar()
		{
			Click(Bar());
			// Param5 is read straight after the bar click, before the table click below replaces
			// ClickInfo.
			string sBarEngineer = UIModel.ClickInfo.Param5;
			SampleDatabase.Call(oForm, "mnuStartSkills_Click");
			SampleDatabase.Call(oForm, "mnuActByEngAssignedStartHoursAccouting_Click");
			// The next row's engineer, clicked in the table.
			UIInteractions.GanttResourceTableClick(null, new Point(5, oForm.ScheduleChart.RowHeight * 3 / 2), MouseButtons.Left);
			string sRowEngineer = UIModel.ClickInfo.Param1;
			foreach (string sHandler in new[] { "mnuStartSkills_Click", "mnuActByEngGanttSkillsByEmployee_Click", "mnuActByEngGanttHoursAccouting_Click", "mnuActByEngGanttGeneralHoursAccounting_Click" })
				SampleDatabase.Call(oForm, sHandler);

			Assert.Equal(Bar()["emno"].ToString().Trim(), sBarEngineer);
			Assert.NotEqual(sBarEngineer, sRowEngineer);
			// mnuStartSkills_Click runs twice, once after each click, so its screen names the
			// bar's engineer first and the row's engineer second.
			Assert.Equal(new[] { "SkillsByEngineer(" + sBarEngineer + ")", "HoursAccounting(" + sORNO + ")", "SkillsByEngineer(" + sRowEngineer + ")", "SkillsByEngineer(" + sRowEngineer + ")",
				"HoursAccountingByEngineer(" + sRowEngineer + ")", "GeneralHoursAccountingByEngineer(" + sRowEngineer + ")" }, Requests());
		}

		[Fact]
		public void ErpCalendarOpensAtTheClickedLineAndAsksFirstOffAnyLine()
		{
			SimpleResource oRow = oForm.SS24SimpleGanttModel.Resources.Cast<SimpleResource>().First();
			string sCCAL = oRow["ccal"].ToString().Trim();
			// Takes the latest line of that calendar starting before two weeks from today.
			DateTime dtLine = (DateTime)General.ExecuteQueryForDataTable("SELECT max(ustm) FROM tcccp030 WHERE ccal = ? AND ustm < ?", sCCAL, DateTime.Today.AddDays(14)).Rows[0][0];
			// One day is shown from the line's date with the first row on top, so the x of a time
			// at y 5 hits that row on that day.
			oForm.ScheduleChart.VisibleDuration = TimeSpan.FromDays(1);
			oForm.ScheduleChart.FirstVisibleTime = dtLine.Date;
			oForm.ScheduleChart.GanttSheet.FirstVisibleRow = 0;
			SampleDatabase.Call(oForm, "mnuStartCalendars_Click");

			// One hour into the line lies on it, while two hours after midnight is expected to lie
			// off every line.
			UIInteractions.GanttSheetClick(null, new Point(oForm.ScheduleChart.GetX(dtLine.AddHours(1)), 5), MouseButtons.Left);
			SampleDatabase.Call(oForm, "mnuActByEngGanttOpenERPCalendar_Click");
			// Off the calendar's lines the user is asked first; no answer, no screen.
			UIInteractions.GanttSheetClick(null, new Point(oForm.ScheduleChart.GetX(dtLine.Date.AddHours(2)), 5), MouseButtons.Left);
			// The question is shown once and left unanswered, so no second calendar request is
			// added.
			Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuActByEngGanttOpenERPCalendar_Click")));

			Assert.Equal(2, Requests().Count);
			Assert.Equal("Calendars()", Requests()[0]);
			// The request reads Calendar(ccal,ract,time), so splitting on the parentheses and
			// commas gives those parts in order.
			string[] arrCalendar = Requests()[1].Split('(', ',', ')');
			Assert.Equal(new[] { "Calendar", sCCAL, General.ExecuteQueryForDataTable("SELECT ract FROM tcccp030 WHERE ccal = ? AND ustm = ?", sCCAL, dtLine).Rows[0][0].ToString().Trim() }, arrCalendar.Take(3));
			// The long is turned back into a date and may lie a minute either side of one hour
			// into the line, since a pixel spans some time.
			Assert.InRange(General.TryParseDateTime(General.GetDotNetDateTimeFromVCppLong(arrCalendar[3])), dtLine.AddMinutes(59), dtLine.AddMinutes(61));
		}

		[Fact]
		public void DemBrowserOpensInTheErpOrFromTheIniFile()
		{
			SS24_BACKEND enumBackEnd = General.BackEndVersion;
			try
			{
				// The back end is a shared static, saved above and restored in finally.
				General.BackEndVersion = SS24_BACKEND.ERP5c;
				SampleDatabase.Call(oForm, "mnuStartDEMBrowser_Click");
				Assert.Equal(new[] { "DEMBrowser()" }, Requests());
				// Other back ends read the address from DEM.ini; without it the user is told.
				General.BackEndVersion = SS24_BACKEND.ERPLN;
				Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuStartDEMBrowser_Click")));
				Assert.Single(Requests());
			}
			finally
			{
				General.BackEndVersion = enumBackEnd;
			}
		}

		[Fact]
		public void TransferGivesEachPlannedActivityAFreeServiceOrder()
		{
			// These are the plans that have no order yet. The transfer must give each of them an
			// order with osta 5.
			string[] arrPlans = General.ExecuteQueryForDataTable("SELECT ccfg FROM tsspc200 WHERE orno = ''").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
			try
			{
				SampleDatabase.Call(oForm, "mnuActionsTransfer_Click");

				DataTable tblOrders = General.ExecuteQueryForDataTable("SELECT p.ccfg, o.osta FROM tsspc200 p JOIN tssoc200 o ON o.orno = p.orno WHERE p.ccfg IN ('" + string.Join("','", arrPlans) + "')");
				Assert.Equal(arrPlans.OrderBy(s => s), tblOrders.Rows.Cast<DataRow>().Select(r => r["ccfg"].ToString()).OrderBy(s => s));
				Assert.All(tblOrders.Rows.Cast<DataRow>(), r => Assert.Equal("5", r["osta"].ToString()));
			}
			finally
			{
				// Deletes the orders the transfer made, found through the plans, and then empties
				// the plans' order and line again.
				foreach (string sTable in new[] { "tssoc206", "tssoc210", "tssoc200", "tssoc206_audit", "tssoc210_audit", "tssoc200_audit" })
					General.ExecuteNonQuery("DELETE FROM " + sTable + " WHERE orno IN (SELECT orno FROM tsspc200 WHERE orno <> '' AND ccfg IN ('" + string.Join("','", arrPlans) + "'))");
				General.ExecuteNonQuery("UPDATE tsspc200 SET orno = '', acln = NULL WHERE ccfg IN ('" + string.Join("','", arrPlans) + "')");
			}
		}

		[Fact]
		public void ActivityTextSavedInTheDialogSetsItsIndicatorAndAnEmptyOneClearsIt()
		{
			string sShown = null;
			Click(Bar());
			try
			{
				Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuActByEnggShowActivityText_Click"), f =>
				{
					// The quotes check that the text is stored and shown back unchanged.
					SampleDatabase.Get<TextBox>(f, "txtComment").Text = "Pump \"A\" leaks";
					SampleDatabase.Call(f, "btnSave_Click");
				});
				Assert.Equal("True", Activity()["atyn"].ToString());
				Assert.Equal("True", Bar()["atyn"].ToString());

				Click(Bar());
				Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuActByEnggShowActivityText_Click"), f =>
				{
					sShown = SampleDatabase.Get<TextBox>(f, "txtComment").Text;
					// A single space counts as empty, so saving it must clear the indicator in the
					// table and on the bar.
					SampleDatabase.Get<TextBox>(f, "txtComment").Text = " ";
					SampleDatabase.Call(f, "btnSave_Click");
				});
				Assert.Equal("Pump \"A\" leaks", sShown);
				Assert.Equal("False", Activity()["atyn"].ToString());
				Assert.Equal("False", Bar()["atyn"].ToString());
			}
			finally
			{
				// The texts are kept in erp_texts under the order number, so the test removes
				// those of its copy.
				General.ExecuteNonQuery("DELETE FROM erp_texts WHERE id1 = ?", sORNO);
			}
		}

		[Fact]
		public void SynchronizingTheCheckedEngineerGivesHimTheCentresCalendarAndEndsCompleted()
		{
			// Picks the lowest engineer without a calendar of his own. Synchronizing him is
			// expected to create a calendar named after him.
			string sEMNO = General.ExecuteQueryForDataTable("SELECT MIN(emno) FROM tsmdm140 WHERE coalesce(ccal, '') = ''").Rows[0][0].ToString();
			try
			{
				Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuGeneralSynchronizePlanningData_Click"), f =>
				{
					CheckedListBox lstEngineers = SampleDatabase.Get<CheckedListBox>(f, "lstEngineers");
					for (int i = 0; i < lstEngineers.Items.Count; i++)
						lstEngineers.SetItemChecked(i, lstEngineers.Items[i].ToString().StartsWith(sEMNO + " - "));
					SampleDatabase.Call(f, "btnOK_Click");
				});
				// The job runs in the background: the status reads busy right after OK and
				// completed once the synchronizer has ended.
				Assert.Equal("Synchronization Busy", oForm.lblStatusS3SyncMessages.Text);
				WaitForTheSynchronizer();
				Assert.Equal("Synchronization Completed", oForm.lblStatusS3SyncMessages.Text);
				Assert.Equal(sEMNO, General.ExecuteQueryForDataTable("SELECT ccal FROM tsmdm140 WHERE emno = ?", sEMNO).Rows[0][0].ToString().Trim());
				// His calendar must have as many lines as the calendar of the service centre his
				// cwoc points to.
				Assert.Equal(General.ExecuteQueryForDataTable("SELECT count(*) FROM tcccp030 c, tsmdm100 s, tsmdm140 e WHERE c.ccal = s.ccal AND s.cwoc = e.cwoc AND e.emno = ?", sEMNO).Rows[0][0].ToString(),
					General.ExecuteQueryForDataTable("SELECT count(*) FROM tcccp030 WHERE ccal = ?", sEMNO).Rows[0][0].ToString());
				// He must also be the only engineer whose calendar carries his own number.
				Assert.Single(General.ExecuteQueryForDataTable("SELECT emno FROM tsmdm140 WHERE ccal = emno").Rows);
			}
			finally
			{
				// Removes the new calendar lines and empties his ccal again, so later tests find
				// him without a calendar.
				General.ExecuteNonQuery("DELETE FROM tcccp030 WHERE ccal = ?", sEMNO);
				General.ExecuteNonQuery("UPDATE tsmdm140 SET ccal = '' WHERE emno = ?", sEMNO);
			}
		}

		[Fact]
		public void GlobalSrpOnAFreeActivitysRowPlansItsOrdersTimesWithoutAnEngineerAndTheRowShowsThem()
		{
			// The copy made free, as an order no one has been assigned to.
			General.ExecuteNonQuery("DELETE FROM tssoc206 WHERE orno = ?; UPDATE tssoc210 SET asta = 5, pstm = NULL, pftm = NULL WHERE orno = ?; UPDATE tssoc200 SET osta = 5, emno = '', pstm = NULL, pftm = NULL WHERE orno = ?", sORNO, sORNO, sORNO);
			// Another free order without a planned start, used to show that planning stays on the
			// clicked row's order.
			string sOtherFree = General.ExecuteQueryForDataTable("SELECT min(orno) FROM tssoc200 WHERE osta = 5 AND pstm IS NULL AND orno <> ?", sORNO).Rows[0][0].ToString();
			UIInteractions.ShowView(SS24_UserView.ACTIVITIESBYENGINEER, oForm.dbGrdViewUnassinged);
			DataGridView dgPane = oForm.dbGrdViewUnassinged;
			// The grid needs a size and a handle before cell rectangles can be computed.
			dgPane.Size = new Size(1000, 400);
			dgPane.CreateControl();
			int iRow = DataGridHelper.GetGridRowWithPropertyValues("orno", sORNO, "acln", sACLN).Index;
			// Scrolls the row into view, since a row that is not displayed has no display
			// rectangle.
			dgPane.FirstDisplayedScrollingRowIndex = iRow;
			Rectangle rCell = dgPane.GetCellDisplayRectangle(DataGridHelper.GetColumnIndex(dgPane, "orno"), iRow, false);
			// The click lands two pixels inside the order cell, which makes that row the clicked
			// one for the menu.
			UIInteractions.DataGridViewClick(dgPane, new Point(rCell.X + 2, rCell.Y + 2), MouseButtons.Left);

			SampleDatabase.Call(oForm, "mnuStartPlanningGlobalSRP_Click");

			DataRow drActivity = Activity();
			Assert.IsType<DateTime>(drActivity["pstm"]);
			Assert.Empty(General.ExecuteQueryForDataTable("SELECT emno FROM tssoc206 WHERE orno = ?", sORNO).Rows);
			// The pane row must show the planned start converted from UTC to local time.
			Assert.Equal(General.ConvertUTCToLocalTime(drActivity["pstm"].ToString()).ToString(), General.TryParseDateTime(DataGridHelper.GetDataRowWithPropertyValues("orno", sORNO, "acln", sACLN)["Actpstm"].ToString()).ToString());
			Assert.Null(Bar());
			// Only the clicked row's order is planned.
			Assert.IsType<DBNull>(General.ExecuteQueryForDataTable("SELECT pstm FROM tssoc200 WHERE orno = ?", sOtherFree).Rows[0][0]);
		}

		[Fact]
		public void GlobalSrpOnAnAssignedBarPlansNothingAndLeavesTheOrdersBarsOnTheChart()
		{
			// Collects the IDs of all of the copy's bars, so they can be compared before and
			// after.
			Func<string[]> OrdersBars = () => oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().Where(a => a["orno"].ToString().Trim() == sORNO).Select(a => a.ID).ToArray();
			string[] arrBars = OrdersBars();
			string sBefore = string.Join("|", Activity().ItemArray);
			Click(Bar());
			// No dialog opens, and neither the activity row nor the bars change.
			Assert.Equal(0, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuStartPlanningGlobalSRP_Click")));
			Assert.Equal(sBefore, string.Join("|", Activity().ItemArray));
			Assert.Equal(arrBars, OrdersBars());
		}

		[Fact]
		public void DetailSrpRunsInTheErpAndLeavesTheChartAsItIs()
		{
			string sBefore = string.Join("|", Activity().ItemArray);
			SampleDatabase.Call(oForm, "mnuStartPlanningDetailSRP_Click");

			// Only the ERP's DetailSRP screen is asked for, while the activity row and the bar
			// stay as they were.
			Assert.Equal(new[] { "DetailSRP()" }, Requests());
			Assert.Equal(sBefore, string.Join("|", Activity().ItemArray));
			Assert.NotNull(Bar());
		}

		[Fact]
		public void GlobalSchedulingPlansTheFreeActivitiesAndGetLatestDataBringsThemOntoTheChart()
		{
			string[] arrTables = { "tssoc200", "tssoc210", "tssoc206", "tssoc200_audit", "tssoc210_audit", "tssoc206_audit" };
			// Whole planning and audit tables are saved into keep_ tables, because the global run
			// may plan any free activity. They are put back in finally.
			foreach (string sTable in arrTables)
				General.ExecuteNonQuery("DROP TABLE IF EXISTS keep_" + sTable + "; CREATE TABLE keep_" + sTable + " AS SELECT * FROM " + sTable);
			try
			{
				UseAssistant();
				// A free activity is one with asta 5 and no assignment row.
				string sFree = "SELECT orno, acln FROM tssoc210 t WHERE asta = 5 AND NOT EXISTS (SELECT 1 FROM tssoc206 a WHERE a.orno = t.orno AND a.acln = t.acln)";
				int iFree = General.ExecuteQueryForDataTable(sFree).Rows.Count;
				General.LastSyncTime = DateTime.Now;

				// The global run is expected to open no dialog; its plans reach the chart only
				// after Get Latest Data.
				Assert.Equal(0, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuStartServiceSchedulerAssistantGlobalScheduleActivities_Click")));
				SampleDatabase.Call(oForm, "tbBtnGetLatestData_Click");

				// Finds the assignments whose activity was free before the run, using the saved
				// copy of tssoc210.
				DataRow[] arrPlanned = General.ExecuteQueryForDataTable("SELECT a.orno, a.acln, a.asln, a.emno FROM tssoc206 a JOIN keep_tssoc210 k ON k.orno = a.orno AND k.acln = a.acln WHERE k.asta = 5").Rows.Cast<DataRow>().ToArray();
				Assert.NotEmpty(arrPlanned);
				// Each planned activity leaves the free set: for example, 12 free and 4 planned
				// leave 8.
				Assert.Equal(iFree - arrPlanned.Length, General.ExecuteQueryForDataTable(sFree).Rows.Count);
				// Every new assignment must have a bar on the chart that shows the same engineer.
				Assert.All(arrPlanned, r => Assert.Equal(r["emno"].ToString().Trim(),
					GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, r["orno"].ToString().Trim(), r["acln"].ToString(), r["asln"].ToString())["emno"].ToString().Trim()));
			}
			finally
			{
				foreach (string sTable in arrTables)
					General.ExecuteNonQuery("DELETE FROM " + sTable + "; INSERT INTO " + sTable + " SELECT * FROM keep_" + sTable + "; DROP TABLE keep_" + sTable);
			}
		}

		[Fact]
		public void UpdateCalendarOnAnEngineersRowGivesHimTheCentresLinesOneByOne()
		{
			string sEMNO = General.ExecuteQueryForDataTable("SELECT MIN(emno) FROM tsmdm140 WHERE coalesce(ccal, '') = ''").Rows[0][0].ToString();
			// As a right click on the engineer's row leaves it.
			UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESOURCE", Param1 = sEMNO };
			try
			{
				// The update runs as a synchronizer job, so the test waits for it to end before
				// comparing.
				SampleDatabase.Call(oForm, "mnuEmployeeUpdateCalendar_Click");
				WaitForTheSynchronizer();
				string sLines = "SELECT ract, ustm, uftm, avlb FROM tcccp030 WHERE ccal = ? ORDER BY ustm, ract";
				string sCentre = General.ExecuteQueryForDataTable("SELECT s.ccal FROM tsmdm100 s, tsmdm140 e WHERE s.cwoc = e.cwoc AND e.emno = ?", sEMNO).Rows[0][0].ToString();
				// The engineer's lines must equal his centre's lines one for one, compared as text
				// rows in ustm and ract order.
				Assert.Equal(General.ExecuteQueryForDataTable(sLines, sCentre).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)),
					General.ExecuteQueryForDataTable(sLines, sEMNO).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
			}
			finally
			{
				General.ExecuteNonQuery("DELETE FROM tcccp030 WHERE ccal = ?", sEMNO);
				General.ExecuteNonQuery("UPDATE tsmdm140 SET ccal = '' WHERE emno = ?", sEMNO);
			}
		}
	}
}
