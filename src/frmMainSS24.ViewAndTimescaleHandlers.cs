/*
 * Routes the main scheduling form's menu, toolbar, grid and Gantt chart events to shared helpers:
 * UIInteractions for views and item actions, DragDropHelper for drops on the chart,
 * General.ERPInteractor for ERP screens and DBInteractions for reloads. Most handlers first return
 * at once while General.bIsApplicationLoading() is true, so input during start-up is ignored.
 * UIModel.ClickInfo and General.SS24CurrentView are shared state: the click handlers pass clicks
 * on to UIInteractions, and the menu, drag and ERP handlers read the clicked ids and current view
 * from there. A drag starts from the unassigned grid and carries a DragDropInfo to the chart;
 * after a completed move, the affected rows are reloaded from the database.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace SylaZo
{
    public partial class frmMainSS24 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The view this form shows. It stays NONE until Initialize runs, and Initialize never
        /// leaves it as NONE, because NONE is replaced by the saved user setting.
        /// </summary>
        private SS24_UserView ApplicableUserView = SS24_UserView.NONE;

        /// <summary>
        /// InitializeComponent must run first because ScheduleChart only exists after it. The cast
        /// to GanttSheet gives access to its ToolTip, and an AutoPopDelay of 32767 ms keeps chart
        /// tooltips visible for about 33 seconds.
        /// </summary>
        public frmMainSS24()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
            ((ILOG.Views.Gantt.Windows.Forms.GanttSheet)ScheduleChart.GanttSheet).ToolTip.AutoPopDelay = 32767;
        }

        /// <summary>
        /// Chooses the starting view, applies the menu restrictions, then shows that view. Passing
        /// NONE means "use the saved setting", and this is recorded as a false request flag for
        /// DisableMenusByBackEndAndType.
        /// </summary>
        public void Initialize(SS24_UserView UserView)
        {
            // True when the caller named a view explicitly; it only becomes false on the NONE
            // branch below.
            bool bInitializeRequested = true;
            ApplicableUserView = UserView;
            if (ApplicableUserView == SS24_UserView.NONE)
            {
                // The stored setting is one lower than the enum value, so a stored 0 becomes enum
                // value 1 and a stored 2 becomes 3. Row 0 of tblUserSettings is read directly, so
                // that table must already hold at least one row.
                ApplicableUserView = (SS24_UserView)(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["vidt"].ToString()) + 1);
                bInitializeRequested = false;
            }

            // The menus are restricted before the view is drawn, so the view appears with the
            // right items already enabled.
            DisableMenusByBackEndAndType(bInitializeRequested);
            UIInteractions.ShowView(ApplicableUserView, dbGrdViewUnassinged);
        }

        private void SS24MainForm_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Each view menu handler switches the grid and chart to one fixed view through ShowView,
        /// always passing the unassigned grid as the target.
        /// </summary>
        private void mnuViewServiceOrdersByEngineer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ShowView(SS24_UserView.ORDERSBYENGINEER, dbGrdViewUnassinged);
        }

        private void mnuGeneralExit_Click(object sender, System.EventArgs e)
        {
            // Closing the form raises the normal FormClosing and FormClosed events, so any
            // shutdown logic hooked there still runs.
            this.Close();
        }
       
        private void mnuViewActivitiesByEngineer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ShowView(SS24_UserView.ACTIVITIESBYENGINEER, dbGrdViewUnassinged);
        }
       
        /// <summary>
        /// This view needs an order id taken from the last click. When Param1 is null or empty, the
        /// handler does nothing and the current view stays as it was.
        /// </summary>
        private void mnuViewActivitiesByOrder_Click(object sender, System.EventArgs e)
        {
            string strTemp = "";

            if (General.bIsApplicationLoading()) return;

            // A null Param1 is mapped to the empty string, so the single check below rejects both
            // null and "".
            if (UIModel.ClickInfo.Param1 != null) strTemp = UIModel.ClickInfo.Param1;
            if (strTemp != "")
            {
                // The order id is stored in General before ShowView runs, because the by-order
                // view takes its order from this field rather than from a parameter.
                General.OrderForActivitiesByOrderView = strTemp; 
                UIInteractions.ShowView(SS24_UserView.ACTIVITIESBYORDER, dbGrdViewUnassinged);
            }
        }
       
        private void mnuViewServiceOrdersByConfiguration_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ShowView(SS24_UserView.ORDERSBYCONFIGURATION, dbGrdViewUnassinged);
        }
       
        private void mnuViewActivitiesByObjects_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ShowView(SS24_UserView.ACTIVITIESBYOBJECTS, dbGrdViewUnassinged);
        }

        private void mnuViewPlannedActivitiesByConfiguration_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ShowView(SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION, dbGrdViewUnassinged);
        }
       
        private void mnuViewPlannedActivitiesByObjects_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ShowView(SS24_UserView.PLANNEDACTIVITIESBYOBJECTS, dbGrdViewUnassinged);
        }
       
        /// <summary>
        /// This event fires for every painted cell. During loading it is skipped, so cells keep
        /// their default formatting until start-up ends.
        /// </summary>
        private void dbGrdViewUnassinged_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.CellFormatting(sender, e);
        }

        /// <summary>
        /// Every time scale selector clears General.bOverrideAvailabilityFromToDates before calling
        /// ChangeScheduleChartTimeView, so the new scale is applied with that flag off. Only then
        /// is the menu updated for the chosen scale.
        /// </summary>
        private void mnuTimeScaleToday_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.bOverrideAvailabilityFromToDates = false;
            UIInteractions.ChangeScheduleChartTimeView(SS24_TimeScaleView.TODAY);
            UpdateMenuByTimeScaleView(SS24_TimeScaleView.TODAY); 
        }
        
        private void mnuTimeScaleCurrentWeek_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.bOverrideAvailabilityFromToDates = false;
            UIInteractions.ChangeScheduleChartTimeView(SS24_TimeScaleView.WEEK);
            UpdateMenuByTimeScaleView(SS24_TimeScaleView.WEEK);
        }
        
        private void mnuTimeScaleCurrentMonth_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.bOverrideAvailabilityFromToDates = false;
            UIInteractions.ChangeScheduleChartTimeView(SS24_TimeScaleView.MONTH);
            UpdateMenuByTimeScaleView(SS24_TimeScaleView.MONTH);
        }
        
        private void mnuTimeScaleCurrentQuarter_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.bOverrideAvailabilityFromToDates = false;
            UIInteractions.ChangeScheduleChartTimeView(SS24_TimeScaleView.QUARTER);
            UpdateMenuByTimeScaleView(SS24_TimeScaleView.QUARTER);
        }
        
        private void mnuTimeScaleCurrentYear_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.bOverrideAvailabilityFromToDates = false;
            UIInteractions.ChangeScheduleChartTimeView(SS24_TimeScaleView.YEAR);
            UpdateMenuByTimeScaleView(SS24_TimeScaleView.YEAR);
        }
        
        /// <summary>
        /// The custom scale is applied only when the dialog returns OK. Cancel or close leaves the
        /// current scale, the menu and the override flag untouched.
        /// </summary>
        private void mnuTimeScaleCustomTimescale_Click(object sender, System.EventArgs e)
        {
            DialogResult retVal;
            // The dialog object is created before the loading check, but it is shown only after
            // that check passes.
            frmCustomTimescale refCustomTimescale = new frmCustomTimescale();

            if (General.bIsApplicationLoading()) return;

            retVal = refCustomTimescale.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                General.bOverrideAvailabilityFromToDates = false;
                UIInteractions.ChangeScheduleChartTimeView(SS24_TimeScaleView.CUSTOM);
                UpdateMenuByTimeScaleView(SS24_TimeScaleView.CUSTOM);
            }
        }

        /// <summary>
        /// The toolbar button applies the CUSTOM scale at once, without showing frmCustomTimescale,
        /// and otherwise follows the same steps as the menu item.
        /// </summary>
        private void tbBtnCustomTimescale_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.bOverrideAvailabilityFromToDates = false;
            UIInteractions.ChangeScheduleChartTimeView(SS24_TimeScaleView.CUSTOM);
            UpdateMenuByTimeScaleView(SS24_TimeScaleView.CUSTOM);
        }
        
        /// <summary>
        /// The movement handlers shift the visible range through MoveTimeScale. Unlike the scale
        /// selectors, they neither clear the override flag nor update the menu.
        /// </summary>
        private void mnuTimeScaleGotoPreviousMonth_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.MoveTimeScale(SS24_TimeScaleMovement.PREVMONTH);
        }
        
        private void mnuTimeScaleGotoPreviousWeek_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;


            UIInteractions.MoveTimeScale(SS24_TimeScaleMovement.PREVWEEK);
        }
        
        private void mnuTimeScaleGotoPreviousDay_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.MoveTimeScale(SS24_TimeScaleMovement.PREVDAY);
        }

        private void mnuTimeScaleGotoCurrentDatetime_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.MoveTimeScale(SS24_TimeScaleMovement.CURRENTDATETIME);
        }
        
        private void mnuTimeScaleGotoNextDay_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.MoveTimeScale(SS24_TimeScaleMovement.NEXTDAY);
        }
        
        private void mnuTimeScaleGotoNextWeek_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.MoveTimeScale(SS24_TimeScaleMovement.NEXTWEEK);
        }
        
        private void mnuTimeScaleGotoNextMonth_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.MoveTimeScale(SS24_TimeScaleMovement.NEXTMONTH);
        }
        
        /// <summary>
        /// The chart raises this click with plain EventArgs, so the cast assumes a MouseEventArgs
        /// is supplied. The location and button are forwarded so the helper can tell which resource
        /// row was hit and which button was pressed.
        /// </summary>
        private void ScheduleChart_GanttTableClick(object sender, System.EventArgs e)
        {
            // The cast runs before the loading check, so it executes even when the handler then
            // returns early.
            MouseEventArgs evtArgs = (MouseEventArgs)e;

            if (General.bIsApplicationLoading()) return;

            UIInteractions.GanttResourceTableClick(sender, evtArgs.Location, evtArgs.Button);
        }

        private void ScheduleChart_GanttSheetClick(object sender, System.EventArgs e)
        {
            MouseEventArgs evtArgs = (MouseEventArgs)e;

            if (General.bIsApplicationLoading()) return;

            UIInteractions.GanttSheetClick(sender, evtArgs.Location, evtArgs.Button);
        }

        /// <summary>
        /// Mouse down forwards both position and button, while mouse up forwards only the button.
        /// That split is the contract the sheet helpers expect.
        /// </summary>
        private void ScheduleChart_GanttSheetMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseEventArgs evtArgs = e;

            if (General.bIsApplicationLoading()) return;

            UIInteractions.GanttSheetMouseDown(sender, evtArgs.Location, evtArgs.Button);
        }

        private void SchedulerChart_GanttSheetMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseEventArgs evtArgs = e;

            if (General.bIsApplicationLoading()) return;

            UIInteractions.GanttSheetMouseUp(sender, evtArgs.Button);
        }
       
        /// <summary>
        /// Besides real clicks, this handler is called from the grid's MouseUp and MouseDown
        /// handlers with their MouseEventArgs. The click routing therefore runs on press, on
        /// release and on click.
        /// </summary>
        private void dbGrdViewUnassinged_Click(object sender, System.EventArgs e)
        {
            MouseEventArgs evtArgs = (MouseEventArgs)e;

            if (General.bIsApplicationLoading()) return;

            UIInteractions.DataGridViewClick(sender, evtArgs.Location, evtArgs.Button);
        }

        /// <summary>
        /// ProcessMenuItem takes a two-letter item code plus an action. The same action under a
        /// different code, for example ShowDetailsSession with "EM", "SO", "AC", "CG" or "PA",
        /// opens that session for a different kind of clicked item.
        /// </summary>
        private void mnuEmployeeDetails_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("EM", SS24AvailableMenuActions.ShowDetailsSession);
        }

        private void mnuEmployeeSkillsByEmployee_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("EM", SS24AvailableMenuActions.ShowSkillsByEmployeeSession);
        }

        private void mnuEmployeeHoursAccounting_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("EM", SS24AvailableMenuActions.ShowHoursAccountingSession);
        }
        
        private void mnuEmployeeGeneralHoursAccounting_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("EM", SS24AvailableMenuActions.ShowGeneralHoursAccountingByEmployeeSession);
        }

        /// <summary>
        /// The assigned-order menu sends code "SO". The activities-by-engineer assigned menu
        /// further down sends "AC" with the same set of actions.
        /// </summary>
        private void mnuAssignedOrderDetails_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowDetailsSession);
        }

        private void mnuAssignedOrderStartOrderDetails_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderDetailsSession);
        }
        
        private void mnuAssignedOrderStartActivitiesOtherActivities_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderActivitiesSession);
        }

        private void mnuAssignedOrderStartMaterialRequirementLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderMaterialCostsSession);
        }

        private void mnuAssignedOrderStartLaborRequirementLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderLabourCostsSession);
        }

        private void mnuAssignedOrderStartOtherRequirementLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderOtherCostsSession);
        }
        private void mnuAssignedOrderStartHoursAccounting_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowHoursAccountingSession);
        }

        private void mnuAssignedOrderEngineers_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderEngineerAssignments);
        }

        private void mnuAssignedOrderInterrupt_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.DoInterruptOrder);
        }

        private void mnuAssignedOrderRemoveInterrupt_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.RemoveInterruptedOrder);
        }

        private void mnuAssignedOrderAppointment_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.AddAppointment);
        }

        private void mnuAssignedOrderRemoveAppointment_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.RemoveAppointment);
        }

        /// <summary>
        /// These Gantt context items send exactly the same code and action pairs as the employee
        /// menu handlers above, so both menus behave identically.
        /// </summary>
        private void mnuActByEngGanttDetails_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("EM", SS24AvailableMenuActions.ShowDetailsSession);
        }

        private void mnuActByEngGanttSkillsByEmployee_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("EM", SS24AvailableMenuActions.ShowSkillsByEmployeeSession);
        }

        private void mnuActByEngGanttHoursAccouting_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("EM", SS24AvailableMenuActions.ShowHoursAccountingSession);
        }

        private void mnuActByEngGanttGeneralHoursAccounting_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("EM", SS24AvailableMenuActions.ShowGeneralHoursAccountingByEmployeeSession);
        }

        private void mnuActByEngAssignedDetails_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowDetailsSession);
        }

        private void mnuActByEngAssignedStartOrderDetails_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowOrderDetailsSession);
        }

        private void mnuActByEngAssignedStartActivitiesOtherActivities_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowOrderActivitiesSession);
        }

        private void mnuActByEngAssignedStartMaterialRequirementLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowOrderMaterialCostsSession);
        }

        private void mnuActByEngAssignedStartLabourRequirementLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowOrderLabourCostsSession);
        }

        private void mnuActByEngAssignedStartOtherRequirementLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowOrderOtherCostsSession);
        }
        private void mnuActByEngAssignedStartHoursAccouting_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowHoursAccountingSession);
        }

        private void mnuActByEngAssignedEngineers_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowOrderEngineerAssignments);
        }

        private void mnuActByEngAssignedInterrupt_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;
        }

        private void mnuActByEngAssignedRemoveInterruption_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;
        }

        private void mnuActByEngAssignedAppointment_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.AddAppointment);
        }

        private void mnuActByEngAssignedRemoveAppointment_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.RemoveAppointment);
        }

        /// <summary>
        /// The configuration menu sends code "CG", including ShowObjectsSession and
        /// ShowActivitiesByObjectsSession, which no other code uses in this class.
        /// </summary>
        private void mnuConfigurationDetails_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("CG", SS24AvailableMenuActions.ShowDetailsSession);
        }
        
        private void mnuConfigurationObjects_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("CG", SS24AvailableMenuActions.ShowObjectsSession);
        }

        private void mnuConfigurationViewActivitiesByObjects_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("CG", SS24AvailableMenuActions.ShowActivitiesByObjectsSession);
        }

        /// <summary>
        /// The planned-activity menu sends code "PA" with the planned-only actions for details and
        /// material, labor and other requirement lines.
        /// </summary>
        private void mnuPlannedActivitiesDetails_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowDetailsSession);
        }

        private void mnuPlannedActivitiesStartActivityDetails_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowPlannedActivityDetailsSession);
        }

        private void mnuPlannedActivitiesStartMaterialLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowPlannedMaterialRequirementsSession);
        }

        private void mnuPlannedActivitiesStartLaborLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowPlannedLaborRequirementsSession);
        }

        private void mnuPlannedActivitiesStartOtherLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowPlannedOtherRequirementsSession);
        }

        /// <summary>
        /// Leaving the toolbar panel is forwarded with its original sender and args, so the helper
        /// sees exactly which control raised it.
        /// </summary>
        private void pnlToolBarCBSkillsCCFGs_Leave(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.pnlToolBarCBSkillsCCFGs_Leave(sender, e);
        }

        /// <summary>
        /// The progress dialog is modal and its result is ignored. The form blocks until the dialog
        /// closes and then carries on unchanged.
        /// </summary>
        private void mnuAssignedOrderOrderProgress_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            frmOrderProgress OrderProgressDialog = new frmOrderProgress();

            OrderProgressDialog.ShowDialog();
        }

        /// <summary>
        /// Editing user settings goes through UIInteractions. The saved view read in Initialize
        /// lives in tblUserSettings.
        /// </summary>
        private void mnuGeneralUserSettingsModify_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ModifyUserSettings();
        }

        /// <summary>
        /// Drag enter and drag leave are forwarded even during loading. Only DragOver and DragDrop
        /// check the loading state.
        /// </summary>
        private void ScheduleChart_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            DragDropHelper.OnTargetScheduleChartDragEnter(sender, e);
        }

        private void ScheduleChart_DragLeave(object sender, System.EventArgs e)
        {
            DragDropHelper.OnTargetScheduleChartDragLeave(sender, e);
        }

        private void ScheduleChart_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // During loading, Effect is set to None before returning, so the pointer shows that no
            // drop is allowed. Merely returning would leave the effect as the framework set it.
            if (General.bIsApplicationLoading()) { e.Effect = DragDropEffects.None; return; }

            DragDropHelper.OnTargetSourceScheduleChartDragOver(sender, e);
        }

        private void ScheduleChart_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // A drop that arrives while loading is ignored, so DragDropHelper never sees it.
            if (General.bIsApplicationLoading()) return;

            DragDropHelper.OnTargetScheduleChartDragDropEnds(sender, e);
        }

        /// <summary>
        /// MouseEventArgs derives from EventArgs, so passing it to the click handler is valid, and
        /// the cast back inside that handler succeeds.
        /// </summary>
        private void dbGrdViewUnassinged_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            dbGrdViewUnassinged_Click(sender, e);
        }

        private void dbGrdViewUnassinged_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            dbGrdViewUnassinged_Click(sender, e);
        }

        /// <summary>
        /// Starts dragging an unassigned item when the left button moves over a data cell. The drag
        /// data is built from UIModel.ClickInfo, which is read here and is not set in this handler.
        /// The locals are created before the loading check, but no drag begins while loading.
        /// </summary>
        private void dbGrdViewUnassinged_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DataGridView thisdbGrdViewUnassinged = (DataGridView)sender;
            DragDropEffects dde = DragDropEffects.None;
            DragDropInfo m_itemDragged = new DragDropInfo();
            // This takes a reference to the shared click info before the drag starts, and the same
            // object supplies the ids used for the refresh after the drop.
            ClickInfo info = UIModel.ClickInfo;

            if (General.bIsApplicationLoading()) return;

            // HitTest rejects headers, borders and empty grid space. A move over anything but a
            // cell never starts a drag, even with the button held.
            if (thisdbGrdViewUnassinged.HitTest(e.X, e.Y).Type != System.Windows.Forms.DataGridViewHitTestType.Cell)
                return;

            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The payload records the clicked item kind, the current view, both ids and
                // General.RemoteObjectURI, so the drop target can tell what was dragged and from
                // which view.
                m_itemDragged.DragDropSource = info.ClickedOn;
                m_itemDragged.enumSS24View = General.SS24CurrentView;
                m_itemDragged.sBDId1 = info.Param1;
                m_itemDragged.sBDId2 = info.Param2;
                m_itemDragged.RemoteURI = General.RemoteObjectURI;

                // DoDragDrop blocks until the drag ends and returns the effect the target chose.
                // Only Move is allowed as the effect, so the result is either Move or None.
                dde = dbGrdViewUnassinged.DoDragDrop(m_itemDragged, DragDropEffects.Move);
                // Only a completed move changes the data, so a cancelled drag or a drop elsewhere
                // skips the reload.
                if (dde == DragDropEffects.Move)
                {
                    // The reload matches the view's ids. For example, ORDERSBYENGINEER refreshes
                    // with Param1 only, the two activity views refresh with Param1 and Param2, and
                    // ORDERSBYCONFIGURATION and all other views reload nothing.
                    switch (General.SS24CurrentView)
                    {
                        case SS24_UserView.ORDERSBYENGINEER:
                            DBInteractions.RefreshFromDB(info.Param1);
                            break;
                        case SS24_UserView.ACTIVITIESBYENGINEER:
                        case SS24_UserView.ACTIVITIESBYORDER:
                            DBInteractions.RefreshFromDB(info.Param1, info.Param2);
                            break;
                        case SS24_UserView.ORDERSBYCONFIGURATION:
                        default:
                            break;
                    }
                    // GiveFeedback swaps in a custom drag cursor, so the cursor is restored here
                    // once the move has finished.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Turning off the default cursors lets the handler pick its own. The custom drag cursor
        /// shows whenever the effect includes Move, and the default arrow shows otherwise, for
        /// example over a target that returns None.
        /// </summary>
        private void dbGrdViewUnassinged_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
            if ((e.Effect & DragDropEffects.Move) == DragDropEffects.Move)
                Cursor.Current = DragDropHelper.GetDragCursor();
            else
                Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Called repeatedly while the drag is in progress. It cancels during loading, and
        /// otherwise lets HandleUnAssignedItemDrag veto the drag.
        /// </summary>
        private void dbGrdViewUnassinged_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            bool bContinueDrag = false;

            if (General.bIsApplicationLoading()) { e.Action = DragAction.Cancel; return; }

            if (sender != null)
            {
                // A false result cancels the drag. A true result leaves Action as the framework
                // set it, so Escape and button release still end the drag normally.
                bContinueDrag = HandleUnAssignedItemDrag();
                if (!bContinueDrag)
                    e.Action = DragAction.Cancel;
            }
        }

        /// <summary>
        /// The ERP calls here are bracketed by ShowStatusMessage with true before and false after,
        /// each with an empty message.
        /// </summary>
        private void mnuStartCreateCheckModify_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.ShowStatusMessage("", true);
            General.ERPInteractor.ShowCalls();
            General.ShowStatusMessage("", false);            
        }

        private void mnuStartServiceOrders_Click(object sender, System.EventArgs e)
        {
            string orderBD = "";
            string BDIDOrderFilterCriteria = "";

            if (General.bIsApplicationLoading()) return;

            // The clicked order id is passed only in the two order views. In any other view the
            // ERP order screen opens with an empty id.
            if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER ||
                 General.SS24CurrentView == SS24_UserView.ORDERSBYCONFIGURATION)
                orderBD = UIModel.ClickInfo.Param1;

            General.ShowStatusMessage("", true);
            // The filter criteria string is passed by ref but starts empty and is not read
            // afterwards, so whatever the ERP side writes back is dropped.
            General.ERPInteractor.ShowOrders(orderBD, ref BDIDOrderFilterCriteria);
            General.ShowStatusMessage("", false);
        }

        private void mnuStartPlannedActivities_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.ShowStatusMessage("", true);
            General.ERPInteractor.ShowPlans();
            General.ShowStatusMessage("", false);            
        }

        /// <summary>
        /// Global planning goes through UIInteractions, while detail planning below calls the ERP
        /// interactor directly.
        /// </summary>
        private void mnuStartPlanningGlobalSRP_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.StartPlanningGlobalSRP();
        }

        private void mnuStartPlanningDetailSRP_Click(object sender, System.EventArgs e)
        {
            string BDIDLogId = "";

            if (General.bIsApplicationLoading()) return;

            General.ShowStatusMessage("", true);
            // The log id is returned by ref but is not used after the call.
            General.ERPInteractor.RunDSRP(ref BDIDLogId);
            General.ShowStatusMessage("", false);
        }

        private void mnuStartCalendars_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            General.ShowStatusMessage("", true);
            General.ERPInteractor.StartCalenders();
            General.ShowStatusMessage("", false);
        }

        private void mnuStartServiceOrderActivities_Click(object sender, System.EventArgs e)
        {
            string orderBD = "";
            string BDIDActivityFilterCriteria = "";

            // The loading check comes after the locals are initialised, which does not matter
            // because they are only defaults.
            if (General.bIsApplicationLoading()) return;

            // ERP activities open only in these five views. The planned-activity views and NONE
            // fall through without any call or status message.
            if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER ||
                 General.SS24CurrentView == SS24_UserView.ORDERSBYCONFIGURATION ||
                 General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER ||
                 General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                 General.SS24CurrentView == SS24_UserView.ACTIVITIESBYOBJECTS)
            {
                // Only null is rejected here, so an empty Param1 still reaches ShowActivities,
                // unlike the activities-by-order view handler, which rejects empty ids.
                if (UIModel.ClickInfo.Param1 != null)
                {
                    General.ShowStatusMessage("", true);
                    orderBD = UIModel.ClickInfo.Param1;

                    General.ERPInteractor.ShowActivities(orderBD, ref BDIDActivityFilterCriteria);
                    General.ShowStatusMessage("", false);
                }
            }
        }

        private void mnuStartServiceOrderDetails_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowDetailsSession);
        }

        /// <summary>
        /// The action depends on the current view. For example, in ACTIVITIESBYORDER it sends "AC"
        /// with ShowDetailsSession, in PLANNEDACTIVITIESBYOBJECTS it sends "PA" with
        /// ShowPlannedActivityDetailsSession, and the order and NONE views do nothing.
        /// </summary>
        private void mnuStartActivityDetails_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading()) return;

            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowDetailsSession);
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowPlannedActivityDetailsSession);
                    break;
                default:
                    break;
            }
        }
    }
}
