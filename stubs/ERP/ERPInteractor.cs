// Stand-in for the ERP interactor library (the object behind General.ERPInteractor), which can't be had.
// Only the members the program calls, written from the program's callers. The ERP's records are the planning
// tables (tssoc200/210/206, tsspc200, tsmdm140, tcccp030) plus erp_texts for its texts; screens are only recorded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;

namespace ERPSchedulerInteractor
{
	public class ERPInteractor
	{
		readonly StandInDb oDb;
		readonly Planner oPlanner;
		/// <summary>ERP parameters (planning method, units, maximum interruption, service centre), loadable from a .bwc file.</summary>
		readonly Dictionary<string, string> dicParameters = new Dictionary<string, string>
		{
			{ "PlanningMethod", "10" }, { "PlanningEffort", "1" }, { "UoM", "h" }, { "LaborRateUoM", "h" }, { "TimeUoM", "min" },
			{ "MaximumInterruption", "2" }, { "WorkCenter", "" }
		};
		/// <summary>ERP screens the program asked to open, in order.</summary>
		public readonly List<string> Requests = new List<string>();

		public ERPInteractor(string sConnectionString)
		{
			oDb = new StandInDb(sConnectionString);
			oPlanner = new Planner(oDb);
		}

		string Open(string sScreen, params string[] aKeys)
		{
			Requests.Add(sScreen + "(" + string.Join(",", aKeys) + ")");
			return "";
		}

		string Fail(string sMessage, out string sCode)
		{
			sCode = sMessage;
			return "-1";
		}

		DataRow Order(string sORNO)
		{
			return oDb.Row("SELECT * FROM tssoc200 WHERE orno = ?", sORNO);
		}

		DataRow Activity(string sORNO, int iACLN)
		{
			return oDb.Row("SELECT * FROM tssoc210 WHERE orno = ? AND acln = ?", sORNO, iACLN);
		}

		static int Line(string sLine)
		{
			int iLine;
			int.TryParse(sLine, out iLine);
			return iLine;
		}

		Hashtable OrderData(string sORNO)
		{
			DataRow oRow = Order(sORNO);
			return oRow == null ? new Hashtable() : StandInDb.ToHashtable(oRow, "upd_flag");
		}

		static Hashtable ActivityData(DataRow oRow)
		{
			Hashtable htActivity = StandInDb.ToHashtable(oRow, "upd_flag");
			foreach (string sTime in new string[] { "pstm", "pftm", "astm", "aftm" })
				htActivity["Act" + sTime] = htActivity[sTime];
			return htActivity;
		}

		Hashtable ActivityData(string sORNO, int iACLN, string sASLN)
		{
			DataRow oRow = Activity(sORNO, iACLN);
			if (oRow == null)
				return new Hashtable();
			Hashtable htActivity = ActivityData(oRow);
			DataRow oAssignment = oDb.Row("SELECT asln, emno FROM tssoc206 WHERE orno = ? AND acln = ? AND (? = 0 OR asln = ?) ORDER BY asln", sORNO, iACLN, Line(sASLN), Line(sASLN));
			htActivity["asln"] = oAssignment == null ? sASLN : oAssignment["asln"].ToString();
			htActivity["emno"] = oAssignment == null ? "" : oAssignment["emno"].ToString();
			return htActivity;
		}

		/// <summary>Activities reached by the planned activity (tsspc200) follow it: its status goes along; true if there is one.</summary>
		bool UpdatePlannedActivity(string sORNO, int iACLN, int iStatus)
		{
			return oDb.Execute("UPDATE tsspc200 SET stat = ? WHERE orno = ? AND acln = ?", iStatus, sORNO, iACLN) > 0;
		}

		#region Order and activity data

		public object GetFullOrderDetails(string sORNO, ref Hashtable htOrder, ref string sCode)
		{
			htOrder = OrderData(sORNO);
			sCode = "";
			return htOrder.Count > 0 ? "0" : Fail("Service order " + sORNO + " does not exist.", out sCode);
		}

