// Stand-in for the S3 scheduler interactor library (remote synchronizer server), which can't be had.
// Only the members the program calls; written from the program's callers. Works on the planning database
// the ERP stand-in opened: a calendar copy copies the service centre's calendar lines (tcccp030) to the engineer's.
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ERPSchedulerInteractor;

namespace S3SchedulerInteractor
{
	public class S3Interactor
	{
		public enum PROCESSRESULT { PROCESS_OK = 1, PROCESS_ERROR, PRE_TASK_ERROR }

		static long lLastInstance;
		long lLastTask;
		StandInDb oDb;
		readonly Dictionary<long, Task<PROCESSRESULT>> dicTasks = new Dictionary<long, Task<PROCESSRESULT>>();

		public long CurrentInstanceNumber { get; private set; }

		public bool Initialize(int iBackEndVersion, string sCompany, int iProductId, string sDatabase, string sDBServerName, string sS3ServerMachine, bool bDebugMode, ref long lInstanceNo)
		{
			if (StandInDb.LastConnectionString == null)
				return false;
			oDb = new StandInDb(StandInDb.LastConnectionString);
			oDb.Query("SELECT count(*) FROM tcccp030");
			lInstanceNo = CurrentInstanceNumber = ++lLastInstance;
			return true;
		}

		public bool PingInstanceHandler(long lInstanceNo)
		{
			return oDb != null && lInstanceNo == CurrentInstanceNumber;
		}

		/// <summary>Starts the copy as a task; sServiceCentre "" means the engineer's own service centre.</summary>
		public long CopyCalendarOfEmployee(long lLoginID, string sEMNO, string sServiceCentre, int iMode, ref string sErrorMessage)
		{
			if (!PingInstanceHandler(lLoginID))
			{
				sErrorMessage = "Unknown synchronizer instance " + lLoginID + ".";
				return -1;
			}
			dicTasks[++lLastTask] = Task.Run(() => CopyCalendar(sEMNO, sServiceCentre));
			return lLastTask;
		}

		PROCESSRESULT CopyCalendar(string sEMNO, string sServiceCentre)
		{
			DataRow oRow = oDb.Row("SELECT e.ccal AS own, s.ccal AS centre FROM tsmdm140 e LEFT OUTER JOIN tsmdm100 s ON s.cwoc = CASE WHEN ? = '' THEN e.cwoc ELSE ? END WHERE e.emno = ?", sServiceCentre, sServiceCentre, sEMNO);
			if (oRow == null || oRow["centre"].ToString().Trim().Length == 0)
				return PROCESSRESULT.PRE_TASK_ERROR;
			string sCalendar = oRow["own"].ToString().Trim();
			try
			{
				// An engineer on the centre's calendar gets his own, named after him.
				if (sCalendar.Length == 0 || sCalendar == oRow["centre"].ToString().Trim())
				{
					sCalendar = sEMNO.Trim();
					oDb.Execute("UPDATE tsmdm140 SET ccal = ? WHERE emno = ?", sCalendar, sEMNO);
				}
				oDb.Execute("DELETE FROM tcccp030 WHERE ccal = ?", sCalendar);
				oDb.Execute("INSERT INTO tcccp030 (ccal, ract, dsca, ustm, uftm, stdt, endt, avlb) SELECT ?, ract, dsca, ustm, uftm, stdt, endt, avlb FROM tcccp030 WHERE ccal = ?", sCalendar, oRow["centre"].ToString());
				return PROCESSRESULT.PROCESS_OK;
			}
			catch (Exception)
			{
				return PROCESSRESULT.PROCESS_ERROR;
			}
		}

		/// <summary>The task's PROCESSRESULT once it has finished, 0 while it runs.</summary>
		public long IsCopyTaskComplete(long lLoginID, long lTaskID)
		{
			Task<PROCESSRESULT> oTask;
			if (lLoginID != CurrentInstanceNumber || !dicTasks.TryGetValue(lTaskID, out oTask))
				return (long)PROCESSRESULT.PRE_TASK_ERROR;
			if (!oTask.IsCompleted)
				return 0;
			return (long)(oTask.IsFaulted ? PROCESSRESULT.PROCESS_ERROR : oTask.Result);
		}

		public void CloseRemoteRequest(long lLoginID, long lTaskID)
		{
			dicTasks.Remove(lTaskID);
		}

		public void ClearRemoteRequestCollection()
		{
			dicTasks.Clear();
		}
	}
}
