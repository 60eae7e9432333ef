/*
 * Reads and writes scheduling data and per-user settings through hand-built SQL, using the first
 * row of the shared tblUserSettings table as the source of every user filter.
 * GetAssignedServiceActivitiesAsUnassigned queries assigned activities and reshapes them to the
 * unassigned pane's column layout. LoadServiceActivitiesAssignedAndUnsssigned merges that result
 * with the output of LoadServiceActivities. Smaller helpers turn stored setting strings into SQL
 * fragments, update one user's password, reorder employees, and copy one user's settings to others
 * across four tables before reloading them. GetUnavailableWorkingHours runs the only parameterized
 * query, a calendar lookup. Failures are logged and reported as null, false or an empty string
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Data.OracleClient;
using System.Windows.Forms;
using System.Data.Common;


namespace SylaZo
{
    // In this file, use of 'object' is to overcome concurrent update issue because
    // MS OleDB only supports Forward read approvement

    static partial class DBInteractions
    {
        /// <summary>
        /// Platform-specific SQL fragments. The date filters place m_sqld, m_sqlTs and
        /// m_sqlCloseBraces around column names or literals, so their values decide the exact date
        /// syntax sent to the database.
        /// </summary>
        static string m_sqlN = "";
        static string m_sqlTs = "";
        static string m_sqld = "";
        static string m_sqlt = "";
        static string m_sqlCloseBraces = "";

        /// <summary>
        /// Format used to write DateTime setting values into UPDATE statements in CopyUserSettings.
        /// It is public so other parts of DBInteractions can read it.
        /// </summary>
        public static string m_dtFormat = "";
        /// <summary>
        /// Date-only format for the start and end dates in the activity query. The query then
        /// appends " 00:00:00" or " 23:59:59" to the formatted date.
        /// </summary>
        static string m_dFormat = "";

        /// <summary>
        /// Marker for the "empty service type" choice inside the stse setting. It is
        /// General.DELIMITER followed by a localized label, so a stse value that contains it also
        /// asks for activities with a blank or null cstp.
        /// </summary>
        static string sEmptyCSTP = General.DELIMITER + General.GetI18NText("LBL00327");

        // Holds the signed-in users preferences and settings for Service Scheduler 24
        // and variables that remain in memory for the active session.
        public static System.Data.DataTable tblUserSettings = null;

        // All variables below are required for the UN-ASSIGNED PANE in order for it to
        // continue to function and have data binding with the UP ASSIGNED PANE.
        public static DataTable tblUnassignedPaneData = null;
        /// <summary>
        /// Kept alongside tblUnassignedPaneData for unassigned rows that fall outside the planning
        /// horizon.
        /// </summary>
        public static DataTable tblUnassignedPaneDataOutsidePlanningHorizon = null;
        public static BindingSource bsUnassingnedPane = null;

        // All variables below are required for the UP ASSIGNED PANE in order for it to
        // continue to function and have data binding with the UN-ASSIGNED PANE.
        public static DataTable tblAssignedPaneData = null;

        // Holds common data sets which remains in memory for the application session 
        // to continually reference and prevent repeated trips the database for the same 
        // data.
        public static DataSet dsCommonData = null;
        /// <summary>
        /// Shortcuts to tables that are expected to live in dsCommonData for the whole session.
        /// </summary>
        public static DataTable tblEmployees = null;
        public static DataTable tblConfigurations = null;
        public static DataTable tblObjects = null;
        public static DataTable tblFilters = null;

         // This function is used to obtain all of the assigned service activities within the 
        // Unassigned Pane.  This is required in order to have a drag/drop capability between 
        // the two panels.

        public static DataTable GetAssignedServiceActivitiesAsUnassigned(int type, DateTime STime, DateTime ETime)
        {
            // Builds one SELECT from a platform-specific column list, shared joins, and optional
            // filters that each begin with " AND ". All rows come from tssoc206 assignment rows,
            // so every result is an activity that already has an assignment.
            string sSQLStatement = "";
            bool bFirstTime = false;
            string sSTime = "";
            string sETime = "";
            string sEmpStr = "";
            // Receives the IN list built from the stse service-type setting.
            string sExcludedCFGString = "";            // Exclude functions in Service Scheduler 2.4
            // Receives the " AND ... NOT LIKE" conditions for excluded order series, or an empty
            // string.
            string sExcludeSORString = "";            // Exclude functions in Service Scheduler 2.4
            // This line runs before the try, so a null or empty settings table throws to the
            // caller instead of producing the null return.
            DataRow drUserSettings = tblUserSettings.Rows[0];
            DataTable oData = null;

            // The SQL Server and Oracle column lists return the same column names. Oracle's
            // version turns the numeric flags appo, atyn, ctyn, styn, blyn and ityn into
            // 'True'/'False' with CASE, and uses NVL where SQL Server uses ISNULL.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQLStatement = " SELECT DISTINCT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear, ";
                sSQLStatement = sSQLStatement + "tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, ";
                sSQLStatement = sSQLStatement + "tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, ";
                sSQLStatement = sSQLStatement + "tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, ";
                sSQLStatement = sSQLStatement + "tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta, tssoc210.skla, ";
                sSQLStatement = sSQLStatement + "tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea, tssoc210.cskt, ";
                sSQLStatement = sSQLStatement + "tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl, tssoc210.come, ";
                // The activity's own times are aliased Actpstm, Actpftm, Actastm and Actaftm. This
                // frees pstm, pftm, astm and aftm for the null placeholder columns further down.
                sSQLStatement = sSQLStatement + "tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm, ";
                sSQLStatement = sSQLStatement + "tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm, ";
                sSQLStatement = sSQLStatement + "tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.titm, tssoc210.tser, tssoc210.atyn, tssoc210.ctyn, tssoc210.styn, ";
                sSQLStatement = sSQLStatement + "tssoc200.blyn, tssoc200.emer, tssoc200.ityn, tssoc200.lcad, tssoc200.stna,";
                // peng1, peng2, reng and aeng are engineer descriptions from four separate
                // tsmdm140 joins. The loop after the query picks one of them to fill peng.
                sSQLStatement = sSQLStatement + "tssoc200.ccfg as header_ccfg,x.dsca as peng1,y.dsca as peng2,z.dsca as reng,tsmdm140.dsca as aeng,";
                sSQLStatement = sSQLStatement + "ISNULL(tscfg220.dsca,'') as \"desc\", ISNULL(tscfg200.dsca,'') as deso,"; // Show desca on action level
                // Three address sets come from three tccom130 joins: 1 is the delivery customer, 2
                // is the maintenance customer and 3 is the location customer. The loop after the
                // query reduces them to one address.
                sSQLStatement = sSQLStatement + "a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1, ";
                sSQLStatement = sSQLStatement + "b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2, ";
                sSQLStatement = sSQLStatement + "c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3, ";
                // Dummy columns for moving between panes
                sSQLStatement = sSQLStatement + "0 as asln, '' as emno, convert(datetime, null) as pstm, convert(datetime, null) as pftm, convert(datetime, null) as astm, convert(datetime, null) as aftm, ";
                sSQLStatement = sSQLStatement + "convert(datetime, null) as dltm, convert(datetime, null) as actm, convert(datetime, null) as rjtm, convert(datetime, null) as jctm, convert(datetime, null) as ltct, ";
                sSQLStatement = sSQLStatement + "'' as peng, '' as cadr, '' as cdel, '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc, ";
                sSQLStatement = sSQLStatement + "'' as colorcolumn, 'True' as iasn, tssoc200.csar ";
            }
            else  //Oracle
            {
                sSQLStatement = " SELECT DISTINCT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear, ";
                sSQLStatement = sSQLStatement + "tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, ";
                sSQLStatement = sSQLStatement + "tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, ";
                sSQLStatement = sSQLStatement + "tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, ";
                sSQLStatement = sSQLStatement + "tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta, tssoc210.skla, ";
                sSQLStatement = sSQLStatement + "tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea, tssoc210.cskt, ";
                sSQLStatement = sSQLStatement + "tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl, tssoc210.come, ";
                sSQLStatement = sSQLStatement + "tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, CASE tssoc210.appo WHEN 1 THEN 'True' ELSE 'False' END appo, tssoc210.pstm as Actpstm, ";
                sSQLStatement = sSQLStatement + "tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm, ";
                sSQLStatement = sSQLStatement + "tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.titm, tssoc210.tser, CASE tssoc210.atyn WHEN 1 THEN 'True' ELSE 'False' END atyn, CASE tssoc210.ctyn WHEN 1 THEN 'True' ELSE 'False' END ctyn, CASE tssoc210.styn WHEN 1 THEN 'True' ELSE 'False' END styn, ";
                sSQLStatement = sSQLStatement + "CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, tssoc200.emer, CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.lcad, tssoc200.stna,";
                sSQLStatement = sSQLStatement + "tssoc200.ccfg as header_ccfg,x.dsca as peng1,y.dsca as peng2,z.dsca as reng,tsmdm140.dsca as aeng, ";
                sSQLStatement = sSQLStatement + "NVL(tscfg220.dsca,'') as \"desc\", NVL(tscfg200.dsca,'') as deso,"; // Show desca on action level
                sSQLStatement = sSQLStatement + "a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1, ";
                sSQLStatement = sSQLStatement + "b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2, ";
                sSQLStatement = sSQLStatement + "c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3, ";
                // Dummy columns for moving between panes
                sSQLStatement = sSQLStatement + "0 as asln, '' as emno, to_date(null) as pstm, to_date(null) as pftm, to_date(null) as astm, to_date(null) as aftm, ";
                sSQLStatement = sSQLStatement + "to_date(null) as dltm, to_date(null) as actm, to_date(null) as rjtm, to_date(null) as jctm, to_date(null) as ltct, ";
                sSQLStatement = sSQLStatement + "'' as peng, '' as cadr, '' as cdel, '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc, ";
                sSQLStatement = sSQLStatement + "'' as colorcolumn, 'True' as iasn, tssoc200.csar ";
            }

            // tssoc206 is the driving table. The activity, order, configuration, engineer and
            // address tables are outer-joined to it, so missing details leave null columns instead
            // of dropping the row.
            sSQLStatement = sSQLStatement + " FROM tssoc206 ";
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tssoc210 ON (tssoc206.orno = tssoc210.orno AND tssoc206.acln = tssoc210.acln) ";
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tscfg220 ON tssoc210.ccfg = tscfg220.ccfg ";
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob";
            sSQLStatement = sSQLStatement + " AND tssoc210.oseq = tscfg200.oseq) ";
            sSQLStatement = sSQLStatement + "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel "; // Deliv Cust
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr "; // Maint Cust
            sSQLStatement = sSQLStatement + " LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad "; // Loc Cust
            // "1 = 1" lets every later condition start with " AND " without tracking whether it is
            // the first condition.
            sSQLStatement = sSQLStatement + " WHERE 1 = 1";
            // Restricts the query to assignments of the employees listed by GetEmployeesString.
            // The next line ties the order header back to the assignment's order.
            sSQLStatement = sSQLStatement + " AND tssoc206.emno IN (" + GetEmployeesString() + ")";
            sSQLStatement = sSQLStatement + " AND tssoc200.orno = tssoc206.orno ";
            sSQLStatement = sSQLStatement + " AND tssoc200.ityn = 0 ";  // No internal service orders

            // The trimmed value is written back into the shared settings row, so later readers see
            // it trimmed as well.
            drUserSettings["stse"] = drUserSettings["stse"].ToString().Trim();
            if (drUserSettings["stse"].ToString().Length > 0)
            {
                // The empty-type marker is removed before SplitCwoc builds the IN list.
                // SplitCwoc's result is appended straight after "IN ", so it has to be a complete
                // IN operand.
                sExcludedCFGString = SplitCwoc(drUserSettings["stse"].ToString().Replace(sEmptyCSTP, ""));
                sSQLStatement = sSQLStatement + " AND (";

                if (sExcludedCFGString.Length > 0)
                {
                    sSQLStatement = sSQLStatement + "tssoc210.cstp IN " + sExcludedCFGString;
                }
                // Example: a stse value holding two types plus the marker gives "AND
                // (tssoc210.cstp IN <list> OR tssoc210.cstp is NULL OR tssoc210.cstp = ' ' )". A
                // stse value holding only the marker gives just the NULL/blank test inside the
                // parentheses.
                if (drUserSettings["stse"].ToString().Contains(sEmptyCSTP))
                {
                    if (sExcludedCFGString.Length > 0) { sSQLStatement = sSQLStatement + " OR"; }
                    sSQLStatement = sSQLStatement + " tssoc210.cstp is NULL OR tssoc210.cstp = ' ' ";
                }
                sSQLStatement = sSQLStatement + ") ";
            }

            // exclude activity status
            // ACSV = asta, only one status at a time is allowed. Therefore ASTA instead of ACSV 
            if (General.TryParseBool(drUserSettings["vfro"].ToString()) || General.TryParseBool(drUserSettings["vplo"].ToString()) || General.TryParseBool(drUserSettings["vrlo"].ToString())
                || General.TryParseBool(drUserSettings["vcmo"].ToString()) || General.TryParseBool(drUserSettings["vcoo"].ToString()) || General.TryParseBool(drUserSettings["vcao"].ToString())
                || General.TryParseBool(drUserSettings["vclo"].ToString()))
            {
                // bFirstTime records whether a status test has already been written, so each later
                // test is preceded by " OR ". Example: with vfro and vrlo set, the text becomes
                // "AND ( tssoc210.asta = 5 OR tssoc210.asta = 15 )".
                sSQLStatement = sSQLStatement + " AND (";
                if (General.TryParseBool(drUserSettings["vfro"].ToString()))      // Open
                {
                    sSQLStatement = sSQLStatement + " tssoc210.asta = 5 ";
                    bFirstTime = true;
                }


                if (General.TryParseBool(drUserSettings["vplo"].ToString()))      // Planned
                {
                    if (bFirstTime)
                    { sSQLStatement = sSQLStatement + " OR "; }
                    else
                    { bFirstTime = true; }


                    sSQLStatement = sSQLStatement + " tssoc210.asta = 10 ";
                }


                if (General.TryParseBool(drUserSettings["vrlo"].ToString()))      // Released
                {
                    if (bFirstTime)
                    { sSQLStatement = sSQLStatement + " OR "; }
                    else
                    { bFirstTime = true; }


                    sSQLStatement = sSQLStatement + " tssoc210.asta = 15 ";
                }


                if (General.TryParseBool(drUserSettings["vcmo"].ToString()))      // Started
                {
                    if (bFirstTime)
                    { sSQLStatement = sSQLStatement + " OR "; }
                    else
                    { bFirstTime = true; }


                    sSQLStatement = sSQLStatement + " tssoc210.asta = 20 ";
                }


                if (General.TryParseBool(drUserSettings["vcoo"].ToString()))      // On Hold
                {
                    if (bFirstTime)
                    { sSQLStatement = sSQLStatement + " OR "; }
                    else
                    { bFirstTime = true; }


                    sSQLStatement = sSQLStatement + " tssoc210.asta = 23 ";
                }


                if (General.TryParseBool(drUserSettings["vcao"].ToString()))      // Deferred
                {
                    if (bFirstTime)
                    { sSQLStatement = sSQLStatement + " OR "; }
                    else
                    { bFirstTime = true; }


                    sSQLStatement = sSQLStatement + " tssoc210.asta = 35 ";
                }


                // vclo is the last test, so it only needs to read bFirstTime and never set it.
                if (General.TryParseBool(drUserSettings["vclo"].ToString()))      // Dispatched
                {
                    if (bFirstTime)
                    { sSQLStatement = sSQLStatement + " OR "; }


                    sSQLStatement = sSQLStatement + " tssoc210.asta = 25 ";
                }


                sSQLStatement = sSQLStatement + " )";
            }


            // date/time include
            if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString()))
            {
                sSQLStatement = sSQLStatement + " AND ";
            }

            if (General.IsValidDate(STime.ToString()))
            {
                // Both bounds compare against the assignment's planned start, tssoc206.pstm. The
                // start date is padded to 00:00:00 and the end date to 23:59:59, so both days are
                // included in full.
                sSTime = STime.ToString(m_dFormat);
                if (General.Platform == SS24_PLATFORM.SqlServer)
                {
                    // On SQL Server the column is wrapped in m_sqld and m_sqlCloseBraces. On
                    // Oracle, m_sqlTs goes before the quoted literal and m_sqlCloseBraces after
                    // it.
                    sSQLStatement = sSQLStatement + m_sqld + "tssoc206.pstm" + m_sqlCloseBraces + " >= '";
                }
                else
                {
                    sSQLStatement = sSQLStatement + " tssoc206.pstm >=" + m_sqlTs + " '";
                }

                sSQLStatement = sSQLStatement + sSTime;

                if (General.Platform == SS24_PLATFORM.SqlServer)
                {
                    sSQLStatement = sSQLStatement + " 00:00:00'";
                }
                else
                {
                    sSQLStatement = sSQLStatement + " 00:00:00'" + m_sqlCloseBraces;
                }
            }


            if (General.IsValidDate(ETime.ToString()))
            {
                sETime = ETime.ToString(m_dFormat);
                // Example: with both dates valid, the condition reads "pstm >= 'start 00:00:00'
                // AND pstm <= 'end 23:59:59'", with the platform fragments placed around it as
                // shown above.
                if (General.IsValidDate(STime.ToString()))
                {
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sSQLStatement = sSQLStatement + " AND " + m_sqld + "tssoc206.pstm" + m_sqlCloseBraces + " <= '";
                    }
                    else
                    {
                        sSQLStatement = sSQLStatement + " AND tssoc206.pstm <= " + m_sqlTs + "'";
                    }
                }
                else
                {
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sSQLStatement = sSQLStatement + m_sqld + "tssoc206.pstm" + m_sqlCloseBraces + " <= '";
                    }
                    else
                    {
                        sSQLStatement = sSQLStatement + " tssoc206.pstm <= " + m_sqlTs + "'";
                    }
                }

                sSQLStatement = sSQLStatement + sETime;

                if (General.Platform == SS24_PLATFORM.SqlServer)
                {
                    sSQLStatement = sSQLStatement + " 23:59:59'";
                }
                else
                {
                    sSQLStatement = sSQLStatement + " 23:59:59'" + m_sqlCloseBraces;
                }
            }

            // Exclude Service Order Series
            sExcludeSORString = GetExcludeServiceOrderSeriesCondition("tssoc210.orno");
            if (sExcludeSORString.Length > 0)
            {
                sSQLStatement = sSQLStatement + sExcludeSORString;
            }

            // Added last, after every optional filter, so it applies whichever filters were
            // written. It drops assignment rows without a planned start.
            sSQLStatement = sSQLStatement + " AND tssoc206.pstm IS NOT NULL  ";

            try
            {
                // Any failure in running the query or reshaping the rows ends in the catch, which
                // logs the error and returns null.
                oData = General.ExecuteQueryForDataTable(sSQLStatement);

                // recalculate dependent variables
                foreach (DataRow dr in oData.Rows)
                {
                    // Each time column, including the null placeholder columns, is passed as a
                    // string through ConvertUTCToLocalTime. The stored values are UTC and are
                    // shown in local time.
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
                    // The engineer shown is the first non-blank value, in this order: the action's
                    // engineer (aeng), peng1, peng2, then reng.
                    dr["peng"] = dr["aeng"];
                    if (dr["peng"].ToString().Trim().Length == 0) dr["peng"] = dr["peng1"];
                    if (dr["peng"].ToString().Trim().Length == 0) dr["peng"] = dr["peng2"];
                    if (dr["peng"].ToString().Trim().Length == 0) dr["peng"] = dr["reng"];

                    // The location customer's address (set 3) is used first. If nama, namc, hono,
                    // city and zipc are all blank, set 1 (delivery) is tried, then set 2
                    // (maintenance). ccty is copied with each set but is not part of the blank
                    // test.
                    dr["nama"] = dr["nama3"];
                    dr["namc"] = dr["namc3"];
                    dr["hono"] = dr["hono3"];
                    dr["city"] = dr["city3"];
                    dr["ccty"] = dr["ccty3"];
                    dr["zipc"] = dr["zipc3"];
                    if (dr["nama"].ToString().Trim().Length == 0 && dr["namc"].ToString().Trim().Length == 0 && dr["hono"].ToString().Trim().Length == 0 && dr["city"].ToString().Trim().Length == 0 && dr["zipc"].ToString().Trim().Length == 0) // Is assignment customer empty?
                    {
                        dr["nama"] = dr["nama1"];
                        dr["namc"] = dr["namc1"];
                        dr["hono"] = dr["hono1"];
                        dr["city"] = dr["city1"];
                        dr["ccty"] = dr["ccty1"];
                        dr["zipc"] = dr["zipc1"];
                    }
                    if (dr["nama"].ToString().Trim().Length == 0 && dr["namc"].ToString().Trim().Length == 0 && dr["hono"].ToString().Trim().Length == 0 && dr["city"].ToString().Trim().Length == 0 && dr["zipc"].ToString().Trim().Length == 0) // Is assignment customer empty?
                    {
                        dr["nama"] = dr["nama2"];
                        dr["namc"] = dr["namc2"];
                        dr["hono"] = dr["hono2"];
                        dr["city"] = dr["city2"];
                        dr["ccty"] = dr["ccty2"];
                        dr["zipc"] = dr["zipc2"];
                    }
                }

                return oData;
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in GetAssignedServiceActivitiesAsUnassigned, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
        }

        /// <summary>
        /// Date: 20220824
        /// Load the assigned activities
        /// </summary>
        /// <param name="type"></param>
        /// <param name="STime"></param>
        /// <param name="ETime"></param>
        /// <returns></returns>
        public static DataTable LoadServiceActivitiesAssignedAndUnsssigned(int type, DateTime STime, DateTime ETime)
        {
            // oDataB stays null when both loads return null, so in that case the caller gets null.
            DataTable oDataB = null;
            DataTable oData = null;
            DataTable oDtUnassigned = null;

            try
            {
                // Both loads are called with type 30 and the same time window. The first gives
                // rows from LoadServiceActivities, the second gives assigned activities in
                // unassigned-pane form.
                oData = LoadServiceActivities(30, STime, ETime, "");
                oDtUnassigned = GetAssignedServiceActivitiesAsUnassigned(30, STime, ETime);

                if (oData == null && oDtUnassigned != null)
                {
                    oDataB = oDtUnassigned;
                }
                if (oData != null && oDtUnassigned == null)
                {
                    oDataB = oData;
                }
                if (oData != null && oDtUnassigned != null)
                {
                    // DataTable.Merge changes oData in place. Rows whose primary key matches an
                    // existing row update it, other rows are appended, and unknown columns are
                    // added to the schema. The returned table is therefore the oData instance
                    // itself.
                    oDataB = oData;
                    oDataB.Merge(oDtUnassigned);
                }
                return oDataB;
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in LoadServiceActivitiesAssignedAndUnsssigned, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
        }

        // This routine converts the excluded engineers setting into a string that can be used
        // an IN criteria within a SQL statement condition
        private static string GetExcludedEngineers()
        {
            // eeng holds entries separated by General.DELIMITER. From each entry, only the text
            // between its first "(" and its last ")" is used.
            string sEEng = tblUserSettings.Rows[0]["eeng"].ToString();
            string[] saPrimaryArray = null;
            string sSQLString = "";
            int indPos1 = -1;
            int indPos2 = -1;

            try
            {
                saPrimaryArray = sEEng.Split(General.DELIMITER);

                foreach (string val in saPrimaryArray)
                {
                    indPos1 = val.IndexOf("(");
                    indPos2 = val.LastIndexOf(")");
                    if (indPos1 != -1 && indPos2 != -1)
                    {
                        // Each extracted value has its quotes doubled, is wrapped in single quotes
                        // and is followed by ", ". Example: entries "A (E01)" and "B (E02)" give
                        // "'E01', 'E02'" once the trailing separator is removed.
                        sSQLString = sSQLString + "'" + val.Substring(indPos1 + 1, indPos2 - indPos1 - 1).Replace("'", "''") + "', ";
                    }
                }
                // Entries without both parentheses are skipped. If no entry qualifies, the result
                // is an empty string and no trailing separator is cut.
                if (sSQLString.Length > 0)
                {
                    sSQLString = sSQLString.Substring(0, sSQLString.Length - 2);
                }
                return sSQLString;
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in GetExcludedEngineers, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return "";
            }
        }

        public static void ChangeUserSettingsPassword(string sSECO, string sSPWD)
        {
            string sSQLString = "";
            try
            {
                // The UPDATE uses %1 and %2 placeholders, which are replaced in order with
                // SQLDELIMIT output for the password and then for the user code.
                sSQLString = "update tsbss001 set spwd = '%1' where seco = '%2'";
                sSQLString = sSQLString.Replace("%1", SQLDELIMIT(sSPWD));
                sSQLString = sSQLString.Replace("%2", SQLDELIMIT(sSECO));
                // Errors are only logged, so the caller gets no signal that the update failed.
                General.ExecuteNonQuery(sSQLString);
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in ChangeUserSettingsPassword, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
            }
        }

        public static void UpdateCustomEmployeeSequence(DataTable dtEmployees, string sCESQ)
        {
            try
            {
                // Nothing changes unless sCESQ contains SEPERATOR_Char2. A single sequence value
                // with no separator is ignored.
                if (sCESQ.Contains(General.SEPERATOR_Char2))
                {
                    string[] sSequences = sCESQ.Split(General.SEPERATOR_Char2);

                    // Each token is an eseq value, and its position in the list becomes that
                    // employee's cesq. Example: "7", "3" and "" give eseq 7 a cesq of 0 and eseq 3
                    // a cesq of 1. Empty tokens still use up a position, and an eseq with no
                    // matching row is skipped.
                    for (int i = 0; i < sSequences.Length; i++)
                    {
                        if (sSequences[i].Length > 0)
                        {
                            // The token is put into the filter expression unquoted, so eseq is
                            // compared as a number.
                            DataRow[] drFind2 = dtEmployees.Select("eseq = " + sSequences[i]);
                            if (drFind2.Length > 0)
                            {
                                drFind2[0]["cesq"] = i;
                            }
                        }
                    }

                    // AcceptChanges marks the new cesq values as unchanged, so they count as
                    // in-memory display data rather than edits waiting to be saved.
                    dtEmployees.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                General.WriteToLog("UpdateUserDisplaySequence, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
            }
        }

        // Construct SQL condition not to show connected objects belong to the specified Service Order Series
        public static string GetExcludeServiceOrderSeriesCondition(string sDBColumn)
        {
            string sSQL = "";
            string sEachPool = "";
            string[] sArray = null;
            string sSeries = "";

            try
            {
                // eors is a comma-separated list of series prefixes. If it is empty, the method
                // returns "" and callers add no condition.
                sSeries = tblUserSettings.Rows[0]["eors"].ToString();
                if (sSeries.Length == 0) { return sSQL; }

                // The whole setting goes through SQLDELIMIT before it is split on commas.
                sSeries = SQLDELIMIT(sSeries);
                sArray = sSeries.Split(',');

                foreach (string val in sArray)
                {
                    sEachPool = val;
                    if (sEachPool.Length > 0)
                    {
                        // Example: "AB,CD" with column tssoc210.orno gives " AND tssoc210.orno NOT
                        // LIKE 'AB%'  AND tssoc210.orno NOT LIKE 'CD%' ". Empty items between
                        // commas are skipped.
                        sSQL = sSQL + " AND " + sDBColumn + " NOT LIKE '" + sEachPool + "%' ";
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception the partial text is dropped, so callers get either the complete
                // condition or nothing.
                sSQL = "";
                General.WriteToLog("Error in GetExcludeServiceOrderSeriesCondition, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
            }

            return sSQL;
        }

        public static bool CopyUserSettings(string sFromSECO, IEnumerable<string> sToSECOs)
        {
            string field = "";
            string sValue = "";
            string sToSeco = "";

            DataTable sSettingsTable = null;
            DataColumn dc = null;
            DataRow fromDR = null;

            string sUpdateSSSettings = "UPDATE tsbss001 SET ";
            string sUpdateWorkSpaceSettings = "UPDATE tsbss002 SET ";
            string sUpdateUserSettings = "UPDATE tsbss003 SET ";
            string sUpdateChartSettings = "UPDATE tsbss004 SET ";

            try
            {
                // Target codes are trimmed, their quotes are doubled, and they are joined with
                // General.DELIMITER. Each delimiter is then replaced with "','". Example: U1 and
                // U2 become "U1','U2", which the WHERE clauses wrap as "('U1','U2' )". With no
                // targets the clause becomes "seco IN ('' )".
                foreach (string sSeco in sToSECOs)
                {
                    sToSeco = sToSeco + General.DELIMITER + sSeco.Trim().Replace("'", "''");
                }
                sToSeco = sToSeco.TrimStart(General.DELIMITER);
                sToSeco = sToSeco.Replace(General.DELIMITER.ToString(), "','");

                // The source row comes from the cached usersettings table in dsCommonData. The
                // columns to copy come from tblUserSettings, so each of those columns has to exist
                // in the cached table, otherwise the lookup throws and the method returns false.
                sSettingsTable = dsCommonData.Tables["usersettings"];
                fromDR = sSettingsTable.Select("seco = '" + sFromSECO.Replace("'", "''") + "'").FirstOrDefault();

                // If no row matches the source user, no SQL is run and the method still returns
                // true.
                if (fromDR != null)
                {
                    foreach (DataColumn dc_loopVariable in tblUserSettings.Columns)
                    {
                        dc = dc_loopVariable;
                        field = dc.ColumnName;

                        // The listed columns (the user code, description, version, password and
                        // several path or info fields) are never copied. Each target keeps its own
                        // values for them.
                        if (!field.Equals("seco") &&
                            !field.Equals("dsca") &&
                            !field.Equals("vers") &&
                            !field.Equals("spwd") &&
                            !field.Equals("ispe") &&
                            !field.Equals("ssaEngineMachine") &&
                            !field.Equals("ssapath") &&
                            !field.Equals("bwpa") &&
                            !field.Equals("info"))
                        {
                            sValue = fromDR[field].ToString().Trim();
                            sValue = sValue.Replace("'", "''");

                            // Dates are rewritten with m_dtFormat when not null, and booleans
                            // become "1" or "0". Every other value is written as its trimmed text
                            // with quotes doubled.
                            if (dc.DataType.ToString() is string)
                            {
                                switch (dc.DataType.ToString())
                                {
                                    case "System.Date":
                                    case "System.DateTime":
                                        if (fromDR[field] != DBNull.Value)
                                            sValue = ((DateTime)fromDR[field]).ToString(DBInteractions.m_dtFormat);
                                        break;
                                    case "System.Boolean":
                                        if (sValue.ToUpper() == "TRUE") { sValue = "1"; } else { sValue = "0"; }
                                        break;
                                }
                            }
                            // GetUserSettingsTableName decides which of the four settings tables
                            // each column belongs to. A column that maps to none of them is left
                            // out of every UPDATE.
                            switch (General.GetUserSettingsTableName(field))
                            {
                                case "tsbss001":
                                    sUpdateSSSettings = sUpdateSSSettings + field + " = '" + sValue + "', ";
                                    break;
                                case "tsbss002":
                                    sUpdateWorkSpaceSettings = sUpdateWorkSpaceSettings + field + " = '" + sValue + "', ";
                                    break;
                                case "tsbss003":
                                    sUpdateUserSettings = sUpdateUserSettings + field + " = '" + sValue + "', ";
                                    break;
                                case "tsbss004":
                                    sUpdateChartSettings = sUpdateChartSettings + field + " = '" + sValue + "', ";
                                    break;
                            }
                        }
                    }

                    // Each statement ends in ", " from its last column, and the final two
                    // characters are cut before the WHERE clause is added.
                    sUpdateSSSettings = sUpdateSSSettings.Substring(0, sUpdateSSSettings.Length - 2);
                    sUpdateWorkSpaceSettings = sUpdateWorkSpaceSettings.Substring(0, sUpdateWorkSpaceSettings.Length - 2);
                    sUpdateUserSettings = sUpdateUserSettings.Substring(0, sUpdateUserSettings.Length - 2);
                    sUpdateChartSettings = sUpdateChartSettings.Substring(0, sUpdateChartSettings.Length - 2);

                    sUpdateSSSettings = sUpdateSSSettings + " WHERE seco IN ('" + sToSeco + "' )";
                    sUpdateWorkSpaceSettings = sUpdateWorkSpaceSettings + " WHERE seco IN ('" + sToSeco + "' )";
                    sUpdateUserSettings = sUpdateUserSettings + " WHERE seco IN ('" + sToSeco + "' )";
                    sUpdateChartSettings = sUpdateChartSettings + " WHERE seco IN ('" + sToSeco + "' )";

                    // The four updates run one after another as separate statements. If one
                    // throws, the updates before it have already run and the rest are skipped.
                    General.ExecuteNonQuery(sUpdateSSSettings);
                    General.ExecuteNonQuery(sUpdateWorkSpaceSettings);
                    General.ExecuteNonQuery(sUpdateUserSettings);
                    General.ExecuteNonQuery(sUpdateChartSettings);

                    // The cached settings are reloaded so that the copied values are visible in
                    // the session.
                    ReloadUserSettingsTable();
                }

                return true;
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in CopyUserSettings, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
        }

        /// <summary>
        /// Fills the caller's oCalendarLines with the rows of calendar sCCAL that are marked
        /// unavailable (avlb = 0) and whose ustm..uftm span contains dtAtClickPoint. The table has
        /// to be non-null, and Fill adds to any rows already in it.
        /// </summary>
        public static bool GetUnavailableWorkingHours(string sCCAL, DateTime dtAtClickPoint, ref DataTable oCalendarLines)
        {
            bool bResult = false;
            string sSQL = "";
            DbDataAdapter oAdatper = null;
            DbCommand oCommand = null;
            DbParameter oParameter1 = null;
            DbParameter oParameter2 = null;

            try
            {
                if (General.Platform == SS24_PLATFORM.SqlServer)
                {
                    sSQL = "SELECT avlb, ccal, ract, ustm, uftm, dsca ";
                    // ODBC uses positional "?" markers, so the calendar value has to be added
                    // before the time value.
                    sSQL = sSQL + "FROM tcccp030 WHERE ccal = ? AND avlb = 0 AND ? BETWEEN ustm AND uftm";

                    oCommand = new OdbcCommand(sSQL);
                    // The command uses the connection from General.GetDatabaseConnection, cast to
                    // the provider's connection type. The finally block disposes the adapter and
                    // command but not this connection.
                    oCommand.Connection = General.GetDatabaseConnection() as OdbcConnection;
                    oAdatper = new OdbcDataAdapter(oCommand as OdbcCommand);

                    oParameter1 = oCommand.CreateParameter();
                    oParameter2 = oCommand.CreateParameter();
                }
                else
                {
                    sSQL = "SELECT avlb, ccal, ract, ustm, uftm, dsca ";
                    // Oracle uses the named placeholders :p1 and :p2, which are matched by the
                    // ParameterName of each added parameter.
                    sSQL = sSQL + "FROM tcccp030 WHERE ccal = :p1 AND avlb = 0 AND :p2 BETWEEN ustm AND uftm";

                    oCommand = new OracleCommand(sSQL);
                    oCommand.Connection = General.GetDatabaseConnection() as OracleConnection;
                    oAdatper = new OracleDataAdapter(oCommand as OracleCommand);

                    oParameter1 = oCommand.CreateParameter();
                    oParameter1.ParameterName = "p1";
                    oParameter2 = oCommand.CreateParameter();
                    oParameter2.ParameterName = "p2";
                }

                // New parameters are created here and replace the ones made above. On Oracle the
                // names p1 and p2 are set again on the parameters that are added.
                oParameter1 = oCommand.CreateParameter();
                // The calendar code is sent as a string and the click time as a DateTime, so
                // neither value is placed into the SQL text.
                oParameter1.DbType = DbType.String;
                oParameter1.Value = sCCAL;

                oParameter2 = oCommand.CreateParameter();
                oParameter2.DbType = DbType.DateTime;
                oParameter2.Value = dtAtClickPoint;

                if (General.Platform != SS24_PLATFORM.SqlServer)
                {
                    oParameter1.ParameterName = "p1";
                    oParameter2.ParameterName = "p2";
                }

                oCommand.Parameters.Add(oParameter1);
                oCommand.Parameters.Add(oParameter2);
                // Fill runs the query through the adapter. bResult becomes true only if it
                // completes, and any exception leaves the method returning false.
                oAdatper.Fill(oCalendarLines);
                bResult = true;
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in GetUnavailableCalendarLines, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                bResult = false;
            }
            finally
            {
                // The finally block disposes only the objects that were created.
                if (oAdatper != null) oAdatper.Dispose();
                if (oCommand != null) oCommand.Dispose();
            }

            return bResult;
        }

    }

}
