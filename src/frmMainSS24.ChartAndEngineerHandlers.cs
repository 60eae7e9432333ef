/*
 * The form's menu, toolbar, date-picker, grid and Gantt-chart events are passed on to the static
 * helpers UIInteractions and DragDropHelper, with General holding shared state. Many handlers
 * return at once while General.bIsApplicationLoading() is true, so events raised during loading do
 * nothing. Others, such as the sync, text, MMT and go-to-date handlers, have no such check. The
 * "available to" picker keeps its last seen text in Tag: MouseEnter records it, and CloseUp or
 * Validating act only when the text has changed. A right-button drag starts in GiveFeedback's
 * sibling MouseMove once the pointer leaves DragDropHelper.dragBoxFromMouseDown, and the
 * unassigned grid refuses items from "SC_RESERVATION".
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ILOG.Views.Gantt;
using ERPSchedulerInteractor;
namespace SylaZo
{
    public partial class frmMainSS24 : Form
    {
        #region changed part of frmMainSS24

        /// <summary>
        /// Tag must be non-null here because ToString is called on it; MouseEnter is one place that
        /// fills it. CloseUp and Validating run the same check, so one edit reaches
        /// ProcessUserAction only once.
        /// </summary>
        private void dtPickerAvailableTo_CloseUp(object sender, EventArgs e)
        {
            // A value set in code while the application loads is not treated as a user edit.
            if (General.bIsApplicationLoading())
            {
                return;
            }

            // Example: Tag holds text A from mouse entry and the user picks a date shown as B. A
            // differs from B, so the block runs; if the user re-picks A, nothing happens. A
            // disabled picker is ignored whatever its text.
            if (dtPickerAvailableTo.Enabled &&
                !dtPickerAvailableTo.Tag.ToString().Equals(dtPickerAvailableTo.Text))
            {
                // The new text is stored before processing, so a later event for the same edit
                // finds Tag equal to Text and returns without processing it again.
                dtPickerAvailableTo.Tag = dtPickerAvailableTo.Text;
                // The shared static flag is set before ProcessUserAction so that call can see it;
                // nothing here resets it.
                General.bOverrideAvailabilityFromToDates = true;
                UIInteractions.ProcessUserAction(DialogResult.Yes);
            }
        }

        /// <summary>
        /// This covers edits made without the dropdown, such as typing and then leaving the
        /// control. e.Cancel is never set, so focus always moves on.
        /// </summary>
        private void dtPickerAvailableTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            if (dtPickerAvailableTo.Enabled &&
                !dtPickerAvailableTo.Tag.ToString().Equals(dtPickerAvailableTo.Text))
            {
                dtPickerAvailableTo.Tag = dtPickerAvailableTo.Text;
                General.bOverrideAvailabilityFromToDates = true;
                UIInteractions.ProcessUserAction(DialogResult.Yes);
            }
        }

        /// <summary>
        /// Records the text on display as the baseline that CloseUp and Validating compare against.
        /// </summary>
        private void dtPickerAvailableTo_MouseEnter(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            dtPickerAvailableTo.Tag = dtPickerAvailableTo.Text;
        }



        private void tbBtnOutsidePlanningHorizon_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            UIInteractions.ShowDataOutsidePlanningHorizon();
        }

        // FUNCTIONS FOR THE ENGINITEER VIEW
        private void mnuEmployeeAddCalendarLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            // The engineer view and the activity-by-engineer view share this helper, so both
            // calendar menus add lines in the same way.
            UIInteractions.EmployeeAddCalendarLines();
        }

        private void mnuEmployeeOpenERPCalendar_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            // The original sender and args are passed through, so the helper can tell which menu
            // raised the event.
            UIInteractions.OpenERPCalendar(sender, e);
        }

        // FUNCTIONS FOR THE ACTIVTIY BY ENGINEER VIEW
        private void mnuActByEngGanttAddCalendarLines_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            UIInteractions.EmployeeAddCalendarLines();
        }

        private void mnuActByEngGanttOpenERPCalendar_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            UIInteractions.OpenERPCalendar(sender, e);
        }

        private void mnuActionsReassign_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            // Both reassign menus, this one and the activity-by-engineer one below, send the same
            // "AC" code and Reassign action and so behave identically.
            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.Reassign);
        }

        private void mnuActByEngAssignedReassign_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.Reassign);
        }

        private void ScheduleChart_TimeLineChanged(object sender, TimeLineChangeEventArgs e)
        {
            // This is a string comparison with DateTime.MinValue in US formatting, so it matches
            // only when the current culture renders the minimum date exactly as this literal.
            // Unlike its neighbours, this handler has no loading check.
            if (e.FirstVisibleTime.ToString().Equals("1/1/0001 12:00:00 AM"))
                return;
            UIInteractions.ScheduleChart_TimeLineChanged();
        }

        private void ScheduleChart_GanttSheetMouseMove(object sender, MouseEventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            // All three conditions must hold. Example: a recorded box from (98,98) with size 4x4
            // and a move to (101,101) stays inside, so no drag starts; a move to (105,100) leaves
            // the box and the drag starts. An empty box means no mouse-down was recorded.
            if ((e.Button & MouseButtons.Right) == MouseButtons.Right &&
                DragDropHelper.dragBoxFromMouseDown != Rectangle.Empty &&
               !DragDropHelper.dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                DragDropHelper.OnSourceScheduleChartDragStarts(sender, e);
            }
        }

        // Sets the cursor while the drag and drop is performed
        private void ScheduleChart_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Update the drag-and-drop feedback
            e.UseDefaultCursors = false;            
                // IMPORTANT: Cursor.Current might not be set on forms like MDI parents
                if ((e.Effect & DragDropEffects.Move) == DragDropEffects.Move)
                    Cursor.Current = DragDropHelper.GetDragCursor();
                else
                    Cursor.Current = Cursors.Default;
        }

        private void dbGrdViewUnassinged_DragOver(object sender, DragEventArgs e)
        {
            // Items dragged from "SC_RESERVATION" may not be dropped on the unassigned grid; other
            // sources, and data without a DragDropInfo, keep whatever effect was already set.
            if (e.Data.GetDataPresent(typeof(DragDropInfo)) && ((DragDropInfo)e.Data.GetData(typeof(DragDropInfo))).DragDropSource.Equals("SC_RESERVATION"))
            {
                // With the effect set to None, the drop is refused and the no-drop cursor is
                // shown.
                e.Effect = DragDropEffects.None;
            }
        }

        private void mnuDebugDateConversion_Click(object sender, EventArgs e)
        {
            // Each click creates a new, independent debug window.
            frmDEBUGDateConversion frmDD = new frmDEBUGDateConversion();
            // Show is modeless, so the main form stays usable while the window is open.
            frmDD.Show();

        }

        private void mnuGeneralSynchronizePlanningData_Click(object sender, EventArgs e)
        {
            UIInteractions.PerformSynchronizePlanningData();
        }

        private void timerCheckSyncStatus_Tick(object sender, EventArgs e)
        {
            // Each timer tick polls the sync state; there is no loading check, so ticks during
            // loading still reach the helper.
            UIInteractions.CheckSyncStatusTicked();
        }

        private void mnuEmployeeUpdateCalendar_Click(object sender, EventArgs e)
        {
            // The employee and activity-by-engineer calendar menus both start the same remote
            // sync.
            UIInteractions.PerformRemoteSyncForUpdateCalendar();
        }

        private void mnuActByEngGanttUpdateCalendar_Click(object sender, EventArgs e)
        {
            UIInteractions.PerformRemoteSyncForUpdateCalendar();
        }

        private void ScheduleChart_TimeLineChanging(object sender, TimeLineChangeEventArgs e)
        {
            // The pending change's args are handed to the helper, while the Changed handler above
            // deals with the finished change.
            UIInteractions.ScheduleChartTimeLineChanging(sender, e);
        }

        private void mnuActByEngShowText_DropDownOpening(object sender, EventArgs e)
        {

        }

        private void mnuActByEngUnassignedShowText_DropDownOpening(object sender, EventArgs e)
        {
        }


        // show BD - Order Show Text

        private void mnuUnassignedOrderShowOrderText_Click(object sender, EventArgs e)
        {
            // ShowBDText receives only the code string, so the assigned and unassigned order menus
            // show the same text for the current selection.
            UIInteractions.ShowBDText("SO_TXTA");
        }

        private void mnuAssignedOrderShowOrderText_Click(object sender, EventArgs e)
        {
            UIInteractions.ShowBDText("SO_TXTA");
        }


        // Show BD Activity        

        private void mnuActByEnggShowActivityText_Click(object sender, EventArgs e)
        {
            // Activity, call and solution texts use AC_ codes that differ only in their last
            // letter, and that letter alone picks the text.
            UIInteractions.ShowBDText("AC_TXTA");
        }

        private void mnuActByEnggUnassignedShowActivityText_Click(object sender, EventArgs e)
        {
            UIInteractions.ShowBDText("AC_TXTA");
        }

        // Show BD Call

        private void mnuActByEnggShowCallText_Click(object sender, EventArgs e)
        {
            UIInteractions.ShowBDText("AC_TXTB");
        }

        private void mnuActByEnggUnassignedShowCallText_Click(object sender, EventArgs e)
        {
            UIInteractions.ShowBDText("AC_TXTB");
        }

        // Show BD Solution

        private void mnuActByEnggShowSolutionText_Click(object sender, EventArgs e)
        {
            UIInteractions.ShowBDText("AC_TXTC");
        }

        private void mnuActByEnggUnassignedShowSolutionText_Click(object sender, EventArgs e)
        {
            UIInteractions.ShowBDText("AC_TXTC");
        }

        // Show BD Assignment

        private void mnuActByEnggShowAssignmentText_Click(object sender, EventArgs e)
        {
            // The ASG_ prefix selects the assignment text; both assignment menus pass the same
            // code.
            UIInteractions.ShowBDText("ASG_TXTA");
        }

        private void mnuActByEnggUnassignedShowAssignmentText_Click(object sender, EventArgs e)
        {
            UIInteractions.ShowBDText("ASG_TXTA");
        }


        private void mnuDebugDBInteractionsLayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This opens a new modeless debug window on each click, with no loading check.
            frmTestDAL frmDAL = new frmTestDAL();
            frmDAL.Show();

        }

        private void dbGrdViewUnassinged_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            // The header-click args carry the clicked column, and the helper keeps the previously
            // selected row selected after sorting.
            UIInteractions.SortUnassingedGridAndKeepOldRowSelection(sender, e);
        }

        private void tbBtnGotoSpecificDay_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }

            // The clicked toolbar button itself is passed to the helper.
            UIInteractions.GotoSpecificDayClicked(tbBtnGotoSpecificDay);
        }


        private void mcGotoDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            // All three month-calendar events go to one method, told apart by the event-name
            // string and the sender, since two calendar controls are wired here.
            UIInteractions.ProcessGotoSpecificDateMonthCalendarCtrlEvent(sender, "DateSelected", e);
        }

        private void mcGotoDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            UIInteractions.ProcessGotoSpecificDateMonthCalendarCtrlEvent(sender, "KeyPress", e);
        }

        private void mcGotoSpecificDay_DateChanged(object sender, DateRangeEventArgs e)
        {
            UIInteractions.ProcessGotoSpecificDateMonthCalendarCtrlEvent(sender, "DateChanged", e);
        }

        private void mnuGeneralUserSettingsChangePassword_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            UIInteractions.ChangeUserSettingsPassword();
        }


        private void ScheduleChart_VisibleWidthChanged(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            // A width change during loading is ignored, so the helper runs only for later resizes.
            UIInteractions.ScheduleChartVisibleWidthChanged();
        }

        private void mnuUnassignedOrderStartServiceOrderLines_Click(object sender, EventArgs e)
        {
            // Four menus send "SO" with ShowOrderMMT and two send "AC" with ShowActivityMMT; none
            // of them checks the loading state.
            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderMMT);
        }

        
        private void mnuAssignedOrderStartServiceOrderLines_Click(object sender, EventArgs e)
        {
            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderMMT);         
        }

        private void mnuActByEngAssignedStartServiceOrderLines_Click(object sender, EventArgs e)
        {
            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderMMT);         
        }

        private void mnuActByEngAssignedStartServiceOrderActivityLines_Click(object sender, EventArgs e)
        {
            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowActivityMMT);         
        }

        private void mnuActByEngUnassignedStartServiceOrderLines_Click(object sender, EventArgs e)
        {
            UIInteractions.ProcessMenuItem("SO", SS24AvailableMenuActions.ShowOrderMMT);         
        }

        private void mnuActByEngUnassignedStartServiceOrderActivityLines_Click(object sender, EventArgs e)
        {
            UIInteractions.ProcessMenuItem("AC", SS24AvailableMenuActions.ShowActivityMMT);         
        }

        private void mnuCopyUserSettings_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            // Copying settings is blocked while the application loads.
            UIInteractions.CopyUserSettings();
        }

        private void mnuEmployeeDeleteCalendarLines_Click(object sender, System.EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            // Deleting calendar lines is done by MakeWorkingHoursAvailable, and the
            // activity-by-engineer menu below uses the same call.
            UIInteractions.MakeWorkingHoursAvailable();
        }

        private void mnuActByEngGanttDeleteCalendarLines_Click(object sender, EventArgs e)
        {
            if (General.bIsApplicationLoading())
            {
                return;
            }
            UIInteractions.MakeWorkingHoursAvailable();
        }
    }


        #endregion
}