		public void GetFullActivityData(string sORNO, string sACLN, string sASLN, out Hashtable htActivity, out string sCode)
		{
			htActivity = ActivityData(sORNO, Line(sACLN), sASLN);
			sCode = htActivity.Count > 0 ? "0" : "-1";
		}

		public void GetAllActivitiesDetails(string sORNO, ref Hashtable htActivities, ref string sErrorMessage)
		{
			htActivities = new Hashtable();
			foreach (DataRow oRow in oDb.Query("SELECT * FROM tssoc210 WHERE orno = ?", sORNO).Rows)
				htActivities[oRow["acln"].ToString()] = ActivityData(oRow);
			sErrorMessage = "";
		}

		public void GetAllAssignmentsDetails(string sORNO, ref Hashtable htAssignments, ref string sErrorMessage)
		{
			htAssignments = new Hashtable();
			foreach (DataRow oRow in oDb.Query("SELECT * FROM tssoc206 WHERE orno = ?", sORNO).Rows)
				htAssignments[oRow["acln"] + "-" + oRow["asln"]] = StandInDb.ToHashtable(oRow, "orno", "upd_flag");
			sErrorMessage = "";
		}

		public void GetAllEngineers(string sORNO, ref Hashtable htEngineers, ref string sErrorMessage)
		{
			htEngineers = new Hashtable();
			foreach (DataRow oRow in oDb.Query("SELECT asln, acln, emno FROM tssoc206 WHERE orno = ?", sORNO).Rows)
				htEngineers[oRow["asln"].ToString()] = StandInDb.ToHashtable(oRow);
			sErrorMessage = "";
		}

		public void GetActivityProgress(string sORNO, string sACLN, ref string sPlanned, ref string sActual, ref string sMessage)
		{
			DataRow oRow = oDb.Row("SELECT sum(acdu) AS planned, sum(extract(epoch FROM (aftm - astm))) / 3600 AS actual, count(*) AS lines FROM tssoc210 WHERE orno = ? AND (? = 0 OR acln = ?)", sORNO, Line(sACLN), Line(sACLN));
			sPlanned = StandInDb.Double(oRow["planned"]).ToString(CultureInfo.InvariantCulture);
			sActual = StandInDb.Double(oRow["actual"]).ToString(CultureInfo.InvariantCulture);
			sMessage = StandInDb.Int(oRow["lines"]) > 0 ? "" : "Service order " + sORNO + " has no activity " + sACLN + ".";
		}

