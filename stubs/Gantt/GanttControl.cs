// Stand-in for the commercial Gantt control library (ILOG Gantt for .NET), which can't be had:
// the chart control (resource table, time scale, schedule sheet), time grids and bar styles.
// Only what the program calls; written from the program's callers. It paints plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;

namespace ILOG.Views.Gantt.Windows.Forms
{
	public enum BarSymbolShape { None, Diamond, Hexagon, InvertedTriangle, Milestone, UpTriangle }
	public enum ActivityBarFillStyle { Normal, Solid, Hatch, Hatched, VerticalGradient }

	public class ActivityBarStyle
	{
		public string Name { get; set; }
		public string StyleFor { get; set; }
		public string FromProperty { get; set; } = "StartTime";
		public string ToProperty { get; set; } = "EndTime";
		public Color BarColor { get; set; } = Color.Blue;
		public Color SecondColor { get; set; }
		public ActivityBarFillStyle FillStyle { get; set; }
		public HatchStyle HatchStyle { get; set; }
		public float TopMargin { get; set; }
		public BarSymbolShape StartSymbol { get; set; }
		public BarSymbolShape EndSymbol { get; set; }
		public Color StartSymbolColor { get; set; }
		public Color EndSymbolColor { get; set; }
		public bool ShowToolTip { get; set; }
		public override string ToString() { return Name + "  [" + StyleFor + "]"; }

		public bool AppliesTo(BaseActivity activity)
		{
			try { return StyleFilter.Evaluate(StyleFor, activity.GetPropertyText); }
			catch (FormatException) { return false; }
		}
	}

	/// <summary>Shades the times its calendar works, in ForeColor, behind the bars of each row (the program
	/// gives its calendars the times to shade as working times).</summary>
	public class WorkingTimesGrid
	{
		public object DataContext { get; set; }
		public bool UseDataContext { get; set; }
		public Color ForeColor { get; set; } = Color.FromArgb(70, Color.Gray);
		public int MinStripSize { get; set; } = 1;
		protected internal virtual WorkCalendar GetCalendar() { return null; }
	}

	/// <summary>Draws the vertical lines of the time scale's minor unit.</summary>
	public class DefaultTimeGrid { }
	public class InfoColumn { }
	public class TimeScaleRow { }

	public class GanttSheet : Control
	{
		public enum HitTestType { None, Reservation }
		public class HitTestInfo
		{
			public HitTestType Type { get; set; }
			public SimpleReservation Reservation { get; set; }
		}

		internal GanttChart Chart;
		int firstVisibleRow;
		string toolTipText;

		public GanttSheet() { DoubleBuffered = true; BackColor = Color.White; AllowDrop = true; }
		public ToolTip ToolTip { get; } = new ToolTip();

		public int FirstVisibleRow
		{
			get { return firstVisibleRow; }
			set { firstVisibleRow = Math.Max(0, value); Chart?.OnRowsScrolled(); }
		}

		/// <summary>Index of the resource row at y, or -1 below the last row.</summary>
		public int GetRowIndex(int y)
		{
			int row = y < 0 ? -1 : FirstVisibleRow + y / Chart.RowHeight;
			return row >= 0 && Chart.GanttModel != null && row < Chart.GanttModel.Resources.Count ? row : -1;
		}

		public Rectangle GetBarBounds(SimpleReservation reservation)
		{
			int row = Chart.GanttModel.Resources.IndexOf(reservation.Resource);
			if (row < FirstVisibleRow) return Rectangle.Empty;
			int x1 = Chart.GetX(reservation.Activity.StartTime), x2 = Chart.GetX(reservation.Activity.EndTime);
			if (x2 - x1 < 8) { x1 -= 4; x2 = x1 + 8; }
			return new Rectangle(x1, (row - FirstVisibleRow) * Chart.RowHeight + 2, x2 - x1, Chart.RowHeight - 4);
		}

