/*
 * Loads single rows for the Gantt view from the scheduling database: a service order header, a
 * service activity, and a planned activity looked up either by configuration or by object. Two
 * dispatchers pick an assigned or unassigned loader. Each loader builds a SQL string in one of two
 * dialects chosen by General.Platform and runs it through General.ExecuteQueryForDataTable. It
 * then patches the rows in memory (blank configuration, engineer and address fallbacks,
 * UTC-to-local time conversion) and returns only the first row. Each of the four loaders indexes
 * tblUserSettings.Rows[0], and each turns a query error, an unparsable number or an empty result
 * into null.
 */
using System;
using System.Data;
using System.Windows.Forms;

using S3SchedulerInteractor;
using System.Security.Policy;
using System.Data.OracleClient;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Configuration;
using System.Net.Mail;
using System.Diagnostics;

namespace SylaZo
{
    internal static partial class DBInteractions
    {
        #region Gant Row Loading

        #region Load ServiceOrder header Row and convert time for table LOAD FROM DATABASE

        /// <summary>
        /// Returns the header row of one service order with its address, configuration description
        /// and a chosen engineer name, or null. Two separate tests of the same platform build the
        /// select list first and then the FROM part. The order's lowest-numbered activity line
        /// supplies the assigned engineer (aeng) through tscfg200 and tsmdm140.
        /// </summary>
        public static DataRow LoadServiceOrderByConfiguration(string sORNO)
        {
            string sql = "";
            DataTable ptblTable = null;
            DataRow userSettings = tblUserSettings.Rows[0];

            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                // On SQL Server the flag columns such as blyn, ityn, otim and appo come back as
                // stored. The literal '' as peng gives the row a column that the loop below fills.
                sql = " SELECT tssoc200.orno,tssoc200.ccfg, tscfg220.dsca as \"desc\", tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, ";
                sql += "tssoc200.csar, tssoc200.cstp,";
                sql += "tssoc200.emno, tssoc200.blyn, tssoc200.emer, tssoc200.ityn, tssoc200.crit, tssoc200.ordu, ";
                sql += "tssoc200.tvdu, tssoc200.pstm, ";
                sql += "tssoc200.pftm, tssoc200.estm, tssoc200.lftm, tssoc200.otim, tssoc200.appo, tssoc200.rsrp, ";
                sql += "tssoc200.ract, tssoc200.cprj, tssoc200.csco, tssoc200.csqu, tssoc200.stbp, tssoc200.stna, ";
                sql += "tssoc200.tstm, tssoc200.astm, tssoc200.aftm, tssoc200.stna, tssoc200.lcad ,";
                sql += "tccom130.nama, tccom130.name as city, tccom130.ccty, tccom130.pstc as zipc, tssoc200.logon, tssoc200.otyn, ";
                sql += "tccom130.namc, tccom130.hono, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng ";
            }
            else
            {
                // Here each flag column is rewritten by CASE, so 1 becomes the text 'True' and any
                // other value 'False'; for example blyn = 0 yields 'False'. The aliases keep the
                // column names the same as on the SQL Server path.
                sql = " SELECT tssoc200.orno,tssoc200.ccfg, tscfg220.dsca as \"desc\", tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, ";
                sql += "tssoc200.csar, tssoc200.cstp,";
                sql += "tssoc200.emno, CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, tssoc200.emer, ";
                sql += "CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.crit, tssoc200.ordu, ";
                sql += "tssoc200.tvdu, tssoc200.pstm, ";
                sql += "tssoc200.pftm, tssoc200.estm, tssoc200.lftm, ";
                sql += "CASE tssoc200.otim WHEN 1 THEN 'True' ELSE 'False' END otim, CASE tssoc200.appo WHEN 1 THEN 'True' ELSE 'False' END appo, ";
                sql += "CASE tssoc200.rsrp WHEN 1 THEN 'True' ELSE 'False' END rsrp, ";
                sql += "tssoc200.ract, tssoc200.cprj, tssoc200.csco, tssoc200.csqu, tssoc200.stbp, tssoc200.stna, ";
                sql += "tssoc200.tstm, tssoc200.astm, tssoc200.aftm, tssoc200.stna, tssoc200.lcad ,";
                sql += "tccom130.nama, tccom130.name as city, tccom130.pstc as zipc, tccom130.ccty, tssoc200.logon, CASE tssoc200.otyn WHEN 1 THEN 'True' ELSE 'False' END otyn, ";
                sql += "tccom130.namc, tccom130.hono, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng ";
            }