		/// <summary>Hours worked in the ISO week: inside the engineer's available calendar lines (normal) and outside (overtime); available minutes per working day.</summary>
		public void GetOvertimeActualTime(string sEMNO, string sYear, string sWeek, ref string sNormal, ref string sOvertime, ref string sDayMinutes, ref string sFrom)
		{
			DateTime dtJan4 = new DateTime(Line(sYear), 1, 4);
			DateTime dtFrom = dtJan4.AddDays(-(((int)dtJan4.DayOfWeek + 6) % 7) + 7 * (Line(sWeek) - 1)), dtTo = dtFrom.AddDays(7);
			DataTable tblLines = oDb.Query("SELECT c.ustm, c.uftm FROM tcccp030 c, tsmdm140 e LEFT OUTER JOIN tsmdm100 s ON s.cwoc = e.cwoc WHERE e.emno = ? AND c.avlb = 1 AND c.ccal = CASE WHEN coalesce(trim(e.ccal), '') = '' THEN s.ccal ELSE e.ccal END AND c.uftm > ? AND c.ustm < ?", sEMNO, dtFrom, dtTo);
			double dblWorked = 0, dblNormal = 0, dblAvailable = 0;
			HashSet<DateTime> oDays = new HashSet<DateTime>();
			foreach (DataRow oLine in tblLines.Rows)
			{
				DateTime dtStart = Max((DateTime)oLine["ustm"], dtFrom), dtEnd = Min((DateTime)oLine["uftm"], dtTo);
				dblAvailable += (dtEnd - dtStart).TotalMinutes;
				oDays.Add(dtStart.Date);
			}
			foreach (DataRow oWork in oDb.Query("SELECT coalesce(astm, pstm) AS ws, coalesce(aftm, pftm) AS wf FROM tssoc206 WHERE emno = ? AND coalesce(aftm, pftm) > ? AND coalesce(astm, pstm) < ?", sEMNO, dtFrom, dtTo).Rows)
			{
				DateTime dtStart = Max((DateTime)oWork["ws"], dtFrom), dtEnd = Min((DateTime)oWork["wf"], dtTo);
				dblWorked += Math.Max(0, (dtEnd - dtStart).TotalHours);
				foreach (DataRow oLine in tblLines.Rows)
					dblNormal += Math.Max(0, (Min(dtEnd, (DateTime)oLine["uftm"]) - Max(dtStart, (DateTime)oLine["ustm"])).TotalHours);
			}
			sNormal = dblNormal.ToString(CultureInfo.InvariantCulture);
			sOvertime = (dblWorked - dblNormal).ToString(CultureInfo.InvariantCulture);
			sDayMinutes = (oDays.Count > 0 ? dblAvailable / oDays.Count : 0).ToString(CultureInfo.InvariantCulture);
			sFrom = dtFrom.ToString("yyyy-MM-dd");
		}

		static DateTime Max(DateTime a, DateTime b) { return a > b ? a : b; }
		static DateTime Min(DateTime a, DateTime b) { return a < b ? a : b; }

		#endregion

		#region Parameters

		public string GetHostname()
		{
			return Dns.GetHostName();
		}

		public void GetPlanningMethod(ref string sPlanningMethod, ref string sPlanningEffort)
		{
			sPlanningMethod = dicParameters["PlanningMethod"];
			sPlanningEffort = dicParameters["PlanningEffort"];
		}

		public void GetParameterData(ref string sUoM, ref string sError)
		{
			sUoM = dicParameters["UoM"];
			sError = "";
		}

		public void GetLaborRateTimeUnit(ref string sLaborRateUoM, ref string sTimeUoM)
		{
			sLaborRateUoM = dicParameters["LaborRateUoM"];
			sTimeUoM = dicParameters["TimeUoM"];
		}

		public void GetMaximumInterruption(ref double dblMaximumInterruption, out string sWorkCenter)
		{
			dblMaximumInterruption = double.Parse(dicParameters["MaximumInterruption"], CultureInfo.InvariantCulture);
			sWorkCenter = dicParameters["WorkCenter"];
		}

		/// <summary>Reads "name=value" lines of a .bwc file into the parameters.</summary>
		public bool Load(string sFilePath)
		{
			if (!File.Exists(sFilePath))
				return false;
			foreach (string sLine in File.ReadAllLines(sFilePath))
				if (sLine.IndexOf('=') > 0)
					dicParameters[sLine.Substring(0, sLine.IndexOf('=')).Trim()] = sLine.Substring(sLine.IndexOf('=') + 1).Trim();
			return true;
		}

		public bool ShowProperties()
		{
			Open("Properties");
			return true;
		}

		public void Save(string sFilePath)
		{
			List<string> lstLines = new List<string>();
			foreach (KeyValuePair<string, string> oPair in dicParameters)
				lstLines.Add(oPair.Key + "=" + oPair.Value);
			File.WriteAllLines(sFilePath, lstLines);
		}

		#endregion

		#region Plan changes

