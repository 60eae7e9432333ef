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
	static class GanttUIInteractions
	{
		public static void AddActivityToGantt(DataRow p0) { throw new NotImplementedException(); }
		public static void AddActivityToGantt(SS24_UserView p0, DataRow p1, SimpleResource p2) { throw new NotImplementedException(); }
		public static void ChangeColorScheme(SS24_ColorProcedure p0, string p1) { throw new NotImplementedException(); }
		public static void ChangeScheduleChartTimeView(SS24_TimeScaleView p0) { throw new NotImplementedException(); }
		public static void GanttDoubleClick(string p0, object p1, MouseEventArgs p2) { throw new NotImplementedException(); }
		public static void GanttResourceTableClick(object p0, Point p1, MouseButtons p2) { throw new NotImplementedException(); }
		public static void GanttSheetClick(object p0, Point p1, MouseButtons p2) { throw new NotImplementedException(); }
		public static void GanttSheetMouseDown(object p0, Point p1, MouseButtons p2) { throw new NotImplementedException(); }
		public static void GanttSheetMouseUp(object p0, MouseButtons p1) { throw new NotImplementedException(); }
		public static void MoveTimeScale(DateTime p0) { throw new NotImplementedException(); }
		public static void MoveTimeScale(SS24_TimeScaleMovement p0) { throw new NotImplementedException(); }
		public static void RecalculateVisibleDuration() { throw new NotImplementedException(); }
		public static void ReloadCalendar() { throw new NotImplementedException(); }
		public static void ReloadCalendar(string p0) { throw new NotImplementedException(); }
		public static void ScheduleChartMouseWheel(object p0, MouseEventArgs p1) { throw new NotImplementedException(); }
		public static void ScheduleChartTimeLineChanging(object p0, TimeLineChangeEventArgs p1) { throw new NotImplementedException(); }
		public static void SetTimeScaleUnitFormat(int p0) { throw new NotImplementedException(); }
		public static void ShowGanttForView(SS24_UserView p0) { throw new NotImplementedException(); }
		public static void ShowOverlappedItems(ToolStripMenuItem p0) { throw new NotImplementedException(); }
		public static void UpdateToolTip(SS24_UserView p0) { throw new NotImplementedException(); }
		public static void ViewPlannedProgress() { throw new NotImplementedException(); }
	}
}
