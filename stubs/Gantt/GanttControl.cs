// Stand-in for the commercial Gantt control library (ILOG Gantt for .NET), which can't be had.
// Only the types and members the program calls; written from the program's callers.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ILOG.Views.Gantt
{
	public class WorkingTime
	{
		public WorkingTime(TimeSpan startTime, TimeSpan endTime) { StartTime = startTime; EndTime = endTime; }
		public TimeSpan StartTime { get; }
		public TimeSpan EndTime { get; }
	}

	public class WorkCalendar
	{
		public static WorkCalendar TwentyFourHours { get; } = new WorkCalendar("24h", null);
		public WorkCalendar(string name, WorkCalendar baseCalendar) { throw new NotImplementedException(); }
		public WorkingTime[] GetWorkingTimes(DateTime day) { throw new NotImplementedException(); }
		public void SetNonWorking(DateTime start, DateTime end) { throw new NotImplementedException(); }
		public void SetWorkingTimes(DateTime start, DateTime end, WorkingTime[] times) { throw new NotImplementedException(); }
	}

	public class TimeLineChangeEventArgs : EventArgs
	{
		public DateTime FirstVisibleTime { get; set; }
	}
}

namespace ILOG.Views.Gantt.Data
{
	public class BaseActivity
	{
		public object this[string name] { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
	}
	public class SimpleActivity : BaseActivity
	{
		public TimeSpan Duration { get; set; }
		public DateTime StartTime { get; set; }
		public IList Reservations { get; } = new ArrayList();
	}
	public class BaseResource
	{
		public object this[string name] { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
	}
	public class SimpleResource : BaseResource
	{
		public string ID { get; set; }
	}
	public class SimpleReservation
	{
		public object Resource { get; set; }
	}
	public class SimpleGanttModel : System.ComponentModel.Component
	{
		public IEnumerable AllActivities { get { throw new NotImplementedException(); } }
		public IList Resources { get; } = new ArrayList();
	}
}

namespace ILOG.Views.Gantt.Windows.Forms
{
	public enum BarSymbolShape { None, Diamond, Hexagon, InvertedTriangle, Milestone, UpTriangle }
	public enum ActivityBarFillStyle { Normal, Solid, Hatch, Hatched, VerticalGradient }

	public class GanttSheet : Control
	{
		public enum HitTestType { None }
		public class HitTestInfo { public HitTestType Type { get; set; } }
		public int FirstVisibleRow { get; set; }
		public ToolTip ToolTip { get; } = new ToolTip();
		public HitTestInfo HitTest(Point p) { throw new NotImplementedException(); }
	}
	public class ScheduleSheet : GanttSheet { }

	public class GanttChart : Control
	{
		public GanttSheet GanttSheet { get; } = new ScheduleSheet();
	}

	public class ScheduleChart : GanttChart
	{
		public object ActivityBarStyles { get; set; }
		public DateTime FirstVisibleTime { get; set; }
		public IList TimeGrids { get; } = new ArrayList();
		public event EventHandler<ILOG.Views.Gantt.TimeLineChangeEventArgs> TimeLineChanged, TimeLineChanging;
		public event EventHandler<BeforeEditActivityEventArgs> BeforeEditActivity;
		public event EventHandler<BeforeMoveReservationEventArgs> BeforeMoveReservation;
		public event MouseEventHandler GanttSheetMouseDown, GanttSheetMouseMove, GanttSheetMouseUp;
		public event EventHandler GanttSheetClick, GanttTableClick, GanttSheetDoubleClick, GanttTableDoubleClick, VisibleWidthChanged;
	}

	public class DefaultTimeGrid { }
	public class InfoColumn { }
	public class TimeScaleRow { }

	public class WorkingTimesGrid
	{
		public WorkingTimesGrid() { }
		public object DataContext { get; set; }
		public bool UseDataContext { get; set; }
		public Color ForeColor { get; set; }
		public int MinStripSize { get; set; }
		protected virtual ILOG.Views.Gantt.WorkCalendar GetCalendar() { return null; }
	}

	public class ActivityBarStylesDialog : Form
	{
		public object Styles { get; set; }
	}

	public class BeforeEditActivityEventArgs : EventArgs { public bool Cancel { get; set; } }
	public class BeforeMoveReservationEventArgs : EventArgs { public bool Cancel { get; set; } }
}

namespace ILOG.Windows.Gantt
{
	public class GanttForm : Form { }
}