		public object ReleaseOrder(string sORNO, string sStatus, string sEMNO, long lStart, long lFinish, out Hashtable htOrder, out string sCode)
		{
			htOrder = null;
			DataRow oOrder = Order(sORNO);
			if (oOrder == null || StandInDb.Int(oOrder["osta"]) >= 15)
				return Fail("Service order " + sORNO + " cannot be released.", out sCode);
			oDb.Execute("UPDATE tssoc200 SET osta = 15, emno = coalesce(nullif(?, ''), emno), pstm = coalesce(?, pstm), pftm = coalesce(?, pftm) WHERE orno = ?",
				sEMNO.Trim(), StandInDb.FromVCppLong(lStart), StandInDb.FromVCppLong(lFinish), sORNO);
			oDb.Execute("UPDATE tssoc210 SET asta = 15 WHERE orno = ? AND asta < 15", sORNO);
			oDb.Audit("tssoc200", "U", "orno = ?", sORNO);
			oDb.Audit("tssoc210", "U", "orno = ?", sORNO);
			htOrder = OrderData(sORNO);
			sCode = "";
			return "0";
		}

		/// <summary>"0" released; "10" released and its planned activity with it.</summary>
		public object ReleaseActivity(string sORNO, string sACLN, string sASLN, string sStatus, string sEMNO, long lStart, long lFinish, out Hashtable htActivity, out string sCode)
		{
			htActivity = null;
			DataRow oActivity = Activity(sORNO, Line(sACLN));
			if (oActivity == null || StandInDb.Int(oActivity["asta"]) >= 15)
				return Fail("Activity " + sORNO + "-" + sACLN + " cannot be released.", out sCode);
			oDb.Execute("UPDATE tssoc210 SET asta = 15, pstm = coalesce(?, pstm), pftm = coalesce(?, pftm) WHERE orno = ? AND acln = ?",
				StandInDb.FromVCppLong(lStart), StandInDb.FromVCppLong(lFinish), sORNO, Line(sACLN));
			oDb.Audit("tssoc210", "U", "orno = ? AND acln = ?", sORNO, Line(sACLN));
			oPlanner.UpdateOrderFromActivities(sORNO);
			htActivity = ActivityData(sORNO, Line(sACLN), sASLN);
			sCode = "";
			return UpdatePlannedActivity(sORNO, Line(sACLN), 15) ? "10" : "0";
		}

		/// <summary>"0" rescheduled; "10" rescheduled and its planned activity with it.</summary>
		public object RescheduleActivity(string sORNO, string sACLN, string sASLN, string sStatus, string sReason, string sEMNO, long lStart, long lFinish, out Hashtable htActivity, out string sCode)
		{
			htActivity = null;
			// No assignment line: a new assignment of the activity (line 0: the whole order) to the engineer; an activity keeps its others (a copy).
			if (sASLN.Trim().Length == 0 && lStart > 0)
			{
				if (Order(sORNO) == null)
					return Fail("Service order " + sORNO + " does not exist.", out sCode);
				oPlanner.Assign(sORNO, Line(sACLN), sEMNO.Trim(), (DateTime)StandInDb.FromVCppLong(lStart), Line(sACLN) > 0);
				htActivity = ActivityData(sORNO, Line(sACLN), "");
				sCode = "";
				return "0";
			}
			if (oDb.Row("SELECT asln FROM tssoc206 WHERE orno = ? AND acln = ? AND asln = ?", sORNO, Line(sACLN), Line(sASLN)) == null)
				return Fail("Assignment " + sORNO + "-" + sACLN + "-" + sASLN + " does not exist.", out sCode);
			object oStart = StandInDb.FromVCppLong(lStart), oFinish = StandInDb.FromVCppLong(lFinish);
			// A rejected assignment is handed out anew: the rejection and the delivery before it go.
			oDb.Execute("UPDATE tssoc206 SET emno = ?, pstm = coalesce(?, pstm), pftm = coalesce(?, pftm), dltm = CASE WHEN rjtm IS NULL THEN dltm END, rjtm = NULL WHERE orno = ? AND acln = ? AND asln = ?", sEMNO, oStart, oFinish, sORNO, Line(sACLN), Line(sASLN));
			oDb.Audit("tssoc206", "U", "orno = ? AND acln = ? AND asln = ?", sORNO, Line(sACLN), Line(sASLN));
			oDb.Execute("UPDATE tssoc210 SET pstm = coalesce(?, pstm), pftm = coalesce(?, pftm) WHERE orno = ? AND acln = ?", oStart, oFinish, sORNO, Line(sACLN));
			oDb.Audit("tssoc210", "U", "orno = ? AND acln = ?", sORNO, Line(sACLN));
			oPlanner.UpdateOrderFromActivities(sORNO);
			htActivity = ActivityData(sORNO, Line(sACLN), sASLN);
			sCode = "";
			return oDb.Row("SELECT acln FROM tsspc200 WHERE orno = ? AND acln = ?", sORNO, Line(sACLN)) != null ? "10" : "0";
		}

