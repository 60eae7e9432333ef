/*
 * Drives the main window in the activities-by-engineer view through private handlers, the same way
 * a user's clicks would reach them, and checks what the Find dialog, the service-centre list and
 * the availability date pickers leave on the chart, the grid and the database. Each test opens its
 * own main window and closes it with using. Tests that change shared user settings put them back
 * in a finally block. Dialogs.Answer runs an action, answers the dialogs it raises, and returns a
 * count: these tests expect 0 when no message comes up.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>Find and the toolbar's selections on the main window in the activities-by-engineer view.</summary>
	public class FindTests
	{
		[Fact]
		public void FindListsBarsAndGridRowsStartingWithTheKeyFindsTheChosenOneAndSaysWhenThereIsNone()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				// Opening Find creates the frmFind as a form owned by the main window, so Single
				// fails if none or more than one was opened.
				SampleDatabase.Call(oForm, "mnuActionsFind_Click");
				using (frmFind oFind = oForm.OwnedForms.OfType<frmFind>().Single())
				{
					DataGridView dgResults = SampleDatabase.Get<DataGridView>(oFind, "dbGridSearchResults");
					// Search fills both key boxes, presses OK and returns the count from
					// Dialogs.Answer. The tests below expect 0 when results are listed and 1 for
					// the "not found" message.
					Func<string, string, int> Search = (sOrder, sActivity) =>
					{
						SampleDatabase.Get<TextBox>(oFind, "textBoxOrder").Text = sOrder;
						SampleDatabase.Get<TextBox>(oFind, "textBoxActivity").Text = sActivity;
						return Dialogs.Answer(() => SampleDatabase.Call(oFind, "btnOK_Click"));
					};
					// Each result row is read as "order/activity" from cells 1 and 2, for example
					// "SO0003/10", so the assertions compare plain strings.
					Func<string[]> Results = () => dgResults.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "/" + r.Cells[2].Value).ToArray();

					// Part of a key: every bar and unassigned row starting with it.
					Assert.Equal(0, Search("so000", "10"));
					// Range(1, 9) gives SO0001 to SO0009. The lowercase key "so000" matching all
					// of them shows the search ignores case. The results are sorted first because
					// the grid's row order is not asserted.
					Assert.Equal(Enumerable.Range(1, 9).Select(i => "SO000" + i + "/10"), Results().OrderBy(s => s));

					// A whole key: the one bar; choosing it brings it into view and marks it.
					Assert.Equal(0, Search("SO0001", "20"));
					Assert.Equal(new[] { "SO0001/20" }, Results());
					// Column 1 of row 0 is a cell of the only result row, SO0001/20.
					SampleDatabase.Call(oFind, "dbGridSearchResults_CellClick", dgResults, new DataGridViewCellEventArgs(1, 0));
					// Assignment line "2" identifies the bar of SO0001/20.
					SimpleActivity oBar = GanttHepler.GetActivityWithID(General.SS24CurrentView, "SO0001", "20", "2");
					Assert.Equal(((int)GanttUserBarStyle.BarStyle_FOUND).ToString(), oBar["UserBarStyle"].ToString());
					// Choosing the result scrolls the sheet so that E001's row, found by its index
					// in the model's resources, is the first visible one.
					Assert.Equal(oForm.SS24SimpleGanttModel.Resources.IndexOf(GanttHepler.GetResourceWithID("E001")), oForm.ScheduleChart.GanttSheet.FirstVisibleRow);
					// The bar's start must fall inside the time window the chart now shows.
					Assert.InRange(oBar.StartTime, oForm.ScheduleChart.FirstVisibleTime, oForm.ScheduleChart.FirstVisibleTime + oForm.ScheduleChart.VisibleDuration);

					// An unknown key: "activity not found" and no results.
					Assert.Equal(1, Search("XX", ""));
					Assert.Empty(Results());
				}
			}
		}

		[Fact]
		public void AWholeOrderNumberAndActivityFindTheBarWithoutTheAssignmentLine()
		{
			// An order number of the field's full length is a whole key, which goes straight to the bar.
			string[] arrTables = { "tssoc200", "tssoc210", "tssoc206" };
			// The order number is renamed in all three tables so the order still matches its rows
			// in the other two.
			foreach (string sTable in arrTables)
				General.ExecuteNonQuery("UPDATE " + sTable + " SET orno = ? WHERE orno = ?", "SO0000001", "SO0001");
			// The finally block restores the sample order number even if the window fails to open
			// or an assertion fails, so later tests still find SO0001.
			try
			{
				using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
				{
					SampleDatabase.Call(oForm, "mnuActionsFind_Click");
					using (frmFind oFind = oForm.OwnedForms.OfType<frmFind>().Single())
					{
						SampleDatabase.Get<TextBox>(oFind, "textBoxOrder").Text = "SO0000001";
						SampleDatabase.Get<TextBox>(oFind, "textBoxActivity").Text = "20";
						Assert.Equal(0, Dialogs.Answer(() => SampleDatabase.Call(oFind, "btnOK_Click")));
					}
					// This is checked after the Find form is disposed, so the found style stays on
					// the bar once the dialog is gone.
					Assert.Equal(((int)GanttUserBarStyle.BarStyle_FOUND).ToString(), GanttHepler.GetActivityWithID(General.SS24CurrentView, "SO0000001", "20", "2")["UserBarStyle"].ToString());
				}
			}
			finally
			{
				foreach (string sTable in arrTables)
					General.ExecuteNonQuery("UPDATE " + sTable + " SET orno = ? WHERE orno = ?", "SO0001", "SO0000001");
			}
		}

		/// <summary>
		/// Returns the IDs in the model's resource order. The assertions compare whole arrays, so
		/// that order matters as well as the membership.
		/// </summary>
		static string[] Engineers(frmMainSS24 oForm)
		{
			return oForm.SS24SimpleGanttModel.Resources.Cast<SimpleResource>().Select(r => r.ID).ToArray();
		}

		[Fact]
		public void AServiceCentreChosenInTheToolbarListLimitsEngineersAndActivitiesOnceConfirmed()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
				try
				{
					string[] arrAll = Engineers(oForm);
					// Opens the service-centre list and checks only the items whose text starts
					// with "[C200]". It then presses OK and answers the confirmation that follows
					// with eConfirm.
					Action<DialogResult> ChooseC200 = eConfirm => Dialogs.Answer(() => SampleDatabase.Call(oForm, "ServiceCenter_Click"), oList =>
					{
						CheckedListBox chkItems = SampleDatabase.Get<CheckedListBox>(oList, "chkLstItems");
						for (int i = 0; i < chkItems.Items.Count; i++)
							chkItems.SetItemChecked(i, chkItems.Items[i].ToString().StartsWith("[C200]"));
						SampleDatabase.Call(oList, "btnOK_Click");
					}, oConfirm => oConfirm.DialogResult = eConfirm);

					ChooseC200(DialogResult.No);
					// Answering No leaves the engineer rows exactly as before.
					Assert.Equal(arrAll, Engineers(oForm));
					ChooseC200(DialogResult.Yes);
					Assert.Equal(new[] { "E003", "E004" }, Engineers(oForm));
					// The unassigned grid has one row per activity. Distinct reduces them to order
					// numbers, leaving only SO0007.
					Assert.Equal(new[] { "SO0007" }, oForm.dbGrdViewUnassinged.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["orno"].Value.ToString()).Distinct());
				}
				finally
				{
					// scse is cleared so the C200 filter does not carry into later tests that read
					// the same settings row.
					DBInteractions.tblUserSettings.Rows[0]["scse"] = "";
				}
		}

		[Fact]
		public void AvailabilityDatesReloadTheEngineersAvailableThenAndAFromAfterTheToIsRefused()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
				try
				{
					// SICK is put into the avse setting after the delimiter, and the view is
					// reloaded so the setting takes effect before the dates change.
					DBInteractions.tblUserSettings.Rows[0]["avse"] = General.DELIMITER + "SICK";
					SampleDatabase.Call(oForm, "mnuViewActivitiesByEngineer_Click");
					// A reload replaces this binding source. Assert.Same and Assert.NotSame
					// against this reference therefore show whether the view was reloaded.
					BindingSource bsShown = DBInteractions.bsUnassingnedPane;
					// A picker has its text once it has a window, as on the shown main window.
					IntPtr hFrom = oForm.dtPickerAvailableFrom.Handle, hTo = oForm.dtPickerAvailableTo.Handle;
					// ChangeDate enters the picker, sets its value, and raises CloseUp as the
					// drop-down calendar would. Every dialog it raises is answered Yes, and it
					// returns how many came up.
					Func<string, DateTime, int> ChangeDate = (sPicker, dtDate) => Dialogs.Answer(() =>
					{
						SampleDatabase.Call(oForm, sPicker + "_MouseEnter");
						SampleDatabase.Get<DateTimePicker>(oForm, sPicker).Value = dtDate;
						SampleDatabase.Call(oForm, sPicker + "_CloseUp");
					}, f => f.DialogResult = DialogResult.Yes);

					// Confirmed, then refused: the view stays as it was.
					Assert.Equal(2, ChangeDate("dtPickerAvailableFrom", oForm.dtPickerAvailableTo.Value.AddDays(1)));
					Assert.Same(bsShown, DBInteractions.bsUnassingnedPane);

					// E003 is sick on the day the sample data was loaded: from that day to a week after the shown week's end.
					Assert.Equal(1, ChangeDate("dtPickerAvailableTo", oForm.dtPickerAvailableTo.Value.AddDays(7)));
					Assert.Equal(1, ChangeDate("dtPickerAvailableFrom", SampleDatabase.Day));
					Assert.NotSame(bsShown, DBInteractions.bsUnassingnedPane);
					// With SICK selected in avse, only E003 is available in the new range.
					Assert.Equal(new[] { "E003" }, Engineers(oForm));
				}
				finally
				{
					// avse is cleared so later tests load every engineer.
					DBInteractions.tblUserSettings.Rows[0]["avse"] = "";
				}
		}
	}
}
