/*
 * Builds and runs hand-written SQL for the server-side copies of service orders (tssoc200),
 * activities (tssoc210) and activity assignments (tssoc206). GetLatestOrders reads the first row
 * of tblUserSettings and uses it to filter orders whose audit rows are newer than the last sync
 * time, with the exact SQL depending on General.Platform. The other methods take a row from an
 * in-memory activity table (or from LoadActivity) and write it back. For assignments they delete
 * the old row, insert a new one and then call SetAssignmentAudit. Timestamps go to the database as
 * UTC strings in m_dtFormat, wrapped in m_sqlTs and m_sqlCloseBraces, and times read back are
 * converted to local time.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace SylaZo
{
    static partial class DBInteractions
    {
        /// <summary>
        /// Normalises a numeric key before it is concatenated into SQL by parsing it as a long with
        /// the invariant culture and printing it back, so only an optional minus sign and digits
        /// reach the statement. For example, " +42 " becomes "42". Input such as "1,000" or "abc"
        /// throws FormatException, and a value outside the long range throws OverflowException.
        /// </summary>
        private static string ToSqlInteger(string value)
        {
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the orders changed since dtLastSyncTime that are unassigned or assigned to one
        /// of sEmployees, which is pasted verbatim inside IN (...). The result is filtered by the
        /// status flags and planning window held in the first user-settings row and sorted by
        /// planned start. It returns null when no status flag is set or when the query throws.
        /// </summary>
        public static DataTable GetLatestOrders(DateTime dtLastSyncTime, string sEmployees)
        {
            string sql = "";
            string startTime = "";
            string endTime = "";
            string excludedorders = "";
            bool bflag = false;

            // Read before the try block, so an empty tblUserSettings throws to the caller instead
            // of returning null.
            DataRow dr = tblUserSettings.Rows[0];

            DataTable dtOrders = null;
            String dateTime;

            // Audit times are compared in UTC, so the local sync time is converted before it is
            // formatted.
            dateTime = dtLastSyncTime.ToUniversalTime().ToString(m_dtFormat);

            //Load data from TSSOC200
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                // The SQL Server text selects the flag columns blyn, ityn, otim, appo, rsrp and
                // otyn as they are stored, while the other branch turns them into 'True'/'False'
                // text.
                sql = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.lcad, tssoc200.cprj, tssoc200.ordt, ";
                sql += "tssoc200.osta, tssoc200.cwoc, tssoc200.csar, tssoc200.emno, tssoc200.ccar, tssoc200.blyn, ";
                sql += "tssoc200.ityn, tssoc200.crit, tssoc200.ordu, tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, ";
                sql += "tssoc200.estm, tssoc200.lftm, tssoc200.otim, tssoc200.appo, tssoc200.rsrp, tssoc200.tstm, ";
                sql += "tssoc200.astm, tssoc200.aftm, tssoc200.cosh, tssoc200.crep, tssoc200.cbrn, tssoc200.cplt, ";
                sql += "tssoc200.cpay, tssoc200.ccrs, tssoc200.ccur, tssoc200.rats, tssoc200.ratf, tssoc200.rtdt, ";
                sql += "tssoc200.rtyp, tssoc200.fcrt, /*tssoc200.ccty,*/ tssoc200.txyn, tssoc200.cvat, tssoc200.csco, ";
                sql += "tssoc200.csqu, tssoc200.ofbp, tssoc200.tinv, tssoc200.ofad, tssoc200.ofcn, tssoc200.refa, ";
                sql += "tssoc200.refb, tssoc200.itbp, tssoc200.itad, tssoc200.itcn, tssoc200.pfbp, tssoc200.pfad, ";
                sql += "tssoc200.pfcn, tssoc200.stbp, tssoc200.stad, tssoc200.stcn, tssoc200.cdis, tssoc200.cadt, ";
                sql += "tssoc200.lutd, tssoc200.emer, tssoc200.minu, tssoc200.ract, tssoc200.orrt, tssoc200.stna, ";
                sql += "tssoc200.upd_flag, tssoc200.cstp, tssoc200.logon, tssoc200.otyn, tccom130.cadr, tccom130.nama, tccom130.namc, ";
                sql += "tccom130.hono, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tccom130.upd_flag, tccom130.tzid, ";
                // Missing descriptions become empty strings rather than NULL. peng is always an
                // empty placeholder column.
                sql += "ISNULL(x.dsca,'') as peng1, ISNULL(y.dsca,'') as peng2, ISNULL(z.dsca,'') as reng, ";
                sql += "ISNULL(tsmdm140.dsca,'') as aeng, ISNULL(tscfg220.dsca,'') as \"desc\", '' as peng, tsmdm030.dsca as cstp_dsca ";
                sql += " FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad";
                sql += " LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sql += " LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sql += " LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sql += " LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sql += " LEFT OUTER JOIN tsmdm030 ON tssoc200.cstp = tsmdm030.cstp ";
                // Joins only the activity with the lowest acln for each order; for an order with
                // activities 10 and 20 that is activity 10. Its configuration's employee supplies
                // aeng.
                sql += " LEFT OUTER JOIN tssoc210 ON ";
                sql += " (tssoc210.orno = tssoc200.orno AND tssoc210.acln = (SELECT MIN(tssoc210.acln) FROM ";
                sql += "tssoc210 WHERE tssoc210.orno = tssoc200.orno)) ";
                sql += " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob =";
                sql += " tscfg200.crob AND tssoc210.oseq = tscfg200.oseq)";
                sql += " LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno";
                sql += " LEFT OUTER JOIN tssoc200_audit ON tssoc200_audit.orno = tssoc200.orno ";

                // Only audit rows with action 'U' or 'I' at or after the sync time qualify. The
                // parenthesis opened for the employee test is left open here and is closed by the
                // date-window code further down.
                sql += " WHERE 1 = 1 AND (tssoc200_audit.action IN (" + m_sqlN + "'U'," + m_sqlN + "'I')";
                sql += " AND tssoc200_audit.time >= " + m_sqlTs + "'";
                sql += dateTime + "'" + m_sqlCloseBraces + ") " +
                       "AND (tssoc200.emno = " + m_sqlN + "'' OR tssoc200.emno IN (" + sEmployees + ")";
            }
            else
            {
                // Non-SQL Server branch: CASE maps a stored 1 to 'True' and anything else to
                // 'False' for the six flag columns, so they arrive as text.
                sql = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.lcad, tssoc200.cprj, tssoc200.ordt, ";
                sql += "tssoc200.osta, tssoc200.cwoc, tssoc200.csar, tssoc200.emno, tssoc200.ccar, CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, ";
                sql += "CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.crit, tssoc200.ordu, tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, ";
                sql += "tssoc200.estm, tssoc200.lftm, CASE tssoc200.otim WHEN 1 THEN 'True' ELSE 'False' END otim, CASE tssoc200.appo WHEN 1 THEN 'True' ELSE 'False' END appo, ";
                sql += "CASE tssoc200.rsrp WHEN 1 THEN 'True' ELSE 'False' END rsrp, tssoc200.tstm, ";
                sql += "tssoc200.astm, tssoc200.aftm, tssoc200.cosh, tssoc200.crep, tssoc200.cbrn, tssoc200.cplt, ";
                sql += "tssoc200.cpay, tssoc200.ccrs, tssoc200.ccur, tssoc200.rats, tssoc200.ratf, tssoc200.rtdt, ";
                sql += "tssoc200.rtyp, tssoc200.fcrt, /*tssoc200.ccty,*/ tssoc200.txyn, tssoc200.cvat, tssoc200.csco, ";
                sql += "tssoc200.csqu, tssoc200.ofbp, tssoc200.tinv, tssoc200.ofad, tssoc200.ofcn, tssoc200.refa, ";
                sql += "tssoc200.refb, tssoc200.itbp, tssoc200.itad, tssoc200.itcn, tssoc200.pfbp, tssoc200.pfad, ";
                sql += "tssoc200.pfcn, tssoc200.stbp, tssoc200.stad, tssoc200.stcn, tssoc200.cdis, tssoc200.cadt, ";
                sql += "tssoc200.lutd, tssoc200.emer, tssoc200.minu, tssoc200.ract, tssoc200.orrt, tssoc200.stna, ";
                sql += "tssoc200.upd_flag, tssoc200.cstp, tssoc200.logon, CASE tssoc200.otyn WHEN 1 THEN 'True' ELSE 'False' END otyn, ";
                sql += "tccom130.cadr, tccom130.nama, tccom130.namc, ";
                sql += "tccom130.hono, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tccom130.upd_flag, tccom130.tzid, ";
                sql += "NVL(x.dsca,'') as peng1, NVL(y.dsca,'') as peng2, NVL(z.dsca,'') as reng, ";
                sql += "NVL(tsmdm140.dsca,'') as aeng, NVL(tscfg220.dsca,'') as \"desc\", '' as peng, tsmdm030.dsca as cstp_dsca ";
                sql += " FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad";
                sql += " LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sql += " LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sql += " LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sql += " LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sql += " LEFT OUTER JOIN tsmdm030 ON tssoc200.cstp = tsmdm030.cstp ";
                // The lowest-acln activity is found with a grouped derived table here instead of
                // the correlated subquery used in the SQL Server text. Both pick the same row.
                sql += "LEFT OUTER JOIN (SELECT orno, MIN(acln) acln FROM tssoc210 GROUP BY orno) MINACLN ON MINACLN.orno = tssoc200.orno ";
                sql += "LEFT OUTER JOIN tssoc210 ON tssoc210.orno = MINACLN.orno AND tssoc210.acln = MINACLN.acln ";
                sql += " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob =";
                sql += " tscfg200.crob AND tssoc210.oseq = tscfg200.oseq)";
                sql += " LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno";
                sql += " LEFT OUTER JOIN tssoc200_audit ON tssoc200_audit.orno = tssoc200.orno ";

                sql += " WHERE 1 = 1 AND (tssoc200_audit.action IN (" + m_sqlN + "'U'," + m_sqlN + "'I')";
                sql += " AND tssoc200_audit.time >= " + m_sqlTs + "'";
                // The unassigned test compares emno with a single space here and with an empty
                // string in the SQL Server branch.
                sql += dateTime + "'" + m_sqlCloseBraces + ") " +
                       "AND (tssoc200.emno = " + m_sqlN + "' ' OR tssoc200.emno IN (" + sEmployees + ")";
            }

            // At least one of the seven visibility flags must be true, otherwise there would be no
            // status condition, and the method returns null without querying.
            if (General.TryParseBool(dr["vfro"].ToString()) || General.TryParseBool(dr["vplo"].ToString()) ||
                General.TryParseBool(dr["vrlo"].ToString()) || General.TryParseBool(dr["vcmo"].ToString()) ||
                General.TryParseBool(dr["vcoo"].ToString()) || General.TryParseBool(dr["vcao"].ToString()) ||
                General.TryParseBool(dr["vclo"].ToString()))
            {
                // Each enabled flag adds one osta equality, and bflag puts OR between terms after
                // the first. For example, vplo and vcmo alone give " AND ( tssoc200.osta = 10  OR
                // tssoc200.osta = 20  )".
                sql += " AND (";
                if (General.TryParseBool(dr["vfro"].ToString()))
                {
                    sql += " tssoc200.osta = 5 ";
                    bflag = true;
                }

                if (General.TryParseBool(dr["vplo"].ToString()))
                {
                    if (bflag)
                    {
                        sql += " OR ";
                    }
                    else
                        bflag = true;

                    sql += " tssoc200.osta = 10 ";
                }

                if (General.TryParseBool(dr["vrlo"].ToString()))
                {
                    if (bflag)
                    {
                        sql += " OR ";
                    }
                    else
                        bflag = true;

                    sql += " tssoc200.osta = 15 ";
                }

                if (General.TryParseBool(dr["vcmo"].ToString()))
                {
                    if (bflag)
                    {
                        sql += " OR ";
                    }
                    else
                        bflag = true;

                    sql += " tssoc200.osta = 20 ";
                }

                if (General.TryParseBool(dr["vcoo"].ToString()))
                {
                    if (bflag)
                    {
                        sql += " OR ";
                    }
                    else
                        bflag = true;

                    sql += " tssoc200.osta = 23 ";
                }

                if (General.TryParseBool(dr["vcao"].ToString()))
                {
                    if (bflag)
                    {
                        sql += " OR ";
                    }
                    else
                        bflag = true;

                    sql += " tssoc200.osta = 35 ";
                }

                if (General.TryParseBool(dr["vclo"].ToString()))
                {
                    if (bflag)
                    {
                        sql += " OR ";
                    }
                    else
                        bflag = true;

                    // vclo is tested last but maps to 25, so the status codes are not written in
                    // ascending order.
                    sql += " tssoc200.osta = 25 ";
                }

                sql += " )";
            }
            else
            {
                return null;
            }

            // The planning window opens two parentheses only if pbst or pbet holds a valid date.
            // The closing code below must match whichever of the four combinations applies.
            if ((General.IsValidDate(dr["pbst"].ToString())) || (General.IsValidDate(dr["pbet"].ToString())))
            {
                sql += " AND ((";
            }

            if ((General.IsValidDate(dr["pbst"].ToString())))
            {
                // pbst is formatted with the date-only m_dFormat and padded with " 00:00:00", so
                // the window starts at midnight of that day. Unlike the sync time, it is not
                // converted to UTC here.
                DateTime dtPBST = DateTime.Parse(dr["pbst"].ToString());
                startTime = dtPBST.ToString(m_dFormat);
                if (General.Platform == SS24_PLATFORM.SqlServer)
                {
                    // On SQL Server the column is wrapped in m_sqld ... m_sqlCloseBraces and
                    // compared with a plain string. Elsewhere the literal is wrapped in m_sqlTs
                    // ... m_sqlCloseBraces instead.
                    sql += "tssoc200.pstm IS NULL OR " + m_sqld + "tssoc200.pstm" + m_sqlCloseBraces + " >= '";
                }
                else
                {
                    sql += " tssoc200.pstm IS NULL OR tssoc200.pstm >=" + m_sqlTs + " '";
                }

                sql += startTime;
                if (General.Platform == SS24_PLATFORM.SqlServer)
                {
                    sql += " 00:00:00'";
                }
                else
                {
                    sql += " 00:00:00'" + m_sqlCloseBraces;
                }
            }

            // When both bounds exist, the end bound is appended with AND after the start bound.
            // Because AND binds tighter than OR, the result reads pstm IS NULL OR (pstm >= start
            // AND pstm <= end).
            if ((General.IsValidDate(dr["pbet"].ToString())))
            {
                endTime = DateTime.Parse(dr["pbet"].ToString()).ToString(m_dFormat);

                if ((General.IsValidDate(dr["pbst"].ToString())))
                {
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += " AND " + m_sqld + "tssoc200.pstm" + m_sqlCloseBraces + " <= '";
                    }
                    else
                    {
                        sql += " AND tssoc200.pstm <= " + m_sqlTs + "'";
                    }
                }
                else
                {
                    // With only pbet valid, the IS NULL alternative is written here because the
                    // pbst block did not write it.
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += "tssoc200.pstm IS NULL OR " + m_sqld + "tssoc200.pstm" + m_sqlCloseBraces + " <= '";
                    }
                    else
                    {
                        sql += " tssoc200.pstm IS NULL OR tssoc200.pstm <= " + m_sqlTs + "'";
                    }
                }
            }

            if ((General.IsValidDate(dr["pbet"].ToString())))
            {
                // The end date is padded with " 23:59:59" below, so the whole end day is included.
                sql += endTime;       //between PBST and PBET

                if (General.Platform == SS24_PLATFORM.SqlServer)
                {
                    // The three closing parentheses close the two opened for the window plus the
                    // one left open by the employee test.
                    sql += " 23:59:59')))";
                }
                else
                {
                    sql += " 23:59:59'" + m_sqlCloseBraces + ")))";
                }
            }
            else if ((General.IsValidDate(dr["pbst"].ToString())))
            {
                // Only pbst was valid: its fragment already ended its literal, so this closes the
                // two window parentheses and the employee parenthesis.
                sql += ")))";
            }
            else
            {
                // No window at all, so only the employee parenthesis is still open.
                sql += ")";
            }

            // The returned fragment is appended directly after a closing parenthesis, so it has to
            // carry its own leading connective. An empty string adds nothing.
            excludedorders = GetExcludeServiceOrderSeriesCondition("tssoc200.orno");

            if (excludedorders.Length > 0)
            {
                sql += excludedorders;
            }

            sql += " ORDER BY tssoc200.pstm ";
            try
            {
                // Rows are read back and then edited in place. The nine time columns below are
                // converted from stored UTC to local time before the table is returned.
                dtOrders = General.ExecuteQueryForDataTable(sql);

                foreach (DataRow dro in dtOrders.Rows)
                {
                    dro["ordt"] = General.ConvertUTCToLocalTime(dro["ordt"].ToString());
                    dro["pstm"] = General.ConvertUTCToLocalTime(dro["pstm"].ToString());
                    dro["pftm"] = General.ConvertUTCToLocalTime(dro["pftm"].ToString());
                    dro["estm"] = General.ConvertUTCToLocalTime(dro["estm"].ToString());
                    dro["lftm"] = General.ConvertUTCToLocalTime(dro["lftm"].ToString());
                    dro["ract"] = General.ConvertUTCToLocalTime(dro["ract"].ToString());
                    dro["tstm"] = General.ConvertUTCToLocalTime(dro["tstm"].ToString());
                    dro["astm"] = General.ConvertUTCToLocalTime(dro["astm"].ToString());
                    dro["aftm"] = General.ConvertUTCToLocalTime(dro["aftm"].ToString());
                }
            }
            catch (Exception exp)
            {
                // Any failure in the query or the conversions is logged and reported as null, the
                // same value returned when no status flag is set.
                General.WriteToLog("Error in GetLatestOrders, " + exp.Message + Environment.NewLine + exp.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }

            return dtOrders;
        }

        /// <summary>
        /// Rewrites one assignment row from tblActivity: it deletes the tssoc206 row, re-inserts it
        /// with all its times, and records an assignment audit stamped with local DateTime.Now. It
        /// returns false on a logged exception. The row lookup and the ToSqlInteger calls in the
        /// DELETE run before the try block, so a missing row or a non-numeric key throws to the
        /// caller.
        /// </summary>
        public static bool GetAndUpdateAssignments(string sORNO, string sACLN, string sASLN, DataTable tblActivity)
        {
            string sql;
            DateTime dt;

            // DataTable.Select with [0] requires at least one matching row; an empty result throws
            // IndexOutOfRangeException. sACLN and sASLN go into the filter unparsed.
            DataRow dr = tblActivity.Select("orno = '" + SQLDELIMIT(sORNO) + "' AND acln = " + sACLN + " AND asln = " + sASLN)[0];

            sql = "DELETE FROM tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'";
            sql = sql + SQLDELIMIT(sORNO) + "'";
            sql = sql + " AND tssoc206.acln = ";
            sql = sql + ToSqlInteger(sACLN) + " AND tssoc206.asln = ";
            sql = sql + ToSqlInteger(sASLN);

            try
            {
                int nRow = General.ExecuteNonQuery(sql);

                // UpdateActivityAssignmentsTimes runs only when the DELETE reports exactly one
                // removed row, so a first-time insert does not trigger it.
                if (nRow == 1)  //update TSSOC210 if TSSOC206 has been deleted
                {
                    UpdateActivityAssignmentsTimes(sORNO, sACLN, sASLN, dr["pstm"].ToString(), dr["pftm"].ToString());
                }

                // The VALUES list follows this column order, which puts asln before acln, unlike
                // the WHERE clauses. The emno value is followed by nine timestamps.
                sql = "INSERT INTO tssoc206 (orno,asln,acln,emno,dltm,actm,rjtm,pstm,pftm,astm,aftm,jctm,ltct) VALUES (";
                sql = sql + m_sqlN + "'";
                sql = sql + SQLDELIMIT(sORNO);
                sql = sql + "'";
                sql = sql + ",";
                sql = sql + ToSqlInteger(sASLN);
                sql = sql + ",";
                sql = sql + ToSqlInteger(sACLN);
                sql = sql + ",";
                sql = sql + m_sqlN + "'";
                sql = sql + SQLDELIMIT(dr["emno"].ToString());
                sql = sql + "',";

                // Each timestamp uses the same rule: if General.TryParseDateTime returns
                // DateTime.MinValue, as for a blank cell, the value is written as NULL. Otherwise
                // the value is converted from local time to UTC and wrapped in m_sqlTs ...
                // m_sqlCloseBraces.
                dt = General.TryParseDateTime(dr["dltm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(dr["actm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(dr["rjtm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(dr["pstm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }
                dt = General.TryParseDateTime(dr["pftm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(dr["astm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(dr["aftm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(dr["jctm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                // ltct is the last value, so neither of its branches adds a trailing comma before
                // the closing parenthesis.
                dt = General.TryParseDateTime(dr["ltct"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces;
                }

                sql = sql + ")";

                // The delete and this insert run as separate statements. If the insert throws, the
                // catch logs it and returns false after the delete has already run.
                General.ExecuteNonQuery(sql);

                // Runs only after the insert succeeded, with local time rather than the UTC used
                // for the row's own timestamps.
                SetAssignmentAudit(sORNO, sACLN, sASLN, DateTime.Now);
            }
            catch (Exception exp)
            {
                General.WriteToLog("Error in GetAndUpdateAssignments, " + exp.Message + Environment.NewLine + exp.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes one activity's times and status from tblActivity back to tssoc210, matched by
        /// order and activity line. It returns false on a logged exception. The row lookup happens
        /// before the try block, so a missing row throws to the caller.
        /// </summary>
        public static bool GetAndUpdate(string sORNO, string sACLN, DataTable tblActivity)
        {
            string sql;
            DateTime dt;

            DataRow drActivity = tblActivity.Select("orno = '" + SQLDELIMIT(sORNO) + "' AND acln = " + sACLN)[0];

            try
            {
                // The SET list is built column by column, and each timestamp follows the
                // MinValue-to-NULL rule. Every SET item before asta ends with a comma, which is
                // needed because asta is appended as the final item.
                sql = "UPDATE tssoc210 SET ";

                dt = General.TryParseDateTime(drActivity["estm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " tssoc210.estm = NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + " tssoc210.estm = " + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                // The planned start and finish come from the row's Actpstm and Actpftm columns but
                // are stored in tssoc210.pstm and tssoc210.pftm.
                dt = General.TryParseDateTime(drActivity["Actpstm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " tssoc210.pstm = NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + " tssoc210.pstm = " + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(drActivity["Actpftm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " tssoc210.pftm = NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + " tssoc210.pftm = " + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(drActivity["lftm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " tssoc210.lftm = NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + " tssoc210.lftm = " + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(drActivity["asta"].ToString());
                if (dt.Equals(DBNull.Value))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    // asta goes through ToSqlInteger inside the try block, so a non-integer status
                    // makes the method log the error and return false without running the UPDATE.
                    sql = sql + " tssoc210.asta = ";
                    sql = sql + ToSqlInteger(drActivity["asta"].ToString());
                }

                // The WHERE clause has no space before it in the string because the asta value
                // ends the SET list directly.
                sql = sql + " WHERE tssoc210.orno = " + m_sqlN + "'";
                sql = sql + SQLDELIMIT(sORNO) + "'";
                sql = sql + " AND tssoc210.acln = ";
                sql = sql + ToSqlInteger(sACLN);

                General.ExecuteNonQuery(sql);
            }
            catch (Exception exp)
            {
                General.WriteToLog("Error in GetAndUpdate, " + exp.Message + Environment.NewLine + exp.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces one assignment using the activity loaded by LoadActivity and the employee
        /// passed in as sEMNO. Only orno, asln, acln, emno, pstm and pftm are written. Unlike
        /// GetAndUpdateAssignments, it does not check the delete count or call
        /// UpdateActivityAssignmentsTimes. It returns false on a logged exception.
        /// </summary>
        public static bool GetAndUpdate(string sORNO, string sACLN, string sASLN, string sEMNO)
        {
            string sql = "";
            DateTime dt;
            DataRow dr = null;

            // Runs before the try block, so an empty result from LoadActivity throws
            // IndexOutOfRangeException to the caller.
            dr = LoadActivity(sORNO, sACLN, sASLN).Rows[0];

            // Uses DELETE without FROM, a form that both SQL Server and Oracle accept.
            sql = "DELETE tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'";
            sql = sql + SQLDELIMIT(sORNO) + "'";
            sql = sql + " AND tssoc206.acln = " + ToSqlInteger(sACLN);
            sql = sql + " AND tssoc206.asln = ";
            sql = sql + ToSqlInteger(sASLN);

            try
            {
                // The affected-row count is ignored here, so the insert follows whether or not an
                // old row existed.
                General.ExecuteNonQuery(sql);

                sql = "INSERT INTO tssoc206 (orno,asln,acln,emno,pstm,pftm) VALUES (";
                sql = sql + m_sqlN + "'";
                sql = sql + SQLDELIMIT(sORNO);
                sql = sql + "'";
                sql = sql + ",";
                sql = sql + ToSqlInteger(sASLN);
                sql = sql + ",";
                sql = sql + ToSqlInteger(sACLN);
                sql = sql + ",";
                sql = sql + m_sqlN + "'";
                sql = sql + SQLDELIMIT(sEMNO);
                sql = sql + "'";
                sql = sql + ",";

                // The times come from Actpstm and Actpftm. A value that cannot be parsed becomes
                // NULL, and any other value is converted to UTC.
                dt = General.TryParseDateTime(dr["Actpstm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    sql = sql + "'" + m_sqlCloseBraces + ",";
                }

                dt = General.TryParseDateTime(dr["Actpftm"].ToString());
                if (dt.Equals(DateTime.MinValue))
                {
                    sql = sql + " NULL,";
                }
                else
                {
                    dt = dt.ToUniversalTime();
                    sql = sql + m_sqlTs + " '";
                    sql = sql + dt.ToString(m_dtFormat);
                    // pftm is the last value, so there is no trailing comma before the closing
                    // parenthesis.
                    sql = sql + "'" + m_sqlCloseBraces;
                }
                sql = sql + ")";

                General.ExecuteNonQuery(sql);

                // The audit is stamped with local DateTime.Now, as in GetAndUpdateAssignments.
                SetAssignmentAudit(sORNO, sACLN, sASLN, DateTime.Now);
            }
            catch (Exception exp)
            {
                General.WriteToLog("Error in GetAndUpdate, " + exp.Message + Environment.NewLine + exp.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }
    }
}