		/// <summary>Order status 5/10: every assignment goes and the order is free again.</summary>
		public object RemoveAllEngineers(string sORNO, out string sCode)
		{
			if (Order(sORNO) == null)
				return Fail("Service order " + sORNO + " does not exist.", out sCode);
			oDb.Audit("tssoc206", "D", "orno = ?", sORNO);
			oDb.Execute("DELETE FROM tssoc206 WHERE orno = ?", sORNO);
			oDb.Execute("UPDATE tssoc210 SET asta = 5 WHERE orno = ? AND asta = 10", sORNO);
			oDb.Audit("tssoc210", "U", "orno = ?", sORNO);
			oDb.Execute("UPDATE tssoc200 SET emno = '', osta = CASE WHEN osta = 10 THEN 5 ELSE osta END WHERE orno = ?", sORNO);
			oDb.Audit("tssoc200", "U", "orno = ?", sORNO);
			sCode = "";
			return "0";
		}

		/// <summary>Released order: only the header engineer (and his header assignments) goes.</summary>
		public object RemoveOnlyHeaderEngineer(string sORNO, out string sCode)
		{
			DataRow oOrder = Order(sORNO);
			if (oOrder == null || oOrder["emno"].ToString().Trim().Length == 0)
				return Fail("Service order " + sORNO + " has no engineer.", out sCode);
			oDb.Audit("tssoc206", "D", "orno = ? AND acln = 0 AND emno = ?", sORNO, oOrder["emno"].ToString());
			oDb.Execute("DELETE FROM tssoc206 WHERE orno = ? AND acln = 0 AND emno = ?", sORNO, oOrder["emno"].ToString());
			oDb.Execute("UPDATE tssoc200 SET emno = '' WHERE orno = ?", sORNO);
			oDb.Audit("tssoc200", "U", "orno = ?", sORNO);
			sCode = "";
			return "0";
		}

		/// <summary>"0" the assignment went; "10" it was the activity's last, so the activity is free again; "-1" no such assignment.</summary>
		public object RemoveEngineerForActivity(string sORNO, string sACLN, string sASLN, string sEMNO, out string sReturnedORNO, out string sCode)
		{
			sReturnedORNO = sORNO;
			oDb.Audit("tssoc206", "D", "orno = ? AND acln = ? AND asln = ? AND emno = ?", sORNO, Line(sACLN), Line(sASLN), sEMNO);
			if (oDb.Execute("DELETE FROM tssoc206 WHERE orno = ? AND acln = ? AND asln = ? AND emno = ?", sORNO, Line(sACLN), Line(sASLN), sEMNO) == 0)
				return Fail("Engineer " + sEMNO + " is not assigned to " + sORNO + "-" + sACLN + "-" + sASLN + ".", out sCode);
			sCode = "";
			if (oDb.Row("SELECT asln FROM tssoc206 WHERE orno = ? AND acln = ?", sORNO, Line(sACLN)) != null)
				return "0";
			oDb.Execute("UPDATE tssoc210 SET asta = 5 WHERE orno = ? AND acln = ? AND asta = 10", sORNO, Line(sACLN));
			oDb.Audit("tssoc210", "U", "orno = ? AND acln = ?", sORNO, Line(sACLN));
			oDb.Execute("UPDATE tssoc200 SET emno = '' WHERE orno = ? AND emno = ? AND NOT EXISTS (SELECT 1 FROM tssoc206 WHERE orno = ? AND emno = ?)", sORNO, sEMNO, sORNO, sEMNO);
			oPlanner.UpdateOrderFromActivities(sORNO);
			return "10";
		}

