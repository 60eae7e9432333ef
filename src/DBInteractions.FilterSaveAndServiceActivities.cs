/*
 * Builds SQL text by concatenation and runs it against SQL Server through ODBC or against Oracle,
 * depending on General.Platform. It saves a named filter with its condition rows, and it updates
 * the planned times of a tssoc206 row and stamps matching tssoc206_audit rows. It also picks a
 * preferred engineer name for an activity and loads service activities filtered by the first row
 * of tblUserSettings. Numbers that arrive as strings go through ToSqlNumber before entering the
 * text, and quoted values go through SQLDELIMIT. The database calls run inside try blocks that log
 * through General.WriteToLog and report failure as false or null. Only SaveFilterAndConditions
 * groups its statements in one transaction; the other methods send separate statements through
 * General helpers.
 */
using System;
using System.Globalization;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using ERPSchedulerInteractor;


namespace SylaZo
{
    static partial class DBInteractions
    {
        /// <summary>
        /// Parses the text as a decimal with the invariant culture and writes it back the same way,
        /// so only a number reaches the SQL text. For example, "1,234.50" becomes "1234.50", while
        /// "12abc" or "" throws FormatException and null throws ArgumentNullException. Callers
        /// catch these as failures.
        /// </summary>
        private static string ToSqlNumber(string sValue)
        {
            // NumberStyles.Number allows surrounding white space, a leading or trailing sign, a
            // decimal point and thousands separators, but no exponent or currency symbol.
            return decimal.Parse(sValue, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// save filter conditions (name-value collection)
        /// </summary>

        public static bool SaveFilterAndConditions(string sSettingCode, int typeOfView, string sFLTR, ref string sCFLT, DataGridViewRowCollection dtFilterConditionList)
        {
            // Declared as the common base types so one code path serves both the ODBC and Oracle
            // providers.
            System.Data.Common.DbConnection dbConn = null;
            System.Data.Common.DbCommand dbComm = null;
            System.Data.Common.DbTransaction dbTrans = null;
            // The single sSQL buffer is rebuilt for each statement before it is assigned to
            // dbComm.CommandText.
            string sSQL = "";

            // These hold one grid row's values while its INSERT is built.
            string sLINE = "";
            string sCFLD = "";
            string sOPER = "";
            string sVALU = "";

            try
            {
                string sGId = "";

                // The connection is cast with `as`. If the returned object is not of that type,
                // dbConn is null, CreateCommand throws, and the catch returns false.
                if (General.Platform == SS24_PLATFORM.SqlServer)
                {
                    dbConn = General.GetDatabaseConnection() as OdbcConnection;
                }
                else
                {
                    dbConn = General.GetDatabaseConnection() as OracleConnection;
                }

                // BeginTransaction is called without opening the connection here, so this relies
                // on GetDatabaseConnection returning an open one.
                dbComm = dbConn.CreateCommand();
                dbTrans = dbConn.BeginTransaction();
                // The transaction is attached to the one command that every statement below
                // reuses. The delete, inserts and lookup therefore commit or roll back together,
                // and the providers reject a command that lacks the pending transaction.
                dbComm.Transaction = dbTrans;

                // sCFLT is only compared with "". A null value passes this test, then ToSqlNumber
                // throws, and the whole save rolls back.
                if (sCFLT != "")
                {
                    sSQL = "";
                    // The existing filter row is deleted rather than updated, so a saved filter
                    // gets a new cflt on every save.
                    sSQL = "DELETE FROM Filters WHERE cflt = " + ToSqlNumber(sCFLT);
                    dbComm.CommandText = sSQL;
                    dbComm.ExecuteNonQuery();
                }

                sSQL = "";
                // cflt is not listed, so its value is supplied on the database side and read back
                // with the lookup below.
                sSQL = "INSERT INTO Filters (seco,tviw,fltr) ";
                // m_sqlN is written in front of every quoted literal in this method, and
                // SQLDELIMIT is applied to each value placed between the quotes.
                sSQL = sSQL + " VALUES ( " + m_sqlN + "'";
                sSQL = sSQL + SQLDELIMIT(sSettingCode) + "', ";
                sSQL = sSQL + typeOfView + " , " + m_sqlN + "'";
                // The name is trimmed here and also in the lookup, so the inserted row matches the
                // WHERE clause that finds its id.
                sSQL = sSQL + SQLDELIMIT(sFLTR.Trim());
                sSQL = sSQL + "')";

                dbComm.CommandText = sSQL;
                dbComm.ExecuteNonQuery();

                if (sCFLT != "")
                {
                    sSQL = "";
                    // The old conditions are removed inside the same transaction, so a failure
                    // later in the loop restores them on rollback.
                    sSQL = "DELETE FROM FilterConditions WHERE cflt = " + ToSqlNumber(sCFLT);
                    dbComm.CommandText = sSQL;
                    dbComm.ExecuteNonQuery();
                }

                sSQL = "";
                // The new id is taken as the highest cflt among rows with this trimmed name,
                // setting code and view type. The row inserted above is visible to this query
                // because it runs in the same transaction.
                sSQL = "SELECT max(cflt) FROM Filters WHERE fltr = " + m_sqlN + "'" + SQLDELIMIT(sFLTR.Trim()) + "'";
                sSQL = sSQL + " AND seco = " + m_sqlN + "'" + SQLDELIMIT(sSettingCode) + "' AND tviw = " + typeOfView;

                dbComm.CommandText = sSQL;
                // The scalar is turned into text and then passed through ToSqlNumber for every
                // condition row.
                sGId = (dbComm.ExecuteScalar()).ToString();

                // Each grid row becomes one condition. seqn is the 1-based row index, so the row
                // at index 0 gets seqn 1 and the row at index 2 gets seqn 3.
                foreach (DataGridViewRow dr in dtFilterConditionList)
                {
                    sLINE = (dr.Index + 1).ToString();
                    // The attribute and operator ids come from the cells' Tag objects, not from
                    // the displayed text. Both must parse as numbers, while the value cell is
                    // stored as quoted text.
                    sCFLD = dr.Cells["attr"].Tag.ToString();
                    sOPER = dr.Cells["cond"].Tag.ToString();
                    sVALU = dr.Cells["valu"].Value.ToString();
                    sSQL = "";
                    sSQL = "INSERT INTO FilterConditions (cflt,seqn,cfld,oper,valu) ";
                    sSQL = sSQL + " VALUES ( ";
                    sSQL = sSQL + ToSqlNumber(sGId) + " , ";
                    sSQL = sSQL + sLINE + " , ";
                    sSQL = sSQL + ToSqlNumber(sCFLD) + " , ";
                    sSQL = sSQL + ToSqlNumber(sOPER) + " , " + m_sqlN + "'";
                    sSQL = sSQL + SQLDELIMIT(sVALU);
                    sSQL = sSQL + "')";

                    dbComm.CommandText = sSQL;
                    dbComm.ExecuteNonQuery();
                }

                // sCFLT is reassigned only after a successful commit. On any failure the caller's
                // sCFLT keeps the id it passed in.
                dbTrans.Commit();
                sCFLT = sGId;

                return true;
            }
            catch (Exception err)
            {
                try
                {
                    // If the failure happened before BeginTransaction, dbTrans is null and this
                    // call throws into the inner catch.
                    dbTrans.Rollback();
                }
                catch (Exception exRollback)
                {
                    // The rollback failure is logged only when a transaction object with a
                    // connection exists. When dbTrans is null, only the original error below is
                    // logged.
                    if (dbTrans != null && dbTrans.Connection != null)
                    {
                        General.WriteToLog("An exception of type " + exRollback.GetType() +
                            " was encountered while attempting to roll back the transaction.", SS24_LogType.EXCEPTION);
                    }
                }

                // Returns false after logging so the caller can tell the save did not happen.
                General.WriteToLog("Error in UpdateFilterAndConditions, " + err.Message + Environment.NewLine + err.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
        }
        /// <summary>
        /// Update activity assignments
        /// </summary>
        public static bool UpdateActivityAssignmentsTimes(string sActORNO, string sActACLN, string sActASLN, string dtActPSTM, string dtActPFTM)
        {
            // Sets pstm and pftm on one tssoc206 row matched by orno, acln and asln. Then, for
            // every tssoc206 row of the same orno and acln, it inserts or refreshes a
            // tssoc206_audit row with the current UTC time and action 'U'. Each phase returns
            // false on its own error, and the first update is not reversed if the audit phase
            // fails.
            string sSQL = "";
            string sOrno = "";

            sSQL = "UPDATE tssoc206 SET ";

            // A null time string writes SQL NULL. Any other string, including "", is placed
            // between m_sqlTs and m_sqlCloseBraces as a quoted literal.
            if (dtActPSTM == null)
            {
                sSQL += " tssoc206.pstm = NULL,";
            }
            else
            {
                sSQL = sSQL + " tssoc206.pstm = " + m_sqlTs + " '";
                sSQL += SQLDELIMIT(dtActPSTM);
                // The trailing comma separates this assignment from the pftm assignment, which
                // always follows.
                sSQL = sSQL + "'" + m_sqlCloseBraces + ",";
            }

            if (dtActPFTM == null)
            {
                sSQL += " tssoc206.pftm = NULL";
            }
            else
            {
                sSQL = sSQL + " tssoc206.pftm = " + m_sqlTs + " '";
                sSQL += SQLDELIMIT(dtActPFTM);
                sSQL = sSQL + "'" + m_sqlCloseBraces;
            }

            sSQL = sSQL + " WHERE tssoc206.orno = " + m_sqlN + "'";
            sSQL += SQLDELIMIT(sActORNO);
            sSQL += "'";

            try
            {
                // acln and asln are normalised inside the try, so a non-numeric value logs and
                // returns false before any statement runs. The normalised sActACLN is reused in
                // the SELECT below; for example, " 3 " becomes "3".
                sActACLN = ToSqlNumber(sActACLN);
                sActASLN = ToSqlNumber(sActASLN);
                sSQL += " AND tssoc206.acln = ";
                sSQL += sActACLN;
                sSQL += " AND tssoc206.asln = ";
                sSQL += sActASLN;
                // The update is sent through General.ExecuteNonQuery on its own, with no
                // transaction shared with the audit statements.
                General.ExecuteNonQuery(sSQL);
            }
            catch (Exception err)
            {
                General.WriteToLog("Error in UpdateActivityAssignmentsTimes, " + err.Message + Environment.NewLine + err.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            // Selects every assignment of the activity by orno and acln only, so all asln lines
            // under that activity receive an audit stamp, not just the one updated. The trailing
            // ";" is part of the text sent.
            sSQL = " SELECT tssoc206.orno, tssoc206.acln, tssoc206.asln FROM tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'";
            sSQL = sSQL + SQLDELIMIT(sActORNO) + "' ";
            sSQL = sSQL + " AND tssoc206.acln = " + sActACLN + ";";
            DataTable dt;
            string sNewTime;

            try
            {
                dt = General.ExecuteQueryForDataTable(sSQL);
                DataTable dtActA;
                // One UTC timestamp, formatted with m_dtFormat, is taken before the loop so every
                // audit row written in this call carries the same time.
                sNewTime = System.DateTime.Now.ToUniversalTime().ToString(m_dtFormat);

                foreach (DataRow dr in dt.Rows)
                {
                    // Each tssoc206 row is looked up in tssoc206_audit by the same orno, asln and
                    // acln key before deciding between insert and update.
                    sSQL = " SELECT tssoc206_audit.orno FROM tssoc206_audit WHERE tssoc206_audit.orno = " + m_sqlN + "'";
                    sSQL = sSQL + SQLDELIMIT(dr["orno"].ToString()) + "' AND tssoc206_audit.asln = " + dr["asln"].ToString();
                    sSQL = sSQL + " AND tssoc206_audit.acln = " + dr["acln"].ToString();
                    dtActA = General.ExecuteQueryForDataTable(sSQL);
                    sOrno = "";

                    if (dtActA.Rows.Count > 0)
                    {
                        sOrno = dtActA.Rows[0]["orno"].ToString();
                    }

                    // An insert happens when no audit row exists or its orno reads as blank.
                    // Otherwise the existing row's time and action are overwritten.
                    if (sOrno.Trim().Length == 0)
                    {
                        sSQL = "INSERT INTO tssoc206_audit (orno, asln, acln, time, action) VALUES (" + m_sqlN + "'";
                        sSQL = sSQL + SQLDELIMIT(dr["orno"].ToString()) + "', " + dr["asln"].ToString() + ", " + dr["acln"].ToString() + ", ";
                        sSQL = sSQL + m_sqlTs + "'" + sNewTime + "'" + m_sqlCloseBraces + ", " + m_sqlN + "'U')";
                    }
                    else
                    {
                        sSQL = "UPDATE tssoc206_audit SET time = " + m_sqlTs + "'" + sNewTime + "'" + m_sqlCloseBraces;
                        sSQL = sSQL + ", action = " + m_sqlN + "'U' WHERE tssoc206_audit.orno = " + m_sqlN + "'";
                        sSQL = sSQL + SQLDELIMIT(dr["orno"].ToString()) + "' AND ";
                        sSQL = sSQL + " tssoc206_audit.acln = " + dr["acln"].ToString();
                        sSQL = sSQL + " AND tssoc206_audit.asln = " + dr["asln"].ToString();
                    }
                    General.ExecuteNonQuery(sSQL);
                }
            }
            catch (Exception err)
            {
                General.WriteToLog("Error in UpdateActivityAssignmentsTimes, " + err.Message + Environment.NewLine + err.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns through sPreferredEngineer the first non-blank of four names in column order:
        /// the tsmdm140 name reached through tscfg200.emno, then x through teca, y through tecb and
        /// z through tecr. The method returns true whenever the query runs, even when no row
        /// matched and the ref value is left unchanged.
        /// </summary>
        public static bool GetPreferredEngineerForActivity(string sORNO, string sACLN, ref string sPreferredEngineer)
        {
            string sSQL = "";

            // ISNULL and NVL turn a missing name into ''. On Oracle '' is itself NULL, but that
            // arrives as DBNull, whose ToString is also "", so the blank test below still works.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQL = "SELECT ISNULL(tsmdm140.dsca,''),ISNULL(x.dsca,''),ISNULL(y.dsca,''), ISNULL(z.dsca,'') ";
            }
            else
            {
                sSQL = "SELECT NVL(tsmdm140.dsca,''), NVL(x.dsca,''), NVL(y.dsca,''), NVL(z.dsca,'') ";
            }

            // The left joins go from tssoc210 to the order header, then to its tscfg220 record and
            // its three person columns.
            sSQL = sSQL + "FROM tssoc210 LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
            sSQL = sSQL + "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
            sSQL = sSQL + "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
            sSQL = sSQL + "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
            sSQL = sSQL + "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
            // The activity's own tscfg200 line is matched on ccfg, crob and oseq together, and its
            // emno gives the first-choice name.
            sSQL = sSQL + "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
            sSQL = sSQL + "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
            sSQL = sSQL + "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
            // Filtering on tssoc200.orno drops activities that have no matching header, even
            // though that table is joined with LEFT OUTER JOIN.
            sSQL = sSQL + "WHERE tssoc200.orno = '" + SQLDELIMIT(sORNO.Trim()) + "'";

            try
            {
                // acln is appended inside the try, so a non-numeric value is logged and returns
                // false.
                sSQL = sSQL + " AND tssoc210.acln = " + ToSqlNumber(sACLN);

                DataTable dt = null;
                DataRow dr = null;

                dt = General.ExecuteQueryForDataTable(sSQL);

                if (dt.Rows.Count > 0)
                {
                    // The same query is sent a second time and its first row is used. Any further
                    // matching rows are ignored.
                    dr = General.ExecuteQueryForDataTable(sSQL).Rows[0];
                }

                if (dr != null)
                {
                    // Each value is trimmed before testing. For example, columns "", " ", "B" and
                    // "C" give "B". When all four are blank, the result is the trimmed fourth
                    // column, which is "".
                    sPreferredEngineer = dr[0].ToString().Trim();

                    if (sPreferredEngineer == "")
                    {
                        sPreferredEngineer = dr[1].ToString().Trim();

                        if (sPreferredEngineer == "")
                        {
                            sPreferredEngineer = dr[2].ToString().Trim();

                            if (sPreferredEngineer == "")
                            {
                                sPreferredEngineer = dr[3].ToString().Trim();
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception err)
            {
                General.WriteToLog("Error in GetPreferredEngineerForActivity, " + err.Message + Environment.NewLine + err.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns DataTable of Service Activities filtered by the user settings,
        /// the date range and the type of view
        /// </summary>
        public static DataTable LoadServiceActivities(int type, DateTime STime, DateTime ETime, string sOrderID)
        {
            // Builds one SELECT over tssoc210 and its joins, with a WHERE clause driven by the
            // first row of tblUserSettings. The clause holds order, staff and service type lists,
            // activity status flags, a pstm date range, the view type and a series exclusion.
            // After the query, each row's times are converted to local time and the peng and
            // address columns are filled from fallbacks.
            string sSQL1 = "";
            string sSQLSE = "";
            string sSCSE = ""; //service order condition
            string sSASE = "";//service order staff condition
            string sSTSE = "";//service type condition
            string sSTTMa = "";//Start Datetime
            string sSTTMb = "";//End Datetime
            // Records whether a status term has already been written, so every later status term
            // is preceded by OR.
            bool bStatus = false;
            //Get user settings
            DataRow dr = tblUserSettings.Rows[0];
            // dr, the first settings row, is shared table data; the trims below write back into
            // it.
            DataTable dtTemp = null;

            // The two SELECTs list the same columns. The Oracle one turns appo, atyn, ctyn, styn,
            // blyn and ityn into 'True' or 'False' with CASE, and it uses NVL and to_date(null)
            // where SQL Server uses ISNULL and convert(datetime, null).
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sSQL1 = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear, ";
                sSQL1 = sSQL1 + "tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, ";
                sSQL1 = sSQL1 + "tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, ";
                sSQL1 = sSQL1 + "tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, ";
                sSQL1 = sSQL1 + "tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta, tssoc210.skla, ";
                sSQL1 = sSQL1 + "tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea, tssoc210.cskt, ";
                sSQL1 = sSQL1 + "tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl, tssoc210.come, ";
                sSQL1 = sSQL1 + "tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm as Actpstm, ";
                sSQL1 = sSQL1 + "tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm, ";
                sSQL1 = sSQL1 + "tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.titm, tssoc210.tser, tssoc210.atyn, tssoc210.ctyn, tssoc210.styn, ";
                sSQL1 = sSQL1 + "tssoc200.blyn, tssoc200.emer, tssoc200.ityn, tssoc200.lcad, tssoc200.stna,";
                sSQL1 = sSQL1 + "tssoc200.ccfg as header_ccfg,x.dsca as peng1,y.dsca as peng2,z.dsca as reng,tsmdm140.dsca as aeng,";
                sSQL1 = sSQL1 + "ISNULL(tscfg220.dsca,'') as \"desc\", ISNULL(tscfg200.dsca,'') as deso,";
                sSQL1 = sSQL1 + "a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1, ";
                sSQL1 = sSQL1 + "b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2, ";
                sSQL1 = sSQL1 + "c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3, ";
                // These constant columns exist so the DataTable has places for assignment data and
                // for the values filled in the loop after the query. The typed nulls give the time
                // columns a date type rather than an untyped null.
                sSQL1 = sSQL1 + "0 as asln, '' as emno, convert(datetime, null) as pstm, convert(datetime, null) as pftm, convert(datetime, null) as astm, convert(datetime, null) as aftm, ";
                sSQL1 = sSQL1 + "convert(datetime, null) as dltm, convert(datetime, null) as actm, convert(datetime, null) as rjtm, convert(datetime, null) as jctm, convert(datetime, null) as ltct, ";
                sSQL1 = sSQL1 + "'' as peng, '' as cadr, '' as cdel, '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc, ";
                sSQL1 = sSQL1 + "'' as colorcolumn, 'False' as iasn, tssoc200.csar, tsmdm030.dsca as cstp_dsca ";
                sSQL1 = sSQL1 + "FROM tssoc210 LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob ";
                sSQL1 = sSQL1 + "AND tssoc210.oseq = tscfg200.oseq) ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                // Three address aliases are joined: a from the tscfg200 line's cdel, b from the
                // tscfg220 record's cadr and c from the header's lcad. The loop below tries them
                // in the order c, a, b.
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm030 ON tssoc210.cstp = tsmdm030.cstp ";
            }
            else
            {
                sSQL1 = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear, ";
                sSQL1 = sSQL1 + "tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, ";
                sSQL1 = sSQL1 + "tssoc210.oras, tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, ";
                sSQL1 = sSQL1 + "tssoc210.prpr, tssoc210.cupr, tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, ";
                sSQL1 = sSQL1 + "tssoc210.croo, tssoc210.osqo, tssoc210.cron, tssoc210.osqn, tssoc210.asta, tssoc210.skla, ";
                sSQL1 = sSQL1 + "tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit, tssoc210.cmea, tssoc210.cskt, ";
                sSQL1 = sSQL1 + "tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl, tssoc210.come, ";
                sSQL1 = sSQL1 + "tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, CASE tssoc210.appo WHEN 1 THEN 'True' ELSE 'False' END appo, tssoc210.pstm as Actpstm, ";
                sSQL1 = sSQL1 + "tssoc210.pftm as Actpftm, tssoc210.estm, tssoc210.lftm, tssoc210.astm as Actastm, ";
                sSQL1 = sSQL1 + "tssoc210.aftm as Actaftm, tssoc210.upd_flag, tssoc210.titm, tssoc210.tser, CASE tssoc210.atyn WHEN 1 THEN 'True' ELSE 'False' END atyn, CASE tssoc210.ctyn WHEN 1 THEN 'True' ELSE 'False' END ctyn, CASE tssoc210.styn WHEN 1 THEN 'True' ELSE 'False' END styn, ";
                sSQL1 = sSQL1 + "CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, tssoc200.emer, CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.lcad, tssoc200.stna,";
                sSQL1 = sSQL1 + "tssoc200.ccfg as header_ccfg,x.dsca as peng1,y.dsca as peng2,z.dsca as reng,tsmdm140.dsca as aeng, ";
                sSQL1 = sSQL1 + "NVL(tscfg220.dsca,'') as \"desc\", NVL(tscfg200.dsca,'') as deso,";
                sSQL1 = sSQL1 + "a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1, ";
                sSQL1 = sSQL1 + "b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2, ";
                sSQL1 = sSQL1 + "c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3, ";
                sSQL1 = sSQL1 + "0 as asln, '' as emno, to_date(null) as pstm, to_date(null) as pftm, to_date(null) as astm, to_date(null) as aftm, ";
                sSQL1 = sSQL1 + "to_date(null) as dltm, to_date(null) as actm, to_date(null) as rjtm, to_date(null) as jctm, to_date(null) as ltct, ";
                sSQL1 = sSQL1 + "'' as peng, '' as cadr, '' as cdel, '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc, ";
                sSQL1 = sSQL1 + "'' as colorcolumn, 'False' as iasn, tssoc200.csar, tsmdm030.dsca as cstp_dsca ";
                sSQL1 = sSQL1 + "FROM tssoc210 LEFT OUTER JOIN tssoc200 ON tssoc210.orno = tssoc200.orno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob ";
                sSQL1 = sSQL1 + "AND tssoc210.oseq = tscfg200.oseq) ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
                sSQL1 = sSQL1 + "LEFT OUTER JOIN tsmdm030 ON tssoc210.cstp = tsmdm030.cstp ";
            }

            // The always-true condition lets every later condition start with AND.
            sSQL1 = sSQL1 + "WHERE 1 = 1";
            dr["scse"] = dr["scse"].ToString().Trim();
            dr["sase"] = dr["sase"].ToString().Trim();
            dr["stse"] = dr["stse"].ToString().Trim();
            //Build up sql to choose Work Orders that meet user filtering condition
            if (dr["scse"].ToString().Length > 0 || dr["sase"].ToString().Length > 0 || dr["stse"].ToString().Length > 0)
            {
                // The SplitCwoc result is appended directly after IN, so it has to form a complete
                // parenthesised list.
                if (dr["scse"].ToString().Length > 0) { sSCSE = SplitCwoc(dr["scse"].ToString()); }//Splits Any search patterns, and returns string
                if (dr["sase"].ToString().Length > 0) { sSASE = SplitCwoc(dr["sase"].ToString()); }//Splits Any search patterns, and returns string

                if (sSCSE.Trim().Length > 0)
                {
                    sSQL1 += " AND tssoc200.cwoc IN ";
                    sSQL1 += sSCSE;
                }
                if (sSASE.Trim().Length > 0)
                {
                    sSQL1 += " AND tssoc200.csar IN ";
                    sSQL1 += sSASE;
                }
                if (dr["stse"].ToString().Length > 0)//ServiceType Filter Start. This includes blank Service Types
                {
                    // The sEmptyCSTP marker is removed before splitting. Its presence in the
                    // setting instead adds a test for a NULL or single-space cstp, so with other
                    // codes as well the clause becomes "( cstp IN list OR cstp is NULL OR cstp = '
                    // ' )".
                    sSTSE = SplitCwoc(dr["stse"].ToString().Replace(sEmptyCSTP, "")); //Splits Any search patterns, and returns string after removing the value 
                    //representing the blank/NULL Service type value.
                    sSQL1 += " AND (";

                    if (sSTSE.Length > 0)
                    {
                        sSQL1 = sSQL1 + " tssoc210.cstp IN " + sSTSE;
                    }

                    if (dr["stse"].ToString().Contains(sEmptyCSTP))
                    {
                        if (sSTSE.Length > 0) { sSQL1 += " OR"; }
                        sSQL1 += " tssoc210.cstp is NULL OR tssoc210.cstp = ' ' ";
                    }
                    sSQL1 += ") ";
                }//ServiceType Filter End
            }

            //Build up sql to choose Service Activities with Status X
            if (General.TryParseBool(dr["vfro"].ToString()) || General.TryParseBool(dr["vplo"].ToString()) || General.TryParseBool(dr["vrlo"].ToString()) || General.TryParseBool(dr["vcmo"].ToString()) ||
            General.TryParseBool(dr["vcoo"].ToString()) || General.TryParseBool(dr["vcao"].ToString()) || General.TryParseBool(dr["vclo"].ToString()))
            {
                // Each true flag adds one asta value inside a single OR group: vfro 5, vplo 10,
                // vrlo 15, vcmo 20, vcoo 23, vcao 35 and vclo 25.
                sSQL1 += " AND (";

                if (General.TryParseBool(dr["vfro"].ToString()))
                {
                    sSQL1 += " tssoc210.asta = 5 ";
                    bStatus = true;
                }
                if (General.TryParseBool(dr["vplo"].ToString()))
                {
                    // The first term written gets no OR in front of it; every later one does.
                    if (bStatus) { sSQL1 += " OR "; }
                    else { bStatus = true; }
                    sSQL1 += " tssoc210.asta = 10 ";
                }
                if (General.TryParseBool(dr["vrlo"].ToString()))
                {
                    if (bStatus) { sSQL1 += " OR "; }
                    else { bStatus = true; }
                    sSQL1 += " tssoc210.asta = 15 ";
                }
                if (General.TryParseBool(dr["vcmo"].ToString()))
                {
                    if (bStatus) { sSQL1 += " OR "; }
                    else { bStatus = true; }
                    sSQL1 += " tssoc210.asta = 20 ";
                }
                if (General.TryParseBool(dr["vcoo"].ToString()))
                {
                    if (bStatus) { sSQL1 += " OR "; }
                    else { bStatus = true; }
                    sSQL1 += " tssoc210.asta = 23 ";
                }
                if (General.TryParseBool(dr["vcao"].ToString()))
                {
                    if (bStatus) { sSQL1 += " OR "; }
                    else { bStatus = true; }
                    sSQL1 += " tssoc210.asta = 35 ";
                }
                if (General.TryParseBool(dr["vclo"].ToString()))
                {
                    if (bStatus) { sSQL1 += " OR "; }
                    else { bStatus = true; }
                    sSQL1 += " tssoc210.asta = 25 ";
                }
                sSQL1 += " )";

            }
            else
            {
                // With no status flag set, the method returns null without querying, so callers
                // get null here as well as on a query error.
                return null;
            }

            // For type 30 the date block is wrapped in an extra group so that the closing ") "
            // added in the type switch balances it; it opens "AND ((" with one or both dates.
            if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString()))
            {
                if (type == 30)
                {
                    sSQL1 += " AND (( ";
                }
            }

            // Views other than 30 need only a single AND before the plain date comparisons.
            if ((General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString())) && type != 30)
            {
                sSQL1 += " AND ";
            }

            // The start bound is midnight of STime formatted with m_dFormat. Oracle compares pstm
            // to an m_sqlTs literal, while the other platform wraps pstm in m_sqld and
            // m_sqlCloseBraces and compares it to a quoted string.
            if (General.IsValidDate(STime.ToString()))
            {
                sSTTMa = STime.ToString(m_dFormat);

                if (type == 30)
                {
                    // In view 30, rows with no pstm pass the date test, so unplanned activities
                    // are not cut off by the range.
                    sSQL1 += " ( tssoc210.pstm IS NULL or ";
                }

                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sSQL1 = sSQL1 + " tssoc210.pstm >= " + m_sqlTs + "'";
                }
                else
                {
                    sSQL1 = sSQL1 + m_sqld + " tssoc210.pstm " + m_sqlCloseBraces + " >= '";
                }
                sSQL1 += sSTTMa;

                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sSQL1 += " 00:00:00'" + m_sqlCloseBraces;
                }
                else
                {
                    sSQL1 += " 00:00:00'";
                }

                // With only a start date in type 30, this closes the inner group of "AND ((" here;
                // the next line closes the "pstm IS NULL or" group.
                if (type == 30 && !General.IsValidDate(ETime.ToString()))
                {
                    sSQL1 += ") ";
                }

                if (type == 30)
                {
                    sSQL1 += ") ";
                }
            }

            // The end bound is 23:59:59 of ETime, so the whole end day is included.
            if (General.IsValidDate(ETime.ToString()))
            {

                sSTTMb = ETime.ToString(m_dFormat);

                if (type == 30)
                {
                    // " and" is added only when a start condition was written. With an end date
                    // alone, the "AND ((" already written supplies the connector.
                    sSQL1 += (General.IsValidDate(STime.ToString()) ? " and" : "") + " ( tssoc210.pstm IS NULL  or ";

                    if (General.Platform == SS24_PLATFORM.Oracle)
                    {
                        sSQL1 = sSQL1 + "  tssoc210.pstm <= " + m_sqlTs + " '";
                    }
                    else
                    {
                        sSQL1 = sSQL1 + m_sqld + "tssoc210.pstm" + m_sqlCloseBraces + " <= '";
                    }
                }
                else if (General.IsValidDate(STime.ToString()))
                {
                    if (General.Platform == SS24_PLATFORM.Oracle)
                    {
                        sSQL1 = sSQL1 + " and tssoc210.pstm <= " + m_sqlTs + "'";
                    }
                    else
                    {
                        sSQL1 = sSQL1 + " and " + m_sqld + "tssoc210.pstm " + m_sqlCloseBraces + "<= '";
                    }
                }
                else if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sSQL1 = sSQL1 + " tssoc210.pstm <= " + m_sqlTs + "'";
                }
                else
                {
                    sSQL1 = sSQL1 + m_sqld + " tssoc210.pstm " + m_sqlCloseBraces + " <= '";
                }
                sSQL1 = sSQL1 + sSTTMb;

                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sSQL1 += " 23:59:59'" + m_sqlCloseBraces;
                }
                else
                {
                    sSQL1 += " 23:59:59'";
                }

                if (type == 30)
                {
                    // Tracing view 30 with both dates, "((" opens two groups and each "( pstm IS
                    // NULL or" opens one more. The closings ")" , ")" and "))" then leave one
                    // group open for the switch to close.
                    sSQL1 += "))";
                }
            }

            // View 20 keeps only headers with ityn = 0. View 30 closes the date group, optionally
            // restricts to one order, and keeps activities with no pstm, with ityn = 1 or with no
            // tssoc206 row. View 10 and any other value add nothing.
            switch (type)
            {
                case 20:

                    sSQL1 += " AND tssoc200.ityn = 0 ";

                    break;

                case 30: // unplanned + unassigned

                    if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString()))
                    {
                        sSQL1 += " ) ";
                    }
                    // An empty sOrderID adds no order restriction.
                    if (sOrderID.Length > 0)
                    {
                        sSQL1 = sSQL1 + " AND tssoc210.orno = " + m_sqlN + "'";
                        sSQL1 += SQLDELIMIT(sOrderID);
                        sSQL1 += "'";
                    }
                    sSQL1 += " and ( tssoc210.pstm IS NULL  ";
                    // The NOT EXISTS subquery correlates on both orno and acln, so an activity
                    // counts as unassigned only when no tssoc206 row exists for that exact line.
                    sSQL1 += " OR tssoc200.ityn = 1 OR NOT EXISTS(SELECT tssoc206.orno FROM tssoc206 WHERE tssoc206.orno ";
                    sSQL1 += " = tssoc200.orno AND tssoc206.acln = tssoc210.acln )) ";
                    break;
                case 10:

                    break;
            }
            // The exclusion text is appended as is after the last condition, so it has to begin
            // with its own connector.
            sSQLSE = GetExcludeServiceOrderSeriesCondition("tssoc210.orno");
            if (sSQLSE.Length > 0)
            {
                sSQL1 += sSQLSE;
            }
            try
            {
                // Only the query and the row loop are inside the try; a failure in either is
                // logged and returns null.
                dtTemp = General.ExecuteQueryForDataTable(sSQL1);

                foreach (DataRow rdr in dtTemp.Rows)
                {
                    // Each time column is passed through ConvertUTCToLocalTime in its string form,
                    // so stored times are treated as UTC. The placeholder columns hold DBNull and
                    // are passed in as "".
                    rdr["pstm"] = General.ConvertUTCToLocalTime(rdr["pstm"].ToString());
                    rdr["pftm"] = General.ConvertUTCToLocalTime(rdr["pftm"].ToString());
                    rdr["estm"] = General.ConvertUTCToLocalTime(rdr["estm"].ToString());
                    rdr["lftm"] = General.ConvertUTCToLocalTime(rdr["lftm"].ToString());
                    rdr["astm"] = General.ConvertUTCToLocalTime(rdr["astm"].ToString());
                    rdr["aftm"] = General.ConvertUTCToLocalTime(rdr["aftm"].ToString());
                    rdr["dltm"] = General.ConvertUTCToLocalTime(rdr["dltm"].ToString());
                    rdr["actm"] = General.ConvertUTCToLocalTime(rdr["actm"].ToString());
                    rdr["rjtm"] = General.ConvertUTCToLocalTime(rdr["rjtm"].ToString());
                    rdr["jctm"] = General.ConvertUTCToLocalTime(rdr["jctm"].ToString());
                    rdr["ltct"] = General.ConvertUTCToLocalTime(rdr["ltct"].ToString());
                    rdr["Actpstm"] = General.ConvertUTCToLocalTime(rdr["Actpstm"].ToString());
                    rdr["Actpftm"] = General.ConvertUTCToLocalTime(rdr["Actpftm"].ToString());
                    rdr["Actastm"] = General.ConvertUTCToLocalTime(rdr["Actastm"].ToString());
                    rdr["Actaftm"] = General.ConvertUTCToLocalTime(rdr["Actaftm"].ToString());


                    // peng takes the first non-blank of aeng, peng1, peng2 and reng, the same
                    // order GetPreferredEngineerForActivity uses.
                    rdr["peng"] = rdr["aeng"];
                    if (rdr["peng"].ToString().Trim().Length == 0)
                    {
                        rdr["peng"] = rdr["peng1"];
                    }
                    if (rdr["peng"].ToString().Trim().Length == 0)
                    {
                        rdr["peng"] = rdr["peng2"];
                    }
                    if (rdr["peng"].ToString().Trim().Length == 0)
                    {
                        rdr["peng"] = rdr["reng"];
                    }

                    // The header's lcad address (alias c) is tried first.
                    rdr["nama"] = rdr["nama3"];
                    rdr["namc"] = rdr["namc3"];
                    rdr["hono"] = rdr["hono3"];
                    rdr["city"] = rdr["city3"];
                    rdr["ccty"] = rdr["ccty3"];
                    rdr["zipc"] = rdr["zipc3"];

                    // A candidate address counts as empty only when name, namc, hono, city and
                    // zipc are all blank. ccty is copied with the others but not tested, so a
                    // country alone does not keep an address.
                    if (rdr["nama"].ToString().Trim().Length == 0 && rdr["namc"].ToString().Trim().Length == 0 &&
                        rdr["hono"].ToString().Trim().Length == 0 && rdr["city"].ToString().Trim().Length == 0 &&
                        rdr["zipc"].ToString().Trim().Length == 0)
                    {
                        rdr["nama"] = rdr["nama1"];
                        rdr["namc"] = rdr["namc1"];
                        rdr["hono"] = rdr["hono1"];
                        rdr["city"] = rdr["city1"];
                        rdr["ccty"] = rdr["ccty1"];
                        rdr["zipc"] = rdr["zipc1"];
                    }

                    if (rdr["nama"].ToString().Trim().Length == 0 && rdr["namc"].ToString().Trim().Length == 0 &&
                        rdr["hono"].ToString().Trim().Length == 0 && rdr["city"].ToString().Trim().Length == 0 &&
                        rdr["zipc"].ToString().Trim().Length == 0)
                    {
                        // The tscfg220 address (alias b) is the last fallback and is copied even
                        // if it is blank too.
                        rdr["nama"] = rdr["nama2"];
                        rdr["namc"] = rdr["namc2"];
                        rdr["hono"] = rdr["hono2"];
                        rdr["city"] = rdr["city2"];
                        rdr["ccty"] = rdr["ccty2"];
                        rdr["zipc"] = rdr["zipc2"];
                    }
                }

            }
            catch (Exception err)
            {
                General.WriteToLog("Error in LoadServiceActivities, " + err.Message + Environment.NewLine + err.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }

            // On success the filled table is returned; the earlier paths return null.
            return dtTemp;
        }
    }
}
