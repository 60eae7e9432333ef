/*
 * Builds SQL for the current platform that reads one service order or one assigned service
 * activity, and writes or reloads the user's settings rows. The two loaders pick SQL Server or
 * Oracle text from General.Platform and run it through General.ExecuteQueryForDataTable. They then
 * rework each row in place: timestamp columns go through General.ConvertUTCToLocalTime, and blank
 * display fields fall back to other joined columns. Exceptions inside their try blocks are logged
 * and turned into null, which is also the result when nothing matches.
 * UpdateCustomTimescaleSettings writes tblUserSettings.Rows[0] back to tsbss002, while
 * ReloadUserSettingsTable replaces the usersettings table in dsCommonData with fresh database
 * rows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SylaZo
{
    #region Database Interactions
    static partial class DBInteractions
    {
        /// <summary>
        /// Loads a service order
        /// </summary>
        /// <param name="sORNO">the service order number</param>
        /// <returns></returns>
        public static DataRow LoadServiceOrder(string sORNO)
        {
            string sSQL = "";
            // Set once the first status comparison has been appended, so that " OR " is only ever
            // placed between two comparisons and never before the first one.
            Boolean bFilter = false;
            DataTable tblResult;

            #region SQL Definition

            // The first settings row supplies the seven status flags tested below. It is read
            // before the try block, so an empty settings table throws to the caller instead of
            // being logged and turned into null.
            DataRow drCommon = DBInteractions.tblUserSettings.Rows[0];

            // Both branches select the same columns and joins. The Oracle text differs in three
            // ways: blyn, ityn, otim, appo and rsrp are wrapped in CASE so they come back as
            // 'True' or 'False' text (any value other than 1 gives 'False'), NVL replaces ISNULL,
            // and the first activity line is found differently.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQL = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.lcad, tssoc200.cprj, tssoc200.ordt, ";
                sSQL += "tssoc200.osta, tssoc200.cwoc, tssoc200.csar, tssoc200.emno, tssoc200.ccar, tssoc200.blyn, ";
                sSQL += "tssoc200.ityn, tssoc200.crit, tssoc200.ordu, tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, ";
                sSQL += "tssoc200.estm, tssoc200.lftm, tssoc200.otim, tssoc200.appo, tssoc200.rsrp, tssoc200.tstm, ";
                sSQL += "tssoc200.astm, tssoc200.aftm, tssoc200.cosh, tssoc200.crep, tssoc200.cbrn, tssoc200.cplt, ";
                sSQL += "tssoc200.cpay, tssoc200.ccrs, tssoc200.ccur, tssoc200.rats, tssoc200.ratf, tssoc200.rtdt, ";
                sSQL += "tssoc200.rtyp, tssoc200.fcrt, /*tssoc200.ccty,*/ tssoc200.txyn, tssoc200.cvat, tssoc200.csco, ";
                sSQL += "tssoc200.csqu, tssoc200.ofbp, tssoc200.tinv, tssoc200.ofad, tssoc200.ofcn, tssoc200.refa, ";
                sSQL += "tssoc200.refb, tssoc200.itbp, tssoc200.itad, tssoc200.itcn, tssoc200.pfbp, tssoc200.pfad, ";
                sSQL += "tssoc200.pfcn, tssoc200.stbp, tssoc200.stad, tssoc200.stcn, tssoc200.cdis, tssoc200.cadt, ";
                sSQL += "tssoc200.lutd, tssoc200.emer, tssoc200.minu, tssoc200.ract, tssoc200.orrt, tssoc200.stna, ";
                sSQL += "tssoc200.upd_flag, tssoc200.cstp, tssoc200.logon, tssoc200.otyn, tccom130.cadr, tccom130.nama, tccom130.namc, ";
                sSQL += "tccom130.hono, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tccom130.upd_flag, tccom130.tzid, ";
                // ISNULL turns missing engineer descriptions into empty text, which the peng
                // fallback in the row loop treats as blank. peng and colorcolumn are empty
                // placeholder columns; peng is filled after the query runs, colorcolumn is not
                // touched in this method.
                sSQL += "ISNULL(x.dsca,'') as peng1, ISNULL(y.dsca,'') as peng2, ISNULL(z.dsca,'') as reng, ";
                sSQL += "ISNULL(tsmdm140.dsca,'') as aeng, ISNULL(tscfg220.dsca,'') as \"desc\", '' as peng, ";
                sSQL += "'' as colorcolumn, tsmdm030.dsca as cstp_dsca ";
                sSQL += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sSQL += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQL += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQL += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQL += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                // Joins only the activity line with the lowest acln of the order, so several
                // activities on one order do not multiply the row. The engineer in aeng is reached
                // from that line through its configuration entry in tscfg200.
                sSQL += "LEFT OUTER JOIN tssoc210 ON ";
                sSQL += "(tssoc210.orno = tssoc200.orno AND tssoc210.acln = (SELECT MIN(tssoc210.acln) FROM ";
                sSQL += "tssoc210 WHERE tssoc210.orno = tssoc200.orno)) ";
                sSQL += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSQL += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSQL += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                // WHERE 1 = 1 lets each following condition, including the status filter, start
                // with AND.
                sSQL += "LEFT OUTER JOIN tsmdm030 ON tssoc200.cstp = tsmdm030.cstp WHERE 1 = 1 ";
                // Trim is called on sORNO here, outside the try block, so the order number must
                // not be null. The trimmed value passes through SQLDELIMIT before it is placed
                // inside the quotes.
                sSQL = sSQL + "AND tssoc200.orno = '" + DBInteractions.SQLDELIMIT(sORNO.Trim()) + "'";
            }
            else //Oracle
            {
                sSQL = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.lcad, tssoc200.cprj, tssoc200.ordt, ";
                sSQL += "tssoc200.osta, tssoc200.cwoc, tssoc200.csar, tssoc200.emno, tssoc200.ccar, CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, ";
                sSQL += "CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.crit, tssoc200.ordu, tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, ";
                sSQL += "tssoc200.estm, tssoc200.lftm, CASE tssoc200.otim WHEN 1 THEN 'True' ELSE 'False' END otim, CASE tssoc200.appo WHEN 1 THEN 'True' ELSE 'False' END appo, CASE tssoc200.rsrp WHEN 1 THEN 'True' ELSE 'False' END rsrp, tssoc200.tstm, ";
                sSQL += "tssoc200.astm, tssoc200.aftm, tssoc200.cosh, tssoc200.crep, tssoc200.cbrn, tssoc200.cplt, ";
                sSQL += "tssoc200.cpay, tssoc200.ccrs, tssoc200.ccur, tssoc200.rats, tssoc200.ratf, tssoc200.rtdt, ";
                sSQL += "tssoc200.rtyp, tssoc200.fcrt, /*tssoc200.ccty,*/ tssoc200.txyn, tssoc200.cvat, tssoc200.csco, ";
                sSQL += "tssoc200.csqu, tssoc200.ofbp, tssoc200.tinv, tssoc200.ofad, tssoc200.ofcn, tssoc200.refa, ";
                sSQL += "tssoc200.refb, tssoc200.itbp, tssoc200.itad, tssoc200.itcn, tssoc200.pfbp, tssoc200.pfad, ";
                sSQL += "tssoc200.pfcn, tssoc200.stbp, tssoc200.stad, tssoc200.stcn, tssoc200.cdis, tssoc200.cadt, ";
                sSQL += "tssoc200.lutd, tssoc200.emer, tssoc200.minu, tssoc200.ract, tssoc200.orrt, tssoc200.stna, ";
                sSQL += "tssoc200.upd_flag, tssoc200.cstp, tssoc200.logon, tssoc200.otyn, tccom130.cadr, tccom130.nama, tccom130.namc, ";
                sSQL += "tccom130.hono, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tccom130.upd_flag, tccom130.tzid, ";
                sSQL += "NVL(x.dsca,'') as peng1, NVL(y.dsca,'') as peng2, NVL(z.dsca,'') as reng, ";
                sSQL += "NVL(tsmdm140.dsca,'') as aeng, NVL(tscfg220.dsca,'') as \"desc\", '' as peng, ";
                sSQL += "'' as colorcolumn, tsmdm030.dsca as cstp_dsca ";
                sSQL += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sSQL += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQL += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQL += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQL += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                // Selects the same first activity line as the SQL Server text, but through a
                // derived table holding the minimum acln per order instead of a correlated
                // subquery inside the ON clause.
                sSQL += "LEFT OUTER JOIN (SELECT orno, MIN(acln) acln FROM tssoc210 GROUP BY orno) MINACLN ON MINACLN.orno = tssoc200.orno ";
                sSQL += "LEFT OUTER JOIN tssoc210 ON tssoc210.orno = MINACLN.orno AND tssoc210.acln = MINACLN.acln ";
                sSQL += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSQL += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSQL += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSQL += "LEFT OUTER JOIN tsmdm030 ON tssoc200.cstp = tsmdm030.cstp WHERE 1 = 1 ";
                sSQL = sSQL + "AND tssoc200.orno = '" + DBInteractions.SQLDELIMIT(sORNO.Trim()) + "'";
            }

            // Orders are only returned if their osta matches a status the user's flags allow. With
            // none of the seven flags set, the method returns null without running any query.
            if (General.TryParseBool(drCommon["vfro"].ToString()) || General.TryParseBool(drCommon["vplo"].ToString()) || General.TryParseBool(drCommon["vrlo"].ToString()) ||
                General.TryParseBool(drCommon["vcmo"].ToString()) || General.TryParseBool(drCommon["vcoo"].ToString()) || General.TryParseBool(drCommon["vcao"].ToString()) ||
                General.TryParseBool(drCommon["vclo"].ToString()))
            {
                // The text built above always contains JOIN, so this search finds "IN" on both
                // platforms and the " AND (" branch is the one that runs.
                if (sSQL.IndexOf("IN") >= 0)
                {
                    sSQL = sSQL + " AND (";
                }
                else
                {
                    sSQL = sSQL + " (";
                }

                // Each enabled flag adds one osta comparison, in this order: vfro 5, vplo 10, vrlo
                // 15, vcmo 20, vcoo 23, vcao 35, vclo 25. A flag is on when General.TryParseBool
                // accepts its text as true.
                if (General.TryParseBool(drCommon["vfro"].ToString()))
                {
                    sSQL = sSQL + " tssoc200.osta = 5 ";
                    bFilter = true;
                }

                if (General.TryParseBool(drCommon["vplo"].ToString()))
                {
                    // Every comparison after the first is preceded by OR; the first one only sets
                    // bFilter.
                    if (bFilter == true)
                    {
                        sSQL = sSQL + " OR ";
                    }
                    else
                    {
                        bFilter = true;
                    }
                    sSQL = sSQL + " tssoc200.osta = 10 ";
                }

                if (General.TryParseBool(drCommon["vrlo"].ToString()))
                {
                    if (bFilter == true)
                    {
                        sSQL = sSQL + " OR ";
                    }
                    else
                    {
                        bFilter = true;
                    }
                    sSQL = sSQL + " tssoc200.osta = 15 ";
                }

                if (General.TryParseBool(drCommon["vcmo"].ToString()))
                {
                    if (bFilter == true)
                    {
                        sSQL = sSQL + " OR ";
                    }
                    else
                    {
                        bFilter = true;
                    }
                    sSQL = sSQL + " tssoc200.osta = 20 ";
                }

                if (General.TryParseBool(drCommon["vcoo"].ToString()))
                {
                    if (bFilter == true)
                    {
                        sSQL = sSQL + " OR ";
                    }
                    else
                    {
                        bFilter = true;
                    }
                    sSQL = sSQL + " tssoc200.osta = 23 ";
                }

                if (General.TryParseBool(drCommon["vcao"].ToString()))
                {
                    if (bFilter == true)
                    {
                        sSQL = sSQL + " OR ";
                    }
                    else
                    {
                        bFilter = true;
                    }
                    sSQL = sSQL + " tssoc200.osta = 35 ";
                }

                if (General.TryParseBool(drCommon["vclo"].ToString()))
                {
                    if (bFilter == true)
                    {
                        sSQL = sSQL + " OR ";
                    }
                    else
                    {
                        bFilter = true;
                    }
                    sSQL = sSQL + " tssoc200.osta = 25 ";
                }
                // Closes the group so the ORs stay inside it. For example, with only vplo and vcmo
                // set the tail reads AND ( tssoc200.osta = 10 OR tssoc200.osta = 20 ), so an order
                // whose osta is 15 is not found.
                sSQL = sSQL + " )";
            }
            else
            {
                // No status is visible to the user, so no order can be returned.
                return null;
            }

            #endregion

            try
            {
                // Every returned row is reworked in place, though only the first one is handed
                // back below.
                tblResult = General.ExecuteQueryForDataTable(sSQL);
                foreach (DataRow dr in tblResult.Rows)
                {
                    // Each listed timestamp is read as text and overwritten with the converted
                    // value. A database null reaches the conversion as an empty string, because
                    // DBNull.ToString() returns empty.
                    dr["ordt"] = General.ConvertUTCToLocalTime(dr["ordt"].ToString());
                    dr["pstm"] = General.ConvertUTCToLocalTime(dr["pstm"].ToString());
                    dr["pftm"] = General.ConvertUTCToLocalTime(dr["pftm"].ToString());
                    dr["estm"] = General.ConvertUTCToLocalTime(dr["estm"].ToString());
                    dr["lftm"] = General.ConvertUTCToLocalTime(dr["lftm"].ToString());
                    dr["ract"] = General.ConvertUTCToLocalTime(dr["ract"].ToString());
                    dr["tstm"] = General.ConvertUTCToLocalTime(dr["tstm"].ToString());
                    dr["astm"] = General.ConvertUTCToLocalTime(dr["astm"].ToString());
                    dr["aftm"] = General.ConvertUTCToLocalTime(dr["aftm"].ToString());
                    // peng takes the first of aeng, peng1, peng2 and reng that is not blank after
                    // trimming. For example, with aeng empty, peng1 "  " and peng2 "T2", peng
                    // becomes "T2" and reng is never looked at.
                    dr["peng"] = dr["aeng"];
                    if (dr["peng"].ToString().Trim().Length.Equals(0)) dr["peng"] = dr["peng1"];
                    if (dr["peng"].ToString().Trim().Length.Equals(0)) dr["peng"] = dr["peng2"];
                    if (dr["peng"].ToString().Trim().Length.Equals(0)) dr["peng"] = dr["reng"];
                }
            }
            catch (Exception e)
            {
                // Any failure in the query or the row loop is logged with its stack trace. The
                // caller gets null, the same result as when no order matches.
                General.WriteToLog("Error in LoadServiceOrders, " + e.Message + System.Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }

            // Null means no visible status, no matching order, or a logged error.
            return tblResult.Rows.Count > 0 ? tblResult.Rows[0] : null;
        }

        /// <summary>
        /// This function saves the Custom Time Scale settings of the current user.
        /// </summary>
        public static void UpdateCustomTimescaleSettings()
        {
            string sSQL = "";
            string sFilteredValue = "";

            // All values come from the in-memory row tblUserSettings.Rows[0], so changes must be
            // made there before calling. Only the tsbss002 row whose seco matches that row is
            // updated.
            sSQL = "UPDATE tsbss002 SET ";
            sSQL += " cvst = ";
            // cvst is parsed from its text, reformatted with m_dtFormat and quoted. It sits
            // between the m_sqlTs prefix and the m_sqlCloseBraces suffix.
            sSQL += m_sqlTs + " '" + General.TryParseDateTime(tblUserSettings.Rows[0]["cvst"].ToString()).ToString(DBInteractions.m_dtFormat);
            sSQL += "'" + m_sqlCloseBraces;
            sSQL += ",";
            sSQL += " cvma = ";
            // cvma, vmaf, cvmi and vmif are inserted without quotes, so their text must already be
            // a non-empty numeric literal. An empty value would leave "cvma = ," and make the
            // statement invalid.
            sSQL += tblUserSettings.Rows[0]["cvma"].ToString();
            sSQL += ",";
            sSQL += " vmaf = ";
            sSQL += tblUserSettings.Rows[0]["vmaf"].ToString();
            sSQL += ",";
            sSQL += " cvmi = ";
            sSQL += tblUserSettings.Rows[0]["cvmi"].ToString();
            sSQL += ",";
            sSQL += " vmif = ";
            sSQL += tblUserSettings.Rows[0]["vmif"].ToString();
            sSQL += ",";
            // cmjf and cmif are quoted text behind the m_sqlN prefix. An empty value is written as
            // a single space so the literal is never '', which Oracle stores as NULL.
            sSQL = sSQL + " cmjf = " + m_sqlN + "'";
            sFilteredValue = tblUserSettings.Rows[0]["cmjf"].ToString();
            if (sFilteredValue.Length.Equals(0))
                sFilteredValue = " ";
            else
                sFilteredValue.Trim();
            sSQL += DBInteractions.SQLDELIMIT(sFilteredValue);
            sSQL += "',";
            sSQL = sSQL + " cmif = " + m_sqlN + "'";
            sFilteredValue = tblUserSettings.Rows[0]["cmif"].ToString();
            if (sFilteredValue.Length.Equals(0))
                sFilteredValue = " ";
            else
                sFilteredValue.Trim();
            sSQL += DBInteractions.SQLDELIMIT(sFilteredValue);
            sSQL += "' ";
            // The WHERE clause limits the update to the current row's seco, which also passes
            // through SQLDELIMIT before quoting.
            sSQL = sSQL + " WHERE seco = " + m_sqlN + "'";
            sSQL += DBInteractions.SQLDELIMIT(tblUserSettings.Rows[0]["seco"].ToString());
            sSQL += "'";

            // No try block surrounds this call, so a database error reaches the caller directly.
            General.ExecuteNonQuery(sSQL);
        }

        /// <summary>
        /// This function reloads the "usersettings" table of dsCommonData.
        /// It should be called after the user settings have been communicated to the database in
        /// the format SELECT tsbss001.*, tsbss002.*, tsbss003.*, tsbss004.*  FROM tsbss001 INNER JOIN tsbss002 on tsbss001.seco = tsbss002.seco
        /// INNER JOIN tsbss003 on tsbss002.seco = tsbss003.seco INNER JOIN tsbss004 on tsbss003.seco = tsbss004.seco .
        /// </summary>
        public static void ReloadUserSettingsTable()
        {
            string sSQL = "";
            DataTable tblResult;

            // Without a loaded dsCommonData the call does nothing.
            if (dsCommonData != null)
            {
                // The four tables are inner-joined on seco, so a seco missing from any one of them
                // yields no row. There is no WHERE clause, so every seco present in all four is
                // loaded.
                sSQL = "SELECT tsbss001.*, tsbss002.*, tsbss003.*, tsbss004.* FROM ";
                sSQL += "tsbss001 INNER JOIN tsbss002 on tsbss001.seco = tsbss002.seco ";
                sSQL += "INNER JOIN tsbss003 on tsbss002.seco = tsbss003.seco ";
                sSQL = sSQL + "INNER JOIN tsbss004 on tsbss003.seco = tsbss004.seco" + System.Environment.NewLine;
                // Query errors are not caught here. They happen before the old table is removed,
                // so a failed reload leaves the previous usersettings table in dsCommonData.
                tblResult = General.ExecuteQueryForDataTable(sSQL);
                // The name lets the next reload find and replace this table.
                tblResult.TableName = "usersettings";
                // The old table must go first, because DataTableCollection rejects a second table
                // with the same name. Remove(string) throws ArgumentException when no usersettings
                // table exists, so one must already be present.
                dsCommonData.Tables.Remove("usersettings");
                // A copy of the result, not the queried table itself, is what ends up in
                // dsCommonData.
                dsCommonData.Tables.Add(tblResult.Copy());
            }
        }


        /// <summary>
        /// Loads one assigned service activity.
        /// </summary>
        /// <param name="sORNO">service order number</param>
        /// <param name="sACLN">activity number</param>
        /// <param name="sASLN">assigned resource line number</param>
        /// <returns></returns>
        public static DataRow LoadAssignedServiceActivity(string sORNO, string sACLN, string sASLN)
        {
            string sSQL = "";
            DataTable tblResult = null;
            DataRow drCommon = DBInteractions.tblUserSettings.Rows[0];
            long lACLN;
            long lASLN;

            #region SQL Definition

            // As in LoadServiceOrder, the Oracle text differs only in returning appo, atyn, styn,
            // ctyn and tssoc206_atyn as 'True'/'False' text through CASE. The FROM and WHERE parts
            // appended below are shared by both platforms.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQL = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp,";
                sSQL += " tssoc210.sear, tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl,";
                sSQL += " tssoc210.orac, tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm,";
                sSQL += " tssoc210.crtc, tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn,";
                sSQL += " tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta,";
                sSQL += " tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea,";
                sSQL += " tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sSQL += " tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm,";
                sSQL += " tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm,";
                sSQL += " tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.titm, tssoc210.tser, tssoc210.atyn, tssoc210.styn, tssoc210.ctyn,";
                sSQL += " tssoc200.blyn,tssoc200.emer,tssoc200.lcad,tssoc200.stna,tssoc200.ccfg,";
                sSQL += " tscfg220.cadr, tscfg200.cdel,";
                // Three address sets are selected side by side: a from the configuration line's
                // cdel, b from the configuration's cadr, and c from the order's lcad. The empty
                // nama to zipc columns are filled from them after the query.
                sSQL += " a.nama as nama1, a.namc as namc1, a.hono as hono1, a.ccty as ccty1, a.name as city1, a.pstc as zipc1,";
                sSQL += " b.nama as nama2, b.namc as namc2, b.hono as hono2, b.ccty as ccty2, b.name as city2, b.pstc as zipc2, ";
                sSQL += " c.nama as nama3, c.namc as namc3, c.hono as hono3, c.ccty as ccty3, c.name as city3, c.pstc as zipc3, ";
                sSQL += " tssoc206.orno, tssoc206.asln, tssoc206.acln, tssoc206.emno, tssoc206.dltm, tssoc206.actm,";
                sSQL += " tssoc206.rjtm, tssoc206.pstm, tssoc206.pftm, tssoc206.astm, tssoc206.aftm, tssoc206.jctm,";
                sSQL += " tssoc206.ltct, tssoc206.upd_flag, tssoc206.atyn as tssoc206_atyn, ";
                // peng is an empty placeholder filled after the query. These descriptions are not
                // wrapped in ISNULL, but nulls still read as empty text in the blank checks.
                sSQL += " tscfg220.dsca as \"desc\", tscfg200.dsca as deso, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng,";
                sSQL += "'' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc";
            }
            else //Oracle
            {
                sSQL = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp,";
                sSQL += " tssoc210.sear, tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl,";
                sSQL += " tssoc210.orac, tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm,";
                sSQL += " tssoc210.crtc, tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn,";
                sSQL += " tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta,";
                sSQL += " tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea,";
                sSQL += " tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sSQL += " tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, CASE tssoc210.appo WHEN 1 THEN 'True' ELSE 'False' END appo, ";
                sSQL += " tssoc210.pstm as Actpstm, tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm,";
                sSQL += " tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.titm, tssoc210.tser, ";
                sSQL += " CASE tssoc210.atyn WHEN 1 THEN 'True' ELSE 'False' END atyn, CASE tssoc210.styn WHEN 1 THEN 'True' ELSE 'False' END styn, CASE tssoc210.ctyn WHEN 1 THEN 'True' ELSE 'False' END ctyn,";
                sSQL += " tssoc200.blyn,tssoc200.emer,tssoc200.lcad,tssoc200.stna,tssoc200.ccfg,";
                sSQL += " tscfg220.cadr, tscfg200.cdel,";
                sSQL += " a.nama as nama1, a.namc as namc1, a.hono as hono1, a.ccty as ccty1, a.name as city1, a.pstc as zipc1,";
                sSQL += " b.nama as nama2, b.namc as namc2, b.hono as hono2, b.ccty as ccty2, b.name as city2, b.pstc as zipc2, ";
                sSQL += " c.nama as nama3, c.namc as namc3, c.hono as hono3, c.ccty as ccty3, c.name as city3, c.pstc as zipc3, ";
                sSQL += " tssoc206.orno, tssoc206.asln, tssoc206.acln, tssoc206.emno, tssoc206.dltm, tssoc206.actm,";
                sSQL += " tssoc206.rjtm, tssoc206.pstm, tssoc206.pftm, tssoc206.astm, tssoc206.aftm, tssoc206.jctm,";
                sSQL += " tssoc206.ltct, tssoc206.upd_flag, CASE tssoc206.atyn WHEN 1 THEN 'True' ElSE 'False' END as tssoc206_atyn, ";
                sSQL += " tscfg220.dsca as \"desc\", tscfg200.dsca as deso, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng,";
                sSQL += "'' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc";
            }

            long.TryParse(sACLN, out lACLN);
            long.TryParse(sASLN, out lASLN);

            // tssoc206 drives the query, giving one row per matching assignment line, with its
            // activity, order, configuration and address data joined on.
            sSQL += " FROM tssoc206 ";
            sSQL += " LEFT OUTER JOIN tssoc210 ON (tssoc206.orno = tssoc210.orno AND tssoc206.acln = tssoc210.acln) ";
            sSQL += " LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
            sSQL += " LEFT OUTER JOIN tscfg220 ON tssoc210.ccfg = tscfg220.ccfg ";
            sSQL += " LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
            sSQL += " LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
            sSQL += " LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
            sSQL += " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob";
            sSQL += " AND tssoc210.oseq = tscfg200.oseq) ";
            sSQL += " LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
            sSQL += " LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
            sSQL += " LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
            sSQL += " LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
            sSQL += " WHERE 1 = 1";
            sSQL += " AND tssoc206.acln = " + lACLN + " AND tssoc206.asln = " + lASLN;
            // Comparing tssoc200.orno in WHERE drops assignments without an order row, so the LEFT
            // JOIN to tssoc200 behaves as an inner join. The order must also have ityn 0, and the
            // assignment must have a non-null pstm.
            sSQL += " AND tssoc200.orno = tssoc206.orno ";
            sSQL += " AND tssoc200.ityn = 0 ";
            // A null sORNO becomes an empty string here rather than throwing.
            sSQL += " AND tssoc206.orno = '" + DBInteractions.SQLDELIMIT(sORNO ?? "") + "'";
            sSQL += " AND tssoc206.pstm IS NOT NULL  ";

            #endregion

            try
            {
                // Each matched row is reworked in place; only the first is returned.
                tblResult = General.ExecuteQueryForDataTable(sSQL);
                foreach (DataRow dr in tblResult.Rows)
                {
                    // The activity's Actastm and Actaftm are cleared on every row, so database
                    // values for them never reach the caller. The conversion at the end then
                    // receives an empty string for both.
                    dr["Actastm"] = DBNull.Value;
                    dr["Actaftm"] = DBNull.Value;
                    // The address starts from the order's set c. If nama, namc, hono, city and
                    // zipc are all blank, the whole set is replaced by a, and then, if still
                    // blank, by b. ccty is copied with each set but is not part of the blank test.
                    // For example, with c empty and a holding only a city, set a is used and b is
                    // ignored.
                    dr["nama"] = dr["nama3"];
                    dr["namc"] = dr["namc3"];
                    dr["hono"] = dr["hono3"];
                    dr["city"] = dr["city3"];
                    dr["ccty"] = dr["ccty3"];
                    dr["zipc"] = dr["zipc3"];

                    if (dr["nama"].ToString().Trim().Length.Equals(0) && dr["namc"].ToString().Trim().Length.Equals(0) &&
                        dr["hono"].ToString().Trim().Length.Equals(0) && dr["city"].ToString().Trim().Length.Equals(0) && dr["zipc"].ToString().Trim().Length.Equals(0))
                    {
                        dr["nama"] = dr["nama1"];
                        dr["namc"] = dr["namc1"];
                        dr["hono"] = dr["hono1"];
                        dr["city"] = dr["city1"];
                        dr["ccty"] = dr["ccty1"];
                        dr["zipc"] = dr["zipc1"];
                    }
                    if (dr["nama"].ToString().Trim().Length.Equals(0) && dr["namc"].ToString().Trim().Length.Equals(0) &&
                        dr["hono"].ToString().Trim().Length.Equals(0) && dr["city"].ToString().Trim().Length.Equals(0) && dr["zipc"].ToString().Trim().Length.Equals(0))
                    {
                        dr["nama"] = dr["nama2"];
                        dr["namc"] = dr["namc2"];
                        dr["hono"] = dr["hono2"];
                        dr["city"] = dr["city2"];
                        dr["ccty"] = dr["ccty2"];
                        dr["zipc"] = dr["zipc2"];
                    }

                    // Same fallback as in LoadServiceOrder: the first non-blank of aeng, peng1,
                    // peng2 and reng.
                    dr["peng"] = dr["aeng"];
                    if (dr["peng"].ToString().Trim().Length.Equals(0))
                        dr["peng"] = dr["peng1"];
                    if (dr["peng"].ToString().Trim().Length.Equals(0))
                        dr["peng"] = dr["peng2"];
                    if (dr["peng"].ToString().Trim().Length.Equals(0))
                        dr["peng"] = dr["reng"];
                    // The unprefixed pstm, pftm, astm and aftm are the assignment's tssoc206
                    // times. estm, lftm and the Act-prefixed columns come from tssoc210. Each is
                    // replaced by its converted value.
                    dr["pstm"] = General.ConvertUTCToLocalTime(dr["pstm"].ToString());
                    dr["pftm"] = General.ConvertUTCToLocalTime(dr["pftm"].ToString());
                    dr["estm"] = General.ConvertUTCToLocalTime(dr["estm"].ToString());
                    dr["lftm"] = General.ConvertUTCToLocalTime(dr["lftm"].ToString());
                    dr["astm"] = General.ConvertUTCToLocalTime(dr["astm"].ToString());
                    dr["aftm"] = General.ConvertUTCToLocalTime(dr["aftm"].ToString());
                    dr["dltm"] = General.ConvertUTCToLocalTime(dr["dltm"].ToString());
                    dr["actm"] = General.ConvertUTCToLocalTime(dr["actm"].ToString());
                    dr["rjtm"] = General.ConvertUTCToLocalTime(dr["rjtm"].ToString());
                    dr["jctm"] = General.ConvertUTCToLocalTime(dr["jctm"].ToString());
                    dr["ltct"] = General.ConvertUTCToLocalTime(dr["ltct"].ToString());
                    dr["Actpstm"] = General.ConvertUTCToLocalTime(dr["Actpstm"].ToString());
                    dr["Actpftm"] = General.ConvertUTCToLocalTime(dr["Actpftm"].ToString());
                    dr["Actastm"] = General.ConvertUTCToLocalTime(dr["Actastm"].ToString());
                    dr["Actaftm"] = General.ConvertUTCToLocalTime(dr["Actaftm"].ToString());
                }
            }
            catch (Exception e)
            {
                // The failure is logged with its stack trace and reported as null, the same as no
                // match.
                General.WriteToLog("Error in LoadAssignedServiceActivities, " + e.Message + System.Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }

            // Returns the first matching assignment row, or null when none matched.
            return tblResult.Rows.Count > 0 ? tblResult.Rows[0] : null;
        }
    }
    #endregion
}