		/// <summary>Sets (1) or removes (0) the appointment of the order (line 0) or activity; "0" done, "-1" not found.</summary>
		public object SetAppointment(string sORNO, int iACLN, int iStatus, int iSet, out string sReportFile)
		{
			sReportFile = "";
			int iRows = iACLN == 0
				? oDb.Execute("UPDATE tssoc200 SET appo = ? WHERE orno = ?", iSet == 1, sORNO)
				: oDb.Execute("UPDATE tssoc210 SET appo = ? WHERE orno = ? AND acln = ?", iSet == 1, sORNO, iACLN);
			oDb.Audit(iACLN == 0 ? "tssoc200" : "tssoc210", "U", iACLN == 0 ? "orno = ? AND ? = 0" : "orno = ? AND acln = ?", sORNO, iACLN);
			return iRows > 0 ? "0" : Fail("Service order " + sORNO + " line " + iACLN + " does not exist.", out sReportFile);
		}

		/// <summary>Interrupts (1) or resumes (0) a released order; returns the order's interruption flag afterwards (1/0).</summary>
		public object InterruptOrder(string sORNO, int iStatus, int iInterrupt, out string sReportFile)
		{
			sReportFile = "";
			oDb.Execute("UPDATE tssoc200 SET ityn = ? WHERE orno = ? AND osta = 15", iInterrupt == 1, sORNO);
			oDb.Audit("tssoc200", "U", "orno = ? AND osta = 15", sORNO);
			DataRow oOrder = Order(sORNO);
			return oOrder != null && (oOrder["ityn"].ToString() == "True" || oOrder["ityn"].ToString() == "1") ? "1" : "0";
		}

		/// <summary>Global SRP: plans the times of the free order (or of every free order for "") and of its activities from the next full hour;
		/// engineers are left to assignment. Code "0" planned, returning the order's data; "-1" nothing to plan, returning none.</summary>
		public void RunGSRP(string sORNO, out Hashtable htOrder, out string sCode)
		{
			sCode = "-1";
			foreach (DataRow oRow in oPlanner.FreeWork(false).Rows)
				if (sORNO.Length == 0 || sORNO == oRow["orno"].ToString())
				{
					oPlanner.Assign(oRow["orno"].ToString(), 0, null, oPlanner.FreeFrom("", DateTime.UtcNow));
					sCode = "0";
				}
			htOrder = sORNO.Length > 0 && sCode == "0" ? OrderData(sORNO) : null;
		}

		public void RunDSRP(ref string sLogId)
		{
			sLogId = Requests.Count.ToString();
			Open("DetailSRP");
		}

		/// <summary>Planned activities (tsspc200) without a service order become one: a free order with one activity.</summary>
		public void TransferPlansToServiceOrder()
		{
			foreach (DataRow oPlan in oDb.Query("SELECT * FROM tsspc200 WHERE coalesce(trim(orno), '') = '' ORDER BY ccfg, crac, aseq").Rows)
			{
				string sORNO = "P" + oPlan["ccfg"].ToString().Trim() + "-" + oPlan["crac"].ToString().Trim() + "-" + oPlan["aseq"];
				oDb.Execute("INSERT INTO tssoc200 (orno, ccfg, cwoc, osta, ordu, emno) VALUES (?, ?, ?, 5, ?, '')", sORNO, oPlan["ccfg"], oPlan["cwoc"], oPlan["adur"]);
				oDb.Execute("INSERT INTO tssoc210 (orno, acln, crac, dsca, ccfg, crob, oseq, skla, sklb, sklc, asta, acdu) VALUES (?, 1, ?, ?, ?, ?, ?, ?, ?, ?, 5, ?)",
					sORNO, oPlan["crac"], oPlan["dsca"], oPlan["ccfg"], oPlan["crob"], oPlan["oseq"], oPlan["skla"], oPlan["sklb"], oPlan["sklc"], oPlan["adur"]);
				oDb.Execute("UPDATE tsspc200 SET orno = ?, acln = 1 WHERE ccfg = ? AND crac = ? AND aseq = ?", sORNO, oPlan["ccfg"], oPlan["crac"], oPlan["aseq"]);
				oDb.Audit("tssoc200", "I", "orno = ?", sORNO);
				oDb.Audit("tssoc210", "I", "orno = ?", sORNO);
			}
		}

