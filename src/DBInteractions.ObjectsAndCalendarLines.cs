using System;
using System.Windows.Forms;
using System.Data;
namespace SylaZo
{
    static partial class DBInteractions
    {
        #region Public Methods
        // V2 : 26SEPT; Removed ncre and nsct columns;
        // V2 : 26SEPT; Added 'get all orders' button; Call this method if the check is true or the strings are empty;
        public static DataTable LoadServiceActivitiesByObjects(string sCCFG, DateTime STime, DateTime ETime)
        {
            // Loads service activity lines (tssoc210) with their order header, object
            // configuration, engineers and three candidate addresses. The rows are filtered by the
            // optional object code sCCFG, the user's selection settings, the activity status
            // checkboxes and a planned-start day range. Null comes back both when no status
            // checkbox is set and when the query fails, so callers cannot tell these apart by the
            // result.
            string sql = "";
            string cwoc = "";
            string cars = "";
            string sstp = "";
            string sTime = "";
            string sETime = "";
            string sBraceEnd = "";
            bool bFlat = false;
            // The first row of tblUserSettings must exist; it is read outside the try block, so a
            // missing row throws to the caller instead of being logged.
            DataRow dr = tblUserSettings.Rows[0];
            DataTable output = null;

            // V2.11: If Any Kind Of Selection Made, only then take the settings to filter them.
            // V2.54 - 20MAR2013: Modified Query to select both ATOM and TssocTwo Data
            // V2.6 - 15-APR-2013: Query -> Added the terminology column; 
            // V2.8 - 09-MAY-2013: Query -> QUICK CHANGES; ADDED MISSING COLUMNS ; REMOVED SJEN, SJST, SJLY COLUMNS;
            // V2.9 - 14-MAY-2013: Moved the Query to V2.11 standard;
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                // The SQL Server branch returns the flag columns appo, atyn, styn, ctyn and blyn
                // as stored, while the Oracle branch turns them into 'True'/'False' text;
                // tssoc206_atyn is a constant in both (0 or 'False'). The empty-string columns
                // peng, nama, namc, hono, city, ccty and zipc are placeholders that the row loop
                // fills after the query runs.
                sql = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear,";
                sql += " tssoc210.cagr, tssoc210.ccfg, tssoc210.crob, tssoc210.oseq, tssoc210.cmdl, tssoc210.orac, tssoc210.oras,";
                sql += " tssoc210.ccll, tssoc210.cvat, tssoc210.fcon, tssoc210.cvtm, tssoc210.crtc, tssoc210.prpr, tssoc210.cupr,";
                sql += " tssoc210.obpr, tssoc210.cprl, tssoc210.cstn, tssoc210.chme, tssoc210.croo, tssoc210.osqo, tssoc210.cron,";
                sql += " tssoc210.osqn, tssoc210.asta, tssoc210.skla, tssoc210.sklb, tssoc210.sklc, tssoc210.bfbp, tssoc210.sbit,";
                sql += " tssoc210.cmea, tssoc210.cskt, tssoc210.cchl, tssoc210.nivl, tssoc210.pdvl, tssoc210.aivl, tssoc210.advl,";
                sql += " tssoc210.come, tssoc210.cova, tssoc210.dbfc, tssoc210.acdu, tssoc210.appo, tssoc210.pstm, tssoc210.pftm,";
                sql += " tssoc210.estm, tssoc210.lftm, tssoc210.astm, tssoc210.aftm, tssoc210.upd_flag, tssoc210.atyn, tssoc210.styn, tssoc210.ctyn, 0 as tssoc206_atyn, ";
                sql += " tssoc200.blyn,tssoc200.emer,tssoc200.lcad,tssoc200.stna,tssoc200.ccfg as header_ccfg,";
                sql += " tscfg220.cadr, tscfg200.cdel, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng,";
                sql += " a.nama as nama1, a.namc as namc1, a.hono as hono1, a.name as city1, a.ccty as ccty1, a.pstc as zipc1,";
                sql += " b.nama as nama2, b.namc as namc2, b.hono as hono2, b.name as city2, b.ccty as ccty2, b.pstc as zipc2,";
                sql += " c.nama as nama3, c.namc as namc3, c.hono as hono3, c.name as city3, c.ccty as ccty3, c.pstc as zipc3,";
                sql += " tscfg200.dsca as \"desc\" ";
                sql += " , '' as nama, '' as namc, '' as hono, '' as city, '' as ccty, '' as zipc";
            }
            else
            {
                sql = " SELECT tssoc210.orno, tssoc210.acln, tssoc210.crac, tssoc210.dsca, tssoc210.cstp, tssoc210.sear,";
                // NVL replaces a null object code, object and sequence with a single space on
                // Oracle; the row loop later trims a blank ccfg and relabels it.
                sql += " tssoc210.cagr, NVL(tssoc210.ccfg, ' ') ccfg, NVL(tssoc210.crob, ' ') crob, NVL(tssoc210.oseq, ' ') oseq, tssoc210.cmdl, tssoc210.orac, tssoc210.oras,";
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
            // Every join is LEFT OUTER, so an activity row is kept even when its header,
            // configuration, engineer or address rows are missing; their columns then come back
            // null and the fallbacks in the row loop move to the next source. tsmdm140 is joined
            // four times: x, y and z resolve the configuration's teca, tecb and tecr, and the
            // unaliased join resolves tscfg200.emno on the object line.
            sql += " FROM tssoc210 ";
            sql += " LEFT OUTER JOIN tssoc200 ON tssoc200.orno = tssoc210.orno";
            sql += " LEFT OUTER JOIN tscfg220 ON tssoc210.ccfg = tscfg220.ccfg ";
            sql += " LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
            sql += " LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
            sql += " LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
            sql += " LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = ";
            sql += " tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
            sql += " LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
            // Address a comes from the object line's cdel, b from the configuration's cadr and c
            // from the order header's lcad; they surface as the columns with suffix 1, 2 and 3.
            sql += " LEFT OUTER JOIN tccom130 a ON a.cadr = tscfg200.cdel ";
            sql += " LEFT OUTER JOIN tccom130 b ON b.cadr = tscfg220.cadr ";
            sql += " LEFT OUTER JOIN tccom130 c ON c.cadr = tssoc200.lcad ";
            // WHERE 1 = 1 lets every following filter start with AND without tracking whether it
            // is the first condition.
            sql += " WHERE 1 = 1";
            // A blank or whitespace-only sCCFG adds no object filter; sCCFG must not be null
            // because Trim is called on it.
            if (sCCFG.Trim().Length > 0)
            {
                sql += " AND tssoc210.ccfg = " + m_sqlN + "'";
                sql += SQLDELIMIT(sCCFG.Trim());
                sql += "'";
            }
            //V2.1 31Jul2015
            dr["scse"] = dr["scse"].ToString().Trim();
            // The trimmed values are written back into the shared settings row, not only into
            // locals, so later readers of tblUserSettings also see them trimmed; a setting that is
            // blank after trimming adds no filter.
            dr["sase"] = dr["sase"].ToString().Trim();
            dr["stse"] = dr["stse"].ToString().Trim();
            if (dr["scse"].ToString().Length > 0 || dr["sase"].ToString().Length > 0 || dr["stse"].ToString().Length > 0)
            {
                if (dr["scse"].ToString().Length > 0)
                {
                    // SplitCwoc turns a settings string into the text appended directly after IN;
                    // scse limits the order header's cwoc and sase its csar.
                    cwoc = SplitCwoc(dr["scse"].ToString());
                }
                if (dr["sase"].ToString().Length > 0)
                {
                    cars = SplitCwoc(dr["sase"].ToString());
                }
                if (cwoc.Length > 0)
                {
                    sql += " AND tssoc200.cwoc IN ";
                    sql += cwoc;
                }
                if (cars.Length > 0)
                {
                    sql += " AND tssoc200.csar IN ";
                    sql += cars;
                }
                if (dr["stse"].ToString().Length > 0)
                {
                    // sEmptyCSTP is a marker inside the stse setting. It is removed before the IN
                    // list is built and, if it was present, replaced by a test for a NULL or
                    // single-space cstp. Example: with two types plus the marker the clause
                    // becomes " AND ( tssoc210.cstp IN <list> OR tssoc210.cstp is NULL OR
                    // tssoc210.cstp = ' ' ) ". When sstp comes back empty, only the NULL/blank
                    // test is written and no OR precedes it.
                    sstp = SplitCwoc(dr["stse"].ToString().Replace(sEmptyCSTP, ""));

                    sql += " AND (";
                    if (sstp.Length > 0)
                    {
                        sql += " tssoc210.cstp IN " + sstp;
                    }
                    if (dr["stse"].ToString().Contains(sEmptyCSTP))
                    {
                        if (sstp.Length > 0)
                        {
                            sql += " OR";
                        }
                        sql += " tssoc210.cstp is NULL OR tssoc210.cstp = ' ' ";

                    }
                    sql += ") ";

                }
            }

            #region //Activity : Added to implement a better query format and to imporve performance
            // 31DEC2013 : Asta values are incorrect : allowable values : 5,10,15,20,23,25,35

            if (General.TryParseBool(dr["vfro"].ToString()) || General.TryParseBool(dr["vplo"].ToString()) ||
                General.TryParseBool(dr["vrlo"].ToString()) || General.TryParseBool(dr["vcmo"].ToString()) || General.TryParseBool(dr["vcoo"].ToString()) ||
                General.TryParseBool(dr["vcao"].ToString()) || General.TryParseBool(dr["vclo"].ToString()))
            {
                // Each checked status box adds one equality on tssoc210.asta to a single
                // parenthesized OR group, and bFlat records whether a term was already written so
                // that only later terms get an OR. Mapping: vfro 5, vplo 10, vrlo 15, vcmo 20,
                // vcoo 23, vcao 35, vclo 25. Example: with only vplo and vcmo set the group reads
                // " AND ( tssoc210.asta = 10 OR tssoc210.asta = 20 )".
                sql += " AND (";
                if (General.TryParseBool(dr["vfro"].ToString()))
                {
                    sql += " tssoc210.asta = 5 ";
                    bFlat = true;
                }
                if (General.TryParseBool(dr["vplo"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }
                    sql += " tssoc210.asta = 10 ";
                }
                if (General.TryParseBool(dr["vrlo"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }
                    sql += " tssoc210.asta = 15 ";
                }
                if (General.TryParseBool(dr["vcmo"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }
                    sql += " tssoc210.asta = 20 ";
                }
                if (General.TryParseBool(dr["vcoo"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }
                    sql += " tssoc210.asta = 23 ";
                }
                if (General.TryParseBool(dr["vcao"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }
                    // vcao is tested before vclo, so 35 is written before 25; the order changes
                    // only the SQL text, not the rows matched.
                    sql += " tssoc210.asta = 35 ";
                }
                if (General.TryParseBool(dr["vclo"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }
                    sql += " tssoc210.asta = 25 ";
                }
                sql += " )";
            }
            else
            {
                // With no status box checked the method returns null before any query runs, rather
                // than loading every status.
                return null;
            }

            #endregion

            // The start date is formatted with m_dFormat and given 00:00:00, and the end date
            // below gets 23:59:59, so the filter covers whole days. Example: a Monday-to-Wednesday
            // range keeps any pstm from Monday 00:00:00 through Wednesday 23:59:59. Oracle wraps
            // the stored column in m_sqld…m_sqlCloseBraces and compares it with the text, while
            // SQL Server wraps the literal in m_sqlTs…m_sqlCloseBraces.
            if (General.IsValidDate(STime.ToString()))
            {
                sTime = STime.ToString(m_dFormat);
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sql += " AND " + m_sqld + "tssoc210.pstm" + m_sqlCloseBraces + " >= '";
                }
                else
                {
                    sql += " AND tssoc210.pstm >= " + m_sqlTs + " '";

                }
                sql += sTime;
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sql += " 00:00:00'";
                }
                else
                {
                    sql += " 00:00:00'" + m_sqlCloseBraces;
                }
            }
            if (General.IsValidDate(ETime.ToString()))
            {
                sETime = ETime.ToString(m_dFormat);
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sql += " AND " + m_sqld + "tssoc210.pstm" + m_sqlCloseBraces + " <= '";
                }
                else
                {
                    sql += " AND tssoc210.pstm <= " + m_sqlTs + " '";

                }
                sql += sETime;
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sql += " 23:59:59'";
                }
                else
                {
                    sql += " 23:59:59'" + m_sqlCloseBraces;
                }
            }

            // The service-order-series exclusion built by GetExcludeServiceOrderSeriesCondition
            // for tssoc210.orno is appended as returned; an empty result adds nothing.
            sBraceEnd = GetExcludeServiceOrderSeriesCondition("tssoc210.orno");
            if (sBraceEnd.Length > 0)
            {
                sql += sBraceEnd;
            }

            // The Oracle ORDER BY uses the select-list names, so it sorts by the NVL-wrapped ccfg,
            // crob and oseq; SQL Server sorts by the qualified table columns. Both order by object
            // code, object, sequence and planned start.
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sql += " ORDER BY tssoc210.ccfg,tssoc210.crob, tssoc210.oseq, tssoc210.pstm";
            }
            else
            {
                sql += " ORDER BY ccfg, crob, oseq, pstm";
            }

            try
            {
                output = General.ExecuteQueryForDataTable(sql);
                // The display address is chosen in the order c (order header location), then a
                // (object delivery address), then b (configuration address). A source is replaced
                // only when nama, namc, hono, city and zipc are all blank; ccty is copied but not
                // checked. Example: an order without a matching lcad leaves every suffix-3 column
                // null, so the row takes address a.
                foreach (DataRow dr2 in output.Rows)
                {
                    dr2["nama"] = dr2["nama3"];
                    dr2["namc"] = dr2["namc3"];
                    dr2["hono"] = dr2["hono3"];
                    dr2["city"] = dr2["city3"];
                    dr2["ccty"] = dr2["ccty3"];
                    dr2["zipc"] = dr2["zipc3"];
                    if (dr2["nama"].ToString().Trim().Length == 0 && dr2["namc"].ToString().Trim().Length == 0 &&
                       dr2["hono"].ToString().Trim().Length == 0 && dr2["city"].ToString().Trim().Length == 0 && dr2["zipc"].ToString().Trim().Length == 0)
                    {
                        dr2["nama"] = dr2["nama1"];
                        dr2["namc"] = dr2["namc1"];
                        dr2["hono"] = dr2["hono1"];
                        dr2["city"] = dr2["city1"];
                        dr2["ccty"] = dr2["ccty1"];
                        dr2["zipc"] = dr2["zipc1"];

                    }
                    if (dr2["nama"].ToString().Trim().Length == 0 && dr2["namc"].ToString().Trim().Length == 0 &&
                       dr2["hono"].ToString().Trim().Length == 0 && dr2["city"].ToString().Trim().Length == 0 && dr2["zipc"].ToString().Trim().Length == 0)
                    {
                        dr2["nama"] = dr2["nama2"];
                        dr2["namc"] = dr2["namc2"];
                        dr2["hono"] = dr2["hono2"];
                        dr2["city"] = dr2["city2"];
                        dr2["ccty"] = dr2["ccty2"];
                        dr2["zipc"] = dr2["zipc2"];

                    }
                    // Rows without an object code get "Empty Configuration" in ccfg so they still
                    // fall under a named group; this runs after the database sort, so the rows
                    // keep the position the query gave them.
                    if (dr2["ccfg"].ToString().Trim() == "")
                    {
                        dr2["ccfg"] = "Empty Configuration";
                    }

                    // The displayed engineer peng takes the first non-blank of aeng (object-line
                    // engineer), peng1, peng2 and reng.
                    dr2["peng"] = dr2["aeng"];
                    if (dr2["peng"].ToString().Trim().Length == 0)
                    {
                        dr2["peng"] = dr2["peng1"];
                    }
                    if (dr2["peng"].ToString().Trim().Length == 0)
                    {
                        dr2["peng"] = dr2["peng2"];
                    }
                    if (dr2["peng"].ToString().Trim().Length == 0)
                    {
                        dr2["peng"] = dr2["reng"];
                    }

                    // The six time columns are converted from UTC to local time only after
                    // loading, so the planned-start filter above works on the values as stored.
                    dr2["pstm"] = General.ConvertUTCToLocalTime(dr2["pstm"].ToString());
                    dr2["pftm"] = General.ConvertUTCToLocalTime(dr2["pftm"].ToString());
                    dr2["estm"] = General.ConvertUTCToLocalTime(dr2["estm"].ToString());
                    dr2["lftm"] = General.ConvertUTCToLocalTime(dr2["lftm"].ToString());
                    dr2["astm"] = General.ConvertUTCToLocalTime(dr2["astm"].ToString());
                    dr2["aftm"] = General.ConvertUTCToLocalTime(dr2["aftm"].ToString());
                }
            }
            catch (Exception ex)
            {
                // A failure in the query or in the row loop is logged with its stack trace and
                // returns null; a partly processed table is not returned.
                General.WriteToLog("Error in LoadServiceActivitiesByObjects," + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
            return output;
        }

        // V2 26SEP : made changes to this method. earlier it was called EngineerSkill count
        // Prepare the method for changes (args added intentionally)
        // V2 of scheduler : only skill count for one employee is done 
        // Skills applicable time sould be checked separately anyway.
        public static long GetSkillCountOfEngineer(string sEmp)
        {
            // Counts the tsmdm135 rows for employee sEmp whose skll is in the skse selection. It
            // returns 0 when no skills are selected, when none match and when the query fails, so
            // 0 does not tell these cases apart.
            string sql;
            string sSkills;
            long lRes = 0;
            DataRow dr = tblUserSettings.Rows[0];
            dr["skse"].ToString().Trim();
            if (dr["skse"].ToString().Trim().Length == 0)
            {
                // if the skill selection user setting is empty, no point in doing the query
                // V2 : 25-9-13 the skill dates should also be checked
                // Again this method is left as it is, in case we refer the skiing uptime.
                return 0;
            }
            // The skill list text from SplitCwoc is appended directly after IN.
            sSkills = SplitCwoc(dr["skse"].ToString());
            sql = "SELECT COUNT(*) FROM tsmdm135 WHERE tsmdm135.emno = " + m_sqlN + "'";
            sql += SQLDELIMIT(sEmp);
            sql += "' AND tsmdm135.skll IN ";
            sql += sSkills;
            try
            {
                DataTable dt = General.ExecuteQueryForDataTable(sql);
                // COUNT(*) yields a single row, and its value is read with TryParseLong.
                lRes = General.TryParseLong(dt.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in GetSkillCountOfEngineer, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return 0;
            }
            return lRes;
        }


        /// <summary>
        /// Looks up the assignment line asln in tssoc206 for one order, activity line and employee.
        /// On a match the first row's trimmed asln goes into sASLN and it returns true; with no
        /// match or on error it returns false and leaves sASLN as passed in. sACLN is converted
        /// with TryParseLong before being written into the SQL, so it goes in as a number rather
        /// than quoted text.
        /// </summary>
        public static bool GetEngineerAssignment(string sORNO, string sACLN, string sEMNO, ref string sASLN)
        {
            // V2: The mapping did not consider the Daily details, hence hese are Employee uptime based activiies. 
            string sql = "SELECT tssoc206.asln FROM tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO.Trim());
            sql += "' AND ";
            sql += " tssoc206.acln = " + General.TryParseLong(sACLN) + " AND tssoc206.emno = " + m_sqlN + "'" + SQLDELIMIT(sEMNO) + "'";

            try
            {
                DataTable dt = General.ExecuteQueryForDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    sASLN = dr["asln"].ToString().Trim();
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in GetEngineerAssignent, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;

            }
            return true;
        }

        /// <summary>
        /// Stores the first tssoc206 asln for the activity row's orno and acln, converted with
        /// TryParseInt, into that row's asln column. The row passed in must have orno, acln and
        /// asln columns. acln is written into the SQL as the row value's text, without quotes.
        /// Returns false with no match or on error.
        /// </summary>
        public static bool LoadAssignmentLine(ref DataRow oActivity)
        {
            // V2 of scheduler : This method is not used in the project.
            string sql = "SELECT tssoc206.asln FROM tssoc206 WHERE tssoc206.orno = " + m_sqlN + "'" + SQLDELIMIT(oActivity["orno"].ToString().Trim()) + "' AND ";
            sql += " tssoc206.acln = " + oActivity["acln"];

            try
            {
                DataTable dt = General.ExecuteQueryForDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    oActivity["asln"] = General.TryParseInt(dr["asln"].ToString());
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in LoadAssignmentLine, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the interruption flag ityn of order sORNO from tssoc200, querying a null order
        /// number as an empty one. Oracle turns the stored 1 into 'True' for TryParseBool, while on
        /// SQL Server the value is parsed as returned. Returns false when the order is missing,
        /// when the flag is not set and on error; here bFlat holds the result.
        /// </summary>
        public static bool GetInterruptionFromOrder(string sORNO)
        {
            string sql = "";
            bool bFlat = false;
            if (General.Platform == SS24_PLATFORM.SqlServer)
            {
                sql = "SELECT tssoc200.ityn FROM tssoc200 where tssoc200.orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO ?? "") + "'";
            }
            else
            {
                sql = "SELECT CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn FROM tssoc200 where tssoc200.orno = " + m_sqlN + "'" + SQLDELIMIT(sORNO ?? "") + "'";
            }
            try
            {
                DataTable dt = General.ExecuteQueryForDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    bFlat = General.TryParseBool(dt.Rows[0]["ityn"].ToString());
                }
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in GetInterruptionFromOrder, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return bFlat;
        }

        public static bool GetActivitiesForOrder(string sORNO, ref string sOutput)
        {
            string sql = "";
            long lOut = 0;
            sOutput = "";
            sql = " SELECT tssoc210.acln FROM tssoc210 WHERE tssoc210.orno = " + m_sqlN + "'";
            sql += SQLDELIMIT(sORNO ?? "");
            sql += "'";

            try
            {
                DataTable dt = General.ExecuteQueryForDataTable(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    long.TryParse(dr["acln"].ToString(), out lOut);
                    sOutput += lOut;
                    sOutput += General.SEPERATOR_Char1;
                }
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in GetActivitiesForOrder, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            return true;
        }

        /// V2.05 : 01MAY13 : used to get the available calendar lines for the given date rage.
        /// This will be helpful in calculating the beginning of the calendar.
        public static DataTable LoadCalendarLines(string sCalcode, DateTime STime, DateTime ETime)
        {
            // Loads the available (avlb = 1) lines of calendar sCalcode that overlap the
            // STime–ETime range, optionally limited to the ract values in the avse setting,
            // ordered by calendar, ract and times. Returns null on error. Unlike the object
            // loaders, the bounds use the full date-time format m_dtFormat instead of whole days.
            string sql = "";
            string sTime = "";
            string sETime = "";
            DataRow dr = tblUserSettings.Rows[0];
            DataTable dtOut = null;

            // V2.4: Get ALL Entries.
            sql = " SELECT ccal, ract, ustm, uftm FROM tcccp030 WHERE tcccp030.ccal = " + m_sqlN + "'";
            sql += SQLDELIMIT(sCalcode);
            sql += "' and avlb = 1";
            if (General.IsValidDate(STime.ToString()) || General.IsValidDate(ETime.ToString()))
            {
                sql += " AND ";
            }
            if (General.IsValidDate(STime.ToString()))
            {
                sTime = STime.ToString(m_dtFormat);
            }

            if (General.IsValidDate(ETime.ToString()))
            {
                sETime = ETime.ToString(m_dtFormat);
            }
            // On Oracle the shared field m_sqld is set to "TO_DATE(" while the query is built and
            // to "TO_CHAR(" before the try block, so the field is reset even if the query fails.
            // The object loaders read m_sqld for their Oracle date filters.
            if (General.Platform == SS24_PLATFORM.Oracle)
            {
                m_sqld = "TO_DATE(";
            }
            sql += " ((tcccp030.ustm >= " + m_sqlTs + " '";
            sql += sTime;
            sql += "'" + m_sqlCloseBraces + " AND ";
            sql += " tcccp030.ustm <= "+ m_sqlTs +" '";
            sql += sETime;
            sql += "'" + m_sqlCloseBraces + ") OR (";
            sql += "tcccp030.uftm >= " + m_sqlTs + " '";
            sql += sTime;
            sql += "'" + m_sqlCloseBraces + " AND ";
            sql += "tcccp030.uftm <= "+ m_sqlTs +" '";
            sql += sETime;
            sql += "'" + m_sqlCloseBraces + ") OR ";
            sql += " ( tcccp030.ustm < " + m_sqlTs + " '";
            sql += sTime;
            sql += "'" + m_sqlCloseBraces + " AND ";
            sql += "tcccp030.uftm > " + m_sqlTs + " '";
            sql += sETime;
            sql += "'" + m_sqlCloseBraces + "))";

            dr["avse"].ToString().Trim();
            // A non-blank avse setting limits ract to the SplitCwoc list of its values.
            if (dr["avse"].ToString().Trim().Length > 0)
            {
                string sFiltres = "";
                sFiltres = SplitCwoc(dr["avse"].ToString().Trim());
                sql += " AND tcccp030.ract IN ";
                sql += sFiltres;
            }

            sql += " ORDER BY tcccp030.ccal, tcccp030.ract, tcccp030.ustm, tcccp030.uftm  ";
            if (General.Platform == SS24_PLATFORM.Oracle)
            {
                m_sqld = "TO_CHAR(";
            }

            try
            {
                dtOut = General.ExecuteQueryForDataTable(sql);
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in LoadCalendarLines, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
            return dtOut;
        }


        /// <summary>
        /// Returns true only when the tstables row for sTable has in_use equal to 1. A missing row,
        /// a value that does not parse as an int, any other number, and a failing query all give
        /// false; a null table name is queried as an empty one.
        /// </summary>
        public static bool CheckInUse(string sTable)
        {
            string sql = " SELECT tstables.in_use FROM tstables WHERE tstables.tablename = " + m_sqlN + "'" + SQLDELIMIT(sTable ?? "") + "'";
            int iRes = 0;
            try
            {
                DataTable dtr = General.ExecuteQueryForDataTable(sql);
                if (dtr.Rows.Count > 0)
                {
                    int.TryParse(dtr.Rows[0]["in_use"].ToString(), out iRes);
                }
            }
            catch (Exception ex)
            {
                General.WriteToLog("Error in CheckInUse, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return false;
            }
            if (iRes == 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        // V2.68 SS-79 : 3DEC13 : new query added to get SCHEDULED PLANS BY OBJECT.
        // V2.69 SS-61 : 4DEC13 : Added Engineer fields to the query.
        public static DataTable LoadSPCPlansByObjects(string sCCFG, DateTime STime, DateTime ETime)
        {
            // Loads scheduled plans from tsspc200 with the status asta of their linked activity
            // and the configuration description. The filters follow
            // LoadServiceActivitiesByObjects: object code, selection settings, plan status
            // checkboxes and a whole-day range on psct. tscfg220 is listed after a comma and
            // matched in WHERE, which acts as an inner join, so plans whose ccfg has no tscfg220
            // row are left out. Returns null when no plan status box is set or on error.
            string sql = "";
            string cwoc = "";
            string cars = "";
            string sstp = "";
            string sTime = "";
            string sETime = "";
            bool bFlat = false;
            DataRow dr = tblUserSettings.Rows[0];
            // The LEFT JOIN on order and activity line keeps plans without a matching tssoc210
            // row; their asta then comes back null.
            sql = " SELECT tsspc200.* ,tssoc210.asta, tscfg220.dsca as \"desc\" FROM tsspc200 LEFT JOIN tssoc210 ON (tssoc210.orno = ";
            sql += "tsspc200.orno AND tssoc210.acln = tsspc200.acln), tscfg220 WHERE tscfg220.ccfg = ";
            sql += "tsspc200.ccfg ";
            if (sCCFG.Trim().Length > 0)
            {
                sql += " AND  tsspc200.ccfg = '" + SQLDELIMIT(sCCFG) + "' ";
            }

            //V2.1 31Jul2015
            dr["scse"] = dr["scse"].ToString().Trim();
            dr["sase"] = dr["sase"].ToString().Trim();
            dr["stse"] = dr["stse"].ToString().Trim();
            // The selection filters work as in the activity loader, except that cwoc and csar are
            // tested on tscfg220 and the service type on the plan's own cstp.
            if (dr["scse"].ToString().Length > 0 || dr["sase"].ToString().Length > 0 || dr["stse"].ToString().Length > 0)
            {
                if (dr["scse"].ToString().Length > 0)
                {
                    cwoc = SplitCwoc(dr["scse"].ToString());
                }
                if (dr["sase"].ToString().Length > 0)
                {
                    cars = SplitCwoc(dr["sase"].ToString());
                }
                if (cwoc.Trim().Length > 0)
                {
                    sql += " AND tscfg220.cwoc IN ";
                    sql += cwoc;
                }
                if (cars.Trim().Length > 0)
                {
                    sql += " AND tscfg220.csar IN ";
                    sql += cars;
                }
                if (dr["stse"].ToString().Length > 0)
                {
                    // sEmptyCSTP is handled as in the activity loader, applied to tsspc200.cstp.
                    sstp = SplitCwoc(dr["stse"].ToString().Replace(sEmptyCSTP, ""));
                    sql += " AND (";
                    if (sstp.Length > 0)
                    {
                        sql += " tsspc200.cstp IN " + sstp;
                    }
                    if (dr["stse"].ToString().Contains(sEmptyCSTP))
                    {
                        if (sstp.Length > 0)
                        {
                            sql += " OR";
                        }
                        sql += " tsspc200.cstp is NULL OR tsspc200.cstp = ' ' ";
                    }
                    sql += ") ";
                }
            }

            if (General.TryParseBool(dr["vfrp"].ToString()) || General.TryParseBool(dr["vrlp"].ToString()) ||
                General.TryParseBool(dr["vfip"].ToString()) || General.TryParseBool(dr["vtrp"].ToString()) || General.TryParseBool(dr["vcmp"].ToString()))
            {
                // Plan status terms are joined with OR through bFlat. vfrp selects stat 5; vrlp
                // and vfip select stat 10 and 15 with no order; vtrp selects plans with an order
                // whose linked activity has asta below 20; vcmp selects plans whose linked
                // activity has asta 20 or more. Example: with vfrp and vcmp set the group reads
                // "stat = 5 OR EXISTS (linked activity with asta >= 20)".
                sql += " AND (";
                if (General.TryParseBool(dr["vfrp"].ToString()))
                {
                    bFlat = true;
                    sql += " tsspc200.stat = 5 ";
                }
                if (General.TryParseBool(dr["vrlp"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }

                    // "No order" is tested as an empty orno on SQL Server and as a single space or
                    // NULL on Oracle.
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += " ( tsspc200.stat = 10 AND tsspc200.orno = '' ) ";
                    }
                    else
                    {
                        sql += " ( tsspc200.stat = 10 AND (tsspc200.orno = " + m_sqlN + "' ' OR tsspc200.orno IS NULL)) ";
                    }
                }
                if (General.TryParseBool(dr["vfip"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }

                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        sql += " ( tsspc200.stat = 15 AND tsspc200.orno = '' ) ";
                    }
                    else
                    {
                        sql += " ( tsspc200.stat = 15 AND (tsspc200.orno = " + m_sqlN + "' ' OR tsspc200.orno IS NULL)) ";
                    }
                }
                if (General.TryParseBool(dr["vtrp"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }
                    if (General.Platform == SS24_PLATFORM.SqlServer)
                    {
                        // On SQL Server the orno test and EXISTS are not parenthesized, but AND
                        // binds tighter than the surrounding ORs, so both stay one term of the
                        // group. The text after the branches, shared by both, completes the
                        // subquery.
                        sql += " tsspc200.orno <> '' AND EXISTS ( SELECT * FROM tssoc210 WHERE tssoc210.orno ";
                    }
                    else
                    {
                        sql += " ( tsspc200.orno <> " + m_sqlN + "' ' AND tsspc200.orno IS NOT NULL) AND EXISTS ( SELECT * FROM tssoc210 WHERE ";
                        sql += " tssoc210.orno ";
                    }
                    sql += " = tsspc200.orno AND tssoc210.acln = tsspc200.acln AND tssoc210.asta < 20) ";

                }
                if (General.TryParseBool(dr["vcmp"].ToString()))
                {
                    if (bFlat)
                    {
                        sql += " OR ";
                    }
                    else
                    {
                        bFlat = true;
                    }
                    sql += " EXISTS ( SELECT * FROM tssoc210 WHERE tssoc210.orno = tsspc200.orno AND ";
                    sql += " tssoc210.acln = tsspc200.acln AND tssoc210.asta >= 20) ";
                }
                sql += " )";

            }
            else
            {
                // With no plan status box checked the method returns null before any query runs.
                return null;
            }

            // Day bounds are built as in the activity loader, 00:00:00 on the start date and
            // 23:59:59 on the end date, here on tsspc200.psct.
            if (General.IsValidDate(STime.ToString()))
            {
                sTime = STime.ToString(m_dFormat);
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sql += " AND " + m_sqld + "tsspc200.psct" + m_sqlCloseBraces + " >= '";
                }
                else
                {
                    sql += " AND tsspc200.psct >= " + m_sqlTs + " '";
                }
                sql += sTime;
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sql += " 00:00:00'";
                }
                else
                {
                    sql += " 00:00:00'" + m_sqlCloseBraces;
                }
            }
            if (General.IsValidDate(ETime.ToString()))
            {
                sETime = ETime.ToString(m_dFormat);
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sql += " AND " + m_sqld + "tsspc200.psct" + m_sqlCloseBraces + " <= '";
                }
                else
                {
                    sql += " AND tsspc200.psct <= " + m_sqlTs + " '";
                }
                sql += sETime;
                if (General.Platform == SS24_PLATFORM.Oracle)
                {
                    sql += " 23:59:59'";
                }
                else
                {
                    sql += " 23:59:59'" + m_sqlCloseBraces;
                }
            }

            // Plans come back ordered by object code, object, sequence and planned start.
            sql += " ORDER BY tsspc200.ccfg, tsspc200.crob, tsspc200.oseq, tsspc200.psct ";

            DataTable output = null;

            try
            {
                output = General.ExecuteQueryForDataTable(sql);
                // The plan time columns esct, lfct, psct and pfct are converted from UTC to local
                // time after loading, so the psct filter works on the values as stored.
                foreach (DataRow dr2 in output.Rows)
                {
                    dr2["esct"] = General.ConvertUTCToLocalTime(dr2["esct"].ToString());
                    dr2["lfct"] = General.ConvertUTCToLocalTime(dr2["lfct"].ToString());
                    dr2["psct"] = General.ConvertUTCToLocalTime(dr2["psct"].ToString());
                    dr2["pfct"] = General.ConvertUTCToLocalTime(dr2["pfct"].ToString());
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or the conversion loop is logged and returns null,
                // never a partly converted table.
                General.WriteToLog("Error in LoadSPCPlansByObjects, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                return null;
            }
            return output;
        }

        #endregion
    }
}
