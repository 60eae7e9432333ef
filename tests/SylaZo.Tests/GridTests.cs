/*
 * Tests the helpers behind the unassigned pane. Some tests use a small in-memory table and others
 * use the main window opened on the sample database. BindPane builds a four-column table (orno,
 * osta, cwoc, blyn), installs it as the shared DBInteractions table and binding source, and sets
 * the view to orders by engineer. The filter, click-info and insert/remove tests then act only
 * through that static state, so each of them calls BindPane first. The later tests open the
 * activities-by-engineer window and call its private handlers by name through SampleDatabase.Call.
 * Stored filters and database rows that a test changes are put back in finally blocks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	public class GridTests
	{
		/// <summary>
		/// Each row array must follow the column order and types: orno string, osta int, cwoc
		/// string, blyn bool. Every call replaces the static table and binding source, so no rows
		/// from an earlier test remain. The table is returned so a test can clone or inspect it.
		/// </summary>
		private static DataTable BindPane(params object[][] arRows)
		{
			DataTable tblPane = new DataTable();
			tblPane.Columns.Add("orno", typeof(string));
			tblPane.Columns.Add("osta", typeof(int));
			tblPane.Columns.Add("cwoc", typeof(string));
			tblPane.Columns.Add("blyn", typeof(bool));
			foreach (object[] arRow in arRows)
				tblPane.Rows.Add(arRow);
			// Both members are set because the helpers read data rows from the table but read what
			// is shown from the binding source.
			DBInteractions.tblUnassignedPaneData = tblPane;
			DBInteractions.bsUnassingnedPane = new BindingSource { DataSource = tblPane };
			General.SS24CurrentView = SS24_UserView.ORDERSBYENGINEER;
			return tblPane;
		}

		[Fact]
		public void AResavedFilterKeepsOnlyItsNewConditionsAndUndoShowsAllRows()
		{
			// sCflt is passed by ref, so after each save it holds the filter key that
			// SaveFilterAndConditions wrote back. sFirst keeps the key from the first save.
			string sCflt = "", sFirst;
			// O1 and O2 share osta 10, and O1 and O3 share cwoc C'1, which contains an apostrophe.
			// Only O1 matches both conditions; the single cwoc condition left after the resave
			// matches O1 and O3.
			BindPane(new object[] { "O1", 10, "C'1", false }, new object[] { "O2", 10, "C2", false }, new object[] { "O3", 5, "C'1", false });
			// The attr Tags set below are indices into this array with its first two entries
			// dropped, not into the full list.
			UIModel.UnassignedFilterColumns = UIModel.InitOrderListInfo().Skip(2).ToArray();
			SampleDatabase.Connect();
			// Lists the orno of each row the binding source exposes, so the result reflects any
			// filter in force.
			Func<string[]> Shown = () => DBInteractions.bsUnassingnedPane.Cast<DataRowView>().Select(oRow => oRow["orno"].ToString()).ToArray();

			// The filter dialog's condition grid: field (Tag = filter column index), operator (Tag = index), value.
			DataGridView dgConditions = new DataGridView { AllowUserToAddRows = false };
			dgConditions.Columns.Add("attr", "attr");
			dgConditions.Columns.Add("cond", "cond");
			dgConditions.Columns.Add("valu", "valu");
			foreach (string[] arCondition in new[] { new[] { "osta", "10" }, new[] { "cwoc", "C'1" } })
			{
				int iRow = dgConditions.Rows.Add(arCondition[0], "=", arCondition[1]);
				// The Tag holds the column's index as a string; FindIndex gives -1 if the id is
				// missing from UnassignedFilterColumns.
				dgConditions.Rows[iRow].Cells["attr"].Tag = Array.FindIndex(UIModel.UnassignedFilterColumns, oColumn => oColumn.columnID == arCondition[0]).ToString();
				// The operator index 0 is paired with the "=" text placed in the cell.
				dgConditions.Rows[iRow].Cells["cond"].Tag = "0";
			}
			Assert.True(DBInteractions.SaveFilterAndConditions("GRIDTEST", 1, "Mine", ref sCflt, dgConditions.Rows));
			sFirst = sCflt;
			try
			{
				// Removing the osta row leaves only cwoc = C'1 for the resave under the same name
				// and ID.
				dgConditions.Rows.RemoveAt(0);
				Assert.True(DBInteractions.SaveFilterAndConditions("GRIDTEST", 1, "Mine", ref sCflt, dgConditions.Rows));
				// The key from before the resave is expected to apply no filter any more.
				Assert.False(DataGridHelper.ApplyFilter(sFirst));
				Assert.True(DataGridHelper.ApplyFilter(sCflt));
				// Trace: O1 and O3 have C'1 and are shown, O2 has C2 and is not. If osta = 10 had
				// been kept, O3 (osta 5) would drop out too.
				Assert.Equal(new[] { "O1", "O3" }, Shown());

				Assert.True(DataGridHelper.RemoveFilter());
				// With the filter removed, the binding source again exposes all three rows.
				Assert.Equal(3, DBInteractions.bsUnassingnedPane.Count);
			}
			finally
			{
				// Both keys are deleted because the asserts show they differ and either one may
				// still be stored.
				DBInteractions.DeleteFilterAndConditions(sFirst);
				DBInteractions.DeleteFilterAndConditions(sCflt);
			}
		}

		[Fact]
		public void FillClickInfoGivesTheMenusTheClickedOrdersKeyStatusAndLock()
		{
			BindPane(new object[] { "O1", 10, "C1", false }, new object[] { "O2", 10, "C1", true });

			// The order O1 and the status "10" are expected to come back as Param1 and Param4. The
			// empty second and fourth arguments leave those parameters blank.
			ClickInfo oClickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(new ClickInfo { ClickedOn = "UN_GRIDROW" }, "O1", "", "10", "");
			Assert.Equal("O1", oClickInfo.Param1);
			Assert.Equal("10", oClickInfo.Param4);
			Assert.Equal(SS24ContextMenus.OrderByEngineerUnassignedOrderMenu, oClickInfo.ContextMenuInfo);
			// O1 has blyn false, so its status alone decides, and status 10 is not read-only.
			Assert.False(oClickInfo.bIsClickedObjectReadOnly);
			// A locked order (blyn) is read-only whatever its status.
			Assert.True(DataGridHelper.FillClickInfoFromDataViewGrid(new ClickInfo { ClickedOn = "UN_GRIDROW" }, "O2", "", "10", "").bIsClickedObjectReadOnly);
		}

		[Fact]
		public void InsertAndRemoveKeepGridAndTableInStep()
		{
			DataTable tblPane = BindPane(new object[] { "O1", 10, "C1", false });
			// Clone copies the schema without rows, so rows added here act as database rows
			// without entering the pane table.
			DataTable tblFromDatabase = tblPane.Clone();
			// A real main form is created so that the grid checked below is the one
			// General.ofrmMainSS24 exposes.
			General.ofrmMainSS24 = new frmMainSS24();
			DataGridView dgPane = General.ofrmMainSS24.dbGrdViewUnassinged;
			dgPane.AutoGenerateColumns = true;
			dgPane.BindingContext = new BindingContext();
			dgPane.DataSource = DBInteractions.bsUnassingnedPane;

			// With only the database row given, the row is added: the table goes from 1 row to 2.
			DataGridHelper.InsertRowFromDatabase(tblFromDatabase.Rows.Add("O2", 5, "C2", false));
			Assert.Equal(2, tblPane.Rows.Count);
			Assert.Equal("C2", DataGridHelper.GetGridRowWithPropertyValue("orno", "O2").Cells["cwoc"].Value);

			// With the grid's row given, the row is updated from the database, not added.
			DataGridHelper.InsertRowFromDatabase(DataGridHelper.GetDataRowWithPropertyValue("orno", "O2"), tblFromDatabase.Rows.Add("O2", 10, "C3", false));
			// IsNewRow is excluded because the placeholder row for user entry is not data.
			Assert.Equal(2, dgPane.Rows.Cast<DataGridViewRow>().Count(oRow => !oRow.IsNewRow));
			Assert.Equal("C3", DataGridHelper.GetGridRowWithPropertyValue("orno", "O2").Cells["cwoc"].Value);

			// Removal must clear both the table row and the grid row, as the three asserts check.
			DataGridHelper.RemoveDataGridRow("O2", "");
			Assert.Null(DataGridHelper.GetDataRowWithPropertyValue("orno", "O2"));
			Assert.Null(DataGridHelper.GetGridRowWithPropertyValue("orno", "O2"));
			Assert.Equal(1, dgPane.Rows.Cast<DataGridViewRow>().Count(oRow => !oRow.IsNewRow));
		}

		/// <summary>
		/// Builds an "orno/acln" key per grid row in display order, e.g. "SO0007/20". It needs an
		/// acln column, so it works only in activity views.
		/// </summary>
		static string[] GridRows(DataGridView dgPane)
		{
			return dgPane.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["orno"].Value + "/" + r.Cells["acln"].Value).ToArray();
		}

		[Fact]
		public void SortingByAHeaderKeepsTheSelectedActivitySelected()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				DataGridView dgPane = oForm.dbGrdViewUnassinged;
				// Setting the binding source position selects that activity. If the key is
				// missing, IndexOf gives -1.
				DBInteractions.bsUnassingnedPane.Position = Array.IndexOf(GridRows(dgPane), "SO0007/20");
				// Row index -1 marks a click on the acdu column header; the same event args are
				// used for both clicks.
				DataGridViewCellMouseEventArgs eHeader = new DataGridViewCellMouseEventArgs(dgPane.Columns["acdu"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

				// The first click sorts ascending and the second reverses the sort, so the
				// expected order follows the loop order.
				foreach (SortOrder eOrder in new[] { SortOrder.Ascending, SortOrder.Descending })
				{
					SampleDatabase.Call(oForm, "dbGrdViewUnassinged_ColumnHeaderMouseClick", dgPane, eHeader);
					double[] arrDurations = dgPane.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDouble(r.Cells["acdu"].Value)).ToArray();
					// Durations are compared with a sorted copy of themselves, so only the order
					// is checked, not the values.
					Assert.Equal(eOrder == SortOrder.Ascending ? arrDurations.OrderBy(d => d) : arrDurations.OrderByDescending(d => d), arrDurations);
					Assert.Equal(eOrder, dgPane.SortOrder);
					// Single() also asserts that exactly one row is selected after the sort.
					Assert.Equal("SO0007/20", dgPane.SelectedRows.Cast<DataGridViewRow>().Single().Cells["orno"].Value + "/" + dgPane.SelectedRows[0].Cells["acln"].Value);
				}
			}
		}

		[Fact]
		public void RefreshShowsWhatChangedInTheDatabase()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
				try
				{
					// The row is changed behind the window, so only the refresh handler can bring
					// the value 4 into the grid. The finally block restores 3.
					General.ExecuteNonQuery("UPDATE tssoc210 SET acdu = 4 WHERE orno = 'SO0007' AND acln = 20");
					SampleDatabase.Call(oForm, "mnuActByEngUnassignedRefresh_Click");
					Assert.Equal(4.0, Convert.ToDouble(DataGridHelper.GetGridRowWithPropertyValues("orno", "SO0007", "acln", "20").Cells["acdu"].Value));
				}
				finally
				{
					General.ExecuteNonQuery("UPDATE tssoc210 SET acdu = 3 WHERE orno = 'SO0007' AND acln = 20");
				}
		}

		[Fact]
		public void OutsideThePlanningHorizonTheGridShowsTheOtherActivitiesInWiderColumnsUntilSwitchedBack()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowMainWindow(SS24_UserView.ACTIVITIESBYENGINEER))
			{
				DataGridView dgPane = oForm.dbGrdViewUnassinged;
				// A horizon ending in two days leaves the activities planned later (SO0010) outside.
				DBInteractions.tblUserSettings.Rows[0]["rlen"] = 2;
				// Reopening the view applies the changed horizon length.
				SampleDatabase.Call(oForm, "mnuViewActivitiesByEngineer_Click");
				string[] arrInside = GridRows(dgPane);
				Assert.DoesNotContain("SO0010/10", arrInside);
				// The width before the toggle is kept so the widening by exactly 25 can be
				// checked.
				int iWidth = dgPane.Columns["orno"].Width;
				// The button toggles: this call shows the activities outside the horizon, and the
				// call in finally switches back.
				SampleDatabase.Call(oForm, "tbBtnOutsidePlanningHorizon_Click");
				try
				{
					// Sorted by order (the settings' first sort column), in any order within it.
					Assert.Equal(new[] { "SO0010/10", "SO0010/20" }, GridRows(dgPane).OrderBy(s => s));
					Assert.Equal(iWidth + 25, dgPane.Columns["orno"].Width);
					// The refresh timer is expected to be stopped while activities outside the
					// horizon are shown.
					Assert.False(oForm.timerRefresh.Enabled);
				}
				finally
				{
					SampleDatabase.Call(oForm, "tbBtnOutsidePlanningHorizon_Click");
				}
				// After switching back, the same rows return in the same order at the original
				// column width.
				Assert.Equal(arrInside, GridRows(dgPane));
				Assert.Equal(iWidth, dgPane.Columns["orno"].Width);
			}
		}
	}
}