		#endregion

		#region Texts

		void CreateTextStore()
		{
			oDb.Execute("CREATE TABLE IF NOT EXISTS erp_texts (prop text, id1 text, id2 text, id3 text, txt text, PRIMARY KEY (prop, id1, id2, id3))");
		}

		public string ReadTextFromERP(string sID1, string sID2, string sID3, string sProperty)
		{
			CreateTextStore();
			DataRow oRow = oDb.Row("SELECT txt FROM erp_texts WHERE prop = ? AND id1 = ? AND id2 = ? AND id3 = ?", sProperty, sID1, sID2, sID3);
			return oRow == null ? "" : oRow["txt"].ToString();
		}

		/// <summary>"0" stored; "-1" when the order/activity/assignment the text belongs to does not exist.</summary>
		public string WriteTextToERP(string sID1, string sID2, string sID3, string sProperty, string sText)
		{
			DataRow oOwner = sProperty.StartsWith("tssoc200") ? Order(sID1)
				: sProperty.StartsWith("tssoc210") ? Activity(sID1, Line(sID2))
				: oDb.Row("SELECT orno FROM tssoc206 WHERE orno = ? AND acln = ? AND asln = ?", sID1, Line(sID2), Line(sID3));
			if (oOwner == null)
				return "-1";
			CreateTextStore();
			oDb.Execute("DELETE FROM erp_texts WHERE prop = ? AND id1 = ? AND id2 = ? AND id3 = ?", sProperty, sID1, sID2, sID3);
			oDb.Execute("INSERT INTO erp_texts (prop, id1, id2, id3, txt) VALUES (?, ?, ?, ?, ?)", sProperty, sID1, sID2, sID3, sText.Replace("\"\"", "\"").Replace("\r\n", "\n"));
			return "0";
		}

		#endregion

		#region Screens

		public string ShowOrderDetails(string sORNO, out Hashtable htDetails, out string sReportFile)
		{
			sReportFile = Open("OrderDetails", sORNO);
			htDetails = OrderData(sORNO);
			return sORNO;
		}

		public void ShowActivityDetails(string sORNO, string sACLN, string sASLN, out Hashtable htDetails, out string sReportFile)
		{
			sReportFile = Open("ActivityDetails", sORNO, sACLN, sASLN);
			htDetails = ActivityData(sORNO, Line(sACLN), sASLN);
		}

		public void ShowPlannedActivityDetails(string sCCFG, string sCRAC, string sASEQ, string sParam4, string sParam5, out string sID, out Hashtable htDetails, out string sReportFile)
		{
			sReportFile = Open("PlannedActivityDetails", sCCFG, sCRAC, sASEQ);
			DataRow oRow = oDb.Row("SELECT * FROM tsspc200 WHERE ccfg = ? AND crac = ? AND aseq = ?", sCCFG, sCRAC, Line(sASEQ));
			htDetails = oRow == null ? new Hashtable() : StandInDb.ToHashtable(oRow);
			sID = sCCFG + "-" + sCRAC + "-" + sASEQ;
		}

