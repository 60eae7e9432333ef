using System;
using System.Windows.Forms;
using ILOG.Views.Gantt.Windows.Forms;


namespace SylaZo
{
    public partial class frmMainSS24 : System.Windows.Forms.Form
    {

        #region Event Handlers
         private void mnuStartMaterialRequirementLines_Click(object sender, System.EventArgs e)
        {
            ClickInfo ClickInfo = UIModel.ClickInfo;

            string OrderNo = "";
            string OActivityNo = "0";
            string StatusResult = "";
            int iStatus = -1;

            if (General.bIsApplicationLoading())
                return;

            if (ClickInfo.ClickedOn.StartsWith("SC_"))
            {
                if (General.SS24CurrentView == SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION || General.SS24CurrentView == SS24_UserView.PLANNEDACTIVITIESBYOBJECTS)
                {
                    UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowPlannedMaterialRequirementsSession);
                }
                else
                {
                    if(General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYOBJECTS ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
                    )
                    {
                        OrderNo = ClickInfo.Param1;
                        OActivityNo = ClickInfo.Param2;
                        iStatus = General.TryParseInt(ClickInfo.Param4);
                    }
                    else
                    {
                        OrderNo = ClickInfo.Param1;
                        iStatus = General.TryParseInt(ClickInfo.Param4);
                     }

                    General.ShowStatusMessage("", true);
                    if (iStatus < 15)
                    {
                        General.ERPInteractor.ShowEstimatedMaterialLines(OrderNo, OActivityNo, ref StatusResult);
                    }
                    else
                    {
                        General.ERPInteractor.ShowActualMaterialLines(OrderNo, OActivityNo, ref StatusResult);
                    }
                    General.ShowStatusMessage("", false);


                }
            }
            else if (ClickInfo.ClickedOn == "UN_GRIDROW")
            {
                if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                    General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
                )
                {
                    OrderNo = ClickInfo.Param1;
                    OActivityNo = ClickInfo.Param2;
                    iStatus = General.TryParseInt(ClickInfo.Param4);
                }
                else
                {
                    OrderNo = ClickInfo.Param1;
                    iStatus = General.TryParseInt(ClickInfo.Param4);
                }

