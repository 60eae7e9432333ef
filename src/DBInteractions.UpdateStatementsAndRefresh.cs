/*
 * Builds SQL that writes orders, activities, engineers and assignments back to tssoc200, tssoc210
 * and tssoc206, writes user settings to tsbss001 through tsbss004, and refreshes the grid and
 * Gantt views after such writes. The order and activity methods only return text. Each of their
 * statements ends with a semicolon and a newline, so callers can join several into one batch. The
 * user-settings methods run their SQL themselves. The RefreshFromDB overloads work downward from
 * order to activity to assignment, each removing the item from the UI and adding it back from
 * fresh rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using System.Linq;

namespace SylaZo
{
    /// <summary>
    /// Providing utility methods for database interaction. 
    /// </summary>
    static partial class DBInteractions
    {
        #region Update Methods

        /// <summary>
        /// Method to Update Activity's details
        /// </summary>
        /// <param name="sORNO">OrderNo</param>
        /// <param name="sACLN">ActivityLineNo</param>
        /// <param name="htActivity">Hashtable containing Activity details</param>
        public static string GetUpdateActivityStatement(string sORNO, string sACLN, Hashtable htActivity)
        {
            string sSql = "";

            try
            {


                // Every text column is written as a quoted literal after trimming, except crob,
                // which is written untrimmed. A key missing from htActivity makes ToString throw;
                // the catch then returns an empty string, so the caller gets no statement at all.
                sSql = " UPDATE tssoc210 SET ";
                sSql = sSql + " tssoc210.asta = '" + SQLDELIMIT(htActivity["asta"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.dsca = '" + SQLDELIMIT(htActivity["dsca"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.crac = '" + SQLDELIMIT(htActivity["crac"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.cstp = '" + SQLDELIMIT(htActivity["cstp"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.cagr = '" + SQLDELIMIT(htActivity["cagr"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.ccfg = '" + SQLDELIMIT(htActivity["ccfg"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.crob = '" + SQLDELIMIT(htActivity["crob"].ToString()) + "',";
                sSql = sSql + " tssoc210.oseq = '" + SQLDELIMIT(htActivity["oseq"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.ccll = '" + SQLDELIMIT(htActivity["ccll"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.crtc = '" + SQLDELIMIT(htActivity["crtc"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.prpr = '" + SQLDELIMIT(htActivity["prpr"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.cupr = '" + SQLDELIMIT(htActivity["cupr"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.obpr = '" + SQLDELIMIT(htActivity["obpr"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.cprl = '" + SQLDELIMIT(htActivity["cprl"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.cstn = '" + SQLDELIMIT(htActivity["cstn"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.skla = '" + SQLDELIMIT(htActivity["skla"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.sklb = '" + SQLDELIMIT(htActivity["sklb"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.sklc = '" + SQLDELIMIT(htActivity["sklc"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.acdu = '" + SQLDELIMIT(htActivity["acdu"].ToString().Trim()) + "',";
                sSql = sSql + " tssoc210.appo = '" + SQLDELIMIT(htActivity["appo"].ToString().Trim()) + "',";

                // Time columns become NULL when blank after trimming; otherwise the text is
                // written as given, with no UTC conversion. Actpstm, Actpftm, Actastm and Actaftm
                // feed pstm, pftm, astm and aftm.
                if (htActivity["estm"].ToString().Trim().Length == 0)
                    sSql += " tssoc210.estm = NULL,";
                else
                    sSql = sSql + " tssoc210.estm = '" + SQLDELIMIT(htActivity["estm"].ToString().Trim()) + "',";

                if (htActivity["Actpstm"].ToString().Trim().Length == 0)
                    sSql += " tssoc210.pstm = NULL,";
                else
                    sSql = sSql + " tssoc210.pstm = '" + SQLDELIMIT(htActivity["Actpstm"].ToString().Trim()) + "',";

                if (htActivity["Actpftm"].ToString().Trim().Length == 0)
                    sSql += " tssoc210.pftm = NULL,";
                else
                    sSql = sSql + " tssoc210.pftm = '" + SQLDELIMIT(htActivity["Actpftm"].ToString().Trim()) + "',";

                if (htActivity["lftm"].ToString().Trim().Length == 0)
                    sSql += " tssoc210.lftm = NULL,";
                else
                    sSql = sSql + " tssoc210.lftm = '" + SQLDELIMIT(htActivity["lftm"].ToString().Trim()) + "',";

                if (htActivity["Actastm"].ToString().Trim().Length == 0)
                    sSql += " tssoc210.astm = NULL,";
                else
                    sSql = sSql + " tssoc210.astm = '" + SQLDELIMIT(htActivity["Actastm"].ToString().Trim()) + "',";

                // aftm is the last SET item, so neither of its forms ends with a comma.
                if (htActivity["Actaftm"].ToString().Trim().Length == 0)
                    sSql += " tssoc210.aftm = NULL";
                else
                    sSql = sSql + " tssoc210.aftm = '" + SQLDELIMIT(htActivity["Actaftm"].ToString().Trim()) + "'";

                // acln is written here as a quoted literal. The trailing semicolon and newline let
                // this statement be joined with others into one batch.
                sSql = sSql + " WHERE tssoc210.orno = '" + SQLDELIMIT(sORNO) + "' AND tssoc210.acln = '" + SQLDELIMIT(sACLN) + "';";
                sSql += System.Environment.NewLine;
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in UpdateActivity," + ex.Message + System.Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                sSql = "";
            }

            return sSql;
        }

        /// <summary>
        /// Method to update Activity Engineers' details
        /// </summary>
        /// <param name="sORNO">OrderNo</param>
        /// <param name="htEngineers">Hashtable conataining Activity Engineers' details</param>
        public static string GetUpdateEngineersStatement(string sORNO, Hashtable htEngineers)
        {
            string sSql = "";

            // Each value of htEngineers is itself a Hashtable read for asln, emno and acln;
            // Convert.ToString gives an empty string for a missing key. An empty htEngineers
            // yields an empty string.
            if (htEngineers.Count > 0)
            {
                foreach (Hashtable htEngineer in htEngineers.Values)
                {
                    
                    // On SQL Server an existing row for the order and asln gets a new emno and
                    // acln and keeps its times; a row is inserted only when none exists.
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sSql = sSql + "IF (SELECT COUNT(*) FROM tssoc206 WHERE orno = '" + SQLDELIMIT(sORNO) + "' ";
                        sSql = sSql + "AND asln = '" + SQLDELIMIT(Convert.ToString(htEngineer["asln"])) + "') > 0 " + System.Environment.NewLine;

                        sSql += "UPDATE tssoc206 SET";
                        sSql = sSql + " emno = '" + SQLDELIMIT(Convert.ToString(htEngineer["emno"])) + "', acln = '" + SQLDELIMIT(Convert.ToString(htEngineer["acln"])) + "'";
                        sSql = sSql + " WHERE orno = '" + SQLDELIMIT(sORNO) + "' AND asln = '" + SQLDELIMIT(Convert.ToString(htEngineer["asln"])) + "'";
                        sSql = sSql + System.Environment.NewLine + "ELSE " + System.Environment.NewLine;

                        // The new row copies pstm and pftm from the activity line in tssoc210 and
                        // starts with upd_flag 0. If that activity line does not exist, the SELECT
                        // returns nothing and no row is inserted.
                        sSql += "INSERT INTO tssoc206 (orno, asln, acln, emno, pstm, pftm, upd_flag) ";
                        sSql = sSql + "SELECT '" + SQLDELIMIT(sORNO) + "', '" + SQLDELIMIT(Convert.ToString(htEngineer["asln"])) + "', '" + SQLDELIMIT(Convert.ToString(htEngineer["acln"])) + "'";
                        sSql = sSql + ", '" + SQLDELIMIT(Convert.ToString(htEngineer["emno"])) + "', pstm, pftm, 0 ";
                        sSql = sSql + "FROM tssoc210 WHERE orno = '" + SQLDELIMIT(sORNO) + "' AND acln = '" + SQLDELIMIT(Convert.ToString(htEngineer["acln"])) + "';";
                        sSql += System.Environment.NewLine;
                    }
                    else
                    {
                        // Other platforms delete any row for the order and asln and insert a fresh
                        // one, so here the times always come from the activity line.
                        sSql = sSql + "DELETE tssoc206 WHERE orno = '" + SQLDELIMIT(sORNO) + "' ";
                        sSql = sSql + "AND asln = '" + SQLDELIMIT(Convert.ToString(htEngineer["asln"])) + "';" + System.Environment.NewLine;

                        sSql += "INSERT INTO tssoc206 (orno, asln, acln, emno, pstm, pftm, upd_flag) ";
                        sSql = sSql + "SELECT '" + SQLDELIMIT(sORNO) + "', '" + SQLDELIMIT(Convert.ToString(htEngineer["asln"])) + "', '" + SQLDELIMIT(Convert.ToString(htEngineer["acln"])) + "'";
                        sSql = sSql + ", '" + SQLDELIMIT(Convert.ToString(htEngineer["emno"])) + "', pstm, pftm, 0 ";
                        sSql = sSql + "FROM tssoc210 WHERE orno = '" + SQLDELIMIT(sORNO) + "' AND acln = '" + SQLDELIMIT(Convert.ToString(htEngineer["acln"])) + "';";
                        sSql += System.Environment.NewLine;
                    }
                }
            }
            
            return sSql;
        
        }

        /// <summary>
        /// Method to Update Activity Assignments' details
        /// </summary>
        /// <param name="sORNO">OrderNo</param>
        /// <param name="htAssignments">Hashtable containing Activity Assignments' details</param>
        public static string GetUpdateAssignmentsStatement(string sORNO, Hashtable htAssignments)
        {
            string sSql = "";
            string sModifiedSql = "";

            // Each value of htAssignments is a Hashtable whose keys are tssoc206 column names; it
            // must include acln and asln, which select the row.
            if (htAssignments.Count > 0)
            {
                foreach (Hashtable htAssignment in htAssignments.Values)
                {
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sSql = sSql + "IF (SELECT COUNT(*) FROM tssoc206 WHERE orno = '" + SQLDELIMIT(sORNO) + "' ";
                        sSql = sSql + "AND acln = '" + SQLDELIMIT(Convert.ToString(htAssignment["acln"])) + "'";
                        sSql = sSql + " AND asln = '" + SQLDELIMIT(Convert.ToString(htAssignment["asln"])) + "') > 0" + System.Environment.NewLine;

                        sSql += "UPDATE tssoc206 SET ";
                        // Every key becomes a SET item, acln and asln included, and an empty value
                        // becomes null. Values are not trimmed, so a single space is written as a
                        // literal. The final ', ' is then cut off.
                        foreach (string sKey in htAssignment.Keys)
                        {
                            if (htAssignment[sKey].ToString().Length == 0)
                                sSql = sSql + sKey + " = null, ";
                            else
                                sSql = sSql + sKey + " = '" + SQLDELIMIT(htAssignment[sKey].ToString()) + "', ";
                        }
                        if (htAssignment.Keys.Count > 0)
                            sSql = sSql.Substring(0, sSql.Length - 2);

                        sSql = sSql + " WHERE orno = '" + SQLDELIMIT(sORNO) + "'";
                        sSql = sSql + " AND acln = '" + SQLDELIMIT(Convert.ToString(htAssignment["acln"])) + "'";
                        sSql = sSql + " AND asln = '" + SQLDELIMIT(Convert.ToString(htAssignment["asln"])) + "'";
                        sSql = sSql + System.Environment.NewLine + "ELSE " + System.Environment.NewLine;

                        // Column names and values are built in the same loop over Keys, so they
                        // line up whatever order the Hashtable enumerates in. Example: acln 10,
                        // asln 1 and an empty emno give INSERT INTO tssoc206 (orno, acln, asln,
                        // emno, upd_flag) VALUES ('X', '10', '1', null, 0), with keys in
                        // enumeration order.
                        sSql += "INSERT INTO tssoc206 (orno, ";
                        // sModifiedSql is reset for every assignment, so the values of one row
                        // never carry into the next.
                        sModifiedSql = "VALUES ('" + SQLDELIMIT(sORNO) + "', ";

                        foreach (string sKey in htAssignment.Keys)
                        {
                            sSql = sSql + sKey + ", ";

                            if (htAssignment[sKey].ToString().Length == 0)
                                sModifiedSql = sModifiedSql + "null, ";
                            else
                                sModifiedSql = sModifiedSql + "'" + SQLDELIMIT(htAssignment[sKey].ToString()) + "', ";
                        }
                        sSql += "upd_flag) ";

                        sModifiedSql += "0)";
                        sSql += sModifiedSql;
                        sSql += ";";
                        sSql += System.Environment.NewLine;
                    }
                    else
                    {
                        // Other platforms delete the row for orno, acln and asln and insert it
                        // again from the same key and value pairs.
                        sSql = sSql + "DELETE tssoc206 WHERE orno = '" + SQLDELIMIT(sORNO) + "'";
                        sSql = sSql + " AND acln = '" + SQLDELIMIT(Convert.ToString(htAssignment["acln"])) + "'";
                        sSql = sSql + " AND asln = '" + SQLDELIMIT(Convert.ToString(htAssignment["asln"])) + "';";
                        sSql += System.Environment.NewLine;

                        sSql += "INSERT INTO tssoc206 (orno, ";
                        sModifiedSql = "VALUES ('" + SQLDELIMIT(sORNO) + "', ";

                        foreach (string sKey in htAssignment.Keys)
                        {
                            sSql = sSql + sKey + ", ";

                            if (htAssignment[sKey].ToString().Length == 0)
                                sModifiedSql = sModifiedSql + "null, ";
                            else
                                sModifiedSql = sModifiedSql + "'" + SQLDELIMIT(htAssignment[sKey].ToString()) + "', ";
                        }
                        sSql += "upd_flag) ";

                        sModifiedSql += "0)";
                        sSql += sModifiedSql;
                        sSql += ";";
                        sSql += System.Environment.NewLine;
                    }
                
                }
            }
            else
            {
                // When htAssignments is empty, every tssoc206 row of the order is deleted.
                sSql = sSql + "DELETE tssoc206 WHERE orno = '" + SQLDELIMIT(sORNO) + "';";
                sSql += System.Environment.NewLine;
            }

            return sSql;
        
        }

        /// <summary>
        /// Returns one UPDATE of tssoc210 per activity Hashtable, each keyed by that activity's own
        /// acln, or an empty string when there are none. Blank times become null. The emptiness
        /// test trims the value, but non-blank values are written untrimmed.
        /// </summary>
        public static string GetUpdateActivitiesStatement(string sORNO, Hashtable htActivities)
        {
            string sSql = "";

            if (htActivities.Count > 0)
            {
                foreach (Hashtable htActivity in htActivities.Values)
                {
                    sSql += "UPDATE tssoc210 set ";

                    if (htActivity["estm"].ToString().Trim().Length.Equals(0))
                        sSql += "estm = null, ";
                    else
                        sSql = sSql + "estm = '" + SQLDELIMIT(Convert.ToString(htActivity["estm"])) + "', ";

                    if (htActivity["Actpstm"].ToString().Trim().Length.Equals(0))
                        sSql += "pstm = null, ";
                    else
                        sSql = sSql + "pstm = '" + SQLDELIMIT(Convert.ToString(htActivity["Actpstm"])) + "', ";

                    if (htActivity["Actpftm"].ToString().Trim().Length.Equals(0))
                        sSql += "pftm = null, ";
                    else
                        sSql = sSql + "pftm = '" + SQLDELIMIT(Convert.ToString(htActivity["Actpftm"])) + "', ";

                    if (htActivity["lftm"].ToString().Trim().Length.Equals(0))
                        sSql += "lftm = null, ";
                    else
                        sSql = sSql + "lftm = '" + SQLDELIMIT(Convert.ToString(htActivity["lftm"])) + "', ";

                    // asta closes the SET list without a comma and is never null; a missing asta
                    // key gives an empty literal.
                    sSql = sSql + "asta = '" + SQLDELIMIT(Convert.ToString(htActivity["asta"])) + "' ";
                    sSql = sSql + "WHERE orno = '" + SQLDELIMIT(sORNO) + "' AND acln = '" + SQLDELIMIT(Convert.ToString(htActivity["acln"])) + "';";
                    sSql += System.Environment.NewLine;
                }
            }

            return sSql;
        }

        /// <summary>
        /// Method to update Service Order's details
        /// </summary>
        /// <param name="sORNO">OrderNo</param>
        /// <param name="htOrder">Hashtable containing Service Order's details</param>
        public static string GetUpdateOrderStatement(string sORNO, Hashtable htOrder)
        {
            string sSql = "";

            // A null or empty htOrder gives an empty string, so the caller can append the result
            // unconditionally.
            if (htOrder == null)
                return sSql;

            if (htOrder.Count > 0)
            {
                sSql = "UPDATE tssoc200 SET ";
                // Keys are tssoc200 column names, and an empty value becomes null. Example: osta
                // 10 and an empty emno give UPDATE tssoc200 SET osta = '10', emno = null WHERE
                // orno = 'X'; with keys in Hashtable enumeration order.
                foreach (string sKey in htOrder.Keys)
                {
                    if (htOrder[sKey].ToString().Length == 0)
                        sSql = sSql + sKey + " = null, ";
                    else
                        sSql = sSql + sKey + " = '" + SQLDELIMIT(htOrder[sKey].ToString()) + "', ";
                }

                // Removes the comma and space left after the last SET item.
                if (htOrder.Keys.Count > 0)
                    sSql = sSql.Substring(0, sSql.Length - 2);

                sSql = sSql + " WHERE orno = '" + SQLDELIMIT(sORNO) + "';";
                sSql += System.Environment.NewLine;
            }

            return sSql;
        }

        /// <summary>
        /// To update user settings table.
        /// </summary>
        public static void GetUpdateUserSettingsStatement(string sUserSettingsID, Hashtable htUserSettingColumnValuePairs)
        {
            // This method runs the statements it builds and returns nothing.
            // General.GetUserSettingsTableName routes each column to one of four UPDATE
            // statements, and a column that maps to any other name is dropped.
            string sUpdateStatement = "";
            string sUpdateStatement2 = "";
            string sUpdateStatement3 = "";
            string sUpdateStatement4 = "";
            string sUserSettingsTableID = "";
            string sValue = "";

            foreach (string sColumnName in htUserSettingColumnValuePairs.Keys)
            {
                sUserSettingsTableID = General.GetUserSettingsTableName(sColumnName);

                // Single quotes in values are doubled, so it's is written as it''s. The first
                // column for a table starts its UPDATE, and later columns are appended after a
                // comma.
                sValue = htUserSettingColumnValuePairs[sColumnName].ToString().Replace("'", "''");
                switch (sUserSettingsTableID)
                {
                    case "tsbss001":
                        if (sUpdateStatement.Length == 0)
                            sUpdateStatement = "UPDATE tsbss001 set " + sColumnName + " = '" + sValue + "'";
                        else
                            sUpdateStatement = sUpdateStatement + ", " + sColumnName + " = '" + sValue + "'";
                        break;
                    case "tsbss002":
                        if (sUpdateStatement2.Length == 0)
                            sUpdateStatement2 = "UPDATE tsbss002 set " + sColumnName + " = '" + sValue + "'";
                        else
                            sUpdateStatement2 = sUpdateStatement2 + ", " + sColumnName + " = '" + sValue + "'";
                        break;
                    case "tsbss003":
                        if (sUpdateStatement3.Length == 0)
                            sUpdateStatement3 = "UPDATE tsbss003 set " + sColumnName + " = '" + sValue + "'";
                        else
                            sUpdateStatement3 = sUpdateStatement3 + ", " + sColumnName + " = '" + sValue + "'";
                        break;
                    case "tsbss004":
                        if (sUpdateStatement4.Length == 0)
                            sUpdateStatement4 = "UPDATE tsbss004 set " + sColumnName + " = '" + sValue + "'";
                        else
                            sUpdateStatement4 = sUpdateStatement4 + ", " + sColumnName + " = '" + sValue + "'";
                        break;
                }

            }

            // Only tables that received at least one column are updated, each limited to the
            // settings row whose seco equals the trimmed sUserSettingsID.
            if (sUpdateStatement.Length > 0)
            {
                sUpdateStatement = sUpdateStatement + " WHERE seco = '" + SQLDELIMIT(sUserSettingsID.Trim()) + "'";
                General.ExecuteNonQuery(sUpdateStatement);
            }

            if (sUpdateStatement2.Length > 0)
            {
                sUpdateStatement2 = sUpdateStatement2 + " WHERE seco = '" + SQLDELIMIT(sUserSettingsID.Trim()) + "'";
                General.ExecuteNonQuery(sUpdateStatement2);
            }

            if (sUpdateStatement3.Length > 0)
            {
                sUpdateStatement3 = sUpdateStatement3 + " WHERE seco = '" + SQLDELIMIT(sUserSettingsID.Trim()) + "'";
                General.ExecuteNonQuery(sUpdateStatement3);
            }

            if (sUpdateStatement4.Length > 0)
            {
                sUpdateStatement4 = sUpdateStatement4 + " WHERE seco = '" + SQLDELIMIT(sUserSettingsID.Trim()) + "'";
                General.ExecuteNonQuery(sUpdateStatement4);
            }

            // The caller's Hashtable is emptied after the updates, and the settings are read back
            // for General.CurrentUser before the settings table is reloaded.
            htUserSettingColumnValuePairs.Clear();

            FillUserSettings(General.CurrentUser);
            ReloadUserSettingsTable();
        }
        #endregion

        /// <summary>
        /// Method to check whether Service Order exists in DB
        /// </summary>
        /// <param name="sORNO">OrderNo</param>
        /// <returns>boolean</returns>
        public static bool CheckWhetherOrderExistsInDB(string sORNO)
        {
            string strSql = "SELECT orno FROM tssoc200 WHERE orno = '" + SQLDELIMIT(sORNO) + "'";

            // The order counts as found only when ExecuteSelectAsNonQuery returns a value above
            // zero.
            if (General.ExecuteSelectAsNonQuery(strSql) <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Rewrites the stored colour values of the current settings row through
        /// General.ConvertVCPPColorToDotNetColor, writing part of them to tsbss002 and the rest to
        /// tsbss003, then sets tsbss003.mclr to 1 for the same seco. The value and colour lists
        /// cpts, csrp and cavb go through ConvertValueColorPairs instead. Any exception is logged
        /// with its message only and not rethrown. Because mclr is set last, it stays unchanged
        /// when a conversion or update throws.
        /// </summary>
        public static void MigrateVCPColorsToDotNot()
        {
            string sQueryString = "";
            string sUpdateStatement = "";
            string sUpdateStatement4 = "";
            DataRow dataRow = null;

            sUpdateStatement = "UPDATE tsbss002 set ";
            sUpdateStatement4 = "UPDATE tsbss003 set ";

            // The first row of tblUserSettings supplies both the source values and the seco whose
            // rows are rewritten.
            dataRow = tblUserSettings.Rows[0];

            sQueryString = dataRow["seco"].ToString().Trim();
            
            try
            {
                // Converted values are put between quotes as returned; only seco passes through
                // SQLDELIMIT.
                sUpdateStatement = sUpdateStatement + "cfro = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cfro"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "cplo = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cplo"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "crlo = '" + General.ConvertVCPPColorToDotNetColor(dataRow["crlo"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "ccao = '" + General.ConvertVCPPColorToDotNetColor(dataRow["ccao"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "ccmo = '" + General.ConvertVCPPColorToDotNetColor(dataRow["ccmo"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "ccoo = '" + General.ConvertVCPPColorToDotNetColor(dataRow["ccoo"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "cclo = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cclo"].ToString()) + "',";


                sUpdateStatement4 = sUpdateStatement4 + "cfrp = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cfrp"].ToString()) + "',";
                sUpdateStatement4 = sUpdateStatement4 + "crlp = '" + General.ConvertVCPPColorToDotNetColor(dataRow["crlp"].ToString()) + "',";
                sUpdateStatement4 = sUpdateStatement4 + "cflp = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cflp"].ToString()) + "',";
                sUpdateStatement4 = sUpdateStatement4 + "ctrp = '" + General.ConvertVCPPColorToDotNetColor(dataRow["ctrp"].ToString()) + "',";
                sUpdateStatement4 = sUpdateStatement4 + "ccmp = '" + General.ConvertVCPPColorToDotNetColor(dataRow["ccmp"].ToString()) + "',";


                sUpdateStatement = sUpdateStatement + "cdtm = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cdtm"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "cctm = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cctm"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "catm = '" + General.ConvertVCPPColorToDotNetColor(dataRow["catm"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "cftm = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cftm"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "cjtm = '" + General.ConvertVCPPColorToDotNetColor(dataRow["cjtm"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "crtm = '" + General.ConvertVCPPColorToDotNetColor(dataRow["crtm"].ToString()) + "',";
                sUpdateStatement = sUpdateStatement + "bcna = '" + General.ConvertVCPPColorToDotNetColor(dataRow["bcna"].ToString()) + "',";


                sUpdateStatement4 = sUpdateStatement4 + "bcrs = '" + General.ConvertVCPPColorToDotNetColor(dataRow["bcrs"].ToString()) + "',";
                sUpdateStatement4 = sUpdateStatement4 + "bcrv = '" + General.ConvertVCPPColorToDotNetColor(dataRow["bcrv"].ToString()) + "',";
                sUpdateStatement4 = sUpdateStatement4 + "bctv = '" + General.ConvertVCPPColorToDotNetColor(dataRow["bctv"].ToString()) + "',";
                sUpdateStatement4 = sUpdateStatement4 + "bcsa = '" + General.ConvertVCPPColorToDotNetColor(dataRow["bcsa"].ToString()) + "',";
                sUpdateStatement4 = sUpdateStatement4 + "cpts = '" + General.ConvertValueColorPairs(dataRow["cpts"].ToString()) + "',";



                // csrp and cavb are the last items of their statements and so have no trailing
                // comma.
                sUpdateStatement4 = sUpdateStatement4 + "csrp = '" + General.ConvertValueColorPairs(dataRow["csrp"].ToString()) + "'";

                sUpdateStatement = sUpdateStatement + "cavb = '" + General.ConvertValueColorPairs(dataRow["cavb"].ToString()) + "'";


                sUpdateStatement = sUpdateStatement + " WHERE seco = '" + SQLDELIMIT(sQueryString) + "'";
                sUpdateStatement4 = sUpdateStatement4 + " WHERE seco = '" + SQLDELIMIT(sQueryString) + "'";

                General.ExecuteNonQuery(sUpdateStatement);
                General.ExecuteNonQuery(sUpdateStatement4);

                General.ExecuteNonQuery("UPDATE tsbss003 set mclr = 1 WHERE seco = '" + SQLDELIMIT(sQueryString) + "'");
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in DBInteractions.MigrateVCPColorsToDotNot, " + ex.Message, SS24_LogType.EXCEPTION);
            }
        }

        /// <summary>
        /// To insert to user settings table.
        /// </summary>
        public static void GetInsertUserSettingsStatement(string sUserSettingsID, Hashtable htUserSettingColumnValuePairs)
        {
            // Runs the SQL it builds instead of returning it. Four INSERT statements, one per
            // settings table, are joined and run through ExecuteSQLs as a single text. Every table
            // gets a row even when no column maps to it, and such a row holds only seco.
            string sColumnNameTable1 = "";
            string sColumnNameTable2 = "";
            string sColumnNameTable3 = "";
            string sColumnNameTable4 = "";
            string sValueTable1 = "";
            string sValueTable2 = "";
            string sValueTable3 = "";
            string sValueTable4 = "";
            string sInsertStatement = "";
            string sUserSettingsTableID = "";
            string sValue = "";

            foreach (string sColumnName in htUserSettingColumnValuePairs.Keys)
            {
                sUserSettingsTableID = General.GetUserSettingsTableName(sColumnName);

                // Convert.ToString turns a null value into an empty string, stored as ''; quotes
                // are doubled as in the update path.
                sValue = Convert.ToString(htUserSettingColumnValuePairs[sColumnName]).Replace("'", "''");
                switch (sUserSettingsTableID)
                {
                    case "tsbss001":
                        sColumnNameTable1 = sColumnNameTable1 + sColumnName + ",";
                        sValueTable1 = sValueTable1 + "'" + sValue + "',";
                        break;
                    case "tsbss002":
                        sColumnNameTable2 = sColumnNameTable2 + sColumnName + ",";
                        sValueTable2 = sValueTable2 + "'" + sValue + "',";
                        break;
                    case "tsbss003":
                        sColumnNameTable3 = sColumnNameTable3 + sColumnName + ",";
                        sValueTable3 = sValueTable3 + "'" + sValue + "',";
                        break;
                    case "tsbss004":
                        sColumnNameTable4 = sColumnNameTable4 + sColumnName + ",";
                        sValueTable4 = sValueTable4 + "'" + sValue + "',";
                        break;
                }
            }

            // seco leads every column list, and TrimEnd drops the comma left by the loop. Example:
            // one column c with value v for tsbss001 gives (seco,c) VALUES ('id','v'), and a table
            // with no columns gives (seco) VALUES ('id').
            sColumnNameTable1 = ("seco," + sColumnNameTable1).TrimEnd(',');
            sColumnNameTable2 = ("seco," + sColumnNameTable2).TrimEnd(',');
            sColumnNameTable3 = ("seco," + sColumnNameTable3).TrimEnd(',');
            sColumnNameTable4 = ("seco," + sColumnNameTable4).TrimEnd(',');

            sValueTable1 = ("'" + SQLDELIMIT(sUserSettingsID) + "'," + sValueTable1).TrimEnd(',');
            sValueTable2 = ("'" + SQLDELIMIT(sUserSettingsID) + "'," + sValueTable2).TrimEnd(',');
            sValueTable3 = ("'" + SQLDELIMIT(sUserSettingsID) + "'," + sValueTable3).TrimEnd(',');
            sValueTable4 = ("'" + SQLDELIMIT(sUserSettingsID) + "'," + sValueTable4).TrimEnd(',');

            sInsertStatement = "INSERT INTO tsbss001 (" + sColumnNameTable1 + ") VALUES (" + sValueTable1 + ");" + System.Environment.NewLine;
            sInsertStatement = sInsertStatement + "INSERT INTO tsbss002 (" + sColumnNameTable2 + ") VALUES (" + sValueTable2 + ");" + System.Environment.NewLine;
            sInsertStatement = sInsertStatement + "INSERT INTO tsbss003 (" + sColumnNameTable3 + ") VALUES (" + sValueTable3 + ");" + System.Environment.NewLine;
            sInsertStatement = sInsertStatement + "INSERT INTO tsbss004 (" + sColumnNameTable4 + ") VALUES (" + sValueTable4 + ");" + System.Environment.NewLine;
            // Unlike the update path, this method does not clear the Hashtable or reload the
            // settings.
            ExecuteSQLs(sInsertStatement);
        }       

        #region Refresh Methods

        /// <summary>
        /// To refresh data grid and gantt UI from DB after 
        /// some DB insert or update operations. Refreshing 
        /// happen according to current view.
        /// </summary>
        public static void RefreshFromDB(string sBDId1)
        {
            // Refreshes one order in the current view. In the orders-by-engineer view the order is
            // removed from the Gantt and placed back either as an unassigned grid row or as a
            // Gantt item. In the orders-by-configuration view it is removed and re-added. In the
            // two activity views each activity line goes through the two-argument overload, and
            // other views do nothing.
            DataTable dataTable = null;
            DataRow dataRowOfOrder = null;
            DataRow dataRowOfActivity = null;

            SS24_UIPane UIPaneToRefresh = SS24_UIPane.NONE;

            string sWherePart = "";
            string sORNO = "";
            string sACLN = "";

            sORNO = sBDId1;

            SS24_UserView CurrentView = General.SS24CurrentView;
            switch (CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                    // GetDataToKnowWhereToRefresh decides the pane; dataTable is passed by
                    // reference but not read afterwards.
                    UIPaneToRefresh = GetDataToKnowWhereToRefresh(sORNO, "", "", ref dataTable);

                    GanttHepler.RemoveFromGantt(SS24_UserView.ORDERSBYENGINEER, sORNO, "", "");

                    if (UIPaneToRefresh == SS24_UIPane.UNASSIGNED)
                    {
                        dataRowOfActivity = DataGridHelper.GetDataRowWithPropertyValue("orno", sORNO);

                        // An order that can no longer be loaded returns here, after it has already
                        // been removed from the Gantt.
                        dataRowOfOrder = GetServiceOrderFromDB(sORNO, false);
                        if (dataRowOfOrder == null)
                            return;

                        DataGridHelper.InsertRowFromDatabase(dataRowOfActivity, dataRowOfOrder);
                    }
                    else
                    {
                        // Assigned orders are loaded with true, removed from the grid and added to
                        // the Gantt.
                        dataRowOfOrder = GetServiceOrderFromDB(sORNO, true);
                        if (dataRowOfOrder == null)
                            return;

                        DataGridHelper.RemoveDataGridRow(sORNO, "");
                        GanttUIInteractions.AddActivityToGantt(dataRowOfOrder);
                    }
                    break;

                case SS24_UserView.ORDERSBYCONFIGURATION:
                    GanttHepler.RemoveFromGantt(SS24_UserView.ORDERSBYCONFIGURATION, sORNO, "", "");

                    dataRowOfOrder = LoadServiceOrderByConfiguration(sORNO);
                    if (dataRowOfOrder == null)
                        return;

                    GanttUIInteractions.AddActivityToGantt(dataRowOfOrder);
                    break;

                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    // Reads every acln of the order; a null result ends the refresh without
                    // touching either activity view.
                    sWherePart = "SELECT acln FROM tssoc210 WHERE orno = '" + SQLDELIMIT(sORNO) + "'";

                    dataTable = General.ExecuteQueryForDataTable(sWherePart);
                    if (dataTable == null)
                        return;

                    foreach (DataRow dr in dataTable.Rows)
                    {
                        sACLN = dr["acln"].ToString();
                        RefreshFromDB(sORNO, sACLN);
                    }
                    break;
            }
        }

        /// <summary>
        /// To refresh data grid and gantt UI from DB after 
        /// some DB insert or update operations. Refreshing 
        /// happen according to current view.
        /// </summary>
        public static void RefreshFromDB(string sBDId1, string sBDId2)
        {
            // Refreshes one activity line. In the activity views its activities and assignments
            // are removed from the UI, and each assignment is refreshed through the three-argument
            // overload. In the activities-by-object view the activity is removed from the Gantt
            // and re-added from LoadServiceActivityByObject.
            DataTable dataTable = null;
            DataRow dataRowOfActivity = null;

            string sORNO = "";
            string sACLN = "";
            string sASLN = "";
            string sWherePart = "";

            sORNO = sBDId1;
            sACLN = sBDId2;

            SS24_UserView CurrentView = General.SS24CurrentView;
            switch (CurrentView)
            {
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    UIInteractionsHelper.RemoveActivitiesAndAssignments(sORNO, sACLN);

                    // Keeps only orders whose ityn is 0. The LEFT join gives one row per
                    // assignment, or a single row with an empty asln when the line has none.
                    sWherePart = "SELECT t200.ityn, t210.orno, t210.acln, t206.asln ";
                    sWherePart += "FROM tssoc210 t210 ";
                    sWherePart += "INNER JOIN tssoc200 t200 ON t210.orno = t200.orno ";
                    sWherePart += "LEFT OUTER JOIN tssoc206 t206 ON t210.orno = t206.orno AND t210.acln = t206.acln ";
                    sWherePart += "WHERE t210.orno = '" + SQLDELIMIT(sORNO) + "' AND t210.acln = '" + SQLDELIMIT(sACLN) + "' AND t200.ityn = 0";

                    dataTable = General.ExecuteQueryForDataTable(sWherePart);
                    if (dataTable.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dataTable.Rows)
                        {
                            // A null asln from the LEFT join reads as an empty string, the same
                            // value passed when no row comes back.
                            sASLN = dr["asln"].ToString();

                            RefreshFromDB(sORNO, sACLN, sASLN);
                        }
                    }
                    else
                    {
                        // No row means the line is missing or its order has a non-zero ityn; the
                        // activity is still refreshed with an empty asln.
                        RefreshFromDB(sORNO, sACLN, "");
                    }

                    break;

                case SS24_UserView.ACTIVITIESBYOBJECTS:
                    GanttHepler.RemoveFromGantt(SS24_UserView.ACTIVITIESBYOBJECTS, sORNO, sACLN, "");

                    // A null result returns after the Gantt removal, so the activity is not
                    // re-added.
                    dataRowOfActivity = LoadServiceActivityByObject(sORNO, sACLN);
                    if (dataRowOfActivity == null)
                        return;

                    GanttUIInteractions.AddActivityToGantt(dataRowOfActivity);

                    break;
            
            }

        }

        #endregion
    }
}
