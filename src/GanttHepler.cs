using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
	static class GanttHepler
	{
		public static void AddToScheduleChart(ClickInfo p0, Point p1) { throw new NotImplementedException(); }
		public static SimpleActivity[] GetActivitesStartingWith(string p0, string p1) { throw new NotImplementedException(); }
		public static SimpleActivity[] GetActivitesStartingWith(string p0, string p1, string p2, string p3, string p4, string p5) { throw new NotImplementedException(); }
		public static SimpleActivity[] GetActivitiesStartingWithID(string p0) { throw new NotImplementedException(); }
		public static SimpleActivity GetActivityWithID(SS24_UserView p0, string p1, string p2, string p3) { throw new NotImplementedException(); }
		public static string GetAvailabilityTypeFromPoint(Point p0) { throw new NotImplementedException(); }
		public static DateTime GetDateTimeFromPoint(Point p0) { throw new NotImplementedException(); }
		public static SimpleResource GetResourceFromPoint(Point p0) { throw new NotImplementedException(); }
		public static int GetResourceIndexFromPoint(Point p0) { throw new NotImplementedException(); }
		public static SimpleResource GetResourceWithID(string p0) { throw new NotImplementedException(); }
		public static void RefreshGanttFlashingActivities() { throw new NotImplementedException(); }
		public static void RemoveActivityFromGanttAndAddToUnassignedGrid(string p0, string p1, string p2) { throw new NotImplementedException(); }
		public static void RemoveFromGantt(SS24_UserView p0, string p1, string p2, string p3) { throw new NotImplementedException(); }
		public static void RemoveFromGantt(SimpleActivity[] p0) { throw new NotImplementedException(); }
		public static bool RemoveFromGantt(string p0) { throw new NotImplementedException(); }
		public static void RescheduleActivityEx(string p0, string p1, string p2, string p3, string p4, DateTime p5, DateTime p6) { throw new NotImplementedException(); }
		public static void RescheduleActivityFromActByObjViewEx(string p0, string p1, string p2, string p3, string p4, DateTime p5, DateTime p6) { throw new NotImplementedException(); }
		public static void RescheduleOrderFromOrdByCfgViewEx(string p0, string p1, string p2, DateTime p3, DateTime p4) { throw new NotImplementedException(); }
		public static void RescheduleOrderFromOrdByEngViewEx(string p0, string p1, string p2, DateTime p3, DateTime p4) { throw new NotImplementedException(); }
		public static void ReschedulePlannedActivityFromPlanActByCfgViewEx(string p0, string p1, string p2, string p3, DateTime p4, DateTime p5) { throw new NotImplementedException(); }
		public static void ReschedulePlannedActivityFromPlanActByObjViewEx(string p0, string p1, string p2, string p3, string p4, string p5, DateTime p6, DateTime p7) { throw new NotImplementedException(); }
		public static void ResetBarStlyesOfFlashActivities() { throw new NotImplementedException(); }
		public static void ResetGanttUserBarStyle() { throw new NotImplementedException(); }
	}
}