		public void ShowEngineerDetails(string sEMNO, out string sReportFile) { sReportFile = Open("EngineerDetails", sEMNO); }
		public void ShowSkillsByEmno(string sEMNO, ref string sReportFile) { sReportFile = Open("SkillsByEngineer", sEMNO); }
		public void ShowHoursAccountingByEmno(string sEMNO, out string sReportFile) { sReportFile = Open("HoursAccountingByEngineer", sEMNO); }
		public void ShowGenHoursAccountingByEmno(string sEMNO, out string sReportFile) { sReportFile = Open("GeneralHoursAccountingByEngineer", sEMNO); }
		public void ShowHoursAccounting(string sORNO, out string sReportFile) { sReportFile = Open("HoursAccounting", sORNO); }
		public void ShowActivities(string sORNO, ref string sFilter) { sFilter = Open("Activities", sORNO); }
		public void ShowOrders(string sORNO, ref string sFilter) { sFilter = Open("Orders", sORNO); }
		public void ShowOrderEngineers(string sORNO, out string sReportFile) { sReportFile = Open("OrderEngineers", sORNO); }
		public void ShowOrderMMT(string sORNO, out string sReportFile) { sReportFile = Open("OrderMMT", sORNO); }
		public void ShowActivityMMT(string sORNO, string sACLN, out string sReportFile) { sReportFile = Open("ActivityMMT", sORNO, sACLN); }
		public void ShowEstimatedMaterialLines(string sORNO, string sACLN, ref string sStatus) { sStatus = Open("EstimatedMaterialLines", sORNO, sACLN); }
		public void ShowEstimatedLaborLines(string sORNO, string sACLN, ref string sStatus) { sStatus = Open("EstimatedLaborLines", sORNO, sACLN); }
		public void ShowEstimatedOtherLines(string sORNO, string sACLN, ref string sStatus) { sStatus = Open("EstimatedOtherLines", sORNO, sACLN); }
		public void ShowActualMaterialLines(string sORNO, string sACLN, ref string sStatus) { sStatus = Open("ActualMaterialLines", sORNO, sACLN); }
		public void ShowActualLaborLines(string sORNO, string sACLN, ref string sStatus) { sStatus = Open("ActualLaborLines", sORNO, sACLN); }
		public void ShowActualOtherLines(string sORNO, string sACLN, ref string sStatus) { sStatus = Open("ActualOtherLines", sORNO, sACLN); }
		public void ShowPlanMaterialLine(string sCCFG, string sCRAC, string sASEQ, out string sReportFile) { sReportFile = Open("PlanMaterialLine", sCCFG, sCRAC, sASEQ); }
		public void ShowPlanLaborLine(string sCCFG, string sCRAC, string sASEQ, out string sReportFile) { sReportFile = Open("PlanLaborLine", sCCFG, sCRAC, sASEQ); }
		public void ShowPlanOtherLine(string sCCFG, string sCRAC, string sASEQ, out string sReportFile) { sReportFile = Open("PlanOtherLine", sCCFG, sCRAC, sASEQ); }
		public void ShowConfigurationDetails(string sCCFG, out string sReportFile) { sReportFile = Open("ConfigurationDetails", sCCFG); }
		public void ShowObjects(string sCCFG, out string sReportFile) { sReportFile = Open("Objects", sCCFG); }
		public void ShowObjectDetails(string sCCFG, string sCROB, string sOSEQ, out string sReportFile) { sReportFile = Open("ObjectDetails", sCCFG, sCROB, sOSEQ); }
		public void ShowERPCalendar(string sCCAL, string sAvailabilityType, long lTime, out string sStatus) { sStatus = Open("Calendar", sCCAL, sAvailabilityType, lTime.ToString()); }
		public void ShowCalls() { Open("Calls"); }
		public void ShowPlans() { Open("Plans"); }
		public void StartCalenders() { Open("Calendars"); }
		public void StartDEMBrowser(out string sCode) { sCode = Open("DEMBrowser"); }

		#endregion
	}
}
