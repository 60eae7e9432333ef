using System;
using System.Data;

namespace SylaZo
{
	static partial class DBInteractions
	{
		/// <summary>
		/// Adds one calendar line (tcccp030) to the calendar sCCAL; avlb 1 = available, 0 = unavailable.
		/// </summary>
		public static bool InsertCalendarLine(string sCCAL, string sRACT, string sDSCA, DateTime dtStart, DateTime dtEnd, int iAvlb)
		{
			return ExecuteWithParameters("INSERT INTO tcccp030 (ccal, ract, dsca, ustm, uftm, stdt, endt, avlb) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
				sCCAL, sRACT, sDSCA.Length == 0 ? " " : sDSCA, dtStart, dtEnd, dtStart.Date, dtEnd.Date, iAvlb) > 0;
		}

		/// <summary>
		/// Deletes an unavailable calendar line (as read by GetUnavailableWorkingHours), which makes its
		/// working hours available again.
		/// </summary>
		public static bool DeleteUnavailableCalendarLine(string sCCAL, string sRACT, DateTime dtStart, DateTime dtEnd)
		{
			return ExecuteWithParameters("DELETE FROM tcccp030 WHERE ccal = ? AND ract = ? AND ustm = ? AND uftm = ? AND avlb = 0",
				sCCAL, sRACT, dtStart, dtEnd) > 0;
		}

		/// <summary>Sum of the durations (acdu) of the open activities (asta &lt;= 15) starting between STime and ETime.</summary>
		public static double GetCumulativeActivityDuration(DateTime STime, DateTime ETime)
		{
			return GetSumsBetween("SELECT acdu FROM tssoc210 WHERE asta <= 15 AND pstm >= ? AND pstm <= ?", STime, ETime)[0];
		}

		/// <summary>Sums of the durations (adur) and travel times (trtm) of the planned activities without an order starting between STime and ETime.</summary>
		public static double[] GetCumulativePlannedActivityDurations(DateTime STime, DateTime ETime)
		{
			return GetSumsBetween("SELECT adur, trtm FROM tsspc200 WHERE (orno = ' ' OR orno IS NULL) AND psct >= ? AND psct <= ?", STime, ETime);
		}

		/// <summary>Per selected column the sum of its values (numbers or numeric text); zeros if the query fails.</summary>
		private static double[] GetSumsBetween(string sSQL, DateTime STime, DateTime ETime)
		{
			double[] arrSums = new double[2];

			try
			{
				foreach (DataRow drRow in General.ExecuteQueryForDataTable(sSQL, STime, ETime).Rows)
					for (int i = 0; i < drRow.Table.Columns.Count; i++)
						arrSums[i] += General.TryParseDouble(Convert.ToString(drRow[i]));
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in GetSumsBetween, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
			}
			return arrSums;
		}

		private static int ExecuteWithParameters(string sSQL, params object[] arrValues)
		{
			try
			{
				return General.ExecuteNonQuery(sSQL, arrValues);
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in ExecuteWithParameters, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
				return -1;
			}
		}
	}
}
