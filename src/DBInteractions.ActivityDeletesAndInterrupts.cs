/*
 * Reads and changes service order data through hand-built SQL strings that are run through General
 * and its query helpers. LoadActivity, GetOrder and LoadAssignedServiceOrder run a SELECT, then
 * rewrite the first or every returned row: address fallbacks, engineer fallbacks and time
 * conversion through General.ConvertUTCToLocalTime. Delete, UpdateInterrupt and
 * DeleteAllAssignments change tssoc206 or tssoc200 first, then insert or update a matching audit
 * row stamped with the current UTC time. Each method builds its SQL per General.Platform, logs any
 * exception through General.WriteToLog, and reports failure as null or false instead of throwing.
 */
using System;
using System.Data;
namespace SylaZo
{
    internal static partial class DBInteractions
    {
        /// <summary>
        /// Guards values that are pasted into SQL without quotes. long.TryParse with default
        /// settings accepts an optional sign and surrounding white space, so "12", "-3" and " 7 "
        /// pass. null, "", "1.5" and anything beyond the long range, such as
        /// "99999999999999999999", return false.
        /// </summary>
        private static bool IsSqlNumber(string sValue)
        {
            long nValue;
            return long.TryParse(sValue, out nValue);
        }
        /// <summary>
        /// Returns the activity row for order sORNO and activity line sACLN, joined with its
        /// header, configuration, engineer and address tables. Returns null when sACLN is not
        /// numeric or the query throws; otherwise the table, possibly with no rows. Only the first
        /// row is post-processed. sASLN is only copied into the asln column.
        /// </summary>
        public static DataTable LoadActivity(string sORNO, string sACLN, string sASLN)
        {
            string sSQLCmd = "";
            // An empty sASLN leaves "0" as the value written to asln. sASLN.Length is read outside
            // the try block, so a null sASLN throws to the caller instead of being logged.
            string sAsln = "0";
            if (sASLN.Length != 0)
            {
                sAsln = sASLN;
            }
            // sACLN is concatenated unquoted into the WHERE clause below, so it must pass the
            // numeric check first.
            if (!IsSqlNumber(sACLN))
            {
                return null;
            }
            DataTable tblActivity = null;
            // The two SQL texts are identical except for the null handling: ISNULL versus NVL, and
            // convert(datetime, null) versus to_date(null) for the empty time columns.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQLCmd = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear, ";
                sSQLCmd += "tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, ";
                sSQLCmd += "tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, ";
                sSQLCmd += "tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, ";
                sSQLCmd += "tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta, tssoc210.skla, ";
                sSQLCmd += "tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea, tssoc210.cskt, ";
                sSQLCmd += "tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl, tssoc210.come, ";
                sSQLCmd += "tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm, ";
                sSQLCmd += "tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm, ";
                sSQLCmd += "tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.atyn, tssoc210.ctyn, tssoc210.styn,";
                sSQLCmd += "tssoc200.blyn, tssoc200.emer, tssoc200.lcad, tssoc200.stna,";
                sSQLCmd += "tssoc200.ccfg as header_ccfg,x.dsca as peng1,y.dsca as peng2,z.dsca as reng,tsmdm140.dsca as aeng,";
                sSQLCmd += "ISNULL(tscfg220.dsca,'') as \"desc\", ISNULL(tscfg200.dsca,'') as deso,";
                sSQLCmd += "a.nama as nama1, a.namc as namc1, a.hono as hono1, a.ccty as ccty1, a.name as city1, a.pstc as zipc1, ";
                sSQLCmd += "b.nama as nama2, b.namc as namc2, b.hono as hono2, b.ccty as ccty2, b.name as city2, b.pstc as zipc2, ";
                sSQLCmd += "c.nama as nama3, c.namc as namc3, c.hono as hono3, c.ccty as ccty3, c.name as city3, c.pstc as zipc3, ";
                // These constant columns exist only so the returned DataTable has slots that the
                // code after the query, or its callers, can fill. They start as 0, '' or a typed
                // null.
                sSQLCmd += "0 as asln, '' as emno, convert(datetime, null) as pstm, convert(datetime, null) as pftm, convert(datetime, null) as astm, convert(datetime, null) as aftm, ";
                sSQLCmd += "convert(datetime, null) as dltm, convert(datetime, null) as actm, convert(datetime, null) as rjtm, convert(datetime, null) as jctm, convert(datetime, null) as ltct, ";
                sSQLCmd += "'' as peng, '' as cadr, '' as cdel, '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc ";
                sSQLCmd += "FROM tssoc210 LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
                sSQLCmd += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sSQLCmd += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSQLCmd += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSQLCmd += "LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
                sSQLCmd += "LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
                sSQLCmd += "LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
                // The filter is on tssoc200.orno, so an activity whose header row is missing
                // returns no row even though tssoc200 is left-joined.
                sSQLCmd += "WHERE 1 = 1 AND tssoc210.acln = " + sACLN + " ";
                sSQLCmd += "AND tssoc200.orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO) + "' ";
            }
            else
            {
                // Same statement as the SqlServer branch, using NVL and to_date(null) in place of
                // ISNULL and convert.
                sSQLCmd = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear, ";
                sSQLCmd += "tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, ";
                sSQLCmd += "tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, ";
                sSQLCmd += "tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, ";
                sSQLCmd += "tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta, tssoc210.skla, ";
                sSQLCmd += "tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea, tssoc210.cskt, ";
                sSQLCmd += "tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl, tssoc210.come, ";
                sSQLCmd += "tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm, ";
                sSQLCmd += "tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm, ";
                sSQLCmd += "tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.atyn, tssoc210.ctyn, tssoc210.styn,";
                sSQLCmd += "tssoc200.blyn, tssoc200.emer, tssoc200.lcad, tssoc200.stna,";
                sSQLCmd += "tssoc200.ccfg as header_ccfg,x.dsca as peng1,y.dsca as peng2,z.dsca as reng,tsmdm140.dsca as aeng,";
                sSQLCmd += "NVL(tscfg220.dsca,'') as \"desc\", NVL(tscfg200.dsca,'') as deso,";
                sSQLCmd += "a.nama as nama1, a.namc as namc1, a.hono as hono1, a.ccty as ccty1, a.name as city1, a.pstc as zipc1, ";
                sSQLCmd += "b.nama as nama2, b.namc as namc2, b.hono as hono2, b.ccty as ccty2, b.name as city2, b.pstc as zipc2, ";
                sSQLCmd += "c.nama as nama3, c.namc as namc3, c.hono as hono3, c.ccty as ccty3, c.name as city3, c.pstc as zipc3, ";
                sSQLCmd += "0 as asln, '' as emno, to_date(null) as pstm, to_date(null) as pftm, to_date(null) as astm, to_date(null) as aftm, ";
                sSQLCmd += "to_date(null) as dltm, to_date(null) as actm, to_date(null) as rjtm, to_date(null) as jctm, to_date(null) as ltct, ";
                sSQLCmd += "'' as peng, '' as cadr, '' as cdel, '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc ";
                sSQLCmd += "FROM tssoc210 LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
                sSQLCmd += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sSQLCmd += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSQLCmd += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSQLCmd += "LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
                sSQLCmd += "LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
                sSQLCmd += "LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
                sSQLCmd += "WHERE 1 = 1 AND tssoc210.acln = " + sACLN + " ";
                sSQLCmd += "AND tssoc200.orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO) + "' ";
            }

