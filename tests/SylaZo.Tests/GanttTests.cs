using System;
using System.Data;
using System.Drawing;
using System.Linq;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	public class GanttTests
	{
		/// <summary>The screen point in the middle of the bar's row, a little after its start.</summary>
		private static Point PointOnBar(frmMainSS24 oForm, SimpleActivity oActivity)
		{
			int iRow = oForm.SS24SimpleGanttModel.Resources.IndexOf(((SimpleReservation)oActivity.Reservations[0]).Resource);
			oForm.ScheduleChart.VisibleDuration = TimeSpan.FromDays(1);
			oForm.ScheduleChart.FirstVisibleTime = oActivity.StartTime.AddHours(-2);
			oForm.ScheduleChart.GanttSheet.FirstVisibleRow = iRow;
			return oForm.ScheduleChart.GanttSheet.PointToScreen(new Point(oForm.ScheduleChart.GetX(oActivity.StartTime) + 2, oForm.ScheduleChart.RowHeight / 2));
		}

		[Fact]
		public void ShowGanttForViewBuildsOneRowPerEngineerAndOneBarPerAssignment()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				DataRow drSetting = DBInteractions.tblUserSettings.Rows[0];
				SimpleResource[] arrRows = oForm.SS24SimpleGanttModel.Resources.Cast<SimpleResource>().ToArray();
				Assert.Equal(DBInteractions.tblEmployees.Rows.Cast<DataRow>().Select(r => r["emno"].ToString().Trim()), arrRows.Select(r => r.ID));
				int iAssignments = arrRows.Sum(r => DBInteractions.LoadAssignedServiceActivities(r.ID, General.TryParseDateTime(drSetting["pbst"].ToString()), General.TryParseDateTime(drSetting["pbet"].ToString())).Rows.Count);
				SimpleActivity[] arrBars = oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().ToArray();
				Assert.True(iAssignments > 0);
				Assert.Equal(iAssignments, arrBars.Length);
				Assert.All(arrBars, a => Assert.Equal(a["emno"].ToString().Trim(), ((SimpleResource)((SimpleReservation)a.Reservations[0]).Resource).ID));
				Assert.Equal(iAssignments, arrBars.Select(a => a.ID).Distinct().Count());
			}
		}

		[Fact]
		public void PointOfABarGivesBackItsEngineerAndStartTime()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				SimpleActivity oActivity = oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().Last();
				Point pBar = PointOnBar(oForm, oActivity);
				Assert.Same(((SimpleReservation)oActivity.Reservations[0]).Resource, GanttHepler.GetResourceFromPoint(pBar));
				Assert.InRange(GanttHepler.GetDateTimeFromPoint(pBar), oActivity.StartTime, oActivity.StartTime.AddMinutes(30));
			}
		}

		[Fact]
		public void RescheduleMovesTheAssignmentToTheOtherEngineerAndTimeInTheDatabase()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				SimpleActivity oActivity = oForm.SS24SimpleGanttModel.AllActivities.Cast<SimpleActivity>().First();
				string sORNO = oActivity["orno"].ToString().Trim(), sACLN = oActivity["acln"].ToString(), sASLN = oActivity["asln"].ToString();
				string sOther = oForm.SS24SimpleGanttModel.Resources.Cast<SimpleResource>().First(r => r.ID != oActivity["emno"].ToString().Trim()).ID;
				DateTime dtStart = DateTime.Today.AddDays(2).AddHours(9);

				string sEngineer = oActivity["emno"].ToString().Trim();
				DateTime dtOldStart = oActivity.StartTime, dtOldEnd = oActivity.EndTime;

				GanttHepler.RescheduleActivityEx("", sORNO, sACLN, sASLN, sOther, dtStart, dtStart.Add(oActivity.Duration));
				try
				{
					DataRow drAssignment = General.ExecuteQueryForDataTable("SELECT emno, pstm FROM tssoc206 WHERE orno = '" + sORNO + "' AND acln = " + sACLN + " AND asln = " + sASLN).Rows[0];
					Assert.Equal(sOther, drAssignment["emno"].ToString().Trim());
					Assert.Equal(dtStart, General.TryParseDateTime(General.ConvertUTCToLocalTime(drAssignment["pstm"].ToString()).ToString()));
					SimpleActivity oMoved = GanttHepler.GetActivityWithID(SS24_UserView.ACTIVITIESBYENGINEER, sORNO, sACLN, sASLN);
					Assert.Equal(sOther, ((SimpleResource)((SimpleReservation)oMoved.Reservations[0]).Resource).ID);
					Assert.Equal(dtStart, oMoved.StartTime);
				}
				finally
				{
					GanttHepler.RescheduleActivityEx("", sORNO, sACLN, sASLN, sEngineer, dtOldStart, dtOldEnd);
				}
			}
		}
	}
}
