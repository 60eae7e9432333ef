/*
 * Drives an external scheduling assistant through the SSAAPILib BOI object and reads back the
 * order, activity, engineer and planned times it picks. Initialize creates the BOI object, and it
 * must succeed before LaunchAssistant, because PassParameters and PostLanuchAssistant both call
 * methods on SSABOI. LaunchAssistant posts connection and selection parameters through
 * PassParameters, starts SSAWizard.exe from the path in user settings and waits for it to exit.
 * Only on exit code 0 does it read the update dataset through PostLanuchAssistant, which turns
 * each scenario string into fields with Parse and returns them through the ref arguments.
 * UnInitialize, also called by the finalizer, clears the three shared fields.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

namespace SylaZo
{
    public class SSAHelper
    {
        /// <summary>
        /// Parameter object taken from SSABOI.GetParameters; PassParameters fills it and then posts
        /// it.
        /// </summary>
        private SSAAPILib.RPParameters SSAParameters;
        private SSAAPILib.BOIClass SSABOI;
        /// <summary>
        /// Result dataset that PostLanuchAssistant fetches once the assistant has exited.
        /// </summary>
        private SSAAPILib.IRPUpdateDataset SSAUpdateDataset;
        #region Destructor
        /// <summary>
        /// The finalizer only clears the field references through UnInitialize; it does not close
        /// or dispose the library objects itself.
        /// </summary>
        ~SSAHelper()
        {
            UnInitialize();
        }
        #endregion

        #region Method Initialize
        /// <summary>
        /// Function initializes or creates instance of SSA BOI
        /// </summary>
        public bool Initialize()
        {
            try
            {
                // If BOIClass.Initialize throws after the constructor succeeds, SSABOI still holds
                // the new instance, but the method logs the error and returns false.
                SSABOI = new SSAAPILib.BOIClass();
                SSABOI.Initialize();
                return true;
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in SSAHelper.Initialize," + e.Message + Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }

        }
        #endregion Method Initialize

        #region Method Uninitialize
        /// <summary>
        /// Function uninitializes or destroys instance of SSA BOI
        /// </summary>
        public void UnInitialize()
        {
            try
            {
                // Setting the fields to null only drops the references; later calls need
                // Initialize again before they can use SSABOI.
                SSABOI = null;
                SSAParameters = null;
                SSAUpdateDataset = null;
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in SSAHelper.UnInitialize," + e.Message + Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
            }
        }
        #endregion Method Uninitialize

        #region Method PassParamters
        /// <summary>
        /// Function passes SSA parameters
        /// </summary>
        private void PassParameters(SSAOperations enumSSAOperation, string sScheduleDateTime, string sORNO, string sACLN, string sEMNO)
        {

            string sDBUser = "";
            string sDBUserPassword = "";
            // User name and password come back through the ref arguments and are written into the
            // parameter object unchanged.
            General.GetDBUserAndPassword(ref sDBUser, ref sDBUserPassword);
            SSAParameters = SSABOI.GetParameters();
            SSAParameters.UserName = sDBUser;
            SSAParameters.Password = sDBUserPassword;
            SSAParameters.Datasourse = General.DSN;
            SSAParameters.DatabaseName = General.Database;
            // Any platform other than Oracle or SqlServer leaves DBType at whatever GetParameters
            // returned.
            switch (General.Platform)
            {
                case SS24_PLATFORM.Oracle:
                    SSAParameters.DBType = "ORACLE";
                    break;

                case SS24_PLATFORM.SqlServer:
                    SSAParameters.DBType = "SQL";
                    break;
            }
            // Reads row 0 of tblUserSettings, so that row must exist; the scse and sase values are
            // turned into semicolon-terminated lists by RemoveDelimeters.
            SSAParameters.GlobalServiceCenters = RemoveDelimeters(DBInteractions.tblUserSettings.Rows[0]["scse"].ToString());
            SSAParameters.GlobalServiceAreas = RemoveDelimeters(DBInteractions.tblUserSettings.Rows[0]["sase"].ToString());
            // Every find-best case clears GlobalServiceEngineers and sets the start date; the two
            // global cases send only the centre, area and connection values.
            switch (enumSSAOperation)
            {
                case SSAOperations.FindBestEngineerActivity:
                    SSAParameters.GlobalServiceEngineers = "";
                    SSAParameters.ScheduledStartDate = sScheduleDateTime;
                    // The order number is trimmed but the activity line is not, so " 1234 " with
                    // "10" becomes "1234-10;".
                    SSAParameters.BestEngineerServiceOrders = sORNO.Trim() + "-" + sACLN + ";";
                    break;
                case SSAOperations.FindBestEngineerHeader:
                    SSAParameters.GlobalServiceEngineers = "";
                    SSAParameters.ScheduledStartDate = sScheduleDateTime;
                    SSAParameters.BestEngineerServiceOrders = sORNO.Trim() + ";";
                    break;
                case SSAOperations.FindBestOrderHeader:
                case SSAOperations.FindBestOrderActivity:
                    SSAParameters.GlobalServiceEngineers = "";
                    SSAParameters.ScheduledStartDate = sScheduleDateTime;
                    // Order header and order activity send the same parameters; only the /SCHTYPE
                    // argument chosen in LaunchAssistant tells them apart.
                    SSAParameters.BestOrderServiceEngineers = sEMNO.Trim() + ";";
                    break;
                case SSAOperations.GlobalScheduleOrders:
                    break;
                case SSAOperations.GlobalScheduleActivities:
                    break;
            }
            // Post comes after every property is set, so the assistant started next sees the
            // complete set.
            SSAParameters.Post();

        }
        /// <summary>
        /// Trims the value, drops its first character, replaces each General.DELIMITER with ';' and
        /// appends ';'. With delimiter d, "dAdB" becomes "A;B;". An empty or all-blank value
        /// returns "" without a trailing ';'.
        /// </summary>
        private string RemoveDelimeters(string sParamWithDelimeter)
        {
            sParamWithDelimeter = sParamWithDelimeter.Trim();
            if (sParamWithDelimeter.Length > 0)
            {
                sParamWithDelimeter = sParamWithDelimeter.Substring(1);
                sParamWithDelimeter = sParamWithDelimeter.Replace(General.DELIMITER, ';');
                sParamWithDelimeter += ";";
            }
            return sParamWithDelimeter;
        }
        #endregion Method PassParamters

        #region Method LaunchAssistant
        /// <summary>
        /// Function launches appropriate SSA Assistant
        /// </summary>
        public bool LaunchAssistant(SSAOperations enumSSAOperation, string sScheduleDateTime, ref string sORNO, ref string sACLN, ref string sEMNO, ref string sPSTM, ref string sPFTM)
        {
            Process aProcess = null;
            ProcessStartInfo aProcessStartInfo = null;
            string sArguments = "";
            string sSSAMachineName = "";
            string sSSAPath = "";
            string sSSAExecutableName = "SSAWizard.exe";
            string sFullPathName = "";
            // Both settings come from row 0 of tblUserSettings; an empty machine name means no
            // /SERVERNAME argument is added.
            sSSAMachineName = DBInteractions.tblUserSettings.Rows[0]["ssaEngineMachine"].ToString();
            sSSAPath = DBInteractions.tblUserSettings.Rows[0]["ssapath"].ToString();
            // Parameters are posted before the process starts so the assistant can read them when
            // it launches.
            PassParameters(enumSSAOperation, sScheduleDateTime, sORNO, sACLN, sEMNO);
            switch (enumSSAOperation)
            {
                case SSAOperations.FindBestEngineerActivity:
                    sArguments = " /SCHTYPE:FBEA";
                    break;
                case SSAOperations.FindBestEngineerHeader:
                    sArguments = " /SCHTYPE:FBEH";
                    break;
                case SSAOperations.FindBestOrderHeader:
                    sArguments = " /SCHTYPE:FBOH";
                    break;
                case SSAOperations.FindBestOrderActivity:
                    sArguments = " /SCHTYPE:FBOA";
                    break;
                case SSAOperations.GlobalScheduleOrders:
                    sArguments = " /SCHTYPE:GLOBALH";
                    break;
                case SSAOperations.GlobalScheduleActivities:
                    sArguments = " /SCHTYPE:GLOBALA";
                    break;
            }
            if (sSSAMachineName.Length > 0)
            {
                sArguments = sArguments + " /SERVERNAME:" + sSSAMachineName.Trim();
            }
            // A missing trailing backslash is added, so "C:\SSA" gives "C:\SSA\SSAWizard.exe"; an
            // empty path gives "\SSAWizard.exe".
            if (sSSAPath.EndsWith("\\") == false)
            {
                sSSAPath = sSSAPath + "\\";
            }
            sFullPathName = sSSAPath + sSSAExecutableName;
            try
            {
                aProcessStartInfo = new ProcessStartInfo();
                aProcessStartInfo.FileName = sFullPathName;
                aProcessStartInfo.Arguments = sArguments;
                // With UseShellExecute false, FileName is started directly as an executable and
                // not opened through the shell.
                aProcessStartInfo.UseShellExecute = false;
                aProcess = new Process();
                aProcess.StartInfo = aProcessStartInfo;
                aProcess.Start();
                // Blocks the calling thread until the assistant closes.
                aProcess.WaitForExit();
                int iExitCode = aProcess.ExitCode;
                // Exit code -1 shows the localized message but does not return here; control falls
                // through to the exit code check below, which returns false.
                if (iExitCode == -1)
                {
                    General.ShowMessageBox(General.GetI18NText("LBL00245"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Win32Exception e)
            {
                // Native error code 2 shows the localized message first, then the raw exception
                // text; every Win32 failure is logged and returns false.
                if (e.NativeErrorCode == 2)
                {
                    General.ShowMessageBox(General.GetI18NText("LBL00245"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                General.ShowMessageBox(e.Message);
                General.WriteToLog("Error in PerformAssistantAction," + e.Message + Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message);
                General.WriteToLog("Error in PerformAssistantAction," + e.Message + Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            // Only exit code 0 reads results; any other code returns false and leaves the ref
            // arguments as the caller passed them.
            if (aProcess.ExitCode == 0)
            {
                return PostLanuchAssistant(enumSSAOperation, ref sORNO, ref sACLN, ref sEMNO, ref sPSTM, ref sPFTM);
            }
            return false;
        }
        #endregion Method LaunchAssistant

        #region Method Parse
        /// <summary>
        /// Fields match the scenario layout, in order: order, activity line, planned start, planned
        /// finish, engineer.
        /// </summary>
        private struct OrderActivityInfo
        {
            public string ServiceOrder;
            public string ActivityLineNumber;
            public string PlannedStartTime;
            public string PlannedFinishTime;
            public string ActivityEngineer;
        }
        /// <summary>
        /// Function parses the scenario and returns order, activity , engineer as struct
        /// </summary>
        private OrderActivityInfo Parse(string sScenario)
        {
            //should contain following information:SCOR,ACLN,PSTM,PFTM,EMNO
            string[] arRetValue = null;
            OrderActivityInfo oOrder = new OrderActivityInfo();
            try
            {
                // Drops the last character, the trailing ';', then splits. "100;0;T1;T2;E7;" gives
                // order "100", line "0", start "T1", finish "T2", engineer "E7". An empty string
                // or fewer than five fields makes every field ""; extra fields are ignored.
                arRetValue = sScenario.Substring(0, sScenario.Length - 1).Split(new char[] { ';' });

                oOrder.ServiceOrder = arRetValue[0];
                oOrder.ActivityLineNumber = arRetValue[1];
                oOrder.PlannedStartTime = arRetValue[2];
                oOrder.PlannedFinishTime = arRetValue[3];
                oOrder.ActivityEngineer = arRetValue[4];

            }
            catch (Exception)
            {
                oOrder.ServiceOrder = "";
                oOrder.ActivityLineNumber = "";
                oOrder.PlannedStartTime = "";
                oOrder.PlannedFinishTime = "";
                oOrder.ActivityEngineer = "";

            }
            return oOrder;
        }
        #endregion Method Parse

        #region Method PostLanuchAssistant
        /// <summary>
        /// Function gets scenario from Update Dataset and retrieves order, activity , engineer
        /// </summary>
        private bool PostLanuchAssistant(SSAOperations enumSSAOperation, ref string sORNO, ref string sACLN, ref string sEMNO, ref string sPSTM, ref string sPFTM)
        {
            bool bRetValue = false;
            string sScenario = "";
            OrderActivityInfo oOrder;
            int iCountScenario = 1;
            // All outputs are cleared first, so if no scenario matches they come back empty and
            // the result is false.
            sEMNO = "";
            sORNO = "";
            sACLN = "";
            sPSTM = "";
            sPFTM = "";
            SSAUpdateDataset = SSABOI.GetUpdateDataset(SSAAPILib.RP_UPDATE_TYPE.RPUT_RYG);
            if (SSAUpdateDataset.Count() > 0)
            {
                // FetchNext is called with indexes 1, 2, 3 and so on until it returns an empty
                // string. Each matching scenario overwrites the outputs, so the last match wins.
                while ((sScenario = SSAUpdateDataset.FetchNext(iCountScenario++)).Length > 0)
                {
                    oOrder = Parse(sScenario);
                    switch (enumSSAOperation)
                    {
                        case SSAOperations.FindBestEngineerActivity:
                            sORNO = oOrder.ServiceOrder;
                            sACLN = oOrder.ActivityLineNumber;
                            sEMNO = oOrder.ActivityEngineer;
                            sPSTM = oOrder.PlannedStartTime;
                            sPFTM = oOrder.PlannedFinishTime;
                            bRetValue = true;
                            break;
                        // Only header rows, those with activity line "0", are taken for header
                        // searches.
                        case SSAOperations.FindBestEngineerHeader:
                            //activity id filter
                            if (oOrder.ActivityLineNumber == "0")
                            {
                                sORNO = oOrder.ServiceOrder;
                                sACLN = oOrder.ActivityLineNumber;
                                sPSTM = oOrder.PlannedStartTime;
                                sPFTM = oOrder.PlannedFinishTime;
                                sEMNO = oOrder.ActivityEngineer;
                                bRetValue = true;
                            }
                            break;
                        // Order-header results set only the order and times; sACLN and sEMNO stay
                        // empty.
                        case SSAOperations.FindBestOrderHeader:
                            if (oOrder.ActivityLineNumber == "0")
                            {
                                sORNO = oOrder.ServiceOrder;
                                sPSTM = oOrder.PlannedStartTime;
                                sPFTM = oOrder.PlannedFinishTime;
                                bRetValue = true;
                            }
                            break;
                        // The engineer was the input here, so sEMNO stays empty.
                        case SSAOperations.FindBestOrderActivity:
                            sORNO = oOrder.ServiceOrder;
                            sACLN = oOrder.ActivityLineNumber;
                            sPSTM = oOrder.PlannedStartTime;
                            sPFTM = oOrder.PlannedFinishTime;
                            bRetValue = true;
                            break;
                        // The global cases take nothing from the dataset, so they return false
                        // even when the assistant exited with code 0.
                        case SSAOperations.GlobalScheduleOrders:
                            break;
                        case SSAOperations.GlobalScheduleActivities:
                            break;
                    }
                }
            }
            return bRetValue;
        }
        #endregion Method PostLanuchAssistant
    }
}
