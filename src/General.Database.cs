using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
	static partial class General
	{
		public static string ConnectionString;
		public static string DBServerName;
		public static string DSN;
		public static string Database;
		public static SS24_PLATFORM Platform;
		public static string BuildConnectionString(SS24_PLATFORM p0, string p1, string p2, string p3, string p4) { throw new NotImplementedException(); }
		public static object ConvertUTCToLocalTime(string p0) { throw new NotImplementedException(); }
		public static string ConvertVCPPColorToDotNetColor(string p0) { throw new NotImplementedException(); }
		public static string ConvertValueColorPairs(string p0) { throw new NotImplementedException(); }
		public static object Decrypt(string p0, string p1) { throw new NotImplementedException(); }
		public static string Encrypt(string p0, string p1) { throw new NotImplementedException(); }
		public static int ExecuteNonQuery(string p0) { throw new NotImplementedException(); }
		public static DataTable ExecuteQueryForDataTable(string p0) { throw new NotImplementedException(); }
		public static int ExecuteSelectAsNonQuery(string p0) { throw new NotImplementedException(); }
		public static void GetDBUserAndPassword(ref string p0, ref string p1) { throw new NotImplementedException(); }
		public static object GetDatabaseConnection() { throw new NotImplementedException(); }
		public static string GetUserSettingsTableName(string p0) { throw new NotImplementedException(); }
		public static SS24_UserView GetViewTypeForFilters(SS24_UserView p0) { throw new NotImplementedException(); }
	}
}
