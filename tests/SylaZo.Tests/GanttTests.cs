/*
 * Exercises the activities-by-engineer and orders-by-engineer charts over the sample database.
 * Bars are looked up by order, activity line and assignment line. Clicks, drops and menu commands
 * are fed to the main window's private handlers. Results are checked in both the Gantt model and
 * table tssoc206. KeepingOrder saves an order's rows before a test changes them and restores them
 * afterwards, so the tests can run in any order on the same data. Tests that add tcccp030 calendar
 * lines delete them in finally blocks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	public class GanttTests
	{
		/// <summary>
		/// Finds the bar in the current view's model. In the orders view, empty activity and
		/// assignment lines find an order's bar, and null comes back when the order has no bar.
		/// </summary>
		static SimpleActivity Bar(string sORNO, string sACLN, string sASLN)
		{
			return GanttHepler.GetActivityWithID(General.SS24CurrentView, sORNO, sACLN, sASLN);
		}

		static string Engineer(SimpleActivity oBar)
		{
			// Takes the engineer from the resource of the bar's first reservation, so the bar must
			// have at least one reservation.
			return ((SimpleResource)((SimpleReservation)oBar.Reservations[0]).Resource).ID;
		}

		static DataRow[] Assignments(string sORNO, string sACLN)
		{
			// The order number is passed as a parameter, while the activity line is put into the
			// SQL as text, so sACLN must be numeric. Rows come back sorted by asln, so index 0
			// holds the lowest assignment line.
			return General.ExecuteQueryForDataTable("SELECT * FROM tssoc206 WHERE orno = ? AND acln = " + sACLN + " ORDER BY asln", sORNO).Rows.Cast<DataRow>().ToArray();
		}

		/// <summary>Runs the action and puts the order's rows back as the sample data has them (its audit rows go).</summary>
		internal static void KeepingOrder(string sORNO, Action aAction)
		{
			// The three tables whose rows for the order are saved and put back.
			string[] arrTables = { "tssoc200", "tssoc210", "tssoc206" };
			foreach (string sTable in arrTables)
				General.ExecuteNonQuery("DROP TABLE IF EXISTS keep_" + sTable + "; CREATE TABLE keep_" + sTable + " AS SELECT * FROM " + sTable + " WHERE orno = '" + sORNO + "'");
			try
			{
				aAction();
			}
			finally
			{
				// Runs even when the action throws. The order's current rows are deleted before
				// the saved ones are inserted, so rows the test added, such as pasted assignments,
				// disappear rather than collide.
				foreach (string sTable in arrTables)
					General.ExecuteNonQuery("DELETE FROM " + sTable + " WHERE orno = '" + sORNO + "'; DELETE FROM " + sTable + "_audit WHERE orno = '" + sORNO + "'; " +
						"INSERT INTO " + sTable + " SELECT * FROM keep_" + sTable + "; DROP TABLE keep_" + sTable);
			}
		}

		[Fact]
		public void ActivitiesByEngineerShowEachAssignmentAsABarOnItsEngineersRow()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				// Every assignment of the sample data lies in the settings' horizon.
				string[] arrAssignments = General.ExecuteQueryForDataTable("SELECT orno, acln, asln, emno FROM tssoc206").Rows.Cast<DataRow>()
					.Select(r => r["orno"].ToString().Trim() + "/" + r["acln"] + "/" + r["asln"] + " " + r["emno"].ToString().Trim()).OrderBy(s => s).ToArray();
				// Without this guard, empty data on both sides would pass the comparison below.
				Assert.NotEmpty(arrAssignments);
				// The bars, keyed the same way, must match the table one to one: no assignment
				// missing and none extra.
				Assert.Equal(arrAssignments, oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>()
					.Select(a => a["orno"].ToString().Trim() + "/" + a["acln"] + "/" + a["asln"] + " " + Engineer(a)).OrderBy(s => s));
			}
		}

		[Fact]
		public void AGridRowDroppedOnAnEngineersRowIsAssignedToHimAtTheDropTime()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
				KeepingOrder("SO0005", () =>
				{
					// Tomorrow at 13:00. SheetPoint scrolls to that day and to E002's row before
					// it gives the point.
					DateTime dtDrop = DateTime.Today.AddDays(1).AddHours(13);
					// DragEventArgs carries screen coordinates, so the sheet point is converted to
					// the screen.
					Point pDrop = oForm.ScheduleChart.GanttSheet.PointToScreen(SampleDatabase.SheetPoint(oForm, "E002", dtDrop));
					// The payload the grid's MouseMove hands to DoDragDrop for the clicked row.
					DragDropInfo oDragged = new DragDropInfo { DragDropSource = "UN_GRIDROW", enumSS24View = General.SS24CurrentView, sBDId1 = "SO0005", sBDId2 = "10" };

					// The drop handler gets a DataObject that wraps the payload, the form
					// DoDragDrop delivers it in.
					SampleDatabase.Call(oForm, "ScheduleChart_DragDrop", oForm.ScheduleChart, new DragEventArgs(new DataObject(oDragged), 0, pDrop.X, pDrop.Y, DragDropEffects.Move, DragDropEffects.Move));

					// Single: the dropped activity line now has exactly one assignment.
					DataRow drAssignment = Assignments("SO0005", "10").Single();
					Assert.Equal("E002", drAssignment["emno"].ToString().Trim());
					SimpleActivity oBar = Bar("SO0005", "10", drAssignment["asln"].ToString());
					Assert.Equal("E002", Engineer(oBar));
					// The bar starts at the drop time or at most five minutes after it.
					Assert.InRange(oBar.StartTime, dtDrop, dtDrop.AddMinutes(5));
					// Once assigned, the activity line no longer has a row in the unassigned grid.
					Assert.Null(DataGridHelper.GetDataRowWithPropertyValues("orno", "SO0005", "acln", "10"));
				});
		}

		[Fact]
		public void CopyPastedOnAnotherEngineerAddsAnAssignmentAndCutMovesIt()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
				KeepingOrder("SO0001", () =>
				{
					SimpleActivity oFirst = Bar("SO0001", "10", "1"), oSecond = Bar("SO0001", "20", "2");
					// 15:00 on the day after the first bar starts.
					DateTime dtPaste = oFirst.StartTime.Date.AddDays(1).AddHours(15);
					// Selects the bar by clicking ten minutes into it on E001's row, runs Cut or
					// Copy, clicks E003's row at the target time and pastes.
					Action<SimpleActivity, string, DateTime> CutOrCopyAndPaste = (oBar, sMenu, dtAt) =>
					{
						SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E001", oBar.StartTime.AddMinutes(10)));
						SampleDatabase.Call(oForm, "mnuCutCopy_Click", SampleDatabase.Get<ToolStripMenuItem>(oForm, sMenu), EventArgs.Empty);
						SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E003", dtAt));
						SampleDatabase.Call(oForm, "mnuPaste_Click");
					};

					CutOrCopyAndPaste(oFirst, "mnuActByEngAssignedCopy", dtPaste);
					DataRow[] arrFirst = Assignments("SO0001", "10");
					// Copy keeps the original on E001 and adds a second assignment line for E003.
					// Ordered by asln, the copy comes second.
					Assert.Equal(new[] { "E001", "E003" }, arrFirst.Select(r => r["emno"].ToString().Trim()));
					SimpleActivity oCopy = Bar("SO0001", "10", arrFirst[1]["asln"].ToString());
					Assert.Equal("E003", Engineer(oCopy));
					Assert.InRange(oCopy.StartTime, dtPaste, dtPaste.AddMinutes(5));
					Assert.Equal("E001", Engineer(Bar("SO0001", "10", "1")));

					// The cut bar is pasted on E003 at 17:00, two hours after the copy's 15:00.
					CutOrCopyAndPaste(oSecond, "mnuActByEngAssignedCut", dtPaste.AddHours(2));
					Assert.Equal("E003|2", string.Join(",", Assignments("SO0001", "20").Select(r => r["emno"].ToString().Trim() + "|" + r["asln"])));
					Assert.Equal("E003", Engineer(Bar("SO0001", "20", "2")));
					// The database holds the bar's new start in UTC.
					Assert.Equal(Bar("SO0001", "20", "2").StartTime, General.TryParseDateTime(General.ConvertUTCToLocalTime(Assignments("SO0001", "20")[0]["pstm"].ToString()).ToString()));
					// The clipboard is emptied: another paste changes nothing.
					SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E002", dtPaste));
					SampleDatabase.Call(oForm, "mnuPaste_Click");
					// Three lines remain: the original two plus the copy.
					Assert.Equal(3, General.ExecuteQueryForDataTable("SELECT asln FROM tssoc206 WHERE orno = 'SO0001'").Rows.Count);
				});
		}

		[Fact]
		public void ReassignAfterYesClearsTheRejectionAndKeepsEngineerAndTimes()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
				KeepingOrder("SO0001", () =>
				{
					// Sets dltm and rjtm of assignment 1 to its pstm, then reloads the chart so
					// the bar carries those values.
					General.ExecuteNonQuery("UPDATE tssoc206 SET dltm = pstm, rjtm = pstm WHERE orno = 'SO0001' AND asln = 1");
					SampleDatabase.ShowChart();
					SimpleActivity oBar = Bar("SO0001", "10", "1");
					DateTime dtStart = oBar.StartTime;
					SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E001", dtStart.AddMinutes(10)));
					// Reassign must be enabled for the clicked rejected bar.
					Assert.True(SampleDatabase.Get<ToolStripMenuItem>(oForm, "mnuActByEngAssignedReassign").Enabled);

					// Exactly one confirmation appears. Answering No leaves rjtm set.
					Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuActByEngAssignedReassign_Click"), f => f.DialogResult = DialogResult.No));
					Assert.NotEqual(DBNull.Value, Assignments("SO0001", "10")[0]["rjtm"]);

					// Answering Yes must clear rjtm and dltm and keep the engineer and the start
					// time.
					Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuActByEngAssignedReassign_Click"), f => f.DialogResult = DialogResult.Yes);
					DataRow drAssignment = Assignments("SO0001", "10").Single();
					Assert.Equal(DBNull.Value, drAssignment["rjtm"]);
					Assert.Equal(DBNull.Value, drAssignment["dltm"]);
					Assert.Equal("E001", drAssignment["emno"].ToString().Trim());
					oBar = Bar("SO0001", "10", "1");
					Assert.Equal("", oBar["rjtm"].ToString().Trim());
					Assert.Equal(dtStart, oBar.StartTime);
				});
		}

		[Fact]
		public void AnInterruptedOrderGoesToTheGridAndBackToTheChartWhenTheInterruptionIsRemoved()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
				KeepingOrder("SO0002", () =>
				{
					// In the orders-by-engineer view, bars stand for whole orders, so Bar is
					// called with empty lines.
					SampleDatabase.Call(oForm, "mnuViewServiceOrdersByEngineer_Click");
					ToolStripMenuItem oInterrupt = SampleDatabase.Get<ToolStripMenuItem>(oForm, "mnuAssignedOrderInterrupt");
					Func<object> Interrupted = () => General.ExecuteQueryForDataTable("SELECT ityn FROM tssoc200 WHERE orno = 'SO0002'").Rows[0][0];
					// Only a released order (status 15) can be interrupted.
					SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E001", Bar("SO0001", "", "").StartTime.AddMinutes(10)));
					Assert.False(oInterrupt.Enabled);
					SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E002", Bar("SO0002", "", "").StartTime.AddMinutes(10)));
					Assert.True(oInterrupt.Enabled);

					// Interrupting sets ityn in tssoc200, takes the order's bar off the chart and
					// puts the order in the unassigned grid.
					SampleDatabase.Call(oForm, "mnuAssignedOrderInterrupt_Click");
					Assert.Equal(true, Interrupted());
					Assert.Null(Bar("SO0002", "", ""));
					Assert.Equal(true, DataGridHelper.GetDataRowWithPropertyValue("orno", "SO0002")["ityn"]);

					// Removing the interruption undoes all three: the flag is cleared, the bar is
					// back on E002 and the grid row is gone.
					SampleDatabase.Call(oForm, "mnuAssignedOrderRemoveInterrupt_Click");
					Assert.Equal(false, Interrupted());
					Assert.Equal("E002", Engineer(Bar("SO0002", "", "")));
					Assert.Null(DataGridHelper.GetDataRowWithPropertyValue("orno", "SO0002"));
				});
		}

		[Fact]
		public void OverlappedItemsListTheBarsOfTheRowThatOverlapTheClickedOneAndFindThem()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				SimpleActivity oFirst = Bar("SO0001", "10", "1"), oSecond = Bar("SO0001", "20", "2");
				ToolStripMenuItem oMenu = SampleDatabase.Get<ToolStripMenuItem>(oForm, "mnuActByEngAssignedOverlappedActivities");
				// Selects the first bar by clicking ten minutes into it.
				SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E001", oFirst.StartTime.AddMinutes(10)));
				// The second bar starts where the first ends: no overlap.
				SampleDatabase.Call(oForm, "mnuActByEngAssignedOverlappedActivities_DropDownOpening", oMenu, EventArgs.Empty);
				Assert.Empty(oMenu.DropDownItems);

				// Moved on the chart to start half an hour before the first ends.
				oSecond.StartTime = oFirst.EndTime.AddMinutes(-30);
				SampleDatabase.Call(oForm, "mnuActByEngAssignedOverlappedActivities_DropDownOpening", oMenu, EventArgs.Empty);
				// The only entry is the second bar, labelled by order, activity line and
				// assignment line.
				Assert.StartsWith("SO0001 - 20 - 2", Assert.Single(oMenu.DropDownItems.Cast<ToolStripItem>()).Text);
				// Clicking the entry marks the found bar with the FOUND style.
				oMenu.DropDownItems[0].PerformClick();
				Assert.Equal(((int)GanttUserBarStyle.BarStyle_FOUND).ToString(), oSecond["UserBarStyle"].ToString());
			}
		}

		[Fact]
		public void DoubleClickOnARowListsItsBarsAndBelowTheRowsNothing()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				string[] arrListed = null;
				// Double-clicks the sheet at the point and answers the bar-list dialog if one
				// opens. It returns how many dialogs appeared.
				Func<Point, int> DoubleClick = p => Dialogs.Answer(() => SampleDatabase.Call(oForm, "ScheduleChart_GanttSheetDoubleClick", oForm.ScheduleChart.GanttSheet, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0)), f =>
				{
					DataGridView dgBars = SampleDatabase.Get<DataGridView>(f, "dataGridGanttActivitySubList");
					arrListed = dgBars.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["orno"].Value + "/" + r.Cells["acln"].Value).ToArray();
					// A double-click on the list's last row finds its bar.
					SampleDatabase.Call(f, "dataGridGanttActivitySubList_CellDoubleClick", dgBars, new DataGridViewCellEventArgs(1, arrListed.Length - 1));
				});

				// A double-click on E003's row today opens one dialog, which lists every bar on
				// that row.
				Assert.Equal(1, DoubleClick(SampleDatabase.SheetPoint(oForm, "E003", DateTime.Today)));
				Assert.NotEmpty(arrListed);
				SimpleActivity[] arrBars = oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().Where(a => Engineer(a) == "E003").ToArray();
				Assert.Equal(arrBars.Select(a => a["orno"].ToString().Trim() + "/" + a["acln"]).OrderBy(s => s), arrListed.OrderBy(s => s));
				// The bar of the list's last row, double-clicked inside the dialog, gets the FOUND
				// style.
				Assert.Equal(((int)GanttUserBarStyle.BarStyle_FOUND).ToString(), arrBars.Single(a => a["orno"].ToString().Trim() + "/" + a["acln"] == arrListed.Last())["UserBarStyle"]);
				oForm.ScheduleChart.GanttSheet.FirstVisibleRow = 0;
				// With the first row at the top, a point one row height below the last resource
				// row lies in empty sheet, so no dialog opens.
				Assert.Equal(0, DoubleClick(new Point(10, oForm.ScheduleChart.RowHeight * (oForm.SS24SimpleGanttModel.Resources.Count + 1))));
			}
		}

		[Fact]
		public void AddCalendarLinesSavesTheLineEnteredForTheClickedEngineersCalendarAndHour()
		{
			// Tomorrow at 14:30.
			DateTime dtClick = DateTime.Today.AddDays(1).AddHours(14.5);
			string sCalendar = "";
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
				try
				{
					SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E001", dtClick));
					Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuActByEngGanttAddCalendarLines_Click"), f =>
					{
						sCalendar = SampleDatabase.Get<TextBox>(f, "txtCalendar").Text;
						SampleDatabase.Get<ComboBox>(f, "cbAvailabilityType").Text = "HOLI";
						SampleDatabase.Call(f, "btnOK_Click");
					});
					// The dialog comes filled with E001's calendar, CAL1.
					Assert.Equal("CAL1", sCalendar);
					DataRow drLine = General.ExecuteQueryForDataTable("SELECT ustm, uftm, avlb FROM tcccp030 WHERE ccal = 'CAL1' AND ract = 'HOLI'").Rows.Cast<DataRow>().Single();
					// The saved line runs half an hour either side of the click, from 14:00 to
					// 15:00, with avlb 1.
					Assert.Equal(dtClick.AddMinutes(-30) + "|" + dtClick.AddMinutes(30) + "|1", drLine["ustm"] + "|" + drLine["uftm"] + "|" + drLine["avlb"]);
					// The chart's calendar shows the new line.
					Assert.True(CalendarHelper.htCalanderAvailabilities.ContainsKey("CAL1#HOLI"));
				}
				finally
				{
					// Deletes the added line whether or not the asserts passed.
					General.ExecuteNonQuery("DELETE FROM tcccp030 WHERE ccal = 'CAL1' AND ract = 'HOLI'");
				}
		}

		[Fact]
		public void MakeWorkingHoursAvailableDeletesTheCheckedUnavailableLineAtTheClickOrSaysThereIsNone()
		{
			// 10:00 on the day after SampleDatabase.Day, the day the sample times count from.
			DateTime dtStart = SampleDatabase.Day.AddDays(1).AddHours(10);
			int iLines = 0;
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
				try
				{
					// Adds a one-hour HOLI line with availability 0 to CAL2, E003's calendar.
					DBInteractions.InsertCalendarLine("CAL2", "HOLI", "", dtStart, dtStart.AddHours(1), 0);
					// Clicks halfway into that hour on E003's row.
					SampleDatabase.ClickSheet(oForm, SampleDatabase.SheetPoint(oForm, "E003", dtStart.AddMinutes(30)));
					Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuActByEngGanttDeleteCalendarLines_Click"), f =>
					{
						CheckedListBox chkLines = SampleDatabase.Get<CheckedListBox>(f, "chkLstLines");
						iLines = chkLines.Items.Count;
						chkLines.SetItemChecked(0, true);
						SampleDatabase.Call(f, "btnOK_Click");
					});
					// Only the added line covers the click.
					Assert.Equal(1, iLines);
					Assert.Empty(General.ExecuteQueryForDataTable("SELECT ustm FROM tcccp030 WHERE ccal = 'CAL2' AND ract = 'HOLI' AND ustm = ?", dtStart).Rows);
					// A second try finds no line and shows a single message box instead.
					Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "mnuActByEngGanttDeleteCalendarLines_Click")));
				}
				finally
				{
					// Removes the line in case the dialog did not.
					DBInteractions.DeleteUnavailableCalendarLine("CAL2", "HOLI", dtStart, dtStart.AddHours(1));
				}
		}
	}
}
