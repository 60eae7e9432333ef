/*
 * Handles the planning screen's user actions as static methods: switching views, binding and
 * formatting the unassigned grid, context-menu and toolbar commands, cut and paste between grid
 * and Gantt chart, filters, timers and window closing. A view switch runs ShowView, which loads
 * the pane tables through DBInteractions, rebuilds the grid columns, draws the Gantt through
 * GanttUIInteractions and then sets menus, title, filters and timers in PostShowView. Click and
 * key handlers store the selected item in UIModel.ClickInfo, and ProcessMenuItem, the paste code
 * and the assistant actions read it back later. Commands sent to General.ERPInteractor are
 * followed by building SQL text from fresh ERP data, running it through DBInteractions.ExecuteSQLs
 * or General.ExecuteNonQuery and calling RefreshFromDB to redraw. Shared state lives in General
 * (current view, current filter, flags such as bOutsidePlanningHorizon) and in row 0 of
 * DBInteractions.tblUserSettings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.ComponentModel;

using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;
using System.IO;

namespace SylaZo
{
	/// <summary>
	/// Every member is static, with iPreviousClick as the only field; the methods work through
	/// shared state in General, UIModel and DBInteractions rather than instance data.
	/// </summary>
	class UIInteractions
	{
		/// <summary>
		/// Rebuilds the whole screen for a view. The current view is parked at
		/// VIEW_GETTING_INITIALIZED and both timers are stopped first, so a refresh tick reaching
		/// GetLatestData finds no matching view and returns, and view-based handlers fall through
		/// their initializing cases while tables are replaced. PostShowView sets the real view and
		/// restarts the timers at the end. GetDataSetForView must run before InitUnassignedView
		/// because it creates the BindingSource the grid binds to.
		/// </summary>
		public static void ShowView(SS24_UserView enumUserView,DataGridView UnassignGridView)
		{
			string sInfo = "";

			// Set the current view to something in between

			General.SS24CurrentView = SS24_UserView.VIEW_GETTING_INITIALIZED;

			// Stop the refresh and flash timer

			UIInteractionsHelper.StopRefreshFlashTimer("Refresh");
			UIInteractionsHelper.StopRefreshFlashTimer("Flash");

			// Fetch the dataset for the view requested

			sInfo = General.GetI18NText("LBL00323");
			// The first label carries a %1 placeholder that is filled with a second label; the
			// same pattern builds the next stage message.
			sInfo = sInfo.Replace("%1",General.GetI18NText("LBL00147"));
			General.ShowStatusMessage(sInfo,true);

			// This runs before loading because the loaders below read pbst and pbet from the same
			// settings row.
			General.UpdateUserSettingsRelativeTimes();

			GetDataSetForView(enumUserView);

			// Show/Bind the dataset in the Unassigned DataGridView to the requested view

			InitUnassignedView(enumUserView,UnassignGridView);

			sInfo = General.GetI18NText("LBL00323");
			sInfo = sInfo.Replace("%1",General.GetI18NText("LBL00142"));
			General.ShowStatusMessage(sInfo,true);

			// Invoke the Gantt Initializer with the view requested

			GanttUIInteractions.ShowGanttForView(enumUserView);

			// With the fetched/loaded data and display in Grids set properties on the toolstrip, title bar etc.

			General.ShowStatusMessage(General.GetI18NText("LBL00255"),true);
			// PostShowView is where the view stops being VIEW_GETTING_INITIALIZED; everything
			// called before it sees the initializing value in General.SS24CurrentView.
			PostShowView(enumUserView);

			// The empty message with false closes the status sequence opened with true; the same
			// pairing brackets most commands below.
			General.ShowStatusMessage("",false);
            General.ofrmMainSS24.Refresh();
        }

		/// <summary>
		/// Loads the unassigned-pane tables for a view from settings row 0 (pbst, pbet and, in one
		/// branch, vaeu) and wraps one of them in a new BindingSource. Views without a case, such
		/// as ORDERSBYCONFIGURATION and the object and planned views, load nothing, so both tables
		/// keep what the previous view left; ACTIVITIESBYORDER refreshes only the in-horizon table.
		/// Settings row 0 must exist or Rows[0] throws. The fresh BindingSource drops any Filter or
		/// Position held by the old one.
		/// </summary>
		private static void GetDataSetForView(SS24_UserView enumUserView)
		{	
			// Fetch the service data as per the user's settings 
			// for 'plan begin' time, 'plan end' time.
			
			string sInfo = "";
			System.DateTime PlanBegin,PlanEnd;

			DataRow drSetting = DBInteractions.tblUserSettings.Rows[0];
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
					DBInteractions.tblUnassignedPaneData = DBInteractions.LoadServiceOrders(30, General.TryParseDateTime(drSetting["pbst"].ToString()), General.TryParseDateTime(drSetting["pbet"].ToString()));
					DBInteractions.tblUnassignedPaneDataOutsidePlanningHorizon = DBInteractions.LoadServiceOrdersOutsidePlanningHorizon(30, General.TryParseDateTime(drSetting["pbst"].ToString()), General.TryParseDateTime(drSetting["pbet"].ToString()));
					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
					/* 
					 * in ERP5c with the user settings "avai only" is checked, recover the workstype search area (pbst and pbet)
					 * and then search for assigned and unssigned workstype resources(engineers)
					 */
					PlanBegin = General.TryParseDateTime(drSetting["pbst"].ToString()); PlanEnd = General.TryParseDateTime(drSetting["pbet"].ToString());
					// The combined assigned-and-unassigned loader runs only with the ERP5c back
					// end and vaeu parsing as true. GetLatestData tests the same pair, plus
					// in-horizon display and this view, to decide whether grid rows are refreshed
					// in place rather than removed.
					if ((General.BackEnd == SS24_BACKEND.ERP5c) && (General.TryParseBool(drSetting["vaeu"].ToString())))
					{
						DBInteractions.tblUnassignedPaneData = DBInteractions.LoadServiceActivitiesAssignedAndUnsssigned(30, PlanBegin, PlanEnd);
					}
					else	// In ERP5 similar case condition is not possible since vaeu does not exist
					{
						DBInteractions.tblUnassignedPaneData = DBInteractions.LoadServiceActivities(30, PlanBegin, PlanEnd, "");
					}

					DBInteractions.tblUnassignedPaneDataOutsidePlanningHorizon = DBInteractions.LoadServiceActivitiesOutsidePlanningHorizon(30, PlanBegin, PlanEnd);
					break;

				case SS24_UserView.ACTIVITIESBYORDER:
					// The order for this view comes from General.OrderForActivitiesByOrderView and
					// goes in the last argument, where the other activity branch passes an empty
					// string.
					string sOrder = General.OrderForActivitiesByOrderView;
					 DBInteractions.tblUnassignedPaneData = DBInteractions.LoadServiceActivities(30, General.TryParseDateTime(drSetting["pbst"].ToString()), General.TryParseDateTime(drSetting["pbet"].ToString()), sOrder);
					break;
			}

			// Create a new BindingSource for the unassigned DataGridView
			DBInteractions.bsUnassingnedPane = new BindingSource();

			// Bind BindingSource to the last fetched dataset, since it contains
			// the data for a new view

			 if(!General.bOutsidePlanningHorizon)
				DBInteractions.bsUnassingnedPane.DataSource = DBInteractions.tblUnassignedPaneData;
			else
				DBInteractions.bsUnassingnedPane.DataSource = DBInteractions.tblUnassignedPaneDataOutsidePlanningHorizon;

		}


		/// <summary>
		/// Rebuilds the grid columns for a view: chooses the column info list, binds the shared
		/// BindingSource, creates one column per entry, sorts on the view's sort column and
		/// restores saved order and widths. ORDERSBYCONFIGURATION sets the list to null, leaving
		/// the grid with no columns; views without a case keep the list set by the previous call,
		/// since UIModel.UnassignedListColumns is static. Callers reapply General.CurrentFilter
		/// afterwards.
		/// </summary>
		private static void InitUnassignedView(SS24_UserView enumUserView, DataGridView UnassignGridView)
		{
			/* First, we will show the fetched dataset in the unassigned DataGridView */

			/* A DataGridViewColumn object will be needed to handle the columns */
			DataGridViewColumn oDataGridColumn = null;
			DataGridViewColumn oColumnToSort = null;

			string sDataPropertyNameToSort = "";

			/* First Cleanup the DataGridView */
			UnassignGridView.AutoGenerateColumns = false;
			// AutoGenerateColumns is turned off before binding so only the columns built below
			// appear, not one per table field.
			UnassignGridView.Columns.Clear();
			
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
					UIModel.UnassignedListColumns = UIModel.InitOrderListInfo();
					// The filter list is the column list without its first two entries, e.g. 12
					// column entries give 10 filter entries copied from index 2 on.
					UIModel.UnassignedFilterColumns = new UnassignedListColumnInfo[UIModel.UnassignedListColumns.Length - 2];
					// GetLowerBound(0) is 0 for an ordinary C# array, so the copy starts at index
					// 2 and fills the whole shorter array.
					Array.Copy(UIModel.UnassignedListColumns, UIModel.UnassignedListColumns.GetLowerBound(0) + 2, UIModel.UnassignedFilterColumns, 0, UIModel.UnassignedFilterColumns.Length);
					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
					UIModel.UnassignedListColumns = UIModel.InitActivityListInfo();
					UIModel.UnassignedFilterColumns = new UnassignedListColumnInfo[UIModel.UnassignedListColumns.Length - 2];
					Array.Copy(UIModel.UnassignedListColumns, UIModel.UnassignedListColumns.GetLowerBound(0) + 2, UIModel.UnassignedFilterColumns, 0, UIModel.UnassignedFilterColumns.Length);
					break;

				case SS24_UserView.ACTIVITIESBYORDER:
					UIModel.UnassignedListColumns = UIModel.InitActivityListInfo(); 
					UIModel.UnassignedFilterColumns = new UnassignedListColumnInfo[UIModel.UnassignedListColumns.Length - 2];
					Array.Copy(UIModel.UnassignedListColumns, UIModel.UnassignedListColumns.GetLowerBound(0) + 2, UIModel.UnassignedFilterColumns, 0, UIModel.UnassignedFilterColumns.Length);
					break;

				case SS24_UserView.ORDERSBYCONFIGURATION:
					UIModel.UnassignedListColumns = null;
					break;
			}

			/* Bind the BindingSource */
			UnassignGridView.DataSource = DBInteractions.bsUnassingnedPane;
			// The Filter on the shared BindingSource is cleared here; ShowView,
			// RefreshUnAssignedView and ShowDataOutsidePlanningHorizon then reapply
			// General.CurrentFilter through DataGridHelper.ApplyFilter.
			DBInteractions.bsUnassingnedPane.Filter = "";


			/* Create the column collection with the Macod definitions for-
			 * Caption, Width, Visible etc.
			 */
			sDataPropertyNameToSort = DataGridHelper.GetSortColumnName(enumUserView);

			if(UIModel.UnassignedListColumns != null)
			{
				foreach (UnassignedListColumnInfo oColumn in UIModel.UnassignedListColumns)
				{
					oDataGridColumn = new DataGridViewColumn();
					
					// Only these three masks get a CellTemplate; DataGridView refuses to add a
					// column whose template is null, so each column info is expected to use one of
					// them.
					switch(oColumn.mask)
					{
						case "Text":
							oDataGridColumn.CellTemplate = new DataGridViewTextBoxCell();
							break;

						case "Image":
							oDataGridColumn.CellTemplate = new DataGridViewImageCell();
							// A null NullValue makes an image cell with no value paint blank
							// instead of the default missing-image picture.
							oDataGridColumn.DefaultCellStyle.NullValue = null;
							break;

						case "ColorAndText":
							oDataGridColumn.CellTemplate = new DataGridViewCustomTextCell();
							break;
					}

					oDataGridColumn.DefaultCellStyle.Alignment = oColumn.alignment;
					oDataGridColumn.DataPropertyName = oColumn.columnID;
					oDataGridColumn.HeaderText = oColumn.Caption;
					// Outside planning horizon has an extra column due to which the width of the grid needs to be increased by a standard amount
					if (General.bOutsidePlanningHorizon)
					{
						// Example: a 90-pixel column is shown 115 pixels wide while
						// outside-horizon data is displayed.
						oDataGridColumn.Width = oColumn.width + 25; // 25 being standard amount
					}
					else
					{
						oDataGridColumn.Width = (int)oColumn.width;
					}
					// The sort mode comes from the column info;
					// SortUnassingedGridAndKeepOldRowSelection returns early for NotSortable
					// columns.
					oDataGridColumn.SortMode = oColumn.SortMode;
					// Name equals the field id so cells can be read by id elsewhere, e.g.
					// dbGridView["orno", row] in CellFormatting and GetColumnIndex lookups.
					oDataGridColumn.Name = oColumn.columnID;
					oDataGridColumn.Visible = oColumn.Visible;
					// Columns are added in list order. The sort column is the one whose columnID
					// equals DataGridHelper.GetSortColumnName's result; if none matches the grid
					// stays unsorted. Saved order and widths are applied after sorting and can
					// override the widths set here.
					UnassignGridView.Columns.Add(oDataGridColumn);

					// Remeber the column to sort
					if(sDataPropertyNameToSort == oColumn.columnID)
						oColumnToSort = oDataGridColumn;
				}

				// Sort the grid
				if (oColumnToSort != null && DBInteractions.bsUnassingnedPane.DataSource != null)
					UnassignGridView.Sort(oColumnToSort, ListSortDirection.Ascending);

				// Restore the previous column (order and width) of the datagridview, if any
				DataGridHelper.SetColumnsOrderAndWidth(enumUserView);
			}
		}

		/// <summary>
		/// Finishes a view switch: menus and selection labels, pane visibility, window title, the
		/// saved view in vidt, the current view itself, icon states, filters and timers.
		/// LastSyncTime is set here, so the next refresh tick passes this moment to GetLatestData's
		/// audit queries as the start of its change window.
		/// </summary>
		private static void PostShowView(SS24_UserView enumUserView)
		{
			int iView = 0;
			string sTitle = "";

			// Adjust the contect menu, toolbar icon states and related "views" visibilty.
			General.ofrmMainSS24.UpdateMenuByView(enumUserView);
			General.ofrmMainSS24.InitializeSelectionLabelsForCurrentView(enumUserView);
			General.ofrmMainSS24.UpdateMenuByColorProcedure();

			// Set the (new) current time position for the time scale.
			General.TSCurrentDateTimePos = DateTime.Now;

			// Show scheduler chart if requested
			// Show Unassigned Orders DataGridView when needed
			if(General.bShowGantt)
			{
				// Panel1Collapsed == !(General.bShowGantt)
				General.ofrmMainSS24.SplitContainer.Panel1Collapsed = false; 
			}
			// Both flags can only expand a pane here; Panel2 is collapsed by the title switch
			// below for four views whatever bShowUnassignedPane says.
			if(General.bShowUnassignedPane)
			{
				// Panel2Collapsed == !(General.bShowUnassignedPane)
				General.ofrmMainSS24.SplitContainer.Panel2Collapsed = false; 
			}

			// The title is one base label, " - " and a view label; VIEW_GETTING_INITIALIZED leaves
			// the title unchanged.
			sTitle = General.GetI18NText("LBL00221");
			switch(enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
					General.ofrmMainSS24.Text = sTitle + " - " + General.GetI18NText("LBL00172"); 
					break;

				case SS24_UserView.ORDERSBYCONFIGURATION:
					General.ofrmMainSS24.SplitContainer.Panel2Collapsed = true;
					General.ofrmMainSS24.Text = sTitle + " - " + General.GetI18NText("LBL00171"); 
					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
					General.ofrmMainSS24.Text = sTitle + " - " + General.GetI18NText("LBL00008"); 
					break;

				case SS24_UserView.ACTIVITIESBYOBJECTS:
					General.ofrmMainSS24.SplitContainer.Panel2Collapsed = true;
					General.ofrmMainSS24.Text = sTitle + " - " + General.GetI18NText("LBL00275"); 
					break;

				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					General.ofrmMainSS24.SplitContainer.Panel2Collapsed = true;
					General.ofrmMainSS24.Text = sTitle + " - " + General.GetI18NText("LBL00175"); 
					break;
					
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					General.ofrmMainSS24.SplitContainer.Panel2Collapsed = true;
					General.ofrmMainSS24.Text = sTitle + " - " + General.GetI18NText("LBL00176"); 
					break;

				case SS24_UserView.ACTIVITIESBYORDER:
					General.ofrmMainSS24.Text = sTitle + " - " + General.GetI18NText("LBL00276"); 
					break;

				case SS24_UserView.VIEW_GETTING_INITIALIZED:
					break;
			}

			// Set the view for the next session.

			switch(enumUserView)
			{
				// Only these six views are written to vidt; ACTIVITIESBYORDER and
				// VIEW_GETTING_INITIALIZED leave its previous value in place.
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ORDERSBYCONFIGURATION:
				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYOBJECTS:
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					// The stored number is the enum's value minus one: a view whose numeric value
					// is 4 is saved as 3.
					iView = (int)(enumUserView - 1);
					DBInteractions.tblUserSettings.Rows[0]["vidt"] = iView;
					break;
			}
			General.SS24CurrentView = enumUserView;
			General.LastSyncTime = DateTime.Now;
			// ClickedOn is blanked so RefreshIconStates below treats nothing as selected and
			// passes an empty click type.
			UIModel.ClickInfo.ClickedOn = "";

			// Adjust toolbar and menu items
			RefreshIconStates();

			// Close any open find dialog
			foreach(Form oForm in General.ofrmMainSS24.OwnedForms)
			{
				if (oForm.Name == "frmFind")
					oForm.Close();
			}

			UIInteractionsHelper.UpdateHostAndCompany();
			UIInteractionsHelper.UpdateKeyStates();

			// Clean up related filters,re display and apply
			DBInteractions.ReloadFilters(enumUserView);
			// A stored filter survives only if tblFilters, reloaded just above for this view,
			// still has a row whose cflt matches it; otherwise it is cleared and ApplyFilter runs
			// with an empty string. Example: CurrentFilter "7" with no row where cflt = 7 becomes
			// "".
			if(General.CurrentFilter.Length > 0)
			{
				if(DBInteractions.tblFilters.Select("cflt = " + General.CurrentFilter.Trim()).Length == 0)
					General.CurrentFilter = "";
			}
			// Menu entries are rebuilt after the filter check so the check mark lands on the
			// surviving filter or on none.
			AddFiltersToUnassignedMenuStrips(enumUserView);
			DataGridHelper.ApplyFilter(General.CurrentFilter);
			
			// Restart the refresh and flash timer
			UIInteractionsHelper.StartRefreshFlashTimer("Refresh");
			// Timers restart only here, after the view is set, and the Gantt's flash list is
			// rebuilt right after.
			UIInteractionsHelper.StartRefreshFlashTimer("Flash");
			
			// Refresh the flashlist
			GanttHepler.RefreshGanttFlashingActivities();
		}

		/// <summary>
		/// Formats one cell of the unassigned grid each time it paints. osta and asta show
		/// translated status text, the yes/no columns show translated YesNo text, acdu, ordu and
		/// tvdu get two decimals, the colour column gets a colour and caption computed from its
		/// row, and the Flash column gets an image. Row values are read by column name, so every
		/// column read for the current view must exist in the grid, and e.Value.ToString() needs a
		/// non-null value in the formatted cell.
		/// </summary>
		public static void CellFormatting(System.Object sender, DataGridViewCellFormattingEventArgs e)
		{
			string sStatus = "";
			string sActLine = "";
			string sORNO = "";

			string sColumnPropName = "";

			string sCstp = "";
			string sCManpwr = "";
			string sPreStart = "";
			string sPreFinish = "";
			string sLatestFinish = "";
			string sEstimatedFinish = "";
			Color cellBrushColor = Color.White;
			DataGridViewCustomTextCell oCustomCell;
			string sCellCaption = "";

			DataGridView dbGridView = (DataGridView)sender;

			sColumnPropName = dbGridView.Columns[e.ColumnIndex].DataPropertyName;
			switch(sColumnPropName)
			{
				case "osta":
				case "asta":
					e.Value = General.TranslateEnum("OrderActivityStatus", e.Value.ToString());
					break;

				case "ityn":
				case "blyn":
				case "emer":
				case "appo":
				case "otim":
					// Stored 0 and 1 are turned into "False" and "True" first, so the YesNo
					// translation gets the same key whichever form the table holds; "True" or
					// "False" pass straight through.
					if (e.Value.ToString() == "0")
						e.Value = "False";
					if (e.Value.ToString() == "1")
						e.Value = "True";
					e.Value = General.TranslateEnum("YesNo", e.Value.ToString());
					break;

				case "acdu":
				case "ordu":
				case "tvdu":
					// Example: a stored 2.5 is shown as "2.50", using the current culture's
					// decimal separator.
					e.Value = General.TryParseDouble(e.Value.ToString()).ToString("F02");
					break;
			}

			// The colour column is filled from other cells of the same row;
			// GeneralHelper.GetBrushColorAndCellCaption writes the colour and caption through its
			// ref arguments and they are stored on the custom cell. ORDERSBYCONFIGURATION and
			// views without a case leave the cell as it is.
			if (sColumnPropName == "colorcolumn")
			{
				sORNO = dbGridView["orno", e.RowIndex].Value.ToString();
				oCustomCell = dbGridView[e.ColumnIndex, e.RowIndex] as DataGridViewCustomTextCell;
				// An empty orno means there is nothing to colour, so the method returns before any
				// further cell lookups.
				if (sORNO.Length == 0)
					return;		/* Does not look like either order or activity grid*/
				else
				{
					switch (General.SS24CurrentView)
					{
						case SS24_UserView.ORDERSBYCONFIGURATION:
							break;

						case SS24_UserView.ORDERSBYENGINEER:
							sCstp = dbGridView["cstp", e.RowIndex].Value.ToString();
							sStatus = dbGridView["osta", e.RowIndex].Value.ToString();
							sCManpwr = dbGridView["appo", e.RowIndex].Value.ToString();
							sPreStart = dbGridView["pstm", e.RowIndex].Value.ToString();
							sPreFinish = dbGridView["pftm", e.RowIndex].Value.ToString();
							sLatestFinish = dbGridView["lftm", e.RowIndex].Value.ToString();
							sEstimatedFinish = dbGridView["estm", e.RowIndex].Value.ToString();
							
							// The order view passes an empty activity line; the activity views
							// below pass acln and read Actpstm and Actpftm in place of pstm and
							// pftm.
							GeneralHelper.GetBrushColorAndCellCaption(sORNO, "", sStatus, sCstp, sCManpwr, sPreStart, sPreFinish, sLatestFinish, sEstimatedFinish, ref cellBrushColor, ref sCellCaption);
							oCustomCell.Color = cellBrushColor;
							oCustomCell.CellText = sCellCaption;
							break;

						case SS24_UserView.ACTIVITIESBYENGINEER:
						case SS24_UserView.ACTIVITIESBYORDER:
							sActLine = dbGridView["acln", e.RowIndex].Value.ToString();
							// In an activity view a row with an empty acln is left uncoloured.
							if (sActLine.Length == 0)
								return;		/* Looks like order grid*/
							else
							{
								sStatus = dbGridView["asta", e.RowIndex].Value.ToString();
								sCstp = dbGridView["cstp", e.RowIndex].Value.ToString();
								sCManpwr = dbGridView["appo", e.RowIndex].Value.ToString();
								sPreStart = dbGridView["Actpstm", e.RowIndex].Value.ToString();
								sPreFinish = dbGridView["Actpftm", e.RowIndex].Value.ToString();
								sLatestFinish = dbGridView["lftm", e.RowIndex].Value.ToString();
								sEstimatedFinish = dbGridView["estm", e.RowIndex].Value.ToString();

								GeneralHelper.GetBrushColorAndCellCaption(sORNO, sActLine, sStatus, sCstp, sCManpwr, sPreStart, sPreFinish, sLatestFinish, sEstimatedFinish, ref cellBrushColor, ref sCellCaption);
								oCustomCell.Color = cellBrushColor;
								oCustomCell.CellText = sCellCaption;
							}
							break;
					}
				}
			}

			if (sColumnPropName == "Flash")
			{
				// DataGridHelper.IsFlashingRequired decides per row; BlinkTimerTicked invalidates
				// this column on each tick, which brings the grid back here to pick the image
				// again.
				UnAssignedGridFlashMode UnassgFlashMode =
							DataGridHelper.IsFlashingRequired(dbGridView.Rows[e.RowIndex]);

				switch(UnassgFlashMode)
				{
					case UnAssignedGridFlashMode.FLASH_NOT_REQUIRED:
						e.Value = Properties.Resources.White;
						break;

					case UnAssignedGridFlashMode.FLASH_REQUIRED:
						e.Value = Properties.Resources.imgUnAssgGridFlash;
						break;

					case UnAssignedGridFlashMode.FLASH_REQUIRED_INTERRUPTED:
						e.Value = Properties.Resources.imgUnAssgGridFlashInterrupted;
						break;
				}
			}
		}

		/// <summary>
		/// This and the other time-scale methods below pass their argument straight to
		/// GanttUIInteractions without further work.
		/// </summary>
		public static void ChangeScheduleChartTimeView(SS24_TimeScaleView enumTimeView)
		{
			GanttUIInteractions.ChangeScheduleChartTimeView(enumTimeView);
		}

		public static void MoveTimeScale(SS24_TimeScaleMovement enumTSMovement)
		{
			GanttUIInteractions.MoveTimeScale(enumTSMovement);
		}

		public static void MoveTimeScale(DateTime dtMoveTo)
		{
			GanttUIInteractions.MoveTimeScale(dtMoveTo);
		}

		public static void SetTimeScaleUnitFormat(int iTSIndex)
		{
			GanttUIInteractions.SetTimeScaleUnitFormat(iTSIndex);
		}

		/// <summary>
		/// Any value other than 1 collapses Panel2. Nothing here expands a pane;
		/// ShowGanttPaneClicked, ShowUnassignedPaneClicked and PostShowView do that.
		/// </summary>
		public static void CollapseSplitterPane(int iPanel)
		{
			if (iPanel == 1)
				General.ofrmMainSS24.SplitContainer.Panel1Collapsed = true;
			else
				General.ofrmMainSS24.SplitContainer.Panel2Collapsed = true;
		}

		public static void GanttResourceTableClick(object sender, Point MousePoint, MouseButtons MouseButton)
		{
			GanttUIInteractions.GanttResourceTableClick(sender, MousePoint, MouseButton);
		}

		public static void GanttSheetClick(object sender, Point MousePoint, MouseButtons MouseButton)
		{
			GanttUIInteractions.GanttSheetClick(sender, MousePoint, MouseButton);
		}

		public static void GanttSheetMouseDown(object sender, Point MousePoint, MouseButtons MouseButton)
		{
			GanttUIInteractions.GanttSheetMouseDown(sender, MousePoint, MouseButton);
		}

		public static void GanttSheetMouseUp(object sender, MouseButtons MouseButton)
		{
			GanttUIInteractions.GanttSheetMouseUp(sender, MouseButton); 
		}

		/// <summary>
		/// Handles a click on the unassigned grid. A cell hit selects the cell, records
		/// "UN_GRIDROW" with the screen point and button, reads the ids of the row for the current
		/// view and stores the result in UIModel.ClickInfo, which ProcessMenuItem,
		/// RefreshIconStates and PasteMenuClicked read later. A hit on empty grid area keeps an
		/// "UN_NONE" record only for a right-click menu; headers and scroll bars reset ClickInfo.
		/// </summary>
		public static void DataGridViewClick(object sender, Point MousePoint, MouseButtons MouseButton)
		{
			DataGridView dbGridView = null;
			DataGridView.HitTestInfo oHitInfo;

			string sORNO = "";
			string sACLN = "";
			string sStatus = "";
			string sAsStatus = "";
			int iRIndex = 0;

			ClickInfo clickInfo = new ClickInfo();
			dbGridView = (DataGridView)sender;

			// MousePoint is used as grid client coordinates for HitTest and stored converted to
			// screen coordinates in ClickPoint.
			oHitInfo = dbGridView.HitTest(MousePoint.X, MousePoint.Y);

			switch (oHitInfo.Type)
			{
				case DataGridViewHitTestType.Cell:

					iRIndex = oHitInfo.RowIndex;
					dbGridView[oHitInfo.ColumnIndex, oHitInfo.RowIndex].Selected = true;
					clickInfo.ClickedOn = "UN_GRIDROW";
					clickInfo.MouseButton = MouseButton;
                    clickInfo.ClickPoint = dbGridView.PointToScreen(MousePoint);

					switch (General.SS24CurrentView)
					{
						case SS24_UserView.ORDERSBYENGINEER:
							// Columns are located by name through DataGridHelper.GetColumnIndex.
							// The order view reads orno and osta; the activity views read orno,
							// acln and asta; the ids not read stay empty.
							sORNO = dbGridView.Rows[iRIndex].Cells[DataGridHelper.GetColumnIndex(dbGridView, "orno")].Value.ToString();
							sStatus = dbGridView.Rows[iRIndex].Cells[DataGridHelper.GetColumnIndex(dbGridView, "osta")].Value.ToString();
							clickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(clickInfo, sORNO, sACLN, sStatus, sAsStatus);
							break;

						case SS24_UserView.ACTIVITIESBYENGINEER:
						case SS24_UserView.ACTIVITIESBYORDER:
							sORNO = dbGridView.Rows[iRIndex].Cells[DataGridHelper.GetColumnIndex(dbGridView, "orno")].Value.ToString();
							sACLN = dbGridView.Rows[iRIndex].Cells[DataGridHelper.GetColumnIndex(dbGridView, "acln")].Value.ToString();
							sAsStatus = dbGridView.Rows[iRIndex].Cells[DataGridHelper.GetColumnIndex(dbGridView, "asta")].Value.ToString();
							clickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(clickInfo, sORNO, sACLN, sStatus, sAsStatus);
							break;

						case SS24_UserView.VIEW_GETTING_INITIALIZED:
							break;
					}

					// This call runs for every view, so a view with no case above, such as
					// ORDERSBYCONFIGURATION, still gets a ClickInfo filled from empty ids; for the
					// handled views it repeats the fill with the same values.
					clickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(clickInfo, sORNO, sACLN, sStatus, sAsStatus);
					UIModel.ClickInfo = clickInfo;
					General.ofrmMainSS24.EnableDisableContextMenuAndToolBarItems(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, clickInfo.ClickedOn);

					// Only the right button opens the context menu; menu and toolbar states are
					// updated for either button.
					if (MouseButton == MouseButtons.Right)
						UIModel.ShowContextMenu(clickInfo);
					break;

				case DataGridViewHitTestType.None:
					clickInfo.ClickedOn = "UN_NONE";
					clickInfo.ClickPoint = dbGridView.PointToScreen(MousePoint);
					clickInfo.MouseButton = MouseButton;
					clickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(clickInfo, "", "", "", "");
					UIModel.ClickInfo = clickInfo;
					// On a left click in empty space the record just stored is replaced by an
					// empty ClickInfo, so nothing counts as selected; a right click keeps it for
					// the menu.
					if (MouseButton == MouseButtons.Right)
						UIModel.ShowContextMenu(clickInfo);
					else
						UIModel.ClickInfo = new ClickInfo();
					break;

				case DataGridViewHitTestType.ColumnHeader:
				case DataGridViewHitTestType.TopLeftHeader:
				case DataGridViewHitTestType.HorizontalScrollBar:
				case DataGridViewHitTestType.VerticalScrollBar:
				default:
					UIModel.ClickInfo = new ClickInfo();
					break;
			}
		}

		/// <summary>
		/// Runs a context-menu or toolbar command. sActionOn picks one block (EM, SO, AC, CG, PA or
		/// OB) and SelectedMenuOption picks the case; ids come from UIModel.ClickInfo.Param1 to
		/// Param5 as stored by the last click or key. Most cases open an ERP session through
		/// General.ERPInteractor; cases that change data hand the ERP result to a Post or Process
		/// method, which rewrites local tables and redraws. An unmatched action only shows and
		/// clears the status message.
		/// </summary>
		public static void ProcessMenuItem(string sActionOn, SS24AvailableMenuActions SelectedMenuOption)
		{
			string sReportFile = "";
			string sID = "";
			Hashtable htDetails = null;
			string sORNO = "", sACLN = "", sASLN = "";
			ClickInfo clickInfo;

			clickInfo = UIModel.ClickInfo;
			General.ShowStatusMessage("", true);

			// The blocks are separate ifs on sActionOn; since it holds one code, at most one block
			// runs.
			if (sActionOn == "EM")
			{
				switch (SelectedMenuOption)
				{
					case SS24AvailableMenuActions.ShowDetailsSession:
						General.ERPInteractor.ShowEngineerDetails(clickInfo.Param1, out sReportFile);
						break;
					case SS24AvailableMenuActions.ShowSkillsByEmployeeSession:
						General.ERPInteractor.ShowSkillsByEmno(clickInfo.Param1, ref sReportFile);
						break;
					case SS24AvailableMenuActions.ShowHoursAccountingSession:
						General.ERPInteractor.ShowHoursAccountingByEmno(clickInfo.Param1, out sReportFile);
                        break;
                    case SS24AvailableMenuActions.ShowGeneralHoursAccountingByEmployeeSession:
                        General.ERPInteractor.ShowGenHoursAccountingByEmno(clickInfo.Param1, out sReportFile);
                        break;
                }
			}

			if (sActionOn == "SO")
			{
				switch (SelectedMenuOption)
				{
					// ShowDetailsSession and ShowOrderDetailsSession do the same for orders: the
					// ERP call fills htDetails and PostShowDetailsSession writes it back to the
					// local tables.
					case SS24AvailableMenuActions.ShowDetailsSession:
						/* We have to show the full order - from assigned or unassigned grid */
						sID = General.ERPInteractor.ShowOrderDetails(clickInfo.Param1, out htDetails, out sReportFile);
						PostShowDetailsSession("SO", clickInfo, htDetails);						
						break;

					case SS24AvailableMenuActions.ShowOrderDetailsSession:
						sID = General.ERPInteractor.ShowOrderDetails(clickInfo.Param1, out htDetails, out sReportFile);
						PostShowDetailsSession("SO", clickInfo, htDetails);
						break;

					case SS24AvailableMenuActions.ShowHoursAccountingSession:
						General.ERPInteractor.ShowHoursAccounting(clickInfo.Param1, out sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderActivitiesSession:
						General.ERPInteractor.ShowActivities(clickInfo.Param1, ref sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderMaterialCostsSession:
						// For order-level cost sessions "-1" is passed where the AC block passes
						// Param2, the value ProcessUnassignAction receives as the activity line.
						General.ERPInteractor.ShowEstimatedMaterialLines(clickInfo.Param1, "-1", ref sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderLabourCostsSession:
						General.ERPInteractor.ShowActualLaborLines(clickInfo.Param1, "-1", ref sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderOtherCostsSession:
						General.ERPInteractor.ShowActualOtherLines(clickInfo.Param1, "-1", ref sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderEngineerAssignments:
						General.ERPInteractor.ShowOrderEngineers(clickInfo.Param1, out sReportFile);
						break;

					case SS24AvailableMenuActions.DoInterruptOrder:
						// The third argument selects the direction: 1 here, 0 under
						// RemoveInterruptedOrder, with Param2 converted by TryParseInt. The ERP
						// return value is turned into text and handed to PostInterruptOrder, which
						// stores it through DBInteractions.UpdateInterrupt.
						sID = General.ERPInteractor.InterruptOrder(clickInfo.Param1, General.TryParseInt(clickInfo.Param2), 1, out sReportFile).ToString();
						PostInterruptOrder(clickInfo.Param1, sID);
						break;

					case SS24AvailableMenuActions.RemoveInterruptedOrder:
						sID = General.ERPInteractor.InterruptOrder(clickInfo.Param1, General.TryParseInt(clickInfo.Param2), 0, out sReportFile).ToString();
						PostInterruptOrder(clickInfo.Param1, sID);
						break;

					case SS24AvailableMenuActions.AddAppointment:
						// Appointments use the same 1/0 switch. For orders the activity argument
						// is 0 and Param2 fills the next slot; the AC block passes Param2 as the
						// activity and Param4 in that slot. PostAppointment reloads from the ERP
						// whatever the result was.
						sID = General.ERPInteractor.SetAppointment(clickInfo.Param1, 0, General.TryParseInt(clickInfo.Param2), 1, out sReportFile).ToString();
						PostAppointment(clickInfo.Param1, "", "");
						break;

					case SS24AvailableMenuActions.RemoveAppointment:
						sID = General.ERPInteractor.SetAppointment(clickInfo.Param1, 0, General.TryParseInt(clickInfo.Param2), 0, out sReportFile).ToString();
						PostAppointment(clickInfo.Param1, "", "");
						break;

					// Unassign and Release on an order pass empty activity ids; Release also
					// passes ClickedOn so ProcessReleaseAction knows whether to read the order
					// from the Gantt or from the grid.
					case SS24AvailableMenuActions.Unassign:
						ProcessUnassignAction(clickInfo.Param1, "", "");
						break;

					case SS24AvailableMenuActions.Release:
						ProcessReleaseAction(clickInfo.ClickedOn, clickInfo.Param1, "", "");
						break;

					case SS24AvailableMenuActions.ShowOrderMMT:
						General.ERPInteractor.ShowOrderMMT(clickInfo.Param1, out sReportFile);
						break;
				}
			}

			if (sActionOn == "AC")
			{
				switch (SelectedMenuOption)
				{
					case SS24AvailableMenuActions.ShowDetailsSession:
						/* We have to show the full activity - In Activity By Engineer / Activity By Order view */
						General.ERPInteractor.ShowActivityDetails(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, out htDetails, out sReportFile);
						PostShowDetailsSession("AC", clickInfo, htDetails);
						break;

					case SS24AvailableMenuActions.ShowOrderDetailsSession:
						/* We have to show the full order - from assigned or unassigned grid */
						sID = General.ERPInteractor.ShowOrderDetails(clickInfo.Param1, out htDetails, out sReportFile);
						PostShowDetailsSession("SO", clickInfo, htDetails);						
						break;

					case SS24AvailableMenuActions.ShowOrderActivitiesSession:
						General.ERPInteractor.ShowActivities(clickInfo.Param1, ref sReportFile);					
						break;

					case SS24AvailableMenuActions.ShowHoursAccountingSession:
						General.ERPInteractor.ShowHoursAccounting(clickInfo.Param1, out sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderMaterialCostsSession:
						General.ERPInteractor.ShowEstimatedMaterialLines(clickInfo.Param1, clickInfo.Param2, ref sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderLabourCostsSession:
						General.ERPInteractor.ShowActualLaborLines(clickInfo.Param1, clickInfo.Param2, ref sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderOtherCostsSession:
						General.ERPInteractor.ShowActualOtherLines(clickInfo.Param1, clickInfo.Param2, ref sReportFile);
						break;

					case SS24AvailableMenuActions.ShowOrderEngineerAssignments:
						General.ERPInteractor.ShowOrderEngineers(clickInfo.Param1, out sReportFile);
						break;

					case SS24AvailableMenuActions.AddAppointment:
						sID = General.ERPInteractor.SetAppointment(clickInfo.Param1, General.TryParseInt(clickInfo.Param2), General.TryParseInt(clickInfo.Param4), 1, out sReportFile).ToString();
						PostAppointment(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3);
						break;

					case SS24AvailableMenuActions.RemoveAppointment:
						sID = General.ERPInteractor.SetAppointment(clickInfo.Param1, General.TryParseInt(clickInfo.Param2), General.TryParseInt(clickInfo.Param4), 0, out sReportFile).ToString();
						PostAppointment(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3);
						break;

					case SS24AvailableMenuActions.Unassign:
						ProcessUnassignAction(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3);
						break;

					case SS24AvailableMenuActions.Release:
						ProcessReleaseAction(clickInfo.ClickedOn, clickInfo.Param1, clickInfo.Param2, clickInfo.Param3);
						break;

					case SS24AvailableMenuActions.Reassign:
						ProcessReassingAction(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3);
						break;

					case SS24AvailableMenuActions.ShowActivityMMT:
						General.ERPInteractor.ShowActivityMMT(clickInfo.Param1, clickInfo.Param2, out sReportFile);
						break;
				}
			}

			if (sActionOn == "CG")
			{
				switch (SelectedMenuOption)
				{
					case SS24AvailableMenuActions.ShowDetailsSession:
						General.ERPInteractor.ShowConfigurationDetails(clickInfo.Param1, out sReportFile);
						break;

					case SS24AvailableMenuActions.ShowObjectsSession:
						General.ERPInteractor.ShowObjects(clickInfo.Param1, out sReportFile);
						break;

					// The clicked configuration id is stored in cfse; only from
					// ORDERSBYCONFIGURATION or PLANNEDACTIVITIESBYCONFIGURATION does the screen
					// switch to the matching objects view, and from any other view cfse changes
					// without a reload.
					case SS24AvailableMenuActions.ShowActivitiesByObjectsSession:
						DBInteractions.tblUserSettings.Rows[0]["cfse"] = clickInfo.Param1;
						switch (General.SS24CurrentView)
						{
							case SS24_UserView.VIEW_GETTING_INITIALIZED:
								break;
							case SS24_UserView.ORDERSBYENGINEER:
								break;
							case SS24_UserView.ORDERSBYCONFIGURATION:
								ShowView(SS24_UserView.ACTIVITIESBYOBJECTS, General.ofrmMainSS24.dbGrdViewUnassinged);
								break;
							case SS24_UserView.ACTIVITIESBYENGINEER:
								break;
							case SS24_UserView.ACTIVITIESBYOBJECTS:
								break;
							case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
								ShowView(SS24_UserView.PLANNEDACTIVITIESBYOBJECTS, General.ofrmMainSS24.dbGrdViewUnassinged);
								break;
							case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
								break;
						}
						break;
				}
			}

			if (sActionOn == "PA")
			{
				switch (SelectedMenuOption)
				{
					case SS24AvailableMenuActions.ShowDetailsSession:
						// Planned-activity details take five ids and return sID and htDetails;
						// PostShowDetailsSession reads ccfg, crac and aseq from htDetails rather
						// than from ClickInfo.
						General.ERPInteractor.ShowPlannedActivityDetails(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, clickInfo.Param4, clickInfo.Param5, out sID, out htDetails, out sReportFile);
						PostShowDetailsSession("PA", clickInfo, htDetails);
						break;

					case SS24AvailableMenuActions.ShowPlannedActivityDetailsSession:
						General.ERPInteractor.ShowPlannedActivityDetails(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, clickInfo.Param4, clickInfo.Param5, out sID, out htDetails, out sReportFile);
						PostShowDetailsSession("PA", clickInfo, htDetails);
						break;

					case SS24AvailableMenuActions.ShowPlannedMaterialRequirementsSession:
						General.ERPInteractor.ShowPlanMaterialLine(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, out sReportFile);
						break;

					case SS24AvailableMenuActions.ShowPlannedLaborRequirementsSession:
						General.ERPInteractor.ShowPlanLaborLine(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, out sReportFile);
						break;

					case SS24AvailableMenuActions.ShowPlannedOtherRequirementsSession:
						General.ERPInteractor.ShowPlanOtherLine(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, out sReportFile);
						break;
				}
			}

			if (sActionOn == "OB")
			{
				switch (SelectedMenuOption)
				{
					case SS24AvailableMenuActions.ShowDetailsSession:
						General.ERPInteractor.ShowObjectDetails(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, out sReportFile);
						break;
				}
			}

			// If the activity was reinitialized due to a release (from gantt) or partial release, 
			// refresh from database again
			if (clickInfo.ClickedOn.Equals("SC_RESERVATION"))
			{
				// For every view except the two planned views, a command issued on a Gantt bar
				// ends with the Gantt flash list being rebuilt.
				switch (General.SS24CurrentView)
				{
					case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
						break;
					case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
						break;
					default:
						GanttHepler.RefreshGanttFlashingActivities();
						break;
				}
			}
			General.ShowStatusMessage("", false);
		}


		/// <summary>
		/// Reassigns a Gantt activity after a Yes to the confirmation. Employee, status and the
		/// pstm and pftm times come from the bar returned by GanttHepler.GetActivityWithID, so the
		/// activity must be on the Gantt. The ERP answer is compared as text: "0" and "10" both
		/// reload the activity, order and assignments, and RefreshFromDB runs only when the
		/// combined SQL changed at least one row.
		/// </summary>
		public static void ProcessReassingAction(string sORNO, string sACLN, string sASLN)
		{
			/*
			 * Reassign can be done only from "Activity By Engineer" gantt view
			 */
			string sStatus="", sReturn, sRetMessage;
			DateTime dtPreStart, dtPreFinish;
			SimpleActivity oActivity = null;
			Hashtable htActivityDetails;
			string sCode = "" , sReceivedString = "";
			string sEmployee = "";
			string sInfo = ""; // Informational message shown to user in case of error
			
			General.ShowStatusMessage("", true);
			
			oActivity				= GanttHepler.GetActivityWithID(General.SS24CurrentView, sORNO, sACLN, sASLN) ;
			sEmployee				= oActivity["emno"].ToString();
			sStatus					= oActivity["asta"].ToString();
			dtPreStart				= General.TryParseDateTime(oActivity["pstm"].ToString());
            dtPreFinish				= General.TryParseDateTime(oActivity["pftm"].ToString());

			// Ask the user to confirm
			
			sInfo = General.GetI18NText("LBL00208");
			if (General.ShowMessageBox(sInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// take action
				sRetMessage = General.ERPInteractor.RescheduleActivity(sORNO, sACLN, sASLN, sStatus, "      ",sEmployee, General.GetVCppLongFromDotNetDateTime(dtPreStart) , General.GetVCppLongFromDotNetDateTime(dtPreFinish), out htActivityDetails, out sCode).ToString();
				if(sRetMessage == "0" || sRetMessage == "10")
				{
					// Activity was reassigned, or was in planned activity state;
					// reload other view's data as well
					sReceivedString += UIInteractionsHelper.UpdateActivity(sORNO, sACLN, htActivityDetails);
					sReceivedString += UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);
					sReceivedString += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

					if (DBInteractions.ExecuteSQLs(sReceivedString) > 0)
						DBInteractions.RefreshFromDB(sORNO, sACLN, sASLN);
				}
			}
			General.ShowStatusMessage("", false);
		}

		/// <summary>
		/// Releases an order or activity to the ERP and reloads it locally. In the order views the
		/// data comes from the Gantt bar when the source is SC_RESERVATION, or from the grid row
		/// with no employee when it is UN_GRIDROW, and RefreshFromDB runs whatever the ERP
		/// answered. In the activity views only a Gantt source is handled, and ACTIVITIESBYOBJECTS
		/// sends an empty employee.
		/// </summary>
		public static void ProcessReleaseAction(string sActionSource, string sORNO, string sACLN, string sASLN)
		{
			Hashtable htOrderDetails = null;
			Hashtable htActivityDetails = null;
			DataRow drActivity = null;
			SimpleActivity oActivity = null;
			string sStatus="", sReturn, sRetMessage;
			string sEmployee = "", sAsStatus = "";
			DateTime dtPreStart = DateTime.MinValue, dtPreFinish = DateTime.MinValue;
			string sCode = "" , sReceivedString = "";

			General.ShowStatusMessage("", true);

			oActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, sORNO, sACLN, sASLN);

			if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
				|| General.SS24CurrentView == SS24_UserView.ORDERSBYCONFIGURATION)
			{
				// With a source other than these two, status and employee stay empty and both
				// times stay DateTime.MinValue when the ERP call is made.
				if (sActionSource == "SC_RESERVATION")
				{
					sEmployee = oActivity["emno"].ToString();
					sStatus = oActivity["osta"].ToString();
					dtPreStart = General.TryParseDateTime(oActivity["pstm"].ToString());
					dtPreFinish = General.TryParseDateTime(oActivity["pftm"].ToString());
				}
				else if (sActionSource == "UN_GRIDROW")
				{
					drActivity = DataGridHelper.GetDataRowWithPropertyValue("orno", sORNO);
					sStatus = drActivity["osta"].ToString().Trim();
					dtPreStart = General.TryParseDateTime(drActivity["pstm"].ToString());
					dtPreFinish = General.TryParseDateTime(drActivity["pftm"].ToString());
				}

				sRetMessage = General.ERPInteractor.ReleaseOrder(sORNO, sStatus, sEmployee, General.GetVCppLongFromDotNetDateTime(dtPreStart) , General.GetVCppLongFromDotNetDateTime(dtPreFinish), out htOrderDetails, out sCode).ToString();
				
				// Only a "0" answer pulls the order, its activities, assignments and engineers
				// back from the ERP; the refresh below runs for every answer.
				if (sRetMessage == "0")
				{
					// Update order related data fetched from the ERP system
					// and may have undergone changes while fetching 
					// the details session.
					sReceivedString = UIInteractionsHelper.UpdateOrder(sORNO, htOrderDetails);
					sReceivedString += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
					sReceivedString += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
					sReceivedString += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);
					DBInteractions.ExecuteSQLs(sReceivedString);
				}
				DBInteractions.RefreshFromDB(sORNO);
			}

			if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER
				|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
				|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYOBJECTS)
			{
				if (sActionSource == "SC_RESERVATION")
				{
					if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
						General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER)
					{
						sEmployee = oActivity["emno"].ToString();
					}

					sAsStatus = oActivity["asta"].ToString().Trim();
					dtPreStart = General.TryParseDateTime(oActivity["pstm"].ToString());
					dtPreFinish = General.TryParseDateTime(oActivity["pftm"].ToString());

					sRetMessage = General.ERPInteractor.ReleaseActivity(sORNO, sACLN, sASLN, sAsStatus, sEmployee, General.GetVCppLongFromDotNetDateTime(dtPreStart), General.GetVCppLongFromDotNetDateTime(dtPreFinish), out htActivityDetails, out sCode).ToString();
					// "0" adds the engineers update, while "10" and "20" add the assignments
					// update instead; any other answer writes nothing and only refreshes the order
					// and activity.
					if (sRetMessage == "0")
					{
						// Update order and activity related data fetched from the ERP system
						// and may have undergone changes while fetching 
						// the details session.
						sReceivedString = UIInteractionsHelper.UpdateActivity(sORNO, sACLN, htActivityDetails);
						sReceivedString += UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);

						// Appo might be changed by ERP
						sReceivedString += UIInteractionsHelper.UpdateEngineersFromERP(sORNO); 

						DBInteractions.ExecuteSQLs(sReceivedString);
					}
					else if (sRetMessage == "10" || sRetMessage == "20")
					{
						// Activity Was In planned activity state
						//or it was in planned activity state and ERP raised MMT2* notification
						// so, reload the planning line

						sReceivedString = UIInteractionsHelper.UpdateActivity(sORNO, sACLN, htActivityDetails);
						sReceivedString += UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);
						sReceivedString += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

						DBInteractions.ExecuteSQLs(sReceivedString);
					}
					DBInteractions.RefreshFromDB(sORNO, sACLN);
				}
			}

			General.ShowStatusMessage("", false);
		}

		/// <summary>
		/// Removes the engineer assignment of a Gantt item. In ORDERSBYENGINEER the order status
		/// chooses the ERP call: "5" or "10" removes all engineers, "15" only the header engineer,
		/// and other statuses call nothing; the order and its assignments are reloaded from the ERP
		/// in every case. In the two activity views statuses 5, 10 and 15 call
		/// RemoveEngineerForActivity, whose answer chooses which local rows are deleted before the
		/// full reload. Other views do nothing.
		/// </summary>
		public static void ProcessUnassignAction(string sORNO, string sACLN, string sASLN)
		{
			string sStatus = "";
			string sRetMessage = "";
			string sEmployee = "", sMidOfCode = "";
			string sReturnedORNO = "";
			SimpleActivity oActivity = null;
			string sCode = "" , sReceivedString = "";

			General.ShowStatusMessage("", true);

			oActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, sORNO, sACLN, sASLN);
			if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER)
			{
				sStatus = oActivity["osta"].ToString().Trim();
				sEmployee = oActivity["emno"].ToString();
				if ((sStatus == "5") || (sStatus == "10"))
				{
					sRetMessage = General.ERPInteractor.RemoveAllEngineers(sORNO, out sCode).ToString();
					if (sRetMessage == "0")
						DBInteractions.DeleteAllAssignments(sORNO, "0");
				}
				else if (sStatus == "15")
				{
					sRetMessage = General.ERPInteractor.RemoveOnlyHeaderEngineer(sORNO, out sCode).ToString();
					if (sRetMessage == "0")
						DBInteractions.DeleteEngineer(sORNO, "0", sEmployee);
				}

				sReceivedString = UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);
				sReceivedString += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
				DBInteractions.ExecuteSQLs(sReceivedString);

				DBInteractions.RefreshFromDB(sORNO);
			}

			if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER || General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER)
			{
				sStatus = oActivity["asta"].ToString().Trim();
				sEmployee = oActivity["emno"].ToString();
				if (sStatus == "5" || sStatus == "10" || sStatus == "15")
				{
					sRetMessage = General.ERPInteractor.RemoveEngineerForActivity(sORNO, sACLN, sASLN, sEmployee, out sReturnedORNO, out sCode).ToString();
					// Answers "0" and "20" delete only this assignment line, "10" deletes all
					// assignments of the activity line, and "-1" shows an error box; any other
					// answer deletes nothing locally.
					if (sRetMessage == "0")
						DBInteractions.Delete(sORNO, sACLN, sASLN);
					else if(sRetMessage == "10")
						DBInteractions.DeleteAllAssignments(sORNO, sACLN);
					else if(sRetMessage == "20")
						DBInteractions.Delete(sORNO, sACLN, sASLN);
					else if (sRetMessage == "-1")
					{
						sMidOfCode = General.GetI18NText("LBL00016");
						General.ShowMessageBox(General.GetI18NText(sMidOfCode), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				// The full reload runs for every status, so even when no ERP call was made the
				// local order, activities, assignments and engineers are refreshed.
				sReceivedString = UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);
				sReceivedString += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
				sReceivedString += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
				sReceivedString += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);
				DBInteractions.ExecuteSQLs(sReceivedString);

				DBInteractions.RefreshFromDB(sORNO, sACLN);
				General.ShowStatusMessage("", false);
			}
		}

		/// <summary>
		/// Reloads an order or activity after an appointment change. The order branch stops with
		/// the ERP's message text when GetFullOrderDetails answers "-1", and otherwise writes the
		/// order with General.ExecuteNonQuery; the activity branch writes the activity and the
		/// order's assignments with ExecuteSQLs. Views outside both lists do nothing.
		/// </summary>
		public static void PostAppointment(string sORNO, string sACLN, string sASLN)
		{
			Hashtable htOrderDetails = null;
			string sReceivedString = "", sCode =  "", sUpdateQry = "";

			if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
				|| General.SS24CurrentView == SS24_UserView.ORDERSBYCONFIGURATION)
			{
				// Get full order details from erp database
				sReceivedString = General.ERPInteractor.GetFullOrderDetails(sORNO, ref htOrderDetails, ref sCode).ToString();

				//show the error message if any
				if (sReceivedString == "-1")
				{
					General.ShowMessageBox(sCode, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Update order related data fetched from the ERP system
				// and may have undergone changes while fetching 
				// the details session.
				sUpdateQry = UIInteractionsHelper.UpdateOrder(sORNO, htOrderDetails);
				General.ExecuteNonQuery(sUpdateQry);
				DBInteractions.RefreshFromDB(sORNO);
			}

			if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER
				|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER 
				|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYOBJECTS)
			{
				General.ERPInteractor.GetFullActivityData(sORNO,sACLN,sASLN,out htOrderDetails,out sCode);

				sUpdateQry = UIInteractionsHelper.UpdateActivity(sORNO,sACLN, htOrderDetails);
				// We need to update emno in ssy_DEM_Assignment also
				// otherwise it might get deleted during DB refresh in a latest etch
				sUpdateQry += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
				DBInteractions.ExecuteSQLs(sUpdateQry);

				DBInteractions.RefreshFromDB(sORNO, sACLN);
			}
		}

		/// <summary>
		/// The interrupt result text from the ERP call is stored for the order before the order is
		/// redrawn with empty activity ids.
		/// </summary>
		public static void PostInterruptOrder(string sORNO, string sInterruptResult)
		{
			DBInteractions.UpdateInterrupt(sORNO, sInterruptResult);
			DBInteractions.RefreshFromDB(sORNO, "", "");
		}

		/// <summary>
		/// Writes data returned by an ERP details session back into local tables and redraws the
		/// item. "SO" uses Param1 as the order and reloads the order with its activities,
		/// assignments and engineers; "AC" takes orno and acln from the hashtable; "PA" takes ccfg,
		/// crac and aseq from it and passes them to RefreshFromDB in the three id slots. A null or
		/// empty hashtable leaves everything untouched.
		/// </summary>
		public static void PostShowDetailsSession(string sDetailsOf, ClickInfo oClickInfo, Hashtable htDetails)
		{
			string sQuery = "";
			string sORNO = "";
			string sACLN = "";
			string sCCFG = "";  
			string sCRAC = ""; 
			string sASEQ = ""; 

			if (htDetails == null || htDetails.Count == 0)
				return;

			if (sDetailsOf == "SO")
			{
				sORNO = oClickInfo.Param1;
				sQuery = UIInteractionsHelper.UpdateOrder(sORNO, htDetails);
				sQuery += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
				sQuery += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

				// Appo might be changed by ERP
				sQuery += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);

				DBInteractions.ExecuteSQLs(sQuery);

				DBInteractions.RefreshFromDB(sORNO);
			}

			if (sDetailsOf == "AC")
			{
				sORNO = htDetails["orno"].ToString();
				sACLN = htDetails["acln"].ToString();
				sQuery = UIInteractionsHelper.UpdateActivity(sORNO, sACLN, htDetails);
				sQuery += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
				DBInteractions.ExecuteSQLs(sQuery);

				DBInteractions.RefreshFromDB(sORNO, sACLN);
			}

			if (sDetailsOf == "PA")
			{
				sCCFG = htDetails["ccfg"].ToString();
				sCRAC = htDetails["crac"].ToString();
				sASEQ = htDetails["aseq"].ToString();

				sQuery = UIInteractionsHelper.UpdatePlannedActivity(sCCFG, sCRAC, sASEQ, htDetails);
				General.ExecuteNonQuery(sQuery);

				DBInteractions.RefreshFromDB(sCCFG, sCRAC, sASEQ);
			}
		}

		/// <summary>
		/// Variant of the "AC" path that takes orno, acln and asln from the hashtable and redraws
		/// only when the update changed at least one row.
		/// </summary>
		public static void PostShowActivityDetails(ClickInfo oClickInfo, Hashtable htActivityDetails)
		{
			string sQuery = "";
			string sORNO = "";
			string sACLN = "";
			string sASLN = "";
			string sASTA = "";

			sORNO = htActivityDetails["orno"].ToString();
			sACLN = htActivityDetails["acln"].ToString();
			sASLN = htActivityDetails["asln"].ToString();
			sASTA = htActivityDetails["asta"].ToString();
			sQuery = UIInteractionsHelper.UpdateActivity(sORNO, sACLN, htActivityDetails);
			if (General.ExecuteNonQuery(sQuery) > 0)
			{
				DBInteractions.RefreshFromDB(sORNO, sACLN, sASLN);
			}
		}

		/// <summary>
		/// Reloads an order after its details session, depending on where it was clicked. From the
		/// Gantt, an order that still has an emno is redrawn and one without is moved back to the
		/// unassigned grid. From the grid in ORDERSBYENGINEER, an order whose employee is a Gantt
		/// resource is drawn on it and its grid row removed, and one with no employee has its grid
		/// row reloaded. All of this happens only when the combined SQL changed rows;
		/// htOrderDetails must not be null.
		/// </summary>
		private static void PostShowOrderDetails(ClickInfo oClickInfo, Hashtable htOrderDetails)
		{
			DataGridViewRow drGridRow = null;
			DataRow drOrder;
			SimpleResource oResource;
			string sORNO = "";
			string sEmployee = "";
			string sUpdateQry = "";

			if (htOrderDetails.Count == 0)
				return;

			switch (oClickInfo.ClickedOn)
			{
				case "SC_RESERVATION":
					sORNO = oClickInfo.Param1;
					sEmployee = htOrderDetails["emno"].ToString().Trim();

					sUpdateQry = UIInteractionsHelper.UpdateOrder(sORNO, htOrderDetails);
					sUpdateQry += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
					sUpdateQry += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
					sUpdateQry += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);
					if (DBInteractions.ExecuteSQLs(sUpdateQry) > 0)
					{
						if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
							|| General.SS24CurrentView == SS24_UserView.ORDERSBYCONFIGURATION)
						{
							if (sEmployee.Length > 0)
							{
								DBInteractions.RefreshFromDB(sORNO, "", "");
							}
							else
							{
								// the order is not assigned, so remove it from the gantt
								GanttHepler.RemoveActivityFromGanttAndAddToUnassignedGrid(sORNO,"","");
							}
						}
					}
					break;

                case "UN_GRIDROW":
                    sORNO = oClickInfo.Param1;
                    sEmployee = htOrderDetails["emno"].ToString().Trim();
                    sUpdateQry = UIInteractionsHelper.UpdateOrder(sORNO, htOrderDetails);
                    sUpdateQry += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
                    sUpdateQry += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
                    sUpdateQry += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);
                    if (DBInteractions.ExecuteSQLs(sUpdateQry) > 0)
                    {
                        if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER)
                        {
                            drGridRow = DataGridHelper.GetGridRowWithPropertyValue("orno", sORNO);
                            if (sEmployee.Length > 0)
                            {
                                oResource = GanttHepler.GetResourceWithID(sEmployee);
                                if (oResource != null)
                                {
                                    drOrder = DBInteractions.LoadAssignedServiceOrder(sORNO);
                                    GanttUIInteractions.AddActivityToGantt(SS24_UserView.ORDERSBYENGINEER, drOrder, oResource);
                                    General.ofrmMainSS24.dbGrdViewUnassinged.Rows.Remove(drGridRow);
                                }
                            }
                            else
                            {
                                drOrder = DBInteractions.LoadServiceOrder(sORNO);
                                DataGridHelper.ReloadGridRowFromDatabase(drGridRow, drOrder);
                            }
                        }
                    }
                    break;
			}
        }

		public static void PostGanttViewToIntializeGanttCombo(SS24_UserView enumUserView)
		{
			General.ofrmMainSS24.PostGanttViewToIntializeGanttCombo(enumUserView);
		}

		/// <summary>
		/// Acts when the toolbar combo loses focus, only in the two object views and only with an
		/// item selected: the code between the brackets is stored in cfse and the view is rebuilt.
		/// </summary>
		public static void pnlToolBarCBSkillsCCFGs_Leave(System.Object sender, EventArgs e)
		{
			ComboBox cb = (ComboBox)sender;
			string sSelectionValue = "";
			string sShowSelectedDataInTag = "";

			switch (General.SS24CurrentView)
			{
				case SS24_UserView.VIEW_GETTING_INITIALIZED:
					break;
				case SS24_UserView.ORDERSBYENGINEER:
					break;
				case  SS24_UserView.ORDERSBYCONFIGURATION:
					break;
				case SS24_UserView.ACTIVITIESBYENGINEER:
					break;
				case SS24_UserView.ACTIVITIESBYOBJECTS:
					if (cb.SelectedIndex != -1)
					{
						sSelectionValue = cb.Items[cb.SelectedIndex].ToString();
						// Example: for "[C1] text", '[' is at 0 and ']' at 3, so Substring(1, 2)
						// gives "C1". The length is the closing bracket's index minus one, which
						// equals the code's length when '[' opens the text.
						sShowSelectedDataInTag = sSelectionValue.Substring(sSelectionValue.IndexOf("[") + 1, sSelectionValue.IndexOf("]") - 1).Trim();
						DBInteractions.tblUserSettings.Rows[0]["cfse"] = sShowSelectedDataInTag;
						ShowView(SS24_UserView.ACTIVITIESBYOBJECTS, General.ofrmMainSS24.dbGrdViewUnassinged);
					}
					break;
				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					break;
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					if (cb.SelectedIndex != -1)
					{
						sSelectionValue = cb.Items[cb.SelectedIndex].ToString();
						sShowSelectedDataInTag = sSelectionValue.Substring(sSelectionValue.IndexOf("[") + 1, sSelectionValue.IndexOf("]") - 1).Trim();
						DBInteractions.tblUserSettings.Rows[0]["cfse"] = sShowSelectedDataInTag;
						ShowView(SS24_UserView.PLANNEDACTIVITIESBYOBJECTS, General.ofrmMainSS24.dbGrdViewUnassinged);
					}
					break;
				case SS24_UserView.ACTIVITIESBYORDER:
					break;
			}
		}

		/// <summary>
		/// Keyboard counterpart of DataGridViewClick: after a key is released, the current row's
		/// ids go into UIModel.ClickInfo as "UN_GRIDROW" and menus and toolbar are updated, with no
		/// point, button or context menu involved. Nothing happens when the grid has no current
		/// row.
		/// </summary>
		public static void DataGridViewRowKeyUp(System.Object sender)
		{
			DataGridView dGridView = (DataGridView) sender;
			string sORNO = "";
			string sACLN = "";
			string sStatus = "";
			string sAsStatus = "";

			ClickInfo clickInfo = new ClickInfo();

			if (dGridView.CurrentRow != null)
			{
				clickInfo.ClickedOn = "UN_GRIDROW";
				switch (General.SS24CurrentView)
				{
					case SS24_UserView.ORDERSBYENGINEER:
						sORNO = dGridView.CurrentRow.Cells[DataGridHelper.GetColumnIndex(dGridView, "orno")].Value.ToString();
						sStatus = dGridView.CurrentRow.Cells[DataGridHelper.GetColumnIndex(dGridView, "osta")].Value.ToString();
						clickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(clickInfo, sORNO, sACLN, sStatus, sAsStatus);
						break;

					case SS24_UserView.ACTIVITIESBYENGINEER:
					case SS24_UserView.ACTIVITIESBYORDER:
						sORNO = dGridView.CurrentRow.Cells[DataGridHelper.GetColumnIndex(dGridView, "orno")].Value.ToString();
						sACLN = dGridView.CurrentRow.Cells[DataGridHelper.GetColumnIndex(dGridView, "acln")].Value.ToString();
						sAsStatus = dGridView.CurrentRow.Cells[DataGridHelper.GetColumnIndex(dGridView, "asta")].Value.ToString();
						clickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(clickInfo, sORNO, sACLN, sStatus, sAsStatus);
						break;

					case SS24_UserView.VIEW_GETTING_INITIALIZED:
						break;
				}

				UIModel.ClickInfo = clickInfo;
				General.ofrmMainSS24.EnableDisableContextMenuAndToolBarItems(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, clickInfo.ClickedOn);
			}
		}

		/// <summary>
		/// Saving clears bUserSettingsChanged, which MainSS24_FormClosing checks before asking
		/// whether to save.
		/// </summary>
		public static void SaveUserSettings()
		{
			DBInteractions.SaveUserSettings();
			General.bUserSettingsChanged = false;
		}

		/// <summary>
		/// Maps the current view to an action code (SO, AC or PA) and runs the named toolbar action
		/// through ProcessMenuItem on the last stored click. During VIEW_GETTING_INITIALIZED the
		/// code stays empty, so no action block matches; an unknown action name runs nothing. Icon
		/// states are refreshed either way.
		/// </summary>
		public static void PerformToolBarAction(string sActionName)
		{
			string sActionType = "";
			switch(General.SS24CurrentView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
					sActionType = "SO";
					break;

				case SS24_UserView.ORDERSBYCONFIGURATION:
					sActionType = "SO";
					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
					sActionType = "AC";
					break;

				case SS24_UserView.ACTIVITIESBYOBJECTS:
					sActionType = "AC";
					break;

				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					sActionType = "PA";
					break;

				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					sActionType = "PA";
					break;

				case SS24_UserView.ACTIVITIESBYORDER:
					sActionType = "AC";
					break;

				case SS24_UserView.VIEW_GETTING_INITIALIZED:
					break;
			}

			switch(sActionName)
			{
				case "Appointment":
					ProcessMenuItem(sActionType, SS24AvailableMenuActions.AddAppointment);
					break;

				case "Remove Appointment":
					ProcessMenuItem(sActionType, SS24AvailableMenuActions.RemoveAppointment);
					break;

				case "Interrupt":
					ProcessMenuItem(sActionType, SS24AvailableMenuActions.DoInterruptOrder);
					break;

				case "Remove Interrupt":
					ProcessMenuItem(sActionType, SS24AvailableMenuActions.RemoveInterruptedOrder);
					break;

				case "Release":
					ProcessMenuItem(sActionType, SS24AvailableMenuActions.Release);
					break;

				case "Unassign":
					ProcessMenuItem(sActionType, SS24AvailableMenuActions.Unassign);
					break;
			}
			
			RefreshIconStates();
		}

		/// <summary>
		/// Recomputes menu and toolbar states for the stored click. A Gantt or grid click counts as
		/// "SC_RESERVATION" if the item is on the Gantt now, as "UN_GRIDROW" if it is in the grid
		/// now for the order or activity views, and as empty otherwise, so states follow where the
		/// item is rather than where it was clicked. An empty ClickedOn passes an empty type.
		/// </summary>
		public static void RefreshIconStates()
		{
			ClickInfo clickInfo = UIModel.ClickInfo;
			string sUpdateClick = "";

			if (clickInfo.ClickedOn.Trim().Length > 0)
			{
				if (clickInfo.ClickedOn == "SC_RESERVATION" || clickInfo.ClickedOn == "UN_GRIDROW")
				{
					SimpleActivity oActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, clickInfo.Param1, clickInfo.Param2, clickInfo.Param3);
					if (oActivity != null)
					{
						sUpdateClick = "SC_RESERVATION";
					}
					else
					{
						if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
							&& DataGridHelper.GetDataRowWithPropertyValue("orno", clickInfo.Param1) != null)
								sUpdateClick = "UN_GRIDROW";

						if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER
							|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER)
							if (DataGridHelper.GetDataRowWithPropertyValues("orno", clickInfo.Param1, "acln", clickInfo.Param2) != null)
								sUpdateClick = "UN_GRIDROW";
					}
				}
			}

			General.ofrmMainSS24.EnableDisableContextMenuAndToolBarItems(clickInfo.Param1, clickInfo.Param2, clickInfo.Param3, sUpdateClick);
		}

		public static void PerformTransferAction()
		{
			General.ShowStatusMessage("", true);

			General.ERPInteractor.TransferPlansToServiceOrder();

			General.ShowStatusMessage("", false);
		}

		// Add/Remove BarChart/Gantt View
		public static void ShowGanttPaneClicked()
		{
			// The pane is toggled, icon states refreshed, and the flag then records the new
			// visibility; PostShowView reads it on the next view switch to decide whether to
			// reopen the pane.
			General.ofrmMainSS24.SplitContainer.Panel1Collapsed = !(General.ofrmMainSS24.SplitContainer.Panel1Collapsed); 
			RefreshIconStates();
			General.bShowGantt = !(General.ofrmMainSS24.SplitContainer.Panel1Collapsed);

		}

		// Add/Remove Unassigned Pane
		public static void ShowUnassignedPaneClicked()
		{
			// Same sequence as ShowGanttPaneClicked for Panel2 and bShowUnassignedPane.
			General.ofrmMainSS24.SplitContainer.Panel2Collapsed = !(General.ofrmMainSS24.SplitContainer.Panel2Collapsed); 
			RefreshIconStates();
			General.bShowUnassignedPane = !(General.ofrmMainSS24.SplitContainer.Panel2Collapsed);
		}

		public static void ComboBoxDropDownClosed(Object sender)
		{
			ComboBox oComboBox = (ComboBox)sender;
			string sSelection = "";

			if (oComboBox.SelectedItem == null)
				return;

			// The combo's Tag names the setting to write, so Tag must not be null. For each lookup
			// row whose code in brackets starts the selected text, DELIMITER and the code are
			// appended, e.g. item "[W1] text" with row code W1 gives DELIMITER + "W1"; no match
			// stores an empty string. ReloadServiceEmployees runs afterwards for every tag,
			// including unknown ones.
			switch(oComboBox.Tag.ToString())
			{
				case "scse":
					//set in reload view data
					foreach(DataRow oWOCRow in DBInteractions.dsCommonData.Tables["tsmdm100"].Rows)
					{
						if(oComboBox.SelectedItem.ToString().StartsWith("[" + oWOCRow["cwoc"].ToString() + "]"))
						{
							sSelection += General.DELIMITER;
							sSelection += oWOCRow["cwoc"].ToString();
						}
					}
					DBInteractions.tblUserSettings.Rows[0]["scse"] = sSelection;
					break;

				case "sase":
					//set in reload view data
					foreach (DataRow oSAreaRow in DBInteractions.dsCommonData.Tables["tsmdm105"].Rows)
					{
						if (oComboBox.SelectedItem.ToString().StartsWith("[" + oSAreaRow["csar"].ToString() + "]"))
						{
							sSelection += General.DELIMITER;
							sSelection += oSAreaRow["csar"].ToString();
						}
					}
					DBInteractions.tblUserSettings.Rows[0]["sase"] = sSelection;
					break;
					
				// The shared combo writes skse in the order, engineer and by-order views and cfse
				// in the two object views, taking codes from tsmdm130 or from tblConfigurations;
				// in PLANNEDACTIVITIESBYCONFIGURATION nothing is stored.
				case "skse_cfse":
					if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
						|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER
						|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
						|| General.SS24CurrentView == SS24_UserView.ORDERSBYCONFIGURATION)
					{
						foreach (DataRow oSkillsRow in DBInteractions.dsCommonData.Tables["tsmdm130"].Rows)
						{
							if (oComboBox.SelectedItem.ToString().StartsWith("[" + oSkillsRow["skll"].ToString() + "]"))
							{
								sSelection += General.DELIMITER;
								sSelection += oSkillsRow["skll"].ToString();
							}
						}
						DBInteractions.tblUserSettings.Rows[0]["skse"] = sSelection;
					}

					if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYOBJECTS
						|| General.SS24CurrentView == SS24_UserView.PLANNEDACTIVITIESBYOBJECTS)
					{
						foreach (DataRow oCCFGsRow in DBInteractions.tblConfigurations.Rows)
						{
							if (oComboBox.SelectedItem.ToString().StartsWith("[" + oCCFGsRow["ccfg"].ToString() + "]"))
							{
								sSelection += General.DELIMITER;
								sSelection += oCCFGsRow["ccfg"].ToString();
							}
						}
						DBInteractions.tblUserSettings.Rows[0]["cfse"] = sSelection;
					}
					break;

				case "avse":
					//set in reload view data
					foreach (DataRow oServRow in DBInteractions.dsCommonData.Tables["tcccp001"].Rows)
					{
						if (oComboBox.SelectedItem.ToString().StartsWith("[" + oServRow["ract"].ToString() + "]"))
						{
							sSelection += General.DELIMITER;
							sSelection += oServRow["ract"].ToString();
						}
					}
					DBInteractions.tblUserSettings.Rows[0]["avse"] = sSelection;
					break;
			}
			
			ReloadServiceEmployees();
		}

		/// <summary>
		/// Timer-driven incremental refresh. It first takes every audited order or activity changed
		/// since the last sync off the Gantt and the grid, then loads the items changed since that
		/// time and places each back on the Gantt or in the grid according to its current data.
		/// Planned views and any other view return at once, and scse from settings row 0 limits
		/// which rows are placed back.
		/// </summary>
		public static void GetLatestData(SS24_UserView enumUserView)
		{
			DataTable tblReceivedOrderData = null;
			DataTable tblReceivedActivityData = null;

			string sORNO = "";
			string sWOC = "";
			string sWOCs = "";
			DateTime dtLastSyncTime;

			// The window start is read before LastSyncTime moves to now, so this pass covers
			// changes since the previous call and the next starts from here. Example: previous
			// sync at 10:00, tick at 10:05: this pass asks for changes after 10:00, the next one
			// for changes after 10:05.
			dtLastSyncTime = General.LastSyncTime;
			General.LastSyncTime = DateTime.Now;

			if (DBInteractions.tblUserSettings.Rows.Count > 0)
				sWOCs = DBInteractions.tblUserSettings.Rows[0]["scse"].ToString().Trim();

			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ORDERSBYCONFIGURATION:
					tblReceivedOrderData = DBInteractions.GetOrderAuditList(dtLastSyncTime);
					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYOBJECTS:
				case SS24_UserView.ACTIVITIESBYORDER:
					tblReceivedActivityData = DBInteractions.GetActivityAuditList(dtLastSyncTime);
					break;

				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					return;

				default:
					return;
			}

			// An empty audit list ends the call with a message and no redraw, without running the
			// later GetLatest queries.
			if ((tblReceivedOrderData == null || tblReceivedOrderData.Rows.Count == 0)
				&& (tblReceivedActivityData == null || tblReceivedActivityData.Rows.Count == 0))
			{
				General.ShowStatusMessage(General.GetI18NText("LBL00248"), false);
				return;
			}
			else
			{
				General.ShowStatusMessage(General.GetI18NText("LBL00112"), true);
			}
	
			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ORDERSBYCONFIGURATION:
					//remove the audited data from the gantt and grid, but do not delete from db
					foreach (DataRow oRow in tblReceivedOrderData.Rows)
					{
						sORNO = oRow["orno"].ToString();
						GanttHepler.RemoveFromGantt(sORNO);
						DataGridHelper.RemoveDataGridRow(oRow["orno"].ToString(), "");
                    }
					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYOBJECTS:
				case SS24_UserView.ACTIVITIESBYORDER:
					foreach (DataRow oRow in tblReceivedActivityData.Rows)
					{
						// Activities are keyed on the Gantt as orno, acln and asln joined by
						// General.ID_SEPARATOR; the add loop below builds the same key.
						sORNO = oRow["orno"].ToString() + General.ID_SEPARATOR
							  + oRow["acln"].ToString() + General.ID_SEPARATOR
							  + oRow["asln"].ToString();

						// The audit mark is updated only when a bar was actually removed, stamped
						// with the new LastSyncTime.
						if (GanttHepler.RemoveFromGantt(sORNO)) 
						{
							DBInteractions.SetActivityAudit(oRow["orno"].ToString(), General.TryParseInt(oRow["acln"].ToString()), General.LastSyncTime);
						}

						// Grid rows are removed except in the combined mode (vaeu true, ERP5c,
						// in-horizon data, ACTIVITIESBYENGINEER), where GetDataSetForView filled
						// the grid with assigned and unassigned activities and the rows are
						// refreshed in place further down.
						if (!(General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["vaeu"].ToString())) ||
							General.BackEnd != SS24_BACKEND.ERP5c ||
							General.bOutsidePlanningHorizon == true ||
							General.SS24CurrentView != SS24_UserView.ACTIVITIESBYENGINEER)
						{
							DataGridHelper.RemoveDataGridRow(oRow["orno"].ToString(), oRow["acln"].ToString());
						}
					}
					break;
			}

			
			// We have repopulated our collection of updated/added
			// data.  Now we need to find those activities/orders that
			// should again be added for viewing (eg. due to a change in
			// dates).

			if (enumUserView == SS24_UserView.ORDERSBYENGINEER
				|| enumUserView == SS24_UserView.ORDERSBYCONFIGURATION)
			{
				// GetLatestOrders receives the window start and
				// DBInteractions.GetEmployeesString(); the rows are then filtered by scse.
				tblReceivedOrderData = DBInteractions.GetLatestOrders(dtLastSyncTime,DBInteractions.GetEmployeesString());

				if (tblReceivedOrderData != null && tblReceivedOrderData.Rows.Count > 0)
				{
					foreach (DataRow oRow in tblReceivedOrderData.Rows)
					{
						sWOC = oRow["cwoc"].ToString().Trim();

						// An empty scse accepts every row. Otherwise Contains is a plain substring
						// test on the delimited text, e.g. DELIMITER + "W1" + DELIMITER + "W2"
						// accepts a row whose cwoc is W2.
						if (sWOCs.Length == 0 || sWOCs.Contains(sWOC))
						{
							switch (enumUserView)
							{
								case SS24_UserView.ORDERSBYENGINEER:
									// An order goes to the Gantt only with an employee, ityn equal
									// to the text "False" and non-empty pstm and pftm; otherwise
									// it is inserted as an unassigned grid row. In
									// ORDERSBYCONFIGURATION every row goes to the Gantt.
									if (oRow["emno"].ToString().Trim().Length > 0
										&& oRow["ityn"].ToString() == "False"
										&& oRow["pstm"].ToString().Length > 0
										&& oRow["pftm"].ToString().Length > 0)
									{
										//if order falls under the view settings conditions, add it to the barchart
										//no need to remove from grid since this order has been removed earlier already
										sORNO = oRow["orno"].ToString();
										// Removing the id first means a bar already drawn for it
										// is replaced by the one added next.
										GanttHepler.RemoveFromGantt(sORNO);
										GanttUIInteractions.AddActivityToGantt(oRow);
									}
									else
									{
										DataGridHelper.InsertRowFromDatabase(oRow);
									}
									break;

								case SS24_UserView.ORDERSBYCONFIGURATION: 
									sORNO = oRow["orno"].ToString();
									GanttHepler.RemoveFromGantt(sORNO);
									GanttUIInteractions.AddActivityToGantt(oRow);
									break;
							}                            
						}
					}
				}
			}

			if (enumUserView == SS24_UserView.ACTIVITIESBYENGINEER
				|| enumUserView == SS24_UserView.ACTIVITIESBYOBJECTS
				|| enumUserView == SS24_UserView.ACTIVITIESBYORDER)
			{
				tblReceivedActivityData = DBInteractions.GetLatestActivities(null, dtLastSyncTime,DBInteractions.GetEmployeesString());

				DataRow drActivityNew;

				if (tblReceivedActivityData != null && tblReceivedActivityData.Rows.Count > 0)
				{
					foreach (DataRow oRow in tblReceivedActivityData.Rows)
					{
						sWOC = oRow["cwoc"].ToString().Trim();

						if (sWOCs.Length == 0 || sWOCs.Contains(sWOC))
						{
							switch (enumUserView)
							{
								case SS24_UserView.ACTIVITIESBYENGINEER:
								case SS24_UserView.ACTIVITIESBYORDER:
									if (oRow["emno"].ToString().Trim().Length > 0
										&& oRow["ityn"].ToString() == "False"
										&& oRow["pstm"].ToString().Length > 0
										&& oRow["pftm"].ToString().Length > 0)
									{
										//if activity falls under the view settings conditions, add it to the barchart
										sORNO = oRow["orno"].ToString() + General.ID_SEPARATOR
												+ oRow["acln"].ToString() + General.ID_SEPARATOR
												+ oRow["asln"].ToString();
										GanttHepler.RemoveFromGantt(sORNO);
										GanttUIInteractions.AddActivityToGantt(oRow);

										// In combined mode the grid also holds assigned
										// activities, so the existing grid row for orno and acln
										// is looked up and passed with the new data to
										// InsertRowFromDatabase.
										if ((General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["vaeu"].ToString()))
											&& General.BackEnd == SS24_BACKEND.ERP5c
											&& General.bOutsidePlanningHorizon == false
											&& General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER)
										{
											drActivityNew = DataGridHelper.GetDataRowWithPropertyValues("orno", oRow["orno"].ToString(), "acln", oRow["acln"].ToString());
											DataGridHelper.InsertRowFromDatabase(drActivityNew, oRow);
										}
									}
									else
									{
										// An activity failing the Gantt rule loses its local
										// activities and assignments through
										// RemoveActivitiesAndAssignments and is inserted into the
										// grid, passing the existing row in combined mode.
										UIInteractionsHelper.RemoveActivitiesAndAssignments(oRow["orno"].ToString(), oRow["acln"].ToString());
										if ((General.TryParseBool(DBInteractions.tblUserSettings.Rows[0]["vaeu"].ToString()))
											&& General.BackEnd == SS24_BACKEND.ERP5c
											&& General.bOutsidePlanningHorizon == false
											&& General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER)
										{
											drActivityNew = DataGridHelper.GetDataRowWithPropertyValues("orno", oRow["orno"].ToString(), "acln", oRow["acln"].ToString());
											DataGridHelper.InsertRowFromDatabase(drActivityNew, oRow);
										}
										else
										{
											DataGridHelper.InsertRowFromDatabase(oRow);
										}
									}
									break;

								// In ACTIVITIESBYOBJECTS every row goes back to the Gantt, with no
								// grid insert.
								case SS24_UserView.ACTIVITIESBYOBJECTS: 
									sORNO = oRow["orno"].ToString() + General.ID_SEPARATOR
											+ oRow["acln"].ToString() + General.ID_SEPARATOR
											+ oRow["asln"].ToString();
									GanttHepler.RemoveFromGantt(sORNO);
									GanttUIInteractions.AddActivityToGantt(oRow);
									break;
							}
						}
					}
				}
			}

			General.ShowStatusMessage(General.GetI18NText("LBL00111"), false);
		}

		/// <summary>
		/// Recolours the Gantt, then reloads the unassigned grid from the database so its colour
		/// column is formatted again, then updates the colour menu.
		/// </summary>
		public static void ChangeColorScheme(SS24_ColorProcedure enumColorProcedure, string sPriorityColorScheme)
		{
			GanttUIInteractions.ChangeColorScheme(enumColorProcedure, sPriorityColorScheme);
			RefreshUnAssignedView(General.SS24CurrentView, General.ofrmMainSS24.dbGrdViewUnassinged);
			General.ofrmMainSS24.UpdateMenuByColorProcedure();
		}

		public static void ViewPlannedProgress()
		{
			GanttUIInteractions.ViewPlannedProgress();
			General.ofrmMainSS24.UpdateMenuByPlannedProgress();
		}

		public static void ReloadCalendar()
		{
			GanttUIInteractions.ReloadCalendar();
		}

		public static void ReloadCalendar(string sCCAL)
		{
			GanttUIInteractions.ReloadCalendar(sCCAL);
		}

	    /// <summary>
	    /// Puts the clicked item on the clipboard for a later paste. The sender's type name decides
	    /// whether the name comes from a toolbar button or a menu item, and the name decides Cut or
	    /// Copy; an unlisted name leaves Operation at its default. The record holds ClickedOn, the
	    /// three ids and the current view under the format "SS24CutCopyInfo", which
	    /// PasteMenuClicked reads.
	    /// </summary>
	    public static void CutCopyMenuClicked(object sender)
		{
			string sMenuName = "";
			ToolStripMenuItem oMenu;
			ToolStripButton oButton;
			ClickInfo clickInfo = UIModel.ClickInfo;
			CutCopyInfo oCutCopyInfo = new CutCopyInfo();

			switch (sender.GetType().Name)
			{
				case "ToolStripButton":
					oButton = sender as ToolStripButton;
					sMenuName = oButton.Name;
					break;

				case "ToolStripMenuItem":
					oMenu = sender as ToolStripMenuItem;
					sMenuName = oMenu.Name;
					break;
			}

			switch (sMenuName)
			{
				case "tbBtnCut":
				case "mnuActionsCut":
				case "mnuAssignedOrderCut":
				case "mnuUnassignedOrderCut":
				case "mnuActByEngAssignedCut":
				case "mnuActByEngUnassignedCut":
				case "mnuPlannedActivitiesCut":
					oCutCopyInfo.Operation = "Cut";
					break;

				case "tbBtnCopy":
				case "mnuActionsCopy":
				case "mnuAssignedOrderCopy":
				case "mnuUnassignedOrderCopy":
				case "mnuActByEngAssignedCopy":
				case "mnuActByEngUnassignedCopy":
					oCutCopyInfo.Operation = "Copy";
					break;
			}

			oCutCopyInfo.ClickedOn = clickInfo.ClickedOn;
			oCutCopyInfo.sBDId1 = clickInfo.Param1;
			oCutCopyInfo.sBDId2 = clickInfo.Param2;
			oCutCopyInfo.sBDId3 = clickInfo.Param3;
			oCutCopyInfo.enumSS24View = General.SS24CurrentView;
			Clipboard.SetData("SS24CutCopyInfo", oCutCopyInfo);
		}

		/// <summary>
		/// Pastes the clipboard item at the current click. Grid-to-grid pastes and a Copy onto the
		/// grid are refused, and any other paste onto the grid unassigns the source. On the chart,
		/// a grid item is added at the click point, and a Gantt item is rescheduled to the resource
		/// and time under the point with its own duration, using the helper that matches the view.
		/// The clipboard entry is then overwritten with an empty string, so one cut or copy is
		/// pasted once.
		/// </summary>
		public static void PasteMenuClicked()
		{
			ClickInfo clickInfo = UIModel.ClickInfo;
			CutCopyInfo oPaste = null;

			SimpleResource oResource = null;
			SimpleActivity oActivity = null;

			DateTime dtAppointmentStart = DateTime.MinValue, dtAppointmentEnd = DateTime.MinValue;

			string sORNO = "";
			string sACLN = "";
			string sASLN = "";
			string sCCFG = "";
			string sCRAC = "";
			string sASEQ = "";

			string sEmployeeSrc = "";
			string sEmpolyeeDest = "";
			string sCopyCutSrc = "";

			oPaste = (CutCopyInfo)General.GetFromClipboard("SS24CutCopyInfo");
			if (oPaste == null)
				return;

			if (clickInfo.ClickedOn == "UN_GRIDROW" && oPaste.ClickedOn == "UN_GRIDROW")
			{
				return;
			}

			if (oPaste.Operation == "Copy" && clickInfo.ClickedOn == "UN_GRIDROW")
			{
				return;
			}

			switch (clickInfo.ClickedOn)
			{
				// ORDERSBYCONFIGURATION ignores a grid drop; the order and activity views unassign
				// the source with the ids from the clipboard.
				case "UN_GRIDROW":
					switch (General.SS24CurrentView)
					{
						case SS24_UserView.ORDERSBYENGINEER:
							ProcessUnassignAction(oPaste.sBDId1, "", "");
							break;

						case SS24_UserView.ORDERSBYCONFIGURATION:
							break;

						case SS24_UserView.ACTIVITIESBYENGINEER:
							ProcessUnassignAction(oPaste.sBDId1, oPaste.sBDId2, oPaste.sBDId3);
							break;

						case SS24_UserView.ACTIVITIESBYORDER:
							ProcessUnassignAction(oPaste.sBDId1, oPaste.sBDId2, oPaste.sBDId3);
							break;
					}
					break;

				case "SC_NONE":
					switch (oPaste.ClickedOn)
					{
						case "UN_GRIDROW":
							clickInfo.Param1 = oPaste.sBDId1;
							clickInfo.Param2 = oPaste.sBDId2;
							clickInfo.Param3 = oPaste.sBDId3;
							GanttHepler.AddToScheduleChart(clickInfo, clickInfo.ClickPoint);
							break;

						case "SC_RESERVATION":
							oResource = GanttHepler.GetResourceFromPoint(clickInfo.ClickPoint);
							oActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, oPaste.sBDId1, oPaste.sBDId2, oPaste.sBDId3);
							dtAppointmentStart = GanttHepler.GetDateTimeFromPoint(clickInfo.ClickPoint);
							// Example: an item lasting 1 hour 30 minutes dropped at 14:00 is given
							// 14:00 to 15:30. The source item must still be on the Gantt.
							dtAppointmentEnd = dtAppointmentStart.Add(oActivity.Duration);
							switch (General.SS24CurrentView)
							{
								case SS24_UserView.VIEW_GETTING_INITIALIZED:
									break;
								case SS24_UserView.ORDERSBYENGINEER:
									 // For orders sBDId2 is the source employee; the activity
									 // views pass the Cut or Copy operation instead.
									 sORNO = oPaste.sBDId1;
									 sEmployeeSrc = oPaste.sBDId2;
									 sEmpolyeeDest = oResource.ID;
									GanttHepler.RescheduleOrderFromOrdByEngViewEx(sORNO, sEmployeeSrc, sEmpolyeeDest, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.ORDERSBYCONFIGURATION:
									sORNO = oPaste.sBDId1;
									sEmployeeSrc = oPaste.sBDId2;
									sEmpolyeeDest = oResource.ID;
									GanttHepler.RescheduleOrderFromOrdByCfgViewEx(sORNO, sEmployeeSrc, sEmpolyeeDest, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.ACTIVITIESBYENGINEER:
									sCopyCutSrc = oPaste.Operation;
									sORNO = oPaste.sBDId1;
									sACLN = oPaste.sBDId2;
									sASLN = oPaste.sBDId3;
									sEmpolyeeDest = oResource.ID;
									GanttHepler.RescheduleActivityEx(sCopyCutSrc, sORNO, sACLN, sASLN, sEmpolyeeDest, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.ACTIVITIESBYORDER:
									sCopyCutSrc = oPaste.Operation;
									sORNO = oPaste.sBDId1;
									sACLN = oPaste.sBDId2;
									sASLN = oPaste.sBDId3;
									sEmpolyeeDest = oResource.ID;
									GanttHepler.RescheduleActivityEx(sCopyCutSrc, sORNO, sACLN, sASLN, sEmpolyeeDest, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.ACTIVITIESBYOBJECTS:
									sORNO = oPaste.sBDId1;
									sACLN = oPaste.sBDId2;
									// In ACTIVITIESBYOBJECTS the destination ids come from the
									// resource row's ccfg, crob and oseq; the planned views also
									// read the resource's ccfg as destination.
									sCCFG = oResource["ccfg"].ToString();
									sCRAC = oResource["crob"].ToString();
									sASEQ = oResource["oseq"].ToString();
									GanttHepler.RescheduleActivityFromActByObjViewEx(sORNO, sACLN, sCCFG, sCRAC, sASEQ, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
									sCCFG = oPaste.sBDId1;
									sCRAC = oPaste.sBDId2;
									sASEQ = oPaste.sBDId3;
									sEmployeeSrc = oResource["ccfg"].ToString();
									GanttHepler.ReschedulePlannedActivityFromPlanActByCfgViewEx(sCCFG, sCRAC, sASEQ, sEmployeeSrc, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
									sCCFG = oPaste.sBDId1;
									sCRAC = oPaste.sBDId2;
									sASEQ = oPaste.sBDId3;
									sEmployeeSrc = oResource["ccfg"].ToString();
									sORNO = oResource["crob"].ToString();
									sACLN = oResource["oseq"].ToString();
									GanttHepler.ReschedulePlannedActivityFromPlanActByObjViewEx(sCCFG, sCRAC, sASEQ, sEmployeeSrc, sORNO, sACLN, dtAppointmentStart, dtAppointmentEnd);
									break;
							}
							break;
					}
					break;

				// Dropping onto a bar follows the same rules as dropping on empty chart space;
				// resource and time still come from the click point.
				case "SC_RESERVATION":
					switch (oPaste.ClickedOn)
					{
						case "UN_GRIDROW":
							clickInfo.Param1 = oPaste.sBDId1;
							clickInfo.Param2 = oPaste.sBDId2;
							clickInfo.Param3 = oPaste.sBDId3;
							GanttHepler.AddToScheduleChart(clickInfo, clickInfo.ClickPoint);
							break;

						case "SC_RESERVATION":
							oResource = GanttHepler.GetResourceFromPoint(clickInfo.ClickPoint);
							oActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, oPaste.sBDId1, oPaste.sBDId2, oPaste.sBDId3);
							dtAppointmentStart = GanttHepler.GetDateTimeFromPoint(clickInfo.ClickPoint);
							dtAppointmentEnd = dtAppointmentStart.Add(oActivity.Duration);
							switch (General.SS24CurrentView)
							{
								case SS24_UserView.VIEW_GETTING_INITIALIZED:
									break;
								case SS24_UserView.ORDERSBYENGINEER:
									sORNO = oPaste.sBDId1;
									sEmployeeSrc = oPaste.sBDId2;
									sEmpolyeeDest = oResource.ID;
									GanttHepler.RescheduleOrderFromOrdByEngViewEx(sORNO, sEmployeeSrc, sEmpolyeeDest, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.ORDERSBYCONFIGURATION:
									sORNO = oPaste.sBDId1;
									sEmployeeSrc = oPaste.sBDId2;
									sEmpolyeeDest = oResource.ID;
									GanttHepler.RescheduleOrderFromOrdByCfgViewEx(sORNO, sEmployeeSrc, sEmpolyeeDest, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.ACTIVITIESBYENGINEER:
									sCopyCutSrc = oPaste.Operation;
									sORNO = oPaste.sBDId1;
									sACLN = oPaste.sBDId2;
									sASLN = oPaste.sBDId3;
									sEmpolyeeDest = oResource.ID;
									GanttHepler.RescheduleActivityEx(sCopyCutSrc, sORNO, sACLN, sASLN, sEmpolyeeDest, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.ACTIVITIESBYORDER:
									sCopyCutSrc = oPaste.Operation;
									sORNO = oPaste.sBDId1;
									sACLN = oPaste.sBDId2;
									sASLN = oPaste.sBDId3;
									sEmpolyeeDest = oResource.ID;
									GanttHepler.RescheduleActivityEx(sCopyCutSrc, sORNO, sACLN, sASLN, sEmpolyeeDest, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.ACTIVITIESBYOBJECTS:
									sORNO = oPaste.sBDId1;
									sACLN = oPaste.sBDId2;
									sCCFG = oResource["ccfg"].ToString();
									sCRAC = oResource["crob"].ToString();
									sASEQ = oResource["oseq"].ToString();
									GanttHepler.RescheduleActivityFromActByObjViewEx(sORNO, sACLN, sCCFG, sCRAC, sASEQ, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
									sCCFG = oPaste.sBDId1;
									sCRAC = oPaste.sBDId2;
									sASEQ = oPaste.sBDId3;
									sEmployeeSrc = oResource["ccfg"].ToString();
									GanttHepler.ReschedulePlannedActivityFromPlanActByCfgViewEx(sCCFG, sCRAC, sASEQ, sEmployeeSrc, dtAppointmentStart, dtAppointmentEnd);
									break;
								case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
									sCCFG = oPaste.sBDId1;
									sCRAC = oPaste.sBDId2;
									sASEQ = oPaste.sBDId3;
									sEmployeeSrc = oResource["ccfg"].ToString();
									sORNO = oResource["crob"].ToString();
									sACLN = oResource["oseq"].ToString();
									GanttHepler.ReschedulePlannedActivityFromPlanActByObjViewEx(sCCFG, sCRAC, sASEQ, sEmployeeSrc, sORNO, sACLN, dtAppointmentStart, dtAppointmentEnd);
									break;
							}
							break;
					}
					break;
			}

			Clipboard.SetData("SS24CutCopyInfo", "");
		}

		/// <summary>
		/// Runs an assistant operation through SSAHelper: initialise, launch it for the selected
		/// order, employee or the whole plan, then rewrite local data from the ERP for the order
		/// the assistant returns. A failed initialise shows an error and returns; any exception
		/// shows an error and is logged with its stack trace.
		/// </summary>
		public static void PerformAssistantAction(SSAOperations enumSSAOperation)
		{
            string sResult = "";
			string sORNO = "";
			string sACLN = "";
			string sEmployeeHeaderProposal = "";
			string sEmployeeActivityProposal = "";
			string sActTableUpdateQry = "";
			string sOrderTableUpdateQry = "";
			string sTracking = "";
			bool bResult = false;
			// The invariant culture keeps the text in the "yyyy/MM/dd HH:mm:ss" form whatever the
			// user's regional settings.
			string sStartTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

			SSAHelper oSSAHelper = new SSAHelper();

			try
			{
				// Initialize the ssaassistant.dll
				bResult = oSSAHelper.Initialize();
				if (!bResult)
				{
					General.ShowMessageBox(General.GetI18NText("LBL00021"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}


                switch (enumSSAOperation)
                {
                    case SSAOperations.FindBestEngineerActivity:
						//Get Selected Item Details

						sORNO = UIModel.ClickInfo.Param1;
						sACLN = UIModel.ClickInfo.Param2;

                        //Launch the assistant employee engineer activity session
                        bResult = oSSAHelper.LaunchAssistant(enumSSAOperation, sStartTime, ref sORNO, ref sACLN, ref sEmployeeHeaderProposal, ref sEmployeeActivityProposal, ref sTracking);
                        // ref params return order and activity 

                        // take action based on the result
                        // for refreshing grids, showing status message etc.
                        if (bResult)
                        {
							// Update Header
							sOrderTableUpdateQry = UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);
							// Update Activity and Assignments
							sActTableUpdateQry = UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
							sActTableUpdateQry += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

							// Execute Update SQLs
							sResult = sOrderTableUpdateQry + sActTableUpdateQry;
							if(DBInteractions.ExecuteSQLs(sResult) > 0)
								DBInteractions.RefreshFromDB(sORNO, sACLN);
						}
                        break;

					case SSAOperations.FindBestEngineerHeader:
						//Get Selected Item Details
						sORNO = UIModel.ClickInfo.Param1;

						//Launch the assistant employee engineer activity session
						bResult = oSSAHelper.LaunchAssistant(enumSSAOperation, sStartTime, ref sORNO, ref sACLN, ref sEmployeeHeaderProposal, ref sEmployeeActivityProposal, ref sTracking);
                        // ref params return order and activity 

                        // take action based on the result
                        // for refreshing grids, showing status message etc.
                        if (bResult)
                        {
							// Update Header
							sResult = UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);
							General.ExecuteNonQuery(sResult);

							// Activities, assignments and engineers are reloaded only when the
							// order's emno in the local table, after the header update, equals the
							// employee the assistant proposed. GetOrder must return at least one
							// row here.
							if(DBInteractions.GetOrder(sORNO).Rows[0]["emno"].ToString() == sEmployeeHeaderProposal)
							{
								// Update Activity and Assignments
								sResult = UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
								sResult += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
								sResult += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);

								// Execute Update SQLs
								if(DBInteractions.ExecuteSQLs(sResult) > 0)
									DBInteractions.RefreshFromDB(sORNO);
							}
						}
                        break;

					case SSAOperations.FindBestOrderHeader:
						//Get Selected Item Details
						sEmployeeHeaderProposal = UIModel.ClickInfo.Param1;

						//Launch the assistant employee engineer activity session
						bResult = oSSAHelper.LaunchAssistant(enumSSAOperation, sStartTime, ref sORNO, ref sACLN, ref sEmployeeHeaderProposal, ref sEmployeeActivityProposal, ref sTracking);
                        // ref params return order and activity 

                        // take action based on the result
                        // for refreshing grids, showing status message etc.
                        if (bResult)
                        {
							// Update Header
							sResult = UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);
							// Update Activity and Assignments
							sResult += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
							sResult += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);
							sResult += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);

							// Execute Update SQLs
							if (DBInteractions.ExecuteSQLs(sResult) > 0)
								DBInteractions.RefreshFromDB(sORNO);
						}
                        break;

					case SSAOperations.FindBestOrderActivity:
						//Get Selected Item Details
						sEmployeeHeaderProposal = UIModel.ClickInfo.Param1;

						//Launch the assistant employee engineer activity session
						bResult = oSSAHelper.LaunchAssistant(enumSSAOperation, sStartTime, ref sORNO, ref sACLN, ref sEmployeeHeaderProposal, ref sEmployeeActivityProposal, ref sTracking);
                        // ref params return order and activity 

                        // take action based on the result
                        // for refreshing grids, showing status message etc.
						if (bResult)
						{
							// Update Header
							sResult = UIInteractionsHelper.UpdateFullOrderFromERP(sORNO);
							// Update Activity and Assignments
							sResult += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
							sResult += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

							// Execute Update SQLs
							if(DBInteractions.ExecuteSQLs(sResult) > 0)
								DBInteractions.RefreshFromDB(sORNO, sACLN);
						}
                        break;

                    case SSAOperations.GlobalScheduleOrders:
                    case SSAOperations.GlobalScheduleActivities:
						//Launch the assistant employee engineer activity session
						bResult = oSSAHelper.LaunchAssistant(enumSSAOperation, "", ref sResult, ref sResult, ref sResult, ref sResult, ref sResult); 
                        break;
                }

				oSSAHelper.UnInitialize();
				oSSAHelper = null;
			}
			catch (Exception e)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00222"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				General.WriteToLog("Error in PerformAssistantAction," + e.Message + Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION); 
			}
		}

		public static void UpdateKeyStates()
		{
			UIInteractionsHelper.UpdateKeyStates();
		}

		public static void ShowOverlappedItems(object sender)
		{
			ToolStripMenuItem oMenu = sender as ToolStripMenuItem;
			GanttUIInteractions.ShowOverlappedItems(oMenu);
		}

		/// <summary>
		/// Opens the user selection form in mode 0; the mode 1 call below is the one whose OK
		/// result switches settings.
		/// </summary>
		public static void CreateOrDeleteUserSettings()
		{
			frmUserSelection UserForm = new frmUserSelection();
			UserForm.SetActionToPerform(0);
			UserForm.ShowDialog();
		}

		public static void ChangeCurrentUserSettings()
		{
			string sSelection = "";
			DialogResult drConfirm;

			frmUserSelection UserForm = new frmUserSelection();
			UserForm.SetActionToPerform(1);
			drConfirm = UserForm.ShowDialog();
			// On OK the current user's settings are marked not in use before switching to the
			// chosen id with General.ChangeUserSettings(..., true).
			if (drConfirm == DialogResult.OK)
			{
				// Mark the current user as "not in use"
				DBInteractions.UpdateUserSettingIsInUse(General.CurrentUser,false);

				// Get the new User Setting and change the settings				
				sSelection = UserForm.SelectedUserSettingID;
				General.ChangeUserSettings(sSelection, true);
			}
		}

		/// <summary>
		/// Two confirmations are needed, OK in the settings form and OK in the question box; the
		/// selected entry's text is then applied and the changed flag cleared. No selection in the
		/// combo applies nothing.
		/// </summary>
		public static void ModifyUserSettings()
		{
			string sSelection = "";
			DialogResult drConfirm;

			frmTabUserSettings TabUserForm = new frmTabUserSettings();
			drConfirm = TabUserForm.ShowDialog();
			if (drConfirm == System.Windows.Forms.DialogResult.OK)
			{
				if (General.ShowMessageBox(General.GetI18NText("LBL00082"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					if (TabUserForm.cbUserSettings.SelectedIndex != -1)
					{
						sSelection = TabUserForm.cbUserSettings.Items[TabUserForm.cbUserSettings.SelectedIndex].ToString();
						General.ChangeUserSettings(sSelection, false);
						General.bUserSettingsChanged = false;
					}
				}
			}
		}

		/// <summary>
		/// "Edit" and "Remove" open the filter form in the same mode 2. Every operation, even an
		/// unknown one, ends by reloading filters and rebuilding the filter menus.
		/// </summary>
		public static void PerformFilterManagement(string sFilterOperation)
		{
			frmFilters oFilterForm = null;

			switch (sFilterOperation)
			{
				case "New":
					oFilterForm = new frmFilters();
					oFilterForm.Initialize(1);
					oFilterForm.ShowDialog();
					break;

				case "Edit":
					oFilterForm = new frmFilters();
					oFilterForm.Initialize(2);
					oFilterForm.ShowDialog();
					break;

				case "Remove":
					oFilterForm = new frmFilters();
					oFilterForm.Initialize(2);
					oFilterForm.ShowDialog();
					break;
			}

			//show the changes
			DBInteractions.ReloadFilters(General.SS24CurrentView);
			AddFiltersToUnassignedMenuStrips(General.SS24CurrentView);
		}

		/// <summary>
		/// Rebuilds the numbered filter entries in the view's grid context menu and in mnuFilter.
		/// Old entries are found by " - " in their text and collected first, then removed, since
		/// removing while enumerating the same collection would fail. New entries are numbered from
		/// 1, e.g. the third filter named X becomes "3 - X", named by that text, tagged with cflt,
		/// checked when cflt equals General.CurrentFilter, and wired to mnuUnassignedFilter_Click.
		/// The planned views change nothing.
		/// </summary>
		public static void AddFiltersToUnassignedMenuStrips(SS24_UserView enumUserView)
		{
			int iCount = 1;
			ArrayList oTempList = new ArrayList();
			string sMenuString = "";
			ToolStripItem oMenuStripItem = null;

			switch (enumUserView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ORDERSBYCONFIGURATION:
					//remove from the unassigned order grid's context menu
					foreach (object oMenu in General.ofrmMainSS24.mnuUnassignedOrderFilter.DropDownItems)
					{
						// The type-name check skips separators and other non-menu items in the
						// drop-down.
						if (oMenu.GetType().Name == "ToolStripMenuItem")
						{
							if (oMenu.ToString().IndexOf(" - ") != -1)
								oTempList.Add(oMenu);
						}
					}
					// ToArray(typeof(ToolStripMenuItem)) gives a typed array the removal loop can
					// cast from.
					foreach (ToolStripMenuItem oMenu in oTempList.ToArray(typeof(ToolStripMenuItem)))
						General.ofrmMainSS24.mnuUnassignedOrderFilter.DropDownItems.Remove(oMenu);

					//remove from the menustrip filter menu
					oTempList.Clear();
					foreach (object oMenu in General.ofrmMainSS24.mnuFilter.Items)
					{
						if (oMenu.GetType().Name == "ToolStripMenuItem")
						{
							if (oMenu.ToString().IndexOf(" - ") != -1)
								oTempList.Add(oMenu);
						}
					}
					foreach (ToolStripMenuItem oMenu in oTempList.ToArray(typeof(ToolStripMenuItem)))
						General.ofrmMainSS24.mnuFilter.Items.Remove(oMenu);

					//add filters into the unassigned order grid context menu and the menustrip filter
					if (DBInteractions.tblFilters != null)
					{
						foreach (DataRow oRowFilter in DBInteractions.tblFilters.Rows)
						{
							sMenuString = iCount.ToString() + " - " + oRowFilter["fltr"].ToString();
							oMenuStripItem = General.ofrmMainSS24.mnuUnassignedOrderFilter.DropDownItems.Add(sMenuString); 
							oMenuStripItem.Name = sMenuString;
							oMenuStripItem.Tag = oRowFilter["cflt"].ToString();
							if (oMenuStripItem.Tag.ToString() == General.CurrentFilter)
								((ToolStripMenuItem)oMenuStripItem).Checked = true;
							oMenuStripItem.Click += new EventHandler(General.ofrmMainSS24.mnuUnassignedFilter_Click);

							oMenuStripItem = General.ofrmMainSS24.mnuFilter.Items.Add(sMenuString); 
							oMenuStripItem.Name = sMenuString;
							oMenuStripItem.Tag = oRowFilter["cflt"].ToString();
							if (oMenuStripItem.Tag.ToString() == General.CurrentFilter)
								((ToolStripMenuItem)oMenuStripItem).Checked = true;
							oMenuStripItem.Click += new EventHandler(General.ofrmMainSS24.mnuUnassignedFilter_Click);
							iCount++;
						}
					}
					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYOBJECTS:
				case SS24_UserView.ACTIVITIESBYORDER:
					//remove from the unassigned activity grid's context menu
					foreach (object oMenu in General.ofrmMainSS24.mnuActByEngUnassignedFilter.DropDownItems)
					{
						if (oMenu.GetType().Name == "ToolStripMenuItem")
						{
							if (oMenu.ToString().IndexOf(" - ") != -1)
								oTempList.Add(oMenu);
						}
					}
					foreach (ToolStripMenuItem oMenu in oTempList.ToArray(typeof(ToolStripMenuItem)))
						General.ofrmMainSS24.mnuActByEngUnassignedFilter.DropDownItems.Remove(oMenu);

					//remove from the menustrip filter menu
					oTempList.Clear();
					foreach (object oMenu in General.ofrmMainSS24.mnuFilter.Items)
					{
						if (oMenu.GetType().Name == "ToolStripMenuItem")
						{
							if (oMenu.ToString().IndexOf(" - ") != -1)
								oTempList.Add(oMenu);
						}
					}
					foreach (ToolStripMenuItem oMenu in oTempList.ToArray(typeof(ToolStripMenuItem)))
						General.ofrmMainSS24.mnuFilter.Items.Remove(oMenu);

					//add into the context menu and the filter menu strip menu
					if (DBInteractions.tblFilters != null)
					{
						foreach (DataRow oRowFilter in DBInteractions.tblFilters.Rows)
						{
							sMenuString = iCount.ToString() + " - " + oRowFilter["fltr"].ToString();
							oMenuStripItem = General.ofrmMainSS24.mnuActByEngUnassignedFilter.DropDownItems.Add(sMenuString);
							oMenuStripItem.Name = sMenuString;
							oMenuStripItem.Tag = oRowFilter["cflt"].ToString();
							if (oMenuStripItem.Tag.ToString() == General.CurrentFilter)
								((ToolStripMenuItem)oMenuStripItem).Checked = true;
							oMenuStripItem.Click += new EventHandler(General.ofrmMainSS24.mnuUnassignedFilter_Click);

							oMenuStripItem = General.ofrmMainSS24.mnuFilter.Items.Add(sMenuString);
							oMenuStripItem.Name = sMenuString;
							oMenuStripItem.Tag = oRowFilter["cflt"].ToString();
							if (oMenuStripItem.Tag.ToString() == General.CurrentFilter)
								((ToolStripMenuItem)oMenuStripItem).Checked = true;
							oMenuStripItem.Click += new EventHandler(General.ofrmMainSS24.mnuUnassignedFilter_Click);
							iCount++;
						}
					}
					break;

				case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
					break;

				case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
					break;
			}
		}

		/// <summary>
		/// Applies the filter held in the clicked item's Tag. Only when DataGridHelper.ApplyFilter
		/// reports success are all filter checks cleared, the clicked item checked, its twin in the
		/// other menu found by Name and checked, and CurrentFilter updated. A blank tag does
		/// nothing.
		/// </summary>
		public static void ProcessFilterClick(object sender)
		{
            ToolStripMenuItem oMenuFilter = (ToolStripMenuItem)sender;
			ToolStripItem[] arrToolStripItemFound = null;

			string sFilterOnValue = oMenuFilter.Tag.ToString();
			
			if (sFilterOnValue.Trim().Length > 0)
			{
				if (DataGridHelper.ApplyFilter(sFilterOnValue))
				{
					RemoveCheckOnFilter();
					oMenuFilter.Checked = true;
					// After a grid-row click the twin is searched in mnuFilter; after an
					// empty-area click, in the view's context filter menu. Any other ClickedOn
					// checks only the clicked item.
					switch (UIModel.ClickInfo.ClickedOn)
					{
						case "UN_GRIDROW":
							arrToolStripItemFound = General.ofrmMainSS24.mnuFilter.Items.Find(oMenuFilter.Name, true);
							if (arrToolStripItemFound.Count() > 0)
							{
								((ToolStripMenuItem)arrToolStripItemFound[0]).Checked = true;
							}
							break;

						case "UN_NONE":
							switch (General.SS24CurrentView)
							{
								case SS24_UserView.ORDERSBYENGINEER:
								case SS24_UserView.ORDERSBYCONFIGURATION:
									arrToolStripItemFound = General.ofrmMainSS24.mnuUnassignedOrderFilter.DropDownItems.Find(oMenuFilter.Name, true);
									break;

								case SS24_UserView.ACTIVITIESBYENGINEER:
								case SS24_UserView.ACTIVITIESBYOBJECTS:
								case SS24_UserView.ACTIVITIESBYORDER:
									arrToolStripItemFound = General.ofrmMainSS24.mnuActByEngUnassignedFilter.DropDownItems.Find(oMenuFilter.Name, true);
									break;
							} 

							if (arrToolStripItemFound.Count() > 0)
							{
								((ToolStripMenuItem)arrToolStripItemFound[0]).Checked = true;
							}
							break;
					}

					General.CurrentFilter = sFilterOnValue;
				}
			}
		}
		
		/// <summary>
		/// Unchecks every numbered filter entry in the current view's context menu and in
		/// mnuFilter; items without " - " in their text keep their state.
		/// </summary>
		private static void RemoveCheckOnFilter()
		{
			ToolStripMenuItem oMenu = null;

			switch(General.SS24CurrentView)
			{
				case SS24_UserView.ORDERSBYENGINEER:
				case SS24_UserView.ORDERSBYCONFIGURATION:
					foreach (object oMenuItem in General.ofrmMainSS24.mnuUnassignedOrderFilter.DropDownItems)
					{
						if (oMenuItem.GetType().Name == "ToolStripMenuItem")
						{
							if (oMenuItem.ToString().IndexOf(" - ") != -1)
							{
								oMenu = (ToolStripMenuItem)oMenuItem;
								oMenu.Checked = false;
							}
						}
					}
					break;

				case SS24_UserView.ACTIVITIESBYENGINEER:
				case SS24_UserView.ACTIVITIESBYOBJECTS:
				case SS24_UserView.ACTIVITIESBYORDER:
					foreach (object oMenuItem in General.ofrmMainSS24.mnuActByEngUnassignedFilter.DropDownItems)
					{
						if (oMenuItem.GetType().Name == "ToolStripMenuItem")
						{
							if (oMenuItem.ToString().IndexOf(" - ") != -1)
							{
								oMenu = (ToolStripMenuItem)oMenuItem;
								oMenu.Checked = false;
							}
						}
					}
					break;
			}

			//remove previous check on menu item filter
			foreach (object oMenuItem in General.ofrmMainSS24.mnuFilter.Items)
			{
				if (oMenuItem.GetType().Name == "ToolStripMenuItem")
				{
					if (oMenuItem.ToString().IndexOf(" - ") != -1)
					{
						oMenu = (ToolStripMenuItem)oMenuItem;
						oMenu.Checked = false;
					}
				}
			}
		}

		/// <summary>
		/// The filter is dropped only when one is active and DataGridHelper.RemoveFilter reports
		/// success; then CurrentFilter is cleared and all checks removed.
		/// </summary>
		public static void ProcessUndoFilter()
		{
			if (General.CurrentFilter.Length > 0)
			{
				if (DataGridHelper.RemoveFilter())
				{
					General.CurrentFilter = "";
					RemoveCheckOnFilter();
				}
			}
		}

		/// <summary>
		/// One handler serves both timers; the Tag of each timer, "Refresh" or "Flash", picks the
		/// action.
		/// </summary>
		public static void RefreshOrFlashTimerTicked(object sender)
		{
			Timer oTimer = (Timer)sender;

			switch (oTimer.Tag.ToString())
			{
				case "Refresh":
					GetLatestData(General.SS24CurrentView);
					break;

				case "Flash":
					// A Flash tick starts timerBlink and blinks once at once, so the first change
					// shows without waiting for timerBlink's own interval.
					General.ofrmMainSS24.timerBlink.Start();
					BlinkTimerTicked();
					break;
			}
		}

		/// <summary>
		/// The menu item's checked state is written to flyn. Turning flashing on also fetches the
		/// maximum interruption from the ERP into General.MaximumInterrupt before the flash timer
		/// starts.
		/// </summary>
		public static void ApplyFlashing(object sender)
		{
			string sWOC = "";
		    ToolStripMenuItem oMenu = (ToolStripMenuItem)sender;
		    double dblMaximumInterrupt = 0;

			if (oMenu.Checked)
			{
				DBInteractions.tblUserSettings.Rows[0]["flyn"] = true;

                General.ERPInteractor.GetMaximumInterruption(ref dblMaximumInterrupt, out sWOC);
                General.MaximumInterrupt = dblMaximumInterrupt;
				UIInteractionsHelper.StartRefreshFlashTimer("Flash");
			}
			else
			{
				DBInteractions.tblUserSettings.Rows[0]["flyn"] = false;
				UIInteractionsHelper.StopRefreshFlashTimer("Flash");
			}
		}

		/// <summary>
		/// One blink step: flips General.bFlashOnOff, makes the grid repaint its Flash column in
		/// the three listed views, which runs CellFormatting's Flash branch again, and swaps each
		/// flashing Gantt bar between the default and highlighted style values. Bars in any other
		/// style are left alone. Nothing happens while the current view's numeric value is 0.
		/// </summary>
		public static void BlinkTimerTicked()
		{
			int iGridColumnIndex = -1;

			if (General.SS24CurrentView == 0)
				return;

			General.bFlashOnOff = !(General.bFlashOnOff);
			if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
                || General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER 
				|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER)
			{
				iGridColumnIndex = DataGridHelper.GetColumnIndex(General.ofrmMainSS24.dbGrdViewUnassinged, "Flash");
				if (iGridColumnIndex != -1)
					General.ofrmMainSS24.dbGrdViewUnassinged.InvalidateColumn(iGridColumnIndex);
			}
            foreach (SimpleActivity oActivity in General.AssignedFlashList)
			{
				switch((GanttUserBarStyle) General.TryParseInt(oActivity["UserBarStyle"].ToString()))
				{
					case GanttUserBarStyle.BarStyle_DEFAULT:
						oActivity["UserBarStyle"] = "3";
						break;

					case GanttUserBarStyle.BarStyle_HIGHLIGHTED:
						oActivity["UserBarStyle"] = "0";
						break;
				}
			}
        }

		public static void StartDEMBrowser()
		{
			StreamReader oReader;
			string sLine = "";
			string sURL = "";
			string sCode = "";
			General.ShowStatusMessage("", true);
			if (General.BackEndVersion == SS24_BACKEND.ERP5c)
			{
				General.ERPInteractor.StartDEMBrowser(out sCode);
			}
			else
			{
				try
				{
					// Reads DEM.ini from the application folder; the last non-blank line, trimmed,
					// becomes the address, e.g. lines A, B and a blank line give B. Process.Start
					// opens it through the shell; any read or start error shows a message and is
					// logged.
					oReader= new StreamReader(General.ApplicationPath + "\\DEM.ini");
					while((sLine = oReader.ReadLine()) != null)
					{
						sLine.Trim();
						if (sLine.Trim().Length > 0)
							sURL = sLine.Trim();
					}

                    if (sURL.Length > 0)
                        Process.Start(sURL);
					oReader.Close();
					oReader.Dispose();
				}
				catch (Exception ex)
				{
					General.ShowMessageBox(General.GetI18NText("LBL00075"), MessageBoxIcon.Error);
					General.WriteToLog("Error in StartDEMBrowser, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
				}
				finally
				{
					General.ShowStatusMessage("", false);
				}


			}
	    }

		/// <summary>
		/// Runs GSRP in the ERP and writes the returned order data back. In the five order and
		/// activity views, a Gantt click runs it for that order and redraws it, a grid click runs
		/// it for that order and reloads the grid row from the database, and anything else runs it
		/// with an empty order and only updates tables. The planned views always use an empty
		/// order.
		/// </summary>
		public static void StartPlanningGlobalSRP()
		{
			ClickInfo clickInfo;
			Hashtable htOrderAfterGSRP = null;
			DataGridViewRow drGridRow = null;
			DataRow drOrder = null;

			string sORNO = "";
			string sACLN = "";
			string sCode = "";
			string sUpdateQry = "";

			General.ShowStatusMessage("", true);
			clickInfo = UIModel.ClickInfo;
			if(General.SS24CurrentView== SS24_UserView.ORDERSBYENGINEER
			  || General.SS24CurrentView== SS24_UserView.ORDERSBYCONFIGURATION
			  || General.SS24CurrentView== SS24_UserView.ACTIVITIESBYENGINEER
			  || General.SS24CurrentView== SS24_UserView.ACTIVITIESBYOBJECTS
			  || General.SS24CurrentView== SS24_UserView.ACTIVITIESBYORDER)
            {
            

			    // For specific requests

			    if (clickInfo.ClickedOn.StartsWith("SC_RESERVATION"))
			    {
				    sORNO = clickInfo.Param1;
				    // takes only order as paramter
				    General.ERPInteractor.RunGSRP(sORNO, out htOrderAfterGSRP, out sCode);
				    if (htOrderAfterGSRP != null)
				    {
					    sUpdateQry = UIInteractionsHelper.UpdateOrder(sORNO, htOrderAfterGSRP);
					    sUpdateQry += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
					    sUpdateQry += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

					    // Appo might be changed by ERP either in Gantt or Grid
					    sUpdateQry += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);
					    // Execute updates
					    if (DBInteractions.ExecuteSQLs(sUpdateQry) > 0)
					    {
						    DBInteractions.RefreshFromDB(sORNO, "", "");
                        }
				    }
			    }
			    else if (clickInfo.ClickedOn.StartsWith("UN_GRIDROW"))
			    {
				    sORNO = clickInfo.Param1;
				    // takes only order as paramter
				    General.ERPInteractor.RunGSRP(sORNO, out htOrderAfterGSRP, out sCode);
				    if (htOrderAfterGSRP != null)
				    {
					    sUpdateQry = UIInteractionsHelper.UpdateOrder(sORNO, htOrderAfterGSRP);
					    sUpdateQry += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
					    sUpdateQry += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

					    // Appo might be changed by ERP either in Gantt or Grid
					    sUpdateQry += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);

					    // Execute updates
					    if (DBInteractions.ExecuteSQLs(sUpdateQry) > 0)
					    {
						    // We need to refresh current grid, we might have different datarows for 
						    // each activity also if target view is activity by engineer or activity by order
						    if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
							    || General.SS24CurrentView == SS24_UserView.ORDERSBYCONFIGURATION)
						    {
							    // In the order views the row is found by orno and reloaded from
							    // LoadServiceOrder; in the activity views by orno and Param2 as
							    // acln, reloaded from LoadServiceActivity.
							    drGridRow = DataGridHelper.GetGridRowWithPropertyValue("orno", sORNO);
							    drOrder = DBInteractions.LoadServiceOrder(sORNO);
						    }
						    else
						    {
							    sACLN = clickInfo.Param2;
							    drGridRow = DataGridHelper.GetGridRowWithPropertyValues("orno", sORNO, "acln", sACLN);
							    drOrder = DBInteractions.LoadServiceActivity(sORNO, sACLN);
						    }
						    DataGridHelper.ReloadGridRowFromDatabase(drGridRow, drOrder);
					    }
				    }
			    }
			    else
			    {
				    sORNO = "";
				    // takes only order as paramter
				    General.ERPInteractor.RunGSRP(sORNO, out htOrderAfterGSRP, out sCode);
				    if (htOrderAfterGSRP != null)
				    {
					    sUpdateQry = UIInteractionsHelper.UpdateOrder(sORNO, htOrderAfterGSRP);
					    sUpdateQry += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
					    sUpdateQry += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

					    // Appo might be changed by ERP either in Gantt or Grid
					    sUpdateQry += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);

					    // Execute updates
					    DBInteractions.ExecuteSQLs(sUpdateQry);
				    }
			    }
			}
            else
            {
				    sORNO = "";
				    // takes only order as paramter
				    General.ERPInteractor.RunGSRP(sORNO, out htOrderAfterGSRP, out sCode);
				    if (htOrderAfterGSRP != null)
				    {
					    sUpdateQry = UIInteractionsHelper.UpdateOrder(sORNO, htOrderAfterGSRP);
					    sUpdateQry += UIInteractionsHelper.UpdateActivitiesFromERP(sORNO);
					    sUpdateQry += UIInteractionsHelper.UpdateAssignmentsFromERP(sORNO);

					    // Appo might be changed by ERP either in Gantt or Grid
					    sUpdateQry += UIInteractionsHelper.UpdateEngineersFromERP(sORNO);

					    // Execute updates
					    DBInteractions.ExecuteSQLs(sUpdateQry);
				    }
            }

			General.ShowStatusMessage("", false);
		}

		/// <summary>
		/// An empty handler counts as handling DataError, so the grid shows no default error dialog
		/// and the error is ignored.
		/// </summary>
		public static void OnDataGridViewDataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}
              
		/// <summary>
		/// After OK in the colour options, availability time grids are redrawn only in the three
		/// views listed below.
		/// </summary>
		public static void OptionsColors()
		{
			DialogResult drConfirm;

			frmTabUserSettings oForm = new frmTabUserSettings();
			oForm.SetUserSettingsAction(1);

			drConfirm = oForm.ShowDialog();
			if (drConfirm == DialogResult.OK)
			{
				switch(General.SS24CurrentView)
				{
					case SS24_UserView.ORDERSBYENGINEER:
					case SS24_UserView.ACTIVITIESBYENGINEER:
					case SS24_UserView.ACTIVITIESBYORDER:
						CalendarHelper.ChangeAvailabilityTimeGrids();
						break;
				}
			}
		}

		/// <summary>
		/// The calendar editor opens for the resource in Param1 only after a resource or
		/// empty-chart click; the bar style dialog edits the chart's ActivityBarStyles.
		/// </summary>
		public static void ProcessDebugMenuClick(object sender)
		{
			ToolStripMenuItem oMenu = sender as ToolStripMenuItem;
			frmDEBUGCalendarEditor oForm;

			switch (oMenu.Name)
			{
				case "mnuDebugShowCalendar":
					if (UIModel.ClickInfo.ClickedOn == "SC_RESOURCE"
						|| UIModel.ClickInfo.ClickedOn == "SC_NONE")
					{
						oForm = new frmDEBUGCalendarEditor();
						oForm.Resource = GanttHepler.GetResourceWithID(UIModel.ClickInfo.Param1);
						oForm.ShowDialog();
					}
					break;

				case "mnuDebugShowBarStyles":
					ActivityBarStylesDialog oBarStyle = new ActivityBarStylesDialog();
					oBarStyle.Styles = General.ofrmMainSS24.ScheduleChart.ActivityBarStyles;
					oBarStyle.ShowDialog();
					break;
			}
		}

		/// <summary>
		/// Runs the same data and grid steps as ShowView, without timers, status messages or
		/// redrawing the Gantt, then reapplies the current filter to the new binding.
		/// </summary>
		public static void RefreshUnAssignedView(SS24_UserView enumUserView, DataGridView UnassignGridView)
		{
			// Fetch the dataset for the view requested
			GetDataSetForView(enumUserView);

			// Show/Bind the dataset in the Unassigned DataGridView to the requested view
			InitUnassignedView(enumUserView, UnassignGridView);

			DataGridHelper.ApplyFilter(General.CurrentFilter);
		}

		public static void ShowAboutInformation()
		{
			frmAbout oForm = new frmAbout();
			oForm.ShowDialog();
		}

		/// <summary>
		/// Left-button handler that opens a details session from the grid. On a cell it runs
		/// ProcessMenuItem, which takes its ids from UIModel.ClickInfo rather than the local
		/// clickInfo, so it acts on the row last stored there, e.g. by DataGridViewClick or
		/// DataGridViewRowKeyUp. On empty space it stores an "UN_NONE" record; elsewhere it clears
		/// ClickInfo.
		/// </summary>
		public static void ShowDetailSessions(object sender, MouseEventArgs MouseArgs)
		{
			DataGridView dbGridView = null;
			DataGridView.HitTestInfo oHitInfo;
			ClickInfo clickInfo = new ClickInfo();

			if (MouseArgs.Button != MouseButtons.Left)
				return;

			dbGridView = (DataGridView)sender;

			oHitInfo = dbGridView.HitTest(MouseArgs.X, MouseArgs.Y);

			switch (oHitInfo.Type)
			{
				case DataGridViewHitTestType.Cell:
					clickInfo.ClickedOn = "UN_GRIDROW";
					switch (General.SS24CurrentView)
					{
						case SS24_UserView.VIEW_GETTING_INITIALIZED:
							break;

						case SS24_UserView.ORDERSBYENGINEER:
							ProcessMenuItem("SO", SS24AvailableMenuActions.ShowDetailsSession);
							break;

						case SS24_UserView.ORDERSBYCONFIGURATION:
							break;

						case SS24_UserView.ACTIVITIESBYENGINEER:
							ProcessMenuItem("AC", SS24AvailableMenuActions.ShowDetailsSession);
							break;

						case SS24_UserView.ACTIVITIESBYOBJECTS:
							break;

						case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
							break;

						case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
							break;

						case SS24_UserView.ACTIVITIESBYORDER:
							ProcessMenuItem("AC", SS24AvailableMenuActions.ShowDetailsSession);
							break;
					}
					break;

				case DataGridViewHitTestType.None:
					clickInfo.ClickedOn = "UN_NONE";
					clickInfo.ClickPoint = dbGridView.PointToScreen(MouseArgs.Location);
					clickInfo.MouseButton = MouseArgs.Button;
					clickInfo = DataGridHelper.FillClickInfoFromDataViewGrid(clickInfo, "", "", "", "");
					UIModel.ClickInfo = clickInfo;
					break;

				case DataGridViewHitTestType.ColumnHeader:
				case DataGridViewHitTestType.TopLeftHeader:
				case DataGridViewHitTestType.HorizontalScrollBar:
				case DataGridViewHitTestType.VerticalScrollBar:
				default:
					UIModel.ClickInfo = new ClickInfo();
					break;
			}
		}

		/// <summary>
		/// Starts a second copy of the running executable as a sub view. Arguments are joined with
		/// "{}", e.g. view ORDERSBYENGINEER and user U1 give
		/// S24SubView{}{}ORDERSBYENGINEER{}U1{}ExtraInfo. The process id and name go into
		/// htSubViewProcesses, and Exited calls back into the main form so the entry can be
		/// removed.
		/// </summary>
		public static void ShowAnotherView(SS24_UserView enumUserView)
		{

			Process oProc = null;
			StringBuilder sbArgs = new StringBuilder();
			string sDBUser = "";
			string sDBPassword = "";
			string sFilePath = "";

			General.GetDBUserAndPassword(ref sDBUser, ref sDBPassword);
			sbArgs.Append("S24SubView");
			sbArgs.Append("{}");
			sbArgs.Append("{}");
			sbArgs.Append(enumUserView.ToString());
			sbArgs.Append("{}");
			sbArgs.Append(General.CurrentUser);
			sbArgs.Append("{}");
			sbArgs.Append("ExtraInfo");

			ProcessStartInfo oStartInfo = new ProcessStartInfo();
			// The password goes to the sub-view on its standard input, not on the command line.
			oStartInfo.UseShellExecute = false;
			// Standard input can only be redirected with UseShellExecute false.
			oStartInfo.RedirectStandardInput = true;
			oStartInfo.Arguments = sbArgs.ToString();
			oStartInfo.WorkingDirectory = General.ApplicationPath;
			sFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			oStartInfo.FileName = sFilePath;

			oProc = Process.Start(oStartInfo);
			oProc.StandardInput.WriteLine(sDBPassword);
			// Closing the input after the single line tells the child no more input follows.
			oProc.StandardInput.Close();
			oProc.EnableRaisingEvents = true;
			oProc.Exited += new EventHandler(General.ofrmMainSS24.frmMainSS24_SubViewClosed);
			// Entries are keyed by process id; Hashtable.Add throws if that id is already a key.
			General.htSubViewProcesses.Add(oProc.Id, oProc.ProcessName);
		}

		/// <summary>
		/// Sets the telephone menu text to a label followed by the telp of the employee in Param1,
		/// looked up in tblEmployees. Quotes in the id are doubled for the Select expression, e.g.
		/// A'B becomes 'A''B'. An empty or unknown employee leaves only the label; menu names other
		/// than the two below change nothing.
		/// </summary>
		public static void UpdateEmployeeTELP(string sContextMenuName)
		{
			DataRow[] oSelDR = null;
			string sEmployeeNumber = UIModel.ClickInfo.Param1;
			string sText = General.GetI18NText("LBL00238");
			if (sEmployeeNumber != null)
			{
				if (sEmployeeNumber.Length > 0)
				{
					oSelDR = DBInteractions.tblEmployees.Select("emno = '" + sEmployeeNumber.Trim().Replace("'", "''") + "'");
					if (oSelDR.Count() > 0)
						sText += oSelDR.First()["telp"].ToString();
				}
			}

			switch (sContextMenuName)
			{
				case "mnuOrdByEngGantt":
					General.ofrmMainSS24.mnuEmployeeTelephone.Text = sText; 
					break;
				case "mnuActByEngGantt":
					General.ofrmMainSS24.mnuActByEngGanttTelephone.Text = sText; 
					break;
			}
		}

		public static void OnContextMenuOpening(object sender)
		{
			ContextMenuStrip ocms = sender as ContextMenuStrip;

			switch (ocms.Name)
			{
				case "mnuOrdByEngGantt":
				case "mnuActByEngGantt":
					UpdateEmployeeTELP(ocms.Name);
					break;
			}
		}

		/// <summary>
		/// Opens the checked-selection form below the clicked toolbar point. The key picks the XML
		/// tag and a vertical offset, 70 pixels for scse, sase and skse_cfse and 97 for avse; e.g.
		/// a point at screen y 100 puts the form at y 170. skse_cfse becomes skse or cfse by view
		/// and stays empty in other views.
		/// </summary>
		public static void ShowSelectionsList(string sSelectionKey, Point ptSource)
		{
			DialogResult drConfirm = DialogResult.None;
			Point ptScreen;
			int iVCorrection = 0;
			string sXMLTag = "";

			switch (sSelectionKey)
			{
				case "scse":
				case "sase":
					iVCorrection = 70; 
					sXMLTag = sSelectionKey;
					break;

				case "skse_cfse":
					if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER
						|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER
						|| General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER
						|| General.SS24CurrentView == SS24_UserView.ORDERSBYCONFIGURATION)
					{
						sXMLTag = "skse";
					}

					if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYOBJECTS
						|| General.SS24CurrentView == SS24_UserView.PLANNEDACTIVITIESBYOBJECTS)
					{
						sXMLTag = "cfse";
					}

					iVCorrection = 70;
					break;

				case "avse":
					iVCorrection = 97;
					sXMLTag = sSelectionKey;
					break;
			}

			drConfirm = DialogResult.None;
			frmCheckedCombo oSelectionsForm = new frmCheckedCombo();
			oSelectionsForm.Initialize(sXMLTag);
			ptScreen = General.ofrmMainSS24.PointToScreen(ptSource);
			
			oSelectionsForm.Left = ptScreen.X;
			oSelectionsForm.Top = ptScreen.Y + iVCorrection;
			drConfirm = oSelectionsForm.ShowDialog();
			ProcessUserAction(drConfirm);
			oSelectionsForm = null;
		}

		/// <summary>
		/// A Yes from the selection form and a Yes to the follow-up question rebuild the current
		/// view, provided the availability dates pass
		/// CheckIfAvailabilityDatesFallInPlanningHorizon.
		/// </summary>
		public static void ProcessUserAction(DialogResult dlgResult)
		{
			if (dlgResult.Equals(DialogResult.Yes))
			{
				if (General.ShowMessageBox(General.GetI18NText("LBL00081"), MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
				{
					if (CheckIfAvailabilityDatesFallInPlanningHorizon(General.ofrmMainSS24.dtPickerAvailableFrom.Value, General.ofrmMainSS24.dtPickerAvailableTo.Value))
						ShowView(General.SS24CurrentView, General.ofrmMainSS24.dbGrdViewUnassinged);
				}
			}
		}

		/// <summary>
		/// Checks the availability pickers against pbst and pbet, only in ORDERSBYENGINEER and
		/// ACTIVITIESBYENGINEER and only when avse is set; every other case passes. Dates are
		/// compared by day. It fails, with a warning and focus on the picker concerned, when From
		/// is after To, when From lies outside the plan range, or when To does. Example: plan days
		/// 1 to 30 with From 5 and To 32 fails the third check. Any exception returns false with no
		/// message.
		/// </summary>
		public static bool CheckIfAvailabilityDatesFallInPlanningHorizon(DateTime dtChangedStartDate,DateTime dtChangedEndDate)
		{
			try
			{
				String sErrMessage = "";
				//Check for availability date boundaries with respect to Planning Horizon
				//AvailableFrom cannot exceed availableto date
				//chances are they may fall inside the planning horizon since here we allow selection for dates outside planning horizon as well
				//this validation does not take in account whether the planning horizon is coming from erp or from user settings
				if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER || General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER)
				{
					if (DBInteractions.tblUserSettings.Rows[0]["avse"].ToString().Trim().Length > 0)
					{
						DateTime dtPlanBeginDate = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbst"].ToString());
						DateTime dtPlanEndDate = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbet"].ToString());
						if (dtChangedStartDate.Date > dtChangedEndDate.Date)
						{
							General.ShowMessageBox(General.GetI18NText("LBL00029"), MessageBoxIcon.Warning);
							General.ofrmMainSS24.dtPickerAvailableFrom.Focus();
							return false;
						}
						if ((dtPlanBeginDate.Date > dtChangedStartDate.Date) || (dtPlanEndDate.Date < dtChangedStartDate.Date))
						{
							sErrMessage = General.GetI18NText("LBL00030");
							sErrMessage = sErrMessage.Replace("%1", dtPlanBeginDate.ToShortDateString());
							sErrMessage = sErrMessage.Replace("%2", dtPlanEndDate.ToShortDateString());
							General.ShowMessageBox(sErrMessage, MessageBoxIcon.Warning);
							General.ofrmMainSS24.dtPickerAvailableFrom.Focus();
							return false;
						}
						if ((dtPlanBeginDate.Date > dtChangedEndDate.Date) || (dtPlanEndDate.Date < dtChangedEndDate.Date))
						{
							sErrMessage = General.GetI18NText("LBL00277");
							sErrMessage = sErrMessage.Replace("%1", dtPlanBeginDate.ToShortDateString());
							sErrMessage = sErrMessage.Replace("%2", dtPlanEndDate.ToShortDateString());
							General.ShowMessageBox(sErrMessage, MessageBoxIcon.Warning);
							General.ofrmMainSS24.dtPickerAvailableTo.Focus();
							return false;
						}
						return true;
					}
					else
					{
						return true;
					}
				}
				else
					return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Toggles the grid between in-horizon and outside-horizon data. A new BindingSource is
		/// bound to the matching table; going outside stops both timers and attaches the header
		/// icon painter, coming back restarts them and detaches it, which works with a new delegate
		/// because delegates compare equal by target and method. The grid is rebuilt, widening
		/// columns by 25 while outside, and the current filter reapplied.
		/// </summary>
		public static void ShowDataOutsidePlanningHorizon()
		{
			General.bOutsidePlanningHorizon = !(General.bOutsidePlanningHorizon);
			DBInteractions.bsUnassingnedPane = new BindingSource();
			if (General.bOutsidePlanningHorizon)
			{
				UIInteractionsHelper.StopRefreshFlashTimer("Refresh"); 
				UIInteractionsHelper.StopRefreshFlashTimer("Flash"); 
				DBInteractions.bsUnassingnedPane.DataSource = DBInteractions.tblUnassignedPaneDataOutsidePlanningHorizon;
				General.ofrmMainSS24.dbGrdViewUnassinged.CellPainting += new DataGridViewCellPaintingEventHandler(DataGridViewCellPainting);
			}
			else
			{
				UIInteractionsHelper.StartRefreshFlashTimer("Refresh");
				UIInteractionsHelper.StartRefreshFlashTimer("Flash"); 
				DBInteractions.bsUnassingnedPane.DataSource = DBInteractions.tblUnassignedPaneData;
				General.ofrmMainSS24.dbGrdViewUnassinged.CellPainting -= new DataGridViewCellPaintingEventHandler(DataGridViewCellPainting);
			}

			InitUnassignedView(General.SS24CurrentView, General.ofrmMainSS24.dbGrdViewUnassinged);

			DataGridHelper.ApplyFilter(General.CurrentFilter);
			RefreshIconStates();
		}

		public static void DataGridViewCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Row index -1 is the column header row; the normal header is painted and then the
			// icon. Example: a cell with Right 200 and Height 24 and a 16-pixel icon gives x = 200
			// - 14 - 16 = 170 and y = (24 - 16) / 2 + 1 = 5. Handled stops the default header
			// painting.
			if (e.RowIndex == -1 && General.bOutsidePlanningHorizon)
			{
				Icon oLimitIcon = Properties.Resources.outsideplanninghorizon;
				e.Paint(e.CellBounds, DataGridViewPaintParts.All);
				e.Graphics.DrawIcon(oLimitIcon, e.CellBounds.Right - 14 - oLimitIcon.Width, (e.CellBounds.Height - oLimitIcon.Height) / 2 + 1);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Opens the add-calendar-lines form for the availability type found at the last click
		/// point.
		/// </summary>
		public static void EmployeeAddCalendarLines()
		{
			string sClickedAvailabilityType = "";
			sClickedAvailabilityType = GanttHepler.GetAvailabilityTypeFromPoint(UIModel.ClickInfo.ClickPoint);

			frmAddCalendarLines oForm = new frmAddCalendarLines();
			oForm.Initialize(sClickedAvailabilityType);
			oForm.ShowDialog();
		}

		/// <summary>
		/// Opens the ERP calendar for the clicked employee's ccal at the time under the click. When
		/// no availability type is found there the user is asked first, and on Yes it opens with
		/// the empty type. The employee must be a Gantt resource.
		/// </summary>
		public static void OpenERPCalendar(object sender, EventArgs e)
		{
			Point pMouseClickPoint = UIModel.ClickInfo.ClickPoint;
			DateTime oDateTimeToPassOnCalendar = DateTime.MinValue;
			string sEmployee = UIModel.ClickInfo.Param1;
			string sCCAL = "";
			string sAvailabilityType = "";
			string sCalendarStatus = "";
			string sInfoToShow = "";

			General.ShowStatusMessage("", true);

			sCCAL = GanttHepler.GetResourceWithID(sEmployee)["ccal"].ToString().Trim();
			oDateTimeToPassOnCalendar = GanttHepler.GetDateTimeFromPoint(pMouseClickPoint);
			sAvailabilityType = GanttHepler.GetAvailabilityTypeFromPoint(UIModel.ClickInfo.ClickPoint); 
			
			if (sAvailabilityType.Trim().Length > 0)
			{
				// Open the erp calendar
				General.ERPInteractor.ShowERPCalendar(sCCAL, sAvailabilityType, General.GetVCppLongFromDotNetDateTime(oDateTimeToPassOnCalendar), out sCalendarStatus);
			}
			else
			{
				// Ask the user, what to do;
				
				sInfoToShow = General.GetI18NText("LBL00031");
				
				if (General.ShowMessageBox(sInfoToShow, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Open the erp calendar
					General.ERPInteractor.ShowERPCalendar(sCCAL, sAvailabilityType, General.GetVCppLongFromDotNetDateTime(oDateTimeToPassOnCalendar), out sCalendarStatus);
				}
			}
			General.ShowStatusMessage("", false);
		}

		public static void ScheduleChart_TimeLineChanged()
		{
			GanttHepler.RefreshGanttFlashingActivities();
		}
            
		internal static void ShowBDText(string sContentType)
		{
		    frmComment oFormComment = new frmComment();
			oFormComment.Initialize(sContentType,UIModel.ClickInfo.Param1,UIModel.ClickInfo.Param2,UIModel.ClickInfo.Param3);
		    oFormComment.ShowDialog();
		}
		// UpdateNITs, Sync Calendars
		public static void PerformSynchronizePlanningData()
		{
			S3Interactions.PerformSynchronizePlanningData();
		}

		public static void PerformRemoteSyncForUpdateCalendar()
		{
			S3Interactions.PerformRemoteSyncForCalendar();
		}

		public static void CheckSyncStatusTicked()
		{
			S3Interactions.CheckRemoteJobStatus();
		}

		public static void ScheduleChartTimeLineChanging(object sender, ILOG.Views.Gantt.TimeLineChangeEventArgs e)
		{
			// Even in case of the user hovering over the gantt scroller to view, the following code is getting invoked
			// since on hover, the first visible time gets changed to min value - 
			// causing the highlight the date "01/01/0001" on MonthCalendar control
			// hence to avoid that condition, included a check for first visible time against minimum date value in the code 
			if (e.FirstVisibleTime != DateTime.MinValue)
			{
				GanttUIInteractions.ScheduleChartTimeLineChanging(sender, e);
				// The month calendar follows the chart's first visible day.
				General.ofrmMainSS24.mcGotoSpecificDay.SelectionStart = e.FirstVisibleTime.Date;
			}
		}

		/// <summary>
		/// Drops the exited sub view from htSubViewProcesses by its id.
		/// </summary>
		public static void SubViewClosed(object sender)
		{
			Int32 iProcessID;
			Process oProc = sender as Process;
			iProcessID = oProc.Id;
			General.htSubViewProcesses.Remove(iProcessID);
		}

		/// <summary>
		/// Runs before the main window closes. It is skipped while loading, and a No to the closing
		/// question cancels. Unsaved settings may be saved; then, in the main instance only, every
		/// sub view whose id still carries the stored process name is killed, with errors logged
		/// per process, and General.SaveBSSFile runs.
		/// </summary>
		public static void MainSS24_FormClosing(ref FormClosingEventArgs e)
		{
			// When the frmMainSS24 is loading, closing logic should be skipped
			if (General.bIsApplicationLoading())
				return;
			string sMessage;
			Process oProc = null;
			
			// Ask user for confirmation
			sMessage = General.GetI18NText("LBL00025");
			if (General.bIsSubView)
				sMessage = General.GetI18NText("LBL00024");

			if (General.ShowMessageBox(sMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				e.Cancel = true;
				return;
			}
				
			// Handle unsaved data
			if (General.bUserSettingsChanged)
			{
				sMessage = General.GetI18NText("LBL00258");
				if (General.ShowMessageBox(sMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    SaveUserSettings();
            }

			// Close all open processes
			if (!General.bIsSubView)
			{
				foreach (int iProcessID in General.htSubViewProcesses.Keys)
				{
					try
					{
						oProc = Process.GetProcessById(iProcessID);
						// Comparing the process name keeps a recorded id that now belongs to
						// another program from being killed.
						if (oProc.ProcessName == General.htSubViewProcesses[iProcessID].ToString())
							oProc.Kill();
					}
					catch (Exception ex)
					{
						General.WriteToLog("Error in frmMainSS24_FormClosing : " + ex.Message, SS24_LogType.EXCEPTION);
					}
				}
				General.SaveBSSFile();
			}
		}

		public static void MainSS24_FormClosed(ref FormClosedEventArgs e)
		{
			// The user's settings are marked not in use before the application exits, as
			// ChangeCurrentUserSettings does when switching users.
			DBInteractions.UpdateUserSettingIsInUse(General.CurrentUser,false); 
			General.ExitApplication();
		}

		/// <summary>
		/// Sorts the grid on a header click and keeps the selected row selected. The selected row's
		/// orno, and in the activity views its acln, are remembered; the sort direction is chosen,
		/// the old header glyph cleared and the new one set; then the binding position moves to the
		/// first row with that orno and, in activity views, steps forward until acln matches too.
		/// Any error, including a grid with no selected row, is logged.
		/// </summary>
		public static void SortUnassingedGridAndKeepOldRowSelection(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridView dg = (DataGridView)sender;
			DataGridViewColumn columnClicked = dg.Columns[e.ColumnIndex];
			DataGridViewColumn oldColumnClicked = dg.SortedColumn;
			System.ComponentModel.ListSortDirection eDirection;
			string strOldOrder = "";
			string strOldActivity = "";
			int tmpPos;
			int rowToselect;
			bool inLoop=true;
			try
			{
				if (columnClicked.SortMode == DataGridViewColumnSortMode.NotSortable || dg.Rows.Count == 0)
					return;
				rowToselect = dg.SelectedRows[0].Index;
				switch (General.SS24CurrentView)
				{
					case SS24_UserView.ORDERSBYENGINEER:
						strOldOrder = dg.Rows[rowToselect].Cells[DataGridHelper.GetColumnIndex(dg, "orno")].Value.ToString();
						break;
					case SS24_UserView.ACTIVITIESBYENGINEER:
					case SS24_UserView.ACTIVITIESBYORDER:
						strOldOrder = dg.Rows[rowToselect].Cells[DataGridHelper.GetColumnIndex(dg, "orno")].Value.ToString();
						strOldActivity = dg.Rows[rowToselect].Cells[DataGridHelper.GetColumnIndex(dg, "acln")].Value.ToString();
						break;
					case SS24_UserView.ORDERSBYCONFIGURATION:
						break;
				}
				// Code from the built in sort method
				if (oldColumnClicked != null)
				{
					// Example: clicking orno while sorted ascending on orno sorts descending;
					// clicking it again, now descending, sorts ascending.
					if (oldColumnClicked == columnClicked && dg.SortOrder == SortOrder.Ascending)
						eDirection = System.ComponentModel.ListSortDirection.Descending;
					else
					{
						eDirection = System.ComponentModel.ListSortDirection.Ascending;
						oldColumnClicked.HeaderCell.SortGlyphDirection = SortOrder.None;
					}
				}
				else
				{
					eDirection = System.ComponentModel.ListSortDirection.Ascending;
				}

				dg.Sort(columnClicked, eDirection);
				columnClicked.HeaderCell.SortGlyphDirection = ((eDirection == System.ComponentModel.ListSortDirection.Ascending) ? SortOrder.Ascending : SortOrder.Descending);
				// End of code from the built in sort method
				switch (General.SS24CurrentView)
				{
					case SS24_UserView.ORDERSBYENGINEER:
						tmpPos = DBInteractions.bsUnassingnedPane.Find("orno", strOldOrder);
						DBInteractions.bsUnassingnedPane.Position = tmpPos;
						break;
					case SS24_UserView.ACTIVITIESBYENGINEER:
					case SS24_UserView.ACTIVITIESBYORDER:
						tmpPos = DBInteractions.bsUnassingnedPane.Find("orno", strOldOrder);
						DBInteractions.bsUnassingnedPane.Position = tmpPos;
						// Find positions on the first row of the order, then the selection steps
						// forward until order and activity line match.
						while (inLoop)
						{
							if (dg.SelectedRows[0].Cells["acln"].Value.ToString().Trim() != strOldActivity || dg.SelectedRows[0].Cells["orno"].Value.ToString() != strOldOrder)
								DBInteractions.bsUnassingnedPane.MoveNext();
							else
								inLoop = false;
						}
						break;
					case SS24_UserView.ORDERSBYCONFIGURATION:
						break;
				}
			}
			catch (Exception ex)
			{
				General.WriteToLog("Error in SortUnassingedGridAndKeepOldRowSelection : " + ex.Message, SS24_LogType.EXCEPTION);
			}
		}

		/// <summary>
		/// Shows the month calendar at the clicked toolbar item's x position, preselected on the
		/// chart's first visible day.
		/// </summary>
		public static void GotoSpecificDayClicked(object sender)
		{
			ToolStripItem oMenu = sender as ToolStripItem;
			MonthCalendar oCal = General.ofrmMainSS24.mcGotoSpecificDay;
			oCal.SelectionStart = General.ofrmMainSS24.ScheduleChart.FirstVisibleTime.Date;
			oCal.Location = new Point(oMenu.Bounds.X, 0);
			oCal.Visible = true;
			oCal.Focus();
		}

		/// <summary>
		/// Handles the go-to-day calendar's events by name. Escape (char 27) hides it, DateChanged
		/// moves the chart, and DateSelected moves it unless this is a second click on the same
		/// date within the double-click time. Tag holds the last date moved to and iPreviousClick
		/// the tick count of that move.
		/// </summary>
		public static void ProcessGotoSpecificDateMonthCalendarCtrlEvent(object oSender, string sEvent, EventArgs oEventArgs)
		{
			MonthCalendar oControl = null;
			KeyPressEventArgs oKeyPressArgs = null;

			int iCurrentTickCount = -1;
			double dClickTimeDiff = 0;

			oControl = oSender as MonthCalendar;
			switch(sEvent)
			{
				case "KeyPress":
					oKeyPressArgs = oEventArgs as KeyPressEventArgs;
					if (oKeyPressArgs.KeyChar == (char)27)
					{
						oControl.Visible = false;
					}
					break;

				case "DateChanged":
					MoveTimeScale(SS24_TimeScaleMovement.SPECIFICDAY);
					break;

				case "DateSelected":
					// For datedialog control, when user clicks on a date twice,
					// the gantt should not move. This is because, the time scale is being moved with respect
					// to its current time, which would be the same as user has just clicked in case of
					// a double click.
					// This behaviour is sameied in this control also, ie., if the user clicks twice on the same date
					// the gantt scroller does not move.
					// In such cases, it is avoided to call the MoveTimeScale function

					iCurrentTickCount = Environment.TickCount;
					// Example: with a 500 ms double-click time, a click 300 ms after the last move
					// on the same date hides the calendar and leaves the chart; one 800 ms later
					// moves it again.
					dClickTimeDiff = iCurrentTickCount - iPreviousClick;

					if (dClickTimeDiff <= SystemInformation.DoubleClickTime)
					{
						if (oControl.SelectionStart.Date == General.TryParseDateTime(oControl.Tag.ToString()))
						{
							General.ofrmMainSS24.mcGotoSpecificDay.Visible = false;
							break;
						}
					}

					iPreviousClick = iCurrentTickCount;
					MoveTimeScale(SS24_TimeScaleMovement.SPECIFICDAY);
					oControl.Tag = oControl.SelectionStart.Date;
					break;
			}
		}

		/// <summary>
		/// Reloads service employees for the availability pickers' range when avse is set,
		/// otherwise for pbst to pbet.
		/// </summary>
		public static void ReloadServiceEmployees()
		{
			string sAvailablitySelection = ""; 
			DateTime dtPlanStart, dtPlanEnd;
			DateTime dtAvaFromDate, dtAvaToDate;

			sAvailablitySelection = DBInteractions.tblUserSettings.Rows[0]["avse"].ToString().Trim();
			dtPlanStart = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbst"].ToString());
			dtPlanEnd = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbet"].ToString());
			dtAvaFromDate = General.ofrmMainSS24.dtPickerAvailableFrom.Value;
			dtAvaToDate = General.ofrmMainSS24.dtPickerAvailableTo.Value;
		
			if (sAvailablitySelection.Length > 0)
				DBInteractions.ReloadServiceEmployees(dtAvaFromDate, dtAvaToDate);
			else
				DBInteractions.ReloadServiceEmployees(dtPlanStart, dtPlanEnd);
		}

		/// <summary>
		/// bReloadingViewData is true for the whole reload; bUserSettingsChanged is cleared only
		/// when the dates pass and the view is rebuilt.
		/// </summary>
		public static void ReloadViewData()
		{
		    General.bReloadingViewData = true;
			if (CheckIfAvailabilityDatesFallInPlanningHorizon(General.ofrmMainSS24.dtPickerAvailableFrom.Value, General.ofrmMainSS24.dtPickerAvailableTo.Value))
			{
				ShowView(General.SS24CurrentView, General.ofrmMainSS24.dbGrdViewUnassinged);
				General.bUserSettingsChanged = false;
            }
		    General.bReloadingViewData = false;
		}

		/// <summary>
		/// After a password change the settings table is reloaded and the current user's settings
		/// filled from it again.
		/// </summary>
		public static void ChangeUserSettingsPassword()
		{
			DialogResult drConfirm;

			frmChangeUserSettingPassword oForm = new frmChangeUserSettingPassword();
			drConfirm = oForm.ShowDialog();
			if (drConfirm == DialogResult.OK)
			{
				DBInteractions.ReloadUserSettingsTable();
				DBInteractions.FillUserSettings(General.CurrentUser);
			}
		}

		public static void ScheduleChartVisibleWidthChanged()
		{
			GanttUIInteractions.RecalculateVisibleDuration();
		}
            
		/// <summary>
		/// If the copy touched the logged-in user's settings, the user may reload them at once,
		/// which also clears the changed flag.
		/// </summary>
		public static void CopyUserSettings()
		{
			frmCopyUserSettings oForm = new frmCopyUserSettings();
			oForm.ShowDialog();
			if (oForm.IsLoggedInUserSettingsChanged)
			{
				if (General.ShowMessageBox(General.GetI18NText("LBL00329").Replace("%1", General.CurrentUser),
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					General.ChangeUserSettings(General.CurrentUser, false);
					General.bUserSettingsChanged = false;
				}
			}
		}

		/// <summary>
		/// Offers to make unavailable working hours available at the clicked time in the clicked
		/// employee's calendar. An empty ccal ends the call, a false lookup result ends it without
		/// a message, and an empty result shows a message with the time in the "f" pattern and the
		/// calendar code.
		/// </summary>
		public static void MakeWorkingHoursAvailable()
		{
			string sInfoToShow = "";
			string sCCAL = "";
		    DateTime dtRescheduleTime;
			DataTable tblUnavailableWorkingHours = null;
		    frmMakeWorkingHoursAvailable oFormMWHA = null;

			sCCAL = GanttHepler.GetResourceWithID(UIModel.ClickInfo.Param1)["ccal"].ToString().Trim();
			dtRescheduleTime = GanttHepler.GetDateTimeFromPoint(UIModel.ClickInfo.ClickPoint);
			if (sCCAL == "") return;

			tblUnavailableWorkingHours = new DataTable();
			if (DBInteractions.GetUnavailableWorkingHours(sCCAL, dtRescheduleTime, ref tblUnavailableWorkingHours))
			{
			    if (tblUnavailableWorkingHours.Rows.Count > 0)
				{
					oFormMWHA = new frmMakeWorkingHoursAvailable(sCCAL, dtRescheduleTime, out tblUnavailableWorkingHours);
				    oFormMWHA.ShowDialog();
				}
				else
				{
					sInfoToShow = General.GetI18NText("LBL00330");
					sInfoToShow = sInfoToShow.Replace("%1", dtRescheduleTime.ToString("f"));
					sInfoToShow = sInfoToShow.Replace("%2", sCCAL);
					General.ShowMessageBox(sInfoToShow, MessageBoxIcon.Information);
					return;
				}
			}
			tblUnavailableWorkingHours = null;
		}

		/// <summary>
		/// Tick count of the last DateSelected move; it starts at SystemInformation.DoubleClickTime
		/// and is set to Environment.TickCount after each move.
		/// </summary>
		private static int iPreviousClick = SystemInformation.DoubleClickTime;
	}
}
