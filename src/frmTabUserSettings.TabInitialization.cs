/*
 * Loads the user-settings dataset and fills the settings dialog's tabs from one settings row. On
 * Load, the settings-ID combo is filled from the "usersettings" table and set to the current user.
 * The Action mode decides whether a fresh row is made, or whether the combo is locked and the
 * Colors tab opened. Each tab has an InitDefault… method and an InitData… method, which share
 * dbRowCurUserSettings and dsUserSettings. The first fills the combo items and grid columns, and
 * the second copies stored values into them and sets an InitFor…Completed flag. The defaults must
 * come first, because SetComboIndex picks -1 on an empty combo. All reads go through the helpers
 * at the end, which clamp or fall back on bad stored values.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SylaZo
{
    public partial class frmTabUserSettings : Form
    {
        private string sSelectedUser = "";

        public frmTabUserSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the dialog mode (UserSettingsAction as int) before it is shown.
        /// </summary>
        public void SetUserSettingsAction(int iAction)
        {
            // The cast accepts any int; a value with no named member reaches the default branch of
            // the switch in Load.
            Action = (UserSettingsAction)iAction;
        }

        private void frmTabUserSettings_Load(object sender, EventArgs e)
        {
            // New tables on every load, so entries from an earlier showing of the form never carry
            // over.
            htUserSettingColumnValuePairs = new Hashtable();
            htEmployeesDisplaySequence = new Hashtable();
            dsUserSettings = DBInteractions.GetDataSetForUserSettingsUI();
            cbIsInformationalUserSettings.Enabled = false;

            // The combo holds trimmed "seco" values, and CurrentUser is trimmed below too. Both
            // sides must be trimmed for IndexOf to find a match. If the user is absent, IndexOf
            // gives -1, which leaves nothing selected.
            cbUserSettings.Items.Clear();
            foreach (DataRow dbRow in dsUserSettings.Tables["usersettings"].Rows)
            {
                cbUserSettings.Items.Add(dbRow["seco"].ToString().Trim());
            }

            switch (Action)
            {
                case UserSettingsAction.NewUserSettings:
                    // The new ID starts as a copy of the current settings; the name is typed in.
                    cbUserSettings.DropDownStyle = ComboBoxStyle.DropDown;
                    // NewRow gives a row with the table's columns that is not added to the table,
                    // so later reads of dbRowCurUserSettings see an empty row until it is filled.
                    dbRowCurUserSettings = dsUserSettings.Tables["usersettings"].NewRow();
                    InitDefaultDataForGeneralTab();
                    cbUserSettings.SelectedIndex = cbUserSettings.Items.IndexOf(General.CurrentUser.Trim());
                    break;

                case UserSettingsAction.ShowColors:
                    cbUserSettings.SelectedIndex = cbUserSettings.Items.IndexOf(General.CurrentUser.Trim());
                    // In colours mode the ID is fixed to the current user, so only that user's
                    // colours can be shown.
                    cbUserSettings.Enabled = false;
                    tabCtrlUserSettings.SelectedTab = tabPgColors;
                    break;

                default:
                    cbUserSettings.SelectedIndex = cbUserSettings.Items.IndexOf(General.CurrentUser.Trim());
                    break;
            }
            // Apply starts disabled whatever the mode.
            btnApply.Enabled = false;
        }

        #region General tab

        private void InitDefaultDataForGeneralTab()
        {
            // Item order is the stored index order: SetComboIndex selects item n for a stored
            // value n, so reordering these texts changes what every stored setting means.
            SetComboItems(cbView, General.GetI18NText("LBL00172"), General.GetI18NText("LBL00171"), General.GetI18NText("LBL00008"), General.GetI18NText("LBL00275"),
                General.GetI18NText("LBL00175"), General.GetI18NText("LBL00176"), General.GetI18NText("LBL00276"));
            SetComboItems(cbSortOrder, General.GetI18NText("LBL00510"), General.GetI18NText("LBL00511"));
            SetComboItems(cbTimeScale, General.GetI18NText("LBL00354"), General.GetI18NText("LBL00507"), General.GetI18NText("LBL00506"), General.GetI18NText("LBL00505"), General.GetI18NText("LBL00504"));
            SetComboItems(cbColorProcedure, General.TranslateEnum("ColorProcedure", "0"), General.TranslateEnum("ColorProcedure", "1"),
                General.TranslateEnum("ColorProcedure", "2"));
            SetComboItems(cbGridIntervalTodayTimescale, General.GetI18NText("LBL00514"), General.GetI18NText("LBL00515"), General.GetI18NText("LBL00516"));
            SetComboItems(cbPlanningHorizon, General.GetI18NText("LBL00373"), General.GetI18NText("LBL00517"));
            UIModel.InitTimescaleSettingsGridColumns(dbGrdTimescaleSettings);
            // Both pickers default to today; SetDate leaves them there when the stored date is
            // outside the picker range.
            dtPickerStartDate.Value = DateTime.Today;
            dtPickerEndDate.Value = DateTime.Today;
        }

        private void InitDataForGeneralTab()
        {
            DataRow dbRow = dbRowCurUserSettings;

            txtDescription.Text = dbRow["dsca"].ToString().Trim();
            txtBWPath.Text = dbRow["bwpa"].ToString().Trim();
            txtWizardPath.Text = dbRow["ssapath"].ToString().Trim();
            txtEngineName.Text = dbRow["ssaEngineMachine"].ToString().Trim();
            cbIsInformationalUserSettings.Checked = General.TryParseBool(dbRow["info"].ToString());
            SetDate(dtPickerStartDate, "pbst");
            SetDate(dtPickerEndDate, "pbet");
            SetDate(dtPickerTodayStartTime, "tost");
            SetDate(dtPickerTodayEndTime, "toet");
            SetComboIndex(cbPlanningHorizon, "plmd");
            ckUseTimesTodayTimeScale.Checked = General.TryParseBool(dbRow["uset"].ToString());
            SetComboIndex(cbView, "vidt");
            SetComboIndex(cbSortOrder, "dspr");
            SetComboIndex(cbTimeScale, "vitt");
            SetComboIndex(cbColorProcedure, "crla");
            SetComboIndex(cbGridIntervalTodayTimescale, "grid");
            SetUpDown(udGridLineHeight, "rlnh");
            // Each GetIndex count is the number of choices for that value; a stored value at or
            // above it, or below 0, is passed on as 0 (for example, "15" for tshr becomes 0).
            UIModel.FillTimescaleSettingsGrid(dbGrdTimescaleSettings, GetIndex("tvut", 4), GetIndex("wvut", 7), GetIndex("tshr", 12), GetIndex("wsdy", 7));
        }

        #endregion

        #region Order/Activity tabs

        private void InitDefaultDataForOrderActivityTab()
        {
            // dsuo/dsua index the list columns offered for sorting (DataGridHelper.GetSortColumnName).
            SetComboItems(cmbSortUnassignOrdersBy, UIModel.InitOrderListInfo().Where(oColumn => oColumn.UsedInSortUnassignOrdersBy).Select(oColumn => oColumn.Caption).ToArray());
            // Activity captions are filtered on the same UsedInSortUnassignOrdersBy flag as
            // orders.
            SetComboItems(cmbSortUnassignActivitiesBy, UIModel.InitActivityListInfo().Where(oColumn => oColumn.UsedInSortUnassignOrdersBy).Select(oColumn => oColumn.Caption).ToArray());
            SetComboItems(cmbOrdBlockDescription, General.GetI18NText("LBL00512"), General.GetI18NText("LBL00077"), General.GetI18NText("LBL00513"));
            SetComboItems(cmbActivityBlockDescription, General.GetI18NText("LBL00010"), General.GetI18NText("LBL00077"), General.GetI18NText("LBL00513"));
            SetComboItems(cmbSortEmployeesBy, General.GetI18NText("LBL00214"), General.GetI18NText("LBL00148"), General.GetI18NText("LBL00326"));
            UIModel.InitUserSettingsGridColumns(dbGrdOrderActivityStatus, true, "");

            dbGrdOrderActivitySymbols.Columns.Clear();
            // The column names "SymbolType" and "Symbol" are what InitDataForOrderActivityTab
            // indexes by, and the loop below looks columns up by Identifier, so the two must
            // agree.
            dbGrdOrderActivitySymbols.Columns.Add("SymbolType", "");
            dbGrdOrderActivitySymbols.Columns.Add(new DataGridViewImageComboBoxColumn());
            dbGrdOrderActivitySymbols.Columns[1].Name = "Symbol";
            foreach (UserSettingsGridColumnInfo oColumnInfo in UIModel.InitUserSettingsOrderActivitySymbolsInfo())
            {
                dbGrdOrderActivitySymbols.Columns[oColumnInfo.Identifier].Width = oColumnInfo.Width;
                dbGrdOrderActivitySymbols.Columns[oColumnInfo.Identifier].ReadOnly = oColumnInfo.ReadOnly;
            }

            // The employee grid is bound only once; later calls keep the existing binding and its
            // "cesq" sort.
            if (dbGrdViewEmployees.DataSource == null)
            {
                UIModel.InitCustomSequenceEmployeeGridColumns(dbGrdViewEmployees);
                dbGrdViewEmployees.DataSource = new BindingSource(dsUserSettings.Tables["tsmdm140"], null) { Sort = "cesq" };
            }
        }

        private void InitDataForOrderActivityTab()
        {
            DataRow dbRow = dbRowCurUserSettings;
            // Array position i is cast to SS24_Symbols below, so this order must match that enum's
            // values 0 to 3.
            string[] arrSymbols = { "sybl", "syem", "syap", "syaa" };
            DataGridViewImageComboCell dbSymbolCell = null;

            SetComboIndex(cmbSortUnassignOrdersBy, "dsuo");
            SetComboIndex(cmbSortUnassignActivitiesBy, "dsua");
            SetComboIndex(cmbOrdBlockDescription, "obdc");
            SetComboIndex(cmbActivityBlockDescription, "abdc");
            SetComboIndex(cmbSortEmployeesBy, "esrt");
            cbViewAssignedActivities.Checked = General.TryParseBool(dbRow["vaeu"].ToString());
            cbSuppressSaveMessages.Checked = General.TryParseBool(dbRow["ssmg"].ToString());
            txtExcludedServiceEngineeers.Text = GetSelectionList("eeng");
            txtExcludeServiceOrderSeries.Text = dbRow["eors"].ToString().Trim();
            FillStatusGrid(dbGrdOrderActivityStatus, UIModel.InitOrderActivityStatusGridRows());

            dbGrdOrderActivitySymbols.Rows.Clear();
            for (int i = 0; i < arrSymbols.Length; i++)
            {
                // Rows.Add() returns the new row's index, which is used to fetch the row.
                DataGridViewRow dbGridRow = dbGrdOrderActivitySymbols.Rows[dbGrdOrderActivitySymbols.Rows.Add()];
                dbGrdOrderActivitySymbols.ClearSelection();
                dbGridRow.Cells["SymbolType"].Value = ((SS24_Symbols)i).ToString();
                dbSymbolCell = new DataGridViewImageComboCell();
                // Every symbol cell gets the same eight images in the same order; the stored value
                // is an index into this list.
                foreach (Image oImage in new Image[] { Properties.Resources.Image1, Properties.Resources.Image2, Properties.Resources.Image3, Properties.Resources.Image4,
                    Properties.Resources.Image5, Properties.Resources.Image6, Properties.Resources.Image7, Properties.Resources.Image8 })
                {
                    dbSymbolCell.AddImage(oImage);
                }
                // The tag keeps the settings column the cell belongs to.
                dbSymbolCell.Tag = arrSymbols[i];
                dbGridRow.Cells["Symbol"] = dbSymbolCell;
                // GetIndex bounds the stored index by the image count, so a value of 8 or more
                // shows the first image.
                dbSymbolCell.SelectedIndex = GetIndex(arrSymbols[i], dbSymbolCell.ImageList.Count);
                // Value is set as well as SelectedIndex so the cell shows the chosen image.
                dbSymbolCell.Value = dbSymbolCell.SelectedIndex;
            }

            RefreshEmployeesDataGridView(dbRow["scse"].ToString().Trim());
            // Marks this tab as filled.
            InitForOrderActivityTabCompleted = true;
        }

        #endregion

        #region Planned assignment, selection and refresh tabs

        private void InitDefaultDataForPlannedAssignmentTab()
        {
            UIModel.InitUserSettingsGridColumns(dbGrdPlannedActivitiesPlannedTimesStatus, true, "");
            UIModel.InitUserSettingsGridColumns(dbGrdPlannedActivitiesPlannedTimesColors, false, "");
        }

        private void InitDataForPlannedAssignmentTab()
        {
            FillStatusGrid(dbGrdPlannedActivitiesPlannedTimesStatus, UIModel.InitPlannedActivityAssignmentTimesStatusGridRows());
            dbGrdPlannedActivitiesPlannedTimesColors.Rows.Clear();
            foreach (UserSettingsGridColorRowInfo oRowInfo in UIModel.InitPlannedActivityAssignmentTimesColorGridRows())
            {
                DataGridViewRow dbGridRow = dbGrdPlannedActivitiesPlannedTimesColors.Rows[dbGrdPlannedActivitiesPlannedTimesColors.Rows.Add()];
                dbGridRow.Cells["HeaderColumn"].Value = oRowInfo.ColorField;
                // The cell tag records the colour column, and a blank stored colour shows as
                // white.
                SetColorCell(dbGridRow.Cells["Color"], oRowInfo.ColorDBColumn, dbRowCurUserSettings[oRowInfo.ColorDBColumn].ToString());
            }
            dbGrdPlannedActivitiesPlannedTimesColors.ClearSelection();
            InitForPlannedAssignmentTabCompleted = true;
        }

        private void InitDefaultDataAndDataForSelectionTab()
        {
            // Each call pairs a settings column holding a delimited code list with its master
            // table and that table's code column.
            FillSelectionGrid(dbGrdServiceCenters, "scse", dsUserSettings.Tables["tsmdm100"], "cwoc");
            FillSelectionGrid(dbGrdServiceAreas, "sase", dsUserSettings.Tables["tsmdm105"], "csar");
            FillSelectionGrid(dbGrdSkills, "skse", dsUserSettings.Tables["tsmdm130"], "skll");
            FillSelectionGrid(dbGrdAvailabilityTypes, "avse", dsUserSettings.Tables["tcccp001"], "ract");
            FillSelectionGrid(dbGrdServiceTypes, "stse", dsUserSettings.Tables["tsmdm030"], "cstp");
            // Service types also offer "no service type", stored as its text (see sEmptyCSTP).
            FillUserSettingSelectionGridRow(dbGrdServiceTypes, "stse", IsSelected("stse", General.GetI18NText("LBL00327")),
                General.GetI18NText("LBL00327"), General.GetI18NText("LBL00327"));
            dbGrdServiceTypes.ClearSelection();
            // The two radio buttons are kept opposite: a false or unparsable "alsk" selects "any
            // skill".
            rbAllSkills.Checked = General.TryParseBool(dbRowCurUserSettings["alsk"].ToString());
            rbAnySkill.Checked = !rbAllSkills.Checked;
            InitForSelectionTabCompleted = true;
        }

        private void InitDataForRefreshTab()
        {
            cbRefresh.Checked = General.TryParseBool(dbRowCurUserSettings["aurf"].ToString());
            cbFlash.Checked = General.TryParseBool(dbRowCurUserSettings["flyn"].ToString());
            // Each interval goes through SetUpDown, so stored values outside the control's range
            // are clamped, not rejected.
            SetUpDown(udRefreshInterval, "rein");
            SetUpDown(udFlashInterval, "flin");
            SetUpDown(udFlashToBeAssigned, "ftna");
            SetUpDown(udFlashToBeReleased, "fonr");
            SetUpDown(udFlashToBeCompleted, "fonc");
            SetUpDown(udFlashInterruptToBeRemoved, "fint");
            InitForRefreshTabCompleted = true;
        }

        #endregion

        #region Colors tab

        private void InitDefaultDataAndDataForColorsTab()
        {
            SetPictureBoxColor(pbNonAvailabilityColor, "bcna");
            SetPictureBoxColor(pbResourceHeaderColor, "bcrs");
            SetPictureBoxColor(pbResourceViewColor, "bcrv");
            SetPictureBoxColor(pbTimescaleColor, "bctv");
            SetPictureBoxColor(pbScheduleAreaColor, "bcsa");
            // The grid header text is taken from the surrounding group box, and each grid reads
            // its own pair column.
            FillColorPairsGrid(dbGridPriorityTimeScale, "cpts", dsUserSettings.Tables["tsclm024"], "sltt", groupBox5.Text);
            FillColorPairsGrid(dbGridServiceType, "csrp", dsUserSettings.Tables["tsmdm030"], "cstp", groupBox6.Text);
            FillColorPairsGrid(dbGridAvailabilityType, "cavb", dsUserSettings.Tables["tcccp001"], "ract", groupBox7.Text);
            InitForColorsTabCompleted = true;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Replaces, rather than appends to, any existing items, so calling an InitDefault method
        /// twice does not duplicate entries.
        /// </summary>
        private static void SetComboItems(ComboBox oComboBox, params string[] arrItems)
        {
            oComboBox.Items.Clear();
            oComboBox.Items.AddRange(arrItems);
        }

        /// <summary>
        /// Reads an index setting; values outside 0..iCount-1 give 0.
        /// </summary>
        private int GetIndex(string sColumn, int iCount)
        {
            // Whatever TryParseInt returns is range-checked. With iCount 2: "1" gives 1, while "3"
            // and "-1" both give 0.
            int iIndex = General.TryParseInt(dbRowCurUserSettings[sColumn].ToString());
            return (iIndex >= 0 && iIndex < iCount) ? iIndex : 0;
        }

        private void SetComboIndex(ComboBox oComboBox, string sColumn)
        {
            // An empty combo gets -1, because index 0 would be out of range for an empty list and
            // the assignment would throw.
            oComboBox.SelectedIndex = oComboBox.Items.Count > 0 ? GetIndex(sColumn, oComboBox.Items.Count) : -1;
        }

        private void SetUpDown(NumericUpDown oUpDown, string sColumn)
        {
            // Clamped to Minimum..Maximum, since NumericUpDown throws on an out-of-range Value.
            // For example, a stored 500 with Maximum 60 shows 60.
            decimal dValue = General.TryParseInt(dbRowCurUserSettings[sColumn].ToString());
            oUpDown.Value = Math.Min(oUpDown.Maximum, Math.Max(oUpDown.Minimum, dValue));
        }

        private void SetDate(DateTimePicker oPicker, string sColumn)
        {
            DateTime dtValue = General.TryParseDateTime(dbRowCurUserSettings[sColumn].ToString());
            // Out-of-range dates are skipped, because DateTimePicker throws outside
            // MinDate..MaxDate; the picker keeps its current value.
            if (dtValue >= oPicker.MinDate && dtValue <= oPicker.MaxDate)
                oPicker.Value = dtValue;
        }

        private void SetPictureBoxColor(PictureBox oPictureBox, string sColumn)
        {
            oPictureBox.BackColor = GetColor(dbRowCurUserSettings[sColumn].ToString());
        }

        private static Color GetColor(string sArgb)
        {
            // A blank string gives white; otherwise the text is parsed as one 32-bit ARGB integer.
            return sArgb.Trim().Length == 0 ? Color.White : Color.FromArgb(General.TryParseInt(sArgb));
        }

        private static void SetColorCell(DataGridViewCell dbCell, string sColumn, string sArgb)
        {
            // The tag keeps the settings column so the cell can be traced back to where its colour
            // is stored.
            dbCell.Tag = sColumn;
            dbCell.Style.BackColor = GetColor(sArgb);
            // The selection colour matches the cell colour so that selecting a row does not hide
            // the colour shown.
            dbCell.Style.SelectionBackColor = dbCell.Style.BackColor;
        }

        private bool IsSelected(string sColumn, string sValue)
        {
            // A trailing delimiter is appended, and the value is searched for with a delimiter on
            // each side, so partial codes never match. Writing the delimiter as "|", the stored
            // "|A|AB" becomes "|A|AB|": "AB" is found, but "B" is not. The first entry is found
            // only when the stored text itself starts with a delimiter.
            return (dbRowCurUserSettings[sColumn].ToString().Trim() + General.DELIMITER).Contains(General.DELIMITER + sValue.Trim() + General.DELIMITER);
        }

        /// <summary>
        /// Fills a status grid (View check box and colour per status) from the current settings row.
        /// </summary>
        private void FillStatusGrid(DataGridView dbGridView, UserSettingsGridStatusRowInfo[] arrRows)
        {
            dbGridView.Rows.Clear();
            foreach (UserSettingsGridStatusRowInfo oRowInfo in arrRows)
            {
                // Each row shows one status; its View tick and Color cell carry their own settings
                // column in Tag.
                DataGridViewRow dbGridRow = dbGridView.Rows[dbGridView.Rows.Add()];
                dbGridView.ClearSelection();
                dbGridRow.Cells["Status"].Value = oRowInfo.Status;
                dbGridRow.Cells["View"].Tag = oRowInfo.ViewDBColumn;
                // The View check box is true only if the stored text parses as true.
                dbGridRow.Cells["View"].Value = General.TryParseBool(dbRowCurUserSettings[oRowInfo.ViewDBColumn].ToString());
                SetColorCell(dbGridRow.Cells["Color"], oRowInfo.ColorDBColumn, dbRowCurUserSettings[oRowInfo.ColorDBColumn].ToString());
            }
            dbGridView.ClearSelection();
        }

        /// <summary>
        /// Fills a selection grid with the rows of a master table; rows in the stored list are checked.
        /// </summary>
        private void FillSelectionGrid(DataGridView dbGridView, string sColumn, DataTable dbTable, string sCodeColumn)
        {
            string sCode = "";
            UIModel.InitUserSettingsSelectionTabGridColumns(dbGridView);
            foreach (DataRow dbRow in dbTable.Rows)
            {
                sCode = dbRow[sCodeColumn].ToString().Trim();
                dbGridView.ClearSelection();
                // The row shows "[code] description" but keeps the bare code as its value, and it
                // is ticked when that code is in the stored list.
                FillUserSettingSelectionGridRow(dbGridView, sColumn, IsSelected(sColumn, sCode), "[" + sCode + "] " + dbRow["dsca"].ToString().Trim(), sCode);
            }
            dbGridView.ClearSelection();
        }

        /// <summary>
        /// Fills a colour grid from a master table and the stored value/colour pairs (see GetDataFromGridView).
        /// </summary>
        private void FillColorPairsGrid(DataGridView dbGridView, string sColumn, DataTable dbTable, string sKeyColumn, string sHeader)
        {
            // The stored text is a run of pairs: SEPERATOR_Char1, key, SEPERATOR_Char2, then the
            // colour, which ends at the next SEPERATOR_Char1.
            string sPairs = dbRowCurUserSettings[sColumn].ToString();
            string sKey = "";
            string sArgb = "";
            int iStart = 0;

            UIModel.InitUserSettingsGridColumns(dbGridView, false, sHeader);
            foreach (DataRow dbRow in dbTable.Rows)
            {
                sKey = dbRow[sKeyColumn].ToString().Trim();
                // Keys from "sltt" are parsed as numbers and reformatted with LocaleToUSCulture
                // before lookup, so the text matched and shown is that reformatted form.
                if (sKeyColumn == "sltt")
                    sKey = General.LocaleToUSCulture(General.TryParseDouble(sKey));
                sArgb = "";
                iStart = sPairs.IndexOf(General.SEPERATOR_Char1 + sKey + General.SEPERATOR_Char2);
                if (iStart >= 0)
                {
                    // Adding 2 steps over the two separators, taking each as one character.
                    // Writing them as "#" and "=", with pairs "#X=123#Y=456#" and key X: "#X=" is
                    // found at 0, iStart becomes 3, the next "#" is at 6, and "123" is read.
                    iStart += sKey.Length + 2;
                    // If no SEPERATOR_Char1 follows, IndexOf gives -1 and Math.Max makes the
                    // length 0. So a final pair without a trailing separator reads as blank and
                    // shows white.
                    sArgb = sPairs.Substring(iStart, Math.Max(0, sPairs.IndexOf(General.SEPERATOR_Char1, iStart) - iStart));
                }
                DataGridViewRow dbGridRow = dbGridView.Rows[dbGridView.Rows.Add()];
                // Every master-table row gets a grid row, whether or not a colour is stored for
                // it.
                dbGridRow.Cells["HeaderColumn"].Value = sKey;
                SetColorCell(dbGridRow.Cells["Color"], sColumn, sArgb);
            }
            dbGridView.ClearSelection();
        }

        #endregion
    }
}
