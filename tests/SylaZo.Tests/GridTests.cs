using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	public class GridTests
	{
		private static DataTable BindPane(params object[][] arRows)
		{
			DataTable tblPane = new DataTable();
			tblPane.Columns.Add("orno", typeof(string));
			tblPane.Columns.Add("osta", typeof(int));
			tblPane.Columns.Add("cwoc", typeof(string));
			tblPane.Columns.Add("blyn", typeof(bool));
			foreach (object[] arRow in arRows)
				tblPane.Rows.Add(arRow);
			DBInteractions.tblUnassignedPaneData = tblPane;
			DBInteractions.bsUnassingnedPane = new BindingSource { DataSource = tblPane };
			General.SS24CurrentView = SS24_UserView.ORDERSBYENGINEER;
			return tblPane;
		}

		[Fact]
		public void ApplyFilterWithTwoConditionsKeepsExactlyTheMatchingRowsAndUndoBringsThemBack()
		{
			string sCflt = "";
			BindPane(new object[] { "O1", 10, "C1", false }, new object[] { "O2", 10, "C2", false }, new object[] { "O3", 5, "C1", false });
			UIModel.UnassignedListColumns = UIModel.InitOrderListInfo();
			UIModel.UnassignedFilterColumns = UIModel.UnassignedListColumns.Skip(2).ToArray();
			SampleDatabase.Connect();

			// The filter dialog's condition grid: field (Tag = filter column index), operator (Tag = index), value.
			DataGridView dgConditions = new DataGridView { AllowUserToAddRows = false };
			dgConditions.Columns.Add("attr", "attr");
			dgConditions.Columns.Add("cond", "cond");
			dgConditions.Columns.Add("valu", "valu");
			foreach (string[] arCondition in new[] { new[] { "osta", "10" }, new[] { "cwoc", "C1" } })
			{
				int iRow = dgConditions.Rows.Add(arCondition[0], "=", arCondition[1]);
				dgConditions.Rows[iRow].Cells["attr"].Tag = Array.FindIndex(UIModel.UnassignedFilterColumns, oColumn => oColumn.columnID == arCondition[0]).ToString();
				dgConditions.Rows[iRow].Cells["cond"].Tag = "0";
			}
			Assert.True(DBInteractions.SaveFilterAndConditions("GRIDTEST", 1, "O1 only", ref sCflt, dgConditions.Rows));
			try
			{
				Assert.True(DataGridHelper.ApplyFilter(sCflt));
				Assert.Equal(new[] { "O1" }, DBInteractions.bsUnassingnedPane.Cast<DataRowView>().Select(oRow => oRow["orno"].ToString()).ToArray());
				Assert.True(DataGridHelper.RemoveFilter());
				Assert.Equal(3, DBInteractions.bsUnassingnedPane.Count);
			}
			finally
			{
				DBInteractions.DeleteFilterAndConditions(sCflt);
			}
		}

		[Fact]
		public void FillClickInfoGivesTheMenusTheClickedOrdersKeyStatusAndLock()
		{
			BindPane(new object[] { "O1", 10, "C1", false }, new object[] { "O2", 10, "C1", true });

			ClickInfo oClickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(new ClickInfo { ClickedOn = "UN_GRIDROW" }, "O1", "", "10", "");
			Assert.Equal("O1", oClickInfo.Param1);
			Assert.Equal("10", oClickInfo.Param4);
			Assert.Equal(SS24ContextMenus.OrderByEngineerUnassignedOrderMenu, oClickInfo.ContextMenuInfo);
			Assert.False(oClickInfo.bIsClickedObjectReadOnly);
			// A locked order (blyn) is read-only whatever its status.
			Assert.True(DataGridHelper.FillClickInfoFromDataViewGrid(new ClickInfo { ClickedOn = "UN_GRIDROW" }, "O2", "", "10", "").bIsClickedObjectReadOnly);
		}

		[Fact]
		public void InsertAndRemoveKeepGridAndTableInStep()
		{
			DataTable tblPane = BindPane(new object[] { "O1", 10, "C1", false });
			DataTable tblFromDatabase = tblPane.Clone();
			General.ofrmMainSS24 = new frmMainSS24();
			DataGridView dgPane = General.ofrmMainSS24.dbGrdViewUnassinged;
			dgPane.AutoGenerateColumns = true;
			dgPane.BindingContext = new BindingContext();
			dgPane.DataSource = DBInteractions.bsUnassingnedPane;

			DataGridHelper.InsertRowFromDatabase(tblFromDatabase.Rows.Add("O2", 5, "C2", false));
			Assert.Equal(2, tblPane.Rows.Count);
			Assert.Equal("C2", DataGridHelper.GetGridRowWithPropertyValue("orno", "O2").Cells["cwoc"].Value);

			// With the grid's row given, the row is updated from the database, not added.
			DataGridHelper.InsertRowFromDatabase(DataGridHelper.GetDataRowWithPropertyValue("orno", "O2"), tblFromDatabase.Rows.Add("O2", 10, "C3", false));
			Assert.Equal(2, dgPane.Rows.Cast<DataGridViewRow>().Count(oRow => !oRow.IsNewRow));
			Assert.Equal("C3", DataGridHelper.GetGridRowWithPropertyValue("orno", "O2").Cells["cwoc"].Value);

			DataGridHelper.RemoveDataGridRow("O2", "");
			Assert.Null(DataGridHelper.GetDataRowWithPropertyValue("orno", "O2"));
			Assert.Null(DataGridHelper.GetGridRowWithPropertyValue("orno", "O2"));
			Assert.Equal(1, dgPane.Rows.Cast<DataGridViewRow>().Count(oRow => !oRow.IsNewRow));
		}
	}
}
