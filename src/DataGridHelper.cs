using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
	static class DataGridHelper
	{
		public static bool ApplyFilter(string p0) { throw new NotImplementedException(); }
		public static ClickInfo FillClickInfoFromDataViewGrid(ClickInfo p0, string p1, string p2, string p3, string p4) { throw new NotImplementedException(); }
		public static int GetColumnIndex(DataGridView p0, string p1) { throw new NotImplementedException(); }
		public static DataRow GetDataRowWithPropertyValue(string p0, string p1) { throw new NotImplementedException(); }
		public static DataRow GetDataRowWithPropertyValues(string p0, string p1, string p2, string p3) { throw new NotImplementedException(); }
		public static DataGridViewRow GetGridRowWithPropertyValue(string p0, string p1) { throw new NotImplementedException(); }
		public static DataGridViewRow GetGridRowWithPropertyValues(string p0, string p1, string p2, string p3) { throw new NotImplementedException(); }
		public static DataGridViewRow[] GetGridRowsStartingWith(string p0, string p1, string p2, string p3, string p4, string p5) { throw new NotImplementedException(); }
		public static string GetSortColumnName(SS24_UserView p0) { throw new NotImplementedException(); }
		public static void InsertRowFromDatabase(DataRow p0) { throw new NotImplementedException(); }
		public static void InsertRowFromDatabase(DataRow p0, DataRow p1) { throw new NotImplementedException(); }
		public static UnAssignedGridFlashMode IsFlashingRequired(DataGridViewRow p0) { throw new NotImplementedException(); }
		public static void ReloadGridRowFromDatabase(DataGridViewRow p0, DataRow p1) { throw new NotImplementedException(); }
		public static void RemoveDataGridRow(string p0, string p1) { throw new NotImplementedException(); }
		public static bool RemoveFilter() { throw new NotImplementedException(); }
		public static void SetColumnsOrderAndWidth(SS24_UserView p0) { throw new NotImplementedException(); }
	}
}
