using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace SylaZo
{
	static partial class DBInteractions
	{
		/// <summary>
		/// Sets the platform's SQL forms; General.Platform calls it whenever the platform is set.
		/// </summary>
		internal static void SetPlatformSwitches()
		{
			bool bOracle = General.Platform == SS24_PLATFORM.Oracle;
			m_sqlN = "N";
			m_sqlTs = bOracle ? "TO_DATE(" : "";
			m_sqld = bOracle ? "TO_CHAR(" : "";
			m_sqlCloseBraces = bOracle ? ", 'YYYY-MM-DD HH24:MI:SS')" : "";
			m_dtFormat = "yyyy-MM-dd HH:mm:ss";
			m_dFormat = "yyyy-MM-dd";
		}

		/// <summary>
		/// Loads the data the session keeps in memory: master data and settings (dsCommonData) and
		/// the configurations of the user's selection.
		/// </summary>
		public static void LoadCommonDataSet()
		{
			dsCommonData = GetDataSetForUserSettingsUI();
			tblConfigurations = LoadConfigurations();
		}

		/// <summary>
		/// Runs the statements of a batch (each ends with ";" and a line break) in one transaction and
		/// returns the number of rows changed, or -1 after logging when a statement fails.
		/// </summary>
		public static int ExecuteSQLs(string sSQLs)
		{
			int iRows = 0;
			DbTransaction oTransaction = null;
			try
			{
				DbConnection oConnection = (DbConnection)General.GetDatabaseConnection();
				oTransaction = oConnection.BeginTransaction();
				foreach (string sSQL in sSQLs.Split(new string[] { ";\r\n", ";\n" }, StringSplitOptions.RemoveEmptyEntries))
				{
					if (sSQL.Trim().TrimEnd(';').Length == 0)
						continue;
					using (DbCommand oCommand = oConnection.CreateCommand())
					{
						oCommand.Transaction = oTransaction;
						oCommand.CommandText = sSQL.Trim().TrimEnd(';');
						iRows += Math.Max(oCommand.ExecuteNonQuery(), 0);
					}
				}
				oTransaction.Commit();
				return iRows;
			}
			catch (Exception ex)
			{
				if (oTransaction != null && oTransaction.Connection != null)
					oTransaction.Rollback();
				General.WriteToLog("Error in ExecuteSQLs, " + ex.Message + Environment.NewLine + sSQLs, SS24_LogType.EXCEPTION);
				return -1;
			}
		}

		/// <summary>
		/// Adds one table per entry to the data set, named by the key and filled by the query.
		/// </summary>
		public static DataSet GetDataSetFromSQLs(DataSet dsResult, Hashtable htSQLs)
		{
			foreach (DictionaryEntry oEntry in htSQLs)
			{
				DataTable tblResult = General.ExecuteQueryForDataTable(oEntry.Value.ToString());
				tblResult.TableName = oEntry.Key.ToString();
				dsResult.Tables.Add(tblResult);
			}
			return dsResult;
		}

		public static void FillUserSettings(string sUserSettingID)
		{
			tblUserSettings = General.ExecuteQueryForDataTable("SELECT tsbss001.*, tsbss002.*, tsbss003.*, tsbss004.* FROM tsbss001 " +
				"INNER JOIN tsbss002 on tsbss001.seco = tsbss002.seco INNER JOIN tsbss003 on tsbss002.seco = tsbss003.seco " +
				"INNER JOIN tsbss004 on tsbss003.seco = tsbss004.seco WHERE tsbss001.seco = ?", sUserSettingID.Trim());
			tblUserSettings.TableName = "usersettings";
		}

		/// <summary>
		/// Writes the settings changed in memory since they were loaded, then loads them again.
		/// </summary>
		public static void SaveUserSettings()
		{
			Hashtable htChanged = new Hashtable();
			DataRow drSettings = tblUserSettings.Rows[0];
			if (drSettings.RowState != DataRowState.Modified)
				return;
			foreach (DataColumn dcSetting in tblUserSettings.Columns)
			{
				object oValue = drSettings[dcSetting];
				if (oValue.Equals(drSettings[dcSetting, DataRowVersion.Original]))
					continue;
				if (oValue is DateTime)
					htChanged[dcSetting.ColumnName] = ((DateTime)oValue).ToString(m_dtFormat);
				else if (oValue is bool)
					htChanged[dcSetting.ColumnName] = (bool)oValue ? "1" : "0";
				else
					htChanged[dcSetting.ColumnName] = oValue.ToString();
			}
			GetUpdateUserSettingsStatement(drSettings["seco"].ToString(), htChanged);
		}

		/// <summary>
		/// Marks a settings ID as taken by a running planboard, or frees it.
		/// </summary>
		public static void UpdateUserSettingIsInUse(string sUserSettingID, bool bInUse)
		{
			try
			{
				General.ExecuteNonQuery("UPDATE tsbss001 SET iuse = ? WHERE seco = ?", bInUse, sUserSettingID.Trim());
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in UpdateUserSettingIsInUse, " + ex.Message, SS24_LogType.EXCEPTION);
			}
		}

		/// <summary>
		/// The loaded engineers as the body of an IN list; one blank code when none are loaded.
		/// </summary>
		public static string GetEmployeesString()
		{
			string sEmployees = "";
			if (tblEmployees != null)
				foreach (DataRow drEmployee in tblEmployees.Rows)
					sEmployees += (sEmployees.Length > 0 ? "," : "") + m_sqlN + "'" + SQLDELIMIT(drEmployee["emno"].ToString()) + "'";
			return sEmployees.Length > 0 ? sEmployees : m_sqlN + "' '";
		}

		/// <summary>
		/// The calendar of the service centre; "" when it has none.
		/// </summary>
		public static string GetServiceCenterCalendar(string sCWOC)
		{
			return General.ExecuteQueryForDataTable("SELECT ccal FROM tsmdm100 WHERE cwoc = ?", sCWOC).Rows.Cast<DataRow>().Select(r => r[0].ToString()).FirstOrDefault() ?? "";
		}

		/// <summary>
		/// The priority time scale sorted by sltt, as loaded with the common data.
		/// </summary>
		public static DataTable GetPriorityTimeScales()
		{
			if (dsCommonData == null || dsCommonData.Tables["tsclm024"] == null)
				return General.ExecuteQueryForDataTable("SELECT * FROM tsclm024 ORDER BY sltt");
			return dsCommonData.Tables["tsclm024"];
		}


		/// <summary>
		/// The orders of the user's selections (scse, sase, stse, status flags) whose planned start lies
		/// in the horizon, assigned or not, in the columns of LoadServiceOrderByConfiguration; type 30
		/// also takes orders without a planned start, type 20 only planned ones without ityn. Null when
		/// no status is selected or the query fails.
		/// </summary>
		public static DataTable LoadServiceOrdersByConfiguration(int type, DateTime STime, DateTime ETime)
		{
			DataRow drUSETT = tblUserSettings.Rows[0];
			ArrayList lstValues = new ArrayList();
			string sIn = "";
			string sStatus = "";
			string sHorizon = "";
			string sSQL;
			if (General.Platform == SS24_PLATFORM.SqlServer)
			{
				sSQL = "SELECT tssoc200.orno, tssoc200.ccfg, tscfg220.dsca as \"desc\", tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, ";
				sSQL += "tssoc200.csar, tssoc200.cstp, tssoc200.emno, tssoc200.blyn, tssoc200.emer, tssoc200.ityn, tssoc200.crit, tssoc200.ordu, ";
				sSQL += "tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, tssoc200.estm, tssoc200.lftm, tssoc200.otim, tssoc200.appo, tssoc200.rsrp, ";
				sSQL += "tssoc200.ract, tssoc200.cprj, tssoc200.csco, tssoc200.csqu, tssoc200.stbp, tssoc200.stna, tssoc200.tstm, tssoc200.astm, tssoc200.aftm, tssoc200.lcad, ";
				sSQL += "tccom130.nama, tccom130.name as city, tccom130.ccty, tccom130.pstc as zipc, tssoc200.logon, tssoc200.otyn, ";
			}
			else
			{
				sSQL = "SELECT tssoc200.orno, tssoc200.ccfg, tscfg220.dsca as \"desc\", tssoc200.ordt, tssoc200.osta, tssoc200.cwoc, ";
				sSQL += "tssoc200.csar, tssoc200.cstp, tssoc200.emno, CASE tssoc200.blyn WHEN 1 THEN 'True' ELSE 'False' END blyn, tssoc200.emer, ";
				sSQL += "CASE tssoc200.ityn WHEN 1 THEN 'True' ELSE 'False' END ityn, tssoc200.crit, tssoc200.ordu, ";
				sSQL += "tssoc200.tvdu, tssoc200.pstm, tssoc200.pftm, tssoc200.estm, tssoc200.lftm, CASE tssoc200.otim WHEN 1 THEN 'True' ELSE 'False' END otim, ";
				sSQL += "CASE tssoc200.appo WHEN 1 THEN 'True' ELSE 'False' END appo, CASE tssoc200.rsrp WHEN 1 THEN 'True' ELSE 'False' END rsrp, ";
				sSQL += "tssoc200.ract, tssoc200.cprj, tssoc200.csco, tssoc200.csqu, tssoc200.stbp, tssoc200.stna, tssoc200.tstm, tssoc200.astm, tssoc200.aftm, tssoc200.lcad, ";
				sSQL += "tccom130.nama, tccom130.name as city, tccom130.ccty, tccom130.pstc as zipc, tssoc200.logon, CASE tssoc200.otyn WHEN 1 THEN 'True' ELSE 'False' END otyn, ";
			}
			sSQL += "tccom130.namc, tccom130.hono, '' as peng, x.dsca as peng1, y.dsca as peng2, z.dsca as reng, tsmdm140.dsca as aeng ";
			sSQL += "FROM tssoc200 LEFT JOIN tccom130 ON tccom130.cadr = tssoc200.lcad ";
			sSQL += "LEFT OUTER JOIN tscfg220 ON tssoc200.ccfg = tscfg220.ccfg ";
			sSQL += "LEFT OUTER JOIN tsmdm140 x ON tscfg220.teca = x.emno ";
			sSQL += "LEFT OUTER JOIN tsmdm140 y ON tscfg220.tecb = y.emno ";
			sSQL += "LEFT OUTER JOIN tsmdm140 z ON tscfg220.tecr = z.emno ";
			if (General.Platform == SS24_PLATFORM.SqlServer)
			{
				sSQL += "LEFT OUTER JOIN tssoc210 ON (tssoc210.orno = tssoc200.orno AND tssoc210.acln = ";
				sSQL += "(SELECT MIN(tssoc210.acln) FROM tssoc210 WHERE tssoc210.orno = tssoc200.orno)) ";
			}
			else
			{
				sSQL += "LEFT OUTER JOIN (SELECT orno, MIN(acln) acln FROM tssoc210 GROUP BY orno) MINACLN ON MINACLN.orno = tssoc200.orno ";
				sSQL += "LEFT OUTER JOIN tssoc210 ON tssoc210.orno = MINACLN.orno AND tssoc210.acln = MINACLN.acln ";
			}
			sSQL += "LEFT OUTER JOIN tscfg200 ON (tssoc210.ccfg = tscfg200.ccfg AND tssoc210.crob = tscfg200.crob AND tssoc210.oseq = tscfg200.oseq) ";
			sSQL += "LEFT OUTER JOIN tsmdm140 ON tscfg200.emno = tsmdm140.emno ";
			sSQL += "WHERE 1 = 1 ";

			// The selections ("^C100^C200") go in as parameters, one ? per code.
			sIn = GetInListWithParameters(drUSETT["scse"].ToString(), lstValues);
			if (sIn.Length > 0)
				sSQL += " AND tssoc200.cwoc IN " + sIn;
			sIn = GetInListWithParameters(drUSETT["sase"].ToString(), lstValues);
			if (sIn.Length > 0)
				sSQL += " AND tssoc200.csar IN " + sIn;
			if (General.BackEndVersion == SS24_BACKEND.ERPLN && drUSETT["stse"].ToString().Trim().Length > 0)
			{
				sIn = GetInListWithParameters(drUSETT["stse"].ToString().Replace(sEmptyCSTP, ""), lstValues);
				sSQL += " AND (";
				if (sIn.Length > 0)
					sSQL += " tssoc200.cstp IN " + sIn;
				if (sIn.Length > 0 && drUSETT["stse"].ToString().Contains(sEmptyCSTP))
					sSQL += " OR";
				if (drUSETT["stse"].ToString().Contains(sEmptyCSTP))
					sSQL += " tssoc200.cstp is NULL OR tssoc200.cstp = ' ' ";
				sSQL += ") ";
			}

			string[] arrFlags = { "vfro", "vplo", "vrlo", "vcmo", "vcoo", "vcao", "vclo" };
			int[] arrStatus = { 5, 10, 15, 20, 23, 35, 25 };
			for (int i = 0; i < arrFlags.Length; i++)
			{
				if (General.TryParseBool(drUSETT[arrFlags[i]].ToString()))
				{
					sStatus += sStatus.Length > 0 ? ", ?" : "?";
					lstValues.Add(arrStatus[i]);
				}
			}
			if (sStatus.Length == 0)
				return null;
			sSQL += " AND tssoc200.osta IN (" + sStatus + ") ";

			if (General.IsValidDate(STime.ToString()))
			{
				sHorizon = "tssoc200.pstm >= ?";
				lstValues.Add(STime.Date);
			}
			if (General.IsValidDate(ETime.ToString()))
			{
				sHorizon += (sHorizon.Length > 0 ? " AND " : "") + "tssoc200.pstm < ?";
				lstValues.Add(ETime.Date.AddDays(1));
			}
			if (sHorizon.Length > 0 && type == 30)
				sSQL += " AND (tssoc200.pstm IS NULL OR (" + sHorizon + "))";
			else if (sHorizon.Length > 0)
				sSQL += " AND " + sHorizon;
			if (type == 20)
				sSQL += " AND tssoc200.pstm IS NOT NULL AND tssoc200.ityn = 0";
			sSQL += GetExcludeServiceOrderSeriesCondition("tssoc200.orno");
			sSQL += " ORDER BY tssoc200.ccfg, tssoc200.pstm";

			try
			{
				DataTable tblOrders = General.ExecuteQueryForDataTable(sSQL, lstValues.ToArray());
				foreach (DataRow drOrder in tblOrders.Rows)
				{
					if (drOrder["ccfg"].ToString().Trim() == "")
					{
						drOrder["desc"] = General.GetI18NText("LBL00483");
						drOrder["ccfg"] = General.EmptyConfigurationID;
					}
					foreach (string sEngineer in new string[] { "aeng", "peng1", "peng2", "reng" })
						if (drOrder["peng"].ToString().Trim().Length == 0)
							drOrder["peng"] = drOrder[sEngineer];
					foreach (string sTime in new string[] { "ordt", "pstm", "pftm", "estm", "lftm", "ract", "tstm", "astm", "aftm" })
						drOrder[sTime] = General.ConvertUTCToLocalTime(drOrder[sTime].ToString());
				}
				return tblOrders;
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in LoadServiceOrdersByConfiguration, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
				return null;
			}
		}

		/// <summary>
		/// A selection ("^C100^C200") as the list after IN with one ? per code, the codes added to
		/// lstValues; "" when nothing is selected (as SplitCwoc).
		/// </summary>
		static string GetInListWithParameters(string sSelection, ArrayList lstValues)
		{
			string sIn = "";
			string[] arrCodes = sSelection.Trim().Split(General.DELIMITER);
			for (int i = 1; i < arrCodes.Length; i++)
			{
				sIn += i > 1 ? ", ?" : "?";
				if (General.Platform == SS24_PLATFORM.Oracle && arrCodes[i] == "")
					lstValues.Add(" ");
				else
					lstValues.Add(arrCodes[i]);
			}
			return sIn.Length > 0 ? "(" + sIn + ")" : "";
		}

		/// <summary>
		/// The activities LoadServiceActivities gives without a date range whose planned start lies
		/// before the first or after the last day of the planning horizon.
		/// </summary>
		public static DataTable LoadServiceActivitiesOutsidePlanningHorizon(int type, DateTime STime, DateTime ETime)
		{
			DataTable tblActivities = LoadServiceActivities(type, DateTime.MinValue, DateTime.MinValue, "");
			if (tblActivities == null)
				return null;
			foreach (DataRow drActivity in tblActivities.Select())
			{
				object oStart = drActivity["Actpstm"];
				if (!(oStart is DateTime) || !((General.IsValidDate(STime.ToString()) && ((DateTime)oStart).ToUniversalTime() < STime.Date) ||
					(General.IsValidDate(ETime.ToString()) && ((DateTime)oStart).ToUniversalTime() >= ETime.Date.AddDays(1))))
					drActivity.Delete();
			}
			tblActivities.AcceptChanges();
			return tblActivities;
		}
	}
}