            // This second platform test chooses the FROM and join text appended to the select list
            // built above.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                // Aliases x, y and z join tsmdm140 once per technician column of the configuration
                // (teca, tecb, tecr) to fetch three separate descriptions. All joins are outer, so
                // an order with no address or configuration still returns a row with those columns
                // null.
                sql += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sql += "LEFT JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sql += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sql += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sql += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sql += "LEFT OUTER JOIN tssoc210 ON (tssoc210.orno = tssoc200.orno AND tssoc210.acln = ";
                sql += "(SELECT MIN(tssoc210.acln) FROM tssoc210 WHERE tssoc210.orno = tssoc200.orno)) ";
                sql += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sql += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sql += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                // WHERE 1=1 lets every later filter be appended starting with AND.
                sql += "WHERE 1=1 ";
            }
            else
            {
                sql += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sql += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sql += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sql += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sql += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                // The same lowest-acln pick is expressed as a grouped derived table MINACLN joined
                // back to tssoc210, giving one activity per order like the SQL Server subquery.
                sql += "LEFT OUTER JOIN (SELECT orno, MIN(acln) acln FROM tssoc210 GROUP BY orno) MINACLN ON MINACLN.orno = tssoc200.orno ";
                sql += "LEFT OUTER JOIN tssoc210 ON tssoc210.orno = MINACLN.orno AND tssoc210.acln = MINACLN.acln ";
                sql += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sql += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sql += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sql += "WHERE 1=1 ";
            }

            // The order number goes through SQLDELIMIT and is placed inside quotes. No other
            // filter is applied, so the table holds every joined row for that order.
            sql = sql + " AND tssoc200.orno = '" + SQLDELIMIT(sORNO) + "'";

            // This ordering decides which row is returned when the joins yield more than one,
            // because only Rows[0] is handed back.
            sql += " ORDER BY tssoc200.ccfg, tssoc200.pstm ";
            try
            {
                // The loop edits the returned table's rows in place before the first one is
                // returned.
                ptblTable = General.ExecuteQueryForDataTable(sql);
                foreach (DataRow drRow in ptblTable.Rows)
                {
                    // A blank configuration key is replaced with General.EmptyConfigurationID, and
                    // its description with fixed text.
                    if (drRow["ccfg"].ToString().Trim() == "")
                    {
                        drRow["desc"] = "Empty Configuration";
                        drRow["ccfg"] = General.EmptyConfigurationID;
                    }

                    // Engineer fallback: peng takes the first non-blank of aeng, peng1, peng2,
                    // reng. For example, with aeng blank and peng1 'A', peng becomes 'A' and the
                    // later tests leave it. A DBNull column gives an empty string from ToString,
                    // so it counts as blank.
                    drRow["peng"] = drRow["aeng"];
                    if (drRow["peng"].ToString().Trim().Length == 0)
                    {
                        drRow["peng"] = drRow["peng1"];
                    }
                    if (drRow["peng"].ToString().Trim().Length == 0)
                    {
                        drRow["peng"] = drRow["peng2"];
                    }
                    if (drRow["peng"].ToString().Trim().Length == 0)
                    {
                        drRow["peng"] = drRow["reng"];
                    }

                    // Each date-time column is passed as text to General.ConvertUTCToLocalTime and
                    // the result is written back into the same column. For orders, ordt is
                    // converted along with the planning and actual times.
                    drRow["ordt"] = General.ConvertUTCToLocalTime(drRow["ordt"].ToString());
                    drRow["pstm"] = General.ConvertUTCToLocalTime(drRow["pstm"].ToString());
                    drRow["pftm"] = General.ConvertUTCToLocalTime(drRow["pftm"].ToString());
                    drRow["estm"] = General.ConvertUTCToLocalTime(drRow["estm"].ToString());
                    drRow["lftm"] = General.ConvertUTCToLocalTime(drRow["lftm"].ToString());
                    drRow["ract"] = General.ConvertUTCToLocalTime(drRow["ract"].ToString());
                    drRow["tstm"] = General.ConvertUTCToLocalTime(drRow["tstm"].ToString());
                    drRow["astm"] = General.ConvertUTCToLocalTime(drRow["astm"].ToString());
                    drRow["aftm"] = General.ConvertUTCToLocalTime(drRow["aftm"].ToString());
                }

            }
            catch (Exception exc)
            {
                // A query or conversion failure is logged with message and stack trace as an
                // EXCEPTION entry. It yields null, the same result as no match.
                General.WriteToLog("Error in LoadServiceOrdersByConfiguration, " + exc.Message +
                Environment.NewLine + exc.StackTrace, SS24_LogType.EXCEPTION);

                return null;
            }