            try
            {
                // A query that matches nothing gives an empty table. That table is returned
                // unchanged, not null.
                tblActivity = General.ExecuteQueryForDataTable(sSQLCmd);
                if (tblActivity.Rows.Count > 0)
                {
                    // Only row 0 is rewritten. Any further rows keep their placeholder columns as
                    // the query returned them.
                    DataRow drow = tblActivity.Rows[0];
                    // The address comes first from the set with suffix 3, joined through
                    // tssoc200.lcad.
                    drow["nama"] = drow["nama3"];
                    drow["namc"] = drow["namc3"];
                    drow["hono"] = drow["hono3"];
                    drow["city"] = drow["city3"];
                    drow["ccty"] = drow["ccty3"];
                    drow["zipc"] = drow["zipc3"];
                    // The check ignores ccty and treats DBNull as empty, because ToString gives
                    // "". For example, if set 3 has only ccty3 filled, it still counts as empty,
                    // and set 1 (joined through tscfg200.cdel) overwrites all six fields, ccty
                    // included.
                    if (
                            (drow["nama"].ToString().Trim().Length == 0) &&
                            (drow["namc"].ToString().Trim().Length == 0) &&
                            (drow["hono"].ToString().Trim().Length == 0) &&
                            (drow["city"].ToString().Trim().Length == 0) &&
                            (drow["zipc"].ToString().Trim().Length == 0)
                        )
                    {
                        drow["nama"] = drow["nama1"];
                        drow["namc"] = drow["namc1"];
                        drow["hono"] = drow["hono1"];
                        drow["city"] = drow["city1"];
                        drow["ccty"] = drow["ccty1"];
                        drow["zipc"] = drow["zipc1"];
                    }
                    // If set 1 is also blank in the same five fields, set 2 (joined through
                    // tscfg220.cadr) is used, whether or not it has any data.
                    if (
                            (drow["nama"].ToString().Trim().Length == 0) &&
                            (drow["namc"].ToString().Trim().Length == 0) &&
                            (drow["hono"].ToString().Trim().Length == 0) &&
                            (drow["city"].ToString().Trim().Length == 0) &&
                            (drow["zipc"].ToString().Trim().Length == 0)
                        )
                    {
                        drow["nama"] = drow["nama2"];
                        drow["namc"] = drow["namc2"];
                        drow["hono"] = drow["hono2"];
                        drow["city"] = drow["city2"];
                        drow["ccty"] = drow["ccty2"];
                        drow["zipc"] = drow["zipc2"];
                    }
                    // Each time column is replaced by the result of General.ConvertUTCToLocalTime
                    // on its string form. The placeholder columns pstm through ltct come from
                    // typed nulls, so they pass "" to it.
                    drow["pstm"] = General.ConvertUTCToLocalTime(drow["pstm"].ToString());
                    drow["pftm"] = General.ConvertUTCToLocalTime(drow["pftm"].ToString());
                    drow["estm"] = General.ConvertUTCToLocalTime(drow["estm"].ToString());
                    drow["lftm"] = General.ConvertUTCToLocalTime(drow["lftm"].ToString());
                    drow["astm"] = General.ConvertUTCToLocalTime(drow["astm"].ToString());
                    drow["aftm"] = General.ConvertUTCToLocalTime(drow["aftm"].ToString());
                    drow["dltm"] = General.ConvertUTCToLocalTime(drow["dltm"].ToString());
                    drow["actm"] = General.ConvertUTCToLocalTime(drow["actm"].ToString());
                    drow["rjtm"] = General.ConvertUTCToLocalTime(drow["rjtm"].ToString());
                    drow["jctm"] = General.ConvertUTCToLocalTime(drow["jctm"].ToString());
                    drow["ltct"] = General.ConvertUTCToLocalTime(drow["ltct"].ToString());
                    drow["Actpstm"] = General.ConvertUTCToLocalTime(drow["Actpstm"].ToString());
                    drow["Actpftm"] = General.ConvertUTCToLocalTime(drow["Actpftm"].ToString());
                    drow["Actastm"] = General.ConvertUTCToLocalTime(drow["Actastm"].ToString());
                    drow["Actaftm"] = General.ConvertUTCToLocalTime(drow["Actaftm"].ToString());
                    // The asln from the caller, or "0", is written over the constant 0 from the
                    // query.
                    drow["asln"] = sAsln;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an exception from the post-processing, discards the table
                // and returns null.
                General.WriteToLog("Error in LoadActivity, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
            return tblActivity;
        }
        /// <summary>
        /// Removes one assignment row (orno, acln, asln) from tssoc206 and records a 'D' entry for
        /// the same key in tssoc206_audit. Returns false on invalid numbers or any exception, true
        /// otherwise. A DELETE that matched no row still returns true and still writes the audit
        /// entry.
        /// </summary>
        public static bool Delete(string sORNO, string sACLN, string sASLN)
        {
            string sSQLCmd = "";
            string sOrno = "";
            // Both acln and asln are concatenated unquoted, so both must parse as whole numbers.
            // The order number is only ever placed between quotes after m_sqlN.
            if (!IsSqlNumber(sACLN) || !IsSqlNumber(sASLN))
            {
                return false;
            }
            try
            {
                // The DELETE runs on its own before the audit statements, with no transaction
                // here. If a later step throws, the row is already gone even though false is
                // returned.
                sSQLCmd = "DELETE FROM tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'";
                sSQLCmd = sSQLCmd + SQLDELIMIT(sORNO) + "' AND tssoc206.acln = ";
                sSQLCmd = sSQLCmd + sACLN + " AND tssoc206.asln = ";
                sSQLCmd = sSQLCmd + sASLN;
                General.ExecuteNonQuery(sSQLCmd);

                // Looks for an existing audit row with the same orno, asln and acln. A non-empty
                // orno read back decides between UPDATE and INSERT below.
                sSQLCmd = " SELECT tssoc206_audit.orno FROM tssoc206_audit WHERE tssoc206_audit.orno = " + m_sqlN + "'";
                sSQLCmd = sSQLCmd + SQLDELIMIT(sORNO) + "' AND tssoc206_audit.asln = " + sASLN;
                sSQLCmd = sSQLCmd + " AND tssoc206_audit.acln = " + sACLN;
                DataTable tblAudit = General.ExecuteQueryForDataTable(sSQLCmd);
                if (tblAudit.Rows.Count > 0)
                {
                    sOrno = tblAudit.Rows[0]["orno"].ToString();
                }
                // The audit time is the current UTC time formatted with m_dtFormat, embedded as a
                // literal between m_sqlTs and m_sqlCloseBraces.
                string dt = DateTime.Now.ToUniversalTime().ToString(m_dtFormat);
                // With no audit row yet, a new one is inserted with action 'D'. Otherwise the
                // existing row gets the new time and action 'D', so there is at most one audit row
                // per key from this method.
                if (sOrno == "")
                {
                    sSQLCmd = "INSERT INTO tssoc206_audit (orno, asln, acln, time, action) VALUES (" + m_sqlN + "'";
                    sSQLCmd = sSQLCmd + SQLDELIMIT(sORNO) + "', " + sASLN + ", " + sACLN + ", ";
                    sSQLCmd = sSQLCmd + m_sqlTs + "'" + dt + "'" + m_sqlCloseBraces + ", " + m_sqlN + "'D')";
                }
                else
                {
                    sSQLCmd = "UPDATE tssoc206_audit SET time = " + m_sqlTs + "'" + dt + "'" + m_sqlCloseBraces;
                    sSQLCmd = sSQLCmd + ", action = " + m_sqlN + "'D' WHERE tssoc206_audit.orno = " + m_sqlN + "'";
                    sSQLCmd = sSQLCmd + SQLDELIMIT(sORNO) + "' AND tssoc206_audit.asln = " + sASLN;
                    sSQLCmd = sSQLCmd + " AND tssoc206_audit.acln = " + sACLN;
                }
                General.ExecuteNonQuery(sSQLCmd);
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in UpdateInterrupt, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sets tssoc200.ityn for order sORNO to the numeric value sITYN, then inserts or refreshes
        /// that order's tssoc200_audit row with action 'U'. Returns false if sITYN is not numeric
        /// or any statement throws.
        /// </summary>
        public static bool UpdateInterrupt(string sORNO, string sITYN)
        {
            string sSQLCmd = "";
            string sOrno = "";
            // sITYN goes into the UPDATE unquoted, so it has to parse as a whole number. "1" or
            // "0" pass, "true" does not.
            if (!IsSqlNumber(sITYN))
            {
                return false;
            }
            try
            {
                // This UPDATE runs before the audit work and is not rolled back if the audit step
                // fails.
                sSQLCmd = " UPDATE tssoc200 SET tssoc200.ityn = ";
                sSQLCmd = sSQLCmd + sITYN + " WHERE tssoc200.orno = " + m_sqlN + "'";
                sSQLCmd = sSQLCmd + SQLDELIMIT(sORNO) + "'";
                General.ExecuteNonQuery(sSQLCmd);

                // The audit lookup is by orno alone, so tssoc200_audit is kept to one row per
                // order here.
                sSQLCmd = " SELECT tssoc200_audit.orno FROM tssoc200_audit WHERE tssoc200_audit.orno = " + m_sqlN + "'";
                sSQLCmd = sSQLCmd + SQLDELIMIT(sORNO) + "'";
                DataTable tblAudit = General.ExecuteQueryForDataTable(sSQLCmd);
                if (tblAudit.Rows.Count > 0)
                {
                    sOrno = tblAudit.Rows[0]["orno"].ToString();
                }
                string dt = DateTime.Now.ToUniversalTime().ToString(m_dtFormat);
                // The first change of an order inserts its audit row, and later changes overwrite
                // time and action on that row.
                if (sOrno == "")
                {
                    sSQLCmd = "INSERT INTO tssoc200_audit (orno, time, action) VALUES (" + m_sqlN + "'";
                    sSQLCmd = sSQLCmd + SQLDELIMIT(sORNO) + "', ";
                    sSQLCmd = sSQLCmd + m_sqlTs + "'" + dt + "'" + m_sqlCloseBraces + ", " + m_sqlN + "'U')";
                }
                else
                {
                    // The WHERE uses the orno read back from the audit table, and the SET writes
                    // the caller's orno. When the lookup matched, both refer to the same order.
                    sSQLCmd = "UPDATE tssoc200_audit SET orno = " + m_sqlN + "'";
                    sSQLCmd = sSQLCmd + SQLDELIMIT(sORNO) + "', time = " + m_sqlTs + "'" + dt + "'" + m_sqlCloseBraces;
                    sSQLCmd = sSQLCmd + ", action = " + m_sqlN + "'U' WHERE tssoc200_audit.orno = " + m_sqlN + "'";
                    sSQLCmd = sSQLCmd + SQLDELIMIT(sOrno) + "'";
                }
                General.ExecuteNonQuery(sSQLCmd);
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in UpdateInterrupt, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns tssoc200 with its location address (tccom130 through lcad) for one order, with
        /// first-row times converted to local time. Returns null only when an exception occurs. An
        /// order with no match gives an empty table.
        /// </summary>
        public static DataTable GetOrder(string sORNO)
        {
            string sSQLCmd = "";
            DataTable tblSOA = null;

            sSQLCmd = "SELECT tssoc200.orno,tssoc200.ccfg, tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, tssoc200.csar,";
            sSQLCmd += "tssoc200.cstp, tssoc200.emno, tssoc200.blyn, tssoc200.emer, tssoc200.ityn, tssoc200.crit, tssoc200.ordu, ";
            sSQLCmd += "tssoc200.tvdu, tssoc200.pstm, ";
            sSQLCmd += "tssoc200.pftm, tssoc200.estm, tssoc200.lftm, tssoc200.otim, tssoc200.appo, tssoc200.rsrp, ";
            sSQLCmd += "tssoc200.ract, ";
            sSQLCmd += "tssoc200.tstm,tssoc200.astm, tssoc200.aftm, tssoc200.stna, tssoc200.lcad, tccom130.nama, ";
            sSQLCmd += "tccom130.name, tccom130.ccty,";
            // The two branches differ in the join. SqlServer keeps an order whose lcad has no
            // tccom130 row, with null address fields. The other platform joins in the WHERE
            // clause, so such an order returns no row at all.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQLCmd += "tccom130.pstc, tssoc200.logon, ";
                // The empty constant columns give the table the same extra column names the other
                // loaders use, so callers can read them without checking.
                sSQLCmd += "'' as aeng, '' as cprj, '' as csco, '' as csqu, '' as \"desc\", '' as hono, '' as namc, ";
                sSQLCmd += "'' as peng, '' as peng1, '' as peng2, '' as reng, '' as stbp ";
                sSQLCmd += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad WHERE ";
                sSQLCmd = sSQLCmd + "tssoc200.orno = " + m_sqlN + "'";
            }
            else
            {
                sSQLCmd += "tccom130.pstc, tssoc200.logon, ";
                sSQLCmd += "'' as aeng, '' as cprj, '' as csco, '' as csqu, '' as \"desc\", '' as hono, '' as namc, ";
                sSQLCmd += "'' as peng, '' as peng1, '' as peng2, '' as reng, '' as stbp ";
                sSQLCmd += "FROM tssoc200, tccom130 WHERE tssoc200.lcad = tccom130.cadr AND ";
                sSQLCmd = sSQLCmd + "tssoc200.orno = " + m_sqlN + "'";
            }

            // The order number is appended once after the branch, closing the quoted literal
            // opened by m_sqlN + "'".
            sSQLCmd += SQLDELIMIT(sORNO);
            sSQLCmd += "'";
            try
            {
                tblSOA = General.ExecuteQueryForDataTable(sSQLCmd);
                // Only row 0 has its time columns converted. Nine tssoc200 time fields are
                // handled, from ordt through aftm.
                if (tblSOA.Rows.Count > 0)
                {
                    DataRow drow = tblSOA.Rows[0];
                    drow["ordt"] = General.ConvertUTCToLocalTime(drow["ordt"].ToString());
                    drow["pstm"] = General.ConvertUTCToLocalTime(drow["pstm"].ToString());
                    drow["pftm"] = General.ConvertUTCToLocalTime(drow["pftm"].ToString());
                    drow["estm"] = General.ConvertUTCToLocalTime(drow["estm"].ToString());
                    drow["lftm"] = General.ConvertUTCToLocalTime(drow["lftm"].ToString());
                    drow["ract"] = General.ConvertUTCToLocalTime(drow["ract"].ToString());
                    drow["tstm"] = General.ConvertUTCToLocalTime(drow["tstm"].ToString());
                    drow["astm"] = General.ConvertUTCToLocalTime(drow["astm"].ToString());
                    drow["aftm"] = General.ConvertUTCToLocalTime(drow["aftm"].ToString());
                }
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in GetOrder, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
            return tblSOA;
        }
        /// <summary>
        /// Deletes every tssoc206 assignment of an order, or only those of one activity line, and
        /// writes a 'D' audit entry for each deleted row. Returns true after all statements
        /// succeed, including when nothing matched. Returns false if any query throws; rows deleted
        /// before the failure stay deleted.
        /// </summary>
        public static bool DeleteAllAssignments(string sORNO, string sACLN)
        {
            string sSQLCmd = "";
            string sOrno = "";
            // The same filter is built twice, once for this SELECT and once for the DELETE, so
            // that both act on the same set of rows.
            sSQLCmd = "SELECT * FROM tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'";
            sSQLCmd += SQLDELIMIT(sORNO);
            // When General.TryParseInt on sACLN gives a value above zero, the filter also matches
            // that acln. A result of zero or below drops the filter, so the whole order is
            // selected and deleted.
            if (General.TryParseInt(sACLN) > 0)
            {
                sSQLCmd += "' AND tssoc206.acln = ";
                sSQLCmd += sACLN;
            }
            else
            {
                sSQLCmd += "'";
            }
            try
            {
                // The rows are read before the DELETE so their orno, asln and acln are still known
                // for the audit entries afterwards.
                DataTable tblAssignment = General.ExecuteQueryForDataTable(sSQLCmd);

                sSQLCmd = "DELETE FROM tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'";
                sSQLCmd += SQLDELIMIT(sORNO);
                if (General.TryParseInt(sACLN) > 0)
                {
                    sSQLCmd += "' AND tssoc206.acln = ";
                    sSQLCmd += sACLN;
                }
                else
                {
                    sSQLCmd += "'";
                }
                General.ExecuteNonQuery(sSQLCmd);
                // One timestamp is taken after the DELETE and shared by all audit entries of this
                // call.
                string dt = DateTime.Now.ToUniversalTime().ToString(m_dtFormat);
                // Each deleted row gets the same lookup-then-insert-or-update step as Delete,
                // keyed by the values read from that row. The numbers come straight from the
                // DataTable and are concatenated unquoted.
                foreach (DataRow drow in tblAssignment.Rows)
                {
                    sSQLCmd = " SELECT tssoc206_audit.orno FROM tssoc206_audit WHERE tssoc206_audit.orno = " + m_sqlN + "'";
                    sSQLCmd = sSQLCmd + SQLDELIMIT(drow["orno"].ToString()) + "' AND tssoc206_audit.asln = " + drow["asln"].ToString();
                    sSQLCmd = sSQLCmd + " AND tssoc206_audit.acln = " + drow["acln"].ToString();

                    DataTable tblAudit = General.ExecuteQueryForDataTable(sSQLCmd);
                    // sOrno is cleared for each row. Without this, a match found for an earlier
                    // row would send a later row without audit history into the UPDATE branch,
                    // which would change nothing.
                    sOrno = "";
                    if (tblAudit.Rows.Count > 0)
                    {
                        sOrno = tblAudit.Rows[0]["orno"].ToString();
                    }
                    // No audit row for this key means INSERT. An existing one gets the new time
                    // and action 'D'.
                    if (sOrno == "")
                    {
                        sSQLCmd = "INSERT INTO tssoc206_audit (orno, asln, acln, time, action) VALUES (" + m_sqlN + "'";
                        sSQLCmd = sSQLCmd + SQLDELIMIT(drow["orno"].ToString()) + "', " + drow["asln"].ToString() + ", " + drow["acln"].ToString() + ", ";
                        sSQLCmd = sSQLCmd + m_sqlTs + "'" + dt + "'" + m_sqlCloseBraces + ", " + m_sqlN + "'D')";
                    }
                    else
                    {
                        sSQLCmd = "UPDATE tssoc206_audit SET time = " + m_sqlTs + "'" + dt + "'" + m_sqlCloseBraces;
                        sSQLCmd = sSQLCmd + ", action = " + m_sqlN + "'D' WHERE tssoc206_audit.orno = " + m_sqlN + "'";
                        sSQLCmd = sSQLCmd + SQLDELIMIT(drow["orno"].ToString()) + "' AND tssoc206_audit.asln = " + drow["asln"].ToString();
                        sSQLCmd = sSQLCmd + " AND tssoc206_audit.acln = " + drow["acln"].ToString();
                    }
                    General.ExecuteNonQuery(sSQLCmd);
                }
            }
            catch (Exception ex)
            {
                // A failure on one row stops the loop. Earlier rows keep their audit entries, and
                // later rows get none.
                General.WriteToLog("Error in DeleteAllAssignments, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Loads one order header with its location address, configuration description, and the
        /// engineer fields of its lowest-numbered activity. It fills peng from them and converts
        /// times to local. Returns the first row, or null when the query finds nothing or throws.
        /// </summary>
        public static DataRow LoadAssignedServiceOrder(string sORNO)
        {
            string sSQLCmd = "";
            DataRow drowLoginPref = tblUserSettings.Rows[0];
            DataTable tblSOA = null;

            // The SqlServer text picks the activity with a correlated MIN(acln) subquery in the
            // join condition. Either way, an order without activities still returns its header,
            // with null activity and engineer fields.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQLCmd = "SELECT tssoc200.orno,tssoc200.ccfg, tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, tssoc200.csar,";
                sSQLCmd += "tssoc200.cstp,tssoc200.emno, tssoc200.blyn, tssoc200.emer, tssoc200.ityn, tssoc200.crit, tssoc200.ordu, tssoc200.otyn,";
                sSQLCmd += "tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, tssoc200.estm, tssoc200.lftm, tssoc200.otim, ";
                sSQLCmd += "tssoc200.appo, tssoc200.rsrp, tssoc200.ract, ";
                sSQLCmd += "tssoc200.tstm,tssoc200.astm, tssoc200.aftm, tssoc200.stna, tssoc200.lcad, ";
                sSQLCmd += "tccom130.nama, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tssoc200.logon, ";
                sSQLCmd += "tscfg220.dsca as \"desc\", '' as peng, tssoc200.cprj, tssoc200.csco, tssoc200.csqu, tssoc200.stbp, ";
                sSQLCmd += "tccom130.namc, tccom130.hono, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng ";
                sSQLCmd += "FROM tssoc200 LEFT OUTER JOIN tccom130 ON ";
                sSQLCmd += "tssoc200.lcad = tccom130.cadr LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sSQLCmd += "LEFT OUTER JOIN tssoc210 ON (tssoc210.orno = tssoc200.orno AND tssoc210.acln = ";
                sSQLCmd += "(SELECT MIN(tssoc210.acln) FROM tssoc210 WHERE tssoc210.orno = tssoc200.orno)) ";
                sSQLCmd += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSQLCmd += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSQLCmd += "WHERE ";
            }
            else
            {
                // On the other platform, the flags blyn, ityn, otyn, otim, appo and rsrp come back
                // as the strings 'True' or 'False': 1 maps to 'True', and any other value,
                // including null, maps to 'False'.
                sSQLCmd = "SELECT tssoc200.orno,tssoc200.ccfg, tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, tssoc200.csar,";
                sSQLCmd += "tssoc200.cstp,tssoc200.emno, CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, tssoc200.emer, ";
                sSQLCmd += "CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.crit, tssoc200.ordu, ";
                sSQLCmd += "CASE tssoc200.otyn WHEN 1 THEN 'True' ELSE 'False' END otyn, ";
                // No ')' is written after the TO_CHAR arguments. The text in m_sqlCloseBraces
                // follows each column and must complete each call.
                sSQLCmd += "tssoc200.tvdu, TO_CHAR(tssoc200.pstm" + m_sqlCloseBraces + " pstm, TO_CHAR(tssoc200.pftm" + m_sqlCloseBraces + " pftm, TO_CHAR(tssoc200.estm" + m_sqlCloseBraces + " estm, TO_CHAR(tssoc200.lftm" + m_sqlCloseBraces + " lftm, CASE tssoc200.otim WHEN 1 THEN 'True' ELSE 'False' END otim, ";
                sSQLCmd += "CASE tssoc200.appo WHEN 1 THEN 'True' ELSE 'False' END appo, CASE tssoc200.rsrp WHEN 1 THEN 'True' ELSE 'False' END rsrp, tssoc200.ract, ";
                sSQLCmd += "TO_CHAR(tssoc200.tstm" + m_sqlCloseBraces + " tstm, TO_CHAR(tssoc200.astm" + m_sqlCloseBraces + " astm, TO_CHAR(tssoc200.aftm" + m_sqlCloseBraces + " aftm, tssoc200.stna, tssoc200.lcad, ";
                // Column names differ by platform. SqlServer returns city and zipc, while this
                // branch returns name and pstc, so readers of the row have to handle both.
                sSQLCmd += "tccom130.nama, tccom130.name, tccom130.ccty as ccty, tccom130.pstc, tssoc200.logon, ";
                sSQLCmd += "tscfg220.dsca as \"desc\", '' as peng, tssoc200.cprj, tssoc200.csco, tssoc200.csqu, tssoc200.stbp, ";
                sSQLCmd += "tccom130.namc, tccom130.hono, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng ";
                sSQLCmd += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sSQLCmd += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                // The derived table MINACLN holds the lowest acln per order. It does the same job
                // as the correlated subquery in the SqlServer text.
                sSQLCmd += "LEFT OUTER JOIN (SELECT orno, MIN(acln) acln FROM tssoc210 GROUP BY orno) MINACLN ON MINACLN.orno = tssoc200.orno ";
                sSQLCmd += "LEFT OUTER JOIN tssoc210 ON tssoc210.orno = MINACLN.orno AND tssoc210.acln = MINACLN.acln ";
                sSQLCmd += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSQLCmd += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSQLCmd += "WHERE ";
            }
            // The shared tail adds the quoted order filter to whichever branch text was built.
            sSQLCmd = sSQLCmd + " tssoc200.orno = " + m_sqlN + "'";
            sSQLCmd += SQLDELIMIT(sORNO);
            sSQLCmd += "'";
            try
            {
                tblSOA = General.ExecuteQueryForDataTable(sSQLCmd);
                // Every returned row is processed, although only the first one is handed back.
                foreach (DataRow dr in tblSOA.Rows)
                {
                    // peng takes the first non-empty value in the order aeng, peng1, peng2, reng.
                    // Empty means a zero-length string, and DBNull counts as empty. Unlike
                    // LoadActivity, there is no Trim. For example, with aeng null, peng1 "" and
                    // peng2 "X", peng becomes "X"; a value of " " would be kept.
                    dr["peng"] = dr["aeng"];
                    if (dr["peng"].ToString().Length == 0)
                    {
                        dr["peng"] = dr["peng1"];
                    }
                    if (dr["peng"].ToString().Length == 0)
                    {
                        dr["peng"] = dr["peng2"];
                    }
                    if (dr["peng"].ToString().Length == 0)
                    {
                        dr["peng"] = dr["reng"];
                    }
                    // Converts the same nine time columns as GetOrder, but for each row.
                    dr["ordt"] = General.ConvertUTCToLocalTime(dr["ordt"].ToString());
                    dr["pstm"] = General.ConvertUTCToLocalTime(dr["pstm"].ToString());
                    dr["pftm"] = General.ConvertUTCToLocalTime(dr["pftm"].ToString());
                    dr["estm"] = General.ConvertUTCToLocalTime(dr["estm"].ToString());
                    dr["lftm"] = General.ConvertUTCToLocalTime(dr["lftm"].ToString());
                    dr["ract"] = General.ConvertUTCToLocalTime(dr["ract"].ToString());
                    dr["tstm"] = General.ConvertUTCToLocalTime(dr["tstm"].ToString());
                    dr["astm"] = General.ConvertUTCToLocalTime(dr["astm"].ToString());
                    dr["aftm"] = General.ConvertUTCToLocalTime(dr["aftm"].ToString());
                }
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in LoadAssignedServiceOrders, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
            // Returns a single DataRow that still belongs to tblSOA. A query with no match returns
            // null, the same result as a failed query.
            if (tblSOA.Rows.Count > 0)
            {
                return tblSOA.Rows[0];
            }
            else
            {
                return null;
            }
        }
    }
}
