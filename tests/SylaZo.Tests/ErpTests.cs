using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>
	/// ERP jobs through UIInteractions' own chains on the activities-by-engineer chart. Each test works on a copy
	/// ("T" + order) of a sample order that has a bar, removed afterwards.
	/// </summary>
	public class ErpTests : IDisposable
	{
		readonly frmMainSS24 oForm;
		readonly string sORNO, sACLN, sASLN;

		public ErpTests()
		{
			oForm = SampleDatabase.ShowActivitiesByEngineer();
			SimpleActivity oSample = oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().First(a => a["asta"].ToString() == "10" && !a["orno"].ToString().StartsWith("T"));
			sORNO = "T" + oSample["orno"].ToString().Trim();
			sACLN = oSample["acln"].ToString();
			sASLN = oSample["asln"].ToString();
			RemoveCopy();
			foreach (string sTable in new[] { "tssoc200", "tssoc210", "tssoc206" })
				General.ExecuteNonQuery("CREATE TEMP TABLE tcopy AS SELECT * FROM " + sTable + " WHERE orno = '" + oSample["orno"].ToString().Trim() + "'; UPDATE tcopy SET orno = '" + sORNO + "'; INSERT INTO " + sTable + " SELECT * FROM tcopy; DROP TABLE tcopy");
			SampleDatabase.ShowChart();
		}

		void RemoveCopy()
		{
			foreach (string sTable in new[] { "tssoc206", "tssoc210", "tssoc200", "tssoc206_audit", "tssoc210_audit", "tssoc200_audit" })
				General.ExecuteNonQuery("DELETE FROM " + sTable + " WHERE orno = '" + sORNO + "'");
		}

		public void Dispose()
		{
			RemoveCopy();
			oForm.Dispose();
		}

		SimpleActivity Bar()
		{
			return GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, sORNO, sACLN, sASLN);
		}

		DataRow Activity()
		{
			return General.ExecuteQueryForDataTable("SELECT * FROM tssoc210 WHERE orno = '" + sORNO + "' AND acln = " + sACLN).Rows[0];
		}

		Hashtable ErpActivity()
		{
			Hashtable htActivity;
			string sCode;
			General.ERPInteractor.GetFullActivityData(sORNO, sACLN, sASLN, out htActivity, out sCode);
			return htActivity;
		}

		[Fact]
		public void ReleaseWritesTheReleasedStatusTheErpAnswersToDatabaseAndBar()
		{
			UIInteractions.ProcessReleaseAction("SC_RESERVATION", sORNO, sACLN, sASLN);

			Assert.Equal("15", ErpActivity()["asta"]);
			Assert.Equal("15", Activity()["asta"].ToString());
			Assert.Equal("15", Bar()["asta"].ToString());
		}

		[Fact]
		public void UnassignRemovesTheAssignmentAndMovesTheActivityOffTheChart()
		{
			UIInteractions.ProcessUnassignAction(sORNO, sACLN, sASLN);

			Assert.Empty(General.ExecuteQueryForDataTable("SELECT asln FROM tssoc206 WHERE orno = '" + sORNO + "' AND acln = " + sACLN + " AND asln = " + sASLN).Rows);
			Assert.Equal(ErpActivity()["asta"], Activity()["asta"].ToString());
			Assert.Null(Bar());
		}

		[Fact]
		public void AppointmentIsSetAndRemovedInDatabaseAndOnTheBar()
		{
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
			string sBefore = string.Join("|", Activity().ItemArray);

			Assert.Equal(1, Dialogs.Answer(() => UIInteractions.ProcessUnassignAction(sORNO, sACLN, sASLN)));
			Assert.Equal(sBefore, string.Join("|", Activity().ItemArray));
			Assert.Single(General.ExecuteQueryForDataTable("SELECT asln FROM tssoc206 WHERE orno = '" + sORNO + "' AND acln = " + sACLN + " AND asln = " + sASLN).Rows);
		}

		[Fact]
		public void AssistantPlansTheActivityAndTheProgramShowsTheEngineerItNamed()
		{
			General.DSN = "SylaZo";
			DBInteractions.tblUserSettings.Rows[0]["ssapath"] = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ErpTests).Assembly.Location), "../../../../../stubs/bin/Debug/net48"));
			DBInteractions.tblUserSettings.Rows[0]["ssaEngineMachine"] = "";
			UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESERVATION", Param1 = sORNO, Param2 = sACLN, Param3 = sASLN };

			UIInteractions.PerformAssistantAction(SSAOperations.FindBestEngineerActivity);

			string[] arrAnswer = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "SSAAPI", "updates.txt"))[0].Split(';');
			DataRow drAssignment = General.ExecuteQueryForDataTable("SELECT emno, asln FROM tssoc206 WHERE orno = '" + sORNO + "' AND acln = " + sACLN).Rows.Cast<DataRow>().Single();
			Assert.Equal(arrAnswer[4], drAssignment["emno"].ToString().Trim());
			Assert.Equal(arrAnswer[4], GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, sORNO, sACLN, drAssignment["asln"].ToString())["emno"].ToString().Trim());
		}

		[Fact]
		public void CalendarCopyThroughTheSynchronizerGivesTheEngineerTheCentresLinesAndEndsCompleted()
		{
			string sEMNO = General.ExecuteQueryForDataTable("SELECT MIN(emno) FROM tsmdm140 WHERE coalesce(ccal, '') = ''").Rows[0][0].ToString();
			UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESOURCE", Param1 = sEMNO };
			try
			{
				S3Interactions.PerformRemoteSyncForCalendar();
				for (int i = 0; i < 50 && oForm.timerCheckSyncStatus.Enabled; i++)
				{
					System.Threading.Thread.Sleep(100);
					S3Interactions.CheckRemoteJobStatus();
				}
				Assert.Equal("Synchronization Completed", oForm.lblStatusS3SyncMessages.Text);
				string sLines = "SELECT ract, ustm, uftm, avlb FROM tcccp030 WHERE ccal = '{0}' ORDER BY ustm, ract";
				string sCentre = General.ExecuteQueryForDataTable("SELECT s.ccal FROM tsmdm100 s, tsmdm140 e WHERE s.cwoc = e.cwoc AND e.emno = '" + sEMNO + "'").Rows[0][0].ToString();
				Assert.Equal(General.ExecuteQueryForDataTable(string.Format(sLines, sCentre)).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)),
					General.ExecuteQueryForDataTable(string.Format(sLines, sEMNO)).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
			}
			finally
			{
				General.ExecuteNonQuery("DELETE FROM tcccp030 WHERE ccal = '" + sEMNO + "'");
				General.ExecuteNonQuery("UPDATE tsmdm140 SET ccal = '' WHERE emno = '" + sEMNO + "'");
			}
		}
	}
}
