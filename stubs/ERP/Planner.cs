// Planning rules of the ERP/assistant stand-ins (SRP run, assistant wizard): engineer by skills and free time, plan written to the ERP tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ERPSchedulerInteractor
{
	internal class Planner
	{
		readonly StandInDb oDb;

		internal Planner(StandInDb oDb)
		{
			this.oDb = oDb;
		}

		HashSet<string> Skills(DataTable oTable, params string[] aColumns)
		{
			HashSet<string> oSkills = new HashSet<string>();
			foreach (DataRow oRow in oTable.Rows)
				foreach (string sColumn in aColumns)
					if (oRow[sColumn].ToString().Trim().Length > 0)
						oSkills.Add(oRow[sColumn].ToString().Trim());
			return oSkills;
		}

		HashSet<string> NeededSkills(string sORNO, int iACLN)
		{
			return Skills(oDb.Query("SELECT skla, sklb, sklc FROM tssoc210 WHERE orno = ? AND (? = 0 OR acln = ?)", sORNO, iACLN, iACLN), "skla", "sklb", "sklc");
		}

		/// <summary>Earliest time from dtFrom (next full hour) at which the engineer has no later assignment.</summary>
		internal DateTime FreeFrom(string sEMNO, DateTime dtFrom)
		{
			DateTime dtStart = dtFrom.Date.AddHours(Math.Ceiling((dtFrom - dtFrom.Date).TotalHours));
			DataRow oRow = oDb.Row("SELECT max(pftm) AS last FROM tssoc206 WHERE emno = ?", sEMNO);
			if (oRow != null && oRow["last"] is DateTime && (DateTime)oRow["last"] > dtStart)
				dtStart = (DateTime)oRow["last"];
			return dtStart;
		}

		/// <summary>Engineer (of the given service centres, if any) holding every needed skill and free first; null if none.</summary>
		internal string BestEngineer(string sORNO, int iACLN, string sCentres, DateTime dtFrom)
		{
			HashSet<string> oNeeded = NeededSkills(sORNO, iACLN);
			string[] aCentres = (sCentres ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			return oDb.Query("SELECT emno, cwoc FROM tsmdm140 ORDER BY emno").Rows.Cast<DataRow>()
				.Where(r => aCentres.Length == 0 || aCentres.Contains(r["cwoc"].ToString().Trim()))
				.Select(r => r["emno"].ToString())
				.Where(e => oNeeded.IsSubsetOf(Skills(oDb.Query("SELECT skll FROM tsmdm135 WHERE emno = ?", e), "skll")))
				.OrderBy(e => FreeFrom(e, dtFrom)).FirstOrDefault();
		}

		/// <summary>Free orders (acln 0) without engineer, or free activities without assignment, most urgent first.</summary>
		internal DataTable FreeWork(bool bActivity)
		{
			return bActivity
				? oDb.Query("SELECT orno, acln FROM tssoc210 t WHERE asta = 5 AND NOT EXISTS (SELECT 1 FROM tssoc206 a WHERE a.orno = t.orno AND a.acln = t.acln) ORDER BY lftm, orno, acln")
				: oDb.Query("SELECT orno, 0 AS acln FROM tssoc200 WHERE osta = 5 AND coalesce(trim(emno), '') = '' ORDER BY lftm, orno");
		}

		/// <summary>First free work whose skills the engineer holds; null if none.</summary>
		internal DataRow BestWork(string sEMNO, bool bActivity)
		{
			HashSet<string> oSkills = Skills(oDb.Query("SELECT skll FROM tsmdm135 WHERE emno = ?", sEMNO), "skll");
			return FreeWork(bActivity).Rows.Cast<DataRow>().FirstOrDefault(r => NeededSkills(r["orno"].ToString(), StandInDb.Int(r["acln"])).IsSubsetOf(oSkills));
		}

		/// <summary>Plans the order's activities (or one) one after another from dtStart for the engineer, or only their times (sEMNO null: engineers are left to assignment);
		/// the engineer replaces the assignments, or is an additional one (bAdditional) beside them. Returns the finish.</summary>
		internal DateTime Assign(string sORNO, int iACLN, string sEMNO, DateTime dtStart, bool bAdditional = false)
		{
			DateTime dtTime = dtStart;
			int iStatus = sEMNO == null ? 0 : 10;
			foreach (DataRow oActivity in oDb.Query("SELECT acln, acdu FROM tssoc210 WHERE orno = ? AND (? = 0 OR acln = ?) ORDER BY acln", sORNO, iACLN, iACLN).Rows)
			{
				int iLine = StandInDb.Int(oActivity["acln"]);
				DateTime dtFinish = dtTime.AddHours(Math.Max(StandInDb.Double(oActivity["acdu"]), 0.25));
				oDb.Execute("UPDATE tssoc210 SET pstm = ?, pftm = ?, asta = CASE WHEN asta < ? THEN ? ELSE asta END WHERE orno = ? AND acln = ?", dtTime, dtFinish, iStatus, iStatus, sORNO, iLine);
				oDb.Audit("tssoc210", "U", "orno = ? AND acln = ?", sORNO, iLine);
				if (sEMNO != null)
				{
					if (!bAdditional)
					{
						oDb.Audit("tssoc206", "D", "orno = ? AND acln = ?", sORNO, iLine);
						oDb.Execute("DELETE FROM tssoc206 WHERE orno = ? AND acln = ?", sORNO, iLine);
					}
					int iASLN = StandInDb.Int(oDb.Row("SELECT coalesce(max(asln), 0) + 1 AS asln FROM tssoc206 WHERE orno = ?", sORNO)["asln"]);
					oDb.Execute("INSERT INTO tssoc206 (orno, acln, asln, emno, pstm, pftm, upd_flag) VALUES (?, ?, ?, ?, ?, ?, 0)", sORNO, iLine, iASLN, sEMNO, dtTime, dtFinish);
					oDb.Audit("tssoc206", "I", "orno = ? AND acln = ? AND asln = ?", sORNO, iLine, iASLN);
				}
				dtTime = dtFinish;
			}
			if (iACLN == 0)
			{
				oDb.Execute("UPDATE tssoc200 SET emno = coalesce(?, emno), pstm = ?, pftm = ?, osta = CASE WHEN osta < ? THEN ? ELSE osta END WHERE orno = ?", sEMNO, dtStart, dtTime, iStatus, iStatus, sORNO);
				oDb.Audit("tssoc200", "U", "orno = ?", sORNO);
			}
			else
				UpdateOrderFromActivities(sORNO);
			return dtTime;
		}

		/// <summary>The order header follows its activities: lowest status, first start, last finish.</summary>
		internal void UpdateOrderFromActivities(string sORNO)
		{
			oDb.Execute("UPDATE tssoc200 SET osta = (SELECT min(asta) FROM tssoc210 WHERE orno = ?), pstm = (SELECT min(pstm) FROM tssoc210 WHERE orno = ?), pftm = (SELECT max(pftm) FROM tssoc210 WHERE orno = ?) WHERE orno = ? AND EXISTS (SELECT 1 FROM tssoc210 WHERE orno = ?)", sORNO, sORNO, sORNO, sORNO, sORNO);
			oDb.Audit("tssoc200", "U", "orno = ?", sORNO);
		}
	}
}
