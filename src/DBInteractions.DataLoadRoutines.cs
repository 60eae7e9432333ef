/*
 * Loads calendar, planner and user-settings data by building SQL text from parameters and running
 * it through General helpers, and builds UPDATE/INSERT statement strings for later batch
 * execution. GetDataToKnowWhereToRefresh and LoadServiceActivity read row 0 of the shared static
 * tblUserSettings, together with General's current view, back end and planning-horizon flag, so
 * that table needs a row before those paths run. Each statement builder returns text ending in a
 * semicolon and a newline, so callers can join several and send them in one call, as
 * GetUserSettingIDs does with ExecuteSQLs. Text values go through SQLDELIMIT, and numeric keys go
 * through SQLNUMERIC, which throws FormatException on non-numeric input.
 */
#region Using directives

using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace SylaZo
{
	static partial class DBInteractions
	{
		#region Data Load Routines

		#region Calendar

		/// <summary>
		/// Picks the pane to refresh for an order, activity or assignment, and returns the raw
		/// query result through oRefreshTable. The checks run in this order. No rows gives NONE. A
		/// true ityn on row 0 gives UNASSIGNED. Several rows give GANTT. A single row with blank
		/// emno gives UNASSIGNED, otherwise GANTT, downgraded to UNASSIGNED when pstm or pftm is
		/// blank. On the GANTT paths, the vaeu/ERP5c/horizon/ACTIVITIESBYENGINEER check can still
		/// replace the result with GANTTANDUNASSIGNED.
		/// </summary>
		public static SS24_UIPane GetDataToKnowWhereToRefresh(string sORNO, string sACLN, string sASLN, ref DataTable oRefreshTable)
		{
			DataRow oRow = null;
			string sQry = "";
			SS24_UIPane enumRefreshType = SS24_UIPane.NONE;
			bool bISTY = false;

			// Any view other than the three listed leaves sQry as an empty string when it reaches
			// the query call.
			switch (General.SS24CurrentView)
			{
				case SS24_UserView.ORDERSBYENGINEER:

					// Reads the header table only, so emno, pstm and pftm come from the order
					// itself, and ityn feeds the check on row 0 below.
					sQry = "SELECT emno, pstm, pftm, ityn FROM tssoc200 WHERE orno = '" + SQLDELIMIT(sORNO) + "'";

					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYORDER:

					// The header is inner-joined so every returned row carries ityn. The
					// assignment table is outer-joined so an activity with no assignment still
					// yields one row, with a blank emno that leads to UNASSIGNED below.
					sQry =  "SELECT t200.ityn, t210.orno, t210.acln, t206.asln, t206.emno, t210.pstm, t210.pftm ";
					sQry += "FROM tssoc210 t210 ";
					sQry += "INNER JOIN tssoc200 t200 ON t210.orno = t200.orno ";
					sQry += "LEFT OUTER JOIN tssoc206 t206 ON t210.orno = t206.orno AND t210.acln = t206.acln ";
					// SQLNUMERIC runs outside any try, so a non-numeric sACLN such as "" or "abc"
					// throws FormatException to the caller before any query is sent.
					sQry += "WHERE t210.orno = '" + SQLDELIMIT(sORNO) + "' AND t210.acln = " + SQLNUMERIC(sACLN);
					if (sASLN.Trim().Length > 0) sQry += " AND t206.asln = " + SQLNUMERIC(sASLN);

					break;
			}

			oRefreshTable = General.ExecuteQueryForDataTable(sQry);

			if (oRefreshTable == null || oRefreshTable.Rows.Count == 0)
			{
				enumRefreshType = SS24_UIPane.NONE;

				return enumRefreshType;

			}


			// Only row 0 is consulted, and this check comes before the row-count check. A true
			// ityn therefore gives UNASSIGNED even when several assignment rows came back.
			bISTY = General.TryParseBool(oRefreshTable.Rows[0]["ityn"].ToString());

			if (bISTY)
			{
				enumRefreshType = SS24_UIPane.UNASSIGNED;

				return enumRefreshType;

			}

			// Several rows, for example two assignment lines on one activity, always start as
			// GANTT without looking at emno or the times.
			if (oRefreshTable.Rows.Count > 1)
			{

				enumRefreshType = SS24_UIPane.GANTT;

				// This four-part condition also appears in the single-row branch and in
				// LoadServiceActivity. All four must hold: vaeu parses true, back end is ERP5c,
				// bOutsidePlanningHorizon is false, and the current view is ACTIVITIESBYENGINEER.
				if (General.TryParseBool(tblUserSettings.Rows[0]["vaeu"].ToString()) && General.BackEnd == SS24_BACKEND.ERP5c)
				{
					if (!General.bOutsidePlanningHorizon && General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER)
					{
						enumRefreshType = SS24_UIPane.GANTTANDUNASSIGNED;
					}
				}



				return enumRefreshType;

			}

			oRow = oRefreshTable.Rows[0];

			if (oRow["emno"].ToString().Trim().Length > 0)
			{
				enumRefreshType = SS24_UIPane.GANTT;

				// A row with emno "E1" but a blank pftm becomes UNASSIGNED here. The setting check
				// that follows runs anyway and can turn it into GANTTANDUNASSIGNED.
				if (oRow["pstm"].ToString().Trim().Length == 0 || oRow["pftm"].ToString().Trim().Length == 0)
				{
					enumRefreshType = SS24_UIPane.UNASSIGNED;

				}

				if (General.TryParseBool(tblUserSettings.Rows[0]["vaeu"].ToString()) && General.BackEnd == SS24_BACKEND.ERP5c)
				{
					if (!General.bOutsidePlanningHorizon && General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER)
					{
						enumRefreshType = SS24_UIPane.GANTTANDUNASSIGNED;
					}
				}

			}
			else
			{
				// A blank emno means nobody is on the row, so only the unassigned pane needs
				// refreshing.
				enumRefreshType = SS24_UIPane.UNASSIGNED;

			}



			return enumRefreshType;

		}

		/// <summary>
		/// Loads one activity with its header, configuration, employee-name and address lookups,
		/// then fills derived columns in memory. It returns the first row, or null when nothing
		/// matched or any step inside the try threw (the error is logged).
		/// </summary>
		public static DataRow LoadServiceActivity(string sORNO, string sACLN)
		{

			DataTable tblActivity = null;
			DataRow rowActivity = tblUserSettings.Rows[0];
			string strQryActivity = "";
			string strEFchkmnt = "";
			string strSEchkmnt="";

			String strQryASLN = "";

			// The two branches build the same column list. They differ only in the
			// null-replacement function (ISNULL or NVL) and in how a typed null date is written
			// (convert(datetime, null) or to_date(null)).
			if (General.Platform == SS24_PLATFORM.SqlServer)
			{
				strQryActivity = @" SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear, " +
					   "tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, " +
					   "tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, " +
					   "tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, " +
					   "tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta, tssoc210.skla, " +
					   "tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea, tssoc210.cskt, " +
					   "tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl, tssoc210.come, " +
					   "tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm, " +
					   "tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm, " +
					   "tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.atyn, tssoc210.styn, " +
					   "tssoc210.ctyn, " +
					   "tssoc200.blyn, tssoc200.emer, tssoc200.lcad, tssoc200.stna,";

				// peng1, peng2 and reng come from the teca, tecb and tecr employees of the
				// tscfg220 record; aeng comes from the tscfg200 record's emno. All four feed the
				// peng fallback below.
				strQryActivity +=
					"tssoc200.ccfg as header_ccfg,x.dsca as peng1,y.dsca as peng2,z.dsca as reng,tsmdm140.dsca as aeng,";
				strQryActivity +=
					"ISNULL(tscfg220.dsca,'') as \"desc\", ISNULL(tscfg200.dsca,'') as deso,";
				// Three address sets are joined through tccom130: set 1 via tscfg200.cdel, set 2
				// via tscfg220.cadr, set 3 via tssoc200.lcad. The merge below chooses among them.
				strQryActivity +=
					"a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1, ";
				strQryActivity +=
					"b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2, ";
				strQryActivity +=
					"c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3, ";
				// tssoc206 is not joined, so asln, emno and the assignment times are constant
				// placeholders. Casting null to a date type gives these columns a date type
				// instead of an untyped null.
				strQryActivity +=
					"0 as asln, '' as emno, convert(datetime, null) as pstm, convert(datetime, null) as pftm, convert(datetime, null) as astm, convert(datetime, null) as aftm, ";
				strQryActivity +=
					"convert(datetime, null) as dltm, convert(datetime, null) as actm, convert(datetime, null) as rjtm, convert(datetime, null) as jctm, convert(datetime, null) as ltct, ";
				strQryActivity += "'' as peng, '' as cadr, '' as cdel, '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc, ";
				strQryActivity += "'' as colorcolumn, 'False' as iasn, tssoc200.csar ,tsmdm030.dsca as cstp_dsca";
				strQryActivity += " FROM tssoc210 LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
				strQryActivity += " LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
				strQryActivity += " LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
				strQryActivity += " LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
				strQryActivity += " LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
				strQryActivity += " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob ";
				strQryActivity +=
					" AND tssoc210.oseq = tscfg200.oseq) ";
				strQryActivity += " LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
				strQryActivity += " LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
				strQryActivity += " LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
				strQryActivity += " LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
				strQryActivity += " LEFT OUTER JOIN tsmdm030 ON tssoc210.cstp = tsmdm030.cstp ";
				// The always-true condition lets the order and activity filter be appended later
				// with a plain AND.
				strQryActivity += " WHERE 1 = 1";
			}
			else
			{
				strQryActivity = @" SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear, " +
				   "tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, " +
				   "tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, " +
				   "tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, " +
				   "tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta, tssoc210.skla, " +
				   "tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea, tssoc210.cskt, " +
				   "tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl, tssoc210.come, " +
				   "tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm, " +
				   "tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm, " +
				   "tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.atyn, tssoc210.styn, " +
				   "tssoc210.ctyn, " +
				   "tssoc200.blyn, tssoc200.emer, tssoc200.lcad, tssoc200.stna,";

				strQryActivity +=
					"tssoc200.ccfg as header_ccfg,x.dsca as peng1,y.dsca as peng2,z.dsca as reng,tsmdm140.dsca as aeng,";
				strQryActivity +=
					"NVL(tscfg220.dsca,'') as \"desc\", NVL(tscfg200.dsca,'') as deso,";
				strQryActivity +=
					"a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1, ";
				strQryActivity +=
					"b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2, ";
				strQryActivity +=
					"c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3, ";
				strQryActivity +=
					"0 as asln, '' as emno, to_date(null) as pstm, to_date(null) as pftm, to_date(null) as astm, to_date(null) as aftm, ";
				strQryActivity +=
					"to_date(null) as dltm, to_date(null) as actm, to_date(null) as rjtm, to_date(null) as jctm, to_date(null) as ltct, ";
				strQryActivity += "'' as peng, '' as cadr, '' as cdel, '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc, ";
				strQryActivity += "'' as colorcolumn, 'False' as iasn, tssoc200.csar, tsmdm030.dsca as cstp_dsca ";
				strQryActivity += " FROM tssoc210 LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
				strQryActivity += " LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
				strQryActivity += " LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
				strQryActivity += " LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
				strQryActivity += " LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
				strQryActivity += " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob ";
				strQryActivity +=
					" AND tssoc210.oseq = tscfg200.oseq) ";
				strQryActivity += " LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
				strQryActivity += " LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
				strQryActivity += " LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
				strQryActivity += " LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
				strQryActivity += " LEFT OUTER JOIN tsmdm030 ON tssoc210.cstp = tsmdm030.cstp ";
				strQryActivity += " WHERE 1 = 1";
			}

			strEFchkmnt = rowActivity["scse"].ToString().Trim();
			strSEchkmnt = rowActivity["sase"].ToString().Trim();
			// SQLNUMERIC sits outside the try, so a bad sACLN throws FormatException to the caller
			// instead of being logged and returning null.
			strQryActivity += " AND tssoc210.orno = '" + SQLDELIMIT(sORNO) + "' AND tssoc210.acln = " + SQLNUMERIC(sACLN);

			try
			{
				// A null result from the query throws at the foreach inside the try, so it is
				// logged and the method returns null.
				tblActivity = General.ExecuteQueryForDataTable(strQryActivity);

				foreach (DataRow rowActivity1 in tblActivity.Rows)
				{
					// iasn comes back from SQL as the string 'False'. It becomes "True" only when
					// the setting condition holds, tssoc206 has at least one row for this order
					// and activity, and GetInterruptionFromOrder returns false.
					if (General.TryParseBool(tblUserSettings.Rows[0]["vaeu"].ToString()) && General.BackEnd == SS24_BACKEND.ERP5c)
					{
						if (!General.bOutsidePlanningHorizon && General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER)
						{
							strQryASLN = "select count(*) AslnCt " +
										"from tssoc206 where orno = '" + SQLDELIMIT(sORNO) + "' AND acln = " + SQLNUMERIC(sACLN);
							DataTable tblASLNResult = General.ExecuteQueryForDataTable(strQryASLN);
							// count(*) always returns exactly one row, so Rows[0] is present
							// whenever the table is not null.
							if (tblASLNResult != null && General.TryParseInt(tblASLNResult.Rows[0]["AslnCt"].ToString()) > 0)
							{
								if (!GetInterruptionFromOrder(sORNO))
								{
									rowActivity1["iasn"] = "True";
								}
							}
						}
					}



					// Every date column, including the null placeholders, goes through
					// ConvertUTCToLocalTime as a string. A name here that is missing from the
					// SELECT aliases makes the row indexer throw, which the catch turns into a
					// null result.
					rowActivity1["pstm"] = General.ConvertUTCToLocalTime(rowActivity1["pstm"].ToString());
					rowActivity1["pftm"] = General.ConvertUTCToLocalTime(rowActivity1["pftm"].ToString());
					rowActivity1["estm"] = General.ConvertUTCToLocalTime(rowActivity1["estm"].ToString());
					rowActivity1["lftm"] = General.ConvertUTCToLocalTime(rowActivity1["lftm"].ToString());
					rowActivity1["astm"] = General.ConvertUTCToLocalTime(rowActivity1["astm"].ToString());
					rowActivity1["aftm"] = General.ConvertUTCToLocalTime(rowActivity1["aftm"].ToString());
					rowActivity1["dltm"] = General.ConvertUTCToLocalTime(rowActivity1["dltm"].ToString());
					rowActivity1["actm"] = General.ConvertUTCToLocalTime(rowActivity1["actm"].ToString());
					rowActivity1["rjtm"] = General.ConvertUTCToLocalTime(rowActivity1["rjtm"].ToString());
					rowActivity1["jctm"] = General.ConvertUTCToLocalTime(rowActivity1["jctm"].ToString());
					rowActivity1["ltct"] = General.ConvertUTCToLocalTime(rowActivity1["ltct"].ToString());
					rowActivity1["Actpstm"] = General.ConvertUTCToLocalTime(rowActivity1["Actpstm"].ToString());
					rowActivity1["Actpftm"] = General.ConvertUTCToLocalTime(rowActivity1["Actpftm"].ToString());
					rowActivity1["Actastm"] = General.ConvertUTCToLocalTime(rowActivity1["Actastm"].ToString());
					rowActivity1["Actaftm"] = General.ConvertUTCToLocalTime(rowActivity1["Actaftm"].ToString());

					// The first non-blank value wins, in the order aeng, peng1, peng2, reng. For
					// example, with aeng blank and peng1 "Smith", peng becomes "Smith" and the
					// later checks leave it alone.
					rowActivity1["peng"] = rowActivity1["aeng"];
					if (rowActivity1["peng"].ToString().Trim().Length == 0)
					{
						rowActivity1["peng"] = rowActivity1["peng1"];
					}
					if (rowActivity1["peng"].ToString().Trim().Length == 0)
					{
						rowActivity1["peng"] = rowActivity1["peng2"];
					}
					if (rowActivity1["peng"].ToString().Trim().Length == 0)
					{
						rowActivity1["peng"] = rowActivity1["reng"];
					}

					// Address preference is set 3 (lcad), then set 1 (cdel), then set 2 (cadr). A
					// set counts as empty only when nama, namc, hono, city and zipc are all blank.
					// ccty is copied but not tested, so a set holding only a country is still
					// replaced.
					rowActivity1["nama"] = rowActivity1["nama3"];
					rowActivity1["namc"] = rowActivity1["namc3"];
					rowActivity1["hono"] = rowActivity1["hono3"];
					rowActivity1["city"] = rowActivity1["city3"];
					rowActivity1["ccty"] = rowActivity1["ccty3"];
					rowActivity1["zipc"] = rowActivity1["zipc3"];

					if (rowActivity1["nama"].ToString().Trim().Length == 0
						&& rowActivity1["namc"].ToString().Trim().Length == 0
						&& rowActivity1["hono"].ToString().Trim().Length == 0
						&& rowActivity1["city"].ToString().Trim().Length == 0
						&& rowActivity1["zipc"].ToString().Trim().Length == 0)
					{
						rowActivity1["nama"] = rowActivity1["nama1"];
						rowActivity1["namc"] = rowActivity1["namc1"];
						rowActivity1["hono"] = rowActivity1["hono1"];
						rowActivity1["city"] = rowActivity1["city1"];
						rowActivity1["ccty"] = rowActivity1["ccty1"];
						rowActivity1["zipc"] = rowActivity1["zipc1"];
					}

					if (rowActivity1["nama"].ToString().Trim().Length == 0
						&& rowActivity1["namc"].ToString().Trim().Length == 0
						&& rowActivity1["hono"].ToString().Trim().Length == 0
						&& rowActivity1["city"].ToString().Trim().Length == 0
						&& rowActivity1["zipc"].ToString().Trim().Length == 0)
					{
						rowActivity1["nama"] = rowActivity1["nama2"];
						rowActivity1["namc"] = rowActivity1["namc2"];
						rowActivity1["hono"] = rowActivity1["hono2"];
						rowActivity1["city"] = rowActivity1["city2"];
						rowActivity1["ccty"] = rowActivity1["ccty2"];
						rowActivity1["zipc"] = rowActivity1["zipc2"];

					}
				}
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in LoadServiceActivities, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);

				return null;

			}

			// If several rows match, only the first is returned.
			if (tblActivity.Rows.Count > 0)
			{
				return tblActivity.Rows[0];
			}

			return null;
		}

		#endregion Calendar

		#region Planner

		/// <summary>
		/// Replaces the shared tblEmployees with a fresh load for the given time window. Anything
		/// holding the old table keeps the old data.
		/// </summary>
		public static void ReloadServiceEmployees(DateTime STime, DateTime ETime)
		{

			tblEmployees = LoadServiceEmployees(STime, ETime);

		}

		/// <summary>
		/// Converts the user view to its filter view type and passes that value's text to
		/// LoadFilters, replacing the shared tblFilters.
		/// </summary>
		public static void ReloadFilters(SS24_UserView enumUserView)
		{
			tblFilters = LoadFilters(General.GetViewTypeForFilters(enumUserView).ToString());

		}

		#endregion Planner

		#region UserSettings

		/// <summary>
		/// Collects named queries in a Hashtable and has GetDataSetFromSQLs fill one DataSet from
		/// them. Any failure, including Hashtable.Add throwing on a duplicate key, is logged and
		/// yields null rather than a partial DataSet.
		/// </summary>
		public static DataSet GetDataSetForUserSettingsUI()
		{
			string sQry = "";
			DataSet dsReturn = null;
			System.Collections.Hashtable htDS = new Hashtable();

			try
			{

				// The inner joins on seco keep only setting codes that have rows in all four tsbss
				// tables.
				sQry = "SELECT tsbss001.*, tsbss002.*, tsbss003.*, tsbss004.* FROM ";
				sQry += "tsbss001 INNER JOIN tsbss002 on tsbss001.seco = tsbss002.seco ";
				sQry += "INNER JOIN tsbss003 on tsbss002.seco = tsbss003.seco ";
				sQry += "INNER JOIN tsbss004 on tsbss003.seco = tsbss004.seco ";

				htDS.Add("usersettings", sQry);

				sQry = "SELECT * FROM tsmdm030";
				htDS.Add("tsmdm030", sQry);

				sQry = "SELECT * FROM tsclm024 ORDER BY sltt";
				htDS.Add("tsclm024", sQry);

				sQry = "SELECT * FROM tsmdm130 order by skll";
				htDS.Add("tsmdm130", sQry);

				// Both variants return each tcccp001 row that has at least one matching ract in
				// tcccp030, once, ordered by ract. The SQL Server form uses EXISTS and the other
				// uses DISTINCT over a join.
				if (General.Platform == SS24_PLATFORM.SqlServer)
				{
					sQry = "SELECT * FROM tcccp001 WHERE EXISTS( SELECT tcccp030.ract FROM tcccp030 WHERE ";
					sQry += "tcccp030.ract = tcccp001.ract) ORDER BY tcccp001.ract";
				}
				else
				{
					sQry = "SELECT DISTINCT tcccp001.* FROM tcccp001, tcccp030 WHERE tcccp001.ract = tcccp030.ract ";
					sQry += "ORDER BY tcccp001.ract";
				}

				htDS.Add("tcccp001", sQry);

				sQry = "SELECT cwoc,dsca,wctp,cmwc FROM tsmdm100 order by cwoc";
				htDS.Add("tsmdm100", sQry);

				sQry = "SELECT csar, dsca,artp,cmsa,cwoc FROM tsmdm105 order by csar";
				htDS.Add("tsmdm105", sQry);

				if (General.Platform == SS24_PLATFORM.SqlServer)
				{
					// A null cwoc becomes a space before concatenation, which keeps the whole
					// expression from turning null under SQL Server's + operator. For example,
					// cwoc "W1" with emno "E7  " gives "W1 (E7)".
					sQry = "SELECT ISNULL(cwoc, ' ') + ' (' + RTRIM(emno) + ')' cwoc_emno, dsca, emno, cwoc, eseq, 99999 as cesq FROM tsmdm140 order by cwoc, dsca";
				}
				else
				{
					sQry = "SELECT NVL(cwoc, ' ') || ' (' || RTRIM(emno) || ')' cwoc_emno, dsca, emno, cwoc, eseq, 99999 as cesq FROM tsmdm140 order by cwoc, dsca";
				}

				htDS.Add("tsmdm140", sQry);

				// The named DataSet is passed in and the call's return value replaces it, so
				// dsReturn ends up as whatever GetDataSetFromSQLs returns.
				dsReturn = new DataSet("UserSettingsCommonData");
				dsReturn = GetDataSetFromSQLs(dsReturn, htDS);

			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in GetDataSetForUserSettings, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);

				dsReturn = null;

			}

			return dsReturn;
		}

		/// <summary>
		/// Returns the setting codes with spwd passed through General.Decrypt. Before that, it
		/// encrypts and writes back every row whose ispe flag does not parse as true. Any failure
		/// is logged and returns null.
		/// </summary>
		public static DataTable GetUserSettingIDs()
		{
			string sQry = "";
			DataTable dtReturn = null;
			string sEncrPwd = "";
			string sSQLs = "";

			try
			{
				sQry = "Select seco, dsca, spwd, ispe From tsbss001";

				dtReturn = General.ExecuteQueryForDataTable(sQry);

				#region Convert unencrypted passwords into encrypted passwords

				// The Where query is lazy. Count() evaluates it once and the foreach evaluates it
				// again. Setting ispe on the current row does not change which later rows match.
				var rowsData = dtReturn.Rows.Cast<DataRow>()
				.Where
				(
					row =>
					 (
						!General.TryParseBool(row["ispe"].ToString())
					)
				);

				if (rowsData.Count() > 0)
				{
					foreach (DataRow dtRow in rowsData)
					{
						// The row's own seco is the first argument to both Encrypt and Decrypt, so
						// the same seco must be used for both.
						sEncrPwd = General.Encrypt(dtRow["seco"].ToString().Trim(), dtRow["spwd"].ToString().Trim());

						dtRow["spwd"] = sEncrPwd;

						dtRow["ispe"] = 1;

						// The UPDATE statements are only collected here and sent together by the
						// single ExecuteSQLs call after the loop. If an Encrypt call throws
						// midway, nothing is written to the database, although rows already
						// handled have been changed in memory.
						sSQLs += string.Format("UPDATE tsbss001 SET ispe = '{0}', spwd = '{1}' WHERE seco = '{2}';", 1, SQLDELIMIT(sEncrPwd), SQLDELIMIT(dtRow["seco"].ToString().Trim())) + Environment.NewLine;
					}

					ExecuteSQLs(sSQLs);
				}
				#endregion Convert unencrypted passwords into encrypted passwords

				#region Decrypt the passwords to return to user

				// Runs over every row, including rows just encrypted above, so every returned spwd
				// is Decrypt output.
				foreach (DataRow dtRow in dtReturn.Rows)
				{
					dtRow["spwd"] = General.Decrypt(dtRow["seco"].ToString().Trim(), dtRow["spwd"].ToString().Trim());
				}

				#endregion Decrypt the passwords to return to user
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in GetUserSettingIDs, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);

				dtReturn = null;

			}

			return dtReturn;
		}

		#endregion UserSettings

		#endregion Data load routines

		#region Update routines

		/// <summary>
		/// Builds one UPDATE for the tsspc200 row keyed by ccfg, crac and aseq. Every hashtable key
		/// read here except trtm must exist, because a missing key gives null and ToString throws.
		/// The catch logs the error and returns the text built so far. An invalid sASEQ throws
		/// before any text exists, so for example "abc" returns "".
		/// </summary>
		public static string GetUpdatePlannedActivityStatement(string sCCFG, string sCRAC, string sASEQ, Hashtable htPlannedActivity)
		{
			String strAssignActivities = "";

			try
			{
				string sAseqValue = SQLNUMERIC(sASEQ);

				strAssignActivities = " UPDATE tsspc200 SET ";
				strAssignActivities = strAssignActivities + " tsspc200.dsca = '" + SQLDELIMIT(htPlannedActivity["dsca"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.cagr = '" + SQLDELIMIT(htPlannedActivity["cagr"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.cstp = '" + SQLDELIMIT(htPlannedActivity["cstp"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.cwoc = '" + SQLDELIMIT(htPlannedActivity["cwoc"].ToString().Trim()) + "',";
				// crob is the one value passed without Trim, so its surrounding spaces are kept in
				// the stored text.
				strAssignActivities = strAssignActivities + " tsspc200.crob = '" + SQLDELIMIT(htPlannedActivity["crob"].ToString()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.oseq = '" + SQLDELIMIT(htPlannedActivity["oseq"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.adur = '" + SQLDELIMIT(htPlannedActivity["adur"].ToString().Trim()) + "',";

				// trtm is optional; when the key is absent the column is set to the literal '0.0'.
				if (htPlannedActivity.Contains("trtm"))
				{
					strAssignActivities = strAssignActivities + " tsspc200.trtm = '" + SQLDELIMIT(htPlannedActivity["trtm"].ToString().Trim()) + "',";
				}
				else
				{
					strAssignActivities = strAssignActivities + " tsspc200.trtm = '0.0',";
				} 

				strAssignActivities = strAssignActivities + " tsspc200.skla = '" + SQLDELIMIT(htPlannedActivity["skla"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.sklb = '" + SQLDELIMIT(htPlannedActivity["sklb"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.sklc = '" + SQLDELIMIT(htPlannedActivity["sklc"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.orno = '" + SQLDELIMIT(htPlannedActivity["orno"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.acln = '" + SQLDELIMIT(htPlannedActivity["acln"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.stat = '" + SQLDELIMIT(htPlannedActivity["stat"].ToString().Trim()) + "',";
				strAssignActivities = strAssignActivities + " tsspc200.appo = '" + SQLDELIMIT(htPlannedActivity["appo"].ToString().Trim()) + "',";

				// Blank esct, psct, pfct and lfct values become SQL NULL rather than an empty
				// string. lfct is last and has no trailing comma, because the WHERE clause follows
				// it.
				if (htPlannedActivity["esct"].ToString().Trim().Length == 0)
				{
					strAssignActivities = strAssignActivities + " tsspc200.esct = NULL,";
				}
				else
				{
					strAssignActivities = strAssignActivities + " tsspc200.esct = '" + SQLDELIMIT(htPlannedActivity["esct"].ToString().Trim()) + "',";
				}
				if (htPlannedActivity["psct"].ToString().Trim().Length == 0)
				{
					strAssignActivities = strAssignActivities + " tsspc200.psct = NULL,";
				}
				else
				{
					strAssignActivities = strAssignActivities + " tsspc200.psct = '" + SQLDELIMIT(htPlannedActivity["psct"].ToString().Trim()) + "',";
				}
				if (htPlannedActivity["pfct"].ToString().Trim().Length == 0)
				{
					strAssignActivities = strAssignActivities + " tsspc200.pfct = NULL,";
				}
				else
				{
					strAssignActivities = strAssignActivities + " tsspc200.pfct = '" + SQLDELIMIT(htPlannedActivity["pfct"].ToString().Trim()) + "',";
				}
				if (htPlannedActivity["lfct"].ToString().Trim().Length == 0)
				{
					strAssignActivities = strAssignActivities + " tsspc200.lfct = NULL";
				}
				else
				{
					strAssignActivities = strAssignActivities + " tsspc200.lfct = '" + SQLDELIMIT(htPlannedActivity["lfct"].ToString().Trim()) + "'";
				}


				// aseq is inserted unquoted after SQLNUMERIC validation, while ccfg and crac are
				// quoted text.
				strAssignActivities = strAssignActivities + " WHERE tsspc200.ccfg = '" + SQLDELIMIT(sCCFG) + "' AND tsspc200.crac = '" +
							   SQLDELIMIT(sCRAC) + "' AND tsspc200.aseq = " + sAseqValue + ";";
				strAssignActivities = strAssignActivities + Environment.NewLine;
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in GetUpdatePlannedActivityStatement, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);

			}

			return strAssignActivities;

		}

		/// <summary>
		/// Looks up the tssoc206 row for order, activity and hashtable asln, and returns an UPDATE
		/// if it exists or an INSERT otherwise. There is no try, so a missing hashtable key or a
		/// non-numeric acln or asln throws to the caller.
		/// </summary>
		public static string GetAndUpdateAssignments(string sORNO, string sACLN, Hashtable htActivity)
		{
			string strQry = "";
			string strAssignUpdate = "";

			strQry = "SELECT * FROM tssoc206 WHERE tssoc206.orno = '" + SQLDELIMIT(sORNO) + "'";
			strQry = strQry + " AND tssoc206.acln = " + SQLNUMERIC(sACLN);
			strQry = strQry + " AND tssoc206.asln = " + SQLNUMERIC(htActivity["asln"].ToString());

			// The update path is taken when ExecuteSelectAsNonQuery returns a value above zero;
			// any other value builds an INSERT.
			if (General.ExecuteSelectAsNonQuery(strQry) > 0)
			{
				strAssignUpdate = "UPDATE tssoc206 SET ";
				strAssignUpdate = strAssignUpdate + "tssoc206.emno = '" + SQLDELIMIT(htActivity["emno"].ToString().Trim()) + "', ";

				if (htActivity["dltm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.dltm = NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.dltm = '" + SQLDELIMIT(htActivity["dltm"].ToString().Trim()) + "', ";
				}

				if (htActivity["actm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.actm = NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.actm = '" + SQLDELIMIT(htActivity["actm"].ToString().Trim()) + "', ";
				}

				if (htActivity["rjtm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.rjtm = NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.rjtm = '" + SQLDELIMIT(htActivity["rjtm"].ToString().Trim()) + "', ";
				}

				if (htActivity["pstm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.pstm = NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.pstm = '" + SQLDELIMIT(htActivity["pstm"].ToString().Trim()) + "', ";
				}

				if (htActivity["pftm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.pftm = NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.pftm = '" + SQLDELIMIT(htActivity["pftm"].ToString().Trim()) + "', ";
				}

				if (htActivity["astm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.astm = NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.astm = '" + SQLDELIMIT(htActivity["astm"].ToString().Trim()) + "', ";
				}

				if (htActivity["aftm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.aftm = NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.aftm = '" + SQLDELIMIT(htActivity["aftm"].ToString().Trim()) + "', ";
				}

				if (htActivity["jctm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.jctm = NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.jctm = '" + SQLDELIMIT(htActivity["jctm"].ToString().Trim()) + "', ";
				}

				if (htActivity["ltct"].ToString().Trim().Length == 0)
				{
					// ltct is the last SET item and has no trailing comma, so the WHERE text joins
					// directly.
					strAssignUpdate = strAssignUpdate + "tssoc206.ltct = NULL ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "tssoc206.ltct = '" + SQLDELIMIT(htActivity["ltct"].ToString().Trim()) + "' ";
				}

				strAssignUpdate = strAssignUpdate + "WHERE tssoc206.orno = '" + SQLDELIMIT(sORNO) + "' AND tssoc206.acln = " + SQLNUMERIC(sACLN);
				strAssignUpdate = strAssignUpdate + " AND tssoc206.asln = " + SQLNUMERIC(htActivity["asln"].ToString()) + ";";
				strAssignUpdate = strAssignUpdate + Environment.NewLine;


				// This call runs as soon as the statement is built, before the caller executes the
				// returned UPDATE. It happens only on the update path and uses trimmed asln, pstm
				// and pftm.
				UpdateActivityAssignmentsTimes(sORNO, sACLN, htActivity["asln"].ToString().Trim(), htActivity["pstm"].ToString().Trim(), htActivity["pftm"].ToString().Trim());

			}
			else
			{
				// Values are appended in the same order as this column list, so adding a column
				// means adding its value at the matching position.
				strAssignUpdate = "INSERT INTO tssoc206 (orno,acln,asln,emno,dltm,actm,rjtm,pstm,pftm,astm,aftm,jctm,ltct,upd_flag) VALUES (";
				strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(sORNO) + "', " + SQLNUMERIC(sACLN) + ", " + SQLNUMERIC(htActivity["asln"].ToString()) + ", ";
				strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["emno"].ToString().Trim()) + "',";

				if (htActivity["dltm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["dltm"].ToString().Trim()) + "', ";
				}

				if (htActivity["actm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["actm"].ToString().Trim()) + "', ";
				}

				if (htActivity["rjtm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["rjtm"].ToString().Trim()) + "', ";
				}

				if (htActivity["pstm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["pstm"].ToString().Trim()) + "', ";
				}

				if (htActivity["pftm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["pftm"].ToString().Trim()) + "', ";
				}

				if (htActivity["astm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["astm"].ToString().Trim()) + "', ";
				}

				if (htActivity["aftm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["aftm"].ToString().Trim()) + "', ";
				}

				if (htActivity["jctm"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["jctm"].ToString().Trim()) + "', ";
				}

				if (htActivity["ltct"].ToString().Trim().Length == 0)
				{
					strAssignUpdate = strAssignUpdate + "NULL, ";
				}
				else
				{
					strAssignUpdate = strAssignUpdate + "'" + SQLDELIMIT(htActivity["ltct"].ToString().Trim()) + "', ";
				}

				// upd_flag is always inserted as 0, closing the VALUES list after ltct's trailing
				// comma.
				strAssignUpdate = strAssignUpdate + "0);";
				strAssignUpdate = strAssignUpdate + Environment.NewLine;

			}

			return strAssignUpdate;

		}

		/// <summary>
		/// Validates a value before it is placed unquoted in SQL. It trims the text, requires it to
		/// parse as an invariant-culture decimal with an optional leading sign and decimal point,
		/// and returns the trimmed text rather than the parsed number. " 42 " gives "42", "-3.5"
		/// passes, "007" stays "007". "1,000", "1e3" and "" throw FormatException, and a null
		/// argument throws at Trim.
		/// </summary>
		private static string SQLNUMERIC(string sValue)
		{
			string sTrimmed = sValue.Trim();
			decimal dValue;

			if (!decimal.TryParse(sTrimmed, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out dValue))
			{
				throw new FormatException("Value is not a valid number: " + sValue);
			}

			return sTrimmed;
		}

		#endregion Update routines
	}
}
