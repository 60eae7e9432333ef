/*
 * Static helpers that drive the main form's status bar, its refresh and flash timers, locating an
 * item in the schedule, and the building of update strings from ERP data. The timer methods read
 * their on/off flag and interval from the first row of the user settings table. Find first clears
 * any previous highlight, then scrolls either the Gantt chart or the unassigned grid to the item,
 * depending on the current view. The Update* methods either pass caller data straight to
 * DBInteractions or fetch it from General.ERPInteractor first, and they return whatever string
 * DBInteractions builds.
 */
using ERPSchedulerInteractor;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;
using S3SchedulerInteractor;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace SylaZo
{
    internal class UIInteractionsHelper
    {
        /// <summary>
        /// Each label shows its localized text while the lock key is on and is blanked while it is
        /// off, so calling this after any key change keeps both labels in step.
        /// </summary>
        public static void UpdateKeyStates()
        {
            if (Console.NumberLock == true)
            {
                General.ofrmMainSS24.lblStatusBarNumLock.Text = General.GetI18NText("LBL00155");
            }
            else
            {
                General.ofrmMainSS24.lblStatusBarNumLock.Text = "";
            }
            if (Console.CapsLock == true)
            {
                General.ofrmMainSS24.lblStatusBarCapsLock.Text = General.GetI18NText("LBL00041");
            }
            else
            {
                General.ofrmMainSS24.lblStatusBarCapsLock.Text = "";
            }
        }
        /// <summary>
        /// Fills a four-placeholder template so the label reads as "&lt;host label&gt;:
        /// &lt;hostname&gt;, &lt;company label&gt;: &lt;company&gt;".
        /// </summary>
        public static void UpdateHostAndCompany()
        {
            // "Host:" & NewServer & ", Company:" & NewCompany
            string sHostCompany = "{%0}: {%1}, {%2}: {%3}";
            // The Replace calls run in sequence on the growing string, so a localized text that
            // itself contained a later placeholder such as "{%3}" would be replaced too.
            sHostCompany = sHostCompany.Replace("{%0}", General.GetI18NText("LBL00113"));
            sHostCompany = sHostCompany.Replace("{%1}", General.ERPInteractor.GetHostname());
            sHostCompany = sHostCompany.Replace("{%2}", General.GetI18NText("LBL00050"));
            sHostCompany = sHostCompany.Replace("{%3}", General.Company.ToString());
            General.ofrmMainSS24.lblStatusBarHostCompany.Text = sHostCompany;
        }

        /// <summary>
        /// sTimer selects the "Refresh" or "Flash" timer, and any other value does nothing. The
        /// method needs at least one row in tblUserSettings, because both branches read Rows[0].
        /// </summary>
        public static void StartRefreshFlashTimer(String sTimer)
        {
            bool bFlag = false;
            int iIntervall = 0;
            int iIntervallMs = 0;
            Timer oTimer = null;

            switch (sTimer)
            {
                case "Refresh":
                    bFlag = General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["aurf"].ToString());
                    iIntervall = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["rein"].ToString());
                    oTimer = General.ofrmMainSS24.timerRefresh;

                    // A disabled flag or a zero interval stops the timer, so an earlier
                    // configuration cannot keep it firing.
                    if (! bFlag || (iIntervall == 0))
                    {
                        oTimer.Stop();
                        return;
                    }

                    // The stored interval is in minutes; for example, 5 becomes 5 * 60 * 1000 =
                    // 300000 ms.
                    iIntervallMs = iIntervall * 60 * 1000;
                    
                    if (bFlag)
                    {
                        oTimer.Interval = iIntervallMs;
                        oTimer.Start();
                    }
                    break;

                case "Flash":
                    bFlag = General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["flyn"].ToString());
                    iIntervall = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["flin"].ToString());
                    oTimer = General.ofrmMainSS24.timerFlash;

                    // The menu check mirrors the stored flag even when the method then stops the
                    // timers.
                    General.ofrmMainSS24.mnuOptionsFlashing.Checked = bFlag;

                    if (! bFlag || (iIntervall == 0))
                    {
                        oTimer.Stop();
                        // The blink timer and bFlashOnOff are reset along with the flash timer, so
                        // no bar is left mid-blink.
                        General.ofrmMainSS24.timerBlink.Stop();
                        General.bFlashOnOff = false;
                        return;
                    }

                    iIntervallMs = iIntervall * 60 * 1000;

                    if (bFlag)
                    {
                        oTimer.Interval = iIntervallMs;
                        // The interval is always set, but the flash timer only starts in these
                        // five order and activity views; in any other view it stays stopped.
                        switch (General.SS24CurrentView)
                        {
                            case SS24_UserView.ORDERSBYENGINEER:
                            case SS24_UserView.ORDERSBYCONFIGURATION:
                            case SS24_UserView.ACTIVITIESBYENGINEER:
                            case SS24_UserView.ACTIVITIESBYOBJECTS:
                            case SS24_UserView.ACTIVITIESBYORDER:
                                oTimer.Start();
                                break;
                            default:
                                break;
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Nothing happens while the view is still initializing. "Refresh" only stops its timer.
        /// "Flash" also stops blinking, clears the flag, restores bar styles and repaints the
        /// grid's "Flash" column.
        /// </summary>
        public static void StopRefreshFlashTimer(String sTimer)
        {
            Timer oTimerResfesh;
            Timer oTimerFlash;
            Timer oTimerBlink;
            int iColumnIndex = -1;

            if (General.SS24CurrentView == SS24_UserView.VIEW_GETTING_INITIALIZED) { return; }

            switch (sTimer)
            {
                case "Refresh":
                    oTimerResfesh = General.ofrmMainSS24.timerRefresh;
                    oTimerResfesh.Stop();
                    break;

                case "Flash":
                    oTimerFlash = General.ofrmMainSS24.timerFlash;
                    oTimerBlink = General.ofrmMainSS24.timerBlink;

                    oTimerFlash.Stop();
                    oTimerBlink.Stop();
                    General.bFlashOnOff = false;

                    //Das graue Flashen auf Balken wieder reset                    
                    GanttHepler.ResetBarStlyesOfFlashActivities();

                    if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER)
                    {
                        //Das graue Flashen bei dbGrdViewUnassigned muss sofort aktualisiert werden.
                        iColumnIndex = DataGridHelper.GetColumnIndex(General.ofrmMainSS24.dbGrdViewUnassinged, "Flash");
                        // A result of -1 means the grid has no "Flash" column, so there is nothing
                        // to repaint.
                        if (iColumnIndex != -1)
                        {
                            General.ofrmMainSS24.dbGrdViewUnassinged.InvalidateColumn(iColumnIndex);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        //Sucht und highlightet den Service Order im Schedule übersichts
        public static bool Find(string sBDId1, string sBDId2, string sBDId3, bool bCheckUnassignedQueue)
        {
            // Find looks up a Gantt activity by up to three IDs, and how many of them must be
            // non-empty depends on the view. On a hit it scrolls both the time scale and the
            // resource rows to the activity. Some views fall back to the unassigned grid when
            // bCheckUnassignedQueue is set. The method returns true only if something was found.
            SimpleActivity oSimpleActivity = null;
            SimpleResource oSimpleResource = null;
            GanttChart oScheduleChart = General.ofrmMainSS24.ScheduleChart;
            SimpleGanttModel oSimpleGanttModel = General.ofrmMainSS24.SS24SimpleGanttModel;
            DataGridViewRow dbGrdViewRow = null;
            bool bFound = false;

            try
            {
                //Den Gantt Bar Format für den Activity die Angezeigt ist reseten
                GanttHepler.ResetGanttUserBarStyle();
                switch (General.SS24CurrentView)
                {
                    case SS24_UserView.ORDERSBYENGINEER:
                    case SS24_UserView.ORDERSBYCONFIGURATION:
                        // Order views need only the first ID. An empty one returns false after the
                        // earlier highlight has already been cleared.
                        if (sBDId1.Length == 0) { return bFound; }
                        oSimpleActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, sBDId1, sBDId2, sBDId3);
                        if (oSimpleActivity != null)
                        {
                            //-3hrs relativ to the overall plan duration -> daymode will be considered.
                            DateTime oActivityStartTime = oSimpleActivity.StartTime.AddHours(-3);
                            // The scale starts three hours before the activity so the bar is not
                            // pinned to the left edge; for example, a 10:00 start shows from
                            // 07:00.
                            UIInteractions.MoveTimeScale(oActivityStartTime);
                            // The row scrolled to is the resource of the activity's first
                            // reservation. An activity without reservations makes First throw, and
                            // the catch below then returns false.
                            oSimpleResource = (SimpleResource)oSimpleActivity.Reservations.OfType<SimpleReservation>().First().Resource;
                            oScheduleChart.GanttSheet.FirstVisibleRow = oSimpleGanttModel.Resources.IndexOf(oSimpleResource);
                            bFound = true;
                        }
                        if (!bFound)
                        {
                            // The grid fallback applies only to ORDERSBYENGINEER and matches on
                            // the "orno" property alone.
                            if (bCheckUnassignedQueue && General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER)
                            {
                                dbGrdViewRow = DataGridHelper.GetGridRowWithPropertyValue("orno", sBDId1);
                                if (dbGrdViewRow != null)
                                {
                                    // The grid is scrolled so the matching row is at the top, and
                                    // that row is selected. oSimpleActivity stays null here, so
                                    // the Gantt highlight below is skipped.
                                    General.ofrmMainSS24.dbGrdViewUnassinged.FirstDisplayedScrollingRowIndex = dbGrdViewRow.Index;
                                    dbGrdViewRow.Selected = true;
                                    bFound = true;
                                }
                                else
                                {
                                    bFound = false;
                                }
                            }
                        }
                        break;                    

                    case SS24_UserView.ACTIVITIESBYENGINEER:
                    case SS24_UserView.ACTIVITIESBYOBJECTS:
                    case SS24_UserView.ACTIVITIESBYORDER:
                        //Da nur Activities eine SimpleActivity Element in Gantt sind, werden wir nur Activities finden, da der Status 
                        //   (wenn nicht, wäre es ja nicht im Planning View
                        if (sBDId1.Length == 0 || sBDId2.Length == 0) { return bFound; }
                        oSimpleActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, sBDId1, sBDId2, sBDId3);
                        if (oSimpleActivity != null)
                        {
                            //-3hrs relativ to the overall plan duration -> daymode will be considered.
                            DateTime oActivityStartTime = oSimpleActivity.StartTime.AddHours(-3);
                            UIInteractions.MoveTimeScale(oActivityStartTime);
                            oSimpleResource = (SimpleResource)oSimpleActivity.Reservations.OfType<SimpleReservation>().First().Resource;
                            oScheduleChart.GanttSheet.FirstVisibleRow = oSimpleGanttModel.Resources.IndexOf(oSimpleResource);
                            bFound = true;
                        }
                        if (!bFound)
                        {
                            if (bCheckUnassignedQueue)
                            {
                                // Only two of the three activity views fall back to the grid, and
                                // there the match uses both "orno" and "acln".
                                if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER || 
                                    General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER)
                                {
                                    dbGrdViewRow = DataGridHelper.GetGridRowWithPropertyValues("orno", sBDId1, "acln", sBDId2);
                                    if (dbGrdViewRow != null)
                                    {
                                        General.ofrmMainSS24.dbGrdViewUnassinged.FirstDisplayedScrollingRowIndex = dbGrdViewRow.Index;
                                        dbGrdViewRow.Selected = true;
                                        bFound = true;
                                    }
                                    else 
                                    {
                                        bFound = false;
                                    }
                                }
                            }
                        }
                        break;

                    case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                    case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                        // Planned-activity views need all three IDs and have no grid fallback.
                        if (sBDId1.Length == 0 || sBDId2.Length == 0 || sBDId3.Length == 0) { return bFound; }
                        oSimpleActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, sBDId1, sBDId2, sBDId3);
                        if (oSimpleActivity != null)
                        {
                            //-3hrs relativ to the overall plan duration -> daymode will be considered.
                            DateTime oActivityStartTime = oSimpleActivity.StartTime.AddHours(-3);
                            UIInteractions.MoveTimeScale(oActivityStartTime);                            
                            oSimpleResource = (SimpleResource)oSimpleActivity.Reservations.OfType<SimpleReservation>().First().Resource;
                            oScheduleChart.GanttSheet.FirstVisibleRow = oSimpleGanttModel.Resources.IndexOf(oSimpleResource);
                            bFound = true;
                        }
                        break;

                    case SS24_UserView.VIEW_GETTING_INITIALIZED:
                        break;

                    default:
                        break;
                }
                
                // Only Gantt hits are marked. The FOUND style is stored as the string form of its
                // integer value in the activity's "UserBarStyle" field.
                if (bFound && oSimpleActivity != null)
                {
                    //Die Auswählung visuell darstellen
                    oSimpleActivity["UserBarStyle"] = ((int)GanttUserBarStyle.BarStyle_FOUND).ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception during the search is logged and reported as not found.
                bFound = false;
                General.WriteToLog("Exception in General.Find, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
            }

            return bFound;
        }


        /// <summary>
        /// Wenn andere Gantt Schedule Requests direkt von der Datenbank lesen, ist eine Aktualisierung nötig.
        /// </summary>
        public static String UpdateOrder(String sORNO, Hashtable htOrder)
        {
            // The order data from the caller is passed on unchanged, and the string DBInteractions
            // builds is returned; nothing is executed here.
            return DBInteractions.GetUpdateOrderStatement(sORNO, htOrder);
        }

        public static String UpdateActivitiesFromERP(String sORNO)
        {
            String sErrorMessage = "";
            Hashtable htAllActivities = null;
            // htAllActivities starts null and holds whatever the ERP call sets through ref; that
            // value goes straight to the statement builder.
            General.ERPInteractor.GetAllActivitiesDetails(sORNO, ref htAllActivities, ref sErrorMessage);
            return DBInteractions.GetUpdateActivitiesStatement(sORNO, htAllActivities);
        }

        public static String UpdateAssignmentsFromERP(String sORNO)
        {
            String sErrorMessage = "";
            Hashtable htAllAssignments = null;
            // Same pattern as for activities: the ERP result for the order is passed unchanged to
            // the assignments builder.
            General.ERPInteractor.GetAllAssignmentsDetails(sORNO, ref htAllAssignments, ref sErrorMessage);
            return DBInteractions.GetUpdateAssignmentsStatement(sORNO, htAllAssignments);
        }

        public static String UpdateEngineersFromERP(String sORNO)
        {
            Hashtable htAllEngineers = null;
            String sErrorMessage = "";
            // Engineers are fetched per order number and handed on in the same way.
            General.ERPInteractor.GetAllEngineers(sORNO, ref htAllEngineers, ref sErrorMessage);
            return DBInteractions.GetUpdateEngineersStatement(sORNO, htAllEngineers);
        }

        public static String UpdateActivity(String sORNO, String sACLN, Hashtable htActivity)
        {
            // The activity is identified by its order number plus sACLN.
            return DBInteractions.GetUpdateActivityStatement(sORNO, sACLN, htActivity);
        }

        public static String GetAndUpdateAssignments(String sORNO, String sACLN, Hashtable htActivity)
        {
            // This passes straight through; all of the work happens in
            // DBInteractions.GetAndUpdateAssignments.
            return DBInteractions.GetAndUpdateAssignments(sORNO, sACLN, htActivity);
        }

        public static String UpdateFullOrderFromERP(String sORNO)
        {
            String sErrorMessage = "";
            Hashtable htOrder = null;
            // The full order fetched from the ERP goes through UpdateOrder, so it uses the same
            // builder as caller-supplied order data.
            General.ERPInteractor.GetFullOrderDetails(sORNO, ref htOrder, ref sErrorMessage);
            return UpdateOrder(sORNO, htOrder);
        }

        public static String UpdatePlannedActivity(String sCCFG, String sCRAC, String sASEQ, Hashtable htPlannedActivity)
        {
            // A planned activity is identified by three keys, sCCFG, sCRAC and sASEQ.
            return DBInteractions.GetUpdatePlannedActivityStatement(sCCFG, sCRAC, sASEQ, htPlannedActivity);
        }

        public static void RemoveActivitiesAndAssignments(string sORNO, string sACLN)
        {
            string sID = "";
            // The prefix is the order number, then ID_SEPARATOR, then the activity line, and every
            // Gantt activity whose ID starts with it is removed.
            sID = sORNO + General.ID_SEPARATOR + sACLN;
            SimpleActivity[] arrOfSimpleActivitiesCut = GanttHepler.GetActivitiesStartingWithID(sID);
            GanttHepler.RemoveFromGantt(arrOfSimpleActivitiesCut);
        }
    }
}
