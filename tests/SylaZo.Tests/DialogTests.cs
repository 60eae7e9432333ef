using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	public class DialogTests
	{
		[Fact]
		public void AFilterMadeInTheDialogIsSavedWithItsConditionsAndApplied()
		{
			SampleDatabase.Connect();
			General.SS24CurrentView = SS24_UserView.ORDERSBYENGINEER;
			DataTable tblPane = new DataTable();
			tblPane.Columns.Add("orno", typeof(string));
			tblPane.Rows.Add("O1");
			tblPane.Rows.Add("O2");
			DBInteractions.tblUnassignedPaneData = tblPane;
			DBInteractions.bsUnassingnedPane = new BindingSource { DataSource = tblPane };
			UIModel.UnassignedFilterColumns = UIModel.InitOrderListInfo().Skip(2).ToArray();
			DBInteractions.ReloadFilters(General.SS24CurrentView);
			string sName = "DLG" + DateTime.Now.Ticks % 100000;

			using (frmFilters oForm = new frmFilters())
			{
				oForm.Initialize(1);
				SampleDatabase.Get<ComboBox>(oForm, "cbField").SelectedIndex = Array.FindIndex(UIModel.UnassignedFilterColumns, oColumn => oColumn.columnID == "orno");
				SampleDatabase.Get<ComboBox>(oForm, "cbOperator").SelectedIndex = 0;
				SampleDatabase.Get<TextBox>(oForm, "txtValue").Text = "O2";
				SampleDatabase.Call(oForm, "btnAdd_Click");
				SampleDatabase.Get<ComboBox>(oForm, "cbFilter").Text = sName;
				SampleDatabase.Call(oForm, "btnOK_Click");
				Assert.Equal(DialogResult.OK, oForm.DialogResult);
			}
			DBInteractions.ReloadFilters(General.SS24CurrentView);
			DataRow oFilter = DBInteractions.tblFilters.Select().Single(oRow => oRow["fltr"].ToString().Trim() == sName);
			string sCflt = oFilter["cflt"].ToString();
			try
			{
				DataTable tblConditions = DBInteractions.LoadFilterConditions(sCflt);
				Assert.Equal(1, tblConditions.Rows.Count);
				Assert.Equal("O2", tblConditions.Rows[0]["valu"].ToString().Trim());
				Assert.True(DataGridHelper.ApplyFilter(sCflt));
				Assert.Equal(new[] { "O2" }, DBInteractions.bsUnassingnedPane.Cast<DataRowView>().Select(oRow => oRow["orno"].ToString()).ToArray());
			}
			finally
			{
				DBInteractions.DeleteFilterAndConditions(sCflt);
			}
		}
	}
}
