/*
 * Builds SQL text by string concatenation and runs it through General's query helpers to total
 * travel duration, delete engineer assignments, read and write audit tables, and load the latest
 * changed activities. Platform differences are handled by the shared fragments m_sqlN, m_sqlTs,
 * m_sqld and m_sqlCloseBraces together with the m_dtFormat and m_dFormat formats. Per-user filters
 * come from the first row of tblUserSettings. Quoted string values are escaped with SQLDELIMIT,
 * and SplitCwoc or SplitCwocBaan turn delimiter-joined settings into SQL IN lists. Changes to
 * tssoc206 are mirrored into tssoc206_audit with action 'I', 'U' or 'D' and a UTC timestamp, and
 * the audit readers later select entries newer than a last-sync time. Each public method catches
 * its own exceptions, logs them and reports failure by returning false or null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

namespace SylaZo
{
    static partial class DBInteractions
    {
        /// <summary>
        /// Method to get total travel duration of user.
        /// </summary>
        /// <returns></returns>
        public static bool GetCumulativeTravelDuration(DateTime STime, DateTime ETime, ref double dura, string query)
        {
            // Sums tssoc200.tvdu over orders that pass the user's scse/sase filters and have at
            // least one tssoc210 activity planned to start between STime and ETime with asta at
            // most 15. The caller's query text is spliced inside that EXISTS subquery, so it must
            // begin with its own AND and may refer to tssoc210 and tssoc200.
            string sql = "";
            string sCWOC = "";
            string sCSAR = "";
            string m_Stime = "";
            string m_Etime = "";
            // dura is reset first so the output is 0 on every path that does not reach a parsed
            // sum.
            dura = 0.0;
            // Requires at least one settings row; it is read before the try, so an empty table
            // throws to the caller instead of returning false.
            DataRow dr = tblUserSettings.Rows[0];

            // WHERE 1 = 1 lets every later filter be appended with a leading AND, whichever
            // filters turn out to apply.
            sql = " Select SUM(tssoc200.tvdu) FROM tssoc200 WHERE 1 = 1 ";

            string sSCSE = dr["scse"].ToString().Trim();
            string sSASE = dr["sase"].ToString().Trim();
            // STime and ETime are formatted as given, with no ToUniversalTime, unlike the audit
            // methods further down.
            m_Stime = STime.ToString(m_dtFormat);
            m_Etime = ETime.ToString(m_dtFormat);


            // On Oracle the shared m_sqlTs fragment is switched to TO_CHAR( only while this
            // query's timestamp comparisons are built; it is set back to TO_DATE( before
            // execution, because the other methods build their literals with it.
            if (General.Platform == SS24_PLATFORM.Oracle)
                m_sqlTs = "TO_CHAR(";

            if (sSCSE.Length > 0 || sSASE.Length > 0)
            {
                // SplitCwoc returns "" when the setting holds no item after its leading delimiter,
                // and the Trim checks below then skip the IN clause, so an empty setting means no
                // filter rather than an empty list.
                if (sSCSE.Length > 0) sCWOC = SplitCwoc(dr["scse"].ToString());
                if (sSASE.Length > 0) sCSAR = SplitCwoc(dr["sase"].ToString());
                if (sCWOC.Trim().Length > 0)
                {
                    sql += " AND tssoc200.cwoc IN ";
                    sql += sCWOC;
                }
                if (sCSAR.Trim().Length > 0)
                {
                    sql += " AND tssoc200.csar IN ";
                    sql += sCSAR;
                }
            }
            // The EXISTS form counts each order's tvdu once, even when several of its activities
            // fall inside the window, because only tssoc200 rows are summed.
            sql += "AND EXISTS (SELECT tssoc210.acln FROM tssoc210 WHERE 1 = 1 AND tssoc210.orno = tssoc200.orno ";
            // Both window bounds are inclusive, so an activity starting exactly at STime or ETime
            // still counts.
            sql += " AND tssoc210.pstm >= " + m_sqlTs + " '";
            sql += m_Stime + "' " + m_sqlCloseBraces;
            sql += " AND tssoc210.pstm <= " + m_sqlTs + " '";
            sql += m_Etime + "'" + m_sqlCloseBraces;

            sql += " AND ( tssoc210.asta <= 15 ) ";
            sql += query;

            // This parenthesis closes the EXISTS subquery after the caller's text.
            sql += ")";
          

            // Restored before the try, so the shared fragment is back to TO_DATE( even when the
            // query then fails.
            if (General.Platform == SS24_PLATFORM.Oracle)
                m_sqlTs = "TO_DATE(";

            try
            {
                DataTable dt = General.ExecuteQueryForDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    // SUM over no matching rows gives NULL, whose DBNull text is empty; TryParse
                    // then fails and leaves dura at 0, so no qualifying orders and a zero total
                    // look the same to the caller.
                    double.TryParse(dt.Rows[0][0].ToString(), out dura);
                }
            }
            catch (Exception e)
            {
                // On failure the output is forced back to 0, and the false result tells the caller
                // not to use it.
                dura = 0.0;
                General.WriteToLog("Error in GetCumulativeTravelDuration, " + e.Message +
                 Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Method to split the SCSE and SASE into multiple conditions.
        /// </summary>
        /// <returns></returns>
        static string SplitCwoc(string sCwocs)
        {
            // Turns a delimiter-joined setting into a parenthesised IN list of m_sqlN-prefixed
            // quoted literals. Element 0 is skipped, so the string is expected to start with
            // General.DELIMITER. For parts "", "A", "B" the result is "(" + m_sqlN + "'A'," +
            // m_sqlN + "'B')".
            string sCwoc = "";
            string sSql = "(";
            string[] arrCwoc = sCwocs.Trim().Split(General.DELIMITER);

            // Split always returns at least one part, so blank input or text without any delimiter
            // ends here with "", and callers must read that as no filter.
            if (arrCwoc.Length <= 1) return "";
            for (int i = 1; i <= arrCwoc.Length - 1; i++)
            {
                sCwoc = arrCwoc[i];
                sSql += m_sqlN + "'";
                // Oracle treats an empty string literal as NULL, which never matches in an IN
                // list, so an empty item is sent as a single space instead.
                if (General.Platform == SS24_PLATFORM.Oracle &&
                 sCwoc == "") sCwoc = " ";
                // Each item is escaped so an apostrophe inside a code cannot end the literal
                // early.
                sSql += SQLDELIMIT(sCwoc);
                // A comma follows every item except the last, which keeps the list well-formed for
                // any item count.
                if (i == arrCwoc.Length - 1)
                {
                    sSql += "'";
                }
                else
                {
                    sSql += "',";
                }
            }
            sSql += ")";
            return sSql;
        }

        /// <summary>
        /// Method to split the SCSE and SASE into multiple conditions.
        /// </summary>
        /// <returns></returns>
        public static string SplitCwocBaan(string sCwocs)
        {
            // Same splitting as SplitCwoc, but the literals carry no m_sqlN prefix: parts "", "A",
            // "B" give ('A','B'), and input without items again returns "".
            string sCwoc = "";
            string sSql = "(";
            string[] arrCwoc = sCwocs.Trim().Split(General.DELIMITER);

            if (arrCwoc.Length <= 1) return "";
            for (int i = 1; i <= arrCwoc.Length - 1; i++)
            {
                sCwoc = arrCwoc[i];
                sSql += "'";
                // Same Oracle rule as in SplitCwoc: an empty item becomes a single space so it can
                // still match.
                if (General.Platform == SS24_PLATFORM.Oracle &&
                 sCwoc == "") sCwoc = " ";
                sSql += SQLDELIMIT(sCwoc);
                if (i == arrCwoc.Length - 1)
                {
                    sSql += "'";
                }
                else
                {
                    sSql += "',";
                }
            }
            sSql += ")";
            return sSql;
        }

      
        /// <summary>
        /// Quote out apostrophes in SQL to avoid trouble with inputs containing them
        /// </summary>
        /// <param name="sInput">Input</param>
        /// <returns>Result</returns>
        public static string SQLDELIMIT(string sInput)
        {
            string sSQlDelimitedInput = "";

            sSQlDelimitedInput = sInput;
            // Doubling each apostrophe is the standard escape inside a single-quoted SQL literal,
            // so O'Neil becomes O''Neil; a null input throws from Replace, so callers must pass a
            // string.
            sSQlDelimitedInput = sSQlDelimitedInput.Replace("'", "''");

            return sSQlDelimitedInput;
        }

        static string StringCountSkills(string sSkills)
        {
            // Blank or whitespace-only input yields "" rather than "0".
            if (sSkills.Trim().Length == 0) return "";

            // Drops the first character, taken as the leading delimiter, and counts the remaining
            // parts: D + "a" + D + "b" becomes "a" + D + "b" and gives "2". An empty part left by
            // a trailing delimiter is counted as well.
            return (sSkills.Substring(1).Split(General.DELIMITER).Length).ToString();
        }
        /// <summary>
        /// Method to delete the engineer from assignment view and update the audit table.
        /// </summary>
        /// <param name="sORNO"></param>
        /// <param name="sACLN"></param>
        /// <param name="sEMNO"></param>
        /// <returns></returns>
        public static bool DeleteEngineer(string sORNO, string sACLN, string sEMNO)
        {
            // The rows are read before they are deleted because their orno, asln and acln keys are
            // needed to write the 'D' audit entries once the rows are gone.
            string sSQL = "SELECT tssoc206.orno, tssoc206.asln, tssoc206.acln FROM tssoc206 WHERE tssoc206.orno = " +
                m_sqlN + "'";
            sSQL += SQLDELIMIT(sORNO);
            sSQL += "'";
            sSQL += " AND tssoc206.emno = " + m_sqlN + "'";
            sSQL += SQLDELIMIT(sEMNO);
            sSQL += "'";
            // The acln filter is added only when General.TryParseInt yields a value above zero;
            // otherwise both the select and the delete cover every activity line of that engineer
            // on the order.
            if (General.TryParseInt(sACLN) > 0)
            {
                sSQL += " AND tssoc206.acln = ";
                sSQL += General.TryParseInt(sACLN).ToString(CultureInfo.InvariantCulture);
            }
            try
            {
                DataTable dt = General.ExecuteQueryForDataTable(sSQL);

                
                // The DELETE repeats exactly the filter of the SELECT, so the audit loop below
                // covers the same rows that were removed.
                sSQL = "DELETE FROM tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'";
                sSQL += SQLDELIMIT(sORNO);
                sSQL += "'";
                sSQL += " AND tssoc206.emno = " + m_sqlN + "'";
                sSQL += SQLDELIMIT(sEMNO);
                sSQL += "'";
                if (General.TryParseInt(sACLN) > 0)
                {
                    sSQL += " AND tssoc206.acln = ";
                    sSQL += General.TryParseInt(sACLN).ToString(CultureInfo.InvariantCulture);
                }
                General.ExecuteNonQuery(sSQL);

                // One UTC timestamp, formatted with m_dtFormat, is shared by every audit entry
                // written in this call.
                DateTime dtNow = DateTime.Now.ToUniversalTime();
                string stNow = dtNow.ToString(m_dtFormat);

                // When the selection is empty nothing is audited, and the method still returns
                // true.
                foreach (DataRow drow in dt.Rows)
                {
                    sSQL = " SELECT tssoc206_audit.orno FROM tssoc206_audit WHERE tssoc206_audit.orno = " + m_sqlN + "'";
                    sSQL += SQLDELIMIT(drow["orno"].ToString());
                    // asln and acln are taken from the database row and inserted without quotes,
                    // as numbers.
                    sSQL += "' AND tssoc206_audit.asln = " + drow["asln"].ToString() + " AND tssoc206_audit.acln = ";
                    sSQL += drow["acln"].ToString();
                    DataTable dt1 = General.ExecuteQueryForDataTable(sSQL);

                    if (dt1.Rows.Count > 0)
                    {
                        // sORNO is reused here only to record whether an audit row exists for this
                        // key; the parameter's original value is not needed after the delete.
                        sORNO = dt1.Rows[0]["orno"].ToString();
                    }
                    else
                    {
                        sORNO = "";
                    }

                    // An existing audit row is updated to action 'D' with the new time, and
                    // otherwise a new 'D' row is inserted, so this code keeps the latest action
                    // per key rather than a history.
                    if (sORNO.Trim().Length > 0)
                    {
                        sSQL = "UPDATE tssoc206_audit SET time = " + m_sqlTs + "'" + stNow + "'" + m_sqlCloseBraces;
                        sSQL += ", action = " + m_sqlN + "'D' WHERE tssoc206_audit.orno = " + m_sqlN + "'";
                        sSQL += SQLDELIMIT(drow["orno"].ToString());
                        sSQL += "' AND tssoc206_audit.asln = " + drow["asln"].ToString() + " AND tssoc206_audit.acln = ";
                        sSQL += drow["acln"].ToString();
                    }
                    else
                    {
                        sSQL = "INSERT INTO tssoc206_audit (orno, asln, acln, time, action) VALUES (" + m_sqlN + "'";
                        sSQL += SQLDELIMIT(drow["orno"].ToString());
                        sSQL += "', " + drow["asln"].ToString() + ", " + drow["acln"].ToString() + ", ";
                        sSQL += m_sqlTs + "'" + stNow + "'" + m_sqlCloseBraces + ", " + m_sqlN + "'D')";
                    }
                    // A failure in any statement stops the loop, and the catch logs it and returns
                    // false.
                    General.ExecuteNonQuery(sSQL);
                }
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in DeleteEngineer, " + e.Message +
                 Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Checks the full sync log table for changed data.
        /// </summary>
        /// <param name="UserView"></param>
        /// <param name="lst"></param>
        /// <returns></returns>
        public static bool CheckLogTableForChangedData(SS24_UserView UserView, DateTime lst)
        {
            string sSql = "";
            string m_lst;
            string m_cur;
            // bChanged starts true and is only ever set to true, so the result is true whenever
            // the query runs, with or without rows; only an exception gives false.
            bool bChanged = true;

            // For the two order views only the tssoc200 sync entry is read; every other view reads
            // all tsfullsyncs rows.
            if (UserView == SS24_UserView.ORDERSBYENGINEER ||
                UserView == SS24_UserView.ORDERSBYCONFIGURATION)
            {
                sSql = "SELECT tsfullsyncs.starttime, tsfullsyncs.finishtime FROM tsfullsyncs ";
                sSql += "WHERE tsfullsyncs.tablename = " + m_sqlN + "'tssoc200'";
            }
            else
            {
                sSql = "SELECT tsfullsyncs.starttime, tsfullsyncs.finishtime FROM tsfullsyncs ";
            }

            try
            {
                DataTable dt = General.ExecuteQueryForDataTable(sSql);

                // Only the first returned row is visited; the loop breaks after it.
                foreach (DataRow drow in dt.Rows)
                {
                    DateTime dtLst, dtNow;
                    DateTime DTLst, DTNow;

                    dtLst = lst.ToUniversalTime();
                    m_lst = dtLst.ToString(m_dtFormat);
                    DTLst = DateTime.Parse(m_lst);

                    dtNow = DateTime.Now.ToUniversalTime();
                    m_cur = dtNow.ToString(m_dtFormat);
                    DTNow = DateTime.Parse(m_cur);

                    bChanged = true;
                    break;
                }
            }
            catch (Exception e)
            {

                General.WriteToLog("Error in CheckLogTableForChangedData, " + e.Message +
                 Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }

            return bChanged;
        }

        /// <summary>
        /// Method to get the list of order activity records.
        /// </summary>
        /// <param name="dtLastSyncTime"></param>
        /// <returns></returns>
        public static DataTable GetActivityAuditList(DateTime dtLastSyncTime)
        {
            string sSql = "";
            string sSqlAssignment = "";
            string m_lst = "";
            DataTable dt = null;

            // The last sync time is converted to UTC before formatting, to match the UTC times
            // written into the audit tables.
            m_lst = dtLastSyncTime.ToUniversalTime().ToString(m_dtFormat);

            // The constant 0 as asln keeps activity rows shaped like the assignment audit rows
            // they are merged with.
            sSql = " SELECT tssoc210_audit.orno, tssoc210_audit.acln, 0 as asln,";
            sSql += " tssoc210_audit.time, tssoc210_audit.action FROM tssoc210_audit WHERE ";
            // On Oracle the time literal is wrapped in m_sqlTs and m_sqlCloseBraces; on other
            // platforms a plain string literal is compared and left to the server's implicit
            // conversion.
            if (General.Platform == SS24_PLATFORM.Oracle)
            {
                // The comparison is strict, so an entry stamped exactly at the last sync time is
                // not returned here, whereas GetLatestActivities uses >= for the same bound.
                sSql += "tssoc210_audit.time > " + m_sqlTs + "'" + m_lst + "'" + m_sqlCloseBraces + " ORDER BY ";
            }
            else
            {
                sSql += "tssoc210_audit.time > '" + m_lst + "' ORDER BY ";
            }
            sSql += "tssoc210_audit.time";

            // Every column of tssoc206_audit is selected, including asln, which the activity query
            // fills with 0.
            sSqlAssignment = "SELECT tssoc206_audit.* FROM tssoc206_audit WHERE ";
            if (General.Platform == SS24_PLATFORM.Oracle)
            {
                sSqlAssignment += "tssoc206_audit.time > " + m_sqlTs + "'" + m_lst + "'" + m_sqlCloseBraces + " ORDER BY ";
            }
            else
            {
                sSqlAssignment += "tssoc206_audit.time > '" + m_lst + "' ORDER BY ";
            }
            sSqlAssignment += "tssoc206_audit.time";

            try
            {
                dt = General.ExecuteQueryForDataTable(sSql);
                DataTable dt1 = General.ExecuteQueryForDataTable(sSqlAssignment);

                // Merge appends the assignment rows after the activity rows and adds any column
                // the first table lacks; the result is ordered by time within each source, not
                // across both.
                dt.Merge(dt1);
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in GetActivityAuditList, " + e.Message +
                 Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                // null, not an empty table, signals failure, so callers must check for it before
                // use.
                return null;
            }
            return dt;
        }

        /// <summary>
        /// Method to get the list of orders audit data.
        /// </summary>
        /// <returns></returns>
        public static DataTable GetOrderAuditList(DateTime dtLastSyncTime)
        {
            string sSql = "";
            string m_lst = "";
            DataTable dt = null;

            m_lst = dtLastSyncTime.ToUniversalTime().ToString(m_dtFormat);

            // Constant 0 for acln and asln gives order rows the same key columns as the activity
            // and assignment audit rows.
            sSql = "SELECT tssoc200_audit.orno, 0 as acln, 0 as asln, tssoc200_audit.time, tssoc200_audit.action FROM tssoc200_audit WHERE ";
            if (General.Platform == SS24_PLATFORM.Oracle)
            {
                sSql += "tssoc200_audit.time > " + m_sqlTs + "'" + m_lst + "'" + m_sqlCloseBraces + " ORDER BY ";
            }
            else
            {
                sSql += "tssoc200_audit.time > '" + m_lst + "' ORDER BY ";
            }
            sSql += "tssoc200_audit.time";

            try
            {
                dt = General.ExecuteQueryForDataTable(sSql);
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in GetOrderAuditList, " + e.Message +
                 Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                // As with the other audit readers, a failed query returns null rather than an
                // empty table.
                return null;
            }
            return dt;
        }

        /// <summary>
        /// Method to get the latest activity list
        /// </summary>
        /// <returns></returns>
        public static DataTable GetLatestActivities(DataTable changedlist, DateTime dtLastSyncTime, string empStr)
        {
            string sql = "";
            string sDate = "";
            string eDate = "";
            string m_lst = "";

            bool bFlag = false;
            // The status flags vfro to vclo and the pbst/pbet planning window are all read from
            // this row; like the other readers of tblUserSettings, it must exist before the call.
            DataRow dr = tblUserSettings.Rows[0];
            DataTable dt = null;

            m_lst = dtLastSyncTime.ToUniversalTime().ToString(m_dtFormat);

            // On SQL Server the flag columns appo, atyn, ctyn, styn, blyn, ityn and the tssoc206
            // atyn are selected as stored; on other platforms a CASE turns 1 into 'True' and
            // anything else into 'False', so those columns come back as text.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sql = " SELECT DISTINCT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp,";
                sql += " tssoc210.sear, tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl,";
                sql += " tssoc210.orac, tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm,";
                sql += " tssoc210.crtc, tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn,";
                sql += " tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta,";
                sql += " tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea,";
                sql += " tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sql += " tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm,";
                sql += " tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm,";
                sql += " tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.atyn, tssoc210.ctyn, tssoc210.styn,";
                sql += " tssoc200.blyn,tssoc200.ityn,tssoc200.cwoc,tssoc200.emer,tssoc200.lcad,tssoc200.stna,tssoc200.ccfg,";
                sql += "\ttscfg220.cadr, tscfg200.cdel,";
                sql += " a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1,";
                sql += " b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2,";
                sql += " c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3,";
                sql += " tssoc206.orno, tssoc206.asln, tssoc206.acln, tssoc206.emno, tssoc206.dltm, tssoc206.actm,";
                sql += " tssoc206.rjtm, tssoc206.pstm, tssoc206.pftm, tssoc206.astm, tssoc206.aftm, tssoc206.jctm,";
                sql += " tssoc206.ltct, tssoc206.upd_flag, tssoc206.atyn as tssoc206_atyn, ";
                // The empty placeholder columns and the constant 'False' for iasn give the result
                // writable columns; nama to zipc and iasn are filled in the loop after the query,
                // while peng, peng1, peng2, reng and aeng stay empty here.
                sql += " tscfg220.dsca as \"desc\", tscfg200.dsca as deso, '' as peng, '' as peng1, '' as peng2, '' as reng, '' as aeng,'' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc, 'False' as iasn, tssoc200.csar,";
                sql += " tsmdm030.dsca as cstp_dsca ";
            }
            else
            {
                sql = " SELECT DISTINCT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp,";
                sql += " tssoc210.sear, tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl,";
                sql += " tssoc210.orac, tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm,";
                sql += " tssoc210.crtc, tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn,";
                sql += " tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta,";
                sql += " tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea,";
                sql += " tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sql += " tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, CASE tssoc210.appo WHEN 1 THEN 'True' ELSE 'False' END appo, tssoc210.pstm as Actpstm,";
                sql += " tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm,";
                sql += " tssoc210.aftm as Actaftm, tssoc210.upd_flag, CASE tssoc210.atyn WHEN 1 THEN 'True' ELSE 'False' END atyn,";
                sql += " CASE tssoc210.ctyn WHEN 1 THEN 'True' ELSE 'False' END ctyn, CASE tssoc210.styn WHEN 1 THEN 'True' ELSE 'False' END styn,";
                sql += " CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn,CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn,tssoc200.cwoc,tssoc200.emer,tssoc200.lcad,tssoc200.stna,tssoc200.ccfg,";
                sql += "\ttscfg220.cadr, tscfg200.cdel,";
                sql += " a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1,";
                sql += " b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2,";
                sql += " c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3,";
                sql += " tssoc206.orno, tssoc206.asln, tssoc206.acln, tssoc206.emno, tssoc206.dltm, tssoc206.actm,";
                sql += " tssoc206.rjtm, tssoc206.pstm, tssoc206.pftm, tssoc206.astm, tssoc206.aftm, tssoc206.jctm,";
                sql += " tssoc206.ltct, tssoc206.upd_flag, CASE tssoc206.atyn WHEN 1 THEN 'True' ElSE 'False' END tssoc206_atyn, ";
                sql += " tscfg220.dsca as \"desc\", tscfg200.dsca as deso, '' as peng, '' as peng1, '' as peng2, '' as reng, '' as aeng,'' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc, 'False' as iasn, tssoc200.csar,";
                sql += " tsmdm030.dsca as cstp_dsca ";
            }
            // tscfg200 is matched on ccfg, crob and oseq together, and tccom130 is joined three
            // times, as a on tscfg200.cdel, b on tscfg220.cadr and c on tssoc200.lcad, so all
            // three addresses arrive in one row as the …1, …2 and …3 columns.
            sql += " FROM tssoc210";
            sql += " LEFT OUTER JOIN tssoc206 ON (tssoc206.orno = tssoc210.orno AND tssoc206.acln = tssoc210.acln) ";
            sql += " LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
            sql += " LEFT OUTER JOIN tscfg220 ON tssoc210.ccfg = tscfg220.ccfg ";
            sql += " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob";
            sql += " AND tssoc210.oseq = tscfg200.oseq) ";
            sql += " LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
            sql += " LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
            sql += " LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
            sql += " LEFT OUTER JOIN tsmdm030 ON tssoc210.cstp = tsmdm030.cstp ";
            // Both audit tables are joined per activity, so one activity can match several audit
            // rows; DISTINCT collapses the duplicate result rows this produces.
            sql += " LEFT OUTER JOIN tssoc210_audit ON (tssoc210_audit.orno = tssoc210.orno ";
            sql += " AND tssoc210_audit.acln = tssoc210.acln) ";
            sql += " LEFT OUTER JOIN tssoc206_audit ON (tssoc206_audit.orno = tssoc210.orno ";
            sql += " AND tssoc206_audit.acln = tssoc210.acln) ";

            // An activity qualifies when either its activity audit or its assignment audit shows
            // 'U' or 'I' at or after the last sync time; 'D' entries are not selected.
            sql += " WHERE 1 = 1 AND ((tssoc210_audit.action IN (" + m_sqlN + "'U'," + m_sqlN + "'I') ";
            sql += " AND tssoc210_audit.time >= " + m_sqlTs + "'";
            sql += m_lst + "'" + m_sqlCloseBraces + ")";
            sql += " OR (tssoc206_audit.action IN (" + m_sqlN + "'U'," + m_sqlN + "'I') AND ";
            sql += " tssoc206_audit.time >= " + m_sqlTs + "'";
            // empStr is inserted as-is between the parentheses, so the caller must pass a ready IN
            // list; the activity passes when a listed engineer owns the order or holds the
            // assignment.
            sql += m_lst + "'" + m_sqlCloseBraces + ")) AND (tssoc200.emno IN (" + empStr + ") OR ";
            sql += "tssoc206.emno IN (" + empStr + ")) ";
            //if activity owner is selected filter all associated and all my activities
            if (General.TryParseBool(dr["vfro"].ToString()) || General.TryParseBool(dr["vplo"].ToString()) || General.TryParseBool(dr["vrlo"].ToString()) || General.TryParseBool(dr["vcmo"].ToString()) || General.TryParseBool(dr["vcoo"].ToString()) || General.TryParseBool(dr["vcao"].ToString()) || General.TryParseBool(dr["vclo"].ToString()))
            {
                // Each enabled status flag adds one asta value inside a single parenthesis, and
                // bFlag records whether a term is already written so that OR goes only between
                // terms. With vfro and vrlo on, the text is " AND ( tssoc210.asta = 5  OR
                // tssoc210.asta = 15  )".
                sql += " AND (";
                if (General.TryParseBool(dr["vfro"].ToString()))
                {
                    sql += " tssoc210.asta = 5 ";
                    bFlag = true;
                }

                if (General.TryParseBool(dr["vplo"].ToString()))
                {
                    if (bFlag)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlag = true;
                    }
                    sql += " tssoc210.asta = 10 ";
                }

                if (General.TryParseBool(dr["vrlo"].ToString()))
                {
                    if (bFlag)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlag = true;
                    }
                    sql += " tssoc210.asta = 15 ";
                }

                if (General.TryParseBool(dr["vcmo"].ToString()))
                {
                    if (bFlag)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlag = true;
                    }
                    sql += " tssoc210.asta = 20 ";
                }
                if (General.TryParseBool(dr["vcoo"].ToString()))
                {
                    if (bFlag)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlag = true;
                    }
                    sql += " tssoc210.asta = 23 ";
                }
                if (General.TryParseBool(dr["vcao"].ToString()))
                {
                    if (bFlag)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlag = true;
                    }
                    sql += " tssoc210.asta = 35 ";
                }
                if (General.TryParseBool(dr["vclo"].ToString()))
                {
                    if (bFlag)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlag = true;
                    }
                    sql += " tssoc210.asta = 25 ";
                }
                sql += " )";
            }
            else
            {
                // With no status flag enabled, nothing is queried and null is returned, the same
                // value that signals an error.
                return null;
            }
            //planned from and planned to condition
            if (General.IsValidDate(dr["pbst"].ToString()) || General.IsValidDate(dr["pbet"].ToString()))
            {
                // The date window is opened only when pbst or pbet holds a valid date; its closing
                // "))" and the trailing OR are added further down under the same condition, so
                // these three blocks must be changed together.
                sql += " AND ((";
            }
            if (General.IsValidDate(dr["pbst"].ToString()))
            {
                // pbst is parsed with DateTime.Parse, reformatted with m_dFormat and given a
                // 00:00:00 time, so the whole start day is included.
                DateTime dtPbst = DateTime.Parse(dr["pbst"].ToString());
                sDate = dtPbst.ToString(m_dFormat);
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    // Oracle wraps the column in m_sqld and compares it with plain text, while
                    // other platforms wrap the literal in m_sqlTs; in both forms an activity
                    // without pstm also passes.
                    sql += "tssoc210.pstm IS NULL OR (" + m_sqld + "tssoc210.pstm" + m_sqlCloseBraces + " >= '";
                }
                else
                {
                    sql += " tssoc210.pstm IS NULL OR (tssoc210.pstm >=" + m_sqlTs + " '";
                }
                sql += sDate;
                if (General.Platform == SS24_PLATFORM.Oracle)
                    sql += " 00:00:00'";
                else
                    sql += " 00:00:00'" + m_sqlCloseBraces;
            }
            if (General.IsValidDate(dr["pbet"].ToString()))
            {
                // pbet is reformatted here, but its literal is appended only in the closing block
                // below, followed by 23:59:59, so the whole end day is included.
                eDate = DateTime.Parse(dr["pbet"].ToString()).ToString(m_dFormat);
                // The leading AND is written only when a start condition comes before it; this end
                // bound compares tssoc206.pstm, the assignment's time, while the start bound
                // compares tssoc210.pstm.
                if (General.IsValidDate(dr["pbst"].ToString()))
                {
                    if (General.Platform == SS24_PLATFORM.Oracle)
                    {
                        sql += " AND tssoc210.pstm IS NULL OR " + m_sqld + "tssoc206.pstm" + m_sqlCloseBraces + " <= '";
                    }
                    else
                    {
                        sql += " AND tssoc210.pstm IS NULL OR tssoc206.pstm <= " + m_sqlTs + "'";
                    }
                }
                else
                {
                    if (General.Platform == SS24_PLATFORM.Oracle)
                    {
                        sql += " tssoc210.pstm IS NULL OR " + m_sqld + "tssoc206.pstm" + m_sqlCloseBraces + " <= '";
                    }
                    else
                    {
                        sql += " tssoc210.pstm IS NULL OR tssoc206.pstm <= " + m_sqlTs + "'";
                    }
                }
            }
            if (General.IsValidDate(dr["pbst"].ToString()) || General.IsValidDate(dr["pbet"].ToString()))
            {
                if (General.IsValidDate(dr["pbet"].ToString()))
                {
                    sql += eDate;
                    if (General.Platform == SS24_PLATFORM.Oracle)
                        sql += " 23:59:59'";
                    else
                        sql += " 23:59:59'" + m_sqlCloseBraces;
                }
                sql += "))";
                // The window is ORed with activities that have no pstm or have no tssoc206 row for
                // their order and acln, so unplanned or unassigned activities pass the date
                // filter.
                sql += " OR (tssoc210.pstm IS NULL OR NOT EXISTS(SELECT tssoc206.orno FROM tssoc206 WHERE ";
                sql += " tssoc206.orno = tssoc200.orno AND tssoc206.acln = tssoc210.acln )))";
            }
            // The exclusion condition is appended as returned, so its text has to carry its own
            // leading connector.
            string sOrders = GetExcludeServiceOrderSeriesCondition("tssoc210.orno");
            if (sOrders.Length > 0)
            {
                sql += sOrders;
            }

            sql += " ORDER BY tssoc210.pstm ";
            try
            {
                dt = General.ExecuteQueryForDataTable(sql);

                // Each row is post-processed in place: the iasn flag, one chosen address, and
                // local times.
                foreach (DataRow dRow in dt.Rows)
                {
                    //if default skills from order has been used
                    if (General.TryParseBool(tblUserSettings.Rows[0]["vaeu"].ToString()) &&
                        General.BackEnd == SS24_BACKEND.ERP5c &&
                        !General.bOutsidePlanningHorizon &&
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER &&
                        dRow["asln"].ToString().Length > 0 &&
                        !GetInterruptionFromOrder(dRow["orno"].ToString()))
                    {
                        // iasn becomes the text 'True' only when all of the above hold, including
                        // a non-empty asln, which means the activity has an assignment row.
                        dRow["iasn"] = "True";
                    }

                    // Addresses are tried in order: the tssoc200.lcad address (…3) first, then the
                    // tscfg200.cdel address (…1), then the tscfg220.cadr address (…2).
                    dRow["nama"] = dRow["nama3"]; dRow["namc"] = dRow["namc3"]; dRow["hono"] = dRow["hono3"];
                    dRow["city"] = dRow["city3"]; dRow["ccty"] = dRow["ccty3"]; dRow["zipc"] = dRow["zipc3"];

                    // A candidate counts as empty only when nama, namc, hono, city and zipc are
                    // all blank; ccty is not checked, so a country on its own does not stop the
                    // fallback.
                    if (dRow["nama"].ToString().Trim().Length == 0 &&
                        dRow["namc"].ToString().Trim().Length == 0 &&
                        dRow["hono"].ToString().Trim().Length == 0 &&
                        dRow["city"].ToString().Trim().Length == 0 &&
                        dRow["zipc"].ToString().Trim().Length == 0)
                    {
                        dRow["nama"] = dRow["nama1"]; dRow["namc"] = dRow["namc1"]; dRow["hono"] = dRow["hono1"];
                        dRow["city"] = dRow["city1"]; dRow["ccty"] = dRow["ccty1"]; dRow["zipc"] = dRow["zipc1"];
                    }
                    if (dRow["nama"].ToString().Trim().Length == 0 &&
                        dRow["namc"].ToString().Trim().Length == 0 &&
                        dRow["hono"].ToString().Trim().Length == 0 &&
                        dRow["city"].ToString().Trim().Length == 0 &&
                        dRow["zipc"].ToString().Trim().Length == 0)
                    {
                        dRow["nama"] = dRow["nama2"]; dRow["namc"] = dRow["namc2"]; dRow["hono"] = dRow["hono2"];
                        dRow["city"] = dRow["city2"]; dRow["ccty"] = dRow["ccty2"]; dRow["zipc"] = dRow["zipc2"];
                    }
                    // Every time column, both the tssoc206 times and the tssoc210 times under
                    // their Act… aliases, is read as UTC and rewritten as local time by
                    // General.ConvertUTCToLocalTime.
                    dRow["pstm"] = General.ConvertUTCToLocalTime(dRow["pstm"].ToString());
                    dRow["pftm"] = General.ConvertUTCToLocalTime(dRow["pftm"].ToString());
                    dRow["estm"] = General.ConvertUTCToLocalTime(dRow["estm"].ToString());
                    dRow["lftm"] = General.ConvertUTCToLocalTime(dRow["lftm"].ToString());
                    dRow["astm"] = General.ConvertUTCToLocalTime(dRow["astm"].ToString());
                    dRow["aftm"] = General.ConvertUTCToLocalTime(dRow["aftm"].ToString());
                    dRow["dltm"] = General.ConvertUTCToLocalTime(dRow["dltm"].ToString());
                    dRow["actm"] = General.ConvertUTCToLocalTime(dRow["actm"].ToString());
                    dRow["rjtm"] = General.ConvertUTCToLocalTime(dRow["rjtm"].ToString());
                    dRow["jctm"] = General.ConvertUTCToLocalTime(dRow["jctm"].ToString());
                    dRow["ltct"] = General.ConvertUTCToLocalTime(dRow["ltct"].ToString());
                    dRow["Actpstm"] = General.ConvertUTCToLocalTime(dRow["Actpstm"].ToString());
                    dRow["Actpftm"] = General.ConvertUTCToLocalTime(dRow["Actpftm"].ToString());
                    dRow["Actastm"] = General.ConvertUTCToLocalTime(dRow["Actastm"].ToString());
                    dRow["Actaftm"] = General.ConvertUTCToLocalTime(dRow["Actaftm"].ToString());
                }
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in GetLatestActivities, " + e.Message +
                 Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                // null here means failure, and the same null also comes back when no status flag
                // is set.
                return null;
            }
            return dt;
        }

        /// <summary>
        /// Method to set the entry for Assignment in AssignmentAudit table.
        /// </summary>
        /// <param name="sORNO"></param>
        /// <param name="sACLN"></param>
        /// <returns></returns>
        public static bool SetAssignmentAudit(string sORNO, string sACLN, string sASLN, DateTime dtUpdateTime)
        {
            string stNow = "", sql;
            DateTime dtNow;

            // The caller's update time is converted to UTC so it compares with the other audit
            // timestamps and with the last-sync bounds used by the readers.
            dtNow = dtUpdateTime.ToUniversalTime();
            stNow = dtNow.ToString(m_dtFormat);

            sql = "";

            try
            {
                // long.Parse with the invariant culture normalises the line numbers, so "007"
                // becomes "7", and throws on empty or non-numeric text, which the catch turns into
                // false before any SQL runs; the values are then purely numeric and go into the
                // SQL unquoted.
                sACLN = long.Parse(sACLN, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                sASLN = long.Parse(sASLN, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

                sql = "SELECT tssoc206_audit.* FROM tssoc206_audit WHERE tssoc206_audit.orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO);
                sql += "' AND tssoc206_audit.acln = " + sACLN + " AND tssoc206_audit.asln = " + sASLN;

                DataTable dt = General.ExecuteQueryForDataTable(sql);
                // An existing audit row for this orno, acln and asln gets action 'U' and the new
                // time; otherwise a row with action 'I' is inserted, and DeleteEngineer later
                // marks the same key 'D'.
                if (dt.Rows.Count > 0)
                {
                    sql = "UPDATE tssoc206_audit SET time = ";
                    sql += m_sqlTs + "'" + stNow + "'" + m_sqlCloseBraces + ", action = " + m_sqlN + "'U' WHERE ";
                    sql += "orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO) + "' AND acln = " + sACLN + " AND asln = " + sASLN;
                }
                else
                {
                    // The column list here puts acln before asln, and the values follow that same
                    // order.
                    sql = "INSERT INTO tssoc206_audit (orno, acln, asln,time, action) VALUES (" + m_sqlN + "'";
                    sql += SQLDELIMIT(sORNO) + "', " + sACLN + ", " + sASLN + ", ";
                    sql += m_sqlTs + "'" + stNow + "'" + m_sqlCloseBraces + ", " + m_sqlN + "'I')";
                }
                General.ExecuteNonQuery(sql);
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in SetAssignmentAudit, " + e.Message +
                 Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }
    }
}
