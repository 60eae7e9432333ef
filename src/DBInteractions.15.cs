using System;
using System.Collections;
using System.Data;
using System.Data.Common;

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
		/// The priority time scale sorted by sltt, as loaded with the common data.
		/// </summary>
		public static DataTable GetPriorityTimeScales()
		{
			if (dsCommonData == null || dsCommonData.Tables["tsclm024"] == null)
				return General.ExecuteQueryForDataTable("SELECT * FROM tsclm024 ORDER BY sltt");
			return dsCommonData.Tables["tsclm024"];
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
