/*
 * Opens the program's smaller dialogs from their menu handlers and checks what they compute from
 * the sample data. These are the about box, weekly overtime, the custom timescale help, online
 * help, capacity, order progress and the filter editor. Handlers and controls are reached by name
 * through SampleDatabase. Dialogs.Answer hands each modal dialog that opens, in turn, to one
 * callback and returns how many opened. Tests that change sample rows or shared statics undo that
 * in finally blocks, so later tests see the original data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	public class DialogTests
	{
		/// <summary>The texts of a grid's rows, cell by cell.</summary>
		private static string[][] Rows(Form oForm, string sGrid)
		{
			// The placeholder row a grid shows for adding is skipped. Convert.ToString turns a
			// null cell into an empty string, so the rows compare as plain text.
			return SampleDatabase.Get<DataGridView>(oForm, sGrid).Rows.Cast<DataGridViewRow>().Where(oRow => !oRow.IsNewRow)
				.Select(oRow => oRow.Cells.Cast<DataGridViewCell>().Select(oCell => Convert.ToString(oCell.Value)).ToArray()).ToArray();
		}

		[Fact]
		public void AboutShowsTheProductAndCopyright()
		{
			using (frmMainSS24 oMain = SampleDatabase.ShowActivitiesByEngineer())
			{
				string sApplication = null, sCopyright = null;
				Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oMain, "mnuHelpAboutQuaroTro_Click"), oAbout =>
				{
					sApplication = SampleDatabase.Get<Label>(oAbout, "lblApplication").Text;
					sCopyright = SampleDatabase.Get<Label>(oAbout, "lblCopyRight").Text;
					SampleDatabase.Call(oAbout, "btnOK_Click");
				}));
				Assert.Equal(General.GetI18NText("LBL00119"), sApplication);
				Assert.Equal(General.GetI18NText("LBL00060"), sCopyright);
				// Guards against both sides being the bare code, which would let the first
				// assertion pass without any text being found.
				Assert.NotEqual("LBL00119", sApplication);
			}
		}

		[Fact]
		public void OvertimeShowsEachEngineersWorkedHoursOfTheWeek()
		{
			using (frmMainSS24 oMain = SampleDatabase.ShowActivitiesByEngineer())
			{
				// E001 works SO0001's two activities of an hour each; CAL1 gives 540 available minutes a day. The week box
				// stops at 52, so in the 53rd week of a year the work moves a week on. Week and year are those of the work's Thursday.
				DateTime dtWork = (DateTime)General.ExecuteQueryForDataTable("SELECT min(pstm) FROM tssoc206 WHERE emno = 'E001'").Rows[0][0];
				// The expression (DayOfWeek + 6) % 7 counts Monday as 0, so this goes back to
				// Monday and then three days on. For example, a Sunday gives (0 + 6) % 7 = 6 and 3
				// - 6 = -3, which is the Thursday before it.
				DateTime dtThursday = dtWork.AddDays(3 - ((int)dtWork.DayOfWeek + 6) % 7);
				// The week is the Thursday's day of year counted in blocks of seven. Day 365 gives
				// 364 / 7 + 1 = 53, so everything shifts seven days; day 364 gives 52 and no
				// shift.
				int iShift = (dtThursday.DayOfYear - 1) / 7 + 1 == 53 ? 7 : 0;
				dtThursday = dtThursday.AddDays(iShift);
				string[][] arrRows = null;
				// The work moves in the database by the same shift, which is zero days in most
				// weeks, and is moved back in finally.
				General.ExecuteNonQuery("UPDATE tssoc206 SET pstm = pstm + ? * interval '1 day', pftm = pftm + ? * interval '1 day' WHERE emno = 'E001'", iShift, iShift);
				try
				{
					// Two dialogs open in turn: the overtime form, and then the hours grid that
					// its Show button opens, which is read by the second callback.
					Assert.Equal(2, Dialogs.Answer(() => SampleDatabase.Call(oMain, "mnuOptionsOvertimeInfo_Click"), oOvertime =>
					{
						SampleDatabase.Get<NumericUpDown>(oOvertime, "numericUpDownYear").Value = dtThursday.Year;
						// The same week formula as above, so the dialog asks for exactly the week
						// of the work.
						SampleDatabase.Get<NumericUpDown>(oOvertime, "numericUpDownWeek").Value = (dtThursday.DayOfYear - 1) / 7 + 1;
						SampleDatabase.Call(oOvertime, "btnCalculate_Click");
						SampleDatabase.Call(oOvertime, "btnShow_Click");
					}, oSpent => arrRows = Rows(oSpent, "dbGrdOvertime")));
				}
				finally
				{
					General.ExecuteNonQuery("UPDATE tssoc206 SET pstm = pstm - ? * interval '1 day', pftm = pftm - ? * interval '1 day' WHERE emno = 'E001'", iShift, iShift);
				}
				// There is one row per loaded employee, whether or not that employee has work in
				// the week.
				Assert.Equal(DBInteractions.tblEmployees.Rows.Count, arrRows.Length);
				string[] arrE001 = arrRows.Single(arrRow => arrRow[0] == "[E001] - Anna Berg");
				// Only the sum of the second and third columns is checked: the two one-hour
				// activities.
				Assert.Equal(2.0, double.Parse(arrE001[1]) + double.Parse(arrE001[2]));
				// The available minutes of the week are 540 a day over five weekdays, which is
				// 2700, formatted with two decimals the way the dialog formats them.
				Assert.Equal((540.0 * 5).ToString("F02"), arrE001[3]);
			}
		}

		[Fact]
		public void CustomTimescaleHelpListsTheFormatCodes()
		{
			// This form is opened without a main window, so the test connects to the database
			// itself.
			SampleDatabase.Connect();
			using (frmCustomTimescale oForm = new frmCustomTimescale())
			{
				oForm.Show();
				string[] arrCodes = null;
				Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oForm, "btnHelp_Click"), oHelp =>
				{
					// The help box must open owned by the form it was asked from.
					Assert.Same(oForm, oHelp.Owner);
					// Blank lines only separate groups. Each entry is a code, a tab and its
					// explanation, and only the codes are compared.
					arrCodes = SampleDatabase.Get<ListBox>(oHelp, "lstBoxCustomFormats").Items.Cast<string>().Where(sItem => sItem.Length > 0).Select(sItem => sItem.Split('\t')[0]).ToArray();
				}));
				Assert.Equal(new[] { "t", "d", "g", "dd", "ddd", "dddd", "WW", "WWW", "MM", "MMM", "MMMM", "QQ", "QQQ", "yyyy" }, arrCodes);
			}
		}

		[Fact]
		public void EachHelpEntryFindsItsPageBesideTheProgram()
		{
			string sApplicationPath = General.ApplicationPath;
			using (frmMainSS24 oMain = SampleDatabase.ShowActivitiesByEngineer())
			using (frmTabUserSettings oSettings = new frmTabUserSettings())
			{
				// Points the program at the test assembly's folder, from which the expected page
				// paths are built; the old path is restored in finally.
				General.ApplicationPath = Path.GetDirectoryName(typeof(General).Assembly.Location);
				Action[] arrHelp = { () => SampleDatabase.Call(oMain, "tbBtnHelp_Click"), () => SampleDatabase.Call(oMain, "mnuHelpHelp_Click"), () => SampleDatabase.Call(oSettings, "btnHelp_Click") };
				string[] arrPages = { "bss/onlinemanual/toolbar.htm", "bss/welcome/introduction.htm", "bss/onlinemanual/user_settings.htm" };
				try
				{
					for (int i = 0; i < arrHelp.Length; i++)
					{
						// The box has no program to open a page, so Help names the page it found in its message.
						string sMessage = null;
						Assert.Equal(1, Dialogs.Answer(arrHelp[i], oMessage => sMessage = SampleDatabase.Get<string>(oMessage, "msgbox_text")));
						// The %1 in LBL00334 is replaced by the full page path, so the message
						// shows which file each help entry chose.
						Assert.Equal(General.GetI18NText("LBL00334").Replace("%1", Path.Combine(General.ApplicationPath, arrPages[i])), sMessage);
					}
				}
				finally
				{
					General.ApplicationPath = sApplicationPath;
				}
			}
		}

		[Fact]
		public void CapacityCountsEngineersWithoutOwnCalendarOnTheirCentresCalendar()
		{
			using (frmMainSS24 oMain = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				// A view without engineer rows on the chart.
				SampleDatabase.Call(oMain, "mnuViewServiceOrdersByConfiguration_Click");
				string[][] arrRows = null;
				Assert.Equal(2, Dialogs.Answer(() => SampleDatabase.Call(oMain, "mnuOptionsCapacityCalculator_Click"), oCalculator =>
				{
					SampleDatabase.Get<DateTimePicker>(oCalculator, "dtPickerFrom").Value = DateTime.Today.AddDays(7);
					SampleDatabase.Get<NumericUpDown>(oCalculator, "numWeeks").Value = 1;
					// Two dialogs open: the calculator, and then the weekly analysis that its
					// Calculate button opens, which the second callback reads.
					SampleDatabase.Call(oCalculator, "btnCalculate_Click");
				}, oAnalysis => arrRows = Rows(oAnalysis, "dbGrdWeeklyAnalysis")));
				// The centres' calendar CAL1 works 08:00-17:00 on the five weekdays of next week.
				foreach (DataRow drEngineer in General.ExecuteQueryForDataTable("SELECT emno, dsca FROM tsmdm140 WHERE coalesce(ccal, '') = ''").Rows)
					Assert.Contains(new[] { "[" + drEngineer["emno"] + "] - " + drEngineer["dsca"], "WORK", "45.00" }, arrRows);
			}
		}

		[Fact]
		public void OrderProgressShowsThreeQuartersDoneAsSeventyFivePercent()
		{
			using (frmMainSS24 oMain = SampleDatabase.ShowActivitiesByEngineer())
			{
				// SO0001's activity 10 is planned for an hour; 45 minutes of it are done.
				General.ExecuteNonQuery("UPDATE tssoc210 SET astm = pstm, aftm = pstm + interval '45 minutes' WHERE orno = 'SO0001' AND acln = 10");
				// The progress dialog takes the order and activity from the last click, so a click
				// on that bar is faked.
				UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESERVATION", Param1 = "SO0001", Param2 = "10" };
				int iPlanned = -1, iActual = -1;
				try
				{
					Assert.Equal(1, Dialogs.Answer(() => SampleDatabase.Call(oMain, "mnuAssignedOrderOrderProgress_Click"), oProgress =>
					{
						SampleDatabase.Get<ComboBox>(oProgress, "cmbActivity").SelectedItem = "10";
						SampleDatabase.Call(oProgress, "btnShowProgress_Click");
						iPlanned = SampleDatabase.Get<ProgressBar>(oProgress, "pbPlanned").Value;
						iActual = SampleDatabase.Get<ProgressBar>(oProgress, "pbActual").Value;
					}));
					Assert.Equal(100, iPlanned);
					Assert.Equal(75, iActual);
				}
				finally
				{
					General.ExecuteNonQuery("UPDATE tssoc210 SET astm = NULL, aftm = NULL WHERE orno = 'SO0001' AND acln = 10");
				}
			}
		}

		[Fact]
		public void AFilterMadeInTheDialogIsSavedWithItsConditionsAndApplied()
		{
			SampleDatabase.Connect();
			// The filter dialog works on the unassigned pane, so the view, the pane's table and
			// binding source, and the filterable columns are all set by hand. ReloadFilters then
			// loads the saved filters for that view.
			General.SS24CurrentView = SS24_UserView.ORDERSBYENGINEER;
			DataTable tblPane = new DataTable();
			tblPane.Columns.Add("orno", typeof(string));
			tblPane.Columns.Add("osta", typeof(int));
			tblPane.Columns.Add("cwoc", typeof(string));
			// O1 meets both conditions, O2 only the status and O3 only the centre. The apostrophe
			// in C'1 exercises the quoting of the saved value.
			tblPane.Rows.Add("O1", 10, "C'1");
			tblPane.Rows.Add("O2", 10, "C2");
			tblPane.Rows.Add("O3", 5, "C'1");
			DBInteractions.tblUnassignedPaneData = tblPane;
			DBInteractions.bsUnassingnedPane = new BindingSource { DataSource = tblPane };
			UIModel.UnassignedFilterColumns = UIModel.InitOrderListInfo().Skip(2).ToArray();
			DBInteractions.ReloadFilters(General.SS24CurrentView);
			// A name built from the tick count keeps this run's filter apart from others, and the
			// filter is found again by that name.
			string sName = "DLG" + DateTime.Now.Ticks % 100000;

			using (frmFilters oForm = new frmFilters())
			{
				oForm.Initialize(1);
				// Both conditions must hold: one row has both, each of the others one.
				foreach (string[] arrCondition in new[] { new[] { "osta", "10" }, new[] { "cwoc", "C'1" } })
				{
					// The field is chosen by the column's index among the filterable columns, and
					// operator index 0 is used for both conditions.
					SampleDatabase.Get<ComboBox>(oForm, "cbField").SelectedIndex = Array.FindIndex(UIModel.UnassignedFilterColumns, oColumn => oColumn.columnID == arrCondition[0]);
					SampleDatabase.Get<ComboBox>(oForm, "cbOperator").SelectedIndex = 0;
					SampleDatabase.Get<TextBox>(oForm, "txtValue").Text = arrCondition[1];
					SampleDatabase.Call(oForm, "btnAdd_Click");
				}
				SampleDatabase.Get<ComboBox>(oForm, "cbFilter").Text = sName;
				SampleDatabase.Call(oForm, "btnOK_Click");
				Assert.Equal(DialogResult.OK, oForm.DialogResult);
			}
			// Reloading reads the filter back from the database, so the checks below cover what
			// was saved, not what the dialog held in memory.
			DBInteractions.ReloadFilters(General.SS24CurrentView);
			DataRow oFilter = DBInteractions.tblFilters.Select().Single(oRow => oRow["fltr"].ToString().Trim() == sName);
			string sCflt = oFilter["cflt"].ToString();
			try
			{
				DataTable tblConditions = DBInteractions.LoadFilterConditions(sCflt);
				Assert.Equal(new[] { "10", "C'1" }, tblConditions.Rows.Cast<DataRow>().Select(oRow => oRow["valu"].ToString().Trim()).OrderBy(sValue => sValue));
				// Applying the saved filter to the pane's binding source must leave only O1
				// visible.
				Assert.True(DataGridHelper.ApplyFilter(sCflt));
				Assert.Equal(new[] { "O1" }, DBInteractions.bsUnassingnedPane.Cast<DataRowView>().Select(oRow => oRow["orno"].ToString()).ToArray());
			}
			finally
			{
				// Deletes the filter and its conditions whether or not the assertions passed.
				DBInteractions.DeleteFilterAndConditions(sCflt);
			}
		}
	}
}