            // This is reached only after a successful query, so ptblTable is set; an empty result
            // becomes null.
            if (ptblTable.Rows.Count <= 0)
            {
                return null;
            }
            return ptblTable.Rows[0];
        }
        #endregion Load ServiceOrder header Row and convert time for table LOAD FROM DATABASE

        #region Load ServiceActivity header Row and convert time for table LOAD FROM DATABASE
        /// <summary>
        /// Returns one service activity row identified by order number and activity line, with
        /// order header fields, engineer and one chosen address, or null. sACLN must parse as a
        /// long, and the row is patched in memory before it is returned.
        /// </summary>
        public static DataRow LoadServiceActivityByObject(string sORNO, string sACLN)
        {
            string sql = "";
            DataRow objConSettings = tblUserSettings.Rows[0];
            DataTable ptblTable = null;

            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                // The SQL Server select returns flags unconverted and 0 for tssoc206_atyn. The six
                // empty columns nama to zipc are placeholders that the loop fills from one of
                // three joined address sets.
                sql = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear,";
                sql += " tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, tssoc210.oras,";
                sql += " tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, tssoc210.prpr, tssoc210.cupr,";
                sql += " tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron,";
                sql += " tssoc210.osqn, tssoc210.asta, tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit,";
                sql += " tssoc210.cmea, tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sql += " tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm, tssoc210.pftm,";
                sql += " tssoc210.estm, tssoc210.lftm, tssoc210.astm, tssoc210.aftm, tssoc210.upd_flag, tssoc210.atyn, tssoc210.ctyn, tssoc210.styn, 0 as tssoc206_atyn, ";
                sql += " tssoc200.blyn,tssoc200.emer,tssoc200.lcad,tssoc200.stna,tssoc200.ccfg as header_ccfg,";
                sql += " tscfg220.cadr, tscfg200.cdel, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng,";
                sql += " a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1,";
                sql += " b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2,";
                sql += " c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3,";
                sql += " tscfg200.dsca as \"desc\" ";
                sql += ", '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc ";
            }
            else
            {
                // Flag columns are mapped to 'True'/'False' by CASE and tssoc206_atyn is the
                // constant 'False', so the names match the SQL Server branch.
                sql = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear,";
                sql += " tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, tssoc210.oras,";
                sql += " tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, tssoc210.prpr, tssoc210.cupr,";
                sql += " tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron,";
                sql += " tssoc210.osqn, tssoc210.asta, tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit,";
                sql += " tssoc210.cmea, tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sql += " tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, CASE tssoc210.appo WHEN 1 THEN 'True' ELSE 'False' END appo,";
                sql += " tssoc210.pstm, tssoc210.pftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm, tssoc210.aftm, tssoc210.upd_flag,";
                sql += " CASE tssoc210.atyn WHEN 1 THEN 'True' ELSE 'False' END atyn, CASE tssoc210.ctyn WHEN 1 THEN 'True' ELSE 'False' END ctyn, ";
                sql += " CASE tssoc210.styn WHEN 1 THEN 'True' ELSE 'False' END styn, 'False' as tssoc206_atyn, ";
                sql += " CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, tssoc200.emer, tssoc200.lcad, tssoc200.stna, tssoc200.ccfg as header_ccfg,";
                sql += " tscfg220.cadr, tscfg200.cdel, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng,";
                sql += " a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1,";
                sql += " b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2,";
                sql += " c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3,";
                sql += " tscfg200.dsca as \"desc\",";
                sql += " '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc ";
            }

