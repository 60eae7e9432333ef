/*
 * Builds SQL text for the scheduler's read queries against the service, configuration and calendar
 * tables, runs it through General.ExecuteQueryForDataTable and hands back a DataTable, or null
 * after writing the exception to the log. Most filters come from the first row of the shared
 * tblUserSettings table: list settings such as scse, sase, skse, avse and stse are turned into IN
 * lists by SplitCwoc, and boolean flags choose which plan states are wanted. Where the two
 * database platforms differ, each method branches on General.Platform to emit SQL Server or Oracle
 * syntax. The user settings table must already hold a row before any of these methods is called,
 * and LoadSPCPlans writes trimmed values back into that row.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Management;
using ERPSchedulerInteractor;
using System.Security.Cryptography;
using System.Security.Principal;

namespace SylaZo {
    static partial class DBInteractions {

       /// <summary>
       /// Returns every configuration from tscfg220, narrowed by the service-centre (cwoc) and csar
       /// lists from the user settings and sorted by ccfg; each row also gets a constant IsChecked
       /// column of 0.
       /// </summary>
       public static  DataTable LoadConfigurations()
      {
         // Read outside the try block, so an empty settings table throws to the caller instead of
         // returning null.
         DataRow rUserSettings = tblUserSettings.Rows[0];
         DataTable tblReturn = null;


         string sQuery = "";
         string inClauseFront = "";
         string inClauseBack = "";

         // The always-true "1 = 1" lets each optional filter below be appended with a leading "
         // AND " without checking whether a condition already exists.
         sQuery = "SELECT 0 as IsChecked , tscfg220.* FROM tscfg220 WHERE 1 = 1 ";

         // scse filters on tscfg220.cwoc and sase on tscfg220.csar; a setting whose list comes
         // back blank from SplitCwoc adds no condition.
         if (rUserSettings["scse"].ToString().Trim().Length > 0 ||
            rUserSettings["sase"].ToString().Trim().Length > 0)
         {
            if (rUserSettings["scse"].ToString().Trim().Length > 0)
            {
               inClauseFront = SplitCwoc(rUserSettings["scse"].ToString());
            }

            if (rUserSettings["sase"].ToString().Trim().Length > 0)
            {
               inClauseBack = SplitCwoc(rUserSettings["sase"].ToString());
            }

            if (inClauseFront.Trim().Length > 0)
            {
               sQuery = sQuery + " AND tscfg220.cwoc IN ";
               sQuery = sQuery + inClauseFront;
            }

            if (inClauseBack.Trim().Length > 0)
            {
               sQuery = sQuery + " AND tscfg220.csar IN ";
               sQuery = sQuery + inClauseBack;
            }

         }
              
         sQuery = sQuery + " ORDER BY ccfg ";

         // Any query failure is logged with its stack trace and turned into a null result, so
         // callers must check for null.
         try
         {
            tblReturn = General.ExecuteQueryForDataTable(sQuery);
         }
         catch (Exception e)
         {
            General.WriteToLog("Error in LoadConfigurations, " + e.Message + Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
            return null;
         }

         return tblReturn;

      } // End LoadConfigurations

      /// <summary>
      /// Returns every tscfg200 row that belongs to the given configuration code, or null if the
      /// query fails.
      /// </summary>
      public static  DataTable LoadObjects(string sConfiguration)
      {
         string sQuery = "";
         DataTable tblReturn = null;

         sQuery = "SELECT tscfg200.* FROM tscfg200 WHERE ";

         // The value is passed through SQLDELIMIT before it is quoted, and the m_sqlN prefix goes
         // in front of the literal as in the other string comparisons of this class.
         sQuery = sQuery + "tscfg200.ccfg = " + m_sqlN + "'" + SQLDELIMIT(sConfiguration) + "'";
        

         try
         {
            tblReturn = General.ExecuteQueryForDataTable(sQuery);
         }
         catch (Exception E)
         {
            General.WriteToLog("Error in LoadObjects ," + E.Message + Environment.NewLine + E.StackTrace, SS24_LogType.EXCEPTION);
            return null;
         }

         return tblReturn;

      } // End LoadObjects

      

      /// <summary>
      /// Returns the distinct service centres (cwoc) of the employees who are linked to the given
      /// order in tssoc206, joined to tsmdm140 on emno.
      /// </summary>
      public static  DataTable LoadServiceCentersofEngineers(string sOrder)
      {
         string sQuery = "";
         DataTable tblReturn = null;
         

         sQuery = "SELECT DISTINCT cwoc FROM tsmdm140,tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'";

         sQuery = sQuery + SQLDELIMIT(sOrder);

         sQuery = sQuery + "' AND tssoc206.emno = tsmdm140.emno";

        

         try
         {
            tblReturn = General.ExecuteQueryForDataTable(sQuery);
         }
         catch (Exception E)
         {
            General.WriteToLog("Error in LoadServiceCentersofEngineers ," + E.Message + Environment.NewLine + E.StackTrace, SS24_LogType.EXCEPTION);
            return null;
         }

         return tblReturn;

      } // End LoadServiceCentersofEngineers

      /// <summary>
      /// Returns the service employees that match the user-settings filters for service centre,
      /// csar, skills and calendar availability between Stime and Etime, leaving out the engineers
      /// from GetExcludedEngineers. The conditions are built as separate fragments (sConnect, sEnd,
      /// sSkills, sWhere) and joined with AND at the end, and the result is sorted in memory
      /// according to the esrt setting.
      /// </summary>
      public static  DataTable LoadServiceEmployees(DateTime Stime, DateTime Etime)
      {
         string sQuery = "";
         string inClauseFront = "";
         string inClauseMiddle = "";
         string inClauseBack = "";
         string sSkills = "";
         string sCalendars = "";
         string sEnd = "";
         string sWhere = "";
         string sConnect = "";
         int iPosSpace = -1;
         string sSubStr = "";
         string sSTimeString = "";
         string sETimeString = "";
         string sOrderBy = "";
         DataTable tblReturn = null;

         // GetExcludedEngineers is called before anything else; a non-empty result is placed
         // verbatim inside "NOT IN (...)", so it must already be a valid SQL value list.
         string sSCEmployees = GetExcludedEngineers();

         DataRow rUserSettings = tblUserSettings.Rows[0];

         // tsmdm100 joins the FROM list only when the availability list (avse) is set; the
         // matching join condition on cwoc is added at the end of sWhere under the same test, so
         // the two must stay together.
         if (rUserSettings["avse"].ToString().Trim().Length > 0)
         {
            // Every row starts with cesq set to 99999; it keeps that value unless
            // UpdateCustomEmployeeSequence changes it after the query.
            sQuery = " SELECT tsmdm140.*, 99999 as cesq, tsmdm100.ccal FROM tsmdm140,tsmdm100 ";
         }
         else
         {
            sQuery = " SELECT tsmdm140.*, 99999 as cesq FROM tsmdm140 ";
         }

         if (rUserSettings["scse"].ToString().Trim().Length > 0 ||
             rUserSettings["sase"].ToString().Trim().Length > 0 ||
             rUserSettings["skse"].ToString().Trim().Length > 0 ||
             rUserSettings["avse"].ToString().Trim().Length > 0)
         {
            if (rUserSettings["scse"].ToString().Trim().Length > 0)
            {
               inClauseFront = SplitCwoc(rUserSettings["scse"].ToString());
            }

            if (rUserSettings["sase"].ToString().Trim().Length > 0)
            {
               inClauseMiddle = SplitCwoc(rUserSettings["sase"].ToString());
            }

            if (rUserSettings["skse"].ToString().Trim().Length > 0)
            {
               inClauseBack = SplitCwoc(rUserSettings["skse"].ToString());
            }

            if (rUserSettings["avse"].ToString().Trim().Length > 0)
            {
               sCalendars = SplitCwoc(rUserSettings["avse"].ToString());
            }


            if (inClauseFront.ToString().Trim().Length > 0)
            {
               sConnect = " tsmdm140.cwoc IN " + inClauseFront;
            }

            bool bProceed = true;

            // The csar list is left out of the filter when its text is exactly 5 characters on SQL
            // Server, or 4 on Oracle, and it does not contain the blank-value literal for that
            // platform.
            if (inClauseMiddle.ToString().Trim().Length > 0)
            {
               if (General.Platform == SS24_PLATFORM.SqlServer)
               {
                  if (!(inClauseMiddle.Contains(m_sqlN + "' '")) &&
                     (inClauseMiddle.Length == 5))
                  {
                     bProceed = false;
                  }
               }
               else //ORACLE
               {
                  if (!(inClauseMiddle.Contains("''")) &&
                     (inClauseMiddle.Length == 4))
                  {
                     bProceed = false;
                  }
               }

               if (bProceed)
               {
                  sEnd = " tsmdm140.csar IN " + inClauseMiddle;
               }
            }

            // The skill list may contain a blank entry, written m_sqlN + "' '" on SQL Server and
            // "''" on Oracle. iDone stays -1 when no blank entry is found, becomes 1 when one is
            // found and removed, and becomes 0 when that removal leaves an empty list.
            if (inClauseBack.ToString().Trim().Length > 0)
            {
               iPosSpace = -1;
               sSubStr = "";
               int iDone = -1;
               if (General.Platform == SS24_PLATFORM.SqlServer)
               {
                  if ((iPosSpace = inClauseBack.IndexOf(m_sqlN + "' '", 0)) != -1)
                  {
                     iDone = 1;
                     // The character right after the blank entry is taken at offset 4 on SQL
                     // Server (offset 2 on Oracle). If it is a comma, the entry and the comma are
                     // cut out together, so that no comma is left hanging in the list.
                     sSubStr = inClauseBack.Substring(iPosSpace + 4, 1);
                     if (sSubStr == ",")
                     {
                        sSubStr = inClauseBack.Substring(0, iPosSpace);
                        iPosSpace = iPosSpace + 4;
                        sSubStr = sSubStr + inClauseBack.Substring(iPosSpace + 1);
                        inClauseBack = sSubStr;
                     }
                     else
                     {
                        sSubStr = inClauseBack.Substring(0, iPosSpace);
                        iPosSpace = iPosSpace + 3;
                        sSubStr = sSubStr + inClauseBack.Substring(iPosSpace + 1);
                        inClauseBack = sSubStr;
                     }
                  }

                  // sSubStr now holds the rebuilt list, so "()" means the blank entry was the only
                  // skill selected; the list is replaced and iDone is set to 0.
                  if (sSubStr == "()")
                  {
                     inClauseBack = "(m_sqlN + ' ')";
                     iDone = 0;
                  }
               }
               else //ORACLE
               {
                  if ((iPosSpace = inClauseBack.IndexOf("''", 0)) != -1)
                  {
                     iDone = 1;
                     sSubStr = inClauseBack.Substring(iPosSpace + 2, 1);
                     if (sSubStr == ",")
                     {
                        sSubStr = inClauseBack.Substring(0, iPosSpace);
                        iPosSpace = iPosSpace + 3;
                        sSubStr = sSubStr + inClauseBack.Substring(iPosSpace + 1);
                        inClauseBack = sSubStr;
                     }
                     else
                     {
                        sSubStr = inClauseBack.Substring(0, iPosSpace);
                        iPosSpace = iPosSpace + 2;
                        sSubStr = sSubStr + inClauseBack.Substring(iPosSpace + 1);
                        inClauseBack = sSubStr;
                     }
                  }

                  if (sSubStr == "()")
                  {
                     inClauseBack = "('')";
                     iDone = 0;
                  }
               }

               // With only the blank skill selected, the filter keeps the employees that have no
               // rows in tsmdm135 at all.
               if (iDone == 0)
               {
                  sSkills = " NOT EXISTS ";
                  sSkills = sSkills + "(";
                  sSkills = sSkills + " SELECT tsmdm135.emno FROM tsmdm135 WHERE tsmdm135.emno = tsmdm140.emno ";

               }
               else
               {
                  // Otherwise an employee qualifies when at least one of their tsmdm135 skills is
                  // in the list.
                  sSkills = " EXISTS ";
                  sSkills = sSkills + "(";
                  sSkills = sSkills + " SELECT tsmdm135.emno FROM tsmdm135 WHERE tsmdm135.emno = tsmdm140.emno AND ";
                  sSkills = sSkills + " tsmdm135.skll IN ";
                  sSkills = sSkills + inClauseBack;

                  // With alsk set, the grouped subquery must count exactly as many matching skill
                  // rows as StringCountSkills finds in the raw skse setting, so every selected
                  // skill is required. Without alsk the GROUP BY does not change the EXISTS
                  // result.
                  if (General.TryParseBool(rUserSettings["alsk"].ToString())) //All skills required check
                  {
                     sSkills = sSkills + " GROUP BY tsmdm135.emno HAVING COUNT(*) = ";
                     sSkills = sSkills + StringCountSkills(rUserSettings["skse"].ToString().Trim());
                  }
                  else
                  {
                     sSkills = sSkills + " GROUP BY tsmdm135.emno ";
                  }
               }

               sSkills = sSkills + ")";

               // When the blank entry was part of a longer list, employees without any skill rows
               // are also accepted, OR-ed with the skill match.
               if (iDone == 1)
               {
                  sSkills = "(" + sSkills + " OR NOT EXISTS (SELECT tsmdm135.emno FROM tsmdm135 WHERE tsmdm135.emno = ";
                  sSkills = sSkills + "tsmdm140.emno)) ";
               }
            }//END If inClauseBack.ToString().Trim().Length > 0     

            // Availability filter: the employee needs a tcccp030 row whose ract is in the avse
            // list and whose period overlaps the requested days.
            if (rUserSettings["avse"].ToString().Trim().Length > 0)
            {
               sSTimeString = Stime.ToString(m_dFormat);
               sETimeString = Etime.ToString(m_dFormat);

               sWhere = " EXISTS";
               sWhere = sWhere + "(";
               // The calendar used is the employee's own ccal. When that is blank or null, the
               // code falls back to the ccal of the tsmdm100 row that has the same cwoc.
               sWhere = sWhere + " SELECT tcccp030.ract FROM tcccp030 WHERE ( tcccp030.ccal = tsmdm140.ccal OR ";
               if (General.Platform == SS24_PLATFORM.SqlServer)
               {
                  sWhere = sWhere + " ( tsmdm100.ccal = tcccp030.ccal AND (tsmdm140.ccal = " + m_sqlN + "' ' OR tsmdm140.ccal IS NULL))) AND ";
                  sWhere = sWhere + "tcccp030.ract IN " + sCalendars;
                  // The overlap test is stdt <= Etime at 23:59:59 and endt >= Stime at 00:00:00.
                  // For a request covering day S to day E, a period that starts late on day E or
                  // ends early on day S still counts. On SQL Server the column is wrapped in
                  // m_sqld/m_sqlCloseBraces; on Oracle the literal is wrapped in
                  // m_sqlTs/m_sqlCloseBraces.
                  sWhere = sWhere + " AND " + m_sqld + "tcccp030.stdt" + m_sqlCloseBraces + " <= '";
               }
               else //ORACLE
               {
                  sWhere = sWhere + " ( tsmdm100.ccal = tcccp030.ccal and (tsmdm140.ccal = ' ' OR tsmdm140.ccal IS NULL) )) and ";
                  sWhere = sWhere + "tcccp030.ract in " + sCalendars;
                  sWhere = sWhere + " AND tcccp030.stdt <= " + m_sqlTs + " '";
               }
               sWhere = sWhere + sETimeString;
               sWhere = sWhere + " 23:59:59";

               if (General.Platform == SS24_PLATFORM.SqlServer)
               {
                  sWhere = sWhere + "'";
                  sWhere = sWhere + " AND " + m_sqld + "tcccp030.endt " + m_sqlCloseBraces + " >= '";
               }
               else //ORACLE
               {
                  sWhere = sWhere + "'" + m_sqlCloseBraces;
                  sWhere = sWhere + " AND tcccp030.endt >= " + m_sqlTs + " '";
               }

               sWhere = sWhere + sSTimeString;
               sWhere = sWhere + " 00:00:00";

               if (General.Platform == SS24_PLATFORM.SqlServer)
               {
                  sWhere = sWhere + "'";
               }
               else
               {
                  sWhere = sWhere + "'" + m_sqlCloseBraces;
               }

               sWhere = sWhere + ")";
               sWhere = sWhere + " and tsmdm100.cwoc = tsmdm140.cwoc";
            }//END  if (rUserSettings["avse"].ToString().Trim().Length > 0)

         }//END rUserSettings["scse"].ToString().Trim().Length > 0 ||...


         sOrderBy = " ORDER BY tsmdm140.dsca";

         // The fragments are joined in a fixed order (cwoc, csar, skills, availability), and " AND
         // " is added only between fragments that are present. WHERE is added only if at least one
         // fragment exists.
         string sFinalWhere = "";

         if (sConnect.Length > 0)
         {
            sFinalWhere = sFinalWhere + sConnect;
         }
         if (sEnd.Length > 0)
         {
            if (sFinalWhere.Length > 0)
            {
               sFinalWhere = sFinalWhere + " AND ";
            }
            sFinalWhere = sFinalWhere + sEnd;
         }
         if (sSkills.Length > 0)
         {
            if (sFinalWhere.Length > 0)
            {
               sFinalWhere = sFinalWhere + " AND ";
            }
            sFinalWhere = sFinalWhere + sSkills;
         }
         if (sWhere.Length > 0)
         {
            if (sFinalWhere.Length > 0)
            {
               sFinalWhere = sFinalWhere + " AND ";
            }
            sFinalWhere = sFinalWhere + sWhere;
         }

         if (sFinalWhere.Length > 0)
         {
            sFinalWhere = " WHERE " + sFinalWhere;
         }

         // The exclusion list is appended after the other filters, or becomes the only WHERE
         // condition if there are none.
         if (sSCEmployees.Length > 0)
         {
            if (sFinalWhere.Length > 0)
            {
               sFinalWhere = sFinalWhere + " and " +
                               "tsmdm140.emno NOT IN (" + sSCEmployees + ") ";
            }
            else
            {
               sFinalWhere = " WHERE tsmdm140.emno NOT IN (" + sSCEmployees + ") ";
            }
         }

         sQuery = sQuery + sFinalWhere + sOrderBy;

         try
         {
            tblReturn = General.ExecuteQueryForDataTable(sQuery);
            // UpdateCustomEmployeeSequence gets the table and the cesq setting before sorting, so
            // the cesq sort option depends on the values it leaves in the table.
            UpdateCustomEmployeeSequence(tblReturn, rUserSettings["cesq"].ToString());
            // The engineers come in the order chosen in the user settings (esrt): by service centre, by name or in the custom sequence.
            if (rUserSettings["esrt"].ToString().Trim() == "1")
            {
               tblReturn.DefaultView.Sort = "dsca";
            }
            else if (rUserSettings["esrt"].ToString().Trim() == "2")
            {
               tblReturn.DefaultView.Sort = "cesq";
            }
            else
            {
               tblReturn.DefaultView.Sort = "cwoc, dsca";
            }
            // ToTable copies the rows in the DefaultView sort order into a new table, so callers
            // get the order itself and not just a sorted view.
            tblReturn = tblReturn.DefaultView.ToTable();
         }
         catch (Exception E)
         {
            General.WriteToLog("Error in LaodServiceEmployees, " + E.Message + Environment.NewLine + E.StackTrace, SS24_LogType.EXCEPTION);
            return null;
         }

         return tblReturn;

      } // End LoadServiceEmployees

      /// <summary>
      /// Finds the preferred engineer's name for an order and writes it into sPreferredEngineer. It
      /// returns false only when the main query fails inside the try block; it also returns true
      /// when no order row is found, and in that case the ref value is left unchanged.
      /// </summary>
      public static bool GetPreferredEngineerForOrder(string sOrder, ref string sPreferredEngineer)
      {
         string sQueryAcln = "";
         string sMinAclnInOrder = "";
         string sQuery = "";

         if (General.Platform == SS24_PLATFORM.SqlServer)
         {
            // Gets the lowest activity line number of the order, or 0 when the order has no lines.
            // It is pasted unquoted into the join below, so that join picks the order's first
            // line.
            sQueryAcln = "SELECT ISNULL(MIN(tssoc210.acln), 0) FROM tssoc210 WHERE tssoc210.orno = '" + SQLDELIMIT(sOrder) + "'";
         }
         else
         {
            sQueryAcln = "SELECT NVL(MIN(tssoc210.acln), 0) FROM tssoc210 WHERE tssoc210.orno = '" + SQLDELIMIT(sOrder) + "'";
         }

         // This query runs outside the try block, so a failure here reaches the caller as an
         // exception and is not logged.
         sMinAclnInOrder = General.ExecuteQueryForDataTable(sQueryAcln).Rows[0][0].ToString();

         if (General.Platform == SS24_PLATFORM.SqlServer)
         {
            // The four columns are the engineer of the configuration object on the first order
            // line, followed by the configuration's teca, tecb and tecr engineers. SQL Server
            // defaults nulls to '' and Oracle to ' ', and both become "" after Trim.
            sQuery = " SELECT ISNULL(tsmdm140.dsca,''),ISNULL(x.dsca,''),ISNULL(y.dsca,''),ISNULL(z.dsca,'') ";
         }
         else
         {
            sQuery = "SELECT NVL(tsmdm140.dsca,' '), NVL(x.dsca,' '), NVL(y.dsca,' '), NVL(z.dsca,' ') ";
         }

         sQuery = sQuery + "FROM tssoc200 ";
         sQuery = sQuery + "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
         sQuery = sQuery + "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
         sQuery = sQuery + "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
         sQuery = sQuery + "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
         // Each step is a LEFT OUTER JOIN, so the order row is still returned when the
         // configuration, a listed engineer, the first line or the object is missing; only the
         // matching name columns come back empty.
         sQuery = sQuery + "LEFT OUTER JOIN tssoc210 ON (tssoc210.orno = tssoc200.orno AND tssoc210.acln = ";
         sQuery = sQuery + sMinAclnInOrder + ") ";
         sQuery = sQuery + "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
         sQuery = sQuery + "tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
         sQuery = sQuery + "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
         sQuery = sQuery + "WHERE tssoc200.orno = '" + SQLDELIMIT(sOrder) + "'";

         try
         {
            DataTable tblOrder = null;
            DataRow rOrder = null;

            
            tblOrder = General.ExecuteQueryForDataTable(sQuery);

            if (tblOrder.Rows.Count > 0)
            {
               rOrder = General.ExecuteQueryForDataTable(sQuery).Rows[0];
            }

            // The first non-blank name wins, checked in column order 0 to 3. If all four are
            // blank, sPreferredEngineer ends up as the empty string and the method still returns
            // true.
            if (rOrder != null)
            {
               sPreferredEngineer = rOrder[0].ToString().Trim();

               if (sPreferredEngineer == "")
               {
                  sPreferredEngineer = rOrder[1].ToString().Trim();

                  if (sPreferredEngineer == "")
                  {
                     sPreferredEngineer = rOrder[2].ToString().Trim();

                     if (sPreferredEngineer == "")
                     {
                        sPreferredEngineer = rOrder[3].ToString().Trim();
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
         catch (Exception E)
         {
            General.WriteToLog("Error in GetPreferrredEngineerForOrder, " + E.Message + Environment.NewLine + E.StackTrace, SS24_LogType.EXCEPTION);
            return false;
         }

         return true;

      }// End GetPreferredEngineerForOrder

      
      /// <summary>
      /// Returns the tsspc200 plans that match the configuration filters, the cstp list, the
      /// selected plan states and the psct date range. Each row carries the line's asta and the
      /// configuration description as "desc", and its four date columns are converted to local
      /// time. It returns null when no state flag is set or the query fails.
      /// </summary>
      public static DataTable LoadSPCPlans(DateTime STime, DateTime ETime)
      {
         string sQuery = "";
         string inClauseFront = "";
         string inClauseMiddle = "";
         string inClauseBack = "";
         string sSTimeString = "";
         string sETimeString = "";
         DataTable tblReturn = null;
         DataRow rUserSettings = tblUserSettings.Rows[0];
         bool first = false;

         // The LEFT JOIN keeps plans that have no matching order line (their asta is null), while
         // the comma join to tscfg220 keeps only plans whose configuration exists.
         sQuery = " SELECT tsspc200.* , tssoc210.asta, tscfg220.dsca as \"desc\" FROM tsspc200 LEFT JOIN tssoc210 ON ";
         sQuery += "(tssoc210.orno = tsspc200.orno AND tssoc210.acln = tsspc200.acln), tscfg220 ";
         sQuery += "WHERE tsspc200.ccfg = tscfg220.ccfg ";

         // These assignments write trimmed values back into the shared settings row, so later
         // readers of tblUserSettings see the trimmed text.
         rUserSettings["scse"] = rUserSettings["scse"].ToString().Trim();
         rUserSettings["sase"] = rUserSettings["sase"].ToString().Trim();
         rUserSettings["stse"] = rUserSettings["stse"].ToString().Trim();

         if (rUserSettings["scse"].ToString().Length > 0 ||
            rUserSettings["sase"].ToString().Length > 0 ||
            rUserSettings["stse"].ToString().Length > 0)
         {
            if (rUserSettings["scse"].ToString().Length > 0)
            {
               inClauseFront = SplitCwoc(rUserSettings["scse"].ToString());
            }

            if (rUserSettings["sase"].ToString().Length > 0)
            {
               inClauseMiddle = SplitCwoc(rUserSettings["sase"].ToString());
            }

            if (inClauseFront.Trim().Length > 0)
            {
               sQuery = sQuery + " AND tscfg220.cwoc IN ";
               sQuery = sQuery + inClauseFront;
            }

            if (inClauseMiddle.Trim().Length > 0)
            {
               sQuery = sQuery + " AND tscfg220.csar IN ";
               sQuery = sQuery + inClauseMiddle;
            }
            
            if (rUserSettings["stse"].ToString().Length > 0)
            {
               // The sEmptyCSTP marker is removed before the list is built, because it stands for
               // a blank cstp. If the marker was present, a null or blank cstp is OR-ed in; if
               // SplitCwoc yields an empty string, only that blank test remains inside the
               // parentheses.
               inClauseBack = SplitCwoc(rUserSettings["stse"].ToString().Replace(sEmptyCSTP, ""));

               sQuery += " AND (";

               if (inClauseBack.Length > 0)
               {
                  sQuery = sQuery + " tsspc200.cstp IN " + inClauseBack;
               }

               if (rUserSettings["stse"].ToString().Contains(sEmptyCSTP))
               {
                  if (inClauseBack.Length > 0)
                  {
                     sQuery += " OR";
                  }
                  sQuery += " tsspc200.cstp is NULL OR tsspc200.cstp = ' ' ";
               }

               sQuery += ") ";
            }
         }

         // Each flag adds one plan-state condition, and the conditions are OR-ed inside one
         // parenthesised group: vfrp gives stat 5, vrlp gives stat 10 with no order, vfip gives
         // stat 15, vtrp gives a linked line with asta below 20, and vcmp gives a linked line with
         // asta of 20 or more.
         if (General.TryParseBool(rUserSettings["vfrp"].ToString()) ||
             General.TryParseBool(rUserSettings["vrlp"].ToString()) ||
             General.TryParseBool(rUserSettings["vfip"].ToString()) ||
             General.TryParseBool(rUserSettings["vtrp"].ToString()) ||
             General.TryParseBool(rUserSettings["vcmp"].ToString()))
         {
            sQuery = sQuery + " AND (";

            if (General.TryParseBool(rUserSettings["vfrp"].ToString()))
            {
               // first records whether a condition has already been written, so that " OR " goes
               // only between conditions.
               first = true;
               sQuery = sQuery + " tsspc200.stat = 5 ";
            }

            if (General.TryParseBool(rUserSettings["vrlp"].ToString()))
            {
               if (first)
               {
                  sQuery = sQuery + " OR ";
               }
               else
               {
                  first = true;
               }
               if (General.Platform == SS24_PLATFORM.SqlServer)
               {
                  // On SQL Server "no order" is an empty orno; on Oracle it is a blank or null
                  // orno.
                  sQuery = sQuery + " ( tsspc200.stat = 10 AND tsspc200.orno = '' ) ";
               }
               else
               {
                  sQuery = sQuery + " ( tsspc200.stat = 10 AND (tsspc200.orno = " + m_sqlN + "' ' OR tsspc200.orno IS NULL)) ";
               }
            }

            if (General.TryParseBool(rUserSettings["vfip"].ToString()))
            {
               if (first)
               {
                  sQuery = sQuery + " OR ";
               }
               else
               {
                  first = true;
               }
               sQuery = sQuery + " ( tsspc200.stat = 15) ";
            }

            if (General.TryParseBool(rUserSettings["vtrp"].ToString()))
            {
               if (first)
               {
                  sQuery = sQuery + " OR ";
               }
               else
               {
                  first = true;
               }
               if (General.Platform == SS24_PLATFORM.SqlServer)
               {
                  sQuery = sQuery + " tsspc200.orno <> '' AND EXISTS ( SELECT * FROM tssoc210 WHERE tssoc210.orno = ";
               }
               else
               {
                  sQuery = sQuery + " ( tsspc200.orno <> " + m_sqlN + "' ' OR tsspc200.orno IS NULL ) AND EXISTS ( SELECT * FROM tssoc210 WHERE";
                  sQuery = sQuery + " tssoc210.orno = ";
               }
               sQuery = sQuery + "tsspc200.orno AND tssoc210.acln = tsspc200.acln AND tssoc210.asta < 20) ";
            }

            if (General.TryParseBool(rUserSettings["vcmp"].ToString()))
            {
               if (first)
               {
                  sQuery = sQuery + " OR ";
               }
               else
               {
                  first = true;
               }

               sQuery = sQuery + " EXISTS ( SELECT * FROM tssoc210 WHERE tssoc210.orno = tsspc200.orno AND ";
               sQuery = sQuery + " tssoc210.acln = tsspc200.acln AND tssoc210.asta >= 20) ";
            }

            sQuery = sQuery + " )";
         }

         else //no plans selected, return null immediately
         {
            // With no state flag set, the method returns null without querying, the same result a
            // caller sees after a failure.
            return null;
         }

         // Each date bound is added only when General.IsValidDate accepts the value's text. The
         // start is taken from 00:00:00 and the end up to 23:59:59, so both whole days are
         // included.
         if (General.IsValidDate(STime.ToString()))
         {
            sSTimeString = STime.ToString(m_dFormat);
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
               sQuery = sQuery + " AND " + m_sqld + "tsspc200.psct" + m_sqlCloseBraces + " >= '";
            }
            else //ORACLE
            {
               sQuery = sQuery + " AND tsspc200.psct >= " + m_sqlTs + " '";
            }

            sQuery = sQuery + sSTimeString;

            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
               sQuery = sQuery + " 00:00:00'";
            }
            else
            {
               sQuery = sQuery + " 00:00:00'" + m_sqlCloseBraces;
            }
         }

         if (General.IsValidDate(ETime.ToString()))
         {
            sETimeString = ETime.ToString(m_dFormat);
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
               sQuery = sQuery + " AND " + m_sqld + "tsspc200.psct" + m_sqlCloseBraces + " <= '";
            }
            else //ORACLE
            {
               sQuery = sQuery + " AND tsspc200.psct <= " + m_sqlTs + " '";
            }

            sQuery = sQuery + sETimeString;

            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
               sQuery = sQuery + " 23:59:59'";
            }
            else
            {
               sQuery = sQuery + " 23:59:59'" + m_sqlCloseBraces;
            }
         }

         sQuery = sQuery + " ORDER BY tsspc200.ccfg, tsspc200.psct ";

         try
         {
            tblReturn = General.ExecuteQueryForDataTable(sQuery);
            // The UTC-to-local conversion runs after the query, so the date filter above compares
            // against the values as stored. If a conversion throws, the failure is logged and null
            // is returned.
            foreach (DataRow r in tblReturn.Rows)
            {
                r["esct"] = General.ConvertUTCToLocalTime(r["esct"].ToString());
                r["lfct"] = General.ConvertUTCToLocalTime(r["lfct"].ToString());
                r["psct"] = General.ConvertUTCToLocalTime(r["psct"].ToString());
                r["pfct"] = General.ConvertUTCToLocalTime(r["pfct"].ToString());
            }
         }
         catch (Exception E)
         {
            General.WriteToLog("Error in LoadSPCPlans, " + E.Message + Environment.NewLine + E.StackTrace, SS24_LogType.EXCEPTION);
            return null;
         }

         return tblReturn;

      } // End LoadSPCPlans

      
   }
}
