/*
 * Keeps one shared connection to a remote scheduler service in General.S3Interactor and uses it to
 * start and track calendar copy jobs for employees. InitalizeS3Interactor creates the connection,
 * or pings and rebuilds it, before any request is sent. PerformRemoteSyncForCalendar starts a copy
 * job and stores its task ID in General.htRemoteRequestCollection, then turns on the main form's
 * status timer. CheckRemoteJobStatus asks for the state of the stored IDs, closes finished ones,
 * and stops the timer and updates the status label when all are done or one fails.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

using ILOG.Views.Gantt.Data;

namespace SylaZo
{
    class S3Interactions
    {
        /// <summary>
        /// Product number sent with every Initialize call to identify this client to the service.
        /// </summary>
        private const int BSS_PRODUCTID = 1028;

        /// <summary>
        /// Returns true when a usable interactor is in General.S3Interactor. On a failed ping or a
        /// failed rebuild it sets the field to null, so the next call builds a fresh interactor.
        /// </summary>
        public static bool InitalizeS3Interactor()
        {
            System.String sS3SvrMachineName = "";
            bool bResult;
            long lInstanceNo = -1;


            bResult = true;

            try
            {
                if (General.S3Interactor == null)
                {
                    // An empty name comes back when the INI file is missing, empty or unreadable,
                    // and is passed on to Initialize unchanged.
                    sS3SvrMachineName = GetS3RemoteMachineNameFromINIFile();
                    General.S3Interactor = new S3SchedulerInteractor.S3Interactor();
                    bResult = General.S3Interactor.Initialize((int)General.BackEndVersion, General.Company,
                        BSS_PRODUCTID, General.Database, General.DBServerName, sS3SvrMachineName, General.bIsDebugMode, ref lInstanceNo);
                }
                else
                {
                    try
                    {
                        // A false result means the service no longer knows the stored instance
                        // number, so the old interactor is dropped and a new one is built.
                        bResult = General.S3Interactor.PingInstanceHandler(General.S3Interactor.CurrentInstanceNumber);
                        if (!bResult)  //Instance handle expired!
                        {
                            //Re-initialize S3Interactor here!     
                            sS3SvrMachineName = GetS3RemoteMachineNameFromINIFile();
                            General.S3Interactor = new S3SchedulerInteractor.S3Interactor();
                            bResult = General.S3Interactor.Initialize((int)General.BackEndVersion, General.Company,
                                 BSS_PRODUCTID, General.Database, General.DBServerName, sS3SvrMachineName, General.bIsDebugMode, ref lInstanceNo);
                            if (!bResult)
                            {
                                General.ShowMessageBox("Could not connect to the appropriate instance of Synchronizer.\nPlease contact Service Synchronizer administrator.", MessageBoxIcon.Exclamation);
                                General.S3Interactor = null;
                                return false;
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Nulling the interactor here makes the next call take the fresh-create
                        // branch, not ping again.
                        bResult = false;
                        General.S3Interactor = null;
                        General.WriteToLog("Ping in InitalizeS3Interactor() failed - " + err.Message, SS24_LogType.ERROR);
                    }
                   
                }

            }

            catch (Exception err)
            {
                bResult = false;
                General.WriteToLog("error in InitalizeS3Interactor() - " + err.Message, SS24_LogType.ERROR);
            }

            // Errors caught by the outer handler only log and return false; they leave
            // General.S3Interactor as it was.
            return bResult;
        }

        public static void UnInitialize()
        {
            // Only the ERP5c back end asks the service to drop its pending requests; the local
            // hashtable is left as is.
            if (General.BackEnd == SS24_BACKEND.ERP5c)
            {
                ClearRemoteRequestCollection();
            }
        }


        /// <summary>
        /// The status timer starts only when the dialog returns OK; a cancelled dialog changes
        /// nothing.
        /// </summary>
        public static void PerformSynchronizePlanningData()
        {
            DialogResult result;

            frmRefreshPlanningData ofrmRefreshPlanningData = new frmRefreshPlanningData();
            result = ofrmRefreshPlanningData.ShowDialog();

            if (result == DialogResult.OK)
            {
                General.ofrmMainSS24.timerCheckSyncStatus.Enabled = true;
                General.ofrmMainSS24.lblStatusS3SyncMessages.Text = "Synchronization Busy";
            }
        }

        public static void PerformRemoteSyncForCalendar()
        {
            long lLoginID;
            string sErrorMsg = "";
            long lCopyCalendarTaskID;
            string sEmno = "";
            string sScccn = "";

            try
            {
                // The resource comes from the last chart click (Param1), and its "emno" field is
                // the employee number sent to the service.
                SimpleResource resource = GanttHepler.GetResourceWithID(UIModel.ClickInfo.Param1);
                sEmno = ((BaseResource)resource)["emno"].ToString().Trim();
                sScccn = "";

                // Checks or rebuilds the connection first, because CopyCalendarOfEmployee needs a
                // live instance number.
                if (InitalizeS3Interactor() == false)
                {
                    General.ShowMessageBox("Could not connect to the appropriate instance of Synchronizer.\nPlease contact Service Synchronizer administrator.", MessageBoxIcon.Exclamation);
                    General.WriteToLog("error in HandleRemoteSyncForCalendar. S3Interactor init() failed", SS24_LogType.ERROR);
                    General.S3Interactor = null;
                    return;
                }

                lLoginID = General.S3Interactor.CurrentInstanceNumber;
                // The empty sScccn and the constant 1 are passed through to the service unchanged.
                lCopyCalendarTaskID = General.S3Interactor.CopyCalendarOfEmployee(lLoginID, sEmno, sScccn, 1, ref sErrorMsg);

                General.ofrmMainSS24.lblStatusS3SyncMessages.Text = "Synchronization Busy";

                //Store request ID in hashtable                    
                if (General.htRemoteRequestCollection == null)
                {
                    General.htRemoteRequestCollection = new Hashtable();
                }

                // The task ID is both key and value. A repeated ID makes Hashtable.Add throw,
                // which the catch below turns into a stopped timer and a log entry.
                General.htRemoteRequestCollection.Add(lCopyCalendarTaskID, lCopyCalendarTaskID);
                General.ofrmMainSS24.timerCheckSyncStatus.Enabled = true;
               
            }

            catch (Exception err)
            {
                General.ofrmMainSS24.timerCheckSyncStatus.Enabled = false;
                General.WriteToLog("error in HandleRemoteSyncForCalendar. " + err.Message, SS24_LogType.ERROR);
            }
        }

        /// <summary>
        /// Each call makes at most one change: the first failed ID clears every pending request,
        /// and the first finished ID is closed and removed. IDs still running only keep the "Busy"
        /// label.
        /// </summary>
        public static void CheckRemoteJobStatus()
        {
            try
            {
                long lInstance = General.S3Interactor.CurrentInstanceNumber;
                long lStatus;
                
                foreach (long id in General.htRemoteRequestCollection.Keys)
                {
                    lStatus = General.S3Interactor.IsCopyTaskComplete(lInstance, id);

                    if (lStatus == (int)S3SchedulerInteractor.S3Interactor.PROCESSRESULT.PRE_TASK_ERROR
                        || lStatus == (int)S3SchedulerInteractor.S3Interactor.PROCESSRESULT.PROCESS_ERROR)
                    {
                        PerformActionForRemoteJobError();
                        return;
                    }
                    else if (lStatus == (int)S3SchedulerInteractor.S3Interactor.PROCESSRESULT.PROCESS_OK)
                    {
                        PerformActionForRemoteJobSuccess(lInstance, id);
                        // The loop must end here because the hashtable was just changed, so the
                        // enumerator cannot go on.
                        break;
                    }
                    else
                    {
                        General.ofrmMainSS24.lblStatusS3SyncMessages.Text = "Synchronization Busy";
                    }
                }

                // Example: with one stored ID that reports PROCESS_OK, it is removed above, the
                // count drops from 1 to 0, and the timer stops with "Synchronization Completed".
                if (General.htRemoteRequestCollection.Count == 0)
                {
                    General.ofrmMainSS24.timerCheckSyncStatus.Enabled = false;
                    General.htRemoteRequestCollection.Clear();
                    General.ofrmMainSS24.lblStatusS3SyncMessages.Text = "Synchronization Completed";
                }
            }
            catch (Exception err)
            {
                // Any exception, such as a null interactor, is handled like a failed job, so
                // polling stops and the pending IDs are dropped.
                PerformActionForRemoteJobError();
                General.WriteToLog("CheckRemoteJobStatus Failed - " + err.Message, SS24_LogType.ERROR);
            }
        }

        public static void ClearRemoteRequestCollection()
        {
            try
            {
                if (General.S3Interactor != null)
                {
                    General.S3Interactor.ClearRemoteRequestCollection();
                }
            }
            catch (Exception e)
            {
                General.WriteToLog("error in ClearRemoteRequestCollection. " + e.Message, SS24_LogType.ERROR);
            }
        }
        /// <summary>
        /// Reads "bsssrv.ini" from the process's current directory and keeps only the last line,
        /// trimmed. Example: lines "srvA" and " srvB " give "srvB"; a file with no lines gives "".
        /// </summary>
        private static string GetS3RemoteMachineNameFromINIFile()
        {
            StreamReader oReader;
            string sMachineName = "";
            string sData = "";

            try
            {
                if (!File.Exists("bsssrv.ini"))
                {
                    return "";
                }

                oReader = new StreamReader("bsssrv.ini");

                while ((sData = oReader.ReadLine()) != null)
                {
                    sMachineName = sData.Trim();
                }

                oReader.Close();
                oReader.Dispose();
            }
            catch (Exception err)
            {
                General.WriteToLog("error in GetS3RemoteMachineNameFromINIFile - " + err.Message, SS24_LogType.ERROR);
                sMachineName = "";
            }

            return sMachineName;
        }

        private static void PerformActionForRemoteJobError()
        {
            General.ofrmMainSS24.lblStatusS3SyncMessages.Text = "Synchronization failed";
            General.ofrmMainSS24.timerCheckSyncStatus.Enabled = false;
            General.ShowMessageBox("Synchronization Failed.\nFor more details please contact Service Synchronizer administrator.", MessageBoxIcon.Exclamation);
            // Dropping every pending ID means the other jobs' results are never checked or closed.
            General.htRemoteRequestCollection.Clear();
        }

        private static void PerformActionForRemoteJobSuccess(long iInstance, long iRequestID)
        {
            // The request is closed on the service before its ID leaves the local table, so later
            // polls do not ask about it again.
            General.S3Interactor.CloseRemoteRequest(iInstance, iRequestID);
            General.htRemoteRequestCollection.Remove(iRequestID);
        }
    }
}
