/*
 * Reads and writes service-order data for the UI by building SQL text through string concatenation
 * and running it through General's query helpers. SetActivityAudit upserts one audit row per order
 * and activity line, stamping the time in UTC. LoadServiceOrders builds one platform-specific
 * SELECT, narrows it with the shared user-settings row, the date range and a type switch, then
 * converts the stored UTC times back to local time. GetOrderEngineers lists the engineers linked
 * to one order. Every method logs any exception and reports failure through its return value
 * (false or null) instead of throwing.
 */
using System.Data;
using System;

namespace SylaZo
{
    /// Method for Querying and Updating the Database tables.
    internal static partial class DBInteractions
    {
        ////////////////////////////////////////////////////
        //SetupForm
        ////////////////////////////////////////////////////
        /// Sets the Service Order Audit Activities in Database.
        /// Orno, Activity Line No, Time of change need to passed to this method.
        public static bool SetActivityAudit(string sORNO, int iACLN, DateTime dtUseLst)
        {
            // The change time is converted to UTC before formatting, which matches
            // LoadServiceOrders converting stored times back from UTC to local time.
            String sUUST = dtUseLst.ToUniversalTime().ToString(m_dtFormat);
            // Looks up any existing audit row for the same order and activity line, so each pair
            // keeps at most one row from this method: it is updated if found and inserted
            // otherwise.
            String sfCmd = "SELECT tssoc210_audit.* FROM tssoc210_audit " +
                    "WHERE tssoc210_audit.orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO);
            sfCmd += "' AND tssoc210_audit.acln = " + iACLN;

            try
            {
                // A non-empty result chooses the UPDATE branch; an empty one chooses INSERT.
                DataTable dtCheckAudit = General.ExecuteQueryForDataTable(sfCmd);
                if (dtCheckAudit.Rows.Count > 0)
                {
                    // Both branches write the same action code 'U' and the same UTC timestamp, so
                    // the caller cannot tell from the result which branch ran.
                    sfCmd = "UPDATE tssoc210_audit SET time = ";
                    sfCmd += m_sqlTs + "'" + sUUST + "'" + m_sqlCloseBraces;
                    sfCmd += ", action = " + m_sqlN + "'U' WHERE ";
                    sfCmd += "orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO) + "' AND acln = " + iACLN;
                }
                else
                {
                    // Columns are listed in the same order as the VALUES: order number, activity
                    // line, timestamp wrapped in the m_sqlTs prefix and m_sqlCloseBraces, then the
                    // action code.
                    sfCmd = "INSERT INTO tssoc210_audit (orno, acln, time, action) VALUES (" + m_sqlN + "'";
                    sfCmd += SQLDELIMIT(sORNO) + "', " + iACLN + ", ";
                    sfCmd += m_sqlTs + "'" + sUUST + "'" + m_sqlCloseBraces + ", " + m_sqlN + "'U')";
                }
                // A failure in the lookup or in this statement is caught below, logged, and turned
                // into a false return.
                General.ExecuteNonQuery(sfCmd);
            } catch (Exception ex) {
                General.WriteToLog("Error in SetActivityAudit, " + ex.Message +
                Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }


        ////////////////////////////////////////////////////
        //FilterUserControl
        ////////////////////////////////////////////////////
        public static DataTable LoadServiceOrders(int type, DateTime STime, DateTime ETime)
        {
            String sfCmd = "";
            String sloSC = "", sloSA = "";
            String sfrPST = "", sftPST = "";
            bool bFETO = false;
            DataTable dtORNO = null;
            // Row 0 of tblUserSettings supplies every filter used below, so the table must hold at
            // least one row before this is called.
            DataRow drUSETT = DBInteractions.tblUserSettings.Rows[0];

            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                // SQL Server form of the query. Besides the order columns it adds address data
                // from tccom130, engineer descriptions used for the peng fallback, and empty
                // placeholder columns peng and colorcolumn that are filled after loading.
                sfCmd = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.lcad, tssoc200.cprj, tssoc200.ordt, ";
                sfCmd += "tssoc200.osta, tssoc200.cwoc, tssoc200.csar, tssoc200.emno, tssoc200.ccar, tssoc200.blyn, ";
                sfCmd += "tssoc200.ityn, tssoc200.crit, tssoc200.ordu, tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, ";
                sfCmd += "tssoc200.estm, tssoc200.lftm, tssoc200.otim, tssoc200.appo, tssoc200.rsrp, tssoc200.tstm, ";
                sfCmd += "tssoc200.astm, tssoc200.aftm, tssoc200.cosh, tssoc200.crep, tssoc200.cbrn, tssoc200.cplt, ";
                sfCmd += "tssoc200.cpay, tssoc200.ccrs, tssoc200.ccur, tssoc200.rats, tssoc200.ratf, tssoc200.rtdt, ";
                sfCmd += "tssoc200.rtyp, tssoc200.fcrt, /*tssoc200.ccty,*/ tssoc200.txyn, tssoc200.cvat, tssoc200.csco, ";
                sfCmd += "tssoc200.csqu, tssoc200.ofbp, tssoc200.tinv, tssoc200.ofad, tssoc200.ofcn, tssoc200.refa, ";
                sfCmd += "tssoc200.refb, tssoc200.itbp, tssoc200.itad, tssoc200.itcn, tssoc200.pfbp, tssoc200.pfad, ";
                sfCmd += "tssoc200.pfcn, tssoc200.stbp, tssoc200.stad, tssoc200.stcn, tssoc200.cdis, tssoc200.cadt, ";
                sfCmd += "tssoc200.lutd, tssoc200.emer, tssoc200.minu, tssoc200.ract, tssoc200.orrt, tssoc200.stna, tssoc200.otyn, ";
                sfCmd += "tssoc200.upd_flag, tssoc200.cstp, tssoc200.logon, tccom130.cadr, tccom130.nama, tccom130.namc, ";
                sfCmd += "tccom130.hono, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tccom130.upd_flag, tccom130.tzid, ";
                sfCmd += "ISNULL(x.dsca,'') as peng1, ISNULL(y.dsca,'') as peng2, ISNULL(z.dsca,'') as reng, ";
                // desc is quoted because it is an SQL reserved word.
                sfCmd += "ISNULL(tsmdm140.dsca,'') as aeng, ISNULL(tscfg220.dsca,'') as \"desc\", '' as peng, ";
                sfCmd += "'' as colorcolumn, tsmdm030.dsca as cstp_dsca ";
                sfCmd += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sfCmd += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sfCmd += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sfCmd += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sfCmd += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sfCmd += "LEFT OUTER JOIN tssoc210 ON ";
                // The correlated subquery joins each order only to its activity line with the
                // lowest acln, so the join yields at most one tssoc210 row per order and aeng
                // comes from that line's engineer.
                sfCmd += "(tssoc210.orno = tssoc200.orno AND tssoc210.acln = (SELECT MIN(tssoc210.acln) FROM ";
                sfCmd += "tssoc210 WHERE tssoc210.orno = tssoc200.orno)) ";
                sfCmd += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sfCmd += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sfCmd += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sfCmd += "LEFT OUTER JOIN tsmdm030 ON tssoc200.cstp = tsmdm030.cstp ";
                // The query ends with WHERE 1 = 1 so every later filter can be appended starting
                // with AND.
                sfCmd += "WHERE 1 = 1 ";
            }
            else //Oracle
            {

                sfCmd = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.lcad, tssoc200.cprj, tssoc200.ordt, ";
                // In the Oracle form the flag columns blyn, ityn, otim, appo, rsrp and otyn are
                // mapped from 1 to the text 'True' and anything else to 'False', instead of being
                // returned as stored.
                sfCmd += "tssoc200.osta, tssoc200.cwoc, tssoc200.csar, tssoc200.emno, tssoc200.ccar, CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, ";
                sfCmd += "CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.crit, tssoc200.ordu, tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, ";
                sfCmd += "tssoc200.estm, tssoc200.lftm, CASE tssoc200.otim WHEN 1 THEN 'True' ELSE 'False' END otim, CASE tssoc200.appo WHEN 1 THEN 'True' ELSE 'False' END appo, ";
                sfCmd += "CASE tssoc200.rsrp WHEN 1 THEN 'True' ELSE 'False' END rsrp, tssoc200.tstm, ";
                sfCmd += "tssoc200.astm, tssoc200.aftm, tssoc200.cosh, tssoc200.crep, tssoc200.cbrn, tssoc200.cplt, ";
                sfCmd += "tssoc200.cpay, tssoc200.ccrs, tssoc200.ccur, tssoc200.rats, tssoc200.ratf, tssoc200.rtdt, ";
                sfCmd += "tssoc200.rtyp, tssoc200.fcrt, /*tssoc200.ccty,*/ tssoc200.txyn, tssoc200.cvat, tssoc200.csco, ";
                sfCmd += "tssoc200.csqu, tssoc200.ofbp, tssoc200.tinv, tssoc200.ofad, tssoc200.ofcn, tssoc200.refa, ";
                sfCmd += "tssoc200.refb, tssoc200.itbp, tssoc200.itad, tssoc200.itcn, tssoc200.pfbp, tssoc200.pfad, ";
                sfCmd += "tssoc200.pfcn, tssoc200.stbp, tssoc200.stad, tssoc200.stcn, tssoc200.cdis, tssoc200.cadt, ";
                sfCmd += "tssoc200.lutd, tssoc200.emer, tssoc200.minu, tssoc200.ract, tssoc200.orrt, tssoc200.stna, CASE tssoc200.otyn WHEN 1 THEN 'True' ELSE 'False' END otyn, ";
                sfCmd += "tssoc200.upd_flag, tssoc200.cstp, tssoc200.logon, tccom130.cadr, tccom130.nama, tccom130.namc, ";
                sfCmd += "tccom130.hono, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tccom130.upd_flag, tccom130.tzid, ";
                sfCmd += "NVL(x.dsca,'') as peng1, NVL(y.dsca,'') as peng2, NVL(z.dsca,'') as reng, ";
                sfCmd += "NVL(tsmdm140.dsca,'') as aeng, NVL(tscfg220.dsca,'') as \"desc\", '' as peng, ";
                sfCmd += "'' as colorcolumn, tsmdm030.dsca as cstp_dsca ";
                sfCmd += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sfCmd += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sfCmd += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sfCmd += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sfCmd += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                // Oracle picks the lowest activity line per order through a grouped derived table
                // rather than a correlated subquery; the columns returned match the SQL Server
                // branch.
                sfCmd += "LEFT OUTER JOIN (SELECT orno, MIN(acln) acln FROM tssoc210 GROUP BY orno) MINACLN ON MINACLN.orno = tssoc200.orno ";
                sfCmd += "LEFT OUTER JOIN tssoc210 ON tssoc210.orno = MINACLN.orno AND tssoc210.acln = MINACLN.acln ";
                sfCmd += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sfCmd += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sfCmd += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sfCmd += "LEFT OUTER JOIN tsmdm030 ON tssoc200.cstp = tsmdm030.cstp ";
                sfCmd += "WHERE 1 = 1 ";
            }

            // Trimming writes back into the shared user-settings row, so other readers of
            // tblUserSettings also see the trimmed values afterwards.
            drUSETT["scse"] = drUSETT["scse"].ToString().Trim();
            drUSETT["sase"] = drUSETT["sase"].ToString().Trim();
            drUSETT["stse"] = drUSETT["stse"].ToString().Trim();

            if (drUSETT["scse"].ToString().Length > 0 || drUSETT["sase"].ToString().Length > 0 || drUSETT["stse"].ToString().Length > 0)
            {
                if (drUSETT["scse"].ToString().Length > 0)
                    sloSC = SplitCwoc(drUSETT["scse"].ToString());
                if (drUSETT["sase"].ToString().Length > 0)
                    sloSA = SplitCwoc(drUSETT["sase"].ToString());

                if (sloSC.Trim().Length > 0)
                {
                    sfCmd += " AND tssoc200.cwoc IN ";
                    sfCmd += sloSC;
                }
                if (sloSA.Trim().Length > 0)
                {
                    sfCmd += " AND tssoc200.csar IN ";
                    sfCmd += sloSA;
                }
                // The cstp filter is applied only for the ERPLN back end. For example, with stse
                // holding two codes plus the sEmptyCSTP token, the token is removed before
                // splitting, giving "AND ( cstp IN (...) OR cstp is NULL OR cstp = ' ' )".
                if ((General.BackEndVersion == SS24_BACKEND.ERPLN) &&
                    drUSETT["stse"].ToString().Length > 0)
                {
                    sloSC = SplitCwoc(drUSETT["stse"].ToString().Replace(sEmptyCSTP, String.Empty));
                    sfCmd += " AND (";
                    if (sloSC.Length > 0)
                        sfCmd += " tssoc200.cstp IN " + sloSC;
                    // When only the empty token was selected, the IN part is skipped, and the
                    // group holds just the NULL or blank test.
                    if (drUSETT["stse"].ToString().Contains(sEmptyCSTP))
                    {
                        if (sloSC.Length > 0)
                            sfCmd += " OR";
                        sfCmd += " tssoc200.cstp is NULL OR tssoc200.cstp = ' ' ";
                    }
                    sfCmd += ") ";
                }
            }

            // At least one order-status setting must be on; if none is, the method returns null
            // without querying, so callers must handle null as well as an empty table.
            if (General.TryParseBool(drUSETT["vfro"].ToString()) || General.TryParseBool(drUSETT["vplo"].ToString()) ||
                General.TryParseBool(drUSETT["vrlo"].ToString()) || General.TryParseBool(drUSETT["vcmo"].ToString()) ||
                General.TryParseBool(drUSETT["vcoo"].ToString()) || General.TryParseBool(drUSETT["vcao"].ToString()) ||
                General.TryParseBool(drUSETT["vclo"].ToString()))
            {
                if (sfCmd.IndexOf("IN") >= 0)
                {
                    sfCmd += " AND (";
                }
                else
                {
                    sfCmd += " (";
                }

                // Each enabled setting adds one osta equality. bFETO tracks whether a term is
                // already in the group so OR goes only between terms; for example, vfro and vcmo
                // on give "osta = 5 OR osta = 20".
                if (General.TryParseBool(drUSETT["vfro"].ToString()))
                {
                    sfCmd += " tssoc200.osta = 5 ";
                    bFETO = true;
                }

                if (General.TryParseBool(drUSETT["vplo"].ToString()))
                {
                    if (bFETO)
                        sfCmd += " OR ";
                    else
                        bFETO = true;
                    sfCmd += " tssoc200.osta = 10 ";
                }

                if (General.TryParseBool(drUSETT["vrlo"].ToString()))
                {
                    if (bFETO)
                        sfCmd += " OR ";
                    else
                        bFETO = true;
                    sfCmd += " tssoc200.osta = 15 ";
                }

                if (General.TryParseBool(drUSETT["vcmo"].ToString()))
                {
                    if (bFETO)
                        sfCmd += " OR ";
                    else
                        bFETO = true;
                    sfCmd += " tssoc200.osta = 20 ";
                }

                if (General.TryParseBool(drUSETT["vcoo"].ToString()))
                {
                    if (bFETO)
                        sfCmd += " OR ";
                    else
                        bFETO = true;
                    sfCmd += " tssoc200.osta = 23 ";
                }

                if (General.TryParseBool(drUSETT["vcao"].ToString()))
                {
                    if (bFETO)
                        sfCmd += " OR ";
                    else
                        bFETO = true;
                    sfCmd += " tssoc200.osta = 35 ";
                }

                if (General.TryParseBool(drUSETT["vclo"].ToString()))
                {
                    if (bFETO)
                        sfCmd += " OR ";
                    else
                        bFETO = true;
                    sfCmd += " tssoc200.osta = 25 ";
                }

                sfCmd += " )";
            }
            else
            {
                return null;
            }

            // For type 30 with a valid start or end date, two brackets are opened so the date
            // terms and the type 30 filter can be grouped; the outermost one is closed in the
            // switch below. For other types, the joining AND depends on the user-setting dates
            // pbst and pbet, not on STime and ETime.
            if ((General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString())) && type == 30)
            {
                sfCmd += " AND (( ";
            }
            else if (General.IsValidDate(drUSETT["pbst"].ToString()) || General.IsValidDate(drUSETT["pbet"].ToString()))
            {
                sfCmd += " AND ";
            }

            if (General.IsValidDate(STime.ToString()))
            {
                sfrPST = STime.ToString(m_dFormat);

                // Type 30 also keeps orders with no planned start, so each date bound becomes "(
                // pstm IS NULL OR bound )".
                if (type == 30)
                    sfCmd += " ( tssoc200.pstm IS NULL OR ";

                // Oracle compares the pstm text produced by m_sqld with the 'yyyy-mm-dd' pattern
                // against the m_dFormat string; SQL Server compares pstm against the
                // m_sqld-wrapped literal closed by m_sqlCloseBraces.
                if (General.Platform != SS24_PLATFORM.SqlServer)
                    sfCmd += m_sqld + " tssoc200.pstm, 'yyyy-mm-dd') >= '";
                else
                    sfCmd += " tssoc200.pstm >= " + m_sqld + " '";

                sfCmd += sfrPST;

                if (General.Platform != SS24_PLATFORM.SqlServer)
                    sfCmd += "'";
                else
                    sfCmd += "'" + m_sqlCloseBraces;

                // For type 30 with only a start date, this closes the inner bracket opened at the
                // start of this section; when an end date follows, the end-date branch closes it
                // instead.
                if (type == 30 && !General.IsValidDate(ETime.ToString()))
                    sfCmd += ") ";

                if (type == 30)
                    sfCmd += ") ";
            }
            if (General.IsValidDate(ETime.ToString()))
            {
                sftPST = ETime.ToString(m_dFormat);

                if (type == 30)
                {
                    // Tracing type 30 with both dates: " AND (( ( pstm IS NULL OR pstm >= d1 ) AND
                    // ( pstm IS NULL OR pstm <= d2 ))", and the switch below adds the last closing
                    // bracket.
                    sfCmd += (General.IsValidDate(STime.ToString()) ? " AND" : "") + " ( tssoc200.pstm IS NULL OR ";
                    if (General.Platform != SS24_PLATFORM.SqlServer)
                        sfCmd += m_sqld + " tssoc200.pstm, 'yyyy-mm-dd') <= '";
                    else
                        sfCmd += " tssoc200.pstm <= " + m_sqld + " '";
                }
                else if (General.IsValidDate(STime.ToString()))
                {
                    if (General.Platform != SS24_PLATFORM.SqlServer)
                        sfCmd += " AND " + m_sqld + " tssoc200.pstm, 'yyyy-mm-dd') <= '";
                    else
                        sfCmd += " AND tssoc200.pstm <= " + m_sqld + " '";
                }
                else
                {
                    if (General.Platform != SS24_PLATFORM.SqlServer)
                        sfCmd += m_sqld + " tssoc200.pstm, 'yyyy-mm-dd') <= '";
                    else
                        sfCmd += " tssoc200.pstm <= " + m_sqld + " '";
                }
                sfCmd += sftPST;

                if (General.Platform != SS24_PLATFORM.SqlServer)
                    sfCmd += "'";
                else
                    sfCmd += "'" + m_sqlCloseBraces;

                if (type == 30)
                    sfCmd += "))";
            }

            // type picks an extra filter: 20 keeps orders with a planned start and ityn = 0, 30
            // keeps orders with no planned start, ityn = 1, or no engineer; 10 and any other value
            // add nothing.
            switch (type)
            {
                //pst!=null and ityn== false
                case 20:
                    sfCmd += " AND tssoc200.pstm IS NOT NULL  ";
                    sfCmd += " AND tssoc200.ityn = 0 ";
                    break;
                //pst ==null or ityn== true or emno==null
                case 30:
                    // Closes the outer bracket opened for type 30 when a date range was added.
                    if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString()))
                        sfCmd += " ) ";
                    sfCmd += " AND (tssoc200.pstm IS NULL";
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                        sfCmd = sfCmd + " OR tssoc200.ityn = 1 OR (tssoc200.emno = " + m_sqlN + "' ' OR tssoc200.emno IS NULL) )";
                    else
                        sfCmd += " OR tssoc200.ityn = 1 OR tssoc200.emno = '')";
                    break;
                case 10:
                    break;
                default:
                    break;
            }

