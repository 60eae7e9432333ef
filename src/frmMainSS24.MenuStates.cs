/*
 * Keeps the main form's menu entries and toolbar buttons in step with the active user view,
 * timescale, color procedure and planned-progress setting. Each Update method first resets its
 * whole group of controls to a base state and then applies only the differences for the chosen
 * case. Because of this, calling it again with another value leaves no stale check from an earlier
 * call. The inputs are the caller's enum argument, shared static values on General, and the first
 * row of the user-settings table in DBInteractions. A menu item and its toolbar twin are set
 * together, so both show the same state. InitializeSelectionLabelsForCurrentView does the same for
 * the selection toolbar, filling its boxes from stored selection lists, while
 * DisableMenusByBackEndAndType only ever turns entries off.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.Remoting;
using ILOG.Windows.Gantt;
using S3SchedulerInteractor;
using ERPSchedulerInteractor;


namespace SylaZo
{
	public partial class frmMainSS24 : System.Windows.Forms.Form
	{
		/// <summary>
		/// sets the visibility of the menus New view based on the current user view
		/// </summary>
		/// <param name="UserView"></param>
		public void UpdateMenuByView(SS24_UserView UserView)
		{
            // Hidden first and shown only when General.bIsDebugMode is set, so each call reflects
            // the current flag rather than a value left from an earlier call.
            this.mnuDebug.Visible = false;
            if (General.bIsDebugMode)
            {
                this.mnuDebug.Visible = true;
            }

			// Base state: every view entry and its toolbar twin is unchecked, data refresh and
			// calendar reload are off, and saving and the option menus are on. The switch below
			// then changes only what differs for the chosen view.
			this.mnuViewServiceOrdersByEngineer.Checked = false;
			this.tbBtnViewOrdersByEngineer.Checked = false;
			this.mnuViewServiceOrdersByConfiguration.Checked = false;
			this.tbBtnViewServiceOrdersByConfiguration.Checked = false;

			this.mnuViewActivitiesByEngineer.Checked = false;
			this.tbBtnViewActivitiesByEngineer.Checked = false;
			this.mnuViewActivitiesByObjects.Checked = false;
			this.tbBtnViewActivitesByObject.Checked = false;

			this.mnuViewPlannedActivitiesByConfiguration.Checked = false;
			this.tbBtnViewPlannedActivitesByConfiguration.Checked = false;
			this.mnuViewPlannedActivitiesByObjects.Checked = false;
			this.tbBtnViewPlannedActivitiesByObject.Checked = false;

			this.mnuViewActivitiesByOrder.Checked = false;

			this.mnuGeneralGetLatestData.Enabled = false;
			this.tbBtnGetLatestData.Enabled= false;
			this.tbBtnViewPlannedProgress.Enabled=false;
			this.tbBtnViewPlannedProgress.Checked = false;
			this.tbBtnSave.Enabled = true;
			this.mnuGeneralUserSettingsSave.Enabled = true;
			this.mnuGeneralReloadCalendar.Enabled = false;
			this.mnuOptionsCapacityCalculator.Enabled = true;
			this.mnuOptionsOrderProgress.Enabled = true;
			this.mnuOptionsOvertimeInfo.Enabled = true;
			this.mnuOptionsColorProcedureServiceType.Enabled = true;
			// The outside-planning-horizon toggle starts disabled and unchecked; only the two
			// by-engineer views enable it again, and no case re-checks it.
			this.tbBtnOutsidePlanningHorizon.Enabled = false;
			this.tbBtnOutsidePlanningHorizon.Checked = false;

			// A value matching no case keeps the base state, so no view entry ends up checked and
			// data refresh stays disabled.
			switch(UserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
					this.mnuViewServiceOrdersByEngineer.Checked = true;
					this.tbBtnViewOrdersByEngineer.Checked=true;
					this.mnuGeneralGetLatestData.Enabled = true;
					this.tbBtnGetLatestData.Enabled= true;
					this.mnuGeneralReloadCalendar.Enabled = true;
					this.tbBtnViewPlannedProgress.Enabled=true;
					// The planned-progress toggle mirrors General.PlannedProgress only in the
					// three views that enable it; views that disable it also uncheck it.
					this.tbBtnViewPlannedProgress.Checked = General.PlannedProgress;
					this.tbBtnOutsidePlanningHorizon.Enabled = true;
					break;
				case SS24_UserView.ORDERSBYCONFIGURATION:
					this.mnuViewServiceOrdersByConfiguration.Checked = true;
					this.tbBtnViewServiceOrdersByConfiguration.Checked= true;
					this.mnuGeneralGetLatestData.Enabled = true;
					this.tbBtnGetLatestData.Enabled= true;
					this.tbBtnViewPlannedProgress.Enabled=false;
					this.tbBtnViewPlannedProgress.Checked = false;
					break;
				case SS24_UserView.ACTIVITIESBYENGINEER:
					this.mnuViewActivitiesByEngineer.Checked = true;
					this.tbBtnViewActivitiesByEngineer.Checked=true;
					this.mnuGeneralGetLatestData.Enabled = true;
					this.tbBtnGetLatestData.Enabled= true;
					this.mnuGeneralReloadCalendar.Enabled = true;
					this.tbBtnViewPlannedProgress.Enabled=true;
					this.tbBtnViewPlannedProgress.Checked = General.PlannedProgress;
					this.tbBtnOutsidePlanningHorizon.Enabled = true;
					break;
				case SS24_UserView.ACTIVITIESBYOBJECTS:
					this.mnuViewActivitiesByObjects.Checked = true;
					this.tbBtnViewActivitesByObject.Checked=true;
					this.mnuGeneralGetLatestData.Enabled = true;
					this.tbBtnGetLatestData.Enabled= true;
					this.tbBtnViewPlannedProgress.Enabled=false;
					this.tbBtnViewPlannedProgress.Checked = false;
					break;
				// Both planned-activities views keep data refresh off and also disable the four
				// option menus. For example, PLANNEDACTIVITIESBYOBJECTS leaves capacity
				// calculator, order progress, overtime info and service-type coloring greyed out.
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					this.mnuViewPlannedActivitiesByConfiguration.Checked = true;
					this.tbBtnViewPlannedActivitesByConfiguration.Checked=true;
					this.mnuGeneralGetLatestData.Enabled = false;
					this.tbBtnGetLatestData.Enabled= false;
					this.tbBtnViewPlannedProgress.Enabled=false;
					this.tbBtnViewPlannedProgress.Checked = false;
					this.mnuOptionsCapacityCalculator.Enabled = false;
					this.mnuOptionsOrderProgress.Enabled = false;
					this.mnuOptionsOvertimeInfo.Enabled = false;
					this.mnuOptionsColorProcedureServiceType.Enabled = false;
					break;
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					this.mnuViewPlannedActivitiesByObjects.Checked = true;
					this.tbBtnViewPlannedActivitiesByObject.Checked=true;
					this.mnuGeneralGetLatestData.Enabled = false;
					this.tbBtnGetLatestData.Enabled= false;
					this.tbBtnViewPlannedProgress.Enabled=false;
					this.tbBtnViewPlannedProgress.Checked = false;
					this.mnuOptionsCapacityCalculator.Enabled = false;
					this.mnuOptionsOrderProgress.Enabled = false;
					this.mnuOptionsOvertimeInfo.Enabled = false;
					this.mnuOptionsColorProcedureServiceType.Enabled = false;
					break;
				// This view has only a menu entry and no toolbar button to check. It is the only
				// view that disables saving, through both the toolbar button and the user-settings
				// menu.
				case SS24_UserView.ACTIVITIESBYORDER:
					this.mnuViewActivitiesByOrder.Checked=true;
					this.mnuGeneralGetLatestData.Enabled = true;
					this.tbBtnGetLatestData.Enabled= true;
					this.mnuGeneralReloadCalendar.Enabled = true;
					this.tbBtnViewPlannedProgress.Enabled=true;
					this.tbBtnViewPlannedProgress.Checked = General.PlannedProgress;
					this.tbBtnSave.Enabled = false;
					this.mnuGeneralUserSettingsSave.Enabled = false;
					break;
				default:
					// do nothing
					break;
			}
		}

		/// <summary>
		/// Only ever disables items and nothing here turns them back on, so a later call with other
		/// arguments cannot restore them. The ERPLN back end loses the two planning entries, and a
		/// sub view loses the six new-view entries.
		/// </summary>
		public void DisableMenusByBackEndAndType(bool bIsSubView)
		{
			if (General.BackEnd == SS24_BACKEND.ERPLN)
			{
				this.mnuStartPlanningDetailSRP.Enabled = false;
				this.mnuGeneralSynchronizePlanningData.Enabled = false;
			}

			if (bIsSubView)
			{
                this.mnuGeneralNewViewServiceOrdersByEngineer.Enabled = false;
                this.mnuGeneralNewViewServiceOrdersByConfiguration.Enabled = false;
                this.mnuGeneralNewViewActivitiesByEngineer.Enabled = false;
                this.mnuGeneralNewViewActivitiesByObjects.Enabled = false;
                this.mnuGeneralNewViewPlannedActivitiesByConfiguration.Enabled = false;
                this.mnuGeneralNewViewPlannedActivitiesByObjects.Enabled = false;
			}
		}

		/// <summary>
		/// sets the checked menu entry based on the selected timescale view
		/// </summary>
		/// <param name="TimeView"></param>
		public void UpdateMenuByTimeScaleView(SS24_TimeScaleView TimeView)
		{
			// Clears every timescale check, menu and toolbar alike, so exactly one pair ends
			// checked for a matched value and none for an unmatched one.
			this.mnuTimeScaleToday.Checked = false;
			this.tbBtnToday.Checked = false;
			this.mnuTimeScaleCurrentWeek.Checked	= false;
			this.tbBtnWeek.Checked = false;
			this.mnuTimeScaleCurrentMonth.Checked = false;
			this.tbBtnMonth.Checked = false;
			this.mnuTimeScaleCurrentQuarter.Checked = false;
			this.tbBtnQuarter.Checked = false;
			this.mnuTimeScaleCurrentYear.Checked = false;
			this.tbBtnYear.Checked = false;
			this.mnuTimeScaleCustomTimescale.Checked = false;
			this.tbBtnCustomTimescale.Checked = false;


			// Each chained assignment gives the menu item and its toolbar button the same Enabled
			// value. All seven navigation steps start enabled, and coarser timescales then switch
			// off the finer steps.
			this.mnuTimeScaleGotoPreviousMonth.Enabled = this.tbBtnGotoPreviousMonth.Enabled = true;
			this.mnuTimeScaleGotoPreviousWeek.Enabled=this.tbBtnGotoPreviousWeek.Enabled=true;
			this.mnuTimeScaleGotoPreviousDay.Enabled = this.tbBtnGotoPreviousDay.Enabled = true;
			this.mnuTimeScaleGotoCurrentDatetime.Enabled = this.tbBtnGotoCurrentDatetime.Enabled = true;
			this.mnuTimeScaleGotoNextDay.Enabled=this.tbBtnGotoNextDay.Enabled=true;
			this.mnuTimeScaleGotoNextWeek.Enabled=this.tbBtnGotoNextWeek.Enabled=true;
			this.mnuTimeScaleGotoNextMonth.Enabled = this.tbBtnGotoNextMonth.Enabled = true;

			switch(TimeView)
			{
				case SS24_TimeScaleView.TODAY:
					this.mnuTimeScaleToday.Checked = true;
					this.tbBtnToday.Checked = true;
					break;
				case SS24_TimeScaleView.WEEK:
					this.mnuTimeScaleCurrentWeek.Checked	= true;
					this.tbBtnWeek.Checked = true;
					break;
				// MONTH disables only the day steps; the week and month steps stay usable.
				case  SS24_TimeScaleView.MONTH:
					this.mnuTimeScaleCurrentMonth.Checked = true;
					this.tbBtnMonth.Checked = true;
					this.mnuTimeScaleGotoPreviousDay.Enabled = this.tbBtnGotoPreviousDay.Enabled=false;
					this.mnuTimeScaleGotoNextDay.Enabled=this.tbBtnGotoNextDay.Enabled=false;
					break;
				// QUARTER, like YEAR below, disables both the day and the week steps, leaving only
				// the month steps and the jump to the current date.
				case  SS24_TimeScaleView.QUARTER:
					this.mnuTimeScaleCurrentQuarter.Checked = true;
					this.tbBtnQuarter.Checked = true;
					this.mnuTimeScaleGotoPreviousDay.Enabled = this.tbBtnGotoPreviousDay.Enabled=false;
					this.mnuTimeScaleGotoNextDay.Enabled=this.tbBtnGotoNextDay.Enabled=false;

					this.mnuTimeScaleGotoPreviousWeek.Enabled = this.tbBtnGotoPreviousWeek.Enabled=false;
					this.mnuTimeScaleGotoNextWeek.Enabled=this.tbBtnGotoNextWeek.Enabled=false;
					break;
				case  SS24_TimeScaleView.YEAR:
					this.mnuTimeScaleCurrentYear.Checked = true;
					this.tbBtnYear.Checked = true;
					this.mnuTimeScaleGotoPreviousDay.Enabled = this.tbBtnGotoPreviousDay.Enabled=false;
					this.mnuTimeScaleGotoNextDay.Enabled=this.tbBtnGotoNextDay.Enabled=false;
					this.mnuTimeScaleGotoPreviousWeek.Enabled = this.tbBtnGotoPreviousWeek.Enabled=false;
					this.mnuTimeScaleGotoNextWeek.Enabled=this.tbBtnGotoNextWeek.Enabled=false;
					break;
				// CUSTOM, like TODAY and WEEK, keeps every navigation step enabled.
				case SS24_TimeScaleView.CUSTOM:
					this.mnuTimeScaleCustomTimescale.Checked = true;
					this.tbBtnCustomTimescale.Checked = true;
					break;
				default:
					// do nothing
					break;
			}

		}

	
		/// <summary>
		/// Derives which color-procedure entry is checked from the first row of
		/// DBInteractions.tblUserSettings. That table must hold at least one row, or the Rows[0]
		/// indexer throws.
		/// </summary>
		public void UpdateMenuByColorProcedure()
		{
			// At most one of these flags becomes true. They all start false, so any unmatched
			// value unchecks every entry.
			bool bIsStatus=false;
			bool bIsTimeScaleStartTime=false;
			bool bIsTimeScaleFinishTime=false;
			bool bIsTimeScaleEarliestStartTime=false;
			bool bIsTimeScaleLatestFinishTime=false;
			bool bIsServiceType = false;

			// The stored value is parsed by General.TryParseInt and cast to the enum; a number
			// matching no case below leaves every flag false.
			SS24_ColorProcedure enumColorProcedure = (SS24_ColorProcedure)General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crla"].ToString());
			// Read as a raw string and compared to literal codes; it is only consulted when the
			// procedure is PTIMESCALE.
			string strPriorityTimeScale =  DBInteractions.tblUserSettings.Rows[0]["prsh"].ToString();


			switch(enumColorProcedure)
			{
				case SS24_ColorProcedure.STATUS:
					bIsStatus=true;
					break;

				case SS24_ColorProcedure.PTIMESCALE:
					// As coded, "10" checks planned start, "20" planned finish, "30" latest finish
					// and "40" earliest start; any other string checks none of the four.
					switch(strPriorityTimeScale)
						{
							case "10":
								bIsTimeScaleStartTime=true;
								break;
							case "20":
								bIsTimeScaleFinishTime=true;
								break;
							case "30":
								bIsTimeScaleLatestFinishTime=true;
								break;
							case "40":
								bIsTimeScaleEarliestStartTime=true;
								break;
						}
					break;

				case SS24_ColorProcedure.STYPE:
					bIsServiceType = true;
					break;
			}


			// Every entry is assigned, not just the true one, so the entry checked by a previous
			// call is cleared.
			this.mnuOptionsColorProcedureStatus.Checked = bIsStatus;
			this.mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime.Checked = bIsTimeScaleStartTime;
			this.mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime.Checked = bIsTimeScaleFinishTime;
			this.mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime.Checked = bIsTimeScaleEarliestStartTime;
			this.mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime.Checked =  bIsTimeScaleLatestFinishTime;
			this.mnuOptionsColorProcedureServiceType.Checked = bIsServiceType;
		}
		
		/// <summary>
		/// sets the checked menu entry for planned progress view
		/// </summary>
		public void UpdateMenuByPlannedProgress()
		{
			// Syncs the toolbar button and both menu entries to General.PlannedProgress without
			// touching their Enabled state, which UpdateMenuByView controls.
			this.tbBtnViewPlannedProgress.Checked = General.PlannedProgress;
			this.mnuEmployeeViewPlannedProgress.Checked = General.PlannedProgress;
			this.mnuActByEngGanttViewPlannedProgress.Checked = General.PlannedProgress;
		}

		/// <summary>
		/// initializes selection lables and manipulates UI depending on which view is active
		/// </summary>
		/// <param name="UserView"></param>
		public void InitializeSelectionLabelsForCurrentView(SS24_UserView UserView)
		{
			// Starts from a base state: all three selection groups are visible, the availability
			// inputs are editable and enabled, and every selection box is emptied. Each view case
			// then hides, locks or fills what it needs.
			this.pnlToolBarLblServiceCenters.Visible = true;
			this.pnlToolBarCBServiceCenters.Visible = true;
			this.pnlToolBarbtnServiceCenters.Visible=true;
			this.pnlToolBarLblServiceAreas.Visible = true;
			this.pnlToolBarCBServiceAreas.Visible = true;
			this.pnlToolBarbtnServiceAreas.Visible=true;
			this.pnlToolBarLblSkillsCCFGs.Visible = true;
			this.pnlToolBarCBSkillsCCFGs.Visible = true;
			this.pnlToolBarBtnSkillsCCFGs.Visible = true;

			this.pnlToolBarLblAvailabilityTypes.Enabled=true;
			this.tbTxtAvailabilityTypes.ReadOnly = false;
			this.pnlToolBarBtnAvailabilityTypes.Enabled=true;
			this.dtPickerAvailableFrom.Enabled=true;
			this.dtPickerAvailableTo.Enabled=true;
			this.pnlToolBarLblAvailabilityTypes.Visible = true;
			this.tbTxtAvailabilityTypes.Visible = true;
			this.pnlToolBarBtnAvailabilityTypes.Visible=true;

			// The From and To labels are set for every view. The other label texts are set only
			// inside the switch, so a value matching no case keeps the label texts from the
			// previous call.
			this.pnlToolBarLblFrom.Text = General.GetI18NText("LBL00034");
			this.pnlToolBarLblTo.Text = General.GetI18NText("LBL00035");
			this.pnlToolBarCBServiceCenters.Text= "";
			this.pnlToolBarCBServiceAreas.Text= "";
			this.pnlToolBarCBSkillsCCFGs.Text= "";
			this.tbTxtAvailabilityTypes.Text= "";

			switch(UserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYORDER:
					// Engineer and order views show all four selections. Only these views fill the
					// availability-types box and its label, using the "avse" list.
					this.pnlToolBarLblServiceCenters.Text = General.GetI18NText("LBL00215");
					this.pnlToolBarLblServiceAreas.Text	= General.GetI18NText("LBL00213");
					this.pnlToolBarLblSkillsCCFGs.Text=General.GetI18NText("LBL00229");
					
					this.pnlToolBarLblAvailabilityTypes.Text=General.GetI18NText("LBL00032");
					this.pnlToolBarCBServiceCenters.Text= GetSelectionList("scse");
					this.pnlToolBarCBServiceAreas.Text= GetSelectionList("sase");
					this.pnlToolBarCBSkillsCCFGs.Text=  GetSelectionList("skse");
					this.tbTxtAvailabilityTypes.Text= GetSelectionList("avse");
					break;

				case SS24_UserView.ORDERSBYCONFIGURATION:
					this.pnlToolBarLblServiceCenters.Text = General.GetI18NText("LBL00215");
					this.pnlToolBarLblServiceAreas.Text	= General.GetI18NText("LBL00213");
					this.pnlToolBarLblSkillsCCFGs.Text=General.GetI18NText("LBL00229");
					// The configuration view keeps the availability-types box visible but
					// read-only and disables its button and both date pickers. Its label text is
					// not reassigned here.
					this.tbTxtAvailabilityTypes.ReadOnly = true;
					this.pnlToolBarBtnAvailabilityTypes.Enabled=false;
					this.dtPickerAvailableFrom.Enabled=false;
					this.dtPickerAvailableTo.Enabled=false;

					this.pnlToolBarCBServiceCenters.Text= GetSelectionList("scse");
					this.pnlToolBarCBServiceAreas.Text= GetSelectionList("sase");
					this.pnlToolBarCBSkillsCCFGs.Text= GetSelectionList("skse");;
					break;

				case SS24_UserView.ACTIVITIESBYOBJECTS:
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:

					this.pnlToolBarLblServiceCenters.Text = General.GetI18NText("LBL00215");
					this.pnlToolBarLblServiceAreas.Text	= General.GetI18NText("LBL00213");
					// In the object views the third group gets a different label text and is
					// filled from the "cfse" list instead of "skse".
					this.pnlToolBarLblSkillsCCFGs.Text=General.GetI18NText("LBL00055");
					this.tbTxtAvailabilityTypes.ReadOnly = true;
					this.pnlToolBarBtnAvailabilityTypes.Enabled=false;
					this.dtPickerAvailableFrom.Enabled=false;
					this.dtPickerAvailableTo.Enabled=false;

					this.pnlToolBarCBServiceCenters.Text= GetSelectionList("scse");
					this.pnlToolBarCBServiceAreas.Text= GetSelectionList("sase");
					this.pnlToolBarCBSkillsCCFGs.Text= GetSelectionList("cfse");
					break;

				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					this.pnlToolBarLblServiceCenters.Text = General.GetI18NText("LBL00215");
					this.pnlToolBarLblServiceAreas.Text	= General.GetI18NText("LBL00213");
					// This view hides the third group entirely and fills only the service-center
					// and service-area boxes.
					this.pnlToolBarLblSkillsCCFGs.Text="";
					this.pnlToolBarLblSkillsCCFGs.Visible = false;
					this.pnlToolBarCBSkillsCCFGs.Visible = false;
					this.pnlToolBarBtnSkillsCCFGs.Visible = false;
					
					this.tbTxtAvailabilityTypes.ReadOnly = true;
					this.pnlToolBarBtnAvailabilityTypes.Enabled=false;
					this.dtPickerAvailableFrom.Enabled=false;
					this.dtPickerAvailableTo.Enabled=false;

					this.pnlToolBarCBServiceCenters.Text = GetSelectionList("scse");
					this.pnlToolBarCBServiceAreas.Text = GetSelectionList("sase");
					break;

			}

		}

		public void PostGanttViewToIntializeGanttCombo(SS24_UserView enumUserView)
		{
		}
	}
}
