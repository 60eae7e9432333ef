using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	// Runs the program's data access on the PostgreSQL stand-in (DSN SylaZo, started by stubs/sqlserver/start.sh).
	public class DatabaseTests
	{
		public DatabaseTests()
		{
			General.Platform = SS24_PLATFORM.SqlServer;
			General.ConnectionString = General.BuildConnectionString(SS24_PLATFORM.SqlServer, "SylaZo", "sylazo", "sylazo", "127.0.0.1");
			General.CurrentUser = "PLANNER";
			DBInteractions.FillUserSettings("PLANNER");
		}

		static string[] Orders(DataTable tblRows)
		{
			return tblRows.Rows.Cast<DataRow>().Select(drRow => drRow["orno"].ToString()).Distinct().OrderBy(s => s).ToArray();
		}

		[Fact]
		public void UnassignedOrdersAndActivitiesHonourTheServiceCentreAndAreaSelection()
		{
			DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
			DateTime dtStart = DateTime.Today.AddDays(-7), dtEnd = DateTime.Today.AddDays(14);
			drSettings["scse"] = "^C100";
			Assert.Equal(new[] { "SO0005", "SO0006", "SO0010" }, Orders(DBInteractions.LoadServiceOrders(30, dtStart, dtEnd)));
			drSettings["sase"] = "^A20";
			Assert.Equal(new[] { "SO0006" }, Orders(DBInteractions.LoadServiceOrders(30, dtStart, dtEnd)));
			Assert.Equal(new[] { "SO0006" }, Orders(DBInteractions.LoadServiceActivities(30, dtStart, dtEnd, "")));
			drSettings["scse"] = "^C200";
			drSettings["sase"] = "";
			Assert.Equal(new[] { "SO0007" }, Orders(DBInteractions.LoadServiceActivities(30, dtStart, dtEnd, "")));
			Assert.Empty(DBInteractions.LoadServiceOrdersOutsidePlanningHorizon(30, dtStart, dtEnd).Rows);
			drSettings["scse"] = "^C100";
			Assert.Equal(new[] { "SO0010" }, Orders(DBInteractions.LoadServiceActivitiesOutsidePlanningHorizon(30, dtStart, DateTime.Today.AddDays(2))));
		}

		[Fact]
		public void ASavedFilterLoadsBackWithItsConditions()
		{
			int iView = General.GetViewTypeForFilters(SS24_UserView.ACTIVITIESBYORDER);
			using (DataGridView dgvConditions = new DataGridView { AllowUserToAddRows = false })
			{
				dgvConditions.Columns.Add("attr", "attr");
				dgvConditions.Columns.Add("cond", "cond");
				dgvConditions.Columns.Add("valu", "valu");
				dgvConditions.Rows.Add("Order", "=", "SO0005");
				dgvConditions.Rows.Add("Area", "<>", "A'30");
				for (int i = 0; i < 2; i++)
				{
					dgvConditions.Rows[i].Cells["attr"].Tag = (i + 3).ToString();
					dgvConditions.Rows[i].Cells["cond"].Tag = i.ToString();
				}
				string sCFLT = "";
				Assert.True(DBInteractions.SaveFilterAndConditions("PLANNER", iView, "Mine", ref sCFLT, dgvConditions.Rows));
				string sFirst = sCFLT;
				dgvConditions.Rows.RemoveAt(0);
				Assert.True(DBInteractions.SaveFilterAndConditions("PLANNER", iView, "Mine", ref sCFLT, dgvConditions.Rows));
				Assert.NotEqual(sFirst, sCFLT);
				DBInteractions.ReloadFilters(SS24_UserView.ACTIVITIESBYENGINEER);
				Assert.Equal("Mine", DBInteractions.tblFilters.Select("cflt = " + sCFLT)[0]["fltr"].ToString());
				Assert.Empty(DBInteractions.tblFilters.Select("cflt = " + sFirst));
				DataRow drCondition = DBInteractions.LoadFilterConditions(sCFLT).Rows.Cast<DataRow>().Single();
				Assert.Equal("4|1|A'30", drCondition["cfld"] + "|" + drCondition["oper"] + "|" + drCondition["valu"]);
				Assert.True(DBInteractions.DeleteFilterAndConditions(sCFLT));
				Assert.Empty(DBInteractions.LoadFilterConditions(sCFLT).Rows);
			}
		}

		[Fact]
		public void ChangedSettingsAreSavedAndReadBack()
		{
			DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
			int iEnd = (int)drSettings["rlen"];
			bool bFlash = (bool)drSettings["flyn"];
			drSettings["rlen"] = iEnd + 1;
			drSettings["flyn"] = !bFlash;
			drSettings["skse"] = "^ELEC";
			DBInteractions.SaveUserSettings();
			DBInteractions.FillUserSettings("PLANNER");
			drSettings = DBInteractions.tblUserSettings.Rows[0];
			Assert.Equal(iEnd + 1, drSettings["rlen"]);
			Assert.Equal(!bFlash, drSettings["flyn"]);
			Assert.Equal("^ELEC", drSettings["skse"]);
			drSettings["rlen"] = iEnd;
			drSettings["flyn"] = bFlash;
			drSettings["skse"] = "";
			DBInteractions.SaveUserSettings();
			Assert.Equal(iEnd, DBInteractions.tblUserSettings.Rows[0]["rlen"]);
		}

		[Fact]
		public void SettingPasswordsAreEncryptedOnFirstReadAndComeBackDecrypted()
		{
			Assert.Equal("planner", DBInteractions.GetUserSettingIDs().Select("seco = 'PLANNER'")[0]["spwd"]);
			DataRow drStored = General.ExecuteQueryForDataTable("SELECT spwd, ispe FROM tsbss001 WHERE seco = ?", "PLANNER").Rows[0];
			Assert.True((bool)drStored["ispe"]);
			Assert.NotEqual("planner", drStored["spwd"]);
		}

		[Fact]
		public void TheIfElseBatchForEngineersFromTheErpInsertsThenUpdates()
		{
			Hashtable htEngineers = new Hashtable();
			htEngineers["1"] = new Hashtable { { "asln", "7" }, { "acln", "20" }, { "emno", "E003" } };
			Assert.Equal(1, DBInteractions.ExecuteSQLs(DBInteractions.GetUpdateEngineersStatement("SO0007", htEngineers)));
			((Hashtable)htEngineers["1"])["emno"] = "E004";
			Assert.Equal(1, DBInteractions.ExecuteSQLs(DBInteractions.GetUpdateEngineersStatement("SO0007", htEngineers)));
			Assert.Equal(new[] { "E004" }, DBInteractions.GetOrderEngineers("SO0007").Rows.Cast<DataRow>().Select(dr => dr["emno"].ToString()).ToArray());
			Assert.True(DBInteractions.ExecuteSQLs(DBInteractions.GetUpdateAssignmentsStatement("SO0007", new Hashtable())) >= 0);
			Assert.Empty(DBInteractions.GetOrderEngineers("SO0007").Rows);
		}
	}
}
