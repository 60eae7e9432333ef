using System;
using System.Collections;
using System.Data;

namespace SylaZo
{
	static partial class DBInteractions
	{
		public static int ExecuteSQLs(string p0) { throw new NotImplementedException(); }
		public static void FillUserSettings(string p0) { throw new NotImplementedException(); }
		public static DataSet GetDataSetFromSQLs(DataSet p0, Hashtable p1) { throw new NotImplementedException(); }
		public static string GetEmployeesString() { throw new NotImplementedException(); }
		public static DataTable GetPriorityTimeScales() { throw new NotImplementedException(); }
		public static void LoadCommonDataSet() { throw new NotImplementedException(); }
		public static DataTable LoadServiceActivitiesOutsidePlanningHorizon(int p0, DateTime p1, DateTime p2) { throw new NotImplementedException(); }
		public static object LoadServiceOrdersByConfiguration(int p0, DateTime p1, DateTime p2) { throw new NotImplementedException(); }
		public static void SaveUserSettings() { throw new NotImplementedException(); }
		public static void UpdateUserSettingIsInUse(string p0, bool p1) { throw new NotImplementedException(); }
	}
}