		public HitTestInfo HitTest(Point p)
		{
			HitTestInfo info = new HitTestInfo();
			if (Chart.GanttModel == null) return info;
			foreach (SimpleReservation reservation in Chart.GanttModel.Reservations)
				if (GetBarBounds(reservation).Contains(p)) { info.Type = HitTestType.Reservation; info.Reservation = reservation; }
			return info;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			SimpleGanttModel model = Chart.GanttModel;
			if (model == null) return;
			Graphics g = e.Graphics;
			int rh = Chart.RowHeight;
			DateTime last = Chart.FirstVisibleTime + Chart.VisibleDuration;
			for (int row = FirstVisibleRow; row < model.Resources.Count && (row - FirstVisibleRow) * rh < Height; row++)
			{
				int y = (row - FirstVisibleRow) * rh;
				foreach (WorkingTimesGrid grid in Chart.TimeGrids.OfType<WorkingTimesGrid>())
				{
					if (grid.UseDataContext) grid.DataContext = model.Resources[row];
					WorkCalendar calendar = grid.GetCalendar();
					if (calendar == null) continue;
					using (Brush brush = new SolidBrush(grid.ForeColor))
						for (DateTime day = Chart.FirstVisibleTime.Date; day < last; day = day.AddDays(1))
							foreach (WorkingTime time in calendar.GetWorkingTimes(day))
							{
								int x1 = Chart.GetX(day + time.StartTime), x2 = Chart.GetX(day + time.EndTime);
								if (x2 - x1 >= grid.MinStripSize) g.FillRectangle(brush, x1, y, x2 - x1, rh);
							}
				}
				g.DrawLine(Pens.Gainsboro, 0, y + rh - 1, Width, y + rh - 1);
			}
			if (Chart.TimeGrids.OfType<DefaultTimeGrid>().Any())
				foreach (DateTime tick in Chart.GetTicks(Chart.MinorUnit, Chart.MinorUnitFactor))
					g.DrawLine(Pens.Gainsboro, Chart.GetX(tick), 0, Chart.GetX(tick), Height);
			foreach (SimpleReservation reservation in model.Reservations)
				DrawReservation(g, reservation);
			if (Chart.ShowProgress)
				g.DrawLine(Pens.Red, Chart.GetX(DateTime.Now), 0, Chart.GetX(DateTime.Now), Height);
		}

