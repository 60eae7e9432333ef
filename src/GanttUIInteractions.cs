/*
 * Fills and drives the main form's schedule chart. It turns database rows into rows (resources)
 * and bars (activities with reservations) of the shared SimpleGanttModel, sets bar styles,
 * tooltips and calendars, and handles the time window, mouse wheel and clicks. ShowGanttForView
 * rebuilds everything for a view: it calls AddActivityToGantt for each loaded row and
 * ReloadCalendar at the end, while the colour, tooltip and time-scale methods can also be called
 * alone later. The current time view is kept in a static field shared by the time-scale methods,
 * and row 0 of DBInteractions.tblUserSettings is both read and written. Clicks become a ClickInfo
 * stored in UIModel.ClickInfo, which menu actions such as ShowOverlappedItems read later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Static, so the time-view state it keeps lives for the whole program and is shared by every
	/// call.
	/// </summary>
	static class GanttUIInteractions
	{
		/// <summary>
		/// NONE until a time view is first applied, which makes ShowGanttForView open on the week
		/// view. RecalculateVisibleDuration and the CURRENTDATETIME move reapply whatever view is
		/// stored here, and ChangeScheduleChartTimeView is its only writer.
		/// </summary>
		static SS24_TimeScaleView enumCurrentTimeView = SS24_TimeScaleView.NONE;

		#region Filling the chart

		/// <summary>
		/// Fills the chart for the view: its rows (engineers, configurations or the objects of the
		/// configuration in cfse), its bars (the assigned items in the planning horizon pbst-pbet),
		/// bar styles, tooltips and, in engineer views, the calendars.
		/// </summary>
		public static void ShowGanttForView(SS24_UserView enumUserView)
		{
			ScheduleChart oChart = General.ofrmMainSS24.ScheduleChart;
			SimpleGanttModel oModel = General.ofrmMainSS24.SS24SimpleGanttModel;
			// Only the first row of the user settings table is used, here and in every other
			// method of this class; the horizon pbst-pbet limits which items are loaded below.
			DataRow drSetting = DBInteractions.tblUserSettings.Rows[0];
			DateTime dtBegin = General.TryParseDateTime(drSetting["pbst"].ToString());
			DateTime dtEnd = General.TryParseDateTime(drSetting["pbet"].ToString());
			string sCFSE = drSetting["cfse"].ToString().Trim();
			DataTable tblResources = null;
			DataTable tblItems = null;
			SimpleResource oResource;

			// The model is emptied and the per-view columns, custom properties, styles and tooltip
			// are set up before any bar is added, because AddActivityToGantt seeds each bar with
			// GanttUIModel.ActivityCustomProperties.
			oModel.Clear();
			General.AssignedFlashList = new List<SimpleActivity>();
			GanttUIModel.ResourceListColumns = GanttUIModel.InitResourceListColumnsInfo(enumUserView);
			GanttUIModel.ActivityCustomProperties = GanttUIModel.InitActivityCustomPropertiesInfo(enumUserView);
			ApplyActivityBarStyles(enumUserView);
			UpdateToolTip(enumUserView);

			// The first view shows the current week; the availability dates follow it before the engineers are read for them.
			if (enumCurrentTimeView == SS24_TimeScaleView.NONE)
			{
				ChangeScheduleChartTimeView(SS24_TimeScaleView.WEEK);
				General.ofrmMainSS24.UpdateMenuByTimeScaleView(SS24_TimeScaleView.WEEK);
			}

			// Configuration views list configurations and object views list the objects of
			// configuration cfse. Every other view, including ACTIVITIESBYORDER, lists the service
			// employees, reloaded first.
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYCONFIGURATION:
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					tblResources = DBInteractions.LoadConfigurations();
					break;
				case SS24_UserView.ACTIVITIESBYOBJECTS:
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					tblResources = DBInteractions.LoadObjects(sCFSE);
					break;
				default:
					UIInteractions.ReloadServiceEmployees();
					tblResources = DBInteractions.tblEmployees;
					break;
			}
			if (tblResources != null)
			{
				foreach (DataRow drResource in tblResources.Rows)
				{
					oResource = new SimpleResource();
					// AddActivityToGantt without a resource builds the same kind of ID from an
					// item row to find its row, so items attach only when their key values match
					// these.
					oResource.ID = GanttHepler.GetID(GanttHepler.GetResourceKeyColumns(enumUserView).Select(c => drResource[c]));
					oResource.Name = drResource["dsca"].ToString().Trim();
					// Every column is copied as a string property, so later code can read any
					// field from the row, such as ccal and cwoc below or the key columns used by
					// FillResourceParams.
					foreach (DataColumn oColumn in tblResources.Columns)
						oResource[oColumn.ColumnName] = drResource[oColumn].ToString();
					oResource["name"] = oResource.Name;
					// An engineer without a calendar of their own works by their service centre's calendar.
					if (tblResources.Columns.Contains("ccal") && tblResources.Columns.Contains("cwoc") && oResource["ccal"].ToString().Trim().Length == 0)
						oResource["ccal"] = DBInteractions.GetServiceCenterCalendar(drResource["cwoc"].ToString());
					oModel.Resources.Add(oResource);
				}
			}
			// Orders with no configuration get an extra row, added last and keyed by
			// General.EmptyConfigurationID; its ccfg property is set to that ID like the copied
			// columns of the other rows.
			if (enumUserView == SS24_UserView.ORDERSBYCONFIGURATION && General.EmptyConfigurationID != null)
			{
				oResource = new SimpleResource { ID = General.EmptyConfigurationID.ToString(), Name = General.GetI18NText("LBL00483") };
				oResource["ccfg"] = oResource.ID;
				oResource["name"] = oResource.Name;
				oModel.Resources.Add(oResource);
			}

			// Engineer-based views load items engineer by engineer and attach them directly. The
			// other views load one table for all rows and let AddActivityToGantt find each item's
			// row by key columns, which drops items whose row is not listed.
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYORDER:
					// ToArray takes a snapshot of the rows before the loop starts adding
					// reservations to the model.
					foreach (SimpleResource oEngineer in oModel.Resources.Cast<SimpleResource>().ToArray())
					{
						// The orders view loads assigned service orders and the two activity views
						// load assigned activities, each for one engineer's ID within the horizon.
						tblItems = enumUserView == SS24_UserView.ORDERSBYENGINEER
							? DBInteractions.LoadAssignedServiceOrders(oEngineer.ID, dtBegin, dtEnd)
							: DBInteractions.LoadAssignedServiceActivities(oEngineer.ID, dtBegin, dtEnd);
						if (tblItems == null)
							continue;
						// In ACTIVITIESBYORDER only the activities of
						// General.OrderForActivitiesByOrderView are kept, compared after trimming
						// both sides.
						foreach (DataRow drItem in tblItems.Rows)
							if (enumUserView != SS24_UserView.ACTIVITIESBYORDER || drItem["orno"].ToString().Trim() == General.OrderForActivitiesByOrderView.Trim())
								AddActivityToGantt(enumUserView, drItem, oEngineer);
					}
					// Cleared so the shared loop after this switch does not add the same items a
					// second time.
					tblItems = null;
					break;
				case SS24_UserView.ORDERSBYCONFIGURATION:
					tblItems = DBInteractions.LoadServiceOrdersByConfiguration(30, dtBegin, dtEnd);
					break;
				case SS24_UserView.ACTIVITIESBYOBJECTS:
					tblItems = DBInteractions.LoadServiceActivitiesByObjects(sCFSE, dtBegin, dtEnd);
					break;
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					tblItems = DBInteractions.LoadSPCPlans(dtBegin, dtEnd);
					break;
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					tblItems = DBInteractions.LoadSPCPlansByObjects(sCFSE, dtBegin, dtEnd);
					break;
			}
			if (tblItems != null)
				foreach (DataRow drItem in tblItems.Rows)
					AddActivityToGantt(enumUserView, drItem);

			// The filled model is given to the chart before ReloadCalendar, which reads ccal from
			// the rows of that same model, including the service centre calendars filled in above.
			oChart.GanttModel = oModel;
			ReloadCalendar();
			// A new view always opens scrolled to its first row.
			oChart.GanttSheet.FirstVisibleRow = 0;
			oChart.Invalidate(true);
		}

		/// <summary>
		/// Adds a row to the current view, finding its chart row by the view's resource key
		/// columns; nothing is added when no row matches.
		/// </summary>
		public static void AddActivityToGantt(DataRow drActivity)
		{
			AddActivityToGantt(General.SS24CurrentView, drActivity);
		}

		static void AddActivityToGantt(SS24_UserView enumUserView, DataRow drActivity)
		{
			SimpleResource oResource = GanttHepler.GetResourceWithID(GanttHepler.GetID(GanttHepler.GetResourceKeyColumns(enumUserView).Select(c => drActivity[c])));
			if (oResource != null)
				AddActivityToGantt(enumUserView, drActivity, oResource);
		}

		/// <summary>
		/// Puts the row on the chart as a bar of oResource, from its actual times or else its
		/// planned times; a row with neither gets no bar.
		/// </summary>
		public static void AddActivityToGantt(SS24_UserView enumUserView, DataRow drActivity, SimpleResource oResource)
		{
			// MinValue is only a starting value; the check methods below set both dates through
			// ref when they return true.
			DateTime dtStart = DateTime.MinValue, dtEnd = DateTime.MinValue;
			bool bHasTimes;
			SimpleActivity oActivity = new SimpleActivity();

			if (drActivity == null)
				return;
			// Order views read pstm/pftm and astm/aftm, plan views read psct/pfct, and the
			// activity views apply the assignment rule to the same four fields as the orders.
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ORDERSBYCONFIGURATION:
					bHasTimes = GanttUIModel.CheckStartAndFinishDateForOrdByEng(drActivity["pstm"].ToString(), drActivity["pftm"].ToString(), drActivity["astm"].ToString(), drActivity["aftm"].ToString(), ref dtStart, ref dtEnd);
					break;
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					bHasTimes = GanttUIModel.CheckStartAndFinishDate(drActivity["psct"].ToString(), drActivity["pfct"].ToString(), ref dtStart, ref dtEnd);
					break;
				default:
					bHasTimes = GanttUIModel.CheckStartAndFinishDateForActivityAssignment(drActivity["pstm"].ToString(), drActivity["pftm"].ToString(), drActivity["astm"].ToString(), drActivity["aftm"].ToString(), ref dtStart, ref dtEnd);
					break;
			}
			if (!bHasTimes)
				return;

			oActivity.ID = GanttHepler.GetID(GanttHepler.GetActivityKeyColumns(enumUserView).Select(c => drActivity[c]));
			oActivity.StartTime = dtStart;
			// An end before the start is clamped, so the row shows as a zero-length bar instead of
			// being dropped: a start of 10:00 with an end of 09:00 gives a bar from 10:00 to
			// 10:00.
			oActivity.EndTime = dtEnd < dtStart ? dtStart : dtEnd;
			// Each custom property of the view is first set to an empty string, so every bar has
			// all of them even when the table lacks a column. The row's own columns then overwrite
			// them, with DBNull stored as an empty string.
			if (GanttUIModel.ActivityCustomProperties != null)
				foreach (CustomProperty oProperty in GanttUIModel.ActivityCustomProperties)
					oActivity[oProperty.MappingName] = "";
			foreach (DataColumn oColumn in drActivity.Table.Columns)
				oActivity[oColumn.ColumnName] = drActivity[oColumn] is DBNull ? "" : drActivity[oColumn];
			oActivity.Name = Convert.ToString(oActivity["dsca"]);
			// Bars start with the default user style. PriorityTimeScale is computed last because
			// GetPriorityTimeScale receives the activity with the properties copied above.
			oActivity["UserBarStyle"] = ((int)GanttUserBarStyle.BarStyle_DEFAULT).ToString();
			oActivity["PriorityTimeScale"] = GeneralHelper.GetPriorityTimeScale(enumUserView, oActivity);
			// The bar goes onto oResource's row through the main form's model, the same model
			// ShowGanttForView fills.
			General.ofrmMainSS24.SS24SimpleGanttModel.AddReservation(oActivity, oResource);
		}

		/// <summary>Gives the chart the bar styles of the view and the current colour procedure.</summary>
		static void ApplyActivityBarStyles(SS24_UserView enumUserView)
		{
			// The chart's style list is emptied and rebuilt, so no style of the previous view or
			// colour procedure stays. The styles depend on General.SS24CurrentColorProcedure,
			// which callers must set first.
			List<ActivityBarStyle> lstStyles = General.ofrmMainSS24.ScheduleChart.ActivityBarStyles;
			lstStyles.Clear();
			foreach (ActivityBarStyleInfo oInfo in GanttUIModel.InitActivityBarStyles(enumUserView, General.SS24CurrentColorProcedure))
			{
				lstStyles.Add(new ActivityBarStyle
				{
					Name = oInfo.Name, StyleFor = oInfo.StyleFor, FromProperty = oInfo.FromProperty, ToProperty = oInfo.ToProperty,
					BarColor = oInfo.BarColor, SecondColor = oInfo.SecondColor, FillStyle = oInfo.FillStyle, HatchStyle = oInfo.HatchStyle,
					TopMargin = oInfo.TopMargin, StartSymbol = oInfo.StartBarSymbol, EndSymbol = oInfo.EndBarSymbol,
					StartSymbolColor = oInfo.StartSymbolColor, EndSymbolColor = oInfo.EndSymbolColor, ShowToolTip = oInfo.ShowToolTip
				});
			}
			General.ofrmMainSS24.ScheduleChart.Invalidate(true);
		}

		/// <summary>Colours the bars by status, priority time scale (prsh 10/20/30/40) or service type.</summary>
		public static void ChangeColorScheme(SS24_ColorProcedure enumColorProcedure, string sPriorityColorScheme)
		{
			DataRow drSetting = DBInteractions.tblUserSettings.Rows[0];

			// The procedure is stored globally and in settings field crla before the styles are
			// rebuilt. prsh is written only for the priority time scale, so other procedures leave
			// the saved scheme as it was.
			General.SS24CurrentColorProcedure = enumColorProcedure;
			drSetting["crla"] = (int)enumColorProcedure;
			if (enumColorProcedure == SS24_ColorProcedure.PTIMESCALE)
				drSetting["prsh"] = sPriorityColorScheme;
			// Marks the settings row as changed.
			General.bUserSettingsChanged = true;
			// PriorityTimeScale is recomputed on every bar because its value can differ under the
			// new procedure; the styles are then rebuilt for the current view.
			foreach (SimpleActivity oActivity in General.ofrmMainSS24.SS24SimpleGanttModel.AllActivities)
				oActivity["PriorityTimeScale"] = GeneralHelper.GetPriorityTimeScale(General.SS24CurrentView, oActivity);
			ApplyActivityBarStyles(General.SS24CurrentView);
		}

		/// <summary>Shows the bars' tooltips with the fields chosen for the view (two-digit indexes into its tooltip list).</summary>
		public static void UpdateToolTip(SS24_UserView enumUserView)
		{
			string sColumn = "";
			List<ToolTipInfo> lstSelected = new List<ToolTipInfo>();

			// Each view keeps its chosen tooltip fields in its own settings column; views not
			// listed return early and keep the chart's tooltip unchanged.
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER: sColumn = "tobe"; break;
				case SS24_UserView.ORDERSBYCONFIGURATION: sColumn = "tobc"; break;
				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYORDER: sColumn = "tabe"; break;
				case SS24_UserView.ACTIVITIESBYOBJECTS: sColumn = "tabo"; break;
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION: sColumn = "tpbc"; break;
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS: sColumn = "tpbo"; break;
				default: return;
			}
			ToolTipInfo[] arrAll = GanttUIModel.InitToolTipInfo(enumUserView);
			string sSelection = DBInteractions.tblUserSettings.Rows[0][sColumn].ToString().Trim();
			// The selection is read in order as two-digit indexes, so "000307" gives fields 0, 3
			// and 7. A trailing single digit is ignored, and an index outside the view's fields is
			// skipped.
			for (int i = 0; i + 2 <= sSelection.Length; i += 2)
			{
				int iIndex = General.TryParseInt(sSelection.Substring(i, 2));
				if (arrAll != null && iIndex >= 0 && iIndex < arrAll.Length)
					lstSelected.Add(arrAll[iIndex]);
			}
			ToolTipInfo[] arrSelected = lstSelected.ToArray();
			GanttUIModel.ToolTipCollection = arrSelected;
			// The tooltip keeps its own fields: the tooltip dialog's Load sets ToolTipCollection to all fields of its view.
			General.ofrmMainSS24.ScheduleChart.ActivityToolTip = oActivity => string.Join(Environment.NewLine,
				arrSelected.Select(t => t.Caption + ": " + Convert.ToString(oActivity[t.MappingName])).ToArray());
		}

		public static void ViewPlannedProgress()
		{
			// Flips the progress display on each call, keeping General.PlannedProgress and the
			// chart's ShowProgress equal.
			General.PlannedProgress = !General.PlannedProgress;
			General.ofrmMainSS24.ScheduleChart.ShowProgress = General.PlannedProgress;
			General.ofrmMainSS24.ScheduleChart.Invalidate(true);
		}

		/// <summary>Reloads the calendar lines of every row's calendar.</summary>
		public static void ReloadCalendar()
		{
			// All cached calendar data is dropped first. Then each distinct non-empty ccal of the
			// current rows is loaded once, so ten engineers sharing one calendar load it a single
			// time.
			CalendarHelper.ClearCalendarData();
			foreach (string sCCAL in General.ofrmMainSS24.SS24SimpleGanttModel.Resources.Cast<SimpleResource>().Select(r => Convert.ToString(r["ccal"]).Trim()).Where(c => c.Length > 0).Distinct().ToArray())
				CalendarHelper.LoadCalendarLines(sCCAL);
			General.ofrmMainSS24.ScheduleChart.Invalidate(true);
		}

		/// <summary>Reloads the calendar lines of one calendar.</summary>
		public static void ReloadCalendar(string sCCAL)
		{
			// The keys are copied with ToArray before any is removed, since removing entries while
			// enumerating the collection's own keys would throw. Every entry whose CCAL equals
			// sCCAL after trimming is dropped before that calendar is loaded again.
			if (CalendarHelper.htCalanderAvailabilities != null)
				foreach (string sKey in CalendarHelper.htCalanderAvailabilities.Keys.Cast<string>().ToArray())
					if (((CalendarHelper.SchedulerCalendar)CalendarHelper.htCalanderAvailabilities[sKey]).CCAL.Trim() == sCCAL.Trim())
						CalendarHelper.htCalanderAvailabilities.Remove(sKey);
			CalendarHelper.LoadCalendarLines(sCCAL);
			General.ofrmMainSS24.ScheduleChart.Invalidate(true);
		}

		#endregion

		#region Time scale

		/// <summary>Shows today, the current week (from Monday), month, quarter or year, or the custom start cvst.</summary>
		public static void ChangeScheduleChartTimeView(SS24_TimeScaleView enumTimeView)
		{
			ScheduleChart oChart = General.ofrmMainSS24.ScheduleChart;
			// Every period starts at midnight. TODAY keeps today's date and sets a one-day
			// duration, and a view not handled below keeps the chart's current duration.
			DateTime dtNow = DateTime.Now, dtStart = dtNow.Date;
			TimeSpan tsDuration = oChart.VisibleDuration;

			switch (enumTimeView)
			{
				case SS24_TimeScaleView.TODAY:
					tsDuration = TimeSpan.FromDays(1);
					break;
				case SS24_TimeScaleView.WEEK:
					// The days back to Monday: (DayOfWeek + 6) % 7 maps Monday (1) to 0 and Sunday
					// (0) to 6, so on a Wednesday (3) the week starts two days earlier.
					dtStart = dtNow.Date.AddDays(-(((int)dtNow.DayOfWeek + 6) % 7));
					tsDuration = TimeSpan.FromDays(7);
					break;
				case SS24_TimeScaleView.MONTH:
					dtStart = new DateTime(dtNow.Year, dtNow.Month, 1);
					// Month, quarter and year durations are real calendar lengths, for example 29
					// days for February in a leap year.
					tsDuration = dtStart.AddMonths(1) - dtStart;
					break;
				case SS24_TimeScaleView.QUARTER:
					// The quarter's first month: for August (8), (8 - 1) / 3 * 3 + 1 = 7, so the
					// quarter starts on July 1.
					dtStart = new DateTime(dtNow.Year, (dtNow.Month - 1) / 3 * 3 + 1, 1);
					tsDuration = dtStart.AddMonths(3) - dtStart;
					break;
				case SS24_TimeScaleView.YEAR:
					dtStart = new DateTime(dtNow.Year, 1, 1);
					tsDuration = dtStart.AddYears(1) - dtStart;
					break;
				case SS24_TimeScaleView.CUSTOM:
					DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
					DateTime dtCustomStart = General.TryParseDateTime(drSettings["cvst"].ToString());
					// cvst replaces today's date only when it parses to a date other than
					// MinValue.
					if (dtCustomStart != DateTime.MinValue)
						dtStart = dtCustomStart;
					// Major unit cvma (Year, Quarter, Month, Week, Day, Hour, Minute) times factor vmaf.
					int iUnit = General.TryParseInt(drSettings["cvma"].ToString()), iFactor = General.TryParseInt(drSettings["vmaf"].ToString());
					// iUnit picks one of the seven end dates, so unit 3 with factor 2 gives a
					// 14-day window. A factor below 1 or a unit outside 0-6 keeps the current
					// duration.
					if (iFactor > 0 && iUnit >= 0 && iUnit < 7)
						tsDuration = new[] { dtStart.AddYears(iFactor), dtStart.AddMonths(3 * iFactor), dtStart.AddMonths(iFactor), dtStart.AddDays(7 * iFactor),
							dtStart.AddDays(iFactor), dtStart.AddHours(iFactor), dtStart.AddMinutes(iFactor) }[iUnit] - dtStart;
					// Minor unit cvmi (the same units) times factor vmif: the lower time-scale row and the sheet's grid lines.
					int iMinorUnit = General.TryParseInt(drSettings["cvmi"].ToString()), iMinorFactor = General.TryParseInt(drSettings["vmif"].ToString());
					// The minor unit changes only when both values are valid; the chart receives
					// the unit's name from the list, which is indexed the same way.
					if (iMinorFactor > 0 && iMinorUnit >= 0 && iMinorUnit < 7)
					{
						oChart.MinorUnit = new[] { "Year", "Quarter", "Month", "Week", "Day", "Hour", "Minute" }[iMinorUnit];
						oChart.MinorUnitFactor = iMinorFactor;
					}
					// An empty cmjf or cmif is passed as null rather than as an empty format.
					oChart.MajorUnitFormat = drSettings["cmjf"].ToString().Trim().Length > 0 ? drSettings["cmjf"].ToString().Trim() : null;
					oChart.MinorUnitFormat = drSettings["cmif"].ToString().Trim().Length > 0 ? drSettings["cmif"].ToString().Trim() : null;
					break;
			}
			// Leaving the custom view clears the custom formats and the minor unit and sets the
			// factor back to 1. This compares against the previous view, so it must run before
			// enumCurrentTimeView is updated.
			if (enumCurrentTimeView == SS24_TimeScaleView.CUSTOM && enumTimeView != SS24_TimeScaleView.CUSTOM)
			{
				oChart.MajorUnitFormat = oChart.MinorUnitFormat = oChart.MinorUnit = null;
				oChart.MinorUnitFactor = 1;
			}
			enumCurrentTimeView = enumTimeView;
			oChart.VisibleDuration = tsDuration;
			oChart.FirstVisibleTime = dtStart;
			// The availability dates follow the chosen period; the pickers' Tag holds their text (Text is empty before the handle exists).
			General.ofrmMainSS24.ValidateAndUpdateAvailabilityTypeDates(dtStart, dtStart + tsDuration - TimeSpan.FromSeconds(1));
			foreach (DateTimePicker oPicker in new[] { General.ofrmMainSS24.dtPickerAvailableFrom, General.ofrmMainSS24.dtPickerAvailableTo })
				oPicker.Tag = oPicker.Value.ToShortDateString();
		}

		/// <summary>
		/// Moves the window by whole days, weeks or months while the visible duration stays the
		/// same. CURRENTDATETIME reapplies the current time view, which returns to the period
		/// containing today, or to today's midnight when no view was set yet.
		/// </summary>
		public static void MoveTimeScale(SS24_TimeScaleMovement enumTSMovement)
		{
			ScheduleChart oChart = General.ofrmMainSS24.ScheduleChart;
			DateTime dtFirst = oChart.FirstVisibleTime;

			switch (enumTSMovement)
			{
				case SS24_TimeScaleMovement.PREVMONTH: oChart.FirstVisibleTime = dtFirst.AddMonths(-1); break;
				case SS24_TimeScaleMovement.PREVWEEK: oChart.FirstVisibleTime = dtFirst.AddDays(-7); break;
				case SS24_TimeScaleMovement.PREVDAY: oChart.FirstVisibleTime = dtFirst.AddDays(-1); break;
				case SS24_TimeScaleMovement.NEXTDAY: oChart.FirstVisibleTime = dtFirst.AddDays(1); break;
				case SS24_TimeScaleMovement.NEXTWEEK: oChart.FirstVisibleTime = dtFirst.AddDays(7); break;
				case SS24_TimeScaleMovement.NEXTMONTH: oChart.FirstVisibleTime = dtFirst.AddMonths(1); break;
				case SS24_TimeScaleMovement.CURRENTDATETIME: ChangeScheduleChartTimeView(enumCurrentTimeView); break;
				// SPECIFICDAY starts the window at midnight of the first day selected in
				// mcGotoSpecificDay.
				case SS24_TimeScaleMovement.SPECIFICDAY: oChart.FirstVisibleTime = General.ofrmMainSS24.mcGotoSpecificDay.SelectionStart.Date; break;
			}
		}

		/// <summary>
		/// Starts the window exactly at dtMoveTo, without rounding to a day.
		/// </summary>
		public static void MoveTimeScale(DateTime dtMoveTo)
		{
			General.ofrmMainSS24.ScheduleChart.FirstVisibleTime = dtMoveTo;
		}

		/// <summary>Formats the lower time-scale row with the iTSIndex-th format of its unit (GanttUIModel.htUnitFormatCollection).</summary>
		public static void SetTimeScaleUnitFormat(int iTSIndex)
		{
			// The format table is built on first use. An entry applies when its UnitFormatID
			// starts with the chart's minor unit; if several match, the last one enumerated wins,
			// and if none matches or its .NET format is empty the format stays as it was.
			ScheduleChart oChart = General.ofrmMainSS24.ScheduleChart;
			if (GanttUIModel.htUnitFormatCollection == null)
				GanttUIModel.InitDisplayUnitFormatInfo();
			foreach (UnitFormatDisplayInfo oInfo in GanttUIModel.htUnitFormatCollection.Values)
				if (oInfo.UnitFormatID.StartsWith(oChart.MinorUnit) && oInfo.SequenceNumber == iTSIndex && oInfo.UnitFormatInDotNet.Length > 0)
					oChart.MinorUnitFormat = oInfo.UnitFormatInDotNet;
			oChart.Invalidate();
		}

		/// <summary>After the chart was resized the chosen time view is shown again over the new width.</summary>
		public static void RecalculateVisibleDuration()
		{
			// The start is saved and restored, so only the current view's duration is applied
			// again. Custom views, and the state before any view is set, are left alone.
			if (enumCurrentTimeView != SS24_TimeScaleView.NONE && enumCurrentTimeView != SS24_TimeScaleView.CUSTOM)
			{
				DateTime dtFirst = General.ofrmMainSS24.ScheduleChart.FirstVisibleTime;
				ChangeScheduleChartTimeView(enumCurrentTimeView);
				General.ofrmMainSS24.ScheduleChart.FirstVisibleTime = dtFirst;
			}
		}

		public static void ScheduleChartTimeLineChanging(object sender, TimeLineChangeEventArgs e)
		{
			// Keeps General.TSCurrentDateTimePos equal to the chart's first visible time while the
			// time line changes.
			General.TSCurrentDateTimePos = e.FirstVisibleTime;
		}

		/// <summary>The wheel scrolls the rows; with Shift it moves the time window, with Ctrl it zooms.</summary>
		public static void ScheduleChartMouseWheel(object sender, MouseEventArgs e)
		{
			ScheduleChart oChart = General.ofrmMainSS24.ScheduleChart;
			// One wheel notch is a Delta of 120, so each notch is one step; a smaller delta gives
			// zero steps and no change.
			int iSteps = e.Delta / 120;

			// Ctrl zooms by 0.8 per step, so one notch forward turns a 7-day window into 5.6 days
			// and one notch back turns it into 8.75 days. Shift moves the start by a tenth of the
			// window per step, earlier for forward notches. Otherwise the rows scroll three per
			// step, no further than the last row.
			if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
				oChart.VisibleDuration = TimeSpan.FromTicks((long)(oChart.VisibleDuration.Ticks * Math.Pow(0.8, iSteps)));
			else if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
				oChart.FirstVisibleTime = oChart.FirstVisibleTime - TimeSpan.FromTicks(oChart.VisibleDuration.Ticks / 10 * iSteps);
			else
				oChart.GanttSheet.FirstVisibleRow = Math.Min(oChart.GanttSheet.FirstVisibleRow - 3 * iSteps, Math.Max(0, oChart.GanttModel.Resources.Count - 1));
		}

		#endregion

		#region Clicks

		static SS24ContextMenus GetGanttContextMenu(SS24_UserView enumUserView)
		{
			// Each view has its own row menu; a view not listed gets Nothing.
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER: return SS24ContextMenus.OrderByEngineerGanttMenu;
				case SS24_UserView.ORDERSBYCONFIGURATION: return SS24ContextMenus.OrderByConfigurationGanttMenu;
				case SS24_UserView.ACTIVITIESBYENGINEER: return SS24ContextMenus.ActivityByEngineerGanttMenu;
				case SS24_UserView.ACTIVITIESBYOBJECTS: return SS24ContextMenus.ActivityByObjectGanttMenu;
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION: return SS24ContextMenus.PlannedActivityByConfigurationGanttMenu;
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS: return SS24ContextMenus.PlannedActivityByObjectGanttMenu;
				case SS24_UserView.ACTIVITIESBYORDER: return SS24ContextMenus.ActivityByOrderGanttMenu;
			}
			return SS24ContextMenus.Nothing;
		}

		/// <summary>
		/// Param1-3 take the row's values of the view's resource key columns, trimmed; a view with
		/// fewer than three keys leaves the rest empty.
		/// </summary>
		static void FillResourceParams(ClickInfo oClickInfo, SimpleResource oResource)
		{
			string[] arrKeys = GanttHepler.GetResourceKeyColumns(General.SS24CurrentView);
			oClickInfo.Param1 = Convert.ToString(oResource[arrKeys[0]]).Trim();
			oClickInfo.Param2 = arrKeys.Length > 1 ? Convert.ToString(oResource[arrKeys[1]]).Trim() : "";
			oClickInfo.Param3 = arrKeys.Length > 2 ? Convert.ToString(oResource[arrKeys[2]]).Trim() : "";
		}

		/// <summary>
		/// Click info for a point of the sheet. A bar (SC_RESERVATION) gives its IDs in Param1-3
		/// (an order's Param2 is its row), its status in Param4 and its row in Param5; empty space
		/// (SC_NONE) gives the IDs of the row under it.
		/// </summary>
		static ClickInfo GetSheetClickInfo(Point pSheetPoint, MouseButtons enumButton)
		{
			GanttSheet oSheet = General.ofrmMainSS24.ScheduleChart.GanttSheet;
			GanttSheet.HitTestInfo oHit = oSheet.HitTest(pSheetPoint);
			ClickInfo oClickInfo = new ClickInfo();
			int iRow;

			// Screen coordinates are stored so the context menu can open at the click.
			oClickInfo.ClickPoint = oSheet.PointToScreen(pSheetPoint);
			oClickInfo.MouseButton = enumButton;
			oClickInfo.ContextMenuInfo = GetGanttContextMenu(General.SS24CurrentView);
			if (oHit.Type == GanttSheet.HitTestType.Reservation)
			{
				SimpleActivity oActivity = oHit.Reservation.Activity;
				string[] arrKeys = GanttHepler.GetActivityKeyColumns(General.SS24CurrentView);
				string sResourceID = ((SimpleResource)oHit.Reservation.Resource).ID;
				oClickInfo.ClickedOn = "SC_RESERVATION";
				oClickInfo.Param1 = Convert.ToString(oActivity[arrKeys[0]]).Trim();
				oClickInfo.Param2 = arrKeys.Length > 1 ? Convert.ToString(oActivity[arrKeys[1]]).Trim() : sResourceID;
				oClickInfo.Param3 = arrKeys.Length > 2 ? Convert.ToString(oActivity[arrKeys[2]]).Trim() : "";
				oClickInfo.Param4 = Convert.ToString(oActivity[arrKeys.Length == 1 ? "osta" : arrKeys[0] == "ccfg" ? "stat" : "asta"]).Trim();
				oClickInfo.Param5 = sResourceID;
				// The bar menu is taken as the SS24ContextMenus member right after the view's row
				// menu, so the enum must keep each bar menu directly after its row menu.
				oClickInfo.ContextMenuInfo++;
				// Read-only is decided from the filled-in click info, so all parameters must be
				// set before this call.
				oClickInfo.bIsClickedObjectReadOnly = GeneralHelper.IsClickedObjectReadOnly(oClickInfo);
			}
			else
			{
				oClickInfo.ClickedOn = "SC_NONE";
				// A point below the last row gives -1 and leaves Param1-3 empty.
				iRow = oSheet.GetRowIndex(pSheetPoint.Y);
				if (iRow != -1)
					FillResourceParams(oClickInfo, (SimpleResource)GanttHepler.Model.Resources[iRow]);
			}
			return oClickInfo;
		}

		static void ProcessClick(ClickInfo oClickInfo, bool bShowMenu)
		{
			// The click is stored globally first, because menu and toolbar actions read
			// UIModel.ClickInfo later. Items are enabled for the clicked kind and IDs before any
			// menu is shown.
			UIModel.ClickInfo = oClickInfo;
			General.ofrmMainSS24.EnableDisableContextMenuAndToolBarItems(oClickInfo.Param1, oClickInfo.Param2, oClickInfo.Param3, oClickInfo.ClickedOn);
			// Only the right button opens a menu, and only when the caller asks for one.
			if (bShowMenu && oClickInfo.MouseButton == MouseButtons.Right)
				UIModel.ShowContextMenu(oClickInfo);
		}

		public static void GanttSheetClick(object sender, Point MousePoint, MouseButtons MouseButton)
		{
			// Click shows the menu, while MouseDown handles the same point with false, so the menu
			// appears only once.
			ProcessClick(GetSheetClickInfo(MousePoint, MouseButton), true);
		}

		/// <summary>Selects what is under the mouse; on a bar that may be edited it also marks the box a right-drag must leave to start moving the bar.</summary>
		public static void GanttSheetMouseDown(object sender, Point MousePoint, MouseButtons MouseButton)
		{
			ClickInfo oClickInfo = GetSheetClickInfo(MousePoint, MouseButton);
			Size oDragSize = SystemInformation.DragSize;

			// The box is centred on the mouse at the system drag size; with a 4 by 4 size it
			// starts at X-2, Y-2. Rectangle.Empty means no drag may start, as for empty space or
			// read-only bars.
			DragDropHelper.dragBoxFromMouseDown = oClickInfo.ClickedOn == "SC_RESERVATION" && !oClickInfo.bIsClickedObjectReadOnly
				? new Rectangle(new Point(MousePoint.X - oDragSize.Width / 2, MousePoint.Y - oDragSize.Height / 2), oDragSize)
				: Rectangle.Empty;
			ProcessClick(oClickInfo, false);
		}

		public static void GanttSheetMouseUp(object sender, MouseButtons MouseButton)
		{
			// Releasing the button ends any pending drag, so a later move with the button up
			// cannot start one.
			DragDropHelper.dragBoxFromMouseDown = Rectangle.Empty;
		}

		public static void GanttResourceTableClick(object sender, Point MousePoint, MouseButtons MouseButton)
		{
			ScheduleChart oChart = General.ofrmMainSS24.ScheduleChart;
			ClickInfo oClickInfo = new ClickInfo();
			// The row is looked up on the sheet at the table's Y, so both must show rows at the
			// same heights. Outside any row, the stored click info is reset to an empty one.
			int iRow = oChart.GanttSheet.GetRowIndex(MousePoint.Y);

			if (iRow == -1)
			{
				UIModel.ClickInfo = oClickInfo;
				return;
			}
			oClickInfo.ClickedOn = "SC_RESOURCE";
			oClickInfo.ClickPoint = oChart.GanttTable.PointToScreen(MousePoint);
			oClickInfo.MouseButton = MouseButton;
			oClickInfo.ContextMenuInfo = GetGanttContextMenu(General.SS24CurrentView);
			FillResourceParams(oClickInfo, (SimpleResource)oChart.GanttModel.Resources[iRow]);
			ProcessClick(oClickInfo, true);
		}

		/// <summary>A double-click on a row (sheet or table) lists that row's bars.</summary>
		public static void GanttDoubleClick(string sArea, object sender, MouseEventArgs e)
		{
			// Only the click's Y is used, looked up on the sheet; the dialog is modal.
			int iRow = General.ofrmMainSS24.ScheduleChart.GanttSheet.GetRowIndex(e.Y);
			if (iRow == -1)
				return;
			frmGanttActivitySubList oForm = new frmGanttActivitySubList();
			oForm.Initialize((SimpleResource)GanttHepler.Model.Resources[iRow]);
			oForm.ShowDialog();
		}

		/// <summary>Lists the other bars of the clicked bar's row that overlap it in time; choosing one finds it.</summary>
		public static void ShowOverlappedItems(ToolStripMenuItem oMenu)
		{
			ClickInfo oClickInfo = UIModel.ClickInfo;
			// The clicked bar is found again from Param1-3 of the stored click. The old items are
			// removed first, so no bar, or a bar with no reservation, leaves the menu empty.
			SimpleActivity oActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, oClickInfo.Param1, oClickInfo.Param2, oClickInfo.Param3);
			string[] arrKeys = GanttHepler.GetActivityKeyColumns(General.SS24CurrentView);

			oMenu.DropDownItems.Clear();
			if (oActivity == null || oActivity.Reservations.Count == 0)
				return;
			// Only the first reservation's row is compared.
			object oResource = ((SimpleReservation)oActivity.Reservations[0]).Resource;
			foreach (SimpleReservation oReservation in GanttHepler.Model.Reservations)
			{
				SimpleActivity oOther = oReservation.Activity;
				// Overlap is strict: a bar from 09:00 to 11:00 overlaps one from 10:30 to 12:00
				// but not one from 11:00 to 12:00.
				if (oOther == oActivity || !oReservation.Resource.Equals(oResource) || oOther.StartTime >= oActivity.EndTime || oOther.EndTime <= oActivity.StartTime)
					continue;
				// Two empty strings are appended so arrIDs[1] and arrIDs[2] exist for views with
				// fewer keys. The label shows only the real keys, then the name and the start and
				// end in general date format.
				string[] arrIDs = arrKeys.Select(k => Convert.ToString(oOther[k]).Trim()).Concat(new string[] { "", "" }).ToArray();
				ToolStripItem oItem = oMenu.DropDownItems.Add(string.Join(" - ", arrIDs.Take(arrKeys.Length).ToArray()) + "  " + oOther.Name + "  " + oOther.StartTime.ToString("g") + " - " + oOther.EndTime.ToString("g"));
				// Each item finds its own bar through UIInteractionsHelper.Find, using the IDs
				// captured for that bar.
				oItem.Click += (s, a) => UIInteractionsHelper.Find(arrIDs[0], arrIDs[1], arrIDs[2], false);
			}
		}

		#endregion
	}
}