            // Both platforms share this FROM part. Address set a comes from the configuration
            // object's cdel, b from the configuration's cadr and c from the order header's lcad,
            // each an outer join on tccom130.cadr.
            sql += " FROM tssoc210 ";
            sql += " LEFT OUTER JOIN tssoc200 ON tssoc200.orno = tssoc210.orno";
            sql += " LEFT OUTER JOIN tscfg220 ON tssoc210.ccfg = tscfg220.ccfg ";
            sql += " LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
            sql += " LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
            sql += " LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
            sql += " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
            sql += " tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
            sql += " LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
            sql += " LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
            sql += " LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
            sql += " LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
            sql += " WHERE 1 = 1";

            long nACLN;
            // An acln that does not parse as a long ends the call with null before any query. Only
            // text that parses is appended to the SQL, where it stands unquoted.
            if (!long.TryParse(sACLN, out nACLN))
            {
                return null;
            }

            // orno is quoted after SQLDELIMIT, while acln is compared as a number.
            sql = sql + " AND tssoc210.orno = '" + SQLDELIMIT(sORNO) + "' AND tssoc210.acln = " + sACLN;

            // If more than one row matches, only the first in this order is returned.
            sql += " ORDER BY tssoc210.crob, tssoc210.oseq, tssoc210.pstm";

            try
            {
                ptblTable = General.ExecuteQueryForDataTable(sql);
                // Rows are edited in place; the address and engineer placeholders exist only
                // because the select list created them.
                foreach (DataRow dr in ptblTable.Rows)
                {
                    // Unlike the order loader, a blank key is replaced by the text itself in ccfg,
                    // and desc keeps what the query returned.
                    if (dr["ccfg"].ToString().Trim() == "")
                    {
                        dr["ccfg"] = "Empty Configuration";
                    }
                    // The address fallback starts with set 3, the order header's address.
                    dr["nama"] = dr["nama3"];
                    dr["namc"] = dr["namc3"];
                    dr["hono"] = dr["hono3"];
                    dr["city"] = dr["city3"];
                    dr["ccty"] = dr["ccty3"];
                    dr["zipc"] = dr["zipc3"];

                    // A set counts as empty when nama, namc, hono, city and zipc are all blank.
                    // ccty is not part of the test, so a set holding only a country still falls
                    // through. For example, with set 3 blank and set 1 holding a city, set 1 is
                    // copied and the next test sees a non-zero length and keeps it.
                    if (dr["nama"].ToString().Trim().Length
                        + dr["namc"].ToString().Trim().Length
                        + dr["hono"].ToString().Trim().Length
                        + dr["city"].ToString().Trim().Length
                        + dr["zipc"].ToString().Trim().Length == 0)
                    {
                        dr["nama"] = dr["nama1"];
                        dr["namc"] = dr["namc1"];
                        dr["hono"] = dr["hono1"];
                        dr["city"] = dr["city1"];
                        dr["ccty"] = dr["ccty1"];
                        dr["zipc"] = dr["zipc1"];
                    }

                    // The last fallback is set 2, the configuration's address, which is copied
                    // even if it is blank too.
                    if (dr["nama"].ToString().Trim().Length
                        + dr["namc"].ToString().Trim().Length
                        + dr["hono"].ToString().Trim().Length
                        + dr["city"].ToString().Trim().Length
                        + dr["zipc"].ToString().Trim().Length == 0)
                    {
                        dr["nama"] = dr["nama2"];
                        dr["namc"] = dr["namc2"];
                        dr["hono"] = dr["hono2"];
                        dr["city"] = dr["city2"];
                        dr["ccty"] = dr["ccty2"];
                        dr["zipc"] = dr["zipc2"];
                    }

                    // The engineer is chosen in the same order as for service orders: aeng, then
                    // peng1, peng2, reng.
                    dr["peng"] = dr["aeng"];
                    if (dr["peng"].ToString().Trim().Length == 0)
                    {
                        dr["peng"] = dr["peng1"];
                    }
                    if (dr["peng"].ToString().Trim().Length == 0)
                    {
                        dr["peng"] = dr["peng2"];
                    }
                    if (dr["peng"].ToString().Trim().Length == 0)
                    {
                        dr["peng"] = dr["reng"];
                    }
                    // Only the six planning and actual times are converted; this row has no ordt.
                    dr["pstm"] = General.ConvertUTCToLocalTime(dr["pstm"].ToString());
                    dr["pftm"] = General.ConvertUTCToLocalTime(dr["pftm"].ToString());
                    dr["estm"] = General.ConvertUTCToLocalTime(dr["estm"].ToString());
                    dr["lftm"] = General.ConvertUTCToLocalTime(dr["lftm"].ToString());
                    dr["astm"] = General.ConvertUTCToLocalTime(dr["astm"].ToString());
                    dr["aftm"] = General.ConvertUTCToLocalTime(dr["aftm"].ToString());
                }
            }
            catch (Exception exc)
            {
                // A failure is logged with its stack trace and reported to the caller as null.
                General.WriteToLog("Error in LoadServiceActivitiesByObjects," + exc.Message + Environment.NewLine + exc.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }

            if (ptblTable.Rows.Count <= 0)
            {
                return null;
            }
            return ptblTable.Rows[0];
        }

