/*
 * Builds a grid with one row per calendar of the resource's ccal and per day from pbst to pbet,
 * each showing its working times. Each row's Tag holds the calendar and the day. Editing the times
 * cell parses the text and sets that calendar's working times for that single day, then redraws
 * the schedule chart. Parse errors are shown in a message box. They are raised before
 * SetWorkingTimes runs, so the calendar is left unchanged.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;

namespace SylaZo
{
	/// <summary>
	/// Debug view of the loaded calendars (CalendarHelper) of a resource: one row per availability
	/// type and day of the planning horizon with its working times ("08:00-12:00; 13:00-17:00",
	/// empty = non-working). Edited rows are set on the calendars in memory.
	/// </summary>
	public partial class frmDEBUGCalendarEditor : Form
	{
		public SimpleResource Resource;

		public frmDEBUGCalendarEditor()
		{
			InitializeComponent();
		}

		private void frmDEBUGCalendarEditor_Load(object sender, EventArgs e)
		{
			// With no Resource, the empty code matches only calendars whose CCAL is blank.
			string sCCAL = Resource == null ? "" : Convert.ToString(Resource["ccal"]).Trim();
			// Taking .Date drops the time, so the loop walks whole days from start through end
			// inclusive.
			DateTime dtStart = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbst"].ToString()).Date;
			DateTime dtEnd = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbet"].ToString()).Date;

			Text = Text + " - " + sCCAL;
			if (CalendarHelper.htCalanderAvailabilities == null)
				return;
			foreach (DictionaryEntry oEntry in CalendarHelper.htCalanderAvailabilities)
			{
				CalendarHelper.SchedulerCalendar oCalendar = (CalendarHelper.SchedulerCalendar)oEntry.Value;
				if (oCalendar.CCAL.Trim() != sCCAL)
					continue;
				for (DateTime dtDay = dtStart; dtDay <= dtEnd; dtDay = dtDay.AddDays(1))
					dgvCalendar.Rows[dgvCalendar.Rows.Add(oCalendar.RACT, dtDay.ToShortDateString(), string.Join("; ", oCalendar.Calendar.GetWorkingTimes(dtDay).Select(t => t.StartTime.ToString(@"hh\:mm") + "-" + (t.EndTime.Days > 0 ? "24:00" : t.EndTime.ToString(@"hh\:mm"))).ToArray()))].Tag = new object[] { oCalendar.Calendar, dtDay };
			}
		}

		private void dgvCalendar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewRow oRow = dgvCalendar.Rows[e.RowIndex];
			WorkCalendar oCalendar = (WorkCalendar)((object[])oRow.Tag)[0];
			DateTime dtDay = (DateTime)((object[])oRow.Tag)[1];

			try
			{
				// The text is split on ';' with empty pieces dropped, then each piece on '-'. An
				// empty cell sets no working times. A piece without '-' throws, which the catch
				// below reports. ToArray parses everything before the calendar is touched.
				oCalendar.SetWorkingTimes(dtDay, dtDay, Convert.ToString(oRow.Cells[e.ColumnIndex].Value).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(s => s.Split('-')).Select(a => new WorkingTime(ParseTime(a[0]), ParseTime(a[1]))).ToArray());
				General.ofrmMainSS24.ScheduleChart.Invalidate(true);
			}
			catch (Exception ex)
			{
				General.ShowMessageBox(ex.Message, MessageBoxIcon.Exclamation);
			}
		}

		private static TimeSpan ParseTime(string sTime)
		{
			string[] arrParts = sTime.Trim().Split(':');
			// Minutes are optional: "8" gives 08:00, and "24:00" gives one day, matching how the
			// grid prints a midnight end.
			return new TimeSpan(int.Parse(arrParts[0]), arrParts.Length > 1 ? int.Parse(arrParts[1]) : 0, 0);
		}
	}
}