                General.ShowStatusMessage("", true);
                if (iStatus < 15)
                {
                    General.ERPInteractor.ShowEstimatedMaterialLines(OrderNo, OActivityNo, ref StatusResult);
                }
                else
                {
                    General.ERPInteractor.ShowActualMaterialLines(OrderNo, OActivityNo, ref StatusResult);
                }
                General.ShowStatusMessage("", false);
            }
        }

        private void mnuStartLaborRequirementLines_Click(object sender, System.EventArgs e)
        {
            ClickInfo ClickInfo = UIModel.ClickInfo;

            string OrderNo = "";
            string OActivityNo = "-1";
            string StatusResult = "";
            int iStatus = -1;

            if (General.bIsApplicationLoading())
                return;

            General.ShowStatusMessage("", true);


            if (ClickInfo.ClickedOn.StartsWith("SC_"))
            {
                if (General.SS24CurrentView == SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION || General.SS24CurrentView == SS24_UserView.PLANNEDACTIVITIESBYOBJECTS)
                {
                    UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowPlannedLaborRequirementsSession);
                }
                else
                {
                    if(General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYOBJECTS ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
                      )
                    {
                        OrderNo = ClickInfo.Param1;
                        OActivityNo = ClickInfo.Param2;
                        iStatus = General.TryParseInt(ClickInfo.Param4);

                    }
                    else
                    {
                        OrderNo = ClickInfo.Param1;
                        iStatus = General.TryParseInt(ClickInfo.Param4);
                    }

                    if (iStatus < 15)
                    {
                        General.ERPInteractor.ShowEstimatedLaborLines(OrderNo, OActivityNo, ref StatusResult);
                    }
                    else
                    {
                        General.ERPInteractor.ShowActualLaborLines(OrderNo, OActivityNo, ref StatusResult);
                    }

                }
            }
            else if (ClickInfo.ClickedOn == "UN_GRIDROW")
            {
                if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                    General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
                    )
                {
                    OrderNo = ClickInfo.Param1;
                    OActivityNo = ClickInfo.Param2;
                    iStatus = General.TryParseInt(ClickInfo.Param4);
                }
                else
                {
                    OrderNo = ClickInfo.Param1;
                    iStatus = General.TryParseInt(ClickInfo.Param4);
                }
                if (iStatus < 15)
                {

                    General.ERPInteractor.ShowEstimatedLaborLines(OrderNo, OActivityNo, ref StatusResult);
                }
                else
                {
                    General.ERPInteractor.ShowActualLaborLines(OrderNo, OActivityNo, ref StatusResult);
                }
            }

            General.ShowStatusMessage("", false);
        }

        private void mnuStartOtherRequirementLines_Click(object sender, System.EventArgs e)
        {
            ClickInfo ClickInfo = UIModel.ClickInfo;

            string OrderNo = "";
            string OActivityNo = "-1";
            string StatusResult = "";
            int iStatus = -1; ;

            if (General.bIsApplicationLoading())
                return;

            General.ShowStatusMessage("", true);

            if (ClickInfo.ClickedOn.StartsWith("SC_"))
            {
                if (General.SS24CurrentView == SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION || General.SS24CurrentView == SS24_UserView.PLANNEDACTIVITIESBYOBJECTS)
                {

                    UIInteractions.ProcessMenuItem("PA", SS24AvailableMenuActions.ShowPlannedOtherRequirementsSession);
                }
                else
                {
                    if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYOBJECTS ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
                        )
                    {
                        OrderNo = ClickInfo.Param1;
                        OActivityNo = ClickInfo.Param2;
                        iStatus = General.TryParseInt(ClickInfo.Param4);
                    }
                    else
                    {
                        OrderNo = ClickInfo.Param1;
                        iStatus = General.TryParseInt(ClickInfo.Param4);
                    }

                    if (iStatus < 15)
                    {
                        General.ERPInteractor.ShowEstimatedOtherLines(OrderNo, OActivityNo, ref StatusResult);
                    }
                    else
                    {
                        General.ERPInteractor.ShowActualOtherLines(OrderNo, OActivityNo, ref StatusResult);
                    }

                }
            }
            else if (ClickInfo.ClickedOn == "UN_GRIDROW")
            {
                if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                    General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
                    )
                {
                    OrderNo = ClickInfo.Param1;
                    OActivityNo = ClickInfo.Param2;
                    iStatus = General.TryParseInt(ClickInfo.Param4);
                }
                else
                {
                    OrderNo = ClickInfo.Param1;
                    iStatus = General.TryParseInt(ClickInfo.Param4);
                }

                if (iStatus < 15)
                {
                    General.ERPInteractor.ShowEstimatedOtherLines(OrderNo, OActivityNo, ref StatusResult);
                }
                else
                {
                    General.ERPInteractor.ShowActualOtherLines(OrderNo, OActivityNo, ref StatusResult);
                }
            }

            General.ShowStatusMessage("", false);
        }

        private void mnuStartSkills_Click(object sender, System.EventArgs e)
        {
            ClickInfo ClickInfo = UIModel.ClickInfo;

            string EmNo = "";
            string StatusResult = "";

            if (General.bIsApplicationLoading())
                return;

            General.ShowStatusMessage("", true);

            if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER ||
                General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
                )
            {
                if (ClickInfo.ClickedOn.StartsWith("SC_"))
                {
                    EmNo = ClickInfo.ClickedOn == "SC_RESERVATION" ? ClickInfo.Param5 : ClickInfo.Param1;

                    General.ERPInteractor.ShowSkillsByEmno(EmNo, ref StatusResult);
                }
            }

            General.ShowStatusMessage("", false);
        }

        private void mnuStartDEMBrowser_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

             UIInteractions.StartDEMBrowser();
         }

        private void mnuObjectDetails_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessMenuItem("OB", SS24AvailableMenuActions.ShowDetailsSession);
        }

        private void mnuObjectConfiguration_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessMenuItem("CG", SS24AvailableMenuActions.ShowDetailsSession);
        }

        private void mnuAssignedOrderUnassign_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return; 
            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.Unassign);
        }

        private void mnuActByEngAssignedUnassign_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.Unassign);
        }

        private void mnuAssignedOrderRelease_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.Release);
        }

        private void mnuActByEngAssignedRelease_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.Release);
        }

        private void dbGrdViewUnassinged_KeyUp(object sender , System.Windows.Forms.KeyEventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.DataGridViewRowKeyUp(sender);

          }

        private void mnuActionsInterrupt_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformToolBarAction("Interrupt");
        }

        private void mnuActionsRemoveInterruption_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformToolBarAction("Remove Interrupt");
        }

        private void mnuActionsAppointment_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformToolBarAction("Appointment");
            }

        private void mnuActionsRemoveAppointment_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformToolBarAction("Remove Appointment");
        }

        private void mnuActionsUnassign_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformToolBarAction("Unassign");
        }

        private void mnuActionsRelease_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformToolBarAction("Release");
        }

        private void mnuActionsTransfer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformTransferAction();
        }

        private void mnuGeneralUserSettingsSave_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.SaveUserSettings();
        }

        private void mnuShowGantt_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowGanttPaneClicked();
        }

        private void mnuShowUnassignedQueue_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowUnassignedPaneClicked();
            }

        private void mnuActionsFind_Click(object sender, System.EventArgs e)
        {

            var foundform = false;

            if (General.bIsApplicationLoading())
                return;

            foreach (Form frm in General.ofrmMainSS24.OwnedForms)
            {
                if (frm.Name == "frmFind")
                {
                    foundform = true;

                    frm.Focus();
                }
            }

            if (!foundform)
            {
                var fFind = new frmFind();

                fFind.Owner = this;

                fFind.Initialize();
                fFind.Show();
                fFind.Focus();
            }

        }

        private void mnuOptionsColors_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.OptionsColors();
        }

        private void mnuOptionsCapacityCalculator_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            var fCapacity = new frmCapacityCalculator();

            fCapacity.ShowDialog();
        }

        private void mnuOptionsToolTips_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            var fTool = new frmToolTips();

            fTool.ShowDialog();
        }

        private void mnuOptionsOvertimeInfo_Click(object sender, System.EventArgs e)
        {
            var fOvertime = new frmOvertimeInfo();

            if (General.bIsApplicationLoading())
                return;

            fOvertime.ShowDialog();
        }

        private void mnuOptionsFlashing_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            mnuOptionsFlashing.Checked = !mnuOptionsFlashing.Checked;

            UIInteractions.ApplyFlashing(sender);
        }

        private void pnlToolBarCBServiceCenters_DropDownClosed(System.Object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

                UIInteractions.ComboBoxDropDownClosed(sender);
            }

        private void pnlToolBarCBServiceAreas_DropDownClosed(System.Object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ComboBoxDropDownClosed(sender);
        }

        private void pnlToolBarCBSkillsCCFGs_DropDownClosed(System.Object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ComboBoxDropDownClosed(sender);
        }

        private void pnlToolBarCBAvailabilityTypes_DropDownClosed(System.Object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ComboBoxDropDownClosed(sender);
        }

        private void ToolTip_Draw(object sender, System.Windows.Forms.DrawToolTipEventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            //Draws the background of the tooltip.  
            e.DrawBackground();

            //Border  
            e.DrawBorder();

            //Tooltip text  
            e.DrawText(TextFormatFlags.NoFullWidthCharacterBreak);
        }

        private void tbBtnGetLatestData_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.GetLatestData(General.SS24CurrentView);
        }

        private void mnuOptionsColorProcedureStatus_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ChangeColorScheme(SS24_ColorProcedure.STATUS, "");
        }

        private void mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ChangeColorScheme(SS24_ColorProcedure.PTIMESCALE, "10");
        }

        private void mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ChangeColorScheme(SS24_ColorProcedure.PTIMESCALE, "20");
        }

        private void mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ChangeColorScheme(SS24_ColorProcedure.PTIMESCALE, "30");
        }

        private void mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ChangeColorScheme(SS24_ColorProcedure.PTIMESCALE, "40");
        }

        private void mnuOptionsColorProcedureServiceType_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ChangeColorScheme(SS24_ColorProcedure.STYPE, "");
        }
        private void ScheduleChart_BeforeEditActivity(object sender, ILOG.Views.Gantt.Windows.Forms.BeforeEditActivityEventArgs e)
        {

            if (General.bIsApplicationLoading())
                return;

            e.Cancel = UIModel.ClickInfo.bIsClickedObjectReadOnly;

       }

        private void ScheduleChart_BeforeMoveReservation(object sender, ILOG.Views.Gantt.Windows.Forms.BeforeMoveReservationEventArgs e)
        {

            if (General.bIsApplicationLoading())
                return;

            e.Cancel = UIModel.ClickInfo.bIsClickedObjectReadOnly;
        }
        private void tbBtnViewPlannedProgress_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ViewPlannedProgress();
        }
        private void mnuGeneralReloadCalendar_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ReloadCalendar();
        }

        private void mnuCutCopy_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.CutCopyMenuClicked(sender);
        }

        private void mnuPaste_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PasteMenuClicked();
        }

        private void mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformAssistantAction(SSAOperations.GlobalScheduleOrders);

        }


        private void mnuStartServiceSchedulerAssistantGlobalScheduleActivities_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformAssistantAction(SSAOperations.GlobalScheduleActivities);
        }

        private void mnuEmployeeScheduleNewOrder_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformAssistantAction(SSAOperations.FindBestOrderHeader);

        }

        private void mnuAssignedOrderSchedulerNewEngineer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformAssistantAction(SSAOperations.FindBestEngineerHeader);

        }

        private void mnuUnassignedOrderScheduleNewEngineer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformAssistantAction(SSAOperations.FindBestEngineerHeader);

        }

        private void mnuActByEngGanttSchedulerNewActivity_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformAssistantAction(SSAOperations.FindBestOrderActivity);

        }

        private void mnuActByEngAssignedScheduleNewEngineer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformAssistantAction(SSAOperations.FindBestEngineerActivity);

        }

        private void mnuActByEngUnassignedSchedulerNewEngineer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformAssistantAction(SSAOperations.FindBestEngineerActivity);

        }

        private void SS24MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.UpdateKeyStates();

        }

        #endregion

     

        private void mnuAssignedOrderOverlappedOrders_DropDownOpening(object sender, System.EventArgs e)
        {
      
         
        if (General.bIsApplicationLoading())
            return;

        UIInteractions.ShowOverlappedItems(sender);
    }

        private void mnuActByEngAssignedOverlappedActivities_DropDownOpening(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowOverlappedItems(sender);
        }

        private void mnuPlannedActivitiesOverlappedActivities_DropDownOpening(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowOverlappedItems(sender);
        }

        private void mnuGeneralUserSettingsCreateDeleteID_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.CreateOrDeleteUserSettings();


        }

        private void mnuGeneralUserSettingsChangeUser_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ChangeCurrentUserSettings();
        }

        private void mnuUnassignedFilterNew_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformFilterManagement("New");

        }

        private void mnuUnassignedFilterEdit_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformFilterManagement("Edit");

        }

        private void mnuUnassignedFilterRemove_Click(object sender, System.EventArgs e)
        {

            if (General.bIsApplicationLoading())
                return;

            UIInteractions.PerformFilterManagement("Remove");


        }

        private void mnuUnassignedFilterUndo_Click(object sender, System.EventArgs e)
        {

            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessUndoFilter();
          }

        public void mnuUnassignedFilter_Click(object sender, System.EventArgs e)
        {

            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessFilterClick(sender);
        }

        private void tmrRefreshOrFlashTimer_Tick(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.RefreshOrFlashTimerTicked(sender);
        }

        private void tmrBlink_Tick(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.BlinkTimerTicked();
        }

        private void dbGrdViewUnassinged_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.OnDataGridViewDataError(sender, e);
        }

        private void mnuDebugShowCalendar_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessDebugMenuClick(sender);
        }

        private void mnuDebugShowBarStyles_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ProcessDebugMenuClick(sender);
        }

        private void frmMainSS24_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            UIInteractions.MainSS24_FormClosing(ref e);
        }

        private void mnuUnassignedOrderRefresh_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.RefreshUnAssignedView(SS24_UserView.ORDERSBYENGINEER, dbGrdViewUnassinged);
        }

        private void mnuActByEngUnassignedRefresh_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.RefreshUnAssignedView(General.SS24CurrentView, dbGrdViewUnassinged);
        }

        private void mnuHelpAboutQuaroTro_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowAboutInformation();
        }

        private void ScheduleChart_GanttSheetDoubleClick(object sender, EventArgs e)
        {
            var eventArgs = (MouseEventArgs)(e);

            if (General.bIsApplicationLoading())
                return;

            GanttUIInteractions.GanttDoubleClick("GanttSheet", sender , eventArgs);
        }

        private void ScheduleChart_GanttTableDoubleClick(object sender, EventArgs e)
        {
            var eventArgs = (MouseEventArgs)(e);
            if (General.bIsApplicationLoading())
                return;

            GanttUIInteractions.GanttDoubleClick("GanttTable", sender, eventArgs);
        }

        private void ScheduleChart_MouseWheel(object sender, MouseEventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            GanttUIInteractions.ScheduleChartMouseWheel(sender, e);
        }

        private void dbGrdViewUnassinged_DoubleClick(object sender, EventArgs e)
        {
            var eventArgs = (MouseEventArgs)(e);

            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowDetailSessions(sender, eventArgs);

        }

        private void mnuGeneralNewViewServiceOrdersByEngineer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowAnotherView(SS24_UserView.ORDERSBYENGINEER);
        }

        private void mnuGeneralNewViewServiceOrdersByConfiguration_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowAnotherView(SS24_UserView.ORDERSBYCONFIGURATION);
        }

        private void mnuGeneralNewViewActivitiesByEngineer_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowAnotherView(SS24_UserView.ACTIVITIESBYENGINEER);
        }

        private void mnuGeneralNewViewActivitiesByObjects_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowAnotherView(SS24_UserView.ACTIVITIESBYOBJECTS);
        }

        private void mnuGeneralNewViewPlannedActivitiesByConfiguration_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowAnotherView(SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION);
        }

        private void mnuGeneralNewViewPlannedActivitiesByObjects_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowAnotherView(SS24_UserView.PLANNEDACTIVITIESBYOBJECTS);
        }

        public void frmMainSS24_SubViewClosed(object sender, System.EventArgs e)
        {
            UIInteractions.SubViewClosed(sender);
        }

        private void pnlDtPickerFrom_ValueChanged(object sender, System.EventArgs e)
        {
            General.bIsApplicationLoading();
        }


        private void pnlDatePickerTo_ValueChanged(object sender, System.EventArgs e)
        {
            General.bIsApplicationLoading();
        }


        private void tbBtnReload_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return; 
  
            UIInteractions.ReloadViewData();


         }

        private void mnuGeneralReloadAllData_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ReloadViewData();
        }

        private void frmMainSS24_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            UIInteractions.MainSS24_FormClosed(ref e);

        }

        private void tbBtnHelp_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            General.ShowHelp(this, "bss/onlinemanual/toolbar.htm");

        }

        private void mnuHelpHelp_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            General.ShowHelp(this, "/bss/welcome/introduction.htm");
        }

        private void ServiceCenter_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;


            UIInteractions.ShowSelectionsList("scse", pnlToolBarCBServiceCenters.Location);
        }
        private void ServiceArea_Click(object sender, System.EventArgs e)
        {

            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowSelectionsList("sase", pnlToolBarCBServiceAreas.Location);
        }
        private void Skills_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowSelectionsList("skse_cfse", pnlToolBarCBSkillsCCFGs.Location);
        }

        private void AvailabilityTypes_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            UIInteractions.ShowSelectionsList("avse", tbTxtAvailabilityTypes.Location);
        }

        private void mnuOrdByEngGantt_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (General.bIsApplicationLoading())
                return;

            UIInteractions.OnContextMenuOpening(sender);
        }

        private void mnuActByEngGantt_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (General.bIsApplicationLoading())
                return;

            UIInteractions.OnContextMenuOpening(sender);

        }

        private void dtPickerAvailableFrom_CloseUp(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            if (dtPickerAvailableFrom.Enabled && dtPickerAvailableFrom.Tag.ToString() != dtPickerAvailableFrom.Text )
            {
                dtPickerAvailableFrom.Tag = dtPickerAvailableFrom.Text;

                General.bOverrideAvailabilityFromToDates = true;

                UIInteractions.ProcessUserAction(DialogResult.Yes);
            }
            

        }

        private void dtPickerAvailableFrom_MouseEnter(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            dtPickerAvailableFrom.Tag = dtPickerAvailableFrom.Text;

        }

        private void dtPickerAvailableFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (General.bIsApplicationLoading())
                return;

            if (dtPickerAvailableFrom.Enabled && dtPickerAvailableFrom.Tag.ToString() != dtPickerAvailableFrom.Text)
            {
                dtPickerAvailableFrom.Tag = dtPickerAvailableFrom.Text;

                General.bOverrideAvailabilityFromToDates = true;

                UIInteractions.ProcessUserAction(DialogResult.Yes);
            }


        }

      }

        }