        #endregion Load ServiceActivity header Row and convert time for table LOAD FROM DATABASE

        #region Load PlannedActivity header Row and convert time for table LOAD FROM DATABASE
        /// <summary>
        /// Returns one planned activity row from tsspc200 for a configuration, activity code and
        /// sequence, or null. The row is limited by the user's work-centre settings and status
        /// flags. If none of the five status flags is set, no query runs and the method returns
        /// null.
        /// </summary>
        public static DataRow LoadPlannedActivityByConfiguration(string sCCFG, string sCRAC, string sASEQ)
        {
            string sql = "";
            string chkSearch = "";
            string chkCwoc = "";
            bool blnFirst = false;
            DataTable ptblTable = null;
            DataRow objConSettings = tblUserSettings.Rows[0];

            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                // SQL Server uses an ANSI LEFT JOIN to the activity and a comma join to tscfg220
                // with the match in WHERE. Plans without a configuration row are therefore
                // dropped, and desc comes from tscfg220.
                sql = " SELECT tsspc200.* , tssoc210.asta, tscfg220.dsca as \"desc\" FROM tsspc200 LEFT JOIN tssoc210 ON ";
                sql += "(tssoc210.orno = tsspc200.orno AND tssoc210.acln = tsspc200.acln), tscfg220 ";
                sql += "WHERE tsspc200.ccfg = tscfg220.ccfg ";
            }
            else
            {
                // Oracle-style (+)= keeps plans without a matching activity row. tscfg220 is
                // inner-joined as on SQL Server, and this path selects no desc column.
                sql = " SELECT tsspc200.* , tssoc210.asta FROM tsspc200, tssoc210, tscfg220 WHERE ";
                sql += "(tssoc210.orno (+)= tsspc200.orno AND tssoc210.acln (+)= tsspc200.acln) AND ";
                sql += " tsspc200.ccfg = tscfg220.ccfg ";
            }

            objConSettings["scse"].ToString().Trim();
            objConSettings["sase"].ToString().Trim();

            // The scse setting filters tscfg220.cwoc and sase filters tscfg220.csar. SplitCwoc's
            // result is appended right after IN, so it must supply the whole list text; an empty
            // result adds no filter.
            if (objConSettings["scse"].ToString().Trim().Length > 0 || objConSettings["sase"].ToString().Trim().Length > 0)
            {
                if (objConSettings["scse"].ToString().Trim().Length > 0)
                {
                    chkSearch = SplitCwoc(objConSettings["scse"].ToString());
                }
                if (objConSettings["sase"].ToString().Trim().Length > 0)
                {
                    chkCwoc = SplitCwoc(objConSettings["sase"].ToString());
                }
                if (chkSearch.Trim().Length > 0)
                {
                    sql += " AND tscfg220.cwoc IN ";
                    sql += chkSearch;
                }
                if (chkCwoc.Trim().Length > 0)
                {
                    sql += " AND tscfg220.csar IN ";
                    sql += chkCwoc;
                }
            }

