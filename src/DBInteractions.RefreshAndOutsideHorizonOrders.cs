/*
 * Refreshes the Gantt chart and the unassigned-activities grid for one order/activity/crew key,
 * and loads service-order and configuration data from the database. RefreshFromDB picks its work
 * from General.SS24CurrentView: it removes the affected Gantt entries first, then reloads rows
 * through the Load* helpers and passes them to DataGridHelper for the grid and GanttUIInteractions
 * for the Gantt. GetClusterDetails and GetAddressDetails each run one single-key query and return
 * the first row or null. LoadServiceOrdersOutsidePlanningHorizon builds one SQL string step by
 * step, in a fixed order, from filters in the first row of the shared tblUserSettings table,
 * writes trimmed values back into that row, and post-processes the result rows in place.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.OracleClient;
using System.Data.Common;
using ERPSchedulerInteractor;
using System.Diagnostics;

namespace SylaZo
{
    static partial class DBInteractions
    {
        /// <summary>
        /// This method refreshes actviities on Gantt and UnAssigned grids depending on the current view
        /// and based on the passed BDIDs
        /// </summary>
        /// <param name="sBDId1">sCSPR</param>
        /// <param name="sBDId2">sCSPR|sDonn</param>
        /// <param name="sBDId3">sCSPR|sDonn|sCrew</param>
        public static void RefreshFromDB(String sBDId1, String sBDId2, String sBDId3)
        {
            // Filled through the ref argument of GetDataToKnowWhereToRefresh and iterated only in
            // the GANTT cases; it stays null on every other path.
            DataTable dtCurConfigProcess = null;
            DataRow tblActivityRow = null, tblActInConfigRow = null;
            SS24_UIPane nWhereToInsert = SS24_UIPane.NONE;
            String sOrno = "", sAcln = "", sCSPR = "", sDonn = "", sCrew = "";

            // sCrew is overwritten inside the GANTT loops below, so sBDId3 keeps the crew as it
            // was passed in.
            sCSPR = sBDId1; sDonn = sBDId2; sCrew = sBDId3;
         
            // Order views and the object view delegate to the shorter overloads with only the ids
            // they use; only the activity and planned views use all three ids here.
            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER: RefreshFromDB(sBDId1); break;
                case SS24_UserView.ORDERSBYCONFIGURATION: RefreshFromDB(sBDId1); break;
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    // The existing Gantt entries are removed before any reload so that re-adding a
                    // bar below cannot leave a stale copy; the unassigned grid is handled
                    // separately in each branch.
                    GanttHepler.RemoveFromGantt(General.SS24CurrentView, sCSPR, sDonn, sCrew);

                    /// Service Activity Changes
                    if (sCrew.Length > 0)
                    {
                        // With a crew given, the grid row is reloaded only when vaeu in the first
                        // settings row parses as true, the backend is ERP5c, the horizon flag is
                        // off and the view is by engineer; in every other case the grid row is
                        // removed. The crew's Gantt entry is reloaded either way.
                        if (General.TryParseBool(tblUserSettings.Rows[0]["vaeu"].ToString()) &&
                            General.BackEnd == SS24_BACKEND.ERP5c && !General.bOutsidePlanningHorizon &&
                            General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER)
                        {
                            // The current grid row for this orno/acln pair is looked up first and
                            // handed to InsertRowFromDatabase together with the fresh database
                            // row.
                            tblActInConfigRow = DataGridHelper.GetDataRowWithPropertyValues("orno", sCSPR, "acln", sDonn);
                            tblActivityRow = LoadServiceActivity(sCSPR, sDonn);
                            if (tblActivityRow != null)
                                DataGridHelper.InsertRowFromDatabase(tblActInConfigRow, tblActivityRow);
                        }
                        else
                            DataGridHelper.RemoveDataGridRow(sCSPR, sDonn);
                        // Runs after both branches above; a null result leaves no Gantt bar,
                        // because the bar was already removed at the top.
                        tblActivityRow = LoadAssignedServiceActivity(sCSPR, sDonn, sCrew);
                        if (tblActivityRow != null) GanttUIInteractions.AddActivityToGantt(tblActivityRow);
                        // Leaves the outer switch, so the pane lookup below runs only for calls
                        // without a crew.
                        break;
                    }

                    // Without a crew, the database decides the target pane, and the same call
                    // returns the assignment rows whose asln values drive the Gantt reloads.
                    nWhereToInsert = GetDataToKnowWhereToRefresh(sCSPR, sDonn, sCrew, ref dtCurConfigProcess);
                    switch (nWhereToInsert)
                    {
                        /// Error in Encoding or No Records Found!
                        case SS24_UIPane.NONE: break;
                        /// Order is outside Planning Horizon!
                        case SS24_UIPane.UNASSIGNED:
                            // Same reinsert as in the crew branch: the existing grid row and the
                            // reloaded activity row go together to InsertRowFromDatabase, and
                            // nothing is inserted when the load returns null.
                            tblActInConfigRow = DataGridHelper.GetDataRowWithPropertyValues("orno", sCSPR, "acln", sDonn);
                            tblActivityRow = LoadServiceActivity(sCSPR, sDonn);
                            if (tblActivityRow != null)
                                DataGridHelper.InsertRowFromDatabase(tblActInConfigRow, tblActivityRow);
                            break;
                        /// Order is assigned to resource!
                        case SS24_UIPane.GANTT: case SS24_UIPane.GANTT_RESOURCES:
                            // The activity is going onto the Gantt, so its unassigned grid row is
                            // dropped before one Gantt entry is added per assignment row.
                            DataGridHelper.RemoveDataGridRow(sCSPR, sDonn);
                            // Relies on dtCurConfigProcess having been filled by the pane lookup
                            // for these pane values.
                            foreach (DataRow tblDR in dtCurConfigProcess.Rows)
                            {
                                // Each asln becomes the crew key for one load. For example, rows
                                // with asln 1 and 2 cause two loads and up to two Gantt bars.
                                sCrew = tblDR["asln"].ToString();
                                tblActivityRow = LoadAssignedServiceActivity(sCSPR, sDonn, sCrew);
                                if (tblActivityRow != null) GanttUIInteractions.AddActivityToGantt(tblActivityRow);
                            }
                            break;
                        /// Order is assigned to resource! but with activities outside PH!
                        case SS24_UIPane.GANTTANDUNASSIGNED:
                            // Both panes are refreshed: the grid row is reinserted and every
                            // assignment row is added to the Gantt. Unlike the GANTT case, the
                            // grid row is kept.
                            tblActInConfigRow = DataGridHelper.GetDataRowWithPropertyValues("orno", sCSPR, "acln", sDonn);
                            tblActivityRow = LoadServiceActivity(sCSPR, sDonn);
                            if (tblActivityRow != null)
                                DataGridHelper.InsertRowFromDatabase(tblActInConfigRow, tblActivityRow);
                            foreach (DataRow tblDR in dtCurConfigProcess.Rows)
                            {
                                sCrew = tblDR["asln"].ToString();
                                tblActivityRow = LoadAssignedServiceActivity(sCSPR, sDonn, sCrew);
                                if (tblActivityRow != null) GanttUIInteractions.AddActivityToGantt(tblActivityRow);
                            }
                            break;
                    }
                    break;
                // The object view uses only the order and activity ids, passed to the two-argument
                // overload.
                case SS24_UserView.ACTIVITIESBYOBJECTS: RefreshFromDB(sBDId1, sBDId2); break;
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                    // The planned views read the ids directly as orno, acln and crew and skip the
                    // pane lookup: one Gantt removal, then one reload by the loader that matches
                    // the view.
                    sOrno = sBDId1; sAcln = sBDId2; sCrew = sBDId3;
                    GanttHepler.RemoveFromGantt(SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION, sOrno, sAcln, sCrew);
                    // A null row means nothing matched, and the bar removed just above is not
                    // restored.
                    tblActivityRow = LoadPlannedActivityByConfiguration(sOrno, sAcln, sCrew);
                    if (tblActivityRow != null) GanttUIInteractions.AddActivityToGantt(tblActivityRow);
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    sOrno = sBDId1; sAcln = sBDId2; sCrew = sBDId3;
                    GanttHepler.RemoveFromGantt(SS24_UserView.PLANNEDACTIVITIESBYOBJECTS, sOrno, sAcln, sCrew);
                    // Same remove-then-reload pattern as the configuration view, using the
                    // object-based loader.
                    tblActivityRow = LoadPlannedActivityByObject(sOrno, sAcln, sCrew);
                    if (tblActivityRow != null) GanttUIInteractions.AddActivityToGantt(tblActivityRow);
                    break;
                /// Ignore Calls in this when form is still getting initialized!
                case SS24_UserView.VIEW_GETTING_INITIALIZED: break;
            }
        }

        /// <summary>
        /// This method fetches Cluster Details from Gantt DB
        /// and returns the first matching row
        /// </summary>
        /// <param name="sCCFG"></param>
        public static DataRow GetClusterDetails(string sCCFG)
        {
            String sSQLCmd = "";
            DataTable tblData = null;
            DataRow tblClusterRow = null;

            // The code goes through SQLDELIMIT before it is placed between single quotes, and
            // every tscfg220 column is returned.
            sSQLCmd = "SELECT tscfg220.* FROM tscfg220 WHERE ccfg = '" +
                   SQLDELIMIT(sCCFG) + "'";
            tblData = General.ExecuteQueryForDataTable(sSQLCmd);

            // A null or empty result gives null. With several matches, only the first is returned,
            // in whatever order the database yields, because the query has no ORDER BY.
            if (tblData != null && tblData.Rows.Count > 0)
            {
                tblClusterRow = tblData.Rows[0];
            }
            return tblClusterRow;
         }

        /// <summary>
        /// This method fetches Address Details from Gantt DB
        /// and returns the first matching row
        /// </summary>
        /// <param name="sCCFG_LCAD"></param>
        public static DataRow GetAddressDetails(String sCCFG_LCAD)
        {
            String sSQLCmd = "";
            DataTable tblData = null;
            DataRow tblAddressRow = null;

            // Same single-key pattern as GetClusterDetails, run against tccom130 by cadr.
            sSQLCmd = "SELECT * FROM tccom130 WHERE cadr = '" + SQLDELIMIT(sCCFG_LCAD) + "'";
            tblData = General.ExecuteQueryForDataTable(sSQLCmd);

            // Returns null when no address matches. With several matches, only the first row is
            // kept.
            if (tblData.Rows.Count > 0)
            {
                tblAddressRow = tblData.Rows[0];
            }
            return tblAddressRow;
        }

        /// <summary>
        /// This method loads those service orders which are planned out of planning horizon!
        /// </summary>
        /// <param name="type"></param>
        /// <param name="STime"></param>
        /// <param name="ETime"></param>
        /// <returns></returns>
        public static DataTable LoadServiceOrdersOutsidePlanningHorizon(int type, DateTime STime, DateTime ETime)
        {
            // sCWOC and sCAWOC hold the text SplitCwoc produces, which is appended straight after
            // IN. bCdtnMet records whether an osta term has been written yet, so that every later
            // term gets an OR before it.
            String sSQLCmd = "", sCWOC = "", sCAWOC = "", sStartTime = "", sEndTime = "", sCSTP = "", sExcludeSorCondition = "";
            Boolean bCdtnMet = false;
            DataTable tblServiceOrders = null;
            // Requires tblUserSettings to have at least one row. The row is read for all filters
            // and is also modified below.
            DataRow dr = tblUserSettings.Rows[0];

            /// The query is different based on the platform
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQLCmd = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.lcad, tssoc200.cprj, tssoc200.ordt, ";
                sSQLCmd += "tssoc200.osta, tssoc200.cwoc, tssoc200.csar, tssoc200.emno, tssoc200.ccar, tssoc200.blyn, ";
                sSQLCmd += "tssoc200.ityn, tssoc200.crit, tssoc200.ordu, tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, ";
                sSQLCmd += "tssoc200.estm, tssoc200.lftm, tssoc200.otim, tssoc200.appo, tssoc200.rsrp, tssoc200.tstm, ";
                sSQLCmd += "tssoc200.astm, tssoc200.aftm, tssoc200.cosh, tssoc200.crep, tssoc200.cbrn, tssoc200.cplt, ";
                sSQLCmd += "tssoc200.cpay, tssoc200.ccrs, tssoc200.ccur, tssoc200.rats, tssoc200.ratf, tssoc200.rtdt, ";
                sSQLCmd += "tssoc200.rtyp, tssoc200.fcrt, /*tssoc200.ccty,*/ tssoc200.txyn, tssoc200.cvat, tssoc200.csco, ";
                sSQLCmd += "tssoc200.csqu, tssoc200.ofbp, tssoc200.tinv, tssoc200.ofad, tssoc200.ofcn, tssoc200.refa, ";
                sSQLCmd += "tssoc200.refb, tssoc200.itbp, tssoc200.itad, tssoc200.itcn, tssoc200.pfbp, tssoc200.pfad, ";
                sSQLCmd += "tssoc200.pfcn, tssoc200.stbp, tssoc200.stad, tssoc200.stcn, tssoc200.cdis, tssoc200.cadt, ";
                sSQLCmd += "tssoc200.lutd, tssoc200.emer, tssoc200.minu, tssoc200.ract, tssoc200.orrt, tssoc200.stna,tssoc200.otyn, ";
                sSQLCmd += "tssoc200.upd_flag, tssoc200.cstp, tssoc200.logon, tccom130.cadr, tccom130.nama, tccom130.namc, ";
                sSQLCmd += "tccom130.hono, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tccom130.upd_flag, tccom130.tzid, ";
                // peng1, peng2 and reng come from the three engineer joins x, y and z on the
                // configuration, and aeng comes from the object of the first activity line. peng
                // and colorcolumn start empty, and peng is filled after the query runs.
                sSQLCmd += "ISNULL(x.dsca,'') as peng1, ISNULL(y.dsca,'') as peng2, ISNULL(z.dsca,'') as reng, ";
                sSQLCmd += "ISNULL(tsmdm140.dsca,'') as aeng, ISNULL(tscfg220.dsca,'') as \"desc\", '' as peng, ";
                sSQLCmd += "'' as colorcolumn, tsmdm030.dsca as cstp_dsca ";
                sSQLCmd += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sSQLCmd += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sSQLCmd += "LEFT OUTER JOIN tssoc210 ON ";
                // Matching only the lowest acln means this join adds at most one activity line for
                // each order.
                sSQLCmd += "(tssoc210.orno = tssoc200.orno AND tssoc210.acln = (SELECT MIN(tssoc210.acln) FROM ";
                sSQLCmd += "tssoc210 WHERE tssoc210.orno = tssoc200.orno)) ";
                sSQLCmd += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSQLCmd += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm030 ON tssoc200.cstp = tsmdm030.cstp ";
                // The always-true condition lets every later filter be appended with a leading
                // AND.
                sSQLCmd += "WHERE 1 = 1 ";
            }
            else
            {
                sSQLCmd = "SELECT tssoc200.orno, tssoc200.ccfg, tssoc200.lcad, tssoc200.cprj, tssoc200.ordt, ";
                sSQLCmd += "tssoc200.osta, tssoc200.cwoc, tssoc200.csar, tssoc200.emno, tssoc200.ccar, tssoc200.blyn, ";
                sSQLCmd += "tssoc200.ityn, tssoc200.crit, tssoc200.ordu, tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, ";
                sSQLCmd += "tssoc200.estm, tssoc200.lftm, tssoc200.otim, tssoc200.appo, tssoc200.rsrp, tssoc200.tstm, ";
                sSQLCmd += "tssoc200.astm, tssoc200.aftm, tssoc200.cosh, tssoc200.crep, tssoc200.cbrn, tssoc200.cplt, ";
                sSQLCmd += "tssoc200.cpay, tssoc200.ccrs, tssoc200.ccur, tssoc200.rats, tssoc200.ratf, tssoc200.rtdt, ";
                sSQLCmd += "tssoc200.rtyp, tssoc200.fcrt, /*tssoc200.ccty,*/ tssoc200.txyn, tssoc200.cvat, tssoc200.csco, ";
                sSQLCmd += "tssoc200.csqu, tssoc200.ofbp, tssoc200.tinv, tssoc200.ofad, tssoc200.ofcn, tssoc200.refa, ";
                sSQLCmd += "tssoc200.refb, tssoc200.itbp, tssoc200.itad, tssoc200.itcn, tssoc200.pfbp, tssoc200.pfad, ";
                sSQLCmd += "tssoc200.pfcn, tssoc200.stbp, tssoc200.stad, tssoc200.stcn, tssoc200.cdis, tssoc200.cadt, ";
                sSQLCmd += "tssoc200.lutd, tssoc200.emer, tssoc200.minu, tssoc200.ract, tssoc200.orrt, tssoc200.stna,tssoc200.otyn, ";
                sSQLCmd += "tssoc200.upd_flag, tssoc200.cstp, tssoc200.logon, tccom130.cadr, tccom130.nama, tccom130.namc, ";
                sSQLCmd += "tccom130.hono, tccom130.name as city, tccom130.ccty as ccty, tccom130.pstc as zipc, tccom130.upd_flag, tccom130.tzid, ";
                sSQLCmd += "NVL(x.dsca,'') as peng1, NVL(y.dsca,'') as peng2, NVL(z.dsca,'') as reng, ";
                sSQLCmd += "NVL(tsmdm140.dsca,'') as aeng, NVL(tscfg220.dsca,'') as \"desc\", '' as peng, ";
                sSQLCmd += "'' as colorcolumn, tsmdm030.dsca as cstp_dsca ";
                sSQLCmd += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
                sSQLCmd += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sSQLCmd += "LEFT OUTER JOIN (SELECT orno, MIN(acln) acln FROM tssoc210 GROUP BY orno) MINACLN ON MINACLN.orno = tssoc200.orno ";
                sSQLCmd += "LEFT OUTER JOIN tssoc210 ON tssoc210.orno = MINACLN.orno AND tssoc210.acln = MINACLN.acln ";
                sSQLCmd += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
                sSQLCmd += "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSQLCmd += "LEFT OUTER JOIN tsmdm030 ON tssoc200.cstp = tsmdm030.cstp ";
                sSQLCmd += "WHERE 1 = 1 ";
            }

            // The trimmed values are stored back into the shared settings row, so any later reader
            // of tblUserSettings also sees them trimmed.
            dr["scse"] = dr["scse"].ToString().Trim();
            dr["sase"] = dr["sase"].ToString().Trim();
            dr["stse"] = dr["stse"].ToString().Trim();
            // The work-centre and type filters are built only when at least one of scse, sase or
            // stse is non-empty after trimming.
            if (dr["scse"].ToString().Length > 0 || dr["sase"].ToString().Length > 0 ||
                dr["stse"].ToString().Length > 0)
            {
                if (dr["scse"].ToString().Length > 0)
                {
                    // scse filters tssoc200.cwoc and sase filters tssoc200.csar; an empty
                    // SplitCwoc result adds no condition.
                    sCWOC = SplitCwoc(dr["scse"].ToString());
                }
                if (dr["sase"].ToString().Length > 0)
                {
                    sCAWOC = SplitCwoc(dr["sase"].ToString());
                }

                if (sCWOC.Trim().Length > 0)
                {
                    sSQLCmd += " AND tssoc200.cwoc IN ";
                    sSQLCmd += sCWOC;
                }
                if (sCAWOC.Trim().Length > 0)
                {
                    sSQLCmd += " AND tssoc200.csar IN ";
                    sSQLCmd += sCAWOC;
                }

                // The stse filter applies only when BackEndVersion is ERPLN.
                if (General.BackEndVersion == SS24_BACKEND.ERPLN)
                    if (dr["stse"].ToString().Length > 0)
                    {
                        // The sEmptyCSTP marker is removed before splitting, so the IN list holds
                        // only real codes; the marker's presence separately adds a test for a null
                        // or blank cstp.
                        sCSTP = SplitCwoc(dr["stse"].ToString().Replace(sEmptyCSTP, ""));

                        // Example: stse with two codes plus the marker gives " AND ( tssoc200.cstp
                        // IN … OR tssoc200.cstp is NULL OR tssoc200.cstp = ' ' ) ". Stse with the
                        // marker alone gives only the null/blank test inside the brackets.
                        sSQLCmd += " AND (";
                        if (sCSTP.Length > 0)
                        {
                            sSQLCmd += " tssoc200.cstp IN " + sCSTP;
                        }
                        if (dr["stse"].ToString().Contains(sEmptyCSTP))
                        {
                            if (sCSTP.Length > 0)
                            {
                                sSQLCmd += " OR";
                            }
                            sSQLCmd += " tssoc200.cstp is NULL OR tssoc200.cstp = ' ' ";
                        }
                        sSQLCmd += ") ";
                    }
            }

            // At least one of the seven flags must parse as true. Otherwise the method returns
            // null without querying, the same value a query failure returns.
            if (General.TryParseBool(dr["vfro"].ToString()) || General.TryParseBool(dr["vplo"].ToString()) ||
                General.TryParseBool(dr["vrlo"].ToString()) || General.TryParseBool(dr["vcmo"].ToString()) ||
                General.TryParseBool(dr["vcoo"].ToString()) || General.TryParseBool(dr["vcao"].ToString()) ||
                General.TryParseBool(dr["vclo"].ToString()))
            {
                if (sSQLCmd.IndexOf("IN") >= 0) { sSQLCmd += " AND ("; } else { sSQLCmd += " ("; }

                // Each set flag adds one osta equality. For example, vfro and vcmo set produce
                // "tssoc200.osta = 5 OR tssoc200.osta = 20" inside the brackets.
                if (General.TryParseBool(dr["vfro"].ToString()))
                {
                    sSQLCmd += " tssoc200.osta = 5 "; bCdtnMet = true;
                }
                if (General.TryParseBool(dr["vplo"].ToString()))
                {
                    if (bCdtnMet == true) { sSQLCmd += " OR "; } else { bCdtnMet = true; }
                    sSQLCmd += " tssoc200.osta = 10 ";
                }
                if (General.TryParseBool(dr["vrlo"].ToString()))
                {
                    if (bCdtnMet == true) { sSQLCmd += " OR "; } else { bCdtnMet = true; }
                    sSQLCmd += " tssoc200.osta = 15 ";
                }
                if (General.TryParseBool(dr["vcmo"].ToString()))
                {
                    if (bCdtnMet == true) { sSQLCmd += " OR "; } else { bCdtnMet = true; }
                    sSQLCmd += " tssoc200.osta = 20 ";
                }
                if (General.TryParseBool(dr["vcoo"].ToString()))
                {
                    if (bCdtnMet == true) { sSQLCmd += " OR "; } else { bCdtnMet = true; }
                    sSQLCmd += " tssoc200.osta = 23 ";
                }
                if (General.TryParseBool(dr["vcao"].ToString()))
                {
                    if (bCdtnMet == true) { sSQLCmd += " OR "; } else { bCdtnMet = true; }
                    sSQLCmd += " tssoc200.osta = 35 ";
                }
                if (General.TryParseBool(dr["vclo"].ToString()))
                {
                    if (bCdtnMet == true) { sSQLCmd += " OR "; } else { bCdtnMet = true; }
                    sSQLCmd += " tssoc200.osta = 25 ";
                }

                sSQLCmd += " )";
            }
            else return null;

            // Type 30 opens a two-level bracket group that the type 30 case below closes. Other
            // types get a plain AND; the inner test repeats the outer one, so it always holds at
            // that point.
            if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString()))
            {
                if (type == 30)
                {
                    sSQLCmd += " AND (( ";
                }
                else if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString())) sSQLCmd += " AND ";
            }

            // The start bound keeps orders whose pstm is before the start, and the end bound keeps
            // those whose pstm is after the end. Non-30 types join the two with AND, and type 30
            // joins them with OR.
            if (General.IsValidDate(STime.ToString()))
            {
                sStartTime = STime.ToString(m_dFormat);
                if (type == 30) { sSQLCmd += " ( "; }

                // Off SQL Server, m_sqld opens a call around pstm with a 'yyyy-mm-dd' pattern, and
                // the literal supplies the closing bracket. On SQL Server, m_sqld precedes the
                // quoted date and m_sqlCloseBraces follows it. Dates are formatted with m_dFormat.
                if (General.Platform != SS24_PLATFORM.SqlServer)
                    sSQLCmd += m_sqld + " tssoc200.pstm, 'yyyy-mm-dd') < '";
                else sSQLCmd += " tssoc200.pstm < " + m_sqld + " '";
                sSQLCmd += sStartTime;
                if (General.Platform != SS24_PLATFORM.SqlServer) sSQLCmd += "'";
                else sSQLCmd += "'" + m_sqlCloseBraces;

                // With only a start date, the extra bracket closes the inner group. Type 30 trace:
                // " AND (( ( pstm<start ) ) " then " ) " later, three opened and three closed.
                if (type == 30 && !General.IsValidDate(ETime.ToString()))
                    sSQLCmd += ") ";
                if (type == 30)
                    sSQLCmd += ") ";
            }
            if (General.IsValidDate(ETime.ToString()))
            {
                sEndTime = ETime.ToString(m_dFormat);
                if (type == 30)
                {
                    // Type 30 with both dates gives " AND (( ( pstm<start ) OR ( pstm>end )) " and
                    // the final " ) " from the type 30 case; with only an end date there is no OR.
                    sSQLCmd += (General.IsValidDate(STime.ToString()) ? " OR" : "") + " ( ";
                    if (General.Platform != SS24_PLATFORM.SqlServer)
                        sSQLCmd += m_sqld + " tssoc200.pstm, 'yyyy-mm-dd') > '";
                    else sSQLCmd += " tssoc200.pstm > " + m_sqld + " '";
                }
                else if (General.IsValidDate(STime.ToString()))
                {
                    if (General.Platform != SS24_PLATFORM.SqlServer)
                        sSQLCmd += " AND " + m_sqld + " tssoc200.pstm, 'yyyy-mm-dd') > '";
                    else sSQLCmd += " AND tssoc200.pstm > " + m_sqld + " '";
                }
                else if (General.Platform != SS24_PLATFORM.SqlServer)
                    sSQLCmd += m_sqld + " tssoc200.pstm, 'yyyy-mm-dd') > '";
                else sSQLCmd += " tssoc200.pstm > " + m_sqld + " '";

                sSQLCmd += sEndTime;
                if (General.Platform != SS24_PLATFORM.SqlServer) sSQLCmd += "'";
                else sSQLCmd += "'" + m_sqlCloseBraces;
                if (type == 30) sSQLCmd += "))";
            }
            // Type 20 adds two conditions: pstm must be set and ityn must be 0. Any type other
            // than 20 or 30 adds nothing.
            switch (type)
            {
                /// Only released New Orders
                case 20:
                    sSQLCmd += " AND tssoc200.pstm IS NOT NULL  ";
                    sSQLCmd += " AND tssoc200.ityn = 0 ";
                    break;
                /// Interoffice or Unscheduled Orders
                case 30:
                    // Closes the bracket group opened in the date block; when neither date is
                    // valid, no group was opened and no bracket is added.
                    if (General.IsValidDate(STime.ToString())
                        || General.IsValidDate(ETime.ToString())) sSQLCmd += " ) ";
                    sSQLCmd += " AND ( ";
                    // Adds ityn = 1 or a blank or null emno. On SQL Server the blank literal is
                    // preceded by m_sqlN; otherwise the same test is written without it.
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                        sSQLCmd += " tssoc200.ityn = 1 OR (tssoc200.emno = " + m_sqlN + "' ' OR tssoc200.emno IS NULL) )";
                    else sSQLCmd += " tssoc200.ityn = 1 OR tssoc200.emno = ' ' OR tssoc200.emno IS NULL)";
                    break;
                /// All Non Interoffice
                default: break;
            }
            // The column name is passed in and the condition is appended as returned, with no
            // connector added here.
            sExcludeSorCondition = GetExcludeServiceOrderSeriesCondition("tssoc200.orno");
            if (sExcludeSorCondition.Length > 0)
                sSQLCmd += sExcludeSorCondition;

            // Rows come back in order of planned start time, pstm.
            sSQLCmd += " ORDER BY tssoc200.pstm ";
            // Only the query and the row processing are guarded. Any exception is logged with its
            // message and stack trace, and null is returned.
            try
            {
                tblServiceOrders = General.ExecuteQueryForDataTable(sSQLCmd);
                foreach (DataRow CurRow in tblServiceOrders.Rows)
                {
                    // The time columns are converted from UTC through their string form and
                    // written back into the same row.
                    CurRow["ordt"] = General.ConvertUTCToLocalTime(CurRow["ordt"].ToString());
                    CurRow["pstm"] = General.ConvertUTCToLocalTime(CurRow["pstm"].ToString());
                    CurRow["pftm"] = General.ConvertUTCToLocalTime(CurRow["pftm"].ToString());
                    CurRow["estm"] = General.ConvertUTCToLocalTime(CurRow["estm"].ToString());
                    CurRow["lftm"] = General.ConvertUTCToLocalTime(CurRow["lftm"].ToString());
                    CurRow["ract"] = General.ConvertUTCToLocalTime(CurRow["ract"].ToString());
                    CurRow["tstm"] = General.ConvertUTCToLocalTime(CurRow["tstm"].ToString());
                    CurRow["astm"] = General.ConvertUTCToLocalTime(CurRow["astm"].ToString());
                    CurRow["aftm"] = General.ConvertUTCToLocalTime(CurRow["aftm"].ToString());

                    // peng takes the first non-blank of aeng, peng1, peng2 and reng. For example,
                    // a blank aeng and a non-blank peng1 give peng1, and if all four are blank,
                    // peng keeps reng's blank value.
                    CurRow["peng"] = CurRow["aeng"];
                    if (CurRow["peng"].ToString().Trim().Length == 0)
                        CurRow["peng"] = CurRow["peng1"];
                    if (CurRow["peng"].ToString().Trim().Length == 0)
                        CurRow["peng"] = CurRow["peng2"];
                    if (CurRow["peng"].ToString().Trim().Length == 0)
                        CurRow["peng"] = CurRow["reng"];
                }
                return tblServiceOrders;
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in LoadServiceOrders, " +
                    e.Message + Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
        }
    }
}
