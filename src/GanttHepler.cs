using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Look-ups, hit tests and plan changes on the chart. Bars are keyed by their view's ID
	/// columns (orders: orno; activities: orno, acln, asln; activities by objects: orno, acln;
	/// planned activities: ccfg, crac, aseq), rows by their resource's (engineer emno,
	/// configuration ccfg, object ccfg, crob, oseq), joined with General.ID_SEPARATOR.
	/// </summary>
	static class GanttHepler
	{
		internal static SimpleGanttModel Model { get { return General.ofrmMainSS24.SS24SimpleGanttModel; } }
		internal static ScheduleChart Chart { get { return General.ofrmMainSS24.ScheduleChart; } }

		internal static string[] GetActivityKeyColumns(SS24_UserView enumUserView)
		{
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ORDERSBYCONFIGURATION:
					return new string[] { "orno" };
				case SS24_UserView.ACTIVITIESBYOBJECTS:
					return new string[] { "orno", "acln" };
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					return new string[] { "ccfg", "crac", "aseq" };
				default:
					return new string[] { "orno", "acln", "asln" };
			}
		}

		internal static string[] GetResourceKeyColumns(SS24_UserView enumUserView)
		{
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYCONFIGURATION:
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					return new string[] { "ccfg" };
				case SS24_UserView.ACTIVITIESBYOBJECTS:
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					return new string[] { "ccfg", "crob", "oseq" };
				default:
					return new string[] { "emno" };
			}
		}

		internal static string GetID(IEnumerable<object> values)
		{
			return string.Join(General.ID_SEPARATOR.ToString(), values.Select(v => (v ?? "").ToString().Trim()).ToArray());
		}

		/// <summary>The first bar with the ID; empty trailing parts stand for any.</summary>
		public static SimpleActivity GetActivityWithID(SS24_UserView enumUserView, string sBDId1, string sBDId2, string sBDId3)
		{
			return GetActivitiesWithID(enumUserView, sBDId1, sBDId2, sBDId3).FirstOrDefault();
		}

		static SimpleActivity[] GetActivitiesWithID(SS24_UserView enumUserView, string sBDId1, string sBDId2, string sBDId3)
		{
			string[] arrIDs = new string[] { sBDId1, sBDId2, sBDId3 }.Take(GetActivityKeyColumns(enumUserView).Length).ToArray();
			int iParts = arrIDs.Length;
			// Empty trailing parts stand for all: an activity without assignment line is every assignment of it.
			while (iParts > 1 && (arrIDs[iParts - 1] ?? "").Trim().Length == 0)
				iParts--;
			return GetActivitiesStartingWithID(GetID(arrIDs.Take(iParts)));
		}

		/// <summary>Bars whose ID is sID or starts with sID and the separator.</summary>
		public static SimpleActivity[] GetActivitiesStartingWithID(string sID)
		{
			return Model.AllActivities.Cast<SimpleActivity>().Where(a => a.ID == sID || a.ID.StartsWith(sID + General.ID_SEPARATOR)).ToArray();
		}

		public static SimpleActivity[] GetActivitesStartingWith(string sProperty, string sValue)
		{
			return GetActivitesStartingWith(sProperty, sValue, "", "", "", "");
		}

		/// <summary>Bars whose named properties start with the given values; an empty name or value matches all.</summary>
		public static SimpleActivity[] GetActivitesStartingWith(string sProperty1, string sValue1, string sProperty2, string sValue2, string sProperty3, string sValue3)
		{
			string[,] arrConditions = { { sProperty1, sValue1 }, { sProperty2, sValue2 }, { sProperty3, sValue3 } };
			return Model.AllActivities.Cast<SimpleActivity>().Where(a => Enumerable.Range(0, 3).All(i =>
				arrConditions[i, 0].Length == 0 || arrConditions[i, 1].Trim().Length == 0 ||
				Convert.ToString(a[arrConditions[i, 0]]).Trim().StartsWith(arrConditions[i, 1].Trim(), StringComparison.OrdinalIgnoreCase))).ToArray();
		}

		public static SimpleResource GetResourceWithID(string sID)
		{
			return Model.Resources.Cast<SimpleResource>().FirstOrDefault(r => r.ID == sID.Trim());
		}

		public static int GetResourceIndexFromPoint(Point pScreenPoint)
		{
			return Chart.GanttSheet.GetRowIndex(Chart.GanttSheet.PointToClient(pScreenPoint).Y);
		}

		public static SimpleResource GetResourceFromPoint(Point pScreenPoint)
		{
			int iIndex = GetResourceIndexFromPoint(pScreenPoint);
			return iIndex == -1 ? null : (SimpleResource)Model.Resources[iIndex];
		}

		public static DateTime GetDateTimeFromPoint(Point pScreenPoint)
		{
			return Chart.GetTime(Chart.GanttSheet.PointToClient(pScreenPoint).X);
		}

		/// <summary>Availability type (ract) of the calendar line of the resource's calendar under the point; "" when none.</summary>
		public static string GetAvailabilityTypeFromPoint(Point pScreenPoint)
		{
			SimpleResource oResource = GetResourceFromPoint(pScreenPoint);
			DateTime dtTime = GetDateTimeFromPoint(pScreenPoint);
			if (oResource == null || CalendarHelper.htCalanderAvailabilities == null)
				return "";
			string sCCAL = Convert.ToString(oResource["ccal"]).Trim();
			foreach (CalendarHelper.SchedulerCalendar oCalendar in CalendarHelper.htCalanderAvailabilities.Values)
			{
				if (sCCAL.Length == 0 || oCalendar.CCAL.Trim() != sCCAL)
					continue;
				// The calendar works outside its lines, so a time it does not work lies on a line.
				if (!oCalendar.Calendar.GetWorkingTimes(dtTime).Any(w => dtTime.TimeOfDay >= w.StartTime && dtTime.TimeOfDay < w.EndTime))
					return oCalendar.RACT.Trim();
			}
			return "";
		}

		/// <summary>
		/// Assigns a dropped or pasted unassigned order (Param1) or activity (Param1, Param2) to the
		/// row and time under the point through the ERP, then resyncs the database and the chart.
		/// </summary>
		public static void AddToScheduleChart(ClickInfo oClickInfo, Point pScreenPoint)
		{
			SimpleResource oResource = GetResourceFromPoint(pScreenPoint);
			DataRow drItem = null;
			string sORNO = oClickInfo.Param1, sACLN = oClickInfo.Param2, sStatus = "";
			double dHours = 0;

			if (oResource == null)
				return;
			switch (General.SS24CurrentView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
					drItem = DataGridHelper.GetDataRowWithPropertyValue("orno", sORNO);
					sACLN = "0";
					if (drItem != null) { sStatus = drItem["osta"].ToString(); dHours = General.TryParseDouble(drItem["ordu"].ToString()); }
					break;
				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYORDER:
					drItem = DataGridHelper.GetDataRowWithPropertyValues("orno", sORNO, "acln", sACLN);
					if (drItem != null) { sStatus = drItem["asta"].ToString(); dHours = General.TryParseDouble(drItem["acdu"].ToString()); }
					break;
			}
			if (drItem == null)
				return;

			DateTime dtStart = GetDateTimeFromPoint(pScreenPoint);
			RescheduleWithERP(sORNO, sACLN, "", sStatus, oResource.ID, dtStart, dtStart.AddHours(dHours));
		}

		/// <summary>After an ERP plan change: on success ("0"/"10") reload order, activities and assignments from the ERP and refresh the item; else show the ERP's message.</summary>
		static void ResyncAfterERPCall(string sRetMessage, string sCode, string sORNO, string sACLN)
		{
			if (sRetMessage != "0" && sRetMessage != "10")
			{
				if (sCode.Trim().Length > 0)
					General.ShowMessageBox(sCode, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DBInteractions.ExecuteSQLs(UIInteractionsHelper.UpdateFullOrderFromERP(sORNO) + UIInteractionsHelper.UpdateActivitiesFromERP(sORNO) + UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO));
			if (sACLN == "0" || sACLN.Length == 0)
				DBInteractions.RefreshFromDB(sORNO);
			else
				DBInteractions.RefreshFromDB(sORNO, sACLN);
		}

		/// <summary>Moves an order bar to the engineer sEMNODest at the given times (the whole order is planned for him).</summary>
		public static void RescheduleOrderFromOrdByEngViewEx(string sORNO, string sEMNOSrc, string sEMNODest, DateTime dtStart, DateTime dtEnd)
		{
			SimpleActivity oActivity = GetActivityWithID(SS24_UserView.ORDERSBYENGINEER, sORNO, "", "");
			if (oActivity == null)
				return;
			RescheduleWithERP(sORNO, "0", "", Convert.ToString(oActivity["osta"]), sEMNODest, dtStart, dtEnd);
		}

		/// <summary>Moves an order bar in time; an order keeps its configuration, so another row is refused.</summary>
		public static void RescheduleOrderFromOrdByCfgViewEx(string sORNO, string sCCFGSrc, string sCCFGDest, DateTime dtStart, DateTime dtEnd)
		{
			SimpleActivity oActivity = GetActivityWithID(SS24_UserView.ORDERSBYCONFIGURATION, sORNO, "", "");
			if (oActivity == null || sCCFGSrc.Trim() != sCCFGDest.Trim())
				return;
			RescheduleWithERP(sORNO, "0", "", Convert.ToString(oActivity["osta"]), Convert.ToString(oActivity["emno"]).Trim(), dtStart, dtEnd);
		}

		/// <summary>Moves an assignment to the engineer and times; a copy ("Copy") adds a new assignment instead.</summary>
		public static void RescheduleActivityEx(string sOperation, string sORNO, string sACLN, string sASLN, string sEMNODest, DateTime dtStart, DateTime dtEnd)
		{
			SimpleActivity oActivity = GetActivityWithID(General.SS24CurrentView, sORNO, sACLN, sASLN);
			if (oActivity == null)
				return;
			RescheduleWithERP(sORNO, sACLN, sOperation == "Copy" ? "" : sASLN, Convert.ToString(oActivity["asta"]), sEMNODest, dtStart, dtEnd);
		}

		/// <summary>Moves an activity bar in time; an activity keeps its object, so another row is refused.</summary>
		public static void RescheduleActivityFromActByObjViewEx(string sORNO, string sACLN, string sCCFG, string sCROB, string sOSEQ, DateTime dtStart, DateTime dtEnd)
		{
			SimpleActivity oActivity = GetActivityWithID(SS24_UserView.ACTIVITIESBYOBJECTS, sORNO, sACLN, "");
			if (oActivity == null || GetID(new object[] { oActivity["ccfg"], oActivity["crob"], oActivity["oseq"] }) != GetID(new object[] { sCCFG, sCROB, sOSEQ }))
				return;
			RescheduleWithERP(sORNO, sACLN, Convert.ToString(oActivity["asln"]), Convert.ToString(oActivity["asta"]), Convert.ToString(oActivity["emno"]).Trim(), dtStart, dtEnd);
		}

		static void RescheduleWithERP(string sORNO, string sACLN, string sASLN, string sStatus, string sEMNO, DateTime dtStart, DateTime dtEnd)
		{
			string sCode = "", sRetMessage;
			Hashtable htActivityDetails;

			General.ShowStatusMessage("", true);
			sRetMessage = General.ERPInteractor.RescheduleActivity(sORNO, sACLN, sASLN, sStatus, "      ", sEMNO, General.GetVCppLongFromDotNetDateTime(dtStart), General.GetVCppLongFromDotNetDateTime(dtEnd), out htActivityDetails, out sCode).ToString();
			ResyncAfterERPCall(sRetMessage, sCode, sORNO, sACLN);
			General.ShowStatusMessage("", false);
		}

		public static void ReschedulePlannedActivityFromPlanActByCfgViewEx(string sCCFG, string sCRAC, string sASEQ, string sCCFGDest, DateTime dtStart, DateTime dtEnd)
		{
			if (sCCFG.Trim() == sCCFGDest.Trim())
				ReschedulePlannedActivity(SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION, sCCFG, sCRAC, sASEQ, null, null, dtStart, dtEnd);
		}

		/// <summary>Moves a planned activity in time and to another object of its configuration.</summary>
		public static void ReschedulePlannedActivityFromPlanActByObjViewEx(string sCCFG, string sCRAC, string sASEQ, string sCCFGDest, string sCROBDest, string sOSEQDest, DateTime dtStart, DateTime dtEnd)
		{
			if (sCCFG.Trim() == sCCFGDest.Trim())
				ReschedulePlannedActivity(SS24_UserView.PLANNEDACTIVITIESBYOBJECTS, sCCFG, sCRAC, sASEQ, sCROBDest, sOSEQDest, dtStart, dtEnd);
		}

		/// <summary>Planned activities are the planner's own (tsspc200): the new times are written to the database directly.</summary>
		static void ReschedulePlannedActivity(SS24_UserView enumUserView, string sCCFG, string sCRAC, string sASEQ, string sCROB, string sOSEQ, DateTime dtStart, DateTime dtEnd)
		{
			SimpleActivity oActivity = GetActivityWithID(enumUserView, sCCFG, sCRAC, sASEQ);
			Hashtable htPlannedActivity = new Hashtable();

			if (oActivity == null)
				return;
			foreach (string sColumn in new string[] { "dsca", "cagr", "cstp", "cwoc", "crob", "oseq", "adur", "trtm", "skla", "sklb", "sklc", "orno", "acln", "stat", "appo", "esct", "lfct" })
				htPlannedActivity[sColumn] = Convert.ToString(oActivity[sColumn]);
			if (sCROB != null) { htPlannedActivity["crob"] = sCROB; htPlannedActivity["oseq"] = sOSEQ; }
			// The loaded times are local; the table holds UTC.
			foreach (string sColumn in new string[] { "esct", "lfct" })
				if (htPlannedActivity[sColumn].ToString().Trim().Length > 0)
					htPlannedActivity[sColumn] = General.TryParseDateTime(htPlannedActivity[sColumn].ToString()).ToUniversalTime().ToString(DBInteractions.m_dtFormat);
			htPlannedActivity["psct"] = dtStart.ToUniversalTime().ToString(DBInteractions.m_dtFormat);
			htPlannedActivity["pfct"] = dtEnd.ToUniversalTime().ToString(DBInteractions.m_dtFormat);
			General.ExecuteNonQuery(UIInteractionsHelper.UpdatePlannedActivity(sCCFG, sCRAC, sASEQ, htPlannedActivity));
			DBInteractions.RefreshFromDB(sCCFG, sCRAC, sASEQ);
		}

		public static void RemoveFromGantt(SS24_UserView enumUserView, string sBDId1, string sBDId2, string sBDId3)
		{
			RemoveFromGantt(GetActivitiesWithID(enumUserView, sBDId1, sBDId2, sBDId3));
		}

		public static void RemoveFromGantt(SimpleActivity[] arrActivities)
		{
			foreach (SimpleActivity oActivity in arrActivities)
			{
				Model.RemoveActivity(oActivity);
				if (General.AssignedFlashList != null)
					General.AssignedFlashList.Remove(oActivity);
			}
		}

		public static bool RemoveFromGantt(string sID)
		{
			SimpleActivity[] arrActivities = GetActivitiesStartingWithID(sID);
			RemoveFromGantt(arrActivities);
			return arrActivities.Length > 0;
		}

		public static void RemoveActivityFromGanttAndAddToUnassignedGrid(string sORNO, string sACLN, string sASLN)
		{
			RemoveFromGantt(General.SS24CurrentView, sORNO, sACLN, sASLN);
			DataRow drItem = sACLN.Length == 0 ? DBInteractions.LoadServiceOrder(sORNO) : DBInteractions.LoadServiceActivity(sORNO, sACLN);
			if (drItem != null)
				DataGridHelper.InsertRowFromDatabase(drItem);
		}

		/// <summary>Collects the visible bars that need action (interrupted or emergency) for the flash timer.</summary>
		public static void RefreshGanttFlashingActivities()
		{
			DateTime dtFrom = Chart.FirstVisibleTime, dtTo = dtFrom + Chart.VisibleDuration;

			ResetBarStlyesOfFlashActivities();
			General.AssignedFlashList = new List<SimpleActivity>();
			foreach (SimpleActivity oActivity in Model.AllActivities)
				if (oActivity.EndTime >= dtFrom && oActivity.StartTime <= dtTo
					&& (General.TryParseBool(Convert.ToString(oActivity["ityn"])) || Convert.ToString(oActivity["emer"]) == "1"))
					General.AssignedFlashList.Add(oActivity);
		}

		public static void ResetBarStlyesOfFlashActivities()
		{
			if (General.AssignedFlashList == null)
				return;
			foreach (SimpleActivity oActivity in General.AssignedFlashList)
				if (Convert.ToString(oActivity["UserBarStyle"]) == ((int)GanttUserBarStyle.BarStyle_HIGHLIGHTED).ToString())
					oActivity["UserBarStyle"] = ((int)GanttUserBarStyle.BarStyle_DEFAULT).ToString();
		}

		public static void ResetGanttUserBarStyle()
		{
			string sDefault = ((int)GanttUserBarStyle.BarStyle_DEFAULT).ToString();
			foreach (SimpleActivity oActivity in Model.AllActivities)
				if (Convert.ToString(oActivity["UserBarStyle"]) != sDefault)
					oActivity["UserBarStyle"] = sDefault;
		}
	}
}
