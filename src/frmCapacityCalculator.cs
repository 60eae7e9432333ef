using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Capacity against planned work per week: the engineers' available hours from their calendar
	/// lines per availability type, against the durations and travel of the open service orders and
	/// the durations and travel of the planned activities not yet ordered; frmWeeklyAnalysis shows the result.
	/// </summary>
	public partial class frmCapacityCalculator : Form
	{
		public frmCapacityCalculator()
		{
			InitializeComponent();
			dtPickerFrom.Value = DateTime.Today;
		}

		private void btnCalculate_Click(object sender, EventArgs e)
		{
			DateTime dtFrom = dtPickerFrom.Value.Date.AddDays(-(((int)dtPickerFrom.Value.DayOfWeek + 6) % 7));
			int iWeeks = (int)numWeeks.Value;
			DateTime dtTo = dtFrom.AddDays(7 * iWeeks);
			List<Availability> lstAvailability = new List<Availability>();
			string[] arrWeeks = new string[iWeeks], arrOrder = new string[iWeeks], arrPlan = new string[iWeeks], arrOrderTravel = new string[iWeeks], arrPlanTravel = new string[iWeeks];
			double dTravel = 0;

			if (DBInteractions.tblEmployees == null)
				return;
			General.ShowStatusMessage("", true);
			for (int i = 0; i < iWeeks; i++)
			{
				DateTime dtWeek = dtFrom.AddDays(7 * i), dtWeekEnd = dtWeek.AddDays(7).AddSeconds(-1);
				arrWeeks[i] = General.GetI18NText("LBL00503") + CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(dtWeek, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString("00") + " " + dtWeek.ToShortDateString();
				arrOrder[i] = DBInteractions.GetCumulativeActivityDuration(dtWeek, dtWeekEnd).ToString();
				DBInteractions.GetCumulativeTravelDuration(dtWeek, dtWeekEnd, ref dTravel, "");
				arrOrderTravel[i] = dTravel.ToString();
				double[] arrPlanned = DBInteractions.GetCumulativePlannedActivityDurations(dtWeek, dtWeekEnd);
				arrPlan[i] = arrPlanned[0].ToString();
				arrPlanTravel[i] = arrPlanned[1].ToString();
			}

			foreach (DataRow oEmployee in DBInteractions.tblEmployees.Rows)
			{
				// The engineer's own calendar; the service centre's when he has none, as on his chart row.
				string sCCAL = oEmployee["ccal"].ToString().Trim();
				if (sCCAL.Length == 0)
					sCCAL = DBInteractions.GetServiceCenterCalendar(oEmployee["cwoc"].ToString()).Trim();
				DataTable tblLines = sCCAL.Length == 0 ? null : DBInteractions.LoadCalendarLines(sCCAL, dtFrom, dtTo);
				if (tblLines == null)
					continue;
				// Hours of each line within each week, per availability type.
				foreach (IGrouping<string, DataRow> oType in tblLines.Rows.Cast<DataRow>().GroupBy(r => r["ract"].ToString().Trim()))
				{
					Availability oAvailability = new Availability();
					oAvailability.sEMNO = oEmployee["emno"].ToString().Trim();
					oAvailability.sDSCA = oEmployee["dsca"].ToString().Trim();
					oAvailability.sAVLB = oType.Key;
					oAvailability.sWeekInfo = string.Join(General.SEPERATOR_Char2.ToString(), Enumerable.Range(0, iWeeks).Select(i => oType.Sum(r =>
						Math.Max(0, (Min((DateTime)r["uftm"], dtFrom.AddDays(7 * i + 7)) - Max((DateTime)r["ustm"], dtFrom.AddDays(7 * i))).TotalHours)).ToString()).ToArray());
					lstAvailability.Add(oAvailability);
				}
			}
			General.ShowStatusMessage("", false);

			new frmWeeklyAnalysis(string.Join(General.SEPERATOR_Char2.ToString(), arrWeeks), lstAvailability, string.Join(General.SEPERATOR_Char1.ToString(), arrOrder),
				string.Join(General.SEPERATOR_Char1.ToString(), arrPlan), string.Join(General.SEPERATOR_Char1.ToString(), arrOrderTravel), string.Join(General.SEPERATOR_Char1.ToString(), arrPlanTravel)).ShowDialog(this);
		}

		private static DateTime Min(DateTime dt1, DateTime dt2) { return dt1 < dt2 ? dt1 : dt2; }

		private static DateTime Max(DateTime dt1, DateTime dt2) { return dt1 > dt2 ? dt1 : dt2; }
	}
}
