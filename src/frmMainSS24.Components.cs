/*
 * Decides which menu and toolbar commands are enabled for the current selection. It first looks up
 * either a Gantt reservation or an unassigned grid row and reads its status and time fields. Each
 * Get...Initializers rule method then sets one command's flags. Every flag is pushed onto all menu
 * items and toolbar buttons that offer that command. InitializeComponent builds the main form's
 * layout and wires menus, toolbar, chart, grid and timers to handlers of this class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;

namespace SylaZo
{
    public partial class frmMainSS24 : Form
    {
        /// <summary>
        /// Enables the menu and toolbar items for the clicked item (ClickedOn as in ClickInfo; "" when
        /// nothing is selected) from the rules in frmMainSS24.MenuInitializers.cs.
        /// </summary>
        public void EnableDisableContextMenuAndToolBarItems(string sParam1, string sParam2, string sParam3, string sClickedOn)
        {
            // The "info" setting comes from the first row of tblUserSettings, so that table must
            // hold at least one row. It is passed to every rule method.
            bool bInfo = General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["info"].ToString());
            // All flags start false, so any command a rule does not switch on ends up disabled.
            bool bCut = false, bCopy = false, bPaste = false, bUnassign = false, bRelease = false, bInterrupt = false, bRemoveInterrupt = false;
            bool bAppointment = false, bRemoveAppointment = false, bReassign = false, bNewEngineer = false, bNewOrder = false, bNewActivity = false;
            bool bUpdateCalendar = false, bGeneralHours = false, bEmployeePaste = false, bOpenCalendar = false, bAddCalendarLines = false, bMakeAvailable = false;
            bool bOutside = false, bOutsideChecked = false, bGanttChecked = false, bGanttEnabled = false, bQueueChecked = false, bQueueEnabled = false;
            // -1 stands for "nothing selected"; the rule methods receive it as is.
            int iStatus = -1;
            DataRow dr = null;
            BaseActivity oActivity = null;

            // Any other sClickedOn, including "", leaves both dr and oActivity null.
            if (sClickedOn == "SC_RESERVATION")
                oActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, sParam1, sParam2, sParam3);
            else if (sClickedOn == "UN_GRIDROW")
                dr = (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER) ? DataGridHelper.GetDataRowWithPropertyValue("orno", sParam1)
                    : DataGridHelper.GetDataRowWithPropertyValues("orno", sParam1, "acln", sParam2);
            // A grid-row column wins if it exists, then the activity's property; missing values
            // give "". For example, if dr has no "astm" column and oActivity is null,
            // Value("astm") is "".
            Func<string, string> Value = s => ((dr != null && dr.Table.Columns.Contains(s)) ? dr[s] : (oActivity != null ? oActivity[s] : null))?.ToString().Trim() ?? "";

            if (dr != null || oActivity != null)
            {
                // The status column depends on the view: osta for the two orders views, stat for
                // the planned-activity views, asta otherwise.
                switch (General.SS24CurrentView)
                {
                    case SS24_UserView.ORDERSBYENGINEER:
                    case SS24_UserView.ORDERSBYCONFIGURATION:
                        iStatus = General.TryParseInt(Value("osta"));
                        break;
                    case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                    case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                        iStatus = General.TryParseInt(Value("stat"));
                        break;
                    default:
                        iStatus = General.TryParseInt(Value("asta"));
                        break;
                }
            }
            // These time fields are read once here and shared by several rule calls below.
            string sASTM = Value("astm"), sAFTM = Value("aftm"), sDLTM = Value("dltm"), sJCTM = Value("jctm");

            // Grid rows use their own cut/copy/paste rule, keyed on the raw parameters.
            // Reservations and empty selections go through the status/time based rule instead.
            if (dr != null)
                GetCutCopyPasteInfoOfUnAssignedItem(sParam1, sParam2, sParam3, ref bCut, ref bCopy, ref bPaste, bInfo);
            else
                GetCutCopyPasteInitializers(iStatus, sASTM, sAFTM, sDLTM, sJCTM, Value("actm"), Value("rjtm"), false, ref bCut, ref bCopy, ref bPaste, bInfo);
            // The remaining rules run for every selection, including none.
            GetUnassignReleaseInitializers(iStatus, sASTM, sAFTM, sDLTM, sJCTM, ref bUnassign, ref bRelease, bInfo);
            GetITYNInitializers(iStatus, General.TryParseBool(Value("ityn")), sASTM, sAFTM, ref bInterrupt, ref bRemoveInterrupt, bInfo);
            GetAppoInitilizers(iStatus, General.TryParseBool(Value("appo")), sASTM, sAFTM, ref bAppointment, ref bRemoveAppointment, bInfo);
            GetReassignIntializers(sDLTM, Value("rjtm"), ref bReassign, bInfo);
            GetAssistantInitializers(ref bNewEngineer, ref bNewOrder, ref bNewActivity, bInfo);
            GetEmployeeMenuInitializers(ref bUpdateCalendar, ref bGeneralHours, ref bEmployeePaste, bInfo);
            GetOpen_AddCalendarLines_MakeWorkingHoursAvailable_Intializers(sClickedOn, ref bOpenCalendar, ref bAddCalendarLines, ref bMakeAvailable, bInfo);
            // The horizon and pane-visibility rules do not take bInfo.
            GetOutsidePlanningHorizonInitializer(ref bOutside, ref bOutsideChecked);
            GetGanttUnassignedViewInitializers(ref bGanttChecked, ref bGanttEnabled, ref bQueueChecked, ref bQueueEnabled);

            // Each call covers every surface of one command, so the toolbar and all context menus
            // always agree.
            SetEnabled(bCut, tbBtnCut, mnuActionsCut, mnuAssignedOrderCut, mnuUnassignedOrderCut, mnuActByEngAssignedCut, mnuActByEngUnassignedCut, mnuPlannedActivitiesCut);
            SetEnabled(bCopy, tbBtnCopy, mnuActionsCopy, mnuAssignedOrderCopy, mnuUnassignedOrderCopy, mnuActByEngAssignedCopy, mnuActByEngUnassignedCopy, mnuPlannedActivitiesCopy);
            SetEnabled(bPaste, tbBtnPaste, mnuActionsPaste, mnuConfigurationPaste, mnuObjectPaste, mnuUnassignedOrderPaste, mnuPlannedActivitiesPaste,
                mnuAssignedOrderPaste, mnuActByEngAssignedPaste, mnuActByEngUnassignedPaste);
            // The Gantt paste item follows the employee-paste rule, not bPaste.
            SetEnabled(bEmployeePaste, mnuActByEngGanttPaste);
            SetEnabled(bUnassign, mnuActionsUnassign, mnuAssignedOrderUnassign, mnuUnassignedOrderUnassign, mnuActByEngAssignedUnassign, mnuActByEngUnassignedUnassign);
            SetEnabled(bRelease, tbBtnRelease, mnuActionsRelease, mnuAssignedOrderRelease, mnuUnassignedOrderRelease, mnuActByEngAssignedRelease, mnuActByEngUnassignedRelease);
            SetEnabled(bInterrupt, tbBtnInterrupt, mnuActionsInterrupt, mnuAssignedOrderInterrupt, mnuUnassignedOrderInterrupt, mnuActByEngAssignedInterrupt, mnuActByEngUnassignedInterrupt);
            SetEnabled(bRemoveInterrupt, tbBtnRemoveInterrupt, mnuActionsRemoveInterruption, mnuAssignedOrderRemoveInterruption, mnuUnassignedOrderRemoveInterrupt,
                mnuActByEngAssignedRemoveInterruption, mnuActByEngUnassignedRemoveInterruption);
            SetEnabled(bAppointment, tbBtnAppointment, mnuActionsAppointment, mnuAssignedOrderAppointment, mnuUnassignedOrderAppointment, mnuActByEngAssignedAppointment, mnuActByEngUnassignedAppointment);
            SetEnabled(bRemoveAppointment, tbBtnRemoveAppointment, mnuActionsRemoveAppointment, mnuAssignedOrderRemoveAppointment, mnuUnassignedOrderRemoveAppointment,
                mnuActByEngAssignedRemoveAppointment, mnuActByEngUnassignedRemoveAppointment);
            SetEnabled(bReassign, mnuActionsReassign, mnuActByEngAssignedReassign);
            SetEnabled(bNewEngineer, mnuAssignedOrderSchedulerNewEngineer, mnuUnassignedOrderScheduleNewEngineer, mnuActByEngAssignedScheduleNewEngineer, mnuActByEngUnassignedSchedulerNewEngineer);
            SetEnabled(bNewOrder, mnuEmployeeScheduleNewOrder);
            SetEnabled(bNewActivity, mnuActByEngGanttSchedulerNewActivity);
            SetEnabled(bUpdateCalendar, mnuEmployeeUpdateCalendar, mnuActByEngGanttUpdateCalendar);
            SetEnabled(bGeneralHours, mnuEmployeeGeneralHoursAccounting, mnuActByEngGanttGeneralHoursAccounting);
            SetEnabled(bOpenCalendar, mnuEmployeeOpenERPCalendar, mnuActByEngGanttOpenERPCalendar);
            SetEnabled(bAddCalendarLines, mnuEmployeeAddCalendarLines, mnuActByEngGanttAddCalendarLines);
            SetEnabled(bMakeAvailable, mnuEmployeeMakeWorkingHoursAvailable, mnuActByEngGanttMakeWorkingHoursAvailable);
            // This button gets both Enabled and Checked straight from the rule.
            tbBtnOutsidePlanningHorizon.Enabled = bOutside;
            tbBtnOutsidePlanningHorizon.Checked = bOutsideChecked;
            tbBtnShowGantt.Checked = bGanttChecked;
            tbBtnShowUnassignedQueue.Checked = bQueueChecked;
            SetEnabled(bGanttEnabled, tbBtnShowGantt);
            SetEnabled(bQueueEnabled, tbBtnShowUnassignedQueue);
            // Every "show Gantt" menu item mirrors the toolbar button's checked and enabled state.
            foreach (ToolStripMenuItem oItem in new ToolStripMenuItem[] { mnuEmployeeShowGantt, mnuUnassignedOrderShowGantt, mnuAssignedOrderShowGantt, mnuActByEngAssignedShowGantt, mnuActByEngGanttShowGantt, mnuActByEngUnassignedShowGantt })
            {
                oItem.Checked = bGanttChecked;
                oItem.Enabled = bGanttEnabled;
            }
            // The unassigned-queue menu items mirror the queue toolbar button the same way.
            foreach (ToolStripMenuItem oItem in new ToolStripMenuItem[] { mnuEmployeeShowUnassignedQueue, mnuUnassignedOrderShowUnassignedQueue, mnuAssignedOrderShowUnassignedPane,
                mnuActByEngAssignedShowUnassignedQueue, mnuActByEngGanttShowUnassignedQueue, mnuActByEngUnassignedShowUnassignedQueue })
            {
                oItem.Checked = bQueueChecked;
                oItem.Enabled = bQueueEnabled;
            }
        }

        /// <summary>
        /// Applies one flag to any number of items; an empty list changes nothing.
        /// </summary>
        private static void SetEnabled(bool bEnabled, params ToolStripItem[] arrItems)
        {
            foreach (ToolStripItem oItem in arrItems)
                oItem.Enabled = bEnabled;
        }

        /// <summary>
        /// Creates all controls, suspends layout on every container while they are configured, then
        /// resumes it. All captions come from General.GetI18NText, so translations must be loadable
        /// before the form is built. One handler often serves several items, e.g. every cut/copy
        /// item uses mnuCutCopy_Click. The fill-docked SplitContainer is added to Controls first so
        /// the top/bottom docked strips and panels claim their edges before it fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuGeneral = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralNewView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGeneralNewViewServiceOrdersByEngineer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralNewViewServiceOrdersByConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralNewViewActivitiesByEngineer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralNewViewActivitiesByObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralNewViewPlannedActivitiesByConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralNewViewPlannedActivitiesByObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralReloadAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralGetLatestData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralReloadCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralSynchronizePlanningData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGeneralUserSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralUserSettingsModify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralUserSettingsCreateDeleteID = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralUserSettingsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralUserSettingsChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGeneralExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActionsInterrupt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsRemoveInterruption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsRemoveAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActionsUnassign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActionsTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewServiceOrdersByEngineer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewServiceOrdersByConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewActivitiesByEngineer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewActivitiesByObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewPlannedActivitiesByConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewPlannedActivitiesByObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewActivitiesByOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScale = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleGoTo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleGotoPreviousMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleGotoPreviousWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleGotoPreviousDay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleGotoCurrentDatetime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleGotoNextDay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleGotoNextWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleGotoNextMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTimeScaleToday = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleCurrentWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleCurrentMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleCurrentQuarter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleCurrentYear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTimeScaleCustomTimescale = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartCreateCheckModify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartCreateCheckModifyCall = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartServiceOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartPlannedActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartPlanning = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartPlanningGlobalSRP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartPlanningDetailSRP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartCalendars = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStartServiceOrderActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartServiceOrderDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartActivityDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStartMaterialRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartLaborRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartOtherRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStartSkills = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStartDEMBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartServiceSchedulerAssistant = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartServiceSchedulerAssistantGlobalScheduleActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColorProcedure = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColorProcedureStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColorProcedurePriorityTimes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColorProcedureServiceType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsCapacityCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsToolTips = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsOrderProgress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsOvertimeInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpAboutDorverenServiceScheduler = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfigurationByView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuConfigurationDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfigurationPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfigurationObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfigurationViewActivitiesByObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrdByEngGantt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEmployeeDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeePaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeSkillsByEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeHoursAccounting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeGeneralHoursAccounting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeUpdateCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEmployeeShowGantt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeShowUnassignedQueue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEmployeeScheduleNewOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEmployeeViewPlannedProgress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuFilterNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFilterUndoFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuObjectByView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuObjectDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuObjectPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuObjectConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrdByEngUnassigned = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuUnassignedOrderDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderStartOrderDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderStartActivitiesOtherActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderStartMaterialRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderStartLaborRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderStartOtherRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderStartHoursAccounting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderEngineers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderInterrupt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderRemoveInterrupt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderRemoveAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderUnassign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderOrderProgress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderStopFlashing = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderActivitiesByOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderShowGantt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderShowUnassignedQueue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderScheduleNewEngineer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuPlannedActivitiesDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesOverlappedActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesStartActivityDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesStartMaterialLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesStartLaborLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesStartOtherLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlannedActivitiesPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.SS24ToolBar = new System.Windows.Forms.ToolStrip();
            this.tbBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbBtnReload = new System.Windows.Forms.ToolStripButton();
            this.tbBtnGetLatestData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnCut = new System.Windows.Forms.ToolStripButton();
            this.tbBtnCopy = new System.Windows.Forms.ToolStripButton();
            this.tbBtnPaste = new System.Windows.Forms.ToolStripButton();
            this.tbBtnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnAppointment = new System.Windows.Forms.ToolStripButton();
            this.tbBtnRemoveAppointment = new System.Windows.Forms.ToolStripButton();
            this.tbBtnInterrupt = new System.Windows.Forms.ToolStripButton();
            this.tbBtnRemoveInterrupt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnRelease = new System.Windows.Forms.ToolStripButton();
            this.tbBtnViewOrdersByEngineer = new System.Windows.Forms.ToolStripButton();
            this.tbBtnViewServiceOrdersByConfiguration = new System.Windows.Forms.ToolStripButton();
            this.tbBtnViewActivitiesByEngineer = new System.Windows.Forms.ToolStripButton();
            this.tbBtnViewActivitesByObject = new System.Windows.Forms.ToolStripButton();
            this.tbBtnViewPlannedActivitesByConfiguration = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnViewPlannedActivitiesByObject = new System.Windows.Forms.ToolStripButton();
            this.tbBtnToday = new System.Windows.Forms.ToolStripButton();
            this.tbBtnWeek = new System.Windows.Forms.ToolStripButton();
            this.tbBtnMonth = new System.Windows.Forms.ToolStripButton();
            this.tbBtnQuarter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnYear = new System.Windows.Forms.ToolStripButton();
            this.tbBtnShowGantt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnShowUnassignedQueue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnViewPlannedProgress = new System.Windows.Forms.ToolStripButton();
            this.tbBtnGotoPreviousMonth = new System.Windows.Forms.ToolStripButton();
            this.tbBtnGotoPreviousWeek = new System.Windows.Forms.ToolStripButton();
            this.tbBtnGotoPreviousDay = new System.Windows.Forms.ToolStripButton();
            this.tbBtnGotoCurrentDatetime = new System.Windows.Forms.ToolStripButton();
            this.tbBtnGotoNextDay = new System.Windows.Forms.ToolStripButton();
            this.tbBtnGotoNextWeek = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnGotoNextMonth = new System.Windows.Forms.ToolStripButton();
            this.tbBtnHelp = new System.Windows.Forms.ToolStripButton();
            this.pnlToolBar2 = new System.Windows.Forms.Panel();
            this.pnlToolBarLblTo = new System.Windows.Forms.Label();
            this.pnlToolBarLblFrom = new System.Windows.Forms.Label();
            this.pnlToolBarLblAvailabilityTypes = new System.Windows.Forms.Label();
            this.pnlToolBar1 = new System.Windows.Forms.Panel();
            this.ScheduleChart = new ILOG.Views.Gantt.Windows.Forms.ScheduleChart();
            this.infoColumn1 = new ILOG.Views.Gantt.Windows.Forms.InfoColumn();
            this.timeScaleRow1 = new ILOG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.timeScaleRow2 = new ILOG.Views.Gantt.Windows.Forms.TimeScaleRow();
            this.tbBtnCustomTimescale = new System.Windows.Forms.ToolStripButton();
            this.SS24SimpleGanttModel = new ILOG.Views.Gantt.Data.SimpleGanttModel();
            this.defaultTimeGrid1 = new ILOG.Views.Gantt.Windows.Forms.DefaultTimeGrid();
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.mnuOrdByEngAssigned = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAssignedOrderDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderOrderDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderActivitiesOtherActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator53 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignedOrderMaterialRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderLabourRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderOtherRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderHoursAccouting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderOverlappedOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderEngineers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignedOrderCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignedOrderInterrupt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderRemoveInterruption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderRemoveAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignedOrderUnassign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignedOrderOrderProgress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderStopFlashing = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderActivitiesByOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignedOrderShowGantt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderShowUnassignedPane = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignedOrderSchedulerNewEngineer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssigned = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuActByEngAssignedDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStartOrderDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStartActivitiesOtherActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator54 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngAssignedStartMaterialRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStartLabourRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStartOtherRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStartHoursAccounting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedOverlappedActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedEngineers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngAssignedCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngAssignedInterrupt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedRemoveInterruption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedRemoveAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngAssignedUnassign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngAssignedOrderProgress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStopFlashing = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedActivitiesByOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngAssignedShowGantt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedShowUnassignedQueue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngAssignedScheduleNewEngineer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGantt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuActByEngGanttDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttSkillsByEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttHoursAccouting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttGeneralHoursAccounting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttUpdateCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngGanttShowGantt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttShowUnassignedQueue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngGanttSchedulerNewActivity = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngGanttViewPlannedProgress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassigned = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuActByEngUnassignedDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStartOrderDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStartActivitiesOtherActivities = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedStartMaterialRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStartLabourRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStartOtherRequirementLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStartHoursAccouting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedEngineers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedInterrupt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedRemoveInterruption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedRemoveAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedUnassign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedRelease = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedOrderProgress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStopFlashing = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedFilterNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedFilterEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedFilterUndoFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedActivitiesByOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedShowGantt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedShowUnassignedQueue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedSchedulerNewEngineer = new System.Windows.Forms.ToolStripMenuItem();
            this.dbGrdViewUnassinged = new System.Windows.Forms.DataGridView();
            this.toolStripSeparator55 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderFilterNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderFilterEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator56 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderFilterUndoFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.SS24StatusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatusBarPrompt = new System.Windows.Forms.ToolStripStatusLabel();
            this.prgbarStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatusBarHostCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatusBarNumLock = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatusBarCapsLock = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuActByEngUnassignedFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerFlash = new System.Windows.Forms.Timer(this.components);
            this.timerBlink = new System.Windows.Forms.Timer(this.components);
            this.mnuOptionsFlashing = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDebugShowCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDebugShowBarStyles = new System.Windows.Forms.ToolStripMenuItem();
            this.dtPickerAvailableTo = new System.Windows.Forms.DateTimePicker();
            this.dtPickerAvailableFrom = new System.Windows.Forms.DateTimePicker();
            this.lblStatusSeparator1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatusSeparator2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlToolBarBtnAvailabilityTypes = new System.Windows.Forms.Button();
            this.pnlToolBarBtnSkillsCCFGs = new System.Windows.Forms.Button();
            this.pnlToolBarbtnServiceAreas = new System.Windows.Forms.Button();
            this.pnlToolBarbtnServiceCenters = new System.Windows.Forms.Button();
            this.pnlToolBarLblSkillsCCFGs = new System.Windows.Forms.Label();
            this.pnlToolBarLblServiceAreas = new System.Windows.Forms.Label();
            this.pnlToolBarLblServiceCenters = new System.Windows.Forms.Label();
            this.tbTxtAvailabilityTypes = new System.Windows.Forms.TextBox();
            this.pnlToolBarCBSkillsCCFGs = new System.Windows.Forms.TextBox();
            this.pnlToolBarCBServiceAreas = new System.Windows.Forms.TextBox();
            this.pnlToolBarCBServiceCenters = new System.Windows.Forms.TextBox();
            this.toolStripSeparator57 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator58 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEmployeeAddCalendarLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeOpenERPCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator59 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator60 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngGanttAddCalendarLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttOpenERPCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttTelephone = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeTelephone = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBtnOutsidePlanningHorizon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator61 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator62 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngAssignedReassign = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator63 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActionsReassign = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator65 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngShowText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator64 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuActByEngUnassignedShowText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator66 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAssignedOrderShowOrderText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator67 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUnassignedOrderShowOrderText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDebugDateConversion = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCheckSyncStatus = new System.Windows.Forms.Timer(this.components);
            this.lblStatusS3SyncMessages = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuActByEnggUnassignedShowActivityText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEnggUnassignedShowSolutionText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEnggUnassignedShowCallText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEnggShowActivityText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEnggShowSolutionText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEnggShowCallText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEnggShowAssignmentText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDebugDBInteractionsLayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBtnGotoSpecificDay = new System.Windows.Forms.ToolStripButton();
            this.mcGotoSpecificDay = new System.Windows.Forms.MonthCalendar();
            this.mnuTimeScaleGotoSpecificDay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneralUserSettingschangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnassignedOrderStartServiceOrderLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignedOrderStartServiceOrderLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStartServiceOrderLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngAssignedStartServiceOrderActivityLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStartServiceOrderLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngUnassignedStartServiceOrderActivityLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyUserSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmployeeMakeWorkingHoursAvailable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuActByEngGanttMakeWorkingHoursAvailable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.SuspendLayout();
            this.SS24ToolBar.SuspendLayout();
            this.SS24StatusStrip.SuspendLayout();
            this.mnuConfigurationByView.SuspendLayout();
            this.mnuOrdByEngGantt.SuspendLayout();
            this.mnuFilter.SuspendLayout();
            this.mnuObjectByView.SuspendLayout();
            this.mnuOrdByEngUnassigned.SuspendLayout();
            this.mnuPlannedActivitiesView.SuspendLayout();
            this.mnuOrdByEngAssigned.SuspendLayout();
            this.mnuActByEngAssigned.SuspendLayout();
            this.mnuActByEngGantt.SuspendLayout();
            this.mnuActByEngUnassigned.SuspendLayout();
            this.pnlToolBar1.SuspendLayout();
            this.pnlToolBar2.SuspendLayout();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdViewUnassinged)).BeginInit();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGeneral,
            this.mnuActions,
            this.mnuView,
            this.mnuTimeScale,
            this.mnuStart,
            this.mnuOptions,
            this.mnuHelp,
            this.mnuDebug});
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.mnuGeneral.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGeneralNewView,
            this.toolStripSeparator1,
            this.mnuGeneralReloadAllData,
            this.mnuGeneralGetLatestData,
            this.mnuGeneralReloadCalendar,
            this.mnuGeneralSynchronizePlanningData,
            this.toolStripSeparator2,
            this.mnuGeneralUserSettings,
            this.toolStripSeparator3,
            this.mnuGeneralExit});
            this.mnuGeneral.Name = "mnuGeneral";
            this.mnuGeneral.Text = General.GetI18NText("LBL00377");
            this.mnuGeneralNewView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGeneralNewViewServiceOrdersByEngineer,
            this.mnuGeneralNewViewServiceOrdersByConfiguration,
            this.mnuGeneralNewViewActivitiesByEngineer,
            this.mnuGeneralNewViewActivitiesByObjects,
            this.mnuGeneralNewViewPlannedActivitiesByConfiguration,
            this.mnuGeneralNewViewPlannedActivitiesByObjects});
            this.mnuGeneralNewView.Name = "mnuGeneralNewView";
            this.mnuGeneralNewView.Text = General.GetI18NText("LBL00378");
            this.mnuGeneralNewViewServiceOrdersByEngineer.Name = "mnuGeneralNewViewServiceOrdersByEngineer";
            this.mnuGeneralNewViewServiceOrdersByEngineer.Text = General.GetI18NText("LBL00172");
            this.mnuGeneralNewViewServiceOrdersByEngineer.Click += new System.EventHandler(this.mnuGeneralNewViewServiceOrdersByEngineer_Click);
            this.mnuGeneralNewViewServiceOrdersByConfiguration.Name = "mnuGeneralNewViewServiceOrdersByConfiguration";
            this.mnuGeneralNewViewServiceOrdersByConfiguration.Text = General.GetI18NText("LBL00171");
            this.mnuGeneralNewViewServiceOrdersByConfiguration.Click += new System.EventHandler(this.mnuGeneralNewViewServiceOrdersByConfiguration_Click);
            this.mnuGeneralNewViewActivitiesByEngineer.Name = "mnuGeneralNewViewActivitiesByEngineer";
            this.mnuGeneralNewViewActivitiesByEngineer.Text = General.GetI18NText("LBL00008");
            this.mnuGeneralNewViewActivitiesByEngineer.Click += new System.EventHandler(this.mnuGeneralNewViewActivitiesByEngineer_Click);
            this.mnuGeneralNewViewActivitiesByObjects.Name = "mnuGeneralNewViewActivitiesByObjects";
            this.mnuGeneralNewViewActivitiesByObjects.Text = General.GetI18NText("LBL00275");
            this.mnuGeneralNewViewActivitiesByObjects.Click += new System.EventHandler(this.mnuGeneralNewViewActivitiesByObjects_Click);
            this.mnuGeneralNewViewPlannedActivitiesByConfiguration.Name = "mnuGeneralNewViewPlannedActivitiesByConfiguration";
            this.mnuGeneralNewViewPlannedActivitiesByConfiguration.Text = General.GetI18NText("LBL00175");
            this.mnuGeneralNewViewPlannedActivitiesByConfiguration.Click += new System.EventHandler(this.mnuGeneralNewViewPlannedActivitiesByConfiguration_Click);
            this.mnuGeneralNewViewPlannedActivitiesByObjects.Name = "mnuGeneralNewViewPlannedActivitiesByObjects";
            this.mnuGeneralNewViewPlannedActivitiesByObjects.Text = General.GetI18NText("LBL00176");
            this.mnuGeneralNewViewPlannedActivitiesByObjects.Click += new System.EventHandler(this.mnuGeneralNewViewPlannedActivitiesByObjects_Click);
            this.mnuGeneralReloadAllData.Name = "mnuGeneralReloadAllData";
            this.mnuGeneralReloadAllData.Text = General.GetI18NText("LBL00379");
            this.mnuGeneralReloadAllData.Click += new System.EventHandler(this.mnuGeneralReloadAllData_Click);
            this.mnuGeneralGetLatestData.Name = "mnuGeneralGetLatestData";
            this.mnuGeneralGetLatestData.Text = General.GetI18NText("LBL00380");
            this.mnuGeneralGetLatestData.Image = global::SylaZo.Properties.Resources.imgGetLatest;
            this.mnuGeneralGetLatestData.Click += new System.EventHandler(this.tbBtnGetLatestData_Click);
            this.mnuGeneralReloadCalendar.Name = "mnuGeneralReloadCalendar";
            this.mnuGeneralReloadCalendar.Text = General.GetI18NText("LBL00381");
            this.mnuGeneralReloadCalendar.Click += new System.EventHandler(this.mnuGeneralReloadCalendar_Click);
            this.mnuGeneralSynchronizePlanningData.Name = "mnuGeneralSynchronizePlanningData";
            this.mnuGeneralSynchronizePlanningData.Text = General.GetI18NText("LBL00382");
            this.mnuGeneralSynchronizePlanningData.Click += new System.EventHandler(this.mnuGeneralSynchronizePlanningData_Click);
            this.mnuGeneralUserSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGeneralUserSettingsModify,
            this.mnuGeneralUserSettingsCreateDeleteID,
            this.mnuGeneralUserSettingsSave,
            this.mnuGeneralUserSettingsChangeUser,
            this.mnuGeneralUserSettingschangePassword,
            this.mnuCopyUserSettings});
            this.mnuGeneralUserSettings.Name = "mnuGeneralUserSettings";
            this.mnuGeneralUserSettings.Text = General.GetI18NText("LBL00373");
            this.mnuGeneralUserSettingsModify.Name = "mnuGeneralUserSettingsModify";
            this.mnuGeneralUserSettingsModify.Text = General.GetI18NText("LBL00383");
            this.mnuGeneralUserSettingsModify.Click += new System.EventHandler(this.mnuGeneralUserSettingsModify_Click);
            this.mnuGeneralUserSettingsCreateDeleteID.Name = "mnuGeneralUserSettingsCreateDeleteID";
            this.mnuGeneralUserSettingsCreateDeleteID.Text = General.GetI18NText("LBL00384");
            this.mnuGeneralUserSettingsCreateDeleteID.Click += new System.EventHandler(this.mnuGeneralUserSettingsCreateDeleteID_Click);
            this.mnuGeneralUserSettingsSave.Name = "mnuGeneralUserSettingsSave";
            this.mnuGeneralUserSettingsSave.Text = General.GetI18NText("LBL00385");
            this.mnuGeneralUserSettingsSave.Image = global::SylaZo.Properties.Resources.imgSave;
            this.mnuGeneralUserSettingsSave.Click += new System.EventHandler(this.mnuGeneralUserSettingsSave_Click);
            this.mnuGeneralUserSettingsChangeUser.Name = "mnuGeneralUserSettingsChangeUser";
            this.mnuGeneralUserSettingsChangeUser.Text = General.GetI18NText("LBL00386");
            this.mnuGeneralUserSettingsChangeUser.Click += new System.EventHandler(this.mnuGeneralUserSettingsChangeUser_Click);
            this.mnuGeneralExit.Name = "mnuGeneralExit";
            this.mnuGeneralExit.Text = General.GetI18NText("LBL00387");
            this.mnuGeneralExit.Click += new System.EventHandler(this.mnuGeneralExit_Click);
            this.mnuActions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActionsCut,
            this.mnuActionsCopy,
            this.mnuActionsPaste,
            this.mnuActionsFind,
            this.toolStripSeparator4,
            this.mnuActionsInterrupt,
            this.mnuActionsRemoveInterruption,
            this.mnuActionsAppointment,
            this.mnuActionsRemoveAppointment,
            this.toolStripSeparator5,
            this.mnuActionsUnassign,
            this.mnuActionsRelease,
            this.mnuActionsTransfer,
            this.toolStripSeparator63,
            this.mnuActionsReassign});
            this.mnuActions.Name = "mnuActions";
            this.mnuActions.Text = General.GetI18NText("LBL00388");
            this.mnuActionsCut.Name = "mnuActionsCut";
            this.mnuActionsCut.Text = General.GetI18NText("LBL00389");
            this.mnuActionsCut.Image = global::SylaZo.Properties.Resources.imgCut;
            this.mnuActionsCut.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuActionsCopy.Name = "mnuActionsCopy";
            this.mnuActionsCopy.Text = General.GetI18NText("LBL00390");
            this.mnuActionsCopy.Image = global::SylaZo.Properties.Resources.imgCopy;
            this.mnuActionsCopy.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuActionsPaste.Name = "mnuActionsPaste";
            this.mnuActionsPaste.Text = General.GetI18NText("LBL00391");
            this.mnuActionsPaste.Image = global::SylaZo.Properties.Resources.imgPaste;
            this.mnuActionsPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuActionsFind.Name = "mnuActionsFind";
            this.mnuActionsFind.Text = General.GetI18NText("LBL00392");
            this.mnuActionsFind.Image = global::SylaZo.Properties.Resources.imgFind;
            this.mnuActionsFind.Click += new System.EventHandler(this.mnuActionsFind_Click);
            this.mnuActionsInterrupt.Name = "mnuActionsInterrupt";
            this.mnuActionsInterrupt.Text = General.GetI18NText("LBL00393");
            this.mnuActionsInterrupt.Image = global::SylaZo.Properties.Resources.imgInterrupt;
            this.mnuActionsInterrupt.Click += new System.EventHandler(this.mnuActionsInterrupt_Click);
            this.mnuActionsRemoveInterruption.Name = "mnuActionsRemoveInterruption";
            this.mnuActionsRemoveInterruption.Text = General.GetI18NText("LBL00394");
            this.mnuActionsRemoveInterruption.Image = global::SylaZo.Properties.Resources.imgRemoveInterrupt;
            this.mnuActionsRemoveInterruption.Click += new System.EventHandler(this.mnuActionsRemoveInterruption_Click);
            this.mnuActionsAppointment.Name = "mnuActionsAppointment";
            this.mnuActionsAppointment.Text = General.GetI18NText("LBL00022");
            this.mnuActionsAppointment.Image = global::SylaZo.Properties.Resources.imgAppointment;
            this.mnuActionsAppointment.Click += new System.EventHandler(this.mnuActionsAppointment_Click);
            this.mnuActionsRemoveAppointment.Name = "mnuActionsRemoveAppointment";
            this.mnuActionsRemoveAppointment.Text = General.GetI18NText("LBL00395");
            this.mnuActionsRemoveAppointment.Image = global::SylaZo.Properties.Resources.imgRemoveAppointment;
            this.mnuActionsRemoveAppointment.Click += new System.EventHandler(this.mnuActionsRemoveAppointment_Click);
            this.mnuActionsUnassign.Name = "mnuActionsUnassign";
            this.mnuActionsUnassign.Text = General.GetI18NText("LBL00396");
            this.mnuActionsUnassign.Click += new System.EventHandler(this.mnuActionsUnassign_Click);
            this.mnuActionsRelease.Name = "mnuActionsRelease";
            this.mnuActionsRelease.Text = General.GetI18NText("LBL00397");
            this.mnuActionsRelease.Image = global::SylaZo.Properties.Resources.imgRelease;
            this.mnuActionsRelease.Click += new System.EventHandler(this.mnuActionsRelease_Click);
            this.mnuActionsTransfer.Name = "mnuActionsTransfer";
            this.mnuActionsTransfer.Text = General.GetI18NText("LBL00398");
            this.mnuActionsTransfer.Click += new System.EventHandler(this.mnuActionsTransfer_Click);
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewServiceOrdersByEngineer,
            this.mnuViewServiceOrdersByConfiguration,
            this.mnuViewActivitiesByEngineer,
            this.mnuViewActivitiesByObjects,
            this.mnuViewPlannedActivitiesByConfiguration,
            this.mnuViewPlannedActivitiesByObjects,
            this.mnuViewActivitiesByOrder});
            this.mnuView.Name = "mnuView";
            this.mnuView.Text = General.GetI18NText("LBL00261");
            this.mnuViewServiceOrdersByEngineer.Name = "mnuViewServiceOrdersByEngineer";
            this.mnuViewServiceOrdersByEngineer.Text = General.GetI18NText("LBL00172");
            this.mnuViewServiceOrdersByEngineer.Image = global::SylaZo.Properties.Resources.imgOrdByEng;
            this.mnuViewServiceOrdersByEngineer.Click += new System.EventHandler(this.mnuViewServiceOrdersByEngineer_Click);
            this.mnuViewServiceOrdersByConfiguration.Name = "mnuViewServiceOrdersByConfiguration";
            this.mnuViewServiceOrdersByConfiguration.Text = General.GetI18NText("LBL00171");
            this.mnuViewServiceOrdersByConfiguration.Image = global::SylaZo.Properties.Resources.imgOrdByCcfg;
            this.mnuViewServiceOrdersByConfiguration.Click += new System.EventHandler(this.mnuViewServiceOrdersByConfiguration_Click);
            this.mnuViewActivitiesByEngineer.Name = "mnuViewActivitiesByEngineer";
            this.mnuViewActivitiesByEngineer.Text = General.GetI18NText("LBL00008");
            this.mnuViewActivitiesByEngineer.Image = global::SylaZo.Properties.Resources.imgActByEng;
            this.mnuViewActivitiesByEngineer.Click += new System.EventHandler(this.mnuViewActivitiesByEngineer_Click);
            this.mnuViewActivitiesByObjects.Name = "mnuViewActivitiesByObjects";
            this.mnuViewActivitiesByObjects.Text = General.GetI18NText("LBL00275");
            this.mnuViewActivitiesByObjects.Image = global::SylaZo.Properties.Resources.imgActByObj;
            this.mnuViewActivitiesByObjects.Click += new System.EventHandler(this.mnuViewActivitiesByObjects_Click);
            this.mnuViewPlannedActivitiesByConfiguration.Name = "mnuViewPlannedActivitiesByConfiguration";
            this.mnuViewPlannedActivitiesByConfiguration.Text = General.GetI18NText("LBL00175");
            this.mnuViewPlannedActivitiesByConfiguration.Image = global::SylaZo.Properties.Resources.imgPlActByCcfg;
            this.mnuViewPlannedActivitiesByConfiguration.Click += new System.EventHandler(this.mnuViewPlannedActivitiesByConfiguration_Click);
            this.mnuViewPlannedActivitiesByObjects.Name = "mnuViewPlannedActivitiesByObjects";
            this.mnuViewPlannedActivitiesByObjects.Text = General.GetI18NText("LBL00176");
            this.mnuViewPlannedActivitiesByObjects.Image = global::SylaZo.Properties.Resources.imgPlActByObj;
            this.mnuViewPlannedActivitiesByObjects.Click += new System.EventHandler(this.mnuViewPlannedActivitiesByObjects_Click);
            this.mnuViewActivitiesByOrder.Name = "mnuViewActivitiesByOrder";
            this.mnuViewActivitiesByOrder.Text = General.GetI18NText("LBL00276");
            this.mnuViewActivitiesByOrder.Click += new System.EventHandler(this.mnuViewActivitiesByOrder_Click);
            this.mnuTimeScale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTimeScaleGoTo,
            this.toolStripSeparator6,
            this.mnuTimeScaleToday,
            this.mnuTimeScaleCurrentWeek,
            this.mnuTimeScaleCurrentMonth,
            this.mnuTimeScaleCurrentQuarter,
            this.mnuTimeScaleCurrentYear,
            this.mnuTimeScaleCustomTimescale});
            this.mnuTimeScale.Name = "mnuTimeScale";
            this.mnuTimeScale.Text = General.GetI18NText("LBL00310");
            this.mnuTimeScaleGoTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTimeScaleGotoPreviousMonth,
            this.mnuTimeScaleGotoPreviousWeek,
            this.mnuTimeScaleGotoPreviousDay,
            this.mnuTimeScaleGotoCurrentDatetime,
            this.mnuTimeScaleGotoNextDay,
            this.mnuTimeScaleGotoNextWeek,
            this.mnuTimeScaleGotoNextMonth,
            this.mnuTimeScaleGotoSpecificDay});
            this.mnuTimeScaleGoTo.Name = "mnuTimeScaleGoTo";
            this.mnuTimeScaleGoTo.Text = General.GetI18NText("LBL00399");
            this.mnuTimeScaleGotoPreviousMonth.Name = "mnuTimeScaleGotoPreviousMonth";
            this.mnuTimeScaleGotoPreviousMonth.Text = General.GetI18NText("LBL00400");
            this.mnuTimeScaleGotoPreviousMonth.Image = global::SylaZo.Properties.Resources.imgGotoPrevMon;
            this.mnuTimeScaleGotoPreviousMonth.Click += new System.EventHandler(this.mnuTimeScaleGotoPreviousMonth_Click);
            this.mnuTimeScaleGotoPreviousWeek.Name = "mnuTimeScaleGotoPreviousWeek";
            this.mnuTimeScaleGotoPreviousWeek.Text = General.GetI18NText("LBL00401");
            this.mnuTimeScaleGotoPreviousWeek.Image = global::SylaZo.Properties.Resources.imgGotoPrevWeek;
            this.mnuTimeScaleGotoPreviousWeek.Click += new System.EventHandler(this.mnuTimeScaleGotoPreviousWeek_Click);
            this.mnuTimeScaleGotoPreviousDay.Name = "mnuTimeScaleGotoPreviousDay";
            this.mnuTimeScaleGotoPreviousDay.Text = General.GetI18NText("LBL00402");
            this.mnuTimeScaleGotoPreviousDay.Image = global::SylaZo.Properties.Resources.imgGotoPrevDay;
            this.mnuTimeScaleGotoPreviousDay.Click += new System.EventHandler(this.mnuTimeScaleGotoPreviousDay_Click);
            this.mnuTimeScaleGotoCurrentDatetime.Name = "mnuTimeScaleGotoCurrentDatetime";
            this.mnuTimeScaleGotoCurrentDatetime.Text = General.GetI18NText("LBL00403");
            this.mnuTimeScaleGotoCurrentDatetime.Image = global::SylaZo.Properties.Resources.imgGotoCurrDateTime;
            this.mnuTimeScaleGotoCurrentDatetime.Click += new System.EventHandler(this.mnuTimeScaleGotoCurrentDatetime_Click);
            this.mnuTimeScaleGotoNextDay.Name = "mnuTimeScaleGotoNextDay";
            this.mnuTimeScaleGotoNextDay.Text = General.GetI18NText("LBL00404");
            this.mnuTimeScaleGotoNextDay.Image = global::SylaZo.Properties.Resources.imgGotoNextDay;
            this.mnuTimeScaleGotoNextDay.Click += new System.EventHandler(this.mnuTimeScaleGotoNextDay_Click);
            this.mnuTimeScaleGotoNextWeek.Name = "mnuTimeScaleGotoNextWeek";
            this.mnuTimeScaleGotoNextWeek.Text = General.GetI18NText("LBL00405");
            this.mnuTimeScaleGotoNextWeek.Image = global::SylaZo.Properties.Resources.imgGotoNextWeek;
            this.mnuTimeScaleGotoNextWeek.Click += new System.EventHandler(this.mnuTimeScaleGotoNextWeek_Click);
            this.mnuTimeScaleGotoNextMonth.Name = "mnuTimeScaleGotoNextMonth";
            this.mnuTimeScaleGotoNextMonth.Text = General.GetI18NText("LBL00406");
            this.mnuTimeScaleGotoNextMonth.Image = global::SylaZo.Properties.Resources.imgGotoNextMonth;
            this.mnuTimeScaleGotoNextMonth.Click += new System.EventHandler(this.mnuTimeScaleGotoNextMonth_Click);
            this.mnuTimeScaleToday.Name = "mnuTimeScaleToday";
            this.mnuTimeScaleToday.Text = General.GetI18NText("LBL00407");
            this.mnuTimeScaleToday.Image = global::SylaZo.Properties.Resources.imgToday;
            this.mnuTimeScaleToday.Click += new System.EventHandler(this.mnuTimeScaleToday_Click);
            this.mnuTimeScaleCurrentWeek.Name = "mnuTimeScaleCurrentWeek";
            this.mnuTimeScaleCurrentWeek.Text = General.GetI18NText("LBL00408");
            this.mnuTimeScaleCurrentWeek.Image = global::SylaZo.Properties.Resources.imgWeek;
            this.mnuTimeScaleCurrentWeek.Click += new System.EventHandler(this.mnuTimeScaleCurrentWeek_Click);
            this.mnuTimeScaleCurrentMonth.Name = "mnuTimeScaleCurrentMonth";
            this.mnuTimeScaleCurrentMonth.Text = General.GetI18NText("LBL00409");
            this.mnuTimeScaleCurrentMonth.Image = global::SylaZo.Properties.Resources.imgMonth;
            this.mnuTimeScaleCurrentMonth.Click += new System.EventHandler(this.mnuTimeScaleCurrentMonth_Click);
            this.mnuTimeScaleCurrentQuarter.Name = "mnuTimeScaleCurrentQuarter";
            this.mnuTimeScaleCurrentQuarter.Text = General.GetI18NText("LBL00410");
            this.mnuTimeScaleCurrentQuarter.Image = global::SylaZo.Properties.Resources.imgQuarter;
            this.mnuTimeScaleCurrentQuarter.Click += new System.EventHandler(this.mnuTimeScaleCurrentQuarter_Click);
            this.mnuTimeScaleCurrentYear.Name = "mnuTimeScaleCurrentYear";
            this.mnuTimeScaleCurrentYear.Text = General.GetI18NText("LBL00411");
            this.mnuTimeScaleCurrentYear.Image = global::SylaZo.Properties.Resources.imgYear;
            this.mnuTimeScaleCurrentYear.Click += new System.EventHandler(this.mnuTimeScaleCurrentYear_Click);
            this.mnuTimeScaleCustomTimescale.Name = "mnuTimeScaleCustomTimescale";
            this.mnuTimeScaleCustomTimescale.Text = General.GetI18NText("LBL00412");
            this.mnuTimeScaleCustomTimescale.Click += new System.EventHandler(this.mnuTimeScaleCustomTimescale_Click);
            this.mnuStart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStartCreateCheckModify,
            this.mnuStartCreateCheckModifyCall,
            this.mnuStartServiceOrders,
            this.mnuStartPlannedActivities,
            this.toolStripSeparator7,
            this.mnuStartServiceOrderActivities,
            this.mnuStartServiceOrderDetails,
            this.mnuStartActivityDetails,
            this.toolStripSeparator8,
            this.mnuStartMaterialRequirementLines,
            this.mnuStartLaborRequirementLines,
            this.mnuStartOtherRequirementLines,
            this.toolStripSeparator9,
            this.mnuStartSkills,
            this.mnuStartCalendars,
            this.toolStripSeparator10,
            this.mnuStartPlanning,
            this.mnuStartDEMBrowser,
            this.mnuStartServiceSchedulerAssistant});
            this.mnuStart.Name = "mnuStart";
            this.mnuStart.Text = General.GetI18NText("LBL00312");
            this.mnuStartCreateCheckModify.Name = "mnuStartCreateCheckModify";
            this.mnuStartCreateCheckModify.Text = General.GetI18NText("LBL00413");
            this.mnuStartCreateCheckModify.Click += new System.EventHandler(this.mnuStartCreateCheckModify_Click);
            this.mnuStartCreateCheckModifyCall.Name = "mnuStartCreateCheckModifyCall";
            this.mnuStartCreateCheckModifyCall.Visible = false;
            this.mnuStartCreateCheckModifyCall.Text = General.GetI18NText("LBL00038");
            this.mnuStartServiceOrders.Name = "mnuStartServiceOrders";
            this.mnuStartServiceOrders.Text = General.GetI18NText("LBL00414");
            this.mnuStartServiceOrders.Click += new System.EventHandler(this.mnuStartServiceOrders_Click);
            this.mnuStartPlannedActivities.Name = "mnuStartPlannedActivities";
            this.mnuStartPlannedActivities.Text = General.GetI18NText("LBL00415");
            this.mnuStartPlannedActivities.Click += new System.EventHandler(this.mnuStartPlannedActivities_Click);
            this.mnuStartPlanning.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStartPlanningGlobalSRP,
            this.mnuStartPlanningDetailSRP});
            this.mnuStartPlanning.Name = "mnuStartPlanning";
            this.mnuStartPlanning.Text = General.GetI18NText("LBL00416");
            this.mnuStartPlanningGlobalSRP.Name = "mnuStartPlanningGlobalSRP";
            this.mnuStartPlanningGlobalSRP.Text = General.GetI18NText("LBL00417");
            this.mnuStartPlanningGlobalSRP.Click += new System.EventHandler(this.mnuStartPlanningGlobalSRP_Click);
            this.mnuStartPlanningDetailSRP.Name = "mnuStartPlanningDetailSRP";
            this.mnuStartPlanningDetailSRP.Text = General.GetI18NText("LBL00418");
            this.mnuStartPlanningDetailSRP.Click += new System.EventHandler(this.mnuStartPlanningDetailSRP_Click);
            this.mnuStartCalendars.Name = "mnuStartCalendars";
            this.mnuStartCalendars.Text = General.GetI18NText("LBL00419");
            this.mnuStartCalendars.Click += new System.EventHandler(this.mnuStartCalendars_Click);
            this.mnuStartServiceOrderActivities.Name = "mnuStartServiceOrderActivities";
            this.mnuStartServiceOrderActivities.Text = General.GetI18NText("LBL00420");
            this.mnuStartServiceOrderActivities.Click += new System.EventHandler(this.mnuStartServiceOrderActivities_Click);
            this.mnuStartServiceOrderDetails.Name = "mnuStartServiceOrderDetails";
            this.mnuStartServiceOrderDetails.Text = General.GetI18NText("LBL00421");
            this.mnuStartServiceOrderDetails.Click += new System.EventHandler(this.mnuStartServiceOrderDetails_Click);
            this.mnuStartActivityDetails.Name = "mnuStartActivityDetails";
            this.mnuStartActivityDetails.Text = General.GetI18NText("LBL00422");
            this.mnuStartActivityDetails.Click += new System.EventHandler(this.mnuStartActivityDetails_Click);
            this.mnuStartMaterialRequirementLines.Name = "mnuStartMaterialRequirementLines";
            this.mnuStartMaterialRequirementLines.Text = General.GetI18NText("LBL00423");
            this.mnuStartMaterialRequirementLines.Click += new System.EventHandler(this.mnuStartMaterialRequirementLines_Click);
            this.mnuStartLaborRequirementLines.Name = "mnuStartLaborRequirementLines";
            this.mnuStartLaborRequirementLines.Text = General.GetI18NText("LBL00424");
            this.mnuStartLaborRequirementLines.Click += new System.EventHandler(this.mnuStartLaborRequirementLines_Click);
            this.mnuStartOtherRequirementLines.Name = "mnuStartOtherRequirementLines";
            this.mnuStartOtherRequirementLines.Text = General.GetI18NText("LBL00425");
            this.mnuStartOtherRequirementLines.Click += new System.EventHandler(this.mnuStartOtherRequirementLines_Click);
            this.mnuStartSkills.Name = "mnuStartSkills";
            this.mnuStartSkills.Text = General.GetI18NText("LBL00229");
            this.mnuStartSkills.Click += new System.EventHandler(this.mnuStartSkills_Click);
            this.mnuStartDEMBrowser.Name = "mnuStartDEMBrowser";
            this.mnuStartDEMBrowser.Text = General.GetI18NText("LBL00426");
            this.mnuStartDEMBrowser.Click += new System.EventHandler(this.mnuStartDEMBrowser_Click);
            this.mnuStartServiceSchedulerAssistant.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders,
            this.mnuStartServiceSchedulerAssistantGlobalScheduleActivities});
            this.mnuStartServiceSchedulerAssistant.Name = "mnuStartServiceSchedulerAssistant";
            this.mnuStartServiceSchedulerAssistant.Text = General.GetI18NText("LBL00427");
            this.mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders.Name = "mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders";
            this.mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders.Text = General.GetI18NText("LBL00428");
            this.mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders.Click += new System.EventHandler(this.mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders_Click);
            this.mnuStartServiceSchedulerAssistantGlobalScheduleActivities.Name = "mnuStartServiceSchedulerAssistantGlobalScheduleActivities";
            this.mnuStartServiceSchedulerAssistantGlobalScheduleActivities.Text = General.GetI18NText("LBL00429");
            this.mnuStartServiceSchedulerAssistantGlobalScheduleActivities.Click += new System.EventHandler(this.mnuStartServiceSchedulerAssistantGlobalScheduleActivities_Click);
            this.mnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptionsColors,
            this.mnuOptionsColorProcedure,
            this.mnuOptionsFlashing,
            this.mnuOptionsToolTips,
            this.mnuOptionsCapacityCalculator,
            this.mnuOptionsOrderProgress,
            this.mnuOptionsOvertimeInfo});
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Text = General.GetI18NText("LBL00430");
            this.mnuOptionsColors.Name = "mnuOptionsColors";
            this.mnuOptionsColors.Text = General.GetI18NText("LBL00431");
            this.mnuOptionsColors.Click += new System.EventHandler(this.mnuOptionsColors_Click);
            this.mnuOptionsColorProcedure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptionsColorProcedureStatus,
            this.mnuOptionsColorProcedurePriorityTimes,
            this.mnuOptionsColorProcedureServiceType});
            this.mnuOptionsColorProcedure.Name = "mnuOptionsColorProcedure";
            this.mnuOptionsColorProcedure.Text = General.GetI18NText("LBL00048");
            this.mnuOptionsColorProcedureStatus.Name = "mnuOptionsColorProcedureStatus";
            this.mnuOptionsColorProcedureStatus.Text = General.GetI18NText("LBL00236");
            this.mnuOptionsColorProcedureStatus.Click += new System.EventHandler(this.mnuOptionsColorProcedureStatus_Click);
            this.mnuOptionsColorProcedurePriorityTimes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime,
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime,
            this.mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime,
            this.mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime});
            this.mnuOptionsColorProcedurePriorityTimes.Name = "mnuOptionsColorProcedurePriorityTimes";
            this.mnuOptionsColorProcedurePriorityTimes.Text = General.GetI18NText("LBL00432");
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime.Name = "mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime";
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime.Text = General.GetI18NText("LBL00182");
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime.Click += new System.EventHandler(this.mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime_Click);
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime.Name = "mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime";
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime.Text = General.GetI18NText("LBL00181");
            this.mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime.Click += new System.EventHandler(this.mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime_Click);
            this.mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime.Name = "mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime";
            this.mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime.Text = General.GetI18NText("LBL00137");
            this.mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime.Click += new System.EventHandler(this.mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime_Click);
            this.mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime.Name = "mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime";
            this.mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime.Text = General.GetI18NText("LBL00085");
            this.mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime.Click += new System.EventHandler(this.mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime_Click);
            this.mnuOptionsColorProcedureServiceType.Name = "mnuOptionsColorProcedureServiceType";
            this.mnuOptionsColorProcedureServiceType.Text = General.GetI18NText("LBL00223");
            this.mnuOptionsColorProcedureServiceType.Click += new System.EventHandler(this.mnuOptionsColorProcedureServiceType_Click);
            this.mnuOptionsCapacityCalculator.Name = "mnuOptionsCapacityCalculator";
            this.mnuOptionsCapacityCalculator.Text = General.GetI18NText("LBL00342");
            this.mnuOptionsCapacityCalculator.Click += new System.EventHandler(this.mnuOptionsCapacityCalculator_Click);
            this.mnuOptionsToolTips.Name = "mnuOptionsToolTips";
            this.mnuOptionsToolTips.Text = General.GetI18NText("LBL00433");
            this.mnuOptionsToolTips.Click += new System.EventHandler(this.mnuOptionsToolTips_Click);
            this.mnuOptionsOrderProgress.Name = "mnuOptionsOrderProgress";
            this.mnuOptionsOrderProgress.Text = General.GetI18NText("LBL00434");
            this.mnuOptionsOrderProgress.Click += new System.EventHandler(this.mnuAssignedOrderOrderProgress_Click);
            this.mnuOptionsOvertimeInfo.Name = "mnuOptionsOvertimeInfo";
            this.mnuOptionsOvertimeInfo.Text = General.GetI18NText("LBL00173");
            this.mnuOptionsOvertimeInfo.Click += new System.EventHandler(this.mnuOptionsOvertimeInfo_Click);
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpHelp,
            this.mnuHelpAboutDorverenServiceScheduler});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = General.GetI18NText("LBL00435");
            this.mnuHelpHelp.Name = "mnuHelpHelp";
            this.mnuHelpHelp.Text = General.GetI18NText("LBL00436");
            this.mnuHelpHelp.Click += new System.EventHandler(this.mnuHelpHelp_Click);
            this.mnuHelpAboutDorverenServiceScheduler.Name = "mnuHelpAboutDorverenServiceScheduler";
            this.mnuHelpAboutDorverenServiceScheduler.Text = General.GetI18NText("LBL00437");
            this.mnuHelpAboutDorverenServiceScheduler.Click += new System.EventHandler(this.mnuHelpAboutQuaroTro_Click);
            // 
            // mnuConfigurationByView
            // 
            this.mnuConfigurationByView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConfigurationDetails,
            this.mnuConfigurationPaste,
            this.mnuConfigurationObjects,
            this.mnuConfigurationViewActivitiesByObjects});
            this.mnuConfigurationByView.Name = "mnuConfigurationByView";
            this.mnuConfigurationDetails.Name = "mnuConfigurationDetails";
            this.mnuConfigurationDetails.Text = General.GetI18NText("LBL00438");
            this.mnuConfigurationDetails.Click += new System.EventHandler(this.mnuConfigurationDetails_Click);
            this.mnuConfigurationPaste.Name = "mnuConfigurationPaste";
            this.mnuConfigurationPaste.Text = General.GetI18NText("LBL00391");
            this.mnuConfigurationPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuConfigurationObjects.Name = "mnuConfigurationObjects";
            this.mnuConfigurationObjects.Text = General.GetI18NText("LBL00439");
            this.mnuConfigurationObjects.Click += new System.EventHandler(this.mnuConfigurationObjects_Click);
            this.mnuConfigurationViewActivitiesByObjects.Name = "mnuConfigurationViewActivitiesByObjects";
            this.mnuConfigurationViewActivitiesByObjects.Text = General.GetI18NText("LBL00440");
            this.mnuConfigurationViewActivitiesByObjects.Click += new System.EventHandler(this.mnuConfigurationViewActivitiesByObjects_Click);
            // 
            // mnuOrdByEngGantt
            // 
            this.mnuOrdByEngGantt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEmployeeTelephone,
            this.toolStripSeparator58,
            this.mnuEmployeeDetails,
            this.mnuEmployeePaste,
            this.mnuEmployeeSkillsByEmployee,
            this.mnuEmployeeHoursAccounting,
            this.mnuEmployeeGeneralHoursAccounting,
            this.mnuEmployeeUpdateCalendar,
            this.toolStripSeparator57,
            this.mnuEmployeeOpenERPCalendar,
            this.mnuEmployeeAddCalendarLines,
            this.mnuEmployeeMakeWorkingHoursAvailable,
            this.toolStripSeparator11,
            this.mnuEmployeeShowGantt,
            this.mnuEmployeeShowUnassignedQueue,
            this.toolStripSeparator12,
            this.mnuEmployeeScheduleNewOrder,
            this.toolStripSeparator13,
            this.mnuEmployeeViewPlannedProgress});
            this.mnuOrdByEngGantt.Name = "mnuOrdByEngGantt";
            this.mnuOrdByEngGantt.Opening += new System.ComponentModel.CancelEventHandler(this.mnuOrdByEngGantt_Opening);
            this.mnuEmployeeDetails.Name = "mnuEmployeeDetails";
            this.mnuEmployeeDetails.Text = General.GetI18NText("LBL00438");
            this.mnuEmployeeDetails.Click += new System.EventHandler(this.mnuEmployeeDetails_Click);
            this.mnuEmployeePaste.Name = "mnuEmployeePaste";
            this.mnuEmployeePaste.Text = General.GetI18NText("LBL00391");
            this.mnuEmployeePaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuEmployeeSkillsByEmployee.Name = "mnuEmployeeSkillsByEmployee";
            this.mnuEmployeeSkillsByEmployee.Text = General.GetI18NText("LBL00441");
            this.mnuEmployeeSkillsByEmployee.Click += new System.EventHandler(this.mnuEmployeeSkillsByEmployee_Click);
            this.mnuEmployeeHoursAccounting.Name = "mnuEmployeeHoursAccounting";
            this.mnuEmployeeHoursAccounting.Text = General.GetI18NText("LBL00442");
            this.mnuEmployeeHoursAccounting.Click += new System.EventHandler(this.mnuEmployeeHoursAccounting_Click);
            this.mnuEmployeeGeneralHoursAccounting.Name = "mnuEmployeeGeneralHoursAccounting";
            this.mnuEmployeeGeneralHoursAccounting.Text = General.GetI18NText("LBL00443");
            this.mnuEmployeeGeneralHoursAccounting.Click += new System.EventHandler(this.mnuEmployeeGeneralHoursAccounting_Click);
            this.mnuEmployeeUpdateCalendar.Name = "mnuEmployeeUpdateCalendar";
            this.mnuEmployeeUpdateCalendar.Text = General.GetI18NText("LBL00444");
            this.mnuEmployeeUpdateCalendar.Click += new System.EventHandler(this.mnuEmployeeUpdateCalendar_Click);
            this.mnuEmployeeShowGantt.Name = "mnuEmployeeShowGantt";
            this.mnuEmployeeShowGantt.Text = General.GetI18NText("LBL00445");
            this.mnuEmployeeShowGantt.Click += new System.EventHandler(this.mnuShowGantt_Click);
            this.mnuEmployeeShowUnassignedQueue.Name = "mnuEmployeeShowUnassignedQueue";
            this.mnuEmployeeShowUnassignedQueue.Text = General.GetI18NText("LBL00446");
            this.mnuEmployeeShowUnassignedQueue.Click += new System.EventHandler(this.mnuShowUnassignedQueue_Click);
            this.mnuEmployeeScheduleNewOrder.Name = "mnuEmployeeScheduleNewOrder";
            this.mnuEmployeeScheduleNewOrder.Text = General.GetI18NText("LBL00447");
            this.mnuEmployeeScheduleNewOrder.Click += new System.EventHandler(this.mnuEmployeeScheduleNewOrder_Click);
            this.mnuEmployeeViewPlannedProgress.Name = "mnuEmployeeViewPlannedProgress";
            this.mnuEmployeeViewPlannedProgress.Text = General.GetI18NText("LBL00448");
            this.mnuEmployeeViewPlannedProgress.Click += new System.EventHandler(this.tbBtnViewPlannedProgress_Click);
            // 
            // mnuFilter
            // 
            this.mnuFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFilterNew,
            this.mnuFilterEdit,
            this.mnuFilterUndoFilter,
            this.toolStripSeparator14});
            this.mnuFilter.Name = "mnuFilter";
            this.mnuFilterNew.Name = "mnuFilterNew";
            this.mnuFilterNew.Text = General.GetI18NText("LBL00449");
            this.mnuFilterNew.Click += new System.EventHandler(this.mnuUnassignedFilterNew_Click);
            this.mnuFilterEdit.Name = "mnuFilterEdit";
            this.mnuFilterEdit.Text = General.GetI18NText("LBL00450");
            this.mnuFilterEdit.Click += new System.EventHandler(this.mnuUnassignedFilterEdit_Click);
            this.mnuFilterUndoFilter.Name = "mnuFilterUndoFilter";
            this.mnuFilterUndoFilter.Text = General.GetI18NText("LBL00451");
            this.mnuFilterUndoFilter.Click += new System.EventHandler(this.mnuUnassignedFilterUndo_Click);
            // 
            // mnuObjectByView
            // 
            this.mnuObjectByView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuObjectDetails,
            this.mnuObjectPaste,
            this.mnuObjectConfiguration});
            this.mnuObjectByView.Name = "mnuObjectByView";
            this.mnuObjectDetails.Name = "mnuObjectDetails";
            this.mnuObjectDetails.Text = General.GetI18NText("LBL00438");
            this.mnuObjectDetails.Click += new System.EventHandler(this.mnuObjectDetails_Click);
            this.mnuObjectPaste.Name = "mnuObjectPaste";
            this.mnuObjectPaste.Text = General.GetI18NText("LBL00391");
            this.mnuObjectPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuObjectConfiguration.Name = "mnuObjectConfiguration";
            this.mnuObjectConfiguration.Text = General.GetI18NText("LBL00053");
            this.mnuObjectConfiguration.Click += new System.EventHandler(this.mnuObjectConfiguration_Click);
            // 
            // mnuOrdByEngUnassigned
            // 
            this.mnuOrdByEngUnassigned.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUnassignedOrderDetails,
            this.mnuUnassignedOrderStart,
            this.mnuUnassignedOrderEngineers,
            this.toolStripSeparator67,
            this.mnuUnassignedOrderShowOrderText,
            this.toolStripSeparator16,
            this.mnuUnassignedOrderCut,
            this.mnuUnassignedOrderCopy,
            this.mnuUnassignedOrderPaste,
            this.toolStripSeparator17,
            this.mnuUnassignedOrderInterrupt,
            this.mnuUnassignedOrderRemoveInterrupt,
            this.mnuUnassignedOrderAppointment,
            this.mnuUnassignedOrderRemoveAppointment,
            this.toolStripSeparator18,
            this.mnuUnassignedOrderUnassign,
            this.mnuUnassignedOrderRelease,
            this.toolStripSeparator19,
            this.mnuUnassignedOrderOrderProgress,
            this.mnuUnassignedOrderStopFlashing,
            this.toolStripSeparator55,
            this.mnuUnassignedOrderFilter,
            this.mnuUnassignedOrderRefresh,
            this.mnuUnassignedOrderActivitiesByOrder,
            this.toolStripSeparator20,
            this.mnuUnassignedOrderShowGantt,
            this.mnuUnassignedOrderShowUnassignedQueue,
            this.toolStripSeparator21,
            this.mnuUnassignedOrderScheduleNewEngineer});
            this.mnuOrdByEngUnassigned.Name = "mnuOrdByEngUnassigned";
            this.mnuUnassignedOrderDetails.Name = "mnuUnassignedOrderDetails";
            this.mnuUnassignedOrderDetails.Text = General.GetI18NText("LBL00438");
            this.mnuUnassignedOrderDetails.Click += new System.EventHandler(this.mnuAssignedOrderDetails_Click);
            this.mnuUnassignedOrderStart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUnassignedOrderStartOrderDetails,
            this.mnuUnassignedOrderStartActivitiesOtherActivities,
            this.toolStripSeparator15,
            this.mnuUnassignedOrderStartMaterialRequirementLines,
            this.mnuUnassignedOrderStartLaborRequirementLines,
            this.mnuUnassignedOrderStartOtherRequirementLines,
            this.mnuUnassignedOrderStartHoursAccounting,
            this.mnuUnassignedOrderStartServiceOrderLines});
            this.mnuUnassignedOrderStart.Name = "mnuUnassignedOrderStart";
            this.mnuUnassignedOrderStart.Text = General.GetI18NText("LBL00312");
            this.mnuUnassignedOrderStartOrderDetails.Name = "mnuUnassignedOrderStartOrderDetails";
            this.mnuUnassignedOrderStartOrderDetails.Text = General.GetI18NText("LBL00452");
            this.mnuUnassignedOrderStartOrderDetails.Click += new System.EventHandler(this.mnuAssignedOrderStartOrderDetails_Click);
            this.mnuUnassignedOrderStartActivitiesOtherActivities.Name = "mnuUnassignedOrderStartActivitiesOtherActivities";
            this.mnuUnassignedOrderStartActivitiesOtherActivities.Text = General.GetI18NText("LBL00453");
            this.mnuUnassignedOrderStartActivitiesOtherActivities.Click += new System.EventHandler(this.mnuAssignedOrderStartActivitiesOtherActivities_Click);
            this.mnuUnassignedOrderStartMaterialRequirementLines.Name = "mnuUnassignedOrderStartMaterialRequirementLines";
            this.mnuUnassignedOrderStartMaterialRequirementLines.Text = General.GetI18NText("LBL00423");
            this.mnuUnassignedOrderStartMaterialRequirementLines.Click += new System.EventHandler(this.mnuAssignedOrderStartMaterialRequirementLines_Click);
            this.mnuUnassignedOrderStartLaborRequirementLines.Name = "mnuUnassignedOrderStartLaborRequirementLines";
            this.mnuUnassignedOrderStartLaborRequirementLines.Text = General.GetI18NText("LBL00424");
            this.mnuUnassignedOrderStartLaborRequirementLines.Click += new System.EventHandler(this.mnuAssignedOrderStartLaborRequirementLines_Click);
            this.mnuUnassignedOrderStartOtherRequirementLines.Name = "mnuUnassignedOrderStartOtherRequirementLines";
            this.mnuUnassignedOrderStartOtherRequirementLines.Text = General.GetI18NText("LBL00425");
            this.mnuUnassignedOrderStartOtherRequirementLines.Click += new System.EventHandler(this.mnuAssignedOrderStartOtherRequirementLines_Click);
            this.mnuUnassignedOrderStartHoursAccounting.Name = "mnuUnassignedOrderStartHoursAccounting";
            this.mnuUnassignedOrderStartHoursAccounting.Text = General.GetI18NText("LBL00442");
            this.mnuUnassignedOrderStartHoursAccounting.Click += new System.EventHandler(this.mnuAssignedOrderStartHoursAccounting_Click);
            this.mnuUnassignedOrderEngineers.Name = "mnuUnassignedOrderEngineers";
            this.mnuUnassignedOrderEngineers.Text = General.GetI18NText("LBL00454");
            this.mnuUnassignedOrderEngineers.Click += new System.EventHandler(this.mnuAssignedOrderEngineers_Click);
            this.mnuUnassignedOrderCut.Name = "mnuUnassignedOrderCut";
            this.mnuUnassignedOrderCut.Text = General.GetI18NText("LBL00389");
            this.mnuUnassignedOrderCut.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuUnassignedOrderCopy.Name = "mnuUnassignedOrderCopy";
            this.mnuUnassignedOrderCopy.Text = General.GetI18NText("LBL00390");
            this.mnuUnassignedOrderCopy.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuUnassignedOrderPaste.Name = "mnuUnassignedOrderPaste";
            this.mnuUnassignedOrderPaste.Text = General.GetI18NText("LBL00391");
            this.mnuUnassignedOrderPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuUnassignedOrderInterrupt.Name = "mnuUnassignedOrderInterrupt";
            this.mnuUnassignedOrderInterrupt.Text = General.GetI18NText("LBL00393");
            this.mnuUnassignedOrderInterrupt.Click += new System.EventHandler(this.mnuAssignedOrderInterrupt_Click);
            this.mnuUnassignedOrderRemoveInterrupt.Name = "mnuUnassignedOrderRemoveInterrupt";
            this.mnuUnassignedOrderRemoveInterrupt.Text = General.GetI18NText("LBL00394");
            this.mnuUnassignedOrderRemoveInterrupt.Click += new System.EventHandler(this.mnuAssignedOrderRemoveInterrupt_Click);
            this.mnuUnassignedOrderAppointment.Name = "mnuUnassignedOrderAppointment";
            this.mnuUnassignedOrderAppointment.Text = General.GetI18NText("LBL00022");
            this.mnuUnassignedOrderAppointment.Click += new System.EventHandler(this.mnuAssignedOrderAppointment_Click);
            this.mnuUnassignedOrderRemoveAppointment.Name = "mnuUnassignedOrderRemoveAppointment";
            this.mnuUnassignedOrderRemoveAppointment.Text = General.GetI18NText("LBL00395");
            this.mnuUnassignedOrderRemoveAppointment.Click += new System.EventHandler(this.mnuAssignedOrderRemoveAppointment_Click);
            this.mnuUnassignedOrderUnassign.Name = "mnuUnassignedOrderUnassign";
            this.mnuUnassignedOrderUnassign.Text = General.GetI18NText("LBL00396");
            this.mnuUnassignedOrderUnassign.Click += new System.EventHandler(this.mnuAssignedOrderUnassign_Click);
            this.mnuUnassignedOrderRelease.Name = "mnuUnassignedOrderRelease";
            this.mnuUnassignedOrderRelease.Text = General.GetI18NText("LBL00397");
            this.mnuUnassignedOrderRelease.Click += new System.EventHandler(this.mnuAssignedOrderRelease_Click);
            this.mnuUnassignedOrderOrderProgress.Name = "mnuUnassignedOrderOrderProgress";
            this.mnuUnassignedOrderOrderProgress.Text = General.GetI18NText("LBL00434");
            this.mnuUnassignedOrderOrderProgress.Click += new System.EventHandler(this.mnuAssignedOrderOrderProgress_Click);
            this.mnuUnassignedOrderStopFlashing.Name = "mnuUnassignedOrderStopFlashing";
            this.mnuUnassignedOrderStopFlashing.Text = General.GetI18NText("LBL00455");
            this.mnuUnassignedOrderStopFlashing.Visible = false;
            this.mnuUnassignedOrderRefresh.Name = "mnuUnassignedOrderRefresh";
            this.mnuUnassignedOrderRefresh.Text = General.GetI18NText("LBL00456");
            this.mnuUnassignedOrderRefresh.Click += new System.EventHandler(this.mnuUnassignedOrderRefresh_Click);
            this.mnuUnassignedOrderActivitiesByOrder.Name = "mnuUnassignedOrderActivitiesByOrder";
            this.mnuUnassignedOrderActivitiesByOrder.Text = General.GetI18NText("LBL00276");
            this.mnuUnassignedOrderActivitiesByOrder.Click += new System.EventHandler(this.mnuViewActivitiesByOrder_Click);
            this.mnuUnassignedOrderShowGantt.Name = "mnuUnassignedOrderShowGantt";
            this.mnuUnassignedOrderShowGantt.Text = General.GetI18NText("LBL00445");
            this.mnuUnassignedOrderShowGantt.Click += new System.EventHandler(this.mnuShowGantt_Click);
            this.mnuUnassignedOrderShowUnassignedQueue.Name = "mnuUnassignedOrderShowUnassignedQueue";
            this.mnuUnassignedOrderShowUnassignedQueue.Text = General.GetI18NText("LBL00446");
            this.mnuUnassignedOrderShowUnassignedQueue.Click += new System.EventHandler(this.mnuShowUnassignedQueue_Click);
            this.mnuUnassignedOrderScheduleNewEngineer.Name = "mnuUnassignedOrderScheduleNewEngineer";
            this.mnuUnassignedOrderScheduleNewEngineer.Text = General.GetI18NText("LBL00457");
            this.mnuUnassignedOrderScheduleNewEngineer.Click += new System.EventHandler(this.mnuUnassignedOrderScheduleNewEngineer_Click);
            // 
            // mnuPlannedActivitiesView
            // 
            this.mnuPlannedActivitiesView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPlannedActivitiesDetails,
            this.mnuPlannedActivitiesStart,
            this.mnuPlannedActivitiesOverlappedActivities,
            this.mnuPlannedActivitiesCut,
            this.mnuPlannedActivitiesCopy,
            this.mnuPlannedActivitiesPaste});
            this.mnuPlannedActivitiesView.Name = "mnuPlannedActivitiesView";
            this.mnuPlannedActivitiesDetails.Name = "mnuPlannedActivitiesDetails";
            this.mnuPlannedActivitiesDetails.Text = General.GetI18NText("LBL00438");
            this.mnuPlannedActivitiesDetails.Click += new System.EventHandler(this.mnuPlannedActivitiesDetails_Click);
            this.mnuPlannedActivitiesStart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPlannedActivitiesStartActivityDetails,
            this.mnuPlannedActivitiesStartMaterialLines,
            this.mnuPlannedActivitiesStartLaborLines,
            this.mnuPlannedActivitiesStartOtherLines});
            this.mnuPlannedActivitiesStart.Name = "mnuPlannedActivitiesStart";
            this.mnuPlannedActivitiesStart.Text = General.GetI18NText("LBL00312");
            this.mnuPlannedActivitiesOverlappedActivities.Name = "mnuPlannedActivitiesOverlappedActivities";
            this.mnuPlannedActivitiesOverlappedActivities.Text = General.GetI18NText("LBL00458");
            this.mnuPlannedActivitiesOverlappedActivities.DropDownOpening += new System.EventHandler(this.mnuPlannedActivitiesOverlappedActivities_DropDownOpening);
            this.mnuPlannedActivitiesStartActivityDetails.Name = "mnuPlannedActivitiesStartActivityDetails";
            this.mnuPlannedActivitiesStartActivityDetails.Text = General.GetI18NText("LBL00422");
            this.mnuPlannedActivitiesStartActivityDetails.Click += new System.EventHandler(this.mnuPlannedActivitiesStartActivityDetails_Click);
            this.mnuPlannedActivitiesStartMaterialLines.Name = "mnuPlannedActivitiesStartMaterialLines";
            this.mnuPlannedActivitiesStartMaterialLines.Text = General.GetI18NText("LBL00459");
            this.mnuPlannedActivitiesStartMaterialLines.Click += new System.EventHandler(this.mnuPlannedActivitiesStartMaterialLines_Click);
            this.mnuPlannedActivitiesStartLaborLines.Name = "mnuPlannedActivitiesStartLaborLines";
            this.mnuPlannedActivitiesStartLaborLines.Text = General.GetI18NText("LBL00460");
            this.mnuPlannedActivitiesStartLaborLines.Click += new System.EventHandler(this.mnuPlannedActivitiesStartLaborLines_Click);
            this.mnuPlannedActivitiesStartOtherLines.Name = "mnuPlannedActivitiesStartOtherLines";
            this.mnuPlannedActivitiesStartOtherLines.Text = General.GetI18NText("LBL00461");
            this.mnuPlannedActivitiesStartOtherLines.Click += new System.EventHandler(this.mnuPlannedActivitiesStartOtherLines_Click);
            this.mnuPlannedActivitiesCut.Name = "mnuPlannedActivitiesCut";
            this.mnuPlannedActivitiesCut.Text = General.GetI18NText("LBL00389");
            this.mnuPlannedActivitiesCut.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuPlannedActivitiesCopy.Name = "mnuPlannedActivitiesCopy";
            this.mnuPlannedActivitiesCopy.Text = General.GetI18NText("LBL00390");
            this.mnuPlannedActivitiesPaste.Name = "mnuPlannedActivitiesPaste";
            this.mnuPlannedActivitiesPaste.Text = General.GetI18NText("LBL00391");
            this.mnuPlannedActivitiesPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // SS24ToolBar
            // 
            this.SS24ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbBtnSave,
            this.tbBtnReload,
            this.tbBtnGetLatestData,
            this.toolStripSeparator22,
            this.tbBtnCut,
            this.tbBtnCopy,
            this.tbBtnPaste,
            this.tbBtnFind,
            this.toolStripSeparator23,
            this.tbBtnAppointment,
            this.tbBtnRemoveAppointment,
            this.tbBtnInterrupt,
            this.tbBtnRemoveInterrupt,
            this.tbBtnRelease,
            this.toolStripSeparator24,
            this.tbBtnViewOrdersByEngineer,
            this.tbBtnViewServiceOrdersByConfiguration,
            this.tbBtnViewActivitiesByEngineer,
            this.tbBtnViewActivitesByObject,
            this.tbBtnViewPlannedActivitesByConfiguration,
            this.tbBtnViewPlannedActivitiesByObject,
            this.toolStripSeparator25,
            this.tbBtnToday,
            this.tbBtnWeek,
            this.tbBtnMonth,
            this.tbBtnQuarter,
            this.tbBtnYear,
            this.tbBtnCustomTimescale,
            this.toolStripSeparator26,
            this.tbBtnGotoPreviousMonth,
            this.tbBtnGotoPreviousWeek,
            this.tbBtnGotoPreviousDay,
            this.tbBtnGotoCurrentDatetime,
            this.tbBtnGotoNextDay,
            this.tbBtnGotoNextWeek,
            this.tbBtnGotoNextMonth,
            this.tbBtnGotoSpecificDay,
            this.toolStripSeparator27,
            this.tbBtnShowGantt,
            this.tbBtnShowUnassignedQueue,
            this.toolStripSeparator28,
            this.tbBtnViewPlannedProgress,
            this.tbBtnOutsidePlanningHorizon,
            this.toolStripSeparator29,
            this.tbBtnHelp,
            this.toolStripSeparator61});
            this.SS24ToolBar.Name = "SS24ToolBar";
            this.SS24ToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbBtnSave.Name = "tbBtnSave";
            this.tbBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnSave.Image = global::SylaZo.Properties.Resources.imgSave;
            this.tbBtnSave.ToolTipText = General.GetI18NText("LBL00385");
            this.tbBtnSave.Click += new System.EventHandler(this.mnuGeneralUserSettingsSave_Click);
            this.tbBtnReload.Name = "tbBtnReload";
            this.tbBtnReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnReload.Image = global::SylaZo.Properties.Resources.imgReload;
            this.tbBtnReload.ToolTipText = General.GetI18NText("LBL00379");
            this.tbBtnReload.Click += new System.EventHandler(this.tbBtnReload_Click);
            this.tbBtnGetLatestData.Name = "tbBtnGetLatestData";
            this.tbBtnGetLatestData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGetLatestData.Image = global::SylaZo.Properties.Resources.imgGetLatest;
            this.tbBtnGetLatestData.ToolTipText = General.GetI18NText("LBL00380");
            this.tbBtnGetLatestData.Click += new System.EventHandler(this.tbBtnGetLatestData_Click);
            this.tbBtnCut.Name = "tbBtnCut";
            this.tbBtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnCut.Image = global::SylaZo.Properties.Resources.imgCut;
            this.tbBtnCut.ToolTipText = General.GetI18NText("LBL00389");
            this.tbBtnCut.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.tbBtnCopy.Name = "tbBtnCopy";
            this.tbBtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnCopy.Image = global::SylaZo.Properties.Resources.imgCopy;
            this.tbBtnCopy.ToolTipText = General.GetI18NText("LBL00390");
            this.tbBtnCopy.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.tbBtnPaste.Name = "tbBtnPaste";
            this.tbBtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnPaste.Image = global::SylaZo.Properties.Resources.imgPaste;
            this.tbBtnPaste.ToolTipText = General.GetI18NText("LBL00391");
            this.tbBtnPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.tbBtnFind.Name = "tbBtnFind";
            this.tbBtnFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnFind.Image = global::SylaZo.Properties.Resources.imgFind;
            this.tbBtnFind.ToolTipText = General.GetI18NText("LBL00392");
            this.tbBtnFind.Click += new System.EventHandler(this.mnuActionsFind_Click);
            this.tbBtnAppointment.Name = "tbBtnAppointment";
            this.tbBtnAppointment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnAppointment.Image = global::SylaZo.Properties.Resources.imgAppointment;
            this.tbBtnAppointment.ToolTipText = General.GetI18NText("LBL00022");
            this.tbBtnAppointment.Click += new System.EventHandler(this.mnuActionsAppointment_Click);
            this.tbBtnRemoveAppointment.Name = "tbBtnRemoveAppointment";
            this.tbBtnRemoveAppointment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnRemoveAppointment.Image = global::SylaZo.Properties.Resources.imgRemoveAppointment;
            this.tbBtnRemoveAppointment.ToolTipText = General.GetI18NText("LBL00395");
            this.tbBtnRemoveAppointment.Click += new System.EventHandler(this.mnuActionsRemoveAppointment_Click);
            this.tbBtnInterrupt.Name = "tbBtnInterrupt";
            this.tbBtnInterrupt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnInterrupt.Image = global::SylaZo.Properties.Resources.imgInterrupt;
            this.tbBtnInterrupt.ToolTipText = General.GetI18NText("LBL00393");
            this.tbBtnInterrupt.Click += new System.EventHandler(this.mnuActionsInterrupt_Click);
            this.tbBtnRemoveInterrupt.Name = "tbBtnRemoveInterrupt";
            this.tbBtnRemoveInterrupt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnRemoveInterrupt.Image = global::SylaZo.Properties.Resources.imgRemoveInterrupt;
            this.tbBtnRemoveInterrupt.ToolTipText = General.GetI18NText("LBL00394");
            this.tbBtnRemoveInterrupt.Click += new System.EventHandler(this.mnuActionsRemoveInterruption_Click);
            this.tbBtnRelease.Name = "tbBtnRelease";
            this.tbBtnRelease.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnRelease.Image = global::SylaZo.Properties.Resources.imgRelease;
            this.tbBtnRelease.ToolTipText = General.GetI18NText("LBL00397");
            this.tbBtnRelease.Click += new System.EventHandler(this.mnuActionsRelease_Click);
            this.tbBtnViewOrdersByEngineer.Name = "tbBtnViewOrdersByEngineer";
            this.tbBtnViewOrdersByEngineer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnViewOrdersByEngineer.Image = global::SylaZo.Properties.Resources.imgOrdByEng;
            this.tbBtnViewOrdersByEngineer.ToolTipText = General.GetI18NText("LBL00172");
            this.tbBtnViewOrdersByEngineer.Click += new System.EventHandler(this.mnuViewServiceOrdersByEngineer_Click);
            this.tbBtnViewServiceOrdersByConfiguration.Name = "tbBtnViewServiceOrdersByConfiguration";
            this.tbBtnViewServiceOrdersByConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnViewServiceOrdersByConfiguration.Image = global::SylaZo.Properties.Resources.imgOrdByCcfg;
            this.tbBtnViewServiceOrdersByConfiguration.ToolTipText = General.GetI18NText("LBL00171");
            this.tbBtnViewServiceOrdersByConfiguration.Click += new System.EventHandler(this.mnuViewServiceOrdersByConfiguration_Click);
            this.tbBtnViewActivitiesByEngineer.Name = "tbBtnViewActivitiesByEngineer";
            this.tbBtnViewActivitiesByEngineer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnViewActivitiesByEngineer.Image = global::SylaZo.Properties.Resources.imgActByEng;
            this.tbBtnViewActivitiesByEngineer.ToolTipText = General.GetI18NText("LBL00008");
            this.tbBtnViewActivitiesByEngineer.Click += new System.EventHandler(this.mnuViewActivitiesByEngineer_Click);
            this.tbBtnViewActivitesByObject.Name = "tbBtnViewActivitesByObject";
            this.tbBtnViewActivitesByObject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnViewActivitesByObject.Image = global::SylaZo.Properties.Resources.imgActByObj;
            this.tbBtnViewActivitesByObject.ToolTipText = General.GetI18NText("LBL00275");
            this.tbBtnViewActivitesByObject.Click += new System.EventHandler(this.mnuViewActivitiesByObjects_Click);
            this.tbBtnViewPlannedActivitesByConfiguration.Name = "tbBtnViewPlannedActivitesByConfiguration";
            this.tbBtnViewPlannedActivitesByConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnViewPlannedActivitesByConfiguration.Image = global::SylaZo.Properties.Resources.imgPlActByCcfg;
            this.tbBtnViewPlannedActivitesByConfiguration.ToolTipText = General.GetI18NText("LBL00175");
            this.tbBtnViewPlannedActivitesByConfiguration.Click += new System.EventHandler(this.mnuViewPlannedActivitiesByConfiguration_Click);
            this.tbBtnViewPlannedActivitiesByObject.Name = "tbBtnViewPlannedActivitiesByObject";
            this.tbBtnViewPlannedActivitiesByObject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnViewPlannedActivitiesByObject.Image = global::SylaZo.Properties.Resources.imgPlActByObj;
            this.tbBtnViewPlannedActivitiesByObject.ToolTipText = General.GetI18NText("LBL00176");
            this.tbBtnViewPlannedActivitiesByObject.Click += new System.EventHandler(this.mnuViewPlannedActivitiesByObjects_Click);
            this.tbBtnToday.Name = "tbBtnToday";
            this.tbBtnToday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnToday.Image = global::SylaZo.Properties.Resources.imgToday;
            this.tbBtnToday.ToolTipText = General.GetI18NText("LBL00407");
            this.tbBtnToday.Click += new System.EventHandler(this.mnuTimeScaleToday_Click);
            this.tbBtnWeek.Name = "tbBtnWeek";
            this.tbBtnWeek.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnWeek.Image = global::SylaZo.Properties.Resources.imgWeek;
            this.tbBtnWeek.ToolTipText = General.GetI18NText("LBL00408");
            this.tbBtnWeek.Click += new System.EventHandler(this.mnuTimeScaleCurrentWeek_Click);
            this.tbBtnMonth.Name = "tbBtnMonth";
            this.tbBtnMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnMonth.Image = global::SylaZo.Properties.Resources.imgMonth;
            this.tbBtnMonth.ToolTipText = General.GetI18NText("LBL00409");
            this.tbBtnMonth.Click += new System.EventHandler(this.mnuTimeScaleCurrentMonth_Click);
            this.tbBtnQuarter.Name = "tbBtnQuarter";
            this.tbBtnQuarter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnQuarter.Image = global::SylaZo.Properties.Resources.imgQuarter;
            this.tbBtnQuarter.ToolTipText = General.GetI18NText("LBL00410");
            this.tbBtnQuarter.Click += new System.EventHandler(this.mnuTimeScaleCurrentQuarter_Click);
            this.tbBtnYear.Name = "tbBtnYear";
            this.tbBtnYear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnYear.Image = global::SylaZo.Properties.Resources.imgYear;
            this.tbBtnYear.ToolTipText = General.GetI18NText("LBL00411");
            this.tbBtnYear.Click += new System.EventHandler(this.mnuTimeScaleCurrentYear_Click);
            this.tbBtnShowGantt.Name = "tbBtnShowGantt";
            this.tbBtnShowGantt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnShowGantt.Image = global::SylaZo.Properties.Resources.imgShowGantt;
            this.tbBtnShowGantt.ToolTipText = General.GetI18NText("LBL00445");
            this.tbBtnShowGantt.Click += new System.EventHandler(this.mnuShowGantt_Click);
            this.tbBtnShowUnassignedQueue.Name = "tbBtnShowUnassignedQueue";
            this.tbBtnShowUnassignedQueue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnShowUnassignedQueue.Image = global::SylaZo.Properties.Resources.imgShowUnassignedQueue;
            this.tbBtnShowUnassignedQueue.ToolTipText = General.GetI18NText("LBL00446");
            this.tbBtnShowUnassignedQueue.Click += new System.EventHandler(this.mnuShowUnassignedQueue_Click);
            this.tbBtnViewPlannedProgress.Name = "tbBtnViewPlannedProgress";
            this.tbBtnViewPlannedProgress.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnViewPlannedProgress.Image = global::SylaZo.Properties.Resources.imgPlannedProgress;
            this.tbBtnViewPlannedProgress.ToolTipText = General.GetI18NText("LBL00462");
            this.tbBtnViewPlannedProgress.Click += new System.EventHandler(this.tbBtnViewPlannedProgress_Click);
            this.tbBtnGotoPreviousMonth.Name = "tbBtnGotoPreviousMonth";
            this.tbBtnGotoPreviousMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGotoPreviousMonth.Image = global::SylaZo.Properties.Resources.imgGotoPrevMon;
            this.tbBtnGotoPreviousMonth.ToolTipText = General.GetI18NText("LBL00400");
            this.tbBtnGotoPreviousMonth.Click += new System.EventHandler(this.mnuTimeScaleGotoPreviousMonth_Click);
            this.tbBtnGotoPreviousWeek.Name = "tbBtnGotoPreviousWeek";
            this.tbBtnGotoPreviousWeek.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGotoPreviousWeek.Image = global::SylaZo.Properties.Resources.imgGotoPrevWeek;
            this.tbBtnGotoPreviousWeek.ToolTipText = General.GetI18NText("LBL00401");
            this.tbBtnGotoPreviousWeek.Click += new System.EventHandler(this.mnuTimeScaleGotoPreviousWeek_Click);
            this.tbBtnGotoPreviousDay.Name = "tbBtnGotoPreviousDay";
            this.tbBtnGotoPreviousDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGotoPreviousDay.Image = global::SylaZo.Properties.Resources.imgGotoPrevDay;
            this.tbBtnGotoPreviousDay.ToolTipText = General.GetI18NText("LBL00402");
            this.tbBtnGotoPreviousDay.Click += new System.EventHandler(this.mnuTimeScaleGotoPreviousDay_Click);
            this.tbBtnGotoCurrentDatetime.Name = "tbBtnGotoCurrentDatetime";
            this.tbBtnGotoCurrentDatetime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGotoCurrentDatetime.Image = global::SylaZo.Properties.Resources.imgGotoCurrDateTime;
            this.tbBtnGotoCurrentDatetime.ToolTipText = General.GetI18NText("LBL00403");
            this.tbBtnGotoCurrentDatetime.Click += new System.EventHandler(this.mnuTimeScaleGotoCurrentDatetime_Click);
            this.tbBtnGotoNextDay.Name = "tbBtnGotoNextDay";
            this.tbBtnGotoNextDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGotoNextDay.Image = global::SylaZo.Properties.Resources.imgGotoNextDay;
            this.tbBtnGotoNextDay.ToolTipText = General.GetI18NText("LBL00404");
            this.tbBtnGotoNextDay.Click += new System.EventHandler(this.mnuTimeScaleGotoNextDay_Click);
            this.tbBtnGotoNextWeek.Name = "tbBtnGotoNextWeek";
            this.tbBtnGotoNextWeek.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGotoNextWeek.Image = global::SylaZo.Properties.Resources.imgGotoNextWeek;
            this.tbBtnGotoNextWeek.ToolTipText = General.GetI18NText("LBL00405");
            this.tbBtnGotoNextWeek.Click += new System.EventHandler(this.mnuTimeScaleGotoNextWeek_Click);
            this.tbBtnGotoNextMonth.Name = "tbBtnGotoNextMonth";
            this.tbBtnGotoNextMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGotoNextMonth.Image = global::SylaZo.Properties.Resources.imgGotoNextMonth;
            this.tbBtnGotoNextMonth.ToolTipText = General.GetI18NText("LBL00406");
            this.tbBtnGotoNextMonth.Click += new System.EventHandler(this.mnuTimeScaleGotoNextMonth_Click);
            this.tbBtnHelp.Name = "tbBtnHelp";
            this.tbBtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnHelp.Image = global::SylaZo.Properties.Resources.imgHelp;
            this.tbBtnHelp.ToolTipText = General.GetI18NText("LBL00436");
            this.tbBtnHelp.Click += new System.EventHandler(this.tbBtnHelp_Click);
            // 
            // pnlToolBar2
            // 
            this.pnlToolBar2.Name = "pnlToolBar2";
            this.pnlToolBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolBar2.Size = new System.Drawing.Size(1016, 28);
            this.pnlToolBar2.Controls.Add(this.pnlToolBarLblAvailabilityTypes);
            this.pnlToolBar2.Controls.Add(this.tbTxtAvailabilityTypes);
            this.pnlToolBar2.Controls.Add(this.pnlToolBarBtnAvailabilityTypes);
            this.pnlToolBar2.Controls.Add(this.pnlToolBarLblFrom);
            this.pnlToolBar2.Controls.Add(this.dtPickerAvailableFrom);
            this.pnlToolBar2.Controls.Add(this.pnlToolBarLblTo);
            this.pnlToolBar2.Controls.Add(this.dtPickerAvailableTo);
            // 
            // pnlToolBarLblTo
            // 
            this.pnlToolBarLblTo.Name = "pnlToolBarLblTo";
            this.pnlToolBarLblTo.Location = new System.Drawing.Point(488, 7);
            this.pnlToolBarLblTo.Size = new System.Drawing.Size(40, 21);
            // 
            // pnlToolBarLblFrom
            // 
            this.pnlToolBarLblFrom.Name = "pnlToolBarLblFrom";
            this.pnlToolBarLblFrom.Location = new System.Drawing.Point(290, 7);
            this.pnlToolBarLblFrom.Size = new System.Drawing.Size(40, 21);
            // 
            // pnlToolBarLblAvailabilityTypes
            // 
            this.pnlToolBarLblAvailabilityTypes.Name = "pnlToolBarLblAvailabilityTypes";
            this.pnlToolBarLblAvailabilityTypes.Location = new System.Drawing.Point(4, 7);
            this.pnlToolBarLblAvailabilityTypes.Size = new System.Drawing.Size(90, 21);
            // 
            // pnlToolBar1
            // 
            this.pnlToolBar1.Name = "pnlToolBar1";
            this.pnlToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolBar1.Size = new System.Drawing.Size(1016, 28);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarLblServiceCenters);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarCBServiceCenters);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarbtnServiceCenters);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarLblServiceAreas);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarCBServiceAreas);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarbtnServiceAreas);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarLblSkillsCCFGs);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarCBSkillsCCFGs);
            this.pnlToolBar1.Controls.Add(this.pnlToolBarBtnSkillsCCFGs);
            // 
            // ScheduleChart
            // 
            this.ScheduleChart.Name = "ScheduleChart";
            this.ScheduleChart.AllowDrop = true;
            this.ScheduleChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScheduleChart.TimeGrids.Add(this.defaultTimeGrid1);
            this.ScheduleChart.GanttModel = this.SS24SimpleGanttModel;
            this.ScheduleChart.GanttTableClick += new System.EventHandler(this.ScheduleChart_GanttTableClick);
            this.ScheduleChart.GanttSheetClick += new System.EventHandler(this.ScheduleChart_GanttSheetClick);
            this.ScheduleChart.GanttSheetMouseDown += new System.Windows.Forms.MouseEventHandler(this.ScheduleChart_GanttSheetMouseDown);
            this.ScheduleChart.GanttSheetMouseMove += new System.Windows.Forms.MouseEventHandler(this.ScheduleChart_GanttSheetMouseMove);
            this.ScheduleChart.GanttSheetDoubleClick += new System.EventHandler(this.ScheduleChart_GanttSheetDoubleClick);
            this.ScheduleChart.GanttTableDoubleClick += new System.EventHandler(this.ScheduleChart_GanttTableDoubleClick);
            this.ScheduleChart.DragEnter += new System.Windows.Forms.DragEventHandler(this.ScheduleChart_DragEnter);
            this.ScheduleChart.DragLeave += new System.EventHandler(this.ScheduleChart_DragLeave);
            this.ScheduleChart.DragOver += new System.Windows.Forms.DragEventHandler(this.ScheduleChart_DragOver);
            this.ScheduleChart.DragDrop += new System.Windows.Forms.DragEventHandler(this.ScheduleChart_DragDrop);
            this.ScheduleChart.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.ScheduleChart_GiveFeedback);
            this.ScheduleChart.TimeLineChanged += new System.EventHandler<ILOG.Views.Gantt.TimeLineChangeEventArgs>(this.ScheduleChart_TimeLineChanged);
            this.ScheduleChart.TimeLineChanging += new System.EventHandler<ILOG.Views.Gantt.TimeLineChangeEventArgs>(this.ScheduleChart_TimeLineChanging);
            this.ScheduleChart.VisibleWidthChanged += new System.EventHandler(this.ScheduleChart_VisibleWidthChanged);
            this.ScheduleChart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScheduleChart_MouseWheel);
            this.ScheduleChart.BeforeEditActivity += new System.EventHandler<ILOG.Views.Gantt.Windows.Forms.BeforeEditActivityEventArgs>(this.ScheduleChart_BeforeEditActivity);
            this.ScheduleChart.BeforeMoveReservation += new System.EventHandler<ILOG.Views.Gantt.Windows.Forms.BeforeMoveReservationEventArgs>(this.ScheduleChart_BeforeMoveReservation);
            this.ScheduleChart.GanttSheetMouseUp += new System.Windows.Forms.MouseEventHandler(this.SchedulerChart_GanttSheetMouseUp);
            this.tbBtnCustomTimescale.Name = "tbBtnCustomTimescale";
            this.tbBtnCustomTimescale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnCustomTimescale.Image = global::SylaZo.Properties.Resources.imgCustomTimescale;
            this.tbBtnCustomTimescale.ToolTipText = General.GetI18NText("LBL00412");
            this.tbBtnCustomTimescale.Click += new System.EventHandler(this.tbBtnCustomTimescale_Click);
            // 
            // SplitContainer
            // 
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SplitContainer.Panel1.Controls.Add(this.mcGotoSpecificDay);
            this.SplitContainer.Panel1.Controls.Add(this.ScheduleChart);
            this.SplitContainer.Panel2.Controls.Add(this.dbGrdViewUnassinged);
            this.SplitContainer.Size = new System.Drawing.Size(1016, 560);
            this.SplitContainer.SplitterDistance = 370;
            // 
            // mnuOrdByEngAssigned
            // 
            this.mnuOrdByEngAssigned.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAssignedOrderDetails,
            this.mnuAssignedOrderStart,
            this.mnuAssignedOrderOverlappedOrders,
            this.mnuAssignedOrderEngineers,
            this.toolStripSeparator66,
            this.mnuAssignedOrderShowOrderText,
            this.toolStripSeparator30,
            this.mnuAssignedOrderCut,
            this.mnuAssignedOrderCopy,
            this.mnuAssignedOrderPaste,
            this.toolStripSeparator31,
            this.mnuAssignedOrderInterrupt,
            this.mnuAssignedOrderRemoveInterruption,
            this.mnuAssignedOrderAppointment,
            this.mnuAssignedOrderRemoveAppointment,
            this.toolStripSeparator32,
            this.mnuAssignedOrderUnassign,
            this.mnuAssignedOrderRelease,
            this.toolStripSeparator33,
            this.mnuAssignedOrderOrderProgress,
            this.mnuAssignedOrderStopFlashing,
            this.mnuAssignedOrderRefresh,
            this.mnuAssignedOrderActivitiesByOrder,
            this.toolStripSeparator34,
            this.mnuAssignedOrderShowGantt,
            this.mnuAssignedOrderShowUnassignedPane,
            this.toolStripSeparator35,
            this.mnuAssignedOrderSchedulerNewEngineer});
            this.mnuOrdByEngAssigned.Name = "mnuOrdByEngAssigned";
            this.mnuAssignedOrderDetails.Name = "mnuAssignedOrderDetails";
            this.mnuAssignedOrderDetails.Text = General.GetI18NText("LBL00438");
            this.mnuAssignedOrderDetails.Click += new System.EventHandler(this.mnuAssignedOrderDetails_Click);
            this.mnuAssignedOrderStart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAssignedOrderOrderDetails,
            this.mnuAssignedOrderActivitiesOtherActivities,
            this.toolStripSeparator53,
            this.mnuAssignedOrderMaterialRequirementLines,
            this.mnuAssignedOrderLabourRequirementLines,
            this.mnuAssignedOrderOtherRequirementLines,
            this.mnuAssignedOrderHoursAccouting,
            this.mnuAssignedOrderStartServiceOrderLines});
            this.mnuAssignedOrderStart.Name = "mnuAssignedOrderStart";
            this.mnuAssignedOrderStart.Text = General.GetI18NText("LBL00312");
            this.mnuAssignedOrderOrderDetails.Name = "mnuAssignedOrderOrderDetails";
            this.mnuAssignedOrderOrderDetails.Text = General.GetI18NText("LBL00452");
            this.mnuAssignedOrderOrderDetails.Click += new System.EventHandler(this.mnuAssignedOrderStartOrderDetails_Click);
            this.mnuAssignedOrderActivitiesOtherActivities.Name = "mnuAssignedOrderActivitiesOtherActivities";
            this.mnuAssignedOrderActivitiesOtherActivities.Text = General.GetI18NText("LBL00453");
            this.mnuAssignedOrderActivitiesOtherActivities.Click += new System.EventHandler(this.mnuAssignedOrderStartActivitiesOtherActivities_Click);
            this.mnuAssignedOrderMaterialRequirementLines.Name = "mnuAssignedOrderMaterialRequirementLines";
            this.mnuAssignedOrderMaterialRequirementLines.Text = General.GetI18NText("LBL00423");
            this.mnuAssignedOrderMaterialRequirementLines.Click += new System.EventHandler(this.mnuAssignedOrderStartMaterialRequirementLines_Click);
            this.mnuAssignedOrderLabourRequirementLines.Name = "mnuAssignedOrderLabourRequirementLines";
            this.mnuAssignedOrderLabourRequirementLines.Text = General.GetI18NText("LBL00424");
            this.mnuAssignedOrderLabourRequirementLines.Click += new System.EventHandler(this.mnuAssignedOrderStartLaborRequirementLines_Click);
            this.mnuAssignedOrderOtherRequirementLines.Name = "mnuAssignedOrderOtherRequirementLines";
            this.mnuAssignedOrderOtherRequirementLines.Text = General.GetI18NText("LBL00425");
            this.mnuAssignedOrderOtherRequirementLines.Click += new System.EventHandler(this.mnuAssignedOrderStartOtherRequirementLines_Click);
            this.mnuAssignedOrderHoursAccouting.Name = "mnuAssignedOrderHoursAccouting";
            this.mnuAssignedOrderHoursAccouting.Text = General.GetI18NText("LBL00442");
            this.mnuAssignedOrderHoursAccouting.Click += new System.EventHandler(this.mnuAssignedOrderStartHoursAccounting_Click);
            this.mnuAssignedOrderOverlappedOrders.Name = "mnuAssignedOrderOverlappedOrders";
            this.mnuAssignedOrderOverlappedOrders.Text = General.GetI18NText("LBL00463");
            this.mnuAssignedOrderOverlappedOrders.DropDownOpening += new System.EventHandler(this.mnuAssignedOrderOverlappedOrders_DropDownOpening);
            this.mnuAssignedOrderEngineers.Name = "mnuAssignedOrderEngineers";
            this.mnuAssignedOrderEngineers.Text = General.GetI18NText("LBL00454");
            this.mnuAssignedOrderEngineers.Click += new System.EventHandler(this.mnuAssignedOrderEngineers_Click);
            this.mnuAssignedOrderCut.Name = "mnuAssignedOrderCut";
            this.mnuAssignedOrderCut.Text = General.GetI18NText("LBL00389");
            this.mnuAssignedOrderCut.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuAssignedOrderCopy.Name = "mnuAssignedOrderCopy";
            this.mnuAssignedOrderCopy.Text = General.GetI18NText("LBL00390");
            this.mnuAssignedOrderCopy.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuAssignedOrderPaste.Name = "mnuAssignedOrderPaste";
            this.mnuAssignedOrderPaste.Text = General.GetI18NText("LBL00391");
            this.mnuAssignedOrderPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuAssignedOrderInterrupt.Name = "mnuAssignedOrderInterrupt";
            this.mnuAssignedOrderInterrupt.Text = General.GetI18NText("LBL00393");
            this.mnuAssignedOrderInterrupt.Click += new System.EventHandler(this.mnuAssignedOrderInterrupt_Click);
            this.mnuAssignedOrderRemoveInterruption.Name = "mnuAssignedOrderRemoveInterruption";
            this.mnuAssignedOrderRemoveInterruption.Text = General.GetI18NText("LBL00394");
            this.mnuAssignedOrderRemoveInterruption.Click += new System.EventHandler(this.mnuAssignedOrderRemoveInterrupt_Click);
            this.mnuAssignedOrderAppointment.Name = "mnuAssignedOrderAppointment";
            this.mnuAssignedOrderAppointment.Text = General.GetI18NText("LBL00022");
            this.mnuAssignedOrderAppointment.Click += new System.EventHandler(this.mnuAssignedOrderAppointment_Click);
            this.mnuAssignedOrderRemoveAppointment.Name = "mnuAssignedOrderRemoveAppointment";
            this.mnuAssignedOrderRemoveAppointment.Text = General.GetI18NText("LBL00395");
            this.mnuAssignedOrderRemoveAppointment.Click += new System.EventHandler(this.mnuAssignedOrderRemoveAppointment_Click);
            this.mnuAssignedOrderUnassign.Name = "mnuAssignedOrderUnassign";
            this.mnuAssignedOrderUnassign.Text = General.GetI18NText("LBL00396");
            this.mnuAssignedOrderUnassign.Click += new System.EventHandler(this.mnuAssignedOrderUnassign_Click);
            this.mnuAssignedOrderRelease.Name = "mnuAssignedOrderRelease";
            this.mnuAssignedOrderRelease.Text = General.GetI18NText("LBL00397");
            this.mnuAssignedOrderRelease.Click += new System.EventHandler(this.mnuAssignedOrderRelease_Click);
            this.mnuAssignedOrderOrderProgress.Name = "mnuAssignedOrderOrderProgress";
            this.mnuAssignedOrderOrderProgress.Text = General.GetI18NText("LBL00434");
            this.mnuAssignedOrderOrderProgress.Click += new System.EventHandler(this.mnuAssignedOrderOrderProgress_Click);
            this.mnuAssignedOrderStopFlashing.Name = "mnuAssignedOrderStopFlashing";
            this.mnuAssignedOrderStopFlashing.Text = General.GetI18NText("LBL00455");
            this.mnuAssignedOrderStopFlashing.Visible = false;
            this.mnuAssignedOrderRefresh.Name = "mnuAssignedOrderRefresh";
            this.mnuAssignedOrderRefresh.Text = General.GetI18NText("LBL00456");
            this.mnuAssignedOrderRefresh.Visible = false;
            this.mnuAssignedOrderActivitiesByOrder.Name = "mnuAssignedOrderActivitiesByOrder";
            this.mnuAssignedOrderActivitiesByOrder.Text = General.GetI18NText("LBL00276");
            this.mnuAssignedOrderActivitiesByOrder.Click += new System.EventHandler(this.mnuViewActivitiesByOrder_Click);
            this.mnuAssignedOrderShowGantt.Name = "mnuAssignedOrderShowGantt";
            this.mnuAssignedOrderShowGantt.Text = General.GetI18NText("LBL00445");
            this.mnuAssignedOrderShowGantt.Click += new System.EventHandler(this.mnuShowGantt_Click);
            this.mnuAssignedOrderShowUnassignedPane.Name = "mnuAssignedOrderShowUnassignedPane";
            this.mnuAssignedOrderShowUnassignedPane.Text = General.GetI18NText("LBL00446");
            this.mnuAssignedOrderShowUnassignedPane.Click += new System.EventHandler(this.mnuShowUnassignedQueue_Click);
            this.mnuAssignedOrderSchedulerNewEngineer.Name = "mnuAssignedOrderSchedulerNewEngineer";
            this.mnuAssignedOrderSchedulerNewEngineer.Text = General.GetI18NText("LBL00457");
            this.mnuAssignedOrderSchedulerNewEngineer.Click += new System.EventHandler(this.mnuAssignedOrderSchedulerNewEngineer_Click);
            // 
            // mnuActByEngAssigned
            // 
            this.mnuActByEngAssigned.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActByEngAssignedDetails,
            this.mnuActByEngAssignedStart,
            this.mnuActByEngAssignedOverlappedActivities,
            this.mnuActByEngAssignedEngineers,
            this.toolStripSeparator65,
            this.mnuActByEngShowText,
            this.toolStripSeparator36,
            this.mnuActByEngAssignedCut,
            this.mnuActByEngAssignedCopy,
            this.mnuActByEngAssignedPaste,
            this.toolStripSeparator37,
            this.mnuActByEngAssignedInterrupt,
            this.mnuActByEngAssignedRemoveInterruption,
            this.mnuActByEngAssignedAppointment,
            this.mnuActByEngAssignedRemoveAppointment,
            this.toolStripSeparator38,
            this.mnuActByEngAssignedUnassign,
            this.mnuActByEngAssignedRelease,
            this.toolStripSeparator62,
            this.mnuActByEngAssignedReassign,
            this.toolStripSeparator39,
            this.mnuActByEngAssignedOrderProgress,
            this.mnuActByEngAssignedStopFlashing,
            this.mnuActByEngAssignedRefresh,
            this.mnuActByEngAssignedActivitiesByOrder,
            this.toolStripSeparator40,
            this.mnuActByEngAssignedShowGantt,
            this.mnuActByEngAssignedShowUnassignedQueue,
            this.toolStripSeparator41,
            this.mnuActByEngAssignedScheduleNewEngineer});
            this.mnuActByEngAssigned.Name = "mnuActByEngAssigned";
            this.mnuActByEngAssignedDetails.Name = "mnuActByEngAssignedDetails";
            this.mnuActByEngAssignedDetails.Text = General.GetI18NText("LBL00438");
            this.mnuActByEngAssignedDetails.Click += new System.EventHandler(this.mnuActByEngAssignedDetails_Click);
            this.mnuActByEngAssignedStart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActByEngAssignedStartOrderDetails,
            this.mnuActByEngAssignedStartActivitiesOtherActivities,
            this.toolStripSeparator54,
            this.mnuActByEngAssignedStartMaterialRequirementLines,
            this.mnuActByEngAssignedStartLabourRequirementLines,
            this.mnuActByEngAssignedStartOtherRequirementLines,
            this.mnuActByEngAssignedStartHoursAccounting,
            this.mnuActByEngAssignedStartServiceOrderLines,
            this.mnuActByEngAssignedStartServiceOrderActivityLines});
            this.mnuActByEngAssignedStart.Name = "mnuActByEngAssignedStart";
            this.mnuActByEngAssignedStart.Text = General.GetI18NText("LBL00312");
            this.mnuActByEngAssignedStartOrderDetails.Name = "mnuActByEngAssignedStartOrderDetails";
            this.mnuActByEngAssignedStartOrderDetails.Text = General.GetI18NText("LBL00452");
            this.mnuActByEngAssignedStartOrderDetails.Click += new System.EventHandler(this.mnuActByEngAssignedStartOrderDetails_Click);
            this.mnuActByEngAssignedStartActivitiesOtherActivities.Name = "mnuActByEngAssignedStartActivitiesOtherActivities";
            this.mnuActByEngAssignedStartActivitiesOtherActivities.Text = General.GetI18NText("LBL00453");
            this.mnuActByEngAssignedStartActivitiesOtherActivities.Click += new System.EventHandler(this.mnuActByEngAssignedStartActivitiesOtherActivities_Click);
            this.mnuActByEngAssignedStartMaterialRequirementLines.Name = "mnuActByEngAssignedStartMaterialRequirementLines";
            this.mnuActByEngAssignedStartMaterialRequirementLines.Text = General.GetI18NText("LBL00423");
            this.mnuActByEngAssignedStartMaterialRequirementLines.Click += new System.EventHandler(this.mnuActByEngAssignedStartMaterialRequirementLines_Click);
            this.mnuActByEngAssignedStartLabourRequirementLines.Name = "mnuActByEngAssignedStartLabourRequirementLines";
            this.mnuActByEngAssignedStartLabourRequirementLines.Text = General.GetI18NText("LBL00424");
            this.mnuActByEngAssignedStartLabourRequirementLines.Click += new System.EventHandler(this.mnuActByEngAssignedStartLabourRequirementLines_Click);
            this.mnuActByEngAssignedStartOtherRequirementLines.Name = "mnuActByEngAssignedStartOtherRequirementLines";
            this.mnuActByEngAssignedStartOtherRequirementLines.Text = General.GetI18NText("LBL00425");
            this.mnuActByEngAssignedStartOtherRequirementLines.Click += new System.EventHandler(this.mnuActByEngAssignedStartOtherRequirementLines_Click);
            this.mnuActByEngAssignedStartHoursAccounting.Name = "mnuActByEngAssignedStartHoursAccounting";
            this.mnuActByEngAssignedStartHoursAccounting.Text = General.GetI18NText("LBL00442");
            this.mnuActByEngAssignedStartHoursAccounting.Click += new System.EventHandler(this.mnuActByEngAssignedStartHoursAccouting_Click);
            this.mnuActByEngAssignedOverlappedActivities.Name = "mnuActByEngAssignedOverlappedActivities";
            this.mnuActByEngAssignedOverlappedActivities.Text = General.GetI18NText("LBL00458");
            this.mnuActByEngAssignedOverlappedActivities.DropDownOpening += new System.EventHandler(this.mnuActByEngAssignedOverlappedActivities_DropDownOpening);
            this.mnuActByEngAssignedEngineers.Name = "mnuActByEngAssignedEngineers";
            this.mnuActByEngAssignedEngineers.Text = General.GetI18NText("LBL00454");
            this.mnuActByEngAssignedEngineers.Click += new System.EventHandler(this.mnuActByEngAssignedEngineers_Click);
            this.mnuActByEngAssignedCut.Name = "mnuActByEngAssignedCut";
            this.mnuActByEngAssignedCut.Text = General.GetI18NText("LBL00389");
            this.mnuActByEngAssignedCut.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuActByEngAssignedCopy.Name = "mnuActByEngAssignedCopy";
            this.mnuActByEngAssignedCopy.Text = General.GetI18NText("LBL00390");
            this.mnuActByEngAssignedCopy.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuActByEngAssignedPaste.Name = "mnuActByEngAssignedPaste";
            this.mnuActByEngAssignedPaste.Text = General.GetI18NText("LBL00391");
            this.mnuActByEngAssignedPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuActByEngAssignedInterrupt.Name = "mnuActByEngAssignedInterrupt";
            this.mnuActByEngAssignedInterrupt.Text = General.GetI18NText("LBL00393");
            this.mnuActByEngAssignedInterrupt.Click += new System.EventHandler(this.mnuActByEngAssignedInterrupt_Click);
            this.mnuActByEngAssignedRemoveInterruption.Name = "mnuActByEngAssignedRemoveInterruption";
            this.mnuActByEngAssignedRemoveInterruption.Text = General.GetI18NText("LBL00394");
            this.mnuActByEngAssignedRemoveInterruption.Click += new System.EventHandler(this.mnuActByEngAssignedRemoveInterruption_Click);
            this.mnuActByEngAssignedAppointment.Name = "mnuActByEngAssignedAppointment";
            this.mnuActByEngAssignedAppointment.Text = General.GetI18NText("LBL00022");
            this.mnuActByEngAssignedAppointment.Click += new System.EventHandler(this.mnuActByEngAssignedAppointment_Click);
            this.mnuActByEngAssignedRemoveAppointment.Name = "mnuActByEngAssignedRemoveAppointment";
            this.mnuActByEngAssignedRemoveAppointment.Text = General.GetI18NText("LBL00395");
            this.mnuActByEngAssignedRemoveAppointment.Click += new System.EventHandler(this.mnuActByEngAssignedRemoveAppointment_Click);
            this.mnuActByEngAssignedUnassign.Name = "mnuActByEngAssignedUnassign";
            this.mnuActByEngAssignedUnassign.Text = General.GetI18NText("LBL00396");
            this.mnuActByEngAssignedUnassign.Click += new System.EventHandler(this.mnuActByEngAssignedUnassign_Click);
            this.mnuActByEngAssignedRelease.Name = "mnuActByEngAssignedRelease";
            this.mnuActByEngAssignedRelease.Text = General.GetI18NText("LBL00397");
            this.mnuActByEngAssignedRelease.Click += new System.EventHandler(this.mnuActByEngAssignedRelease_Click);
            this.mnuActByEngAssignedOrderProgress.Name = "mnuActByEngAssignedOrderProgress";
            this.mnuActByEngAssignedOrderProgress.Text = General.GetI18NText("LBL00434");
            this.mnuActByEngAssignedOrderProgress.Click += new System.EventHandler(this.mnuAssignedOrderOrderProgress_Click);
            this.mnuActByEngAssignedStopFlashing.Name = "mnuActByEngAssignedStopFlashing";
            this.mnuActByEngAssignedStopFlashing.Text = General.GetI18NText("LBL00455");
            this.mnuActByEngAssignedStopFlashing.Visible = false;
            this.mnuActByEngAssignedRefresh.Name = "mnuActByEngAssignedRefresh";
            this.mnuActByEngAssignedRefresh.Text = General.GetI18NText("LBL00456");
            this.mnuActByEngAssignedRefresh.Visible = false;
            this.mnuActByEngAssignedActivitiesByOrder.Name = "mnuActByEngAssignedActivitiesByOrder";
            this.mnuActByEngAssignedActivitiesByOrder.Text = General.GetI18NText("LBL00276");
            this.mnuActByEngAssignedActivitiesByOrder.Click += new System.EventHandler(this.mnuViewActivitiesByOrder_Click);
            this.mnuActByEngAssignedShowGantt.Name = "mnuActByEngAssignedShowGantt";
            this.mnuActByEngAssignedShowGantt.Text = General.GetI18NText("LBL00445");
            this.mnuActByEngAssignedShowGantt.Click += new System.EventHandler(this.mnuShowGantt_Click);
            this.mnuActByEngAssignedShowUnassignedQueue.Name = "mnuActByEngAssignedShowUnassignedQueue";
            this.mnuActByEngAssignedShowUnassignedQueue.Text = General.GetI18NText("LBL00446");
            this.mnuActByEngAssignedShowUnassignedQueue.Click += new System.EventHandler(this.mnuShowUnassignedQueue_Click);
            this.mnuActByEngAssignedScheduleNewEngineer.Name = "mnuActByEngAssignedScheduleNewEngineer";
            this.mnuActByEngAssignedScheduleNewEngineer.Text = General.GetI18NText("LBL00457");
            this.mnuActByEngAssignedScheduleNewEngineer.Click += new System.EventHandler(this.mnuActByEngAssignedScheduleNewEngineer_Click);
            // 
            // mnuActByEngGantt
            // 
            this.mnuActByEngGantt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActByEngGanttTelephone,
            this.toolStripSeparator59,
            this.mnuActByEngGanttDetails,
            this.mnuActByEngGanttPaste,
            this.mnuActByEngGanttSkillsByEmployee,
            this.mnuActByEngGanttHoursAccouting,
            this.mnuActByEngGanttGeneralHoursAccounting,
            this.mnuActByEngGanttUpdateCalendar,
            this.toolStripSeparator60,
            this.mnuActByEngGanttOpenERPCalendar,
            this.mnuActByEngGanttAddCalendarLines,
            this.mnuActByEngGanttMakeWorkingHoursAvailable,
            this.toolStripSeparator42,
            this.mnuActByEngGanttShowGantt,
            this.mnuActByEngGanttShowUnassignedQueue,
            this.toolStripSeparator43,
            this.mnuActByEngGanttSchedulerNewActivity,
            this.toolStripSeparator44,
            this.mnuActByEngGanttViewPlannedProgress});
            this.mnuActByEngGantt.Name = "mnuActByEngGantt";
            this.mnuActByEngGantt.Opening += new System.ComponentModel.CancelEventHandler(this.mnuActByEngGantt_Opening);
            this.mnuActByEngGanttDetails.Name = "mnuActByEngGanttDetails";
            this.mnuActByEngGanttDetails.Text = General.GetI18NText("LBL00438");
            this.mnuActByEngGanttDetails.Click += new System.EventHandler(this.mnuActByEngGanttDetails_Click);
            this.mnuActByEngGanttPaste.Name = "mnuActByEngGanttPaste";
            this.mnuActByEngGanttPaste.Text = General.GetI18NText("LBL00391");
            this.mnuActByEngGanttPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuActByEngGanttSkillsByEmployee.Name = "mnuActByEngGanttSkillsByEmployee";
            this.mnuActByEngGanttSkillsByEmployee.Text = General.GetI18NText("LBL00441");
            this.mnuActByEngGanttSkillsByEmployee.Click += new System.EventHandler(this.mnuActByEngGanttSkillsByEmployee_Click);
            this.mnuActByEngGanttHoursAccouting.Name = "mnuActByEngGanttHoursAccouting";
            this.mnuActByEngGanttHoursAccouting.Text = General.GetI18NText("LBL00442");
            this.mnuActByEngGanttHoursAccouting.Click += new System.EventHandler(this.mnuActByEngGanttHoursAccouting_Click);
            this.mnuActByEngGanttGeneralHoursAccounting.Name = "mnuActByEngGanttGeneralHoursAccounting";
            this.mnuActByEngGanttGeneralHoursAccounting.Text = General.GetI18NText("LBL00443");
            this.mnuActByEngGanttGeneralHoursAccounting.Click += new System.EventHandler(this.mnuActByEngGanttGeneralHoursAccounting_Click);
            this.mnuActByEngGanttUpdateCalendar.Name = "mnuActByEngGanttUpdateCalendar";
            this.mnuActByEngGanttUpdateCalendar.Text = General.GetI18NText("LBL00444");
            this.mnuActByEngGanttUpdateCalendar.Click += new System.EventHandler(this.mnuActByEngGanttUpdateCalendar_Click);
            this.mnuActByEngGanttShowGantt.Name = "mnuActByEngGanttShowGantt";
            this.mnuActByEngGanttShowGantt.Text = General.GetI18NText("LBL00445");
            this.mnuActByEngGanttShowGantt.Click += new System.EventHandler(this.mnuShowGantt_Click);
            this.mnuActByEngGanttShowUnassignedQueue.Name = "mnuActByEngGanttShowUnassignedQueue";
            this.mnuActByEngGanttShowUnassignedQueue.Text = General.GetI18NText("LBL00446");
            this.mnuActByEngGanttShowUnassignedQueue.Click += new System.EventHandler(this.mnuShowUnassignedQueue_Click);
            this.mnuActByEngGanttSchedulerNewActivity.Name = "mnuActByEngGanttSchedulerNewActivity";
            this.mnuActByEngGanttSchedulerNewActivity.Text = General.GetI18NText("LBL00464");
            this.mnuActByEngGanttSchedulerNewActivity.Click += new System.EventHandler(this.mnuActByEngGanttSchedulerNewActivity_Click);
            this.mnuActByEngGanttViewPlannedProgress.Name = "mnuActByEngGanttViewPlannedProgress";
            this.mnuActByEngGanttViewPlannedProgress.Text = General.GetI18NText("LBL00448");
            this.mnuActByEngGanttViewPlannedProgress.Click += new System.EventHandler(this.tbBtnViewPlannedProgress_Click);
            // 
            // mnuActByEngUnassigned
            // 
            this.mnuActByEngUnassigned.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActByEngUnassignedDetails,
            this.mnuActByEngUnassignedStart,
            this.mnuActByEngUnassignedEngineers,
            this.toolStripSeparator64,
            this.mnuActByEngUnassignedShowText,
            this.toolStripSeparator46,
            this.mnuActByEngUnassignedCut,
            this.mnuActByEngUnassignedCopy,
            this.mnuActByEngUnassignedPaste,
            this.toolStripSeparator47,
            this.mnuActByEngUnassignedInterrupt,
            this.mnuActByEngUnassignedRemoveInterruption,
            this.mnuActByEngUnassignedAppointment,
            this.mnuActByEngUnassignedRemoveAppointment,
            this.toolStripSeparator48,
            this.mnuActByEngUnassignedUnassign,
            this.mnuActByEngUnassignedRelease,
            this.toolStripSeparator49,
            this.mnuActByEngUnassignedOrderProgress,
            this.mnuActByEngUnassignedStopFlashing,
            this.mnuActByEngUnassignedFilter,
            this.mnuActByEngUnassignedRefresh,
            this.mnuActByEngUnassignedActivitiesByOrder,
            this.toolStripSeparator51,
            this.mnuActByEngUnassignedShowGantt,
            this.mnuActByEngUnassignedShowUnassignedQueue,
            this.toolStripSeparator52,
            this.mnuActByEngUnassignedSchedulerNewEngineer});
            this.mnuActByEngUnassigned.Name = "mnuActByEngUnassigned";
            this.mnuActByEngUnassignedDetails.Name = "mnuActByEngUnassignedDetails";
            this.mnuActByEngUnassignedDetails.Text = General.GetI18NText("LBL00438");
            this.mnuActByEngUnassignedDetails.Click += new System.EventHandler(this.mnuActByEngAssignedDetails_Click);
            this.mnuActByEngUnassignedStart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActByEngUnassignedStartOrderDetails,
            this.mnuActByEngUnassignedStartActivitiesOtherActivities,
            this.toolStripSeparator45,
            this.mnuActByEngUnassignedStartMaterialRequirementLines,
            this.mnuActByEngUnassignedStartLabourRequirementLines,
            this.mnuActByEngUnassignedStartOtherRequirementLines,
            this.mnuActByEngUnassignedStartHoursAccouting,
            this.mnuActByEngUnassignedStartServiceOrderLines,
            this.mnuActByEngUnassignedStartServiceOrderActivityLines});
            this.mnuActByEngUnassignedStart.Name = "mnuActByEngUnassignedStart";
            this.mnuActByEngUnassignedStart.Text = General.GetI18NText("LBL00312");
            this.mnuActByEngUnassignedStartOrderDetails.Name = "mnuActByEngUnassignedStartOrderDetails";
            this.mnuActByEngUnassignedStartOrderDetails.Text = General.GetI18NText("LBL00452");
            this.mnuActByEngUnassignedStartOrderDetails.Click += new System.EventHandler(this.mnuActByEngAssignedStartOrderDetails_Click);
            this.mnuActByEngUnassignedStartActivitiesOtherActivities.Name = "mnuActByEngUnassignedStartActivitiesOtherActivities";
            this.mnuActByEngUnassignedStartActivitiesOtherActivities.Text = General.GetI18NText("LBL00453");
            this.mnuActByEngUnassignedStartActivitiesOtherActivities.Click += new System.EventHandler(this.mnuActByEngAssignedStartActivitiesOtherActivities_Click);
            this.mnuActByEngUnassignedStartMaterialRequirementLines.Name = "mnuActByEngUnassignedStartMaterialRequirementLines";
            this.mnuActByEngUnassignedStartMaterialRequirementLines.Text = General.GetI18NText("LBL00423");
            this.mnuActByEngUnassignedStartMaterialRequirementLines.Click += new System.EventHandler(this.mnuActByEngAssignedStartMaterialRequirementLines_Click);
            this.mnuActByEngUnassignedStartLabourRequirementLines.Name = "mnuActByEngUnassignedStartLabourRequirementLines";
            this.mnuActByEngUnassignedStartLabourRequirementLines.Text = General.GetI18NText("LBL00424");
            this.mnuActByEngUnassignedStartLabourRequirementLines.Click += new System.EventHandler(this.mnuActByEngAssignedStartLabourRequirementLines_Click);
            this.mnuActByEngUnassignedStartOtherRequirementLines.Name = "mnuActByEngUnassignedStartOtherRequirementLines";
            this.mnuActByEngUnassignedStartOtherRequirementLines.Text = General.GetI18NText("LBL00425");
            this.mnuActByEngUnassignedStartOtherRequirementLines.Click += new System.EventHandler(this.mnuActByEngAssignedStartOtherRequirementLines_Click);
            this.mnuActByEngUnassignedStartHoursAccouting.Name = "mnuActByEngUnassignedStartHoursAccouting";
            this.mnuActByEngUnassignedStartHoursAccouting.Text = General.GetI18NText("LBL00442");
            this.mnuActByEngUnassignedStartHoursAccouting.Click += new System.EventHandler(this.mnuActByEngAssignedStartHoursAccouting_Click);
            this.mnuActByEngUnassignedEngineers.Name = "mnuActByEngUnassignedEngineers";
            this.mnuActByEngUnassignedEngineers.Text = General.GetI18NText("LBL00454");
            this.mnuActByEngUnassignedEngineers.Click += new System.EventHandler(this.mnuActByEngAssignedEngineers_Click);
            this.mnuActByEngUnassignedCut.Name = "mnuActByEngUnassignedCut";
            this.mnuActByEngUnassignedCut.Text = General.GetI18NText("LBL00389");
            this.mnuActByEngUnassignedCut.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuActByEngUnassignedCopy.Name = "mnuActByEngUnassignedCopy";
            this.mnuActByEngUnassignedCopy.Text = General.GetI18NText("LBL00390");
            this.mnuActByEngUnassignedCopy.Click += new System.EventHandler(this.mnuCutCopy_Click);
            this.mnuActByEngUnassignedPaste.Name = "mnuActByEngUnassignedPaste";
            this.mnuActByEngUnassignedPaste.Text = General.GetI18NText("LBL00391");
            this.mnuActByEngUnassignedPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            this.mnuActByEngUnassignedInterrupt.Name = "mnuActByEngUnassignedInterrupt";
            this.mnuActByEngUnassignedInterrupt.Text = General.GetI18NText("LBL00393");
            this.mnuActByEngUnassignedInterrupt.Visible = false;
            this.mnuActByEngUnassignedRemoveInterruption.Name = "mnuActByEngUnassignedRemoveInterruption";
            this.mnuActByEngUnassignedRemoveInterruption.Text = General.GetI18NText("LBL00394");
            this.mnuActByEngUnassignedRemoveInterruption.Visible = false;
            this.mnuActByEngUnassignedAppointment.Name = "mnuActByEngUnassignedAppointment";
            this.mnuActByEngUnassignedAppointment.Text = General.GetI18NText("LBL00022");
            this.mnuActByEngUnassignedAppointment.Click += new System.EventHandler(this.mnuActByEngAssignedAppointment_Click);
            this.mnuActByEngUnassignedRemoveAppointment.Name = "mnuActByEngUnassignedRemoveAppointment";
            this.mnuActByEngUnassignedRemoveAppointment.Text = General.GetI18NText("LBL00395");
            this.mnuActByEngUnassignedRemoveAppointment.Click += new System.EventHandler(this.mnuActByEngAssignedRemoveAppointment_Click);
            this.mnuActByEngUnassignedUnassign.Name = "mnuActByEngUnassignedUnassign";
            this.mnuActByEngUnassignedUnassign.Text = General.GetI18NText("LBL00396");
            this.mnuActByEngUnassignedUnassign.Click += new System.EventHandler(this.mnuActByEngAssignedUnassign_Click);
            this.mnuActByEngUnassignedRelease.Name = "mnuActByEngUnassignedRelease";
            this.mnuActByEngUnassignedRelease.Text = General.GetI18NText("LBL00397");
            this.mnuActByEngUnassignedRelease.Click += new System.EventHandler(this.mnuActByEngAssignedRelease_Click);
            this.mnuActByEngUnassignedOrderProgress.Name = "mnuActByEngUnassignedOrderProgress";
            this.mnuActByEngUnassignedOrderProgress.Text = General.GetI18NText("LBL00434");
            this.mnuActByEngUnassignedOrderProgress.Click += new System.EventHandler(this.mnuAssignedOrderOrderProgress_Click);
            this.mnuActByEngUnassignedStopFlashing.Name = "mnuActByEngUnassignedStopFlashing";
            this.mnuActByEngUnassignedStopFlashing.Text = General.GetI18NText("LBL00455");
            this.mnuActByEngUnassignedStopFlashing.Visible = false;
            this.mnuActByEngUnassignedFilterNew.Name = "mnuActByEngUnassignedFilterNew";
            this.mnuActByEngUnassignedFilterNew.Text = General.GetI18NText("LBL00449");
            this.mnuActByEngUnassignedFilterNew.Click += new System.EventHandler(this.mnuUnassignedFilterNew_Click);
            this.mnuActByEngUnassignedFilterEdit.Name = "mnuActByEngUnassignedFilterEdit";
            this.mnuActByEngUnassignedFilterEdit.Text = General.GetI18NText("LBL00450");
            this.mnuActByEngUnassignedFilterEdit.Click += new System.EventHandler(this.mnuUnassignedFilterEdit_Click);
            this.mnuActByEngUnassignedFilterUndoFilter.Name = "mnuActByEngUnassignedFilterUndoFilter";
            this.mnuActByEngUnassignedFilterUndoFilter.Text = General.GetI18NText("LBL00451");
            this.mnuActByEngUnassignedFilterUndoFilter.Click += new System.EventHandler(this.mnuUnassignedFilterUndo_Click);
            this.mnuActByEngUnassignedRefresh.Name = "mnuActByEngUnassignedRefresh";
            this.mnuActByEngUnassignedRefresh.Text = General.GetI18NText("LBL00456");
            this.mnuActByEngUnassignedRefresh.Click += new System.EventHandler(this.mnuActByEngUnassignedRefresh_Click);
            this.mnuActByEngUnassignedActivitiesByOrder.Name = "mnuActByEngUnassignedActivitiesByOrder";
            this.mnuActByEngUnassignedActivitiesByOrder.Text = General.GetI18NText("LBL00276");
            this.mnuActByEngUnassignedActivitiesByOrder.Click += new System.EventHandler(this.mnuViewActivitiesByOrder_Click);
            this.mnuActByEngUnassignedShowGantt.Name = "mnuActByEngUnassignedShowGantt";
            this.mnuActByEngUnassignedShowGantt.Text = General.GetI18NText("LBL00445");
            this.mnuActByEngUnassignedShowGantt.Click += new System.EventHandler(this.mnuShowGantt_Click);
            this.mnuActByEngUnassignedShowUnassignedQueue.Name = "mnuActByEngUnassignedShowUnassignedQueue";
            this.mnuActByEngUnassignedShowUnassignedQueue.Text = General.GetI18NText("LBL00446");
            this.mnuActByEngUnassignedShowUnassignedQueue.Click += new System.EventHandler(this.mnuShowUnassignedQueue_Click);
            this.mnuActByEngUnassignedSchedulerNewEngineer.Name = "mnuActByEngUnassignedSchedulerNewEngineer";
            this.mnuActByEngUnassignedSchedulerNewEngineer.Text = General.GetI18NText("LBL00457");
            this.mnuActByEngUnassignedSchedulerNewEngineer.Click += new System.EventHandler(this.mnuActByEngUnassignedSchedulerNewEngineer_Click);
            // 
            // dbGrdViewUnassinged
            // 
            this.dbGrdViewUnassinged.Name = "dbGrdViewUnassinged";
            this.dbGrdViewUnassinged.AllowUserToAddRows = false;
            this.dbGrdViewUnassinged.AllowUserToDeleteRows = false;
            this.dbGrdViewUnassinged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGrdViewUnassinged.MultiSelect = false;
            this.dbGrdViewUnassinged.ReadOnly = true;
            this.dbGrdViewUnassinged.RowHeadersVisible = false;
            this.dbGrdViewUnassinged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGrdViewUnassinged.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dbGrdViewUnassinged_CellFormatting);
            this.dbGrdViewUnassinged.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dbGrdViewUnassinged_MouseUp);
            this.dbGrdViewUnassinged.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dbGrdViewUnassinged_MouseDown);
            this.dbGrdViewUnassinged.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dbGrdViewUnassinged_MouseMove);
            this.dbGrdViewUnassinged.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.dbGrdViewUnassinged_GiveFeedback);
            this.dbGrdViewUnassinged.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.dbGrdViewUnassinged_QueryContinueDrag);
            this.dbGrdViewUnassinged.DragOver += new System.Windows.Forms.DragEventHandler(this.dbGrdViewUnassinged_DragOver);
            this.dbGrdViewUnassinged.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dbGrdViewUnassinged_ColumnHeaderMouseClick);
            this.dbGrdViewUnassinged.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dbGrdViewUnassinged_KeyUp);
            this.dbGrdViewUnassinged.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dbGrdViewUnassinged_DataError);
            this.dbGrdViewUnassinged.DoubleClick += new System.EventHandler(this.dbGrdViewUnassinged_DoubleClick);
            this.mnuUnassignedOrderFilterNew.Name = "mnuUnassignedOrderFilterNew";
            this.mnuUnassignedOrderFilterNew.Text = General.GetI18NText("LBL00449");
            this.mnuUnassignedOrderFilterNew.Click += new System.EventHandler(this.mnuUnassignedFilterNew_Click);
            this.mnuUnassignedOrderFilterEdit.Name = "mnuUnassignedOrderFilterEdit";
            this.mnuUnassignedOrderFilterEdit.Text = General.GetI18NText("LBL00450");
            this.mnuUnassignedOrderFilterEdit.Click += new System.EventHandler(this.mnuUnassignedFilterEdit_Click);
            this.mnuUnassignedOrderFilterUndoFilter.Name = "mnuUnassignedOrderFilterUndoFilter";
            this.mnuUnassignedOrderFilterUndoFilter.Text = General.GetI18NText("LBL00451");
            this.mnuUnassignedOrderFilterUndoFilter.Click += new System.EventHandler(this.mnuUnassignedFilterUndo_Click);
            // 
            // SS24StatusStrip
            // 
            this.SS24StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatusBarPrompt,
            this.prgbarStatus,
            this.lblStatusS3SyncMessages,
            this.lblStatusSeparator1,
            this.lblStatusBarHostCompany,
            this.lblStatusSeparator2,
            this.lblStatusBarNumLock,
            this.lblStatusBarCapsLock});
            this.SS24StatusStrip.Name = "SS24StatusStrip";
            this.SS24StatusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatusBarPrompt.Name = "lblStatusBarPrompt";
            this.lblStatusBarPrompt.Spring = true;
            this.lblStatusBarPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prgbarStatus.Name = "prgbarStatus";
            this.prgbarStatus.Visible = false;
            this.lblStatusBarHostCompany.Name = "lblStatusBarHostCompany";
            this.lblStatusBarNumLock.Name = "lblStatusBarNumLock";
            this.lblStatusBarNumLock.Text = General.GetI18NText("LBL00155");
            this.lblStatusBarCapsLock.Name = "lblStatusBarCapsLock";
            this.lblStatusBarCapsLock.Text = General.GetI18NText("LBL00041");
            this.mnuActByEngUnassignedFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActByEngUnassignedFilterNew,
            this.mnuActByEngUnassignedFilterEdit,
            this.mnuActByEngUnassignedFilterUndoFilter,
            this.toolStripSeparator50});
            this.mnuActByEngUnassignedFilter.Name = "mnuActByEngUnassignedFilter";
            this.mnuActByEngUnassignedFilter.Text = General.GetI18NText("LBL00465");
            this.mnuUnassignedOrderFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUnassignedOrderFilterNew,
            this.mnuUnassignedOrderFilterEdit,
            this.mnuUnassignedOrderFilterUndoFilter,
            this.toolStripSeparator56});
            this.mnuUnassignedOrderFilter.Name = "mnuUnassignedOrderFilter";
            this.mnuUnassignedOrderFilter.Text = General.GetI18NText("LBL00465");
            // 
            // timerRefresh
            // 
            this.timerRefresh.Tag = "Refresh";
            this.timerRefresh.Tick += new System.EventHandler(this.tmrRefreshOrFlashTimer_Tick);
            // 
            // timerFlash
            // 
            this.timerFlash.Tag = "Flash";
            this.timerFlash.Tick += new System.EventHandler(this.tmrRefreshOrFlashTimer_Tick);
            // 
            // timerBlink
            // 
            this.timerBlink.Interval = 500;
            this.timerBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            this.mnuOptionsFlashing.Name = "mnuOptionsFlashing";
            this.mnuOptionsFlashing.Text = General.GetI18NText("LBL00466");
            this.mnuOptionsFlashing.Click += new System.EventHandler(this.mnuOptionsFlashing_Click);
            this.mnuDebug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDebugShowCalendar,
            this.mnuDebugShowBarStyles,
            this.mnuDebugDateConversion,
            this.mnuDebugDBInteractionsLayerToolStripMenuItem});
            this.mnuDebug.Name = "mnuDebug";
            this.mnuDebug.Visible = false;
            this.mnuDebug.Text = General.GetI18NText("LBL00467");
            this.mnuDebugShowCalendar.Name = "mnuDebugShowCalendar";
            this.mnuDebugShowCalendar.Text = General.GetI18NText("LBL00468");
            this.mnuDebugShowCalendar.Click += new System.EventHandler(this.mnuDebugShowCalendar_Click);
            this.mnuDebugShowBarStyles.Name = "mnuDebugShowBarStyles";
            this.mnuDebugShowBarStyles.Text = General.GetI18NText("LBL00469");
            this.mnuDebugShowBarStyles.Click += new System.EventHandler(this.mnuDebugShowBarStyles_Click);
            // 
            // dtPickerAvailableTo
            // 
            this.dtPickerAvailableTo.Name = "dtPickerAvailableTo";
            this.dtPickerAvailableTo.Location = new System.Drawing.Point(532, 3);
            this.dtPickerAvailableTo.Size = new System.Drawing.Size(150, 21);
            this.dtPickerAvailableTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPickerAvailableTo.CloseUp += new System.EventHandler(this.dtPickerAvailableTo_CloseUp);
            this.dtPickerAvailableTo.Validating += new System.ComponentModel.CancelEventHandler(this.dtPickerAvailableTo_Validating);
            this.dtPickerAvailableTo.MouseEnter += new System.EventHandler(this.dtPickerAvailableTo_MouseEnter);
            // 
            // dtPickerAvailableFrom
            // 
            this.dtPickerAvailableFrom.Name = "dtPickerAvailableFrom";
            this.dtPickerAvailableFrom.Location = new System.Drawing.Point(334, 3);
            this.dtPickerAvailableFrom.Size = new System.Drawing.Size(150, 21);
            this.dtPickerAvailableFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPickerAvailableFrom.CloseUp += new System.EventHandler(this.dtPickerAvailableFrom_CloseUp);
            this.dtPickerAvailableFrom.Validating += new System.ComponentModel.CancelEventHandler(this.dtPickerAvailableFrom_Validating);
            this.dtPickerAvailableFrom.MouseEnter += new System.EventHandler(this.dtPickerAvailableFrom_MouseEnter);
            this.lblStatusSeparator1.Name = "lblStatusSeparator1";
            this.lblStatusSeparator1.Text = "|";
            this.lblStatusSeparator2.Name = "lblStatusSeparator2";
            this.lblStatusSeparator2.Text = "|";
            // 
            // pnlToolBarBtnAvailabilityTypes
            // 
            this.pnlToolBarBtnAvailabilityTypes.Name = "pnlToolBarBtnAvailabilityTypes";
            this.pnlToolBarBtnAvailabilityTypes.Location = new System.Drawing.Point(262, 3);
            this.pnlToolBarBtnAvailabilityTypes.Size = new System.Drawing.Size(24, 23);
            this.pnlToolBarBtnAvailabilityTypes.Text = "...";
            this.pnlToolBarBtnAvailabilityTypes.Click += new System.EventHandler(this.AvailabilityTypes_Click);
            // 
            // pnlToolBarBtnSkillsCCFGs
            // 
            this.pnlToolBarBtnSkillsCCFGs.Name = "pnlToolBarBtnSkillsCCFGs";
            this.pnlToolBarBtnSkillsCCFGs.Location = new System.Drawing.Point(834, 3);
            this.pnlToolBarBtnSkillsCCFGs.Size = new System.Drawing.Size(24, 23);
            this.pnlToolBarBtnSkillsCCFGs.Text = "...";
            this.pnlToolBarBtnSkillsCCFGs.Click += new System.EventHandler(this.Skills_Click);
            // 
            // pnlToolBarbtnServiceAreas
            // 
            this.pnlToolBarbtnServiceAreas.Name = "pnlToolBarbtnServiceAreas";
            this.pnlToolBarbtnServiceAreas.Location = new System.Drawing.Point(548, 3);
            this.pnlToolBarbtnServiceAreas.Size = new System.Drawing.Size(24, 23);
            this.pnlToolBarbtnServiceAreas.Text = "...";
            this.pnlToolBarbtnServiceAreas.Click += new System.EventHandler(this.ServiceArea_Click);
            // 
            // pnlToolBarbtnServiceCenters
            // 
            this.pnlToolBarbtnServiceCenters.Name = "pnlToolBarbtnServiceCenters";
            this.pnlToolBarbtnServiceCenters.Location = new System.Drawing.Point(262, 3);
            this.pnlToolBarbtnServiceCenters.Size = new System.Drawing.Size(24, 23);
            this.pnlToolBarbtnServiceCenters.Text = "...";
            this.pnlToolBarbtnServiceCenters.Click += new System.EventHandler(this.ServiceCenter_Click);
            // 
            // pnlToolBarLblSkillsCCFGs
            // 
            this.pnlToolBarLblSkillsCCFGs.Name = "pnlToolBarLblSkillsCCFGs";
            this.pnlToolBarLblSkillsCCFGs.Location = new System.Drawing.Point(576, 7);
            this.pnlToolBarLblSkillsCCFGs.Size = new System.Drawing.Size(90, 21);
            // 
            // pnlToolBarLblServiceAreas
            // 
            this.pnlToolBarLblServiceAreas.Name = "pnlToolBarLblServiceAreas";
            this.pnlToolBarLblServiceAreas.Location = new System.Drawing.Point(290, 7);
            this.pnlToolBarLblServiceAreas.Size = new System.Drawing.Size(90, 21);
            // 
            // pnlToolBarLblServiceCenters
            // 
            this.pnlToolBarLblServiceCenters.Name = "pnlToolBarLblServiceCenters";
            this.pnlToolBarLblServiceCenters.Location = new System.Drawing.Point(4, 7);
            this.pnlToolBarLblServiceCenters.Size = new System.Drawing.Size(90, 21);
            // 
            // tbTxtAvailabilityTypes
            // 
            this.tbTxtAvailabilityTypes.Name = "tbTxtAvailabilityTypes";
            this.tbTxtAvailabilityTypes.Location = new System.Drawing.Point(98, 3);
            this.tbTxtAvailabilityTypes.Size = new System.Drawing.Size(160, 21);
            this.tbTxtAvailabilityTypes.Tag = "avse";
            // 
            // pnlToolBarCBSkillsCCFGs
            // 
            this.pnlToolBarCBSkillsCCFGs.Name = "pnlToolBarCBSkillsCCFGs";
            this.pnlToolBarCBSkillsCCFGs.Location = new System.Drawing.Point(670, 3);
            this.pnlToolBarCBSkillsCCFGs.Size = new System.Drawing.Size(160, 21);
            this.pnlToolBarCBSkillsCCFGs.Tag = "skse_cfse";
            // 
            // pnlToolBarCBServiceAreas
            // 
            this.pnlToolBarCBServiceAreas.Name = "pnlToolBarCBServiceAreas";
            this.pnlToolBarCBServiceAreas.Location = new System.Drawing.Point(384, 3);
            this.pnlToolBarCBServiceAreas.Size = new System.Drawing.Size(160, 21);
            this.pnlToolBarCBServiceAreas.Tag = "sase";
            // 
            // pnlToolBarCBServiceCenters
            // 
            this.pnlToolBarCBServiceCenters.Name = "pnlToolBarCBServiceCenters";
            this.pnlToolBarCBServiceCenters.Location = new System.Drawing.Point(98, 3);
            this.pnlToolBarCBServiceCenters.Size = new System.Drawing.Size(160, 21);
            this.pnlToolBarCBServiceCenters.Tag = "scse";
            this.mnuEmployeeAddCalendarLines.Name = "mnuEmployeeAddCalendarLines";
            this.mnuEmployeeAddCalendarLines.Text = General.GetI18NText("LBL00470");
            this.mnuEmployeeAddCalendarLines.Click += new System.EventHandler(this.mnuEmployeeAddCalendarLines_Click);
            this.mnuEmployeeOpenERPCalendar.Name = "mnuEmployeeOpenERPCalendar";
            this.mnuEmployeeOpenERPCalendar.Text = General.GetI18NText("LBL00471");
            this.mnuEmployeeOpenERPCalendar.Click += new System.EventHandler(this.mnuEmployeeOpenERPCalendar_Click);
            this.mnuActByEngGanttAddCalendarLines.Name = "mnuActByEngGanttAddCalendarLines";
            this.mnuActByEngGanttAddCalendarLines.Text = General.GetI18NText("LBL00470");
            this.mnuActByEngGanttAddCalendarLines.Click += new System.EventHandler(this.mnuActByEngGanttAddCalendarLines_Click);
            this.mnuActByEngGanttOpenERPCalendar.Name = "mnuActByEngGanttOpenERPCalendar";
            this.mnuActByEngGanttOpenERPCalendar.Text = General.GetI18NText("LBL00471");
            this.mnuActByEngGanttOpenERPCalendar.Click += new System.EventHandler(this.mnuActByEngGanttOpenERPCalendar_Click);
            this.mnuActByEngGanttTelephone.Name = "mnuActByEngGanttTelephone";
            this.mnuActByEngGanttTelephone.Text = General.GetI18NText("LBL00238");
            this.mnuEmployeeTelephone.Name = "mnuEmployeeTelephone";
            this.mnuEmployeeTelephone.Text = General.GetI18NText("LBL00238");
            this.tbBtnOutsidePlanningHorizon.Name = "tbBtnOutsidePlanningHorizon";
            this.tbBtnOutsidePlanningHorizon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnOutsidePlanningHorizon.Image = global::SylaZo.Properties.Resources.outsideplanninghorizon.ToBitmap();
            this.tbBtnOutsidePlanningHorizon.ToolTipText = General.GetI18NText("LBL00472");
            this.tbBtnOutsidePlanningHorizon.Click += new System.EventHandler(this.tbBtnOutsidePlanningHorizon_Click);
            this.mnuActByEngAssignedReassign.Name = "mnuActByEngAssignedReassign";
            this.mnuActByEngAssignedReassign.Text = General.GetI18NText("LBL00473");
            this.mnuActByEngAssignedReassign.Click += new System.EventHandler(this.mnuActByEngAssignedReassign_Click);
            this.mnuActionsReassign.Name = "mnuActionsReassign";
            this.mnuActionsReassign.Text = General.GetI18NText("LBL00473");
            this.mnuActionsReassign.Click += new System.EventHandler(this.mnuActionsReassign_Click);
            this.mnuActByEngShowText.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActByEnggShowActivityText,
            this.mnuActByEnggShowCallText,
            this.mnuActByEnggShowSolutionText,
            this.mnuActByEnggShowAssignmentText});
            this.mnuActByEngShowText.Name = "mnuActByEngShowText";
            this.mnuActByEngShowText.Text = General.GetI18NText("LBL00313");
            this.mnuActByEngShowText.DropDownOpening += new System.EventHandler(this.mnuActByEngShowText_DropDownOpening);
            this.mnuActByEngUnassignedShowText.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuActByEnggUnassignedShowActivityText,
            this.mnuActByEnggUnassignedShowCallText,
            this.mnuActByEnggUnassignedShowSolutionText});
            this.mnuActByEngUnassignedShowText.Name = "mnuActByEngUnassignedShowText";
            this.mnuActByEngUnassignedShowText.Text = General.GetI18NText("LBL00313");
            this.mnuActByEngUnassignedShowText.DropDownOpening += new System.EventHandler(this.mnuActByEngUnassignedShowText_DropDownOpening);
            this.mnuAssignedOrderShowOrderText.Name = "mnuAssignedOrderShowOrderText";
            this.mnuAssignedOrderShowOrderText.Text = General.GetI18NText("LBL00299");
            this.mnuAssignedOrderShowOrderText.Click += new System.EventHandler(this.mnuAssignedOrderShowOrderText_Click);
            this.mnuUnassignedOrderShowOrderText.Name = "mnuUnassignedOrderShowOrderText";
            this.mnuUnassignedOrderShowOrderText.Text = General.GetI18NText("LBL00299");
            this.mnuUnassignedOrderShowOrderText.Click += new System.EventHandler(this.mnuUnassignedOrderShowOrderText_Click);
            this.mnuDebugDateConversion.Name = "mnuDebugDateConversion";
            this.mnuDebugDateConversion.Text = General.GetI18NText("LBL00474");
            this.mnuDebugDateConversion.Click += new System.EventHandler(this.mnuDebugDateConversion_Click);
            // 
            // timerCheckSyncStatus
            // 
            this.timerCheckSyncStatus.Interval = 5000;
            this.timerCheckSyncStatus.Tick += new System.EventHandler(this.timerCheckSyncStatus_Tick);
            this.lblStatusS3SyncMessages.Name = "lblStatusS3SyncMessages";
            this.mnuActByEnggUnassignedShowActivityText.Name = "mnuActByEnggUnassignedShowActivityText";
            this.mnuActByEnggUnassignedShowActivityText.Text = General.GetI18NText("LBL00298");
            this.mnuActByEnggUnassignedShowActivityText.Click += new System.EventHandler(this.mnuActByEnggUnassignedShowActivityText_Click);
            this.mnuActByEnggUnassignedShowSolutionText.Name = "mnuActByEnggUnassignedShowSolutionText";
            this.mnuActByEnggUnassignedShowSolutionText.Text = General.GetI18NText("LBL00475");
            this.mnuActByEnggUnassignedShowSolutionText.Click += new System.EventHandler(this.mnuActByEnggUnassignedShowSolutionText_Click);
            this.mnuActByEnggUnassignedShowCallText.Name = "mnuActByEnggUnassignedShowCallText";
            this.mnuActByEnggUnassignedShowCallText.Text = General.GetI18NText("LBL00476");
            this.mnuActByEnggUnassignedShowCallText.Click += new System.EventHandler(this.mnuActByEnggUnassignedShowCallText_Click);
            this.mnuActByEnggShowActivityText.Name = "mnuActByEnggShowActivityText";
            this.mnuActByEnggShowActivityText.Text = General.GetI18NText("LBL00298");
            this.mnuActByEnggShowActivityText.Click += new System.EventHandler(this.mnuActByEnggShowActivityText_Click);
            this.mnuActByEnggShowSolutionText.Name = "mnuActByEnggShowSolutionText";
            this.mnuActByEnggShowSolutionText.Text = General.GetI18NText("LBL00475");
            this.mnuActByEnggShowSolutionText.Click += new System.EventHandler(this.mnuActByEnggShowSolutionText_Click);
            this.mnuActByEnggShowCallText.Name = "mnuActByEnggShowCallText";
            this.mnuActByEnggShowCallText.Text = General.GetI18NText("LBL00476");
            this.mnuActByEnggShowCallText.Click += new System.EventHandler(this.mnuActByEnggShowCallText_Click);
            this.mnuActByEnggShowAssignmentText.Name = "mnuActByEnggShowAssignmentText";
            this.mnuActByEnggShowAssignmentText.Text = General.GetI18NText("LBL00307");
            this.mnuActByEnggShowAssignmentText.Click += new System.EventHandler(this.mnuActByEnggShowAssignmentText_Click);
            this.mnuDebugDBInteractionsLayerToolStripMenuItem.Name = "mnuDebugDBInteractionsLayerToolStripMenuItem";
            this.mnuDebugDBInteractionsLayerToolStripMenuItem.Text = General.GetI18NText("LBL00477");
            this.mnuDebugDBInteractionsLayerToolStripMenuItem.Click += new System.EventHandler(this.mnuDebugDBInteractionsLayerToolStripMenuItem_Click);
            this.tbBtnGotoSpecificDay.Name = "tbBtnGotoSpecificDay";
            this.tbBtnGotoSpecificDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnGotoSpecificDay.Image = global::SylaZo.Properties.Resources.imgGotoSpecificDay;
            this.tbBtnGotoSpecificDay.ToolTipText = General.GetI18NText("LBL00478");
            this.tbBtnGotoSpecificDay.Click += new System.EventHandler(this.tbBtnGotoSpecificDay_Click);
            // 
            // mcGotoSpecificDay
            // 
            this.mcGotoSpecificDay.Name = "mcGotoSpecificDay";
            this.mcGotoSpecificDay.MaxSelectionCount = 1;
            this.mcGotoSpecificDay.Visible = false;
            this.mcGotoSpecificDay.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mcGotoSpecificDay_DateChanged);
            this.mcGotoSpecificDay.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mcGotoDate_DateSelected);
            this.mcGotoSpecificDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcGotoDate_KeyPress);
            this.mnuTimeScaleGotoSpecificDay.Name = "mnuTimeScaleGotoSpecificDay";
            this.mnuTimeScaleGotoSpecificDay.Text = General.GetI18NText("LBL00478");
            this.mnuTimeScaleGotoSpecificDay.Image = global::SylaZo.Properties.Resources.imgGotoSpecificDay;
            this.mnuTimeScaleGotoSpecificDay.Click += new System.EventHandler(this.tbBtnGotoSpecificDay_Click);
            this.mnuGeneralUserSettingschangePassword.Name = "mnuGeneralUserSettingschangePassword";
            this.mnuGeneralUserSettingschangePassword.Text = General.GetI18NText("LBL00479");
            this.mnuGeneralUserSettingschangePassword.Click += new System.EventHandler(this.mnuGeneralUserSettingsChangePassword_Click);
            this.mnuUnassignedOrderStartServiceOrderLines.Name = "mnuUnassignedOrderStartServiceOrderLines";
            this.mnuUnassignedOrderStartServiceOrderLines.Text = General.GetI18NText("LBL00480");
            this.mnuUnassignedOrderStartServiceOrderLines.Click += new System.EventHandler(this.mnuUnassignedOrderStartServiceOrderLines_Click);
            this.mnuAssignedOrderStartServiceOrderLines.Name = "mnuAssignedOrderStartServiceOrderLines";
            this.mnuAssignedOrderStartServiceOrderLines.Text = General.GetI18NText("LBL00480");
            this.mnuAssignedOrderStartServiceOrderLines.Click += new System.EventHandler(this.mnuAssignedOrderStartServiceOrderLines_Click);
            this.mnuActByEngAssignedStartServiceOrderLines.Name = "mnuActByEngAssignedStartServiceOrderLines";
            this.mnuActByEngAssignedStartServiceOrderLines.Text = General.GetI18NText("LBL00480");
            this.mnuActByEngAssignedStartServiceOrderLines.Click += new System.EventHandler(this.mnuActByEngAssignedStartServiceOrderLines_Click);
            this.mnuActByEngAssignedStartServiceOrderActivityLines.Name = "mnuActByEngAssignedStartServiceOrderActivityLines";
            this.mnuActByEngAssignedStartServiceOrderActivityLines.Text = General.GetI18NText("LBL00481");
            this.mnuActByEngAssignedStartServiceOrderActivityLines.Click += new System.EventHandler(this.mnuActByEngAssignedStartServiceOrderActivityLines_Click);
            this.mnuActByEngUnassignedStartServiceOrderLines.Name = "mnuActByEngUnassignedStartServiceOrderLines";
            this.mnuActByEngUnassignedStartServiceOrderLines.Text = General.GetI18NText("LBL00480");
            this.mnuActByEngUnassignedStartServiceOrderLines.Click += new System.EventHandler(this.mnuActByEngUnassignedStartServiceOrderLines_Click);
            this.mnuActByEngUnassignedStartServiceOrderActivityLines.Name = "mnuActByEngUnassignedStartServiceOrderActivityLines";
            this.mnuActByEngUnassignedStartServiceOrderActivityLines.Text = General.GetI18NText("LBL00481");
            this.mnuActByEngUnassignedStartServiceOrderActivityLines.Click += new System.EventHandler(this.mnuActByEngUnassignedStartServiceOrderActivityLines_Click);
            this.mnuCopyUserSettings.Name = "mnuCopyUserSettings";
            this.mnuCopyUserSettings.Text = General.GetI18NText("LBL00482");
            this.mnuCopyUserSettings.Click += new System.EventHandler(this.mnuCopyUserSettings_Click);
            this.mnuEmployeeMakeWorkingHoursAvailable.Name = "mnuEmployeeMakeWorkingHoursAvailable";
            this.mnuEmployeeMakeWorkingHoursAvailable.Text = General.GetI18NText("LBL00370");
            this.mnuEmployeeMakeWorkingHoursAvailable.Click += new System.EventHandler(this.mnuEmployeeDeleteCalendarLines_Click);
            this.mnuActByEngGanttMakeWorkingHoursAvailable.Name = "mnuActByEngGanttMakeWorkingHoursAvailable";
            this.mnuActByEngGanttMakeWorkingHoursAvailable.Text = General.GetI18NText("LBL00370");
            this.mnuActByEngGanttMakeWorkingHoursAvailable.Click += new System.EventHandler(this.mnuActByEngGanttDeleteCalendarLines_Click);
            // 
            // frmMainSS24
            // 
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.SplitContainer);
            this.Controls.Add(this.pnlToolBar2);
            this.Controls.Add(this.pnlToolBar1);
            this.Controls.Add(this.SS24ToolBar);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.SS24StatusStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMainSS24";
            this.Text = General.GetI18NText("LBL00221");
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SS24MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SS24MainForm_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainSS24_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMainSS24_FormClosed);
            this.mnuMain.ResumeLayout(false);
            this.SS24ToolBar.ResumeLayout(false);
            this.SS24StatusStrip.ResumeLayout(false);
            this.mnuConfigurationByView.ResumeLayout(false);
            this.mnuOrdByEngGantt.ResumeLayout(false);
            this.mnuFilter.ResumeLayout(false);
            this.mnuObjectByView.ResumeLayout(false);
            this.mnuOrdByEngUnassigned.ResumeLayout(false);
            this.mnuPlannedActivitiesView.ResumeLayout(false);
            this.mnuOrdByEngAssigned.ResumeLayout(false);
            this.mnuActByEngAssigned.ResumeLayout(false);
            this.mnuActByEngGantt.ResumeLayout(false);
            this.mnuActByEngUnassigned.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.SS24ToolBar.PerformLayout();
            this.SS24StatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdViewUnassinged)).EndInit();
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.pnlToolBar1.ResumeLayout(false);
            this.pnlToolBar2.ResumeLayout(false);
            this.pnlToolBar1.PerformLayout();
            this.pnlToolBar2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
