/*
 * Works out, for each menu item, whether it is shown, enabled or checked, based on the current
 * view (General.SS24CurrentView), the back end, the informational user setting and the fields of
 * the clicked grid row. Most initializers reset their ref flags to false, return early for
 * informational users or status -1, and then switch on the view to raise or lower flags.
 * GetCutCopyPasteInfoOfUnAssignedItem finds the grid row for the clicked keys, reads its time
 * columns and status, and passes them to GetCutCopyPasteInitializers; HandleUnAssignedItemDrag
 * uses that chain to allow or refuse a drag. The remaining methods clamp availability dates to the
 * planning bucket and rebuild a user's saved selection list. Some initializers also set menu
 * items' Enabled directly, besides returning flags the caller must apply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using System.Windows.Forms;
using S3SchedulerInteractor;
using System.Globalization;
using System.Linq.Expressions;
using System.Management;
using System.Resources;
using Microsoft.Win32;
using ERPSchedulerInteractor;

namespace SylaZo
{
    public partial class frmMainSS24 : Form
    {
        /// <summary>
        /// All three calendar flags start false. They rise only in the three engineer/order views,
        /// when the click target is "SC_NONE" and General.BackEndVersion (not General.BackEnd, as
        /// used elsewhere) is ERPLN. Opening is then always allowed, while adding lines and making
        /// hours available stay off for informational users.
        /// </summary>
        private void GetOpen_AddCalendarLines_MakeWorkingHoursAvailable_Intializers(string sClickedOn, ref bool bOpenCalendarLines,
                                                                                ref bool bAddCalendarLines, ref bool bMakeWorkingHoursAvailable,
                                                                                bool bIsInformationalUserSettings)
        {
            bOpenCalendarLines = false;
            bAddCalendarLines = false;
            bMakeWorkingHoursAvailable = false;

            // Any other view or click target leaves all three flags false.
            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    switch (sClickedOn)
                    {
                        case "SC_NONE":
                            //WO64798-(22-05-2013)
                            if (General.BackEndVersion == SS24_BACKEND.ERPLN)
                            {
                                bOpenCalendarLines = true;
                                bAddCalendarLines = (bIsInformationalUserSettings ? false : true);
                                bMakeWorkingHoursAvailable = (bIsInformationalUserSettings ? false : true);
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The flag is reset before the informational check, so informational users always get
        /// false. Both strings must be non-null because their Length is read.
        /// </summary>
        private void GetReassignIntializers(string sDLTM, string sRJTM, ref bool bReassign, bool bIsInformationalUserSettings)
        {
            //If uset setting is informational set all values to false
            bReassign = false;
            if (bIsInformationalUserSettings)
            {
                return;
            }

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    // Reassign needs both sDLTM and sRJTM to be non-empty; an empty string in
                    // either column means the field is not set.
                    if (sDLTM.Length > 0 && sRJTM.Length > 0)
                    {
                        bReassign = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// The first flag controls whether the item appears at all, and is true only in the two
        /// engineer views. The second copies the global General.bOutsidePlanningHorizon, so the
        /// check mark follows the shared state rather than the menu.
        /// </summary>
        private void GetOutsidePlanningHorizonInitializer(ref bool bOutsidePlanningHorizon, ref bool bOutsidePlanningHorizonChecked)
        {
            bOutsidePlanningHorizon = false;
            bOutsidePlanningHorizonChecked = false;

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ACTIVITIESBYENGINEER:
                    bOutsidePlanningHorizon = true;
                    bOutsidePlanningHorizonChecked = General.bOutsidePlanningHorizon;
                    break;
            }
        }

        /// <summary>
        /// Panel1 of SplitContainer is treated as the Gantt panel and Panel2 as the unassigned
        /// list; their collapse state drives the four flags.
        /// </summary>
        public void GetGanttUnassignedViewInitializers(ref bool bGanttChecked, ref bool bGanttEnabled,
                                               ref bool bUnassignChecked, ref bool bUnassignEnabled)
        {
            bGanttChecked = false;
            bGanttEnabled = false;

            bUnassignChecked = false;
            bUnassignEnabled = false;

            // The collapse state is read before the switch, so the result describes the layout at
            // the moment the menu opens.
            bool bGanttCollapsed = SplitContainer.Panel1Collapsed;
            bool bUnassignCollapsed = SplitContainer.Panel2Collapsed;

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    // With both panels visible, both items are checked and enabled, so either can
                    // be hidden. With only one visible, that item is checked but disabled, so the
                    // last visible panel cannot be hidden, and the other is unchecked but enabled.
                    // If both are collapsed, all four flags stay false.
                    if (!bGanttCollapsed && !bUnassignCollapsed)
                    {
                        bGanttChecked = true;
                        bGanttEnabled = true;
                        bUnassignChecked = true;
                        bUnassignEnabled = true;
                    }
                    else if (!bGanttCollapsed)
                    {
                        bGanttChecked = true;
                        bGanttEnabled = false;
                        bUnassignChecked = false;
                        bUnassignEnabled = true;
                    }
                    else if (!bUnassignCollapsed)
                    {
                        bUnassignChecked = true;
                        bUnassignEnabled = false;
                        bGanttChecked = false;
                        bGanttEnabled = true;
                    }
                    break;
                // These views have no unassigned list. Gantt is shown checked but locked, and the
                // unassigned item is off.
                case SS24_UserView.ORDERSBYCONFIGURATION:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    bGanttChecked = true;
                    bGanttEnabled = false;
                    bUnassignChecked = false;
                    bUnassignEnabled = false;
                    break;

                default:
                    break;
            }
         }

        /// <summary>
        /// The flags start false and informational users get nothing. The back end decides which of
        /// the two items is offered, and the other is disabled directly on the menu.
        /// </summary>
        public void GetEmployeeMenuInitializers(ref bool bUpdateCalendar, ref bool bGeneralHoursAccouting,
                                              ref bool bPaste, bool bIsInformationalUserSettings)
        {
            bUpdateCalendar = false;
            bGeneralHoursAccouting = false;
            bPaste = false;
            
            if (bIsInformationalUserSettings)
            {
                return;
            }

            //  ERP80-Update Calendar enabled
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                // For ERPLN, Update Calendar is switched off on the menu itself, while only the
                // hours-accounting flag is returned as true.
                mnuEmployeeUpdateCalendar.Enabled = false;
                bGeneralHoursAccouting = true;
            }
            else
            {
                mnuEmployeeGeneralHoursAccounting.Enabled = false;
                bUpdateCalendar = true;
            }
            // bPaste is never raised here, and mnuEmployeePaste ends up disabled whatever the
            // click target is.
            if (UIModel.ClickInfo.ClickedOn == "SC_NONE")
            {
                mnuEmployeePaste.Enabled = false;
            }
            else
            {
                mnuEmployeePaste.Enabled = false;
            }
        }

        /// <summary>
        /// Paste is decided first from the clipboard, before any early return. So paste can be
        /// enabled even for informational users, for rows with an assignment, or for status -1,
        /// while cut and copy stay false in those cases.
        /// </summary>
        public void GetCutCopyPasteInitializers(int iStatus, string sASTM, string sAFTM, string sDLTM, string sJCTM,
                                                string sACTM, string sRJTM, bool bHasAssignment, ref bool bCut, ref bool bCopy, ref bool bPaste,
                                                bool bIsInformationalUserSettings)
        {
            CutCopyInfo objCut = null;

            bCut = false;
            bCopy = false;
            bPaste = false;
            
            // Paste needs a stored CutCopyInfo with a non-empty Operation that was not taken from
            // "SC_RESOURCE" and was made in the same view as the current one. Content copied in
            // another view therefore cannot be pasted.
            objCut = General.GetFromClipboard("SS24CutCopyInfo");
            //ERP-ERPLN-REDUCE-load-times-(08-01-2015)
            if (objCut != null && objCut.Operation != "" && objCut.ClickedOn != "SC_RESOURCE" && objCut.enumSS24View.Equals(General.SS24CurrentView))
            {
                bPaste = true;
            }

            // An assignment flagged by GetCutCopyPasteInfoOfUnAssignedItem blocks both cut and
            // copy.
            if (bHasAssignment)
            {
                return;
            }

            if (bIsInformationalUserSettings) //Informational
            {
                return;
            }

            if (iStatus == -1)
            {
                return;
            }

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                    // In order-level and object views, cut is allowed for status 15 or below and
                    // copy is never offered.
                    if (iStatus <= 15)
                    {
                        bCut = true;
                    }
                    break;
                // In activity views the checks below run in order and each may override the one
                // before, so their order decides the result. For example, with status 10, sDLTM
                // set and sACTM empty, cut goes true, then false, then true again. With status 20
                // and sRJTM set, cut goes true and then back to false at the final status check.
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    if (iStatus <= 15)
                    {
                        bCut = true;
                        bCopy = true; //WO95510-(31-10-2013) ; Enabling Copy
                        // A click on "UN_GRIDROW" allows cut but not copy.
                        if (UIModel.ClickInfo.ClickedOn == "UN_GRIDROW")
                        {
                            bCopy = false;
                        }
                    }
                    //Cannot Cut if assignment, leave or appointment is present
                    if (sDLTM.Length > 0 || (sASTM.Length > 0 && sAFTM.Length > 0 || sJCTM.Length > 0))
                    {
                        // The condition reads as: sDLTM set, or both sASTM and sAFTM set, or sJCTM
                        // set, because && binds tighter than ||.
                        bCut = false;
                    }

                    //WO39024-(04-01-2012)  - 'Interrupted Activity' - Allow Cutting (for Moving)
                    if (sRJTM.Length > 0)
                    {
                        // A non-empty sRJTM re-enables cut even after the block above, but the
                        // later sACTM and status checks can still clear it.
                        bCut = true;
                    }

                    // BD60861-02-04-2013     
                    if (sDLTM.Length > 0 && sACTM.Length == 0) //Allow cut in case of appointment                    
                    {
                        // This must follow the block above: when sDLTM is set and sACTM is empty,
                        // it undoes the false that sDLTM alone caused.
                        bCut = true;
                    }
                    // A non-empty sACTM removes both cut and copy, whatever the earlier steps set.
                    if (sACTM.Length > 0) //actual start time has been filled in which indicates that the activity
                    //is no longer 'in administration' but is being executed so no cut is allowed
                    {
                        bCut = false;
                        bCopy = false;
                    }
                    // This runs last, so no earlier override can leave cut or copy on for a status
                    // above 15.
                    if (iStatus > 15)
                    {
                        bCut = false;
                        bCopy = false;
                    }
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    // The planned-activity views use a lower threshold, so cut is allowed for
                    // status 10 or below.
                    if (iStatus <= 10)
                    {
                        bCut = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns true only when the cut flag computed for the clicked unassigned item is true;
        /// the copy and paste results are not used. Param1 and Param2 of the current click are the
        /// row keys.
        /// </summary>
        public bool HandleUnAssignedItemDrag()
        {
            bool bPermitPasteAfterCopying = true;
            ClickInfo oClickInfo = new ClickInfo();
            string sBDId1 = "";
            string sBDID2 = "";
            string sBDID3 = "";

            bPermitPasteAfterCopying = true;
            bool bCut = false, bCopy = false, bPaste = false;
            // The "info" column of the first user-settings row is passed as the informational
            // flag, so informational users can never drag. Rows[0] throws if the table is empty.
            bool bPasteByOveridingExistingAssignment = General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["info"].ToString());

            // The new ClickInfo created above is replaced by the shared UIModel.ClickInfo, so the
            // keys always come from the last recorded click.
            oClickInfo = UIModel.ClickInfo;
            sBDId1 = oClickInfo.Param1;
            sBDID2 = oClickInfo.Param2;
            sBDID3 = "";
            GetCutCopyPasteInfoOfUnAssignedItem(sBDId1, sBDID2, sBDID3, ref bCut, ref bCopy, ref bPaste, bPasteByOveridingExistingAssignment);

            // The cut flag stays false when no grid row is found for the keys, because the flags
            // are never raised in that case.
            if (bCut == false)
            {
                bPermitPasteAfterCopying = false;
            }

            return bPermitPasteAfterCopying;
        }

        /// <summary>
        /// The ref flags are reset only inside GetCutCopyPasteInitializers. If no row is found, or
        /// the view is not handled below, they keep whatever values the caller passed in.
        /// </summary>
        public void GetCutCopyPasteInfoOfUnAssignedItem(string sBDId1, string sBDId2, string sBDId3,
                                                        ref bool bCut, ref bool bCopy, ref bool bPaste,
                                                        bool bIsInformationalUserSettings)
        {
            DataRow dr = null;
            int iStatus = 0;
            string sASTM = "";
            string sAFTM = "";
            string sDLTM = "";
            string sJCTM = "";
            string sACTM = "";
            string sRJTM = "";

            bool bHasAssignment = false;

            // ORDERSBYENGINEER finds the row by orno alone, and the two activity views by orno
            // plus acln. Every other view leaves dr null.
            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                    dr = DataGridHelper.GetDataRowWithPropertyValue("orno", sBDId1);
                    break;
                case SS24_UserView.ACTIVITIESBYENGINEER: 
			 case SS24_UserView.ACTIVITIESBYORDER:
                    dr = DataGridHelper.GetDataRowWithPropertyValues("orno", sBDId1, "acln", sBDId2);
                    break;
                case SS24_UserView.VIEW_GETTING_INITIALIZED:
                    break;
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    break;
            }//end switch

            // Each column is read only if the row's table has it. A missing column leaves its
            // string empty, which the initializers treat as "not set".
            if (dr != null)
            {
                if (dr.Table.Columns.Contains("astm"))
                    sASTM = dr["astm"].ToString().Trim();
                if (dr.Table.Columns.Contains("aftm"))
                    sAFTM = dr["aftm"].ToString().Trim();
                if (dr.Table.Columns.Contains("dltm"))
                    sDLTM = dr["dltm"].ToString().Trim();
                if (dr.Table.Columns.Contains("jctm"))
                    sJCTM = dr["jctm"].ToString().Trim();
                if (dr.Table.Columns.Contains("actm"))
                    sACTM = dr["actm"].ToString().Trim();
                if (dr.Table.Columns.Contains("rjtm"))
                    sRJTM = dr["rjtm"].ToString().Trim();

                // Order views read status from "osta" and activity views from "asta"; other views
                // keep the initial 0.
                switch (General.SS24CurrentView)
                {
                    case SS24_UserView.ORDERSBYENGINEER:
                        iStatus = General.TryParseInt(dr["osta"].ToString());
                        break;
                    case SS24_UserView.ACTIVITIESBYENGINEER:
                    case SS24_UserView.ACTIVITIESBYORDER:
                        iStatus = General.TryParseInt(dr["asta"].ToString());
                        // The assignment flag is read from "iasn" only for the ERP5c back end,
                        // inside the planning horizon, in ACTIVITIESBYENGINEER, and when user
                        // setting "vaeu" is true. Otherwise it stays false.
                        if (General.BackEnd == SS24_BACKEND.ERP5c && !General.bOutsidePlanningHorizon &&
                            General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER &&
                            General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["vaeu"].ToString()))
                        {
                            bHasAssignment = General.TryParseBool(dr["iasn"].ToString());
                        }
                        break;
                    case SS24_UserView.ORDERSBYCONFIGURATION:
                        break;
                }//end switch

                // The strings are already trimmed here, so the Length checks in the initializer
                // see blank-padded fields as empty.
                GetCutCopyPasteInitializers(iStatus, sASTM, sAFTM, sDLTM, sJCTM, sACTM, sRJTM, bHasAssignment, ref bCut,
                                            ref bCopy, ref bPaste, bIsInformationalUserSettings);
            }
        }

        /// <summary>
        /// Interrupt and remove-interrupt can never both be true. They are offered only in the two
        /// order views, for status exactly 15, and bITYN picks which one: if it is set, remove is
        /// offered, otherwise interrupt is offered.
        /// </summary>
        public void GetITYNInitializers(int iStatus, bool bITYN,
                                        string sASTM, string sAFTM,
                                        ref bool bInterrupted, ref bool bRemoveInterrupt,
                                        bool bIsInformationalUserSettings)
        {
            bInterrupted = false;
            bRemoveInterrupt = false;

            if (iStatus == -1) return;

            if (bIsInformationalUserSettings)
            {
                return;
            }

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:

                    // Any status other than 15, including values below it, leaves both flags
                    // false.
                    if (iStatus == 15)
                    {
                        if (bITYN)
                        {
                            bInterrupted = false;
                            bRemoveInterrupt = true;
                        }
                        else
                        {
                            bInterrupted = true;
                            bRemoveInterrupt = false;
                        }
                    }
                    break;
            }//end switch
        }

        /// <summary>
        /// Set and remove appointment are mutually exclusive, and bAPPO chooses which one is
        /// offered once the view's conditions are met.
        /// </summary>
        public void GetAppoInitilizers(int iStatus, bool bAPPO,
                                       string sASTM, string sAFTM,
                                       ref bool bAppointment, ref bool bRemoveAppointment,
                                       bool bIsInformationalUserSettings)
        {
            string sPlanningMethod = "";
            string sPlanningEffort = "";

            bAppointment = false;
            bRemoveAppointment = false;

            if (iStatus == -1)  //status of "unassigned" difference solved - gives problems on assigned in 'order and activities by engineer'
                return;

            if (bIsInformationalUserSettings)
            {
                return;
            }

            // The planning method is fetched from the ERP interactor only after the early returns,
            // so no back-end call is made for status -1 or informational users.
            General.ERPInteractor.GetPlanningMethod(ref sPlanningMethod, ref sPlanningEffort);

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    // Order views need status 15 or below and planning method "10", or the ERPLN
                    // back end. The activity and object views below test method "5" instead.
                    if ((iStatus <= 15) && ((sPlanningMethod == "10") || (General.BackEnd == SS24_BACKEND.ERPLN)))
                    {
                        if (bAPPO)
                        {
                            bRemoveAppointment = true;
                        }
                        else
                        {
                            bAppointment = true;
                        }
                    }
                    break;
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    // The ERPLN back end enables appointments regardless of the planning method.
                    if (iStatus <= 15)
                    {
                        //appointment possible in case of LEC-planning
                        if (sPlanningMethod == "5" || General.BackEnd == SS24_BACKEND.ERPLN) //WO95510-(31-10-2013); Modified Calrity issue - For FSN method as well, enable Appointment menu
                        {
                            if (bAPPO)
                            {
                                bRemoveAppointment = true;
                            }
                            else
                            {
                                bAppointment = true;
                            }
                        }
                    }
                    // This runs after the block above and lowers only bAppointment, so remove
                    // appointment stays available. Unlike the other initializers, the strings are
                    // trimmed here before the Length check.
                    if (sASTM.Trim().Length > 0 && sAFTM.Trim().Length > 0 && !General.PlannedProgress) //scheduled but not started -> no appointment allowed
                    {
                        bAppointment = false;
                    }
                    break;
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                    if (iStatus <= 15)
                    {
                        if (sPlanningMethod == "5" || General.BackEnd == SS24_BACKEND.ERPLN) //WO95510-(31-10-2013); Modified Calrity issue - For FSN method as well, enable Appointment menu
                        {

                            if (bAPPO)
                            {
                                bRemoveAppointment = true;
                            }
                            else
                            {
                                bAppointment = true;
                            }
                        }
                    }
                    break;
            }//end switch
        }

        /// <summary>
        /// Release is allowed for status below 15 and unassign for status 15 or below. For example,
        /// status 10 gives both, 15 gives unassign only, and 20 gives neither. The view switch can
        /// then only lower these flags.
        /// </summary>
        public void GetUnassignReleaseInitializers(int iStatus,
                                                    string sASTM, string sAFTM,
                                                    string sDLTM, string sJCTM,
                                                    ref bool bUnassign, ref bool bRelease,
                                                    bool bIsInformationalUserSettings)
        {
            bUnassign = false;
            bRelease = false;

            if (iStatus == -1) return;

            if (bIsInformationalUserSettings)
            {
                return;
            }

            // Both thresholds are applied before the view switch, so every view starts from the
            // same status-based values.
            if (iStatus < 15)
            {
                bRelease = true;
            }
            if (iStatus <= 15)
            {
                bUnassign = true;
            }

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                    if (sASTM.Length > 0 && sAFTM.Length > 0 && !General.PlannedProgress)
                    {
                        bUnassign = false;
                    }
                    // In ORDERSBYENGINEER, clicking "UN_GRIDROW" removes unassign but keeps
                    // release. In the activity views, the same click removes both.
                    if (UIModel.ClickInfo.ClickedOn == "UN_GRIDROW")
                    {
                        bUnassign = false;
                    }
                    break;
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    bUnassign = false;
                    break;
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    // Unassign is blocked when both sASTM and sAFTM are set, unless
                    // General.PlannedProgress is on.
                    if (sASTM.Length > 0 && sAFTM.Length > 0 && !General.PlannedProgress)
                    {
                        bUnassign = false;
                    }

                    // This runs without the PlannedProgress exception, so in activity views
                    // unassign is also blocked when sDLTM or sJCTM is set, or when both times are
                    // set.
                    if (sDLTM.Length > 0 || (sASTM.Length > 0 && sAFTM.Length > 0 || sJCTM.Length > 0))
                    {
                        bUnassign = false;
                    }
                    // Both flags are cleared here, which overrides the status-based release set
                    // above.
                    if (UIModel.ClickInfo.ClickedOn == "UN_GRIDROW")//there was no earlier protection (call 3672-(18-04-2012))
                    {
                        bUnassign = false;
                        bRelease = false;
                    }
                    break;
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    bUnassign = false;
                    bRelease = false;
                    break;
            }
        }

        /// <summary>
        /// Unlike the other initializers, these flags are not reset. When the assistant is not
        /// installed, or the user is informational, they keep the values the caller passed in.
        /// </summary>
        public void GetAssistantInitializers(ref bool bScheduleNewEngineer,
                                               ref bool bScheduleNewOrder, ref bool bScheduleNewActivity,
                                               bool bIsInformationalUserSettings)
        {

            if (!General.bIsAssistantInstalled) return;

            if (bIsInformationalUserSettings)
            {
                return;
            }

            // All three are raised for every view and then lowered only for the four configuration
            // and object views.
            bScheduleNewEngineer = true;
            bScheduleNewOrder = true;
            bScheduleNewActivity = true;

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYCONFIGURATION:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    bScheduleNewEngineer = false;
                    bScheduleNewOrder = false;
                    bScheduleNewActivity = false;
                    break;
            }//end switch

        }

        /// <summary>
        /// Writes the availability pickers on the form held in General.ofrmMainSS24. When
        /// General.bOverrideAvailabilityFromToDates is set, nothing changes.
        /// </summary>
        public void ValidateAndUpdateAvailabilityTypeDates(DateTime dtNewStartDate, DateTime dtNewEndDate)
        {
            try
            {
                MonthCalendar dtPrmMonthCalandar = new MonthCalendar();
                if (General.bOverrideAvailabilityFromToDates)
                {
                    return;
                }
                DateTime dtPlanningBucketStartDate = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbst"].ToString());
                DateTime dtPlanningBucketEndDate = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbet"].ToString());
                // Both new dates must lie inside the planning bucket [pbst, pbet], inclusive at
                // both ends. A partial overlap is not clipped. For example, a bucket of the 1st to
                // the 31st with new dates of the 5th to the 40th resets the pickers to the 1st to
                // the 31st.
                if (dtNewStartDate >= dtPlanningBucketStartDate && dtNewStartDate <= dtPlanningBucketEndDate &&
                    dtNewEndDate >= dtPlanningBucketStartDate && dtNewEndDate <= dtPlanningBucketEndDate)
                {
                    General.ofrmMainSS24.dtPickerAvailableFrom.Value = dtNewStartDate;
                    General.ofrmMainSS24.dtPickerAvailableTo.Value = dtNewEndDate;

                }
                else
                {
                    // Any exception is swallowed, such as a missing user-settings row or a date
                    // outside a picker's MinDate/MaxDate. If it happens after From is set, the
                    // pickers are left half-updated.
                    General.ofrmMainSS24.dtPickerAvailableFrom.Value = dtPlanningBucketStartDate;
                    General.ofrmMainSS24.dtPickerAvailableTo.Value = dtPlanningBucketEndDate;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the display codes of one saved selection as a comma-separated string, or "" when
        /// the current user has no settings row or the saved value is blank. The key must be one of
        /// the five handled below, because it is also the name of the user-row column that is read.
        /// </summary>
        private string GetSelectionList(string sSelectionKeyName)
        {
            string strFromColumnName = "";
            string strDisplayColumnName = "";
            string strUser = "";
            string sUserSelection = "";
            string sUserSelectionReturn = "";
            DataSet objDataSet = new DataSet();
            DataTable objDataTable = new DataTable();
            DataRow userRow = null;

            strUser = General.CurrentUser;
            objDataSet = DBInteractions.GetDataSetForUserSettingsUI();
            // The user name is passed through SQLDELIMIT before being embedded in the DataTable
            // filter expression; the first matching row is used.
            if (objDataSet.Tables["usersettings"].Select("seco = '" + DBInteractions.SQLDELIMIT(strUser) + "'").Count() > 0)
            {
                userRow = objDataSet.Tables["usersettings"].Select("seco = '" + DBInteractions.SQLDELIMIT(strUser) + "'")[0];
                // Each key chooses a source table and the column whose values are matched and
                // returned; the user row stores the selection under the key's own name.
                switch (sSelectionKeyName)
                {
                    case "scse": objDataTable = DBInteractions.dsCommonData.Tables["tsmdm100"];
                        strFromColumnName = sSelectionKeyName;
                        strDisplayColumnName = "cwoc";
                        break;
                    case "sase": objDataTable = DBInteractions.dsCommonData.Tables["tsmdm105"];
                        strFromColumnName = sSelectionKeyName;
                        strDisplayColumnName = "csar";
                        break;
                    case "skse": objDataTable = DBInteractions.dsCommonData.Tables["tsmdm130"];
                        strFromColumnName = sSelectionKeyName;
                        strDisplayColumnName = "skll";
                        break;
                    case "cfse": objDataTable = DBInteractions.tblConfigurations;
                        strFromColumnName = sSelectionKeyName;
                        strDisplayColumnName = "ccfg";
                        break;
                    case "avse": objDataTable = DBInteractions.dsCommonData.Tables["tcccp001"];
                        strFromColumnName = sSelectionKeyName;
                        strDisplayColumnName = "ract";
                        break;
                }
                // The stored selection is trimmed at both ends, so a value of only blanks counts
                // as no selection.
                sUserSelection = userRow[strFromColumnName].ToString();
                sUserSelection = sUserSelection.TrimStart().TrimEnd();
                if (sUserSelection.Length > 0)
                {
                    // "cfse" stores a single configuration, so only an exact match is returned and
                    // the search stops at the first hit.
                    if (sSelectionKeyName.Equals("cfse"))
                    {
                        foreach (DataRow dr in objDataTable.Rows)
                        {
                            if (dr[strDisplayColumnName].ToString() != null)
                            {
                                if (sUserSelection.Equals(dr[strDisplayColumnName].ToString().Trim()))
                                {
                                    sUserSelectionReturn = dr[strDisplayColumnName].ToString().Trim();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Appending the delimiter ends the list with one so the last stored code can
                        // match the delimiter-code-delimiter pattern below. This only works if the
                        // stored list already starts with it; otherwise the first code is never found.
                        sUserSelection += General.DELIMITER;
                        // Codes are collected in the source table's row order, not in the order
                        // they were saved.
                        foreach (DataRow dr in objDataTable.Rows)
                        {
                            if (dr[strDisplayColumnName].ToString() != null)
                            {
                                // A code matches only when it appears with a delimiter on each
                                // side. For example, a stored value of DELIMITER+"A"+DELIMITER+"B"
                                // against rows A, B and C yields "A,B".
                                if (sUserSelection.IndexOf(General.DELIMITER + dr[strDisplayColumnName].ToString().Trim() + General.DELIMITER) != -1)
                                {
                                    sUserSelectionReturn = sUserSelectionReturn + dr[strDisplayColumnName].ToString().Trim() + ",";
                                }
                            }
                        }

                        // Drops the trailing comma added after the last matched code.
                        if (sUserSelectionReturn.Length != 0)
                        {
                            sUserSelectionReturn = sUserSelectionReturn.Remove(sUserSelectionReturn.Length - 1);
                        }
                    }
                }
            }
            return sUserSelectionReturn;

        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
