using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Works the unassigned pane: the grid dbGrdViewUnassinged and the table bound to it through
	/// DBInteractions.bsUnassingnedPane (inside or outside the planning horizon).
	/// </summary>
	static class DataGridHelper
	{
		// Columns of the grid last built per view and horizon mode, to restore their order and width.
		private static Dictionary<string, DataGridViewColumn[]> dictLastColumns = new Dictionary<string, DataGridViewColumn[]>();

		private static DataGridView UnassignedGrid
		{
			get { return General.ofrmMainSS24.dbGrdViewUnassinged; }
		}

		private static DataTable UnassignedTable
		{
			get { return DBInteractions.bsUnassingnedPane == null ? null : DBInteractions.bsUnassingnedPane.DataSource as DataTable; }
		}

		public static int GetColumnIndex(DataGridView dbGridView, string sColumnName)
		{
			DataGridViewColumn oColumn = dbGridView.Columns[sColumnName];
			return (oColumn == null) ? -1 : oColumn.Index;
		}

		/// <summary>
		/// The user setting dsuo (orders) or dsua (activities) is the index of the sort column
		/// among the list columns offered for sorting.
		/// </summary>
		public static string GetSortColumnName(SS24_UserView enumUserView)
		{
			UnassignedListColumnInfo[] arSortColumns;
			int iIndex;

			if (UIModel.UnassignedListColumns == null)
				return "";
			arSortColumns = UIModel.UnassignedListColumns.Where(oColumn => oColumn.UsedInSortUnassignOrdersBy).ToArray();
			iIndex = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0][enumUserView == SS24_UserView.ORDERSBYENGINEER ? "dsuo" : "dsua"].ToString());
			return (iIndex >= 0 && iIndex < arSortColumns.Length) ? arSortColumns[iIndex].columnID : "";
		}

		public static void SetColumnsOrderAndWidth(SS24_UserView enumUserView)
		{
			DataGridViewColumnCollection oColumns = UnassignedGrid.Columns;
			DataGridViewColumn[] arLastColumns;
			string sKey = enumUserView.ToString() + General.bOutsidePlanningHorizon;

			if (dictLastColumns.TryGetValue(sKey, out arLastColumns))
			{
				foreach (DataGridViewColumn oLast in arLastColumns.OrderBy(oColumn => oColumn.DisplayIndex))
				{
					if (oColumns[oLast.Name] == null)
						continue;
					oColumns[oLast.Name].Width = oLast.Width;
					if (oLast.DisplayIndex >= 0 && oLast.DisplayIndex < oColumns.Count)
						oColumns[oLast.Name].DisplayIndex = oLast.DisplayIndex;
				}
			}
			dictLastColumns[sKey] = oColumns.Cast<DataGridViewColumn>().ToArray();
		}

		/// <summary>
		/// Param1 order, Param2 activity line, Param3 assignment line (none for unassigned rows),
		/// Param4 the status of the row's item (activity status in the activity views).
		/// </summary>
		public static ClickInfo FillClickInfoFromDataViewGrid(ClickInfo oClickInfo, string sORNO, string sACLN, string sStatus, string sAsStatus)
		{
			bool bOnRow = oClickInfo.ClickedOn == "UN_GRIDROW";

			oClickInfo.Param1 = sORNO;
			oClickInfo.Param2 = sACLN;
			oClickInfo.Param3 = "";
			oClickInfo.Param4 = (sAsStatus.Length > 0) ? sAsStatus : sStatus;
			switch (General.SS24CurrentView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
					oClickInfo.ContextMenuInfo = bOnRow ? SS24ContextMenus.OrderByEngineerUnassignedOrderMenu : SS24ContextMenus.OrderByEngineerUnassignedPaneFilterMenu;
					break;
				case SS24_UserView.ACTIVITIESBYENGINEER:
					oClickInfo.ContextMenuInfo = bOnRow ? SS24ContextMenus.ActivityByEngineerUnassignedActivityMenu : SS24ContextMenus.ActivityByEngineerUnassignedPaneFilterMenu;
					break;
				case SS24_UserView.ACTIVITIESBYORDER:
					oClickInfo.ContextMenuInfo = bOnRow ? SS24ContextMenus.ActivityByOrderUnassignedActivityMenu : SS24ContextMenus.ActivityByOrderUnassignedPaneFilterMenu;
					break;
				default:
					oClickInfo.ContextMenuInfo = SS24ContextMenus.Nothing;
					break;
			}
			oClickInfo.bIsClickedObjectReadOnly = GeneralHelper.IsClickedObjectReadOnly(oClickInfo);
			return oClickInfo;
		}

		public static DataRow GetDataRowWithPropertyValue(string sProperty, string sValue)
		{
			return GetDataRowWithPropertyValues(sProperty, sValue, "", "");
		}

		/// <summary>
		/// The row of the pane's table (filtered out or not) whose properties hold the values; an
		/// empty property name matches any row.
		/// </summary>
		public static DataRow GetDataRowWithPropertyValues(string sProperty1, string sValue1, string sProperty2, string sValue2)
		{
			if (UnassignedTable == null)
				return null;
			return UnassignedTable.Rows.Cast<DataRow>().FirstOrDefault(oRow => HasValue(oRow, sProperty1, sValue1) && HasValue(oRow, sProperty2, sValue2));
		}

		public static DataGridViewRow GetGridRowWithPropertyValue(string sProperty, string sValue)
		{
			return GetGridRowWithPropertyValues(sProperty, sValue, "", "");
		}

		public static DataGridViewRow GetGridRowWithPropertyValues(string sProperty1, string sValue1, string sProperty2, string sValue2)
		{
			return GetGridRows(oRow => HasValue(oRow, sProperty1, sValue1) && HasValue(oRow, sProperty2, sValue2)).FirstOrDefault();
		}

		/// <summary>
		/// Shown rows whose properties start with the given texts. An empty text, or a property the
		/// view's table has not got, matches any row.
		/// </summary>
		public static DataGridViewRow[] GetGridRowsStartingWith(string sProperty1, string sValue1, string sProperty2, string sValue2, string sProperty3, string sValue3)
		{
			return GetGridRows(oRow => StartsWith(oRow, sProperty1, sValue1) && StartsWith(oRow, sProperty2, sValue2) && StartsWith(oRow, sProperty3, sValue3)).ToArray();
		}

		public static void InsertRowFromDatabase(DataRow drFromDatabase)
		{
			InsertRowFromDatabase(null, drFromDatabase);
		}

		/// <summary>
		/// Updates the pane's row drGridData with the values read from the database, or adds a
		/// new row when there is none.
		/// </summary>
		public static void InsertRowFromDatabase(DataRow drGridData, DataRow drFromDatabase)
		{
			DataTable tblPane = UnassignedTable;

			if (drFromDatabase == null || tblPane == null)
				return;
			if (drGridData == null)
			{
				drGridData = tblPane.NewRow();
				CopyValues(drGridData, drFromDatabase);
				tblPane.Rows.Add(drGridData);
			}
			else
				CopyValues(drGridData, drFromDatabase);
		}

		public static void ReloadGridRowFromDatabase(DataGridViewRow dbGridRow, DataRow drFromDatabase)
		{
			if (dbGridRow != null && dbGridRow.DataBoundItem is DataRowView && drFromDatabase != null)
				CopyValues(((DataRowView)dbGridRow.DataBoundItem).Row, drFromDatabase);
		}

		/// <summary>
		/// Removes the order's rows from the pane; with an activity line only that activity's rows.
		/// </summary>
		public static void RemoveDataGridRow(string sORNO, string sACLN)
		{
			DataRow oRow;

			while ((oRow = GetDataRowWithPropertyValues("orno", sORNO, (sACLN.Length > 0) ? "acln" : "", sACLN)) != null)
				oRow.Table.Rows.Remove(oRow);
		}

		/// <summary>
		/// While the blink is on, interrupted items flash with their own image and emergency
		/// items with the flash image.
		/// </summary>
		public static UnAssignedGridFlashMode IsFlashingRequired(DataGridViewRow dbGridRow)
		{
			DataRowView oRowView = dbGridRow.DataBoundItem as DataRowView;

			if (!General.bFlashOnOff || oRowView == null)
				return UnAssignedGridFlashMode.FLASH_NOT_REQUIRED;
			if (oRowView.Row.Table.Columns.Contains("ityn") && General.TryParseBool(oRowView["ityn"].ToString()))
				return UnAssignedGridFlashMode.FLASH_REQUIRED_INTERRUPTED;
			if (oRowView.Row.Table.Columns.Contains("emer") && oRowView["emer"].ToString() == "1")
				return UnAssignedGridFlashMode.FLASH_REQUIRED;
			return UnAssignedGridFlashMode.FLASH_NOT_REQUIRED;
		}

		/// <summary>
		/// Shows only the rows meeting all conditions of the saved filter sFilterCode (cflt). A
		/// condition's cfld is the index of its column in UIModel.UnassignedFilterColumns, oper the
		/// operator index of UIModel.GetTypeOperatorList, valu the value (In/Not In: a list split
		/// by ',' or ';'). False if the filter has no conditions or cannot be applied.
		/// </summary>
		public static bool ApplyFilter(string sFilterCode)
		{
			DataTable tblConditions = DBInteractions.LoadFilterConditions(sFilterCode);
			List<string> lstConditions = new List<string>();
			int iField;

			if (tblConditions == null || UnassignedTable == null || UIModel.UnassignedFilterColumns == null)
				return false;
			try
			{
				foreach (DataRow oCondition in tblConditions.Select("", "seqn"))
				{
					iField = General.TryParseInt(oCondition["cfld"].ToString());
					if (iField >= 0 && iField < UIModel.UnassignedFilterColumns.Length && UnassignedTable.Columns.Contains(UIModel.UnassignedFilterColumns[iField].columnID))
						lstConditions.Add(GetFilterCondition(UIModel.UnassignedFilterColumns[iField], oCondition["oper"].ToString(), oCondition["valu"].ToString()));
				}
				if (lstConditions.Count == 0)
					return false;
				DBInteractions.bsUnassingnedPane.Filter = string.Join(" AND ", lstConditions.ToArray());
				return true;
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in ApplyFilter, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
				return false;
			}
		}

		public static bool RemoveFilter()
		{
			if (DBInteractions.bsUnassingnedPane == null)
				return false;
			DBInteractions.bsUnassingnedPane.RemoveFilter();
			return true;
		}

		private static string GetFilterCondition(UnassignedListColumnInfo oColumn, string sOperIndex, string sValue)
		{
			string sOperator = "=", sOperatorText = "";
			string sColumn = "[" + oColumn.columnID + "]";
			Type oType = UnassignedTable.Columns[oColumn.columnID].DataType;

			UIModel.GetFilterOperatorDetails(oColumn.type, sOperIndex, ref sOperator, ref sOperatorText);
			switch (sOperator)
			{
				case "!=":
					sOperator = "<>";
					break;
				case "In":
				case "Not In":
					return sColumn + (sOperator == "In" ? " IN (" : " NOT IN (") + string.Join(", ", sValue.Split(',', ';').Select(sItem => ToFilterValue(oColumn, oType, sItem)).ToArray()) + ")";
				case "Contains":
				case "Does not Contains":
					return "Convert(" + sColumn + ", 'System.String')" + (sOperator == "Contains" ? " LIKE " : " NOT LIKE ") + ToFilterValue(oColumn, typeof(string), "*" + sValue.Trim() + "*");
			}
			return sColumn + " " + sOperator + " " + ToFilterValue(oColumn, oType, sValue);
		}

		private static string ToFilterValue(UnassignedListColumnInfo oColumn, Type oType, string sValue)
		{
			sValue = sValue.Trim();
			if (oType == typeof(string))
				return "'" + sValue.Replace("'", "''") + "'";
			if (oType == typeof(DateTime))
				return "#" + General.TryParseDateTime(sValue).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
			if (oType == typeof(bool))
				return General.TryParseBool(sValue).ToString();
			if (oColumn.type == ListCompareType.ELCT_ENUM_YESNO)
				return General.TryParseBool(sValue) ? "1" : "0";
			return General.TryParseDouble(sValue).ToString(CultureInfo.InvariantCulture);
		}

		private static IEnumerable<DataGridViewRow> GetGridRows(Func<DataRow, bool> fnMatches)
		{
			return UnassignedGrid.Rows.Cast<DataGridViewRow>().Where(oGridRow => oGridRow.DataBoundItem is DataRowView && fnMatches(((DataRowView)oGridRow.DataBoundItem).Row));
		}

		private static bool HasValue(DataRow oRow, string sProperty, string sValue)
		{
			return sProperty.Length == 0 || oRow[sProperty].ToString().Trim() == sValue.Trim();
		}

		private static bool StartsWith(DataRow oRow, string sProperty, string sValue)
		{
			return sValue.Length == 0 || !oRow.Table.Columns.Contains(sProperty) || oRow[sProperty].ToString().StartsWith(sValue, StringComparison.OrdinalIgnoreCase);
		}

		private static void CopyValues(DataRow drTarget, DataRow drSource)
		{
			foreach (DataColumn oColumn in drTarget.Table.Columns)
			{
				if (drSource.Table.Columns.Contains(oColumn.ColumnName))
					drTarget[oColumn] = drSource[oColumn.ColumnName];
			}
		}
	}
}