            // Each of five display flags adds one status condition. This block runs only if at
            // least one flag is true; otherwise the else branch returns null.
            if (General.TryParseBool(objConSettings["vfrp"].ToString())
            || General.TryParseBool(objConSettings["vrlp"].ToString())
            || General.TryParseBool(objConSettings["vfip"].ToString())
            || General.TryParseBool(objConSettings["vtrp"].ToString())
            || General.TryParseBool(objConSettings["vcmp"].ToString()))
            {
                // All status conditions are ORed inside one pair of parentheses, so they stay
                // apart from the surrounding AND filters. blnFirst records whether a condition is
                // already written, so OR goes only between conditions. For example, with vfrp and
                // vcmp true the text is ' AND ( tsspc200.stat = 5  OR  EXISTS (...asta >= 20) )'.
                sql += " AND (";
                if (General.TryParseBool(objConSettings["vfrp"].ToString()))
                {
                    blnFirst = true;
                    sql += " tsspc200.stat = 5 ";
                }

                if (General.TryParseBool(objConSettings["vrlp"].ToString()))
                {
                    if (blnFirst)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        blnFirst = true;
                    }
                    // On SQL Server a missing order number is tested as orno = ''. The other
                    // platform tests for the m_sqlN-prefixed blank literal or NULL.
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += " ( tsspc200.stat = 10 AND tsspc200.orno = '' ) ";
                    }
                    else
                    {
                        sql = sql + " ( tsspc200.stat = 10 AND (tsspc200.orno = " + m_sqlN + "' ' OR tsspc200.orno IS NULL)) ";
                    }
                }

                if (General.TryParseBool(objConSettings["vfip"].ToString()))
                {
                    if (blnFirst)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        blnFirst = true;
                    }
                    // In this method status 15 carries no order-number condition, unlike
                    // LoadPlannedActivityByObject.
                    sql += " ( tsspc200.stat = 15) ";
                }

                if (General.TryParseBool(objConSettings["vtrp"].ToString()))
                {
                    if (blnFirst)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        blnFirst = true;
                    }

                    // vtrp means the plan has an order number and its linked activity has asta
                    // below 20. Both platform pieces end just before the shared closing text
                    // appended next.
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += " tsspc200.orno <> '' AND EXISTS ( SELECT * FROM tssoc210 WHERE tssoc210.orno = ";
                    }
                    else
                    {
                        sql = sql + " ( tsspc200.orno <> " + m_sqlN + "' ' OR tsspc200.orno IS NULL ) AND EXISTS ( SELECT * FROM tssoc210 WHERE";
                        sql += " tssoc210.orno = ";
                    }
                    // This shared tail closes the EXISTS, linking the activity by orno and acln.
                    sql += "tsspc200.orno AND tssoc210.acln = tsspc200.acln AND tssoc210.asta < 20) ";
                }

                if (General.TryParseBool(objConSettings["vcmp"].ToString()))
                {
                    if (blnFirst)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        blnFirst = true;
                    }
                    // vcmp means the linked activity has asta 20 or more, so vtrp and vcmp split
                    // linked plans at asta 20.
                    sql += " EXISTS ( SELECT * FROM tssoc210 WHERE tssoc210.orno = tsspc200.orno AND ";
                    sql += " tssoc210.acln = tsspc200.acln AND tssoc210.asta >= 20) ";
                }

                sql += " )";

                // The sequence check sits inside the flag branch, so it runs only when a status
                // flag is set. A non-numeric aseq gives null, and a numeric one is appended
                // unquoted.
                long nASEQ;
                if (!long.TryParse(sASEQ, out nASEQ))
                {
                    return null;
                }

                // Configuration and activity code are quoted after SQLDELIMIT and appended last.
                // The query has no ORDER BY, so when several rows match, the database decides
                // which comes first.
                sql = sql + " AND tsspc200.ccfg = '" + SQLDELIMIT(sCCFG) + "' AND tsspc200.crac = '" + SQLDELIMIT(sCRAC) + "' AND tsspc200.aseq = " + sASEQ;
            }
            else
            {
                return null;
            }


            try
            {
                ptblTable = General.ExecuteQueryForDataTable(sql);
                foreach (DataRow dr in ptblTable.Rows)
                {
                    // A blank configuration key is replaced with the text in ccfg, as in the
                    // activity loader.
                    if (dr["ccfg"].ToString().Trim() == "")
                    {
                        dr["ccfg"] = "Empty Configuration";
                    }
                    // The plan's four scheduling times esct, lfct, psct and pfct are converted
                    // from UTC text to local time.
                    dr["esct"] = General.ConvertUTCToLocalTime(dr["esct"].ToString());
                    dr["lfct"] = General.ConvertUTCToLocalTime(dr["lfct"].ToString());
                    dr["psct"] = General.ConvertUTCToLocalTime(dr["psct"].ToString());
                    dr["pfct"] = General.ConvertUTCToLocalTime(dr["pfct"].ToString());
                }

            }
            catch (Exception exc)
            {
                General.WriteToLog("Error in LoadSPCPlans, " + exc.Message +
                Environment.NewLine + exc.StackTrace, SS24_LogType.EXCEPTION);

                return null;
            }

            if (ptblTable.Rows.Count <= 0)
            {
                return null;
            }
            return ptblTable.Rows[0];
        }

        #endregion Load PlannedActivity header Row and convert time for table LOAD FROM DATABASE

        #region Load PlannedActivity header Row and convert time for table LOAD FROM DATABASE
        /// <summary>
        /// Performs the same lookup as LoadPlannedActivityByConfiguration, but builds the ccfg
        /// filter into the base query and checks aseq before reading any setting. It also differs
        /// in that status 15 requires an empty order number, and a blank configuration is not
        /// replaced.
        /// </summary>
        public static DataRow LoadPlannedActivityByObject(string sCCFG, string sCRAC, string sASEQ)
        {
            string sql = "";
            string chkSearch = "";
            string chkCwoc = "";
            bool blnFirst = false;
            DataRow objConSettings = tblUserSettings.Rows[0];

            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sql = " SELECT tsspc200.* ,tssoc210.asta, tscfg220.dsca as \"desc\" FROM tsspc200 LEFT JOIN tssoc210 ON (tssoc210.orno = ";
                sql += "tsspc200.orno AND tssoc210.acln = tsspc200.acln), tscfg220 WHERE tscfg220.ccfg = ";
                sql = sql + "tsspc200.ccfg AND tsspc200.ccfg = '" + SQLDELIMIT(sCCFG) + "' ";
            }
            else
            {
                // On this platform the ccfg literal gets the m_sqlN prefix, while the crac literal
                // below does not.
                sql = " SELECT tsspc200.* ,tssoc210.asta FROM tsspc200, tssoc210, tscfg220 WHERE (tssoc210.orno (+)= ";
                sql += "tsspc200.orno AND tssoc210.acln (+)= tsspc200.acln) AND tscfg220.ccfg = ";
                sql += "tsspc200.ccfg AND tsspc200.ccfg = " + m_sqlN + "'" + SQLDELIMIT(sCCFG) + "' ";
            }

            // A non-numeric aseq returns null before the settings are read.
            long nASEQ;
            if (!long.TryParse(sASEQ, out nASEQ))
            {
                return null;
            }

            sql += " AND tsspc200.crac = '" + SQLDELIMIT(sCRAC) + "' AND tsspc200.aseq = " + sASEQ;

            objConSettings["scse"].ToString().Trim();
            objConSettings["sase"].ToString().Trim();

            if (objConSettings["scse"].ToString().Trim().Length > 0 || objConSettings["sase"].ToString().Trim().Length > 0)
            {
                if (objConSettings["scse"].ToString().Trim().Length > 0)
                {
                    chkSearch = SplitCwoc(objConSettings["scse"].ToString());
                }
                if (objConSettings["sase"].ToString().Trim().Length > 0)
                {
                    chkCwoc = SplitCwoc(objConSettings["sase"].ToString());
                }
                if (chkSearch.Trim().Length > 0)
                {
                    sql += " AND tscfg220.cwoc IN ";
                    sql += chkSearch;
                }
                if (chkCwoc.Trim().Length > 0)
                {
                    sql += " AND tscfg220.csar IN ";
                    sql += chkCwoc;
                }
            }

            // The status filter is built as in the configuration variant; with no flag set, the
            // method returns null without querying.
            if (General.TryParseBool(objConSettings["vfrp"].ToString())
            || General.TryParseBool(objConSettings["vrlp"].ToString())
            || General.TryParseBool(objConSettings["vfip"].ToString())
            || General.TryParseBool(objConSettings["vtrp"].ToString())
            || General.TryParseBool(objConSettings["vcmp"].ToString()))
            {
                sql += " AND (";
                if (General.TryParseBool(objConSettings["vfrp"].ToString()))
                {
                    blnFirst = true;
                    sql += " tsspc200.stat = 5 ";
                }

                if (General.TryParseBool(objConSettings["vrlp"].ToString()))
                {
                    if (blnFirst)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        blnFirst = true;
                    }
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += " ( tsspc200.stat = 10 AND tsspc200.orno = '' ) ";
                    }
                    else
                    {
                        sql = sql + " ( tsspc200.stat = 10 AND (tsspc200.orno = " + m_sqlN + "' ' OR tsspc200.orno IS NULL)) ";
                    }
                }

                if (General.TryParseBool(objConSettings["vfip"].ToString()))
                {
                    if (blnFirst)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        blnFirst = true;
                    }
                    // Here status 15 is limited to plans without an order number, using the same
                    // platform-specific empty test as status 10.
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += " ( tsspc200.stat = 15 AND tsspc200.orno = '' ) ";
                    }
                    else
                    {
                        sql = sql + " ( tsspc200.stat = 15 AND (tsspc200.orno = " + m_sqlN + "' ' OR tsspc200.orno IS NULL)) ";
                    }

                }

                if (General.TryParseBool(objConSettings["vtrp"].ToString()))
                {
                    if (blnFirst)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        blnFirst = true;
                    }

                    // Each platform piece stops at 'tssoc210.orno', and the next append supplies '
                    // = tsspc200.orno', so both pieces must end at that same point.
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += " tsspc200.orno <> '' AND EXISTS ( SELECT * FROM tssoc210 WHERE tssoc210.orno ";
                    }
                    else
                    {
                        sql = sql + " ( tsspc200.orno <> " + m_sqlN + "' ' OR tsspc200.orno IS NULL ) AND EXISTS ( SELECT * FROM tssoc210 WHERE ";
                        sql += " tssoc210.orno ";
                    }
                    sql += " = tsspc200.orno AND tssoc210.acln = tsspc200.acln AND tssoc210.asta < 20) ";
                }

                if (General.TryParseBool(objConSettings["vcmp"].ToString()))
                {
                    if (blnFirst)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        blnFirst = true;
                    }
                    sql += " EXISTS ( SELECT * FROM tssoc210 WHERE tssoc210.orno = tsspc200.orno AND ";
                    sql += " tssoc210.acln = tsspc200.acln AND tssoc210.asta >= 20) ";
                }

                sql += " )";
            }
            else
            {
                return null;
            }

            // The variable is only read after the try has assigned it, because the catch returns.
            DataTable ptblTable;
            try
            {
                ptblTable = General.ExecuteQueryForDataTable(sql);
                foreach (DataRow dr in ptblTable.Rows)
                {
                    // Only the time columns are rewritten; ccfg is returned as the query gave it.
                    dr["esct"] = General.ConvertUTCToLocalTime(dr["esct"].ToString());
                    dr["lfct"] = General.ConvertUTCToLocalTime(dr["lfct"].ToString());
                    dr["psct"] = General.ConvertUTCToLocalTime(dr["psct"].ToString());
                    dr["pfct"] = General.ConvertUTCToLocalTime(dr["pfct"].ToString());
                }
            }
            catch (Exception exc)
            {
                General.WriteToLog("Error in LoadSPCPlansByObjects, " + exc.Message +
                        Environment.NewLine + exc.StackTrace, SS24_LogType.EXCEPTION);

                return null;
            }

            if (ptblTable.Rows.Count <= 0)
            {
                return null;
            }
            return ptblTable.Rows[0];
        }

        #endregion Load PlannedActivity header Row and convert time for table LOAD FROM DATABASE

        #region Table Loading

        /// <summary>
        /// Chooses the loader by assignment: true calls LoadAssignedServiceOrder and false calls
        /// LoadServiceOrder, both with the same order number. Their result is returned as is, null
        /// included.
        /// </summary>
        public static DataRow GetServiceOrderFromDB(string sORNO, bool bAssignedOrUnassigned)
        {
            if (bAssignedOrUnassigned == true)
            {
                return LoadAssignedServiceOrder(sORNO);
            }
            else
            {
                return LoadServiceOrder(sORNO);
            }
        }

        /// <summary>
        /// sASLN is used only on the assigned path; the unassigned loader receives just the order
        /// number and activity line.
        /// </summary>
        public static DataRow GetServiceActivityFromDB(string sORNO, string sACLN, string sASLN, bool bAssignedOrUnassigned)
        {
            if (bAssignedOrUnassigned == true)
            {
                return LoadAssignedServiceActivity(sORNO, sACLN, sASLN);
            }
            else
            {
                return LoadServiceActivity(sORNO, sACLN);
            }
        }

        #endregion Table Loading

        #endregion Gant Row Loading
    }
}
