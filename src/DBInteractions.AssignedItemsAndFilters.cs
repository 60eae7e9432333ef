/*
 * Reads the current user's settings from the first row of tblUserSettings and builds SQL text for
 * the active database platform. Two loaders return service orders or service activity assignments
 * for one employee, narrowed by the settings' cstp list, the selected status flags and a whole-day
 * planned-start range. After each query runs, the loaders fill placeholder columns with fallback
 * values and convert timestamp columns from UTC to local time in place. Three small methods load
 * saved filters, load their conditions, and delete a filter together with its conditions, keyed by
 * a numeric filter code. Every method logs a failing query and returns null or false instead of
 * throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace SylaZo
{
    internal static partial class DBInteractions
    {
		/// <summary>
        /// load all assigned service orders in the date range, partial or compeletely
		/// </summary>
		/// <param name="sEmp">Service Person's Employee Number</param>
        /// <param name="STime">service order planned Start Time</param>
        /// <param name="ETime">service order planned End Time</param>
        /// <returns>DataTable - tssoc200 rows</returns>
        public static DataTable LoadAssignedServiceOrders(string sEmp, DateTime STime, DateTime ETime)
        {
            // Each clause below is appended to sSql in a fixed order, so a new condition must keep
            // the leading " AND " pattern the clauses after it rely on.
            string sSql = "";
            string sStartDate = "";
            string sEndDate = "";
            string sSeriesClause = "";
            string sCWOC = "";
            // Set once the first status term is written, so each later status term knows it needs
            // a leading OR.
            bool bAdded = false;

            // Indexes the first settings row outside the try block, so an empty tblUserSettings
            // throws to the caller instead of returning null.
            DataRow dr = tblUserSettings.Rows[0];
            DataTable dt = null;
        
            // The SQL Server branch selects flag and timestamp columns as stored. The other branch
            // turns 1-valued flags into 'True'/'False' strings and wraps timestamps in TO_CHAR(...
            // + m_sqlCloseBraces, so both give the row loop string-convertible values under the
            // same aliases.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSql = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, tssoc200.csar,";
                sSql += "tssoc200.cstp,tssoc200.emno, tssoc200.blyn, tssoc200.emer, tssoc200.ityn, tssoc200.crit, tssoc200.ordu, tssoc200.otyn, ";
                sSql += "tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, tssoc200.estm, tssoc200.lftm, tssoc200.otim, ";
                sSql += "tssoc200.appo, tssoc200.rsrp, tssoc200.ract, ";
                sSql += "tssoc200.tstm,tssoc200.astm, tssoc200.aftm, tssoc200.stna, tssoc200.lcad, ";
                sSql += "tccom130.nama, tccom130.name as city, tccom130.ccty, tccom130.pstc as zipc, tssoc200.logon, ";
                // '' as peng only creates an empty column in the result, which the row loop later
                // fills from aeng, peng1, peng2 or reng.
                sSql += "tscfg220.dsca as \"desc\", '' as peng, tssoc200.cprj, tssoc200.csco, tssoc200.csqu, tssoc200.stbp, ";
                sSql += "tccom130.namc, tccom130.hono, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng ";
                sSql += "FROM tssoc200 LEFT OUTER JOIN tccom130 ON ";
                sSql += "tssoc200.lcad = tccom130.cadr LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSql += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSql += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSql += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                // The correlated MIN(acln) subquery joins each order to its activity rows with the
                // smallest acln only, which supplies the tscfg200 and tsmdm140 lookups behind
                // aeng.
                sSql += "LEFT OUTER JOIN tssoc210 ON (tssoc210.orno = tssoc200.orno AND tssoc210.acln = ";
                sSql += "(SELECT MIN(tssoc210.acln) FROM tssoc210 WHERE tssoc210.orno = tssoc200.orno)) ";
                sSql += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSql += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSql += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSql += "WHERE ";
            }
            else
            {
                sSql = "SELECT tssoc200.orno,tssoc200.ccfg, tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, tssoc200.csar,";
                sSql += "tssoc200.cstp,tssoc200.emno, CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, ";
                sSql += "tssoc200.emer, CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.crit, tssoc200.ordu, ";
                sSql += "CASE tssoc200.otyn WHEN 1 THEN 'True' ELSE 'False' END otyn, ";
                sSql += "tssoc200.tvdu, TO_CHAR(tssoc200.pstm" + m_sqlCloseBraces + " pstm, TO_CHAR(tssoc200.pftm" + m_sqlCloseBraces + " pftm, TO_CHAR(tssoc200.estm" + m_sqlCloseBraces + " estm, TO_CHAR(tssoc200.lftm" + m_sqlCloseBraces + " lftm, CASE tssoc200.otim WHEN 1 THEN 'True' ELSE 'False' END otim, ";
                sSql += "CASE tssoc200.appo WHEN 1 THEN 'True' ELSE 'False' END appo, CASE tssoc200.rsrp WHEN 1 THEN 'True' ELSE 'False' END rsrp, tssoc200.ract, ";
                sSql += "TO_CHAR(tssoc200.tstm" + m_sqlCloseBraces + " tstm, TO_CHAR(tssoc200.astm" + m_sqlCloseBraces + " astm, TO_CHAR(tssoc200.aftm" + m_sqlCloseBraces + " aftm, tssoc200.stna, tssoc200.lcad, ";
                sSql += "tccom130.nama, tccom130.name, tccom130.ccty, tccom130.pstc, tssoc200.logon, ";
                sSql += "tscfg220.dsca as \"desc\", '' as peng, tssoc200.cprj, tssoc200.csco, tssoc200.csqu, tssoc200.stbp, ";
                sSql += "tccom130.namc, tccom130.hono, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng ";
                sSql += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sSql += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSql += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSql += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSql += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                // Same first-activity choice as the SQL Server branch, written as a grouped
                // derived table MINACLN joined back to tssoc210 on orno and the minimum acln.
                sSql += "LEFT OUTER JOIN (SELECT orno, MIN(acln) acln FROM tssoc210 GROUP BY orno) MINACLN ON MINACLN.orno = tssoc200.orno ";
                sSql += "LEFT OUTER JOIN tssoc210 ON tssoc210.orno = MINACLN.orno AND tssoc210.acln = MINACLN.acln ";
                sSql += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSql += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSql += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSql += "WHERE ";
            }

            // The employee number goes through SQLDELIMIT and is placed between single quotes,
            // with m_sqlN in front of the opening quote.
            sSql += " tssoc200.emno = " + m_sqlN + "'";
            sSql += SQLDELIMIT(sEmp);
            sSql += "'";

            // Writes the trimmed stse back into the shared settings row, so later readers of
            // tblUserSettings see the trimmed value as well.
            dr["stse"] = dr["stse"].ToString().Trim();
			// For orders the cstp filter applies only on the ERPLN back end. The activity loader
			// applies the same filter on any back end.
			if (General.BackEndVersion == SS24_BACKEND.ERPLN && dr["stse"].ToString().Length > 0)
            {
                // The sEmptyCSTP marker is removed before SplitCwoc, so the IN list gets only real
                // codes. The marker's presence in stse instead adds a NULL-or-blank test; for
                // example, codes plus the marker give "cstp IN <list> OR cstp is NULL OR cstp = '
                // '", and the marker alone gives only the NULL-or-blank test.
                sCWOC = SplitCwoc(dr["stse"].ToString().Replace(sEmptyCSTP, ""));
                sSql += " AND (";
                if (sCWOC.Length > 0)
                    sSql += " tssoc200.cstp IN " + sCWOC;
                if (dr["stse"].ToString().Contains(sEmptyCSTP))
                {
                    if (sCWOC.Length > 0)
                        sSql += " OR";

                    sSql += " tssoc200.cstp is NULL OR tssoc200.cstp = ' ' ";
                }
                sSql += ") ";
            }

            // When none of the seven view flags is true the method returns null without querying,
            // which a caller cannot tell apart from a failed query.
            if (General.TryParseBool(dr["vfro"].ToString()) || General.TryParseBool(dr["vplo"].ToString()) || General.TryParseBool(dr["vrlo"].ToString())	||
                General.TryParseBool(dr["vcmo"].ToString()) || General.TryParseBool(dr["vcoo"].ToString()) || General.TryParseBool(dr["vcao"].ToString()) 	||
                General.TryParseBool(dr["vclo"].ToString()))
            {
                // Each true flag adds one osta value to a single parenthesised OR group; for
                // example, vfro and vcmo alone give " AND ( tssoc200.osta = 5 OR tssoc200.osta =
                // 20 )".
                sSql += " AND (";
                if (General.TryParseBool(dr["vfro"].ToString()))
                {
                    sSql += " tssoc200.osta = 5 ";
                    bAdded = true;
                }

                if (General.TryParseBool(dr["vplo"].ToString()))
                {
                    if (bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc200.osta = 10 ";
                }

                if (General.TryParseBool(dr["vrlo"].ToString()))
                {
                    if (bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc200.osta = 15 ";
                }

                if (General.TryParseBool(dr["vcmo"].ToString()))
                {
                    if (bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc200.osta = 20 ";
                }

                if (General.TryParseBool(dr["vcoo"].ToString()))
                {
                    if (bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc200.osta = 23 ";
                }

                if (General.TryParseBool(dr["vcao"].ToString()))
                {
                    if (bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc200.osta = 35 ";
                }

                if (General.TryParseBool(dr["vclo"].ToString()))
                {
                    if (bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc200.osta = 25 ";
                }

                sSql += " )";
            }
            else
                return null;

            // One AND is written if either bound is valid. The two bound blocks below then supply
            // their own joining AND only between each other.
            if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString()))
                sSql += " AND ";

            if (General.IsValidDate(STime.ToString()))
            {
                // Only the date part is taken through m_dFormat. The start bound is padded to
                // 00:00:00, so every order planned on the start day is included.
                sStartDate = STime.ToString(m_dFormat);
                sSql += " tssoc200.pstm >= " + m_sqlTs + " '";
                sSql += sStartDate;
                sSql += " 00:00:00'" + m_sqlCloseBraces;
            }

            if (General.IsValidDate(ETime.ToString()))
            {
                // The end bound is padded to 23:59:59, so orders planned on day D through day E
                // fall between D 00:00:00 and E 23:59:59, both days included.
                sEndDate = ETime.ToString(m_dFormat);
                if (General.IsValidDate(STime.ToString()))
                    sSql += " AND tssoc200.pstm <= " + m_sqlTs + " '";
                else
                    sSql += " tssoc200.pstm <= " + m_sqlTs + " '";
                sSql += sEndDate;
                sSql += " 23:59:59'" + m_sqlCloseBraces;
            }

            // filter out NULL planned start dates
            sSql += " AND tssoc200.pstm IS NOT NULL  ";

            // Keeps only orders with ityn = 0.
            sSql += " AND tssoc200.ityn = 0 ";

            // The column name tells GetExcludeServiceOrderSeriesCondition which orno to test. Its
            // text is appended with no connector added here, and an empty result adds nothing.
            sSeriesClause = GetExcludeServiceOrderSeriesCondition("tssoc200.orno");
            if (sSeriesClause.Length > 0)
                sSql += sSeriesClause;

            // Sorting happens in the database on the stored pstm values, before any local-time
            // conversion in the loop.
            sSql += " ORDER BY tssoc200.pstm ";

            try
            {
                // Rows of the returned table are edited in place, so the caller receives the
                // post-processed values and not the raw query output.
                dt = General.ExecuteQueryForDataTable(sSql);
                foreach(DataRow drOrder in dt.Rows)
                {
                    // Fills peng with the first non-blank of aeng, peng1, peng2, reng in that
                    // order. For example, with aeng and peng1 blank and peng2 set, peng takes
                    // peng2 and reng is not used.
                    drOrder["peng"] = drOrder["aeng"];
                    if(drOrder["peng"].ToString().Trim().Length == 0)
                    {
                        drOrder["peng"] = drOrder["peng1"];
                    }

                    if(drOrder["peng"].ToString().Trim().Length == 0)
                    {
                        drOrder["peng"] = drOrder["peng2"];
                    }

                    if(drOrder["peng"].ToString().Trim().Length == 0)
                    {
                        drOrder["peng"] = drOrder["reng"];
                    }

                    // Each timestamp is passed as its string form and replaced by the converted
                    // result. These columns come back as TO_CHAR text on the non-SQL Server
                    // branch.
                    drOrder["ordt"] = General.ConvertUTCToLocalTime(drOrder["ordt"].ToString());
                    drOrder["pstm"] = General.ConvertUTCToLocalTime(drOrder["pstm"].ToString());
                    drOrder["pftm"] = General.ConvertUTCToLocalTime(drOrder["pftm"].ToString());
                    drOrder["estm"] = General.ConvertUTCToLocalTime(drOrder["estm"].ToString());
                    drOrder["lftm"] = General.ConvertUTCToLocalTime(drOrder["lftm"].ToString());
                    drOrder["ract"] = General.ConvertUTCToLocalTime(drOrder["ract"].ToString());
                    drOrder["tstm"] = General.ConvertUTCToLocalTime(drOrder["tstm"].ToString());
                    drOrder["astm"] = General.ConvertUTCToLocalTime(drOrder["astm"].ToString());
                    drOrder["aftm"] = General.ConvertUTCToLocalTime(drOrder["aftm"].ToString());
                }
            }
            catch(Exception ex)
            {
                // Any failure during the query or the row loop discards the whole table, so the
                // caller never gets partly converted rows.
                General.WriteToLog("Error in LoadAssignedServiceOrders, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
            return dt;
        }

		/// <summary>
        /// This function retrieves all the service activities assigned to a service person for the given timerange
		/// </summary>
		/// <param name="sEmp">Employee</param>
        /// <param name="STime">Activity Planned Start Time</param>
        /// <param name="ETime">Activity Planned End Time</param>
        /// <returns>DataTable - tssoc210 rows</returns>
        public static DataTable LoadAssignedServiceActivities(string sEmp,DateTime STime,DateTime ETime)
        {
            // Same building pattern as the order loader, but driven by tssoc206 assignment rows,
            // with the status and cstp filters applied to the activity in tssoc210.
            string sSql = "";
			bool bAdded = false;
            string sStartDate = "", sEndDate = "";		
            string sSeriesClause = "", sCWOC = "" ;

            // Rows[0] is read outside the try block, so empty settings throw instead of returning
            // null.
            DataTable dt = null;
            DataRow dr = tblUserSettings.Rows[0];
			
            // On SQL Server the flags come back raw. The other branch maps 1-valued flags to
            // 'True'/'False'. Both alias tssoc210's planned and actual times as Act*, leaving
            // plain pstm, pftm, astm and aftm to tssoc206.
            if(General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSql =	" SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp,";
                sSql +=	" tssoc210.sear, tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl,";
                sSql +=	" tssoc210.orac, tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm,";
                sSql +=	" tssoc210.crtc, tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn,";
                sSql +=	" tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta,";
                sSql +=	" tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea,";
                sSql +=	" tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sSql +=	" tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm,";
                sSql +=	" tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm,";
                sSql +=	" tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.titm, tssoc210.tser, tssoc210.atyn, tssoc210.ctyn, tssoc210.styn,";
				sSql +=	" tssoc200.blyn,tssoc200.emer,tssoc200.lcad,tssoc200.stna,tssoc200.ccfg,";
                sSql +=	" tscfg220.cadr, tscfg200.cdel,";
                // Three address sets, suffixed 1, 2 and 3, come from the three tccom130 joins
                // below. The row loop picks one of them into the empty nama…zipc placeholder
                // columns.
                sSql +=	" a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1,";
				sSql +=	" b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2, ";
                sSql +=	" c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3, ";		
                sSql +=	" tssoc206.orno, tssoc206.asln, tssoc206.acln, tssoc206.emno, tssoc206.dltm, tssoc206.actm,";
                sSql +=	" tssoc206.rjtm, tssoc206.pstm, tssoc206.pftm, tssoc206.astm, tssoc206.aftm, tssoc206.jctm,";
                sSql +=	" tssoc206.ltct, tssoc206.upd_flag, tssoc206.atyn as tssoc206_atyn, ";
                sSql +=	" tscfg220.dsca as \"desc\", tscfg200.dsca as deso, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng,";	
                sSql += "'' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc";

            }
	
            else
            {				
                sSql =	" SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp,";
                sSql +=	" tssoc210.sear, tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl,";
                sSql +=	" tssoc210.orac, tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm,";
                sSql +=	" tssoc210.crtc, tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn,";
                sSql +=	" tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta,";
                sSql +=	" tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea,";
                sSql +=	" tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sSql +=	" tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, CASE tssoc210.appo WHEN 1 THEN 'True' ELSE 'False' END appo,";
                sSql +=	" tssoc210.pstm as Actpstm, tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm,";
                sSql +=	" tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.titm, tssoc210.tser, ";
                sSql +=	" CASE tssoc210.atyn WHEN 1 THEN 'True' ELSE 'False' END atyn, CASE tssoc210.ctyn WHEN 1 THEN 'True' ELSE 'False' END ctyn, ";
                sSql +=	" CASE tssoc210.styn WHEN 1 THEN 'True' ELSE 'False' END styn, ";
                sSql +=	" CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, tssoc200.emer, tssoc200.lcad, tssoc200.stna, tssoc200.ccfg,";
                sSql +=	" tscfg220.cadr, tscfg200.cdel,";
                sSql +=	" a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1,";
				sSql +=	" b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2, ";
                sSql +=	" c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3, ";		
                sSql +=	" tssoc206.orno, tssoc206.asln, tssoc206.acln, tssoc206.emno, tssoc206.dltm, tssoc206.actm,";
                sSql +=	" tssoc206.rjtm, tssoc206.pstm, tssoc206.pftm, tssoc206.astm, tssoc206.aftm, tssoc206.jctm,";
                sSql +=	" tssoc206.ltct, tssoc206.upd_flag, CASE tssoc206.atyn WHEN 1 THEN 'True' ElSE 'False' END as tssoc206_atyn, ";
                sSql +=	" tscfg220.dsca as \"desc\", tscfg200.dsca as deso, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng,";	
                sSql += "'' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc";
            }
	
            // tssoc206 drives the query, and every other table is left-joined onto it.
            sSql +=	" FROM tssoc206 ";
            sSql +=	" LEFT OUTER JOIN tssoc210 ON (tssoc206.orno = tssoc210.orno AND tssoc206.acln = tssoc210.acln) ";
            sSql +=	" LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
            sSql +=	" LEFT OUTER JOIN tscfg220 ON tssoc210.ccfg = tscfg220.ccfg ";
            sSql +=	" LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
            sSql +=	" LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
            sSql +=	" LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
            sSql +=	" LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob";
            sSql +=	" AND tssoc210.oseq = tscfg200.oseq) ";
            sSql +=	" LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
            // Address set a follows tscfg200.cdel, set b follows tscfg220.cadr, and set c follows
            // the order's lcad.
            sSql +=	" LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
            sSql +=	" LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
            sSql += " LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
            // "1 = 1" lets every following condition start with AND regardless of which optional
            // clauses are added.
            sSql +=	" WHERE 1 = 1";

            sSql += " AND tssoc206.emno = " + m_sqlN + "'";
            sSql += SQLDELIMIT(sEmp);
            sSql += "'";
            // Testing a tssoc200 column in WHERE drops any assignment whose order was not found by
            // the left join, because a NULL orno never compares equal.
            sSql += " AND tssoc200.orno = tssoc206.orno ";
            sSql += " AND tssoc200.ityn = 0 ";

            dr["stse"] = dr["stse"].ToString().Trim();
            // Unlike the order loader there is no back-end check here. The cstp list and the
            // sEmptyCSTP marker test tssoc210.cstp.
            if (dr["stse"].ToString().Length > 0)
            {
                sCWOC = SplitCwoc(dr["stse"].ToString().Replace(sEmptyCSTP, ""));
                sSql += " AND (";
                if (sCWOC.Length > 0)
                    sSql += " tssoc210.cstp IN " + sCWOC;
				if (dr["stse"].ToString().Contains(sEmptyCSTP))
                {
                    if (sCWOC.Length > 0)
                        sSql += " OR ";

                    sSql += " tssoc210.cstp is NULL OR tssoc210.cstp = ' ' ";
                }
                sSql += ") ";
            }
			
			//add the activity status clause
            if (General.TryParseBool(dr["vfro"].ToString()) || General.TryParseBool(dr["vplo"].ToString()) || General.TryParseBool(dr["vrlo"].ToString())
                || General.TryParseBool(dr["vcmo"].ToString()) || General.TryParseBool(dr["vcoo"].ToString()) || General.TryParseBool(dr["vcao"].ToString())
                || General.TryParseBool(dr["vclo"].ToString()))
            {
                // The same seven view flags and the same numeric values as the order loader, here
                // matched against the activity's asta.
                sSql += " AND (";
                if (General.TryParseBool(dr["vfro"].ToString()))
                {
                    sSql += " tssoc210.asta = 5 ";
                    bAdded = true;
                }

                if (General.TryParseBool(dr["vplo"].ToString()))
                {
                    if(bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc210.asta = 10 ";
                }

                if (General.TryParseBool(dr["vrlo"].ToString()))
                {
                    if(bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc210.asta = 15 ";
                }

                if (General.TryParseBool(dr["vcmo"].ToString()))
                {
                    if(bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc210.asta = 20 ";
                }

                if (General.TryParseBool(dr["vcoo"].ToString()))
                {
                    if(bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc210.asta = 23 ";
                }

                if (General.TryParseBool(dr["vcao"].ToString()))
                {
                    if(bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc210.asta = 35 ";
                }

                if (General.TryParseBool(dr["vclo"].ToString()))
                {
                    if(bAdded)
                        sSql += " OR ";
                    else
                        bAdded = true;

                    sSql += " tssoc210.asta = 25 ";
                }

                // No true view flag means no query, and null is returned.
                sSql += " )";
            }
            else
                return null;


            if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString()))
                sSql += " AND ";

            //dates
            if(General.IsValidDate(STime.ToString()))
            {
                sStartDate = STime.ToString(m_dFormat);

                // On Oracle the column is wrapped with m_sqld … m_sqlCloseBraces and compared to a
                // quoted string. Every other platform wraps the literal with m_sqlTs …
                // m_sqlCloseBraces, so the closing text differs per platform below.
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sSql += m_sqld + "tssoc206.pstm" + m_sqlCloseBraces + " >= '";
                }
                else
                { 
                    sSql += " tssoc206.pstm >=" + m_sqlTs + " '";
                }
                sSql += sStartDate;

                if (General.Platform == SS24_PLATFORM.Oracle)
                    sSql += " 00:00:00'";
                else
                    sSql += " 00:00:00'" + m_sqlCloseBraces;

            }

            // The end bound mirrors the start bound: AND is written only when a start bound was
            // added, and the day is closed at 23:59:59.
            if (General.IsValidDate(ETime.ToString()))
            {
                sEndDate = ETime.ToString(m_dFormat);
                if (General.IsValidDate(STime.ToString()))
                {
                    if (General.Platform == SS24_PLATFORM.Oracle)
                        sSql += " AND " + m_sqld + "tssoc206.pstm" + m_sqlCloseBraces + " <= '";
                    else
                        sSql += " AND tssoc206.pstm <= " + m_sqlTs + "'";
                }
                else
                {
                    if (General.Platform == SS24_PLATFORM.Oracle)
                        sSql += m_sqld + "tssoc206.pstm" + m_sqlCloseBraces + " <= '";
                    else
                        sSql += " tssoc206.pstm <= " + m_sqlTs + "'";
                }
                sSql += sEndDate;

                if (General.Platform == SS24_PLATFORM.Oracle)
                    sSql += " 23:59:59'";
                else
                    sSql += " 23:59:59'" + m_sqlCloseBraces;
            }

            // filter out NULL planned start dates
            sSql += " AND tssoc206.pstm IS NOT NULL  ";

            // The series exclusion is keyed on the activity's orno.
            sSeriesClause = GetExcludeServiceOrderSeriesCondition("tssoc210.orno");
            if (sSeriesClause.Length > 0)
                sSql += sSeriesClause;

            // Rows are sorted by the activity's own planned start, while the range filter above
            // uses the assignment's planned start.
            sSql += " ORDER BY tssoc210.pstm ";

            try
            {
                dt = General.ExecuteQueryForDataTable(sSql);
                foreach(DataRow drActivity in dt.Rows)
                {
                    // Starts the address from set c, the order's lcad.
                    drActivity["nama"] = drActivity["nama3"];
                    drActivity["namc"] = drActivity["namc3"];
                    drActivity["hono"] = drActivity["hono3"];
                    drActivity["city"] = drActivity["city3"];
                    drActivity["ccty"] = drActivity["ccty3"];
                    drActivity["zipc"] = drActivity["zipc3"];

                    // If nama, namc, hono, city and zipc are all blank, set a replaces the whole
                    // address. ccty is not tested, so a set that holds only a country still counts
                    // as blank.
                    if (drActivity["nama"].ToString().Trim().Length == 0 && drActivity["namc"].ToString().Trim().Length == 0 && drActivity["hono"].ToString().Trim().Length == 0 
                        && drActivity["city"].ToString().Trim().Length == 0 && drActivity["zipc"].ToString().Trim().Length == 0)
                    {
                        drActivity["nama"] = drActivity["nama1"];
                        drActivity["namc"] = drActivity["namc1"];
                        drActivity["hono"] = drActivity["hono1"];
                        drActivity["city"] = drActivity["city1"];
                        drActivity["ccty"] = drActivity["ccty1"];
                        drActivity["zipc"] = drActivity["zipc1"];
                    }

                    // Set b is tried only when set a also left all five tested fields blank. For
                    // example, c blank and a holding just a city means a is kept and b is never
                    // looked at.
                    if (drActivity["nama"].ToString().Trim().Length == 0 && drActivity["namc"].ToString().Trim().Length == 0 && drActivity["hono"].ToString().Trim().Length == 0
                        && drActivity["city"].ToString().Trim().Length == 0 && drActivity["zipc"].ToString().Trim().Length == 0)
                    {
                        drActivity["nama"] = drActivity["nama2"];
                        drActivity["namc"] = drActivity["namc2"];
                        drActivity["hono"] = drActivity["hono2"];
                        drActivity["city"] = drActivity["city2"];
                        drActivity["ccty"] = drActivity["ccty2"];
                        drActivity["zipc"] = drActivity["zipc2"];
                    }

                    // Same engineer fallback as the order loader: aeng, then peng1, peng2, reng,
                    // first non-blank wins.
                    drActivity["peng"] = drActivity["aeng"];
                    if (drActivity["peng"].ToString().Trim().Length == 0)
                    {
                        drActivity["peng"] = drActivity["peng1"];
                    }

                    if (drActivity["peng"].ToString().Trim().Length == 0)
                    {
                        drActivity["peng"] = drActivity["peng2"];
                    }

                    if (drActivity["peng"].ToString().Trim().Length == 0)
                    {
                        drActivity["peng"] = drActivity["reng"];
                    }

                    // Blanking the activity's own actual start and finish times means the caller
                    // sees actual times only through the tssoc206 astm and aftm columns. The
                    // conversions of Actastm and Actaftm below then receive an empty string.
                    drActivity["Actastm"] = DBNull.Value;
                    drActivity["Actaftm"] = DBNull.Value;
						
					// convert to local time
                    drActivity["pstm"] = General.ConvertUTCToLocalTime(drActivity["pstm"].ToString());
                    // These unaliased time columns are tssoc206's, because the tssoc210
                    // counterparts were renamed Act*, except estm and lftm, which only tssoc210
                    // supplies.
                    drActivity["pftm"] = General.ConvertUTCToLocalTime(drActivity["pftm"].ToString());
                    drActivity["estm"] = General.ConvertUTCToLocalTime(drActivity["estm"].ToString());
                    drActivity["lftm"] = General.ConvertUTCToLocalTime(drActivity["lftm"].ToString());
					
                    drActivity["astm"] = General.ConvertUTCToLocalTime(drActivity["astm"].ToString());
                    drActivity["aftm"] = General.ConvertUTCToLocalTime(drActivity["aftm"].ToString());
                    // dltm, actm, rjtm, jctm and ltct are assignment timestamps from tssoc206,
                    // converted the same way as the planning times.
                    drActivity["dltm"] = General.ConvertUTCToLocalTime(drActivity["dltm"].ToString());
                    drActivity["actm"] = General.ConvertUTCToLocalTime(drActivity["actm"].ToString());
                    drActivity["rjtm"] = General.ConvertUTCToLocalTime(drActivity["rjtm"].ToString());
                    drActivity["jctm"] = General.ConvertUTCToLocalTime(drActivity["jctm"].ToString());
                    drActivity["ltct"] = General.ConvertUTCToLocalTime(drActivity["ltct"].ToString());

                    // The activity's own planned times are converted as well, under their Act*
                    // aliases.
                    drActivity["Actpstm"] = General.ConvertUTCToLocalTime(drActivity["Actpstm"].ToString());
                    drActivity["Actpftm"] = General.ConvertUTCToLocalTime(drActivity["Actpftm"].ToString());
                    drActivity["Actastm"] = General.ConvertUTCToLocalTime(drActivity["Actastm"].ToString());
                    drActivity["Actaftm"] = General.ConvertUTCToLocalTime(drActivity["Actaftm"].ToString());
                }
            }
            catch(Exception ex)
            {
                // On any exception the partly processed table is dropped, and null is returned
                // after logging the message and stack trace.
                General.WriteToLog("Error in LoadAssignedServiceActivities, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }


            return dt;
        }

		/// <summary>
		/// Retrieve Filter names of specified view type
		/// </summary>
		/// <param name="sViewType">View type</param>
		/// <returns>DataTable - filter codes and names</returns>
        public static DataTable LoadFilters(string sViewType)
        {
            // Reads saved filter codes and names for one view type, limited to the current
            // settings' seco.
            string sSql = "";
            DataTable dt = null;
            long lViewType;
            // Input that long.TryParse rejects returns null before any query. The original string,
            // not the parsed number, is what goes into the SQL.
            if (!long.TryParse(sViewType, out lViewType))
                return null;

            // seco is trimmed from the settings row and passed through SQLDELIMIT. Results are
            // sorted by filter code in ascending order.
            sSql = "SELECT cflt,fltr FROM Filters WHERE seco= " + m_sqlN + "'" + SQLDELIMIT(tblUserSettings.Rows[0]["seco"].ToString().Trim()) + "' AND tviw=" + sViewType + " ORDER BY cflt ASC";

            try
            {
                dt = General.ExecuteQueryForDataTable(sSql);
            }
            catch(Exception ex)
            {
                General.WriteToLog("Error in LoadFilters, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                // A failed query is logged and returns null, the same result as a non-numeric view
                // type.
                return null;
            }
            return dt;
        }

		/// <summary>
        /// Returns a DataTable which consists of all the filter conditions for the given filter name
        /// cflt (Filter_Code) - > FilterConditions Table
		/// </summary>
        /// <param name="sFilterCode">Filter Code</param>
        /// <returns>DataTable - filter conditions</returns>
        public static DataTable LoadFilterConditions(string sFilterCode)
        {
            // Returns the seqn, cfld, oper and valu rows of one filter, with no ORDER BY, so row
            // order is whatever the database gives.
            string sSql = "";
            DataTable dt = null;
            long lFilterCode;
            // A filter code that does not parse as a long returns null without querying.
            if (!long.TryParse(sFilterCode, out lFilterCode))
                return null;

            sSql = "SELECT seqn,cfld,oper,valu FROM FilterConditions WHERE cflt=" + sFilterCode;

            try
            {
                dt = General.ExecuteQueryForDataTable(sSql);
            }
            catch(Exception ex)
            {
                // Errors are logged with the method name and stack trace, and null is returned.
                General.WriteToLog("Error in LoadFilterConditions, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
			
            return dt;
        }

        /// <summary>
        /// Delete Filter And its Conditions
        /// </summary>
        /// <param name="sCflt">Filter Code</param>
        /// <returns>true if deleted successfully</returns>
        public static bool DeleteFilterAndConditions(string sCflt)
        {
            // Returns false without touching the database when sCflt is not numeric. Returns true
            // whenever ExecuteSQLs does not throw, even if no rows matched.
            string sSql = "";
            long lCflt;
            if (!long.TryParse(sCflt, out lCflt))
                return false;

            try
            {
                // Conditions are deleted before their filter row. Both statements, separated by
                // ";" and a newline, go to ExecuteSQLs in one string.
                sSql = "DELETE FROM FilterConditions WHERE cflt = " + sCflt + ";" + Environment.NewLine;
                sSql += "DELETE FROM Filters WHERE cflt = " + sCflt + ";";
                ExecuteSQLs(sSql);
            }
            catch(Exception ex)
            {
                General.WriteToLog("Error in DeleteFilterAndConditions, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                // Any exception from ExecuteSQLs is logged and reported as false.
                return false;
            }
            return true;
        }
    }
}
