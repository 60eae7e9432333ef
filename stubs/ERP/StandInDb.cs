// Database access shared by the ERP, S3 and assistant stand-ins: the planning database is their own store.
using System;
using System.Collections;
using System.Data;
using System.Data.Odbc;
using System.Globalization;

namespace ERPSchedulerInteractor
{
	internal class StandInDb
	{
		// The ERP host owns the connection; S3 and the assistant share the last one opened.
		internal static string LastConnectionString;
		readonly string sConnectionString;

		internal StandInDb(string sConnectionString)
		{
			this.sConnectionString = sConnectionString;
			LastConnectionString = sConnectionString;
		}

		OdbcCommand Command(OdbcConnection oConnection, string sSql, object[] aParameters)
		{
			OdbcCommand oCommand = new OdbcCommand(sSql, oConnection);
			foreach (object oValue in aParameters)
				oCommand.Parameters.AddWithValue("?", oValue ?? DBNull.Value);
			return oCommand;
		}

		internal DataTable Query(string sSql, params object[] aParameters)
		{
			using (OdbcConnection oConnection = new OdbcConnection(sConnectionString))
			{
				oConnection.Open();
				DataTable oTable = new DataTable();
				new OdbcDataAdapter(Command(oConnection, sSql, aParameters)).Fill(oTable);
				return oTable;
			}
		}

		internal int Execute(string sSql, params object[] aParameters)
		{
			using (OdbcConnection oConnection = new OdbcConnection(sConnectionString))
			{
				oConnection.Open();
				return Command(oConnection, sSql, aParameters).ExecuteNonQuery();
			}
		}

		internal DataRow Row(string sSql, params object[] aParameters)
		{
			DataTable oTable = Query(sSql, aParameters);
			return oTable.Rows.Count > 0 ? oTable.Rows[0] : null;
		}

		/// <summary>As the ERP's replication does: the audit row (last action 'I', 'U' or 'D' and its time, UTC) of each row of sTable (tssoc200, tssoc210 or tssoc206) that sWhere picks, updated where one exists.</summary>
		internal void Audit(string sTable, string sAction, string sWhere, params object[] aParameters)
		{
			string sKey = sTable == "tssoc200" ? "orno" : sTable == "tssoc210" ? "orno, acln" : "orno, acln, asln";
			object[] aValues = new object[aParameters.Length + 2];
			aValues[0] = DateTime.UtcNow;
			aValues[1] = sAction;
			aParameters.CopyTo(aValues, 2);
			Execute("INSERT INTO " + sTable + "_audit (" + sKey + ", time, action) SELECT " + sKey + ", CAST(? AS timestamp), ? FROM " + sTable + " WHERE " + sWhere
				+ " ON CONFLICT (" + sKey + ") DO UPDATE SET time = excluded.time, action = excluded.action", aValues);
		}

		/// <summary>A row as the ERP hands it over: column → text (times UTC "yyyy-MM-dd HH:mm:ss", flags True/False, NULL "", empty text " " as the ERP's blank).</summary>
		internal static Hashtable ToHashtable(DataRow oRow, params string[] aSkip)
		{
			Hashtable htResult = new Hashtable();
			foreach (DataColumn oColumn in oRow.Table.Columns)
			{
				if (Array.IndexOf(aSkip, oColumn.ColumnName) >= 0)
					continue;
				object oValue = oRow[oColumn];
				if (oValue is DateTime)
					htResult[oColumn.ColumnName] = ((DateTime)oValue).ToString("yyyy-MM-dd HH:mm:ss");
				else if (oValue is string && ((string)oValue).Length == 0)
					htResult[oColumn.ColumnName] = " ";
				else
					htResult[oColumn.ColumnName] = Convert.ToString(oValue, CultureInfo.InvariantCulture);
			}
			return htResult;
		}

		internal static int Int(object oValue)
		{
			return oValue == null || oValue == DBNull.Value ? 0 : Convert.ToInt32(oValue, CultureInfo.InvariantCulture);
		}

		internal static double Double(object oValue)
		{
			return oValue == null || oValue == DBNull.Value ? 0 : Convert.ToDouble(oValue, CultureInfo.InvariantCulture);
		}

		/// <summary>VC++ time (seconds since 1970, UTC) to a UTC time; 0 or less means none.</summary>
		internal static object FromVCppLong(long lTime)
		{
			return lTime > 0 ? (object)new DateTime(1970, 1, 1).AddSeconds(lTime) : null;
		}
	}
}
