/*
 * Runs the data-access queries against the sample database and checks several behaviours. The
 * selections in the first user-settings row must narrow what comes back. A new settings id's
 * password must be stored encrypted yet read back plain. The engineer and assignment batches must
 * insert, update and delete. xUnit makes a new instance for every test, so the constructor
 * connects before each one. The tests change the shared settings row in place and set every field
 * they rely on before querying.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Xunit;

namespace SylaZo.Tests
{
	// Runs the program's data access on the PostgreSQL stand-in (DSN SylaZo, started by stubs/sqlserver/start.sh).
	public class DatabaseTests
	{
		public DatabaseTests()
		{
			SampleDatabase.Connect();
		}

		/// <summary>
		/// Gives the distinct order numbers sorted, so results compare as sets whatever the row
		/// order or the number of activities per order.
		/// </summary>
		static string[] Orders(DataTable tblRows)
		{
			return tblRows.Rows.Cast<DataRow>().Select(drRow => drRow["orno"].ToString()).Distinct().OrderBy(s => s).ToArray();
		}

		[Fact]
		public void UnassignedOrdersAndActivitiesHonourTheServiceCentreAndAreaSelection()
		{
			// An empty selection leaves that field unrestricted here, so each step sets every
			// selection field it does not test to an empty string.
			DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
			DateTime dtStart = DateTime.Today.AddDays(-7), dtEnd = DateTime.Today.AddDays(14);
			string[] sC100 = { "SO0001", "SO0002", "SO0005", "SO0006", "SO0010" }, sC200 = { "SO0003", "SO0004", "SO0007", "SO0008" };
			drSettings["stse"] = "";
			drSettings["scse"] = "^C100";
			drSettings["sase"] = "";
			string[] sOrders = Orders(DBInteractions.LoadServiceOrders(30, dtStart, dtEnd));
			Assert.NotEmpty(sOrders);
			// Except must be empty: every order returned is a C100 order, though not every C100
			// order need appear.
			Assert.Empty(sOrders.Except(sC100));
			Assert.NotEmpty(Orders(DBInteractions.LoadServiceActivities(30, dtStart, dtEnd, "")).Intersect(sC100));
			Assert.Empty(Orders(DBInteractions.LoadServiceActivities(30, dtStart, dtEnd, "")).Except(sC100));
			// Adding area A20 narrows C100 to the two orders that lie in that area.
			drSettings["sase"] = "^A20";
			Assert.Empty(Orders(DBInteractions.LoadServiceOrders(30, dtStart, dtEnd)).Except(new[] { "SO0002", "SO0006" }));
			Assert.Empty(Orders(DBInteractions.LoadServiceActivities(30, dtStart, dtEnd, "")).Except(new[] { "SO0002", "SO0006" }));
			drSettings["scse"] = "^C200";
			drSettings["sase"] = "";
			Assert.Empty(Orders(DBInteractions.LoadServiceActivities(30, dtStart, dtEnd, "")).Except(sC200));
			Assert.Empty(Orders(DBInteractions.LoadServiceOrdersOutsidePlanningHorizon(30, dtStart, dtEnd)).Except(sC200));
			drSettings["scse"] = "^C100";
			// With the horizon ending two days from today, SO0010 is the only C100 order whose
			// activities may fall outside it.
			Assert.Empty(Orders(DBInteractions.LoadServiceActivitiesOutsidePlanningHorizon(30, dtStart, DateTime.Today.AddDays(2))).Except(new[] { "SO0010" }));
		}

		[Fact]
		public void EngineersHonourTheSkillSelectionIncludingNoSkill()
		{
			DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
			// Clears the other engineer selections so that only the skill selection filters the
			// list.
			drSettings["scse"] = drSettings["sase"] = drSettings["avse"] = drSettings["eeng"] = "";
			Func<string[]> Engineers = () => DBInteractions.LoadServiceEmployees(DateTime.Today, DateTime.Today.AddDays(7)).Rows.Cast<DataRow>().Select(dr => dr["emno"].ToString()).OrderBy(s => s).ToArray();
			drSettings["skse"] = "^ELEC";
			Assert.Equal(new[] { "E001", "E003", "E004" }, Engineers());
			// The blank field stands for engineers with no skill, so this selection takes those
			// and the MECH engineers together.
			drSettings["skse"] = "^ ^MECH";
			Assert.Equal(new[] { "E001", "E002", "E005" }, Engineers());
		}

		[Fact]
		public void ANewSettingsIdsPasswordIsEncryptedOnFirstReadAndComesBackDecrypted()
		{
			// The password starts as plain text with ispe 0. The first read is expected to encrypt
			// it in the table and set ispe, yet still return plain text. The apostrophe also
			// exercises the quoting of the insert.
			Hashtable htSettings = new Hashtable { { "dsca", "Test" }, { "spwd", "pw'1" }, { "ispe", "0" }, { "vidt", "1" }, { "mclr", "1" }, { "tobe", "" } };
			DBInteractions.GetInsertUserSettingsStatement("DBTEST", htSettings);
			try
			{
				Assert.Equal("pw'1", DBInteractions.GetUserSettingIDs().Select("seco = 'DBTEST'")[0]["spwd"]);
				DataRow drStored = General.ExecuteQueryForDataTable("SELECT spwd, ispe FROM tsbss001 WHERE seco = ?", "DBTEST").Rows[0];
				Assert.True((bool)drStored["ispe"]);
				Assert.NotEqual("pw'1", drStored["spwd"]);
				// A second read must decrypt the stored value again rather than encrypt it a
				// second time.
				Assert.Equal("pw'1", DBInteractions.GetUserSettingIDs().Select("seco = 'DBTEST'")[0]["spwd"]);
			}
			finally
			{
				// Removes the test id from all four settings tables even when an assertion above
				// has failed.
				Assert.Equal(4, DBInteractions.ExecuteSQLs("DELETE FROM tsbss001 WHERE seco = 'DBTEST';\nDELETE FROM tsbss002 WHERE seco = 'DBTEST';\n" +
					"DELETE FROM tsbss003 WHERE seco = 'DBTEST';\nDELETE FROM tsbss004 WHERE seco = 'DBTEST';"));
			}
		}

		[Fact]
		public void TheIfElseBatchForEngineersFromTheErpInsertsThenUpdates()
		{
			Hashtable htEngineers = new Hashtable();
			htEngineers["1"] = new Hashtable { { "asln", "7" }, { "acln", "20" }, { "emno", "E003" } };
			Assert.Equal(1, DBInteractions.ExecuteSQLs(DBInteractions.GetUpdateEngineersStatement("SO0007", htEngineers)));
			((Hashtable)htEngineers["1"])["emno"] = "E004";
			Assert.Equal(1, DBInteractions.ExecuteSQLs(DBInteractions.GetUpdateEngineersStatement("SO0007", htEngineers)));
			Assert.Single(General.ExecuteQueryForDataTable("SELECT emno FROM tssoc206 WHERE orno = ? AND asln = 7 AND emno = 'E004'", "SO0007").Rows);
			// No assignments from the ERP: the order's one assignment is deleted.
			Assert.Equal(1, DBInteractions.ExecuteSQLs(DBInteractions.GetUpdateAssignmentsStatement("SO0007", new Hashtable())));
			Assert.Empty(DBInteractions.GetOrderEngineers("SO0007").Rows);
		}
	}
}