            // The exclusion condition is added with no connector of its own here, and only when it
            // is non-empty.
            String sEXSONo = GetExcludeServiceOrderSeriesCondition("tssoc200.orno");
            if (sEXSONo.Length > 0)
                sfCmd += sEXSONo;
            // Orders are sorted by planned start time.
            sfCmd += " ORDER BY tssoc200.pstm ";

            try
            {
                dtORNO = General.ExecuteQueryForDataTable(sfCmd);
                foreach (DataRow dr in dtORNO.Rows)
                {
                    // Times are stored in UTC (see SetActivityAudit), so each time column is
                    // converted to local time in place before the table is returned.
                    dr["ordt"] = General.ConvertUTCToLocalTime(dr["ordt"].ToString());
                    dr["pstm"] = General.ConvertUTCToLocalTime(dr["pstm"].ToString());
                    dr["pftm"] = General.ConvertUTCToLocalTime(dr["pftm"].ToString());
                    dr["estm"] = General.ConvertUTCToLocalTime(dr["estm"].ToString());
                    dr["lftm"] = General.ConvertUTCToLocalTime(dr["lftm"].ToString());
                    dr["ract"] = General.ConvertUTCToLocalTime(dr["ract"].ToString());
                    dr["tstm"] = General.ConvertUTCToLocalTime(dr["tstm"].ToString());
                    dr["astm"] = General.ConvertUTCToLocalTime(dr["astm"].ToString());
                    dr["aftm"] = General.ConvertUTCToLocalTime(dr["aftm"].ToString());
                    // peng takes the first non-blank of aeng, peng1, peng2 and reng; for example,
                    // blank aeng and peng1 equal to "A" give peng "A", and peng2 and reng are not
                    // consulted.
                    dr["peng"] = dr["aeng"];
                    if (dr["peng"].ToString().Trim().Length == 0) dr["peng"] = dr["peng1"];
                    if (dr["peng"].ToString().Trim().Length == 0) dr["peng"] = dr["peng2"];
                    if (dr["peng"].ToString().Trim().Length == 0) dr["peng"] = dr["reng"];
                }

            } catch(Exception ex) {
                General.WriteToLog("Error in LoadServiceOrders, " + ex.Message +
                Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                // Any query or conversion error is logged and returns null, the same result as
                // having no status filter, so callers cannot tell the two cases apart.
                return null;
            }
            return dtORNO;
        }
        /// Gets the Engineers of a Service Order from tssoc206.
        public static DataTable GetOrderEngineers(string sORNO)
        {
            // Selects only emno for the given order, with the order number passed through
            // SQLDELIMIT as in the other methods.
            string sfEMNO = " SELECT tssoc206.emno FROM tssoc206 " +
                             " WHERE tssoc206.orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO) + "'";
            // The empty table is replaced by the query result; an order with no engineers yields a
            // table with no rows, while an error yields null.
            DataTable dtEMNO = new DataTable();
            try
            {
                dtEMNO = General.ExecuteQueryForDataTable(sfEMNO);
            }catch (Exception ex) {               
                General.WriteToLog("Error in GetOrderEngineers, " + ex.Message +
                Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
          
            return dtEMNO;
        }
    }
}