		void DrawReservation(Graphics g, SimpleReservation reservation)
		{
			Rectangle bounds = GetBarBounds(reservation);
			if (bounds.IsEmpty || bounds.Right < 0 || bounds.Left > Width || bounds.Top > Height) return;
			SimpleActivity activity = reservation.Activity;
			bool styled = false;
			foreach (ActivityBarStyle style in Chart.ActivityBarStyles.Where(s => s.AppliesTo(activity)))
			{
				styled = true;
				int x1 = Chart.GetX(style.FromProperty == "EndTime" ? activity.EndTime : activity.StartTime);
				int x2 = Chart.GetX(style.ToProperty == "StartTime" ? activity.StartTime : activity.EndTime);
				Rectangle bar = new Rectangle(x1, bounds.Top + (int)style.TopMargin, Math.Max(0, x2 - x1), bounds.Height - (int)style.TopMargin);
				if (bar.Width > 0)
				{
					Brush brush;
					if (style.FillStyle == ActivityBarFillStyle.Hatch || style.FillStyle == ActivityBarFillStyle.Hatched)
						brush = new HatchBrush(style.HatchStyle, style.BarColor, style.SecondColor.IsEmpty ? Color.White : style.SecondColor);
					else if (style.FillStyle == ActivityBarFillStyle.VerticalGradient)
						brush = new LinearGradientBrush(bar, Color.White, style.BarColor, LinearGradientMode.Vertical);
					else
						brush = new SolidBrush(style.BarColor);
					using (brush) g.FillRectangle(brush, bar);
					if (Chart.ShowProgress && activity.StartTime < DateTime.Now)
						using (Brush done = new HatchBrush(HatchStyle.Percent25, Color.Black, Color.Transparent))
							g.FillRectangle(done, x1, bar.Top, Math.Min(x2, Chart.GetX(DateTime.Now)) - x1, bar.Height);
				}
				DrawSymbol(g, style.StartSymbol, style.StartSymbolColor, x1, bar.Top + bar.Height / 2);
				DrawSymbol(g, style.EndSymbol, style.EndSymbolColor, x2, bar.Top + bar.Height / 2);
			}
			if (!styled) g.FillRectangle(Brushes.SteelBlue, bounds);
			g.DrawRectangle(Pens.DimGray, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
		}

		static void DrawSymbol(Graphics g, BarSymbolShape shape, Color color, int x, int y)
		{
			const int r = 5;
			Point[] points;
			switch (shape)
			{
				case BarSymbolShape.Diamond:
				case BarSymbolShape.Milestone: points = new[] { new Point(x, y - r), new Point(x + r, y), new Point(x, y + r), new Point(x - r, y) }; break;
				case BarSymbolShape.UpTriangle: points = new[] { new Point(x, y - r), new Point(x + r, y + r), new Point(x - r, y + r) }; break;
				case BarSymbolShape.InvertedTriangle: points = new[] { new Point(x - r, y - r), new Point(x + r, y - r), new Point(x, y + r) }; break;
				case BarSymbolShape.Hexagon: points = Enumerable.Range(0, 6).Select(i => new Point(x + (int)(r * Math.Cos(i * Math.PI / 3)), y + (int)(r * Math.Sin(i * Math.PI / 3)))).ToArray(); break;
				default: return;
			}
			using (Brush brush = new SolidBrush(color)) g.FillPolygon(brush, points);
			g.DrawPolygon(Pens.Black, points);
		}

		protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); Chart.RaiseSheetMouse(GanttChart.SheetMouseDown, e); }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Chart.RaiseSheetMouse(GanttChart.SheetMouseUp, e); }
		protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); Chart.RaiseSheetMouse(GanttChart.SheetClick, e); }
		protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); Chart.RaiseSheetMouse(GanttChart.SheetDoubleClick, e); }
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Chart.RaiseSheetMouse(GanttChart.SheetMouseMove, e);
			HitTestInfo hit = HitTest(e.Location);
			string text = hit.Reservation != null && Chart.ActivityToolTip != null ? Chart.ActivityToolTip(hit.Reservation.Activity) : null;
			if (text == toolTipText) return;
			toolTipText = text;
			if (text == null) ToolTip.Hide(this); else ToolTip.Show(text, this, e.X, e.Y + 20, ToolTip.AutoPopDelay);
		}

		protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); toolTipText = null; ToolTip.Hide(this); }

		protected override void OnDragEnter(DragEventArgs e) { Chart.RaiseDrag(0, e); }
		protected override void OnDragOver(DragEventArgs e) { Chart.RaiseDrag(1, e); }
		protected override void OnDragDrop(DragEventArgs e) { Chart.RaiseDrag(2, e); }
		protected override void OnDragLeave(EventArgs e) { Chart.RaiseDrag(3, e); }
	}

	public class ScheduleSheet : GanttSheet { }

	/// <summary>The resource table on the left: one row per resource, showing its name.</summary>
	public class GanttTable : Control
	{
		internal GanttChart Chart;
		public GanttTable() { DoubleBuffered = true; BackColor = Color.WhiteSmoke; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Chart.GanttModel == null) return;
			int rh = Chart.RowHeight, first = Chart.GanttSheet.FirstVisibleRow;
			for (int row = first; row < Chart.GanttModel.Resources.Count && (row - first) * rh < Height; row++)
			{
				SimpleResource resource = (SimpleResource)Chart.GanttModel.Resources[row];
				int y = (row - first) * rh;
				TextRenderer.DrawText(e.Graphics, resource.Name ?? resource.ID, Font, new Rectangle(3, y, Width - 3, rh), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				e.Graphics.DrawLine(Pens.Gainsboro, 0, y + rh - 1, Width, y + rh - 1);
			}
			e.Graphics.DrawLine(Pens.Gray, Width - 1, 0, Width - 1, Height);
		}

		protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); Chart.RaiseSheetMouse(GanttChart.TableClick, e); }
		protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); Chart.RaiseSheetMouse(GanttChart.TableDoubleClick, e); }
	}

	/// <summary>The chart: time scale, resource table and sheet. A wheel notch over the table or sheet reaches the chart's
	/// MouseWheel once, as the window system passes the wheel on to the parent.</summary>
	public class GanttChart : Control
	{
		const int TableWidth = 180, ScaleRowHeight = 20;
		static readonly string[] Units = { "Hour", "Day", "Week", "Month", "Year" };
		readonly VScrollBar scrollBar = new VScrollBar();
		SimpleGanttModel model;
		string minorUnit, minorUnitFormat, majorUnitFormat;
		int minorUnitFactor = 1;
		DateTime firstVisibleTime = DateTime.Today;
		TimeSpan visibleDuration = TimeSpan.FromDays(7);
		int sheetWidth = -1;

		public GanttChart()
		{
			DoubleBuffered = true;
			AllowDrop = true;
			GanttSheet = new ScheduleSheet { Chart = this };
			GanttTable = new GanttTable { Chart = this };
			Controls.AddRange(new Control[] { GanttSheet, GanttTable, scrollBar });
			scrollBar.ValueChanged += (s, e) => GanttSheet.FirstVisibleRow = scrollBar.Value;
		}

		public GanttSheet GanttSheet { get; }
		public GanttTable GanttTable { get; }
		public IList TimeGrids { get; } = new ArrayList();
		public List<ActivityBarStyle> ActivityBarStyles { get; } = new List<ActivityBarStyle>();
		public int RowHeight { get; set; } = 20;
		/// <summary>Formats of the lower and upper time-scale rows; null takes the unit's default.</summary>
		public string MinorUnitFormat { get { return minorUnitFormat; } set { minorUnitFormat = value; Invalidate(true); } }
		public string MajorUnitFormat { get { return majorUnitFormat; } set { majorUnitFormat = value; Invalidate(true); } }
		public bool ShowProgress { get; set; }
		public Func<BaseActivity, string> ActivityToolTip { get; set; }

		public SimpleGanttModel GanttModel
		{
			get { return model; }
			set
			{
				if (model != null) model.Changed -= ModelChanged;
				model = value;
				if (model != null) model.Changed += ModelChanged;
				ModelChanged(this, EventArgs.Empty);
			}
		}

		public DateTime FirstVisibleTime
		{
			get { return firstVisibleTime; }
			set
			{
				if (value == firstVisibleTime) return;
				TimeLineChangeEventArgs args = new TimeLineChangeEventArgs { FirstVisibleTime = value };
				TimeLineChanging?.Invoke(this, args);
				firstVisibleTime = value;
				Invalidate(true);
				TimeLineChanged?.Invoke(this, args);
			}
		}

		public TimeSpan VisibleDuration
		{
			get { return visibleDuration; }
			set
			{
				if (value <= TimeSpan.Zero || value == visibleDuration) return;
				visibleDuration = value;
				Invalidate(true);
				TimeLineChanged?.Invoke(this, new TimeLineChangeEventArgs { FirstVisibleTime = firstVisibleTime });
			}
		}

		/// <summary>Unit of the lower time-scale row and the grid lines (Minute, Hour, Day, Week, Month, Quarter or Year);
		/// while none is set, the smallest unit of Units whose width on screen is at least 45 pixels.</summary>
		public string MinorUnit
		{
			get { return minorUnit ?? Units.FirstOrDefault(u => GetX(firstVisibleTime + UnitLength(u)) >= 45) ?? "Year"; }
			set { minorUnit = value; Invalidate(true); }
		}

		/// <summary>Number of minor units from one tick of the lower row to the next.</summary>
		public int MinorUnitFactor
		{
			get { return minorUnitFactor; }
			set { minorUnitFactor = Math.Max(1, value); Invalidate(true); }
		}

		public int GetX(DateTime time)
		{
			return (int)Math.Round((time - firstVisibleTime).Ticks * (double)Math.Max(1, GanttSheet.Width) / visibleDuration.Ticks);
		}

		public DateTime GetTime(int x)
		{
			return firstVisibleTime + TimeSpan.FromTicks((long)(x * (double)visibleDuration.Ticks / Math.Max(1, GanttSheet.Width)));
		}

		static TimeSpan UnitLength(string unit)
		{
			switch (unit) { case "Minute": return TimeSpan.FromMinutes(1); case "Hour": return TimeSpan.FromHours(1); case "Day": return TimeSpan.FromDays(1); case "Week": return TimeSpan.FromDays(7); case "Month": return TimeSpan.FromDays(30); }
			return TimeSpan.FromDays(365);
		}

		internal IEnumerable<DateTime> GetTicks(string unit, int factor = 1)
		{
			DateTime t = firstVisibleTime, last = firstVisibleTime + visibleDuration;
			switch (unit)
			{
				case "Minute": t = new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, 0); break;
				case "Hour": t = new DateTime(t.Year, t.Month, t.Day, t.Hour, 0, 0); break;
				case "Day": t = t.Date; break;
				case "Week": t = t.Date.AddDays(-(((int)t.DayOfWeek + 6) % 7)); break;
				case "Month": t = new DateTime(t.Year, t.Month, 1); break;
				case "Quarter": t = new DateTime(t.Year, (t.Month - 1) / 3 * 3 + 1, 1); break;
				default: t = new DateTime(t.Year, 1, 1); break;
			}
			for (; t < last; t = unit == "Month" ? t.AddMonths(factor) : unit == "Quarter" ? t.AddMonths(3 * factor) : unit == "Year" ? t.AddYears(factor) : t + TimeSpan.FromTicks(UnitLength(unit).Ticks * factor))
				yield return t;
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int top = 2 * ScaleRowHeight, sb = scrollBar.Width;
			GanttTable.SetBounds(0, top, TableWidth, Math.Max(0, Height - top));
			GanttSheet.SetBounds(TableWidth, top, Math.Max(0, Width - TableWidth - sb), Math.Max(0, Height - top));
			scrollBar.SetBounds(Width - sb, top, sb, Math.Max(0, Height - top));
			UpdateScrollBar();
			if (GanttSheet.Width != sheetWidth) { sheetWidth = GanttSheet.Width; VisibleWidthChanged?.Invoke(this, EventArgs.Empty); }
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			string minor = MinorUnit, major = minor == "Minute" ? "Hour" : minor == "Hour" ? "Day" : minor == "Day" || minor == "Week" ? "Month" : "Year";
			g.FillRectangle(Brushes.Gainsboro, 0, 0, Width, 2 * ScaleRowHeight);
			g.SetClip(new Rectangle(TableWidth, 0, GanttSheet.Width, 2 * ScaleRowHeight));
			DrawScaleRow(g, GetTicks(major), MajorUnitFormat ?? DefaultFormat(major, true), 0);
			DrawScaleRow(g, GetTicks(minor, MinorUnitFactor), MinorUnitFormat ?? DefaultFormat(minor, false), ScaleRowHeight);
			g.ResetClip();
			g.DrawLine(Pens.Gray, 0, 2 * ScaleRowHeight - 1, Width, 2 * ScaleRowHeight - 1);
		}

		static string DefaultFormat(string unit, bool major)
		{
			switch (unit) { case "Minute": return "mm"; case "Hour": return major ? "dd MMM HH:00" : "HH"; case "Day": return major ? "ddd dd MMM yyyy" : "ddd dd"; case "Week": return "dd"; case "Month": case "Quarter": return major ? "MMMM yyyy" : "MMM"; }
			return "yyyy";
		}

		/// <summary>A line at each tick; a label where it does not run into the one before.</summary>
		void DrawScaleRow(Graphics g, IEnumerable<DateTime> ticks, string format, int y)
		{
			int free = 0;
			foreach (DateTime tick in ticks)
			{
				int x = TableWidth + GetX(tick), left = Math.Max(x, TableWidth) + 2;
				g.DrawLine(Pens.Gray, x, y, x, y + ScaleRowHeight);
				if (left < free) continue;
				string text = tick.ToString(format);
				TextRenderer.DrawText(g, text, Font, new Point(left, y + 3), ForeColor);
				free = left + TextRenderer.MeasureText(g, text, Font).Width;
			}
		}

		void ModelChanged(object sender, EventArgs e) { UpdateScrollBar(); Invalidate(true); }

		internal void OnRowsScrolled()
		{
			if (scrollBar.Value != GanttSheet.FirstVisibleRow && GanttSheet.FirstVisibleRow <= scrollBar.Maximum) scrollBar.Value = GanttSheet.FirstVisibleRow;
			GanttSheet.Invalidate();
			GanttTable.Invalidate();
		}

		void UpdateScrollBar()
		{
			scrollBar.Maximum = Math.Max(0, (model?.Resources.Count ?? 0) - 1);
			scrollBar.LargeChange = Math.Max(1, GanttSheet.Height / RowHeight);
		}

		public event EventHandler<TimeLineChangeEventArgs> TimeLineChanged, TimeLineChanging;
		public event EventHandler<BeforeEditActivityEventArgs> BeforeEditActivity;
		public event EventHandler<BeforeMoveReservationEventArgs> BeforeMoveReservation;
		public event MouseEventHandler GanttSheetMouseDown, GanttSheetMouseMove, GanttSheetMouseUp;
		public event EventHandler GanttSheetClick, GanttTableClick, GanttSheetDoubleClick, GanttTableDoubleClick, VisibleWidthChanged;

		internal const int SheetMouseDown = 0, SheetMouseMove = 1, SheetMouseUp = 2, SheetClick = 3, SheetDoubleClick = 4, TableClick = 5, TableDoubleClick = 6;

		/// <summary>Raises a sheet or table mouse event with the point in that area's coordinates and the chart as sender.</summary>
		internal void RaiseSheetMouse(int which, MouseEventArgs e)
		{
			MouseEventHandler[] mouse = { GanttSheetMouseDown, GanttSheetMouseMove, GanttSheetMouseUp };
			EventHandler[] click = { GanttSheetClick, GanttSheetDoubleClick, GanttTableClick, GanttTableDoubleClick };
			if (which < 3) mouse[which]?.Invoke(this, e);
			else click[which - 3]?.Invoke(this, e);
		}

		internal void RaiseDrag(int which, EventArgs e)
		{
			switch (which)
			{
				case 0: OnDragEnter((DragEventArgs)e); break;
				case 1: OnDragOver((DragEventArgs)e); break;
				case 2: OnDragDrop((DragEventArgs)e); break;
				default: OnDragLeave(e); break;
			}
		}
	}

	public class ScheduleChart : GanttChart { }

	/// <summary>Lists the chart's bar styles with their filters; the selected one shows in a property grid.</summary>
	public class ActivityBarStylesDialog : Form
	{
		readonly ListBox list = new ListBox { Dock = DockStyle.Left, Width = 420 };
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public ActivityBarStylesDialog()
		{
			Text = "Activity bar styles";
			Size = new Size(800, 500);
			Controls.Add(grid);
			Controls.Add(list);
			list.SelectedIndexChanged += (s, e) => grid.SelectedObject = list.SelectedItem;
		}

		public object Styles
		{
			get { return list.Items.Cast<object>().ToList(); }
			set { list.Items.Clear(); if (value is IEnumerable styles) foreach (object style in styles) list.Items.Add(style); }
		}
	}

	public class BeforeEditActivityEventArgs : EventArgs { public bool Cancel { get; set; } }
	public class BeforeMoveReservationEventArgs : EventArgs { public bool Cancel { get; set; } }
}

namespace ILOG.Windows.Gantt
{
	public class GanttForm : Form { }
}
