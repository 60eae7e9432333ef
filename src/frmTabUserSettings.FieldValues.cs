#region NameSpace Declaration

using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

#endregion

namespace SylaZo
{
    public partial class frmTabUserSettings : Form
    {
        #region Global Declaration

        #endregion

        #region Public Functions

        /// <summary>
        /// Fils the user setting selection grid row.
        /// </summary>
        /// <param name="dbGridView">The database grid view.</param>
        /// <param name="DBColumnName">Name of the database column.</param>
        /// <param name="Checked">if set to <c>true</c> [checked].</param>
        /// <param name="Description">The description.</param>
        /// <param name="Value">The value.</param>
        public void FillUserSettingSelectionGridRow(DataGridView dbGridView, String DBColumnName, bool Checked, String Description, String Value)
        {
            DataGridViewRow newRow = null;
            newRow = dbGridView.Rows[dbGridView.Rows.Add()];
            // The "Check" cell's Tag keeps the database column name for the row. The "Value" cell
            // holds what GetCellDataFromGridView joins for checked rows.
            newRow.Cells["Check"].Value = Checked;
            newRow.Cells["Check"].Tag = DBColumnName;
            newRow.Cells["Description"].Value = Description;
            newRow.Cells["Value"].Value = Value;
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles the SelectedIndexChanged event of the Select User ComboBox control. It fill all user setting colum value form DB and bind all user setting page with fetched result.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cbUserSettings_SelectedIndexChanged(object sender, EventArgs e)
        {            
            ComboBox oCBUserSettings = (ComboBox)sender;
            string sUserSettingsLogin = "";
            string sValue = "";
            // Queued column/value pairs belong to one user only, so they are dropped whenever the
            // selection changes.
            htUserSettingColumnValuePairs.Clear();
            switch (Action)
            {
                case UserSettingsAction.ShowColors:
                case UserSettingsAction.ShowUserSettings:

                    sSelectedUser = oCBUserSettings.Items[oCBUserSettings.SelectedIndex].ToString().Trim();

                    // Select(...)[0] requires exactly one usable row for the login. An empty
                    // result throws rather than leaving the previous row in place.
                    dbRowCurUserSettings = dsUserSettings.Tables["usersettings"].Select("seco = '" + DBInteractions.SQLDELIMIT(sSelectedUser) + "'")[0];                  
                    
                    // Only the admin login can toggle the informational flag, and never on the
                    // admin's own settings. For other logins the checkbox keeps whatever Enabled
                    // state it already had.
                    if (General.CurrentUser == "admin")
                    {
                        cbIsInformationalUserSettings.Enabled = true;

                        if (sSelectedUser == "admin")
                        {
                            cbIsInformationalUserSettings.Enabled = false;
                        }
                    }

                    // Defaults are applied first so that the selected user's stored values
                    // overwrite them. Reversing the two calls would show defaults instead of the
                    // user's data.
                    InitDefaultDataForGeneralTab();
                    InitDataForGeneralTab();
                    
                    // Clearing these flags makes each tab reload from the newly selected row the
                    // next time it is opened, in tabCtrlUserSettings_Selected. Leaving one set
                    // would show the previous user's values on that tab.
                    InitForOrderActivityTabCompleted = false;
                    InitForPlannedAssignmentTabCompleted = false;
                    InitForSelectionTabCompleted = false;
                    InitForRefreshTabCompleted = false;
                    InitForColorsTabCompleted = false;
                    break;

                case UserSettingsAction.NewUserSettings:
                    sUserSettingsLogin = oCBUserSettings.Items[oCBUserSettings.SelectedIndex].ToString().Trim();
                    // Copies every column of the source login's row over the current row,
                    // including its "seco". That is why "seco" is put back to sSelectedUser
                    // further down.
                    dbRowCurUserSettings.ItemArray = dsUserSettings.Tables["usersettings"].Select("seco = '" + DBInteractions.SQLDELIMIT(sUserSettingsLogin) + "'")[0].ItemArray;
                    foreach (DataColumn dbColumn in dbRowCurUserSettings.Table.Columns)
                    {
                        sValue = dbRowCurUserSettings[dbColumn.ColumnName].ToString().Trim();
                        switch (dbColumn.DataType.ToString())
                        {
                            case "System.Date":
                            case "System.DateTime":
                                if (dbRowCurUserSettings[dbColumn.ColumnName] != DBNull.Value)
                                    sValue = ((DateTime)dbRowCurUserSettings[dbColumn.ColumnName]).ToString(DBInteractions.m_dtFormat);
                                break;
                            case "System.Boolean":
                                if (sValue.ToLower() == "true")
                                    sValue = "1";
                                else
                                    sValue = "0";
                                break;
                        }

                        // Every column is queued under its lower-cased name as a string. Dates use
                        // m_dtFormat and booleans become "1" or "0", so a copied user gets the
                        // source's full settings.
                        htUserSettingColumnValuePairs[dbColumn.ColumnName.ToLower()] = sValue;
                    }
                    // Must come after the ItemArray copy above, which would otherwise leave the
                    // new user's row carrying the source login.
                    dbRowCurUserSettings["seco"] = sSelectedUser;
                    // Shows the new user's login in the combo after the source user's data has
                    // been copied.
                    oCBUserSettings.SelectedText = sSelectedUser;
                    InitDataForGeneralTab();
                    
                    InitForOrderActivityTabCompleted = false;
                    InitForPlannedAssignmentTabCompleted = false;
                    InitForSelectionTabCompleted = false;
                    InitForRefreshTabCompleted = false;
                    InitForColorsTabCompleted = false;

                    break;
            }
            // Runs after either branch, once the current row is known. A false or blank "mclr"
            // triggers the colour migration.
            if (dbRowCurUserSettings["mclr"].ToString().ToLower() == "false" || dbRowCurUserSettings["mclr"].ToString().Trim().Length == 0)
            {
                General.MigrateColorsForTheCurrentUser();
            }
        }

        /// <summary>
        /// Handles the Selected event of the tabCtrlUserSettings control. It set default value and binding 
        /// data to desire user settings page on the basis of index of tab control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TabControlEventArgs"/> instance containing the event data.</param>
        private void tabCtrlUserSettings_Selected(object sender, TabControlEventArgs e)
        {               
            switch (e.TabPage.Name)
            {                             
                // The general tab is already loaded when a user is picked, so there is nothing to
                // do here.
                case "tabPgGeneral":
                    return;    
                case "tabPgOrderActivity":
                case "tabPgOrderActivity2":
                    if (InitForOrderActivityTabCompleted == false)
                    {
                        InitDefaultDataForOrderActivityTab();
                        InitDataForOrderActivityTab();
                    }
                    break;
                case "tabPgPlannedAssignedTimes":
                    if (InitForPlannedAssignmentTabCompleted == false)
                    {
                        InitDefaultDataForPlannedAssignmentTab();
                        InitDataForPlannedAssignmentTab();
                    }
                    break;
                case "tabPgSelection":                
                case "tabPgSelection2":
                    if (InitForSelectionTabCompleted == false)
                    {
                        // The selection tab also depends on the order/activity tab data, so that
                        // data is loaded here if it has not been loaded yet.
                        InitDefaultDataAndDataForSelectionTab();
                        if (InitForOrderActivityTabCompleted == false)
                        {
                            InitDefaultDataForOrderActivityTab();
                            InitDataForOrderActivityTab();
                        }
                    }
                    break;
                case "tabPgRefresh":
                    if (InitForRefreshTabCompleted == false)
                    {
                        // The refresh tab has no separate defaults step, unlike the other tabs.
                        InitDataForRefreshTab();
                        
                    }
                    break;
                case "tabPgColors":
        
                    if (InitForColorsTabCompleted == false)
                    {
                        InitDefaultDataAndDataForColorsTab();                        
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetDataFromTextBox(Object sender)
        {
            return ((TextBox)sender).Text.Trim();
        }

        /// <summary>
        /// Gets the time.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetDataFromDatePicker(Object sender, bool IsTimeZero)
        {
            DateTime dtTime = DateTime.MinValue;
            DateTimePicker oDateTimePicker = (DateTimePicker)sender;
            dtTime = oDateTimePicker.Value;
            if (IsTimeZero)
            {
                // Keeps only the date, e.g. 14:35:20.750 on a given day is stored as that day at
                // 00:00:00.
                dtTime = new DateTime(dtTime.Year, dtTime.Month, dtTime.Day, 0, 0, 0);
            }
            else
            {
                // Drops milliseconds only, e.g. 14:35:20.750 becomes 14:35:20, before formatting
                // with m_dtFormat.
                dtTime = new DateTime(dtTime.Year, dtTime.Month, dtTime.Day, dtTime.Hour, dtTime.Minute, dtTime.Second);
            }
            return dtTime.ToString(DBInteractions.m_dtFormat);
        }

        /// <summary>
        /// Gets the combo box value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetDataFromComboBox(Object sender)
        {
            ComboBox Combobox = (ComboBox)sender;
            // Stores the item index, not its text, so reordering the combo items changes what
            // stored values mean. Nothing selected gives "-1".
            return Combobox.SelectedIndex.ToString();
        }

        /// <summary>
        /// Gets the checked value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetDataFromCheckBox(Object sender)
        {
            CheckBox chk = (CheckBox)sender;
            return chk.Checked == false ? "0" : "1";
        }

        /// <summary>
        /// Gets the checked value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetDataFromRadioButton(Object sender)
        {
            RadioButton chk = (RadioButton)sender;
            return chk.Checked == false ? "0" : "1";
        }

        /// <summary>
        /// Gets the data from grid view.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetCellDataFromGridView(Object sender)
        {
            String oSelectedData = "";
            DataGridView dbGridView = (DataGridView)sender;
            // Needs at least one selected cell. DataViewGrid_CellValueChanged returns before
            // getting here when there is none.
            DataGridViewCell dbCell = dbGridView.SelectedCells[0];
            DataGridViewRow dbRow = dbGridView.Rows[dbCell.RowIndex];
            DataGridViewColumn dbCol = dbGridView.Columns[dbCell.ColumnIndex];
            if (dbCol.Name == "View")
            {
                if (dbCell.Value.ToString().ToLower() == "true")
                {
                    oSelectedData = "1";
                }
                else
                {
                    oSelectedData = "0";
                }
            }
            else if (dbCol.Name == "Color")
            {
                oSelectedData = dbCell.Style.BackColor.ToArgb().ToString();
            }
            else if (dbCol.Name == "Change Color")
            {
                // A "Change Color" cell stores the colour of the "Color" cell in the same row.
                oSelectedData = dbRow.Cells["Color"].Style.BackColor.ToArgb().ToString();
            }
            else if (dbCol.Name == "Check")
            {
                // Collects every checked row, not just the clicked one. Each value is prefixed
                // with General.DELIMITER, e.g. rows "A" and "B" give DELIMITER+"A"+DELIMITER+"B".
                // No checked rows give "".
                IEnumerable<DataGridViewRow> oCheckedRows = dbGridView.Rows.Cast<DataGridViewRow>().Where(oRow => oRow.Cells["Check"].Value.ToString().ToLower() == "true");
                foreach (DataGridViewRow oRow in oCheckedRows)
                {
                    oSelectedData += General.DELIMITER + oRow.Cells["Value"].Value.ToString().Trim();
                }
            }
            else if (dbCol.Name == "Symbol")
            {
                DataGridViewImageComboCell dbICell = (DataGridViewImageComboCell)dbCell;
                oSelectedData = dbICell.SelectedIndex.ToString();
            }

            return oSelectedData;
        }

        /// <summary>
        /// Gets the data from grid view.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetDataFromGridView(Object sender)
        {
            String oSelectedData = "";
            double dvalue = 0;
            DataGridView dbGridView = (DataGridView)sender;
            // Rows whose colour is ARGB -1 (opaque white) are left out of the stored list
            // entirely.
            IEnumerable<DataGridViewRow> oRows = dbGridView.Rows.Cast<DataGridViewRow>().Where(oRow => oRow.Cells["Color"].Style.BackColor.ToArgb() != -1);
            foreach (DataGridViewRow oRow in oRows)
            {
                switch (dbGridView.Tag.ToString())
                {
                    // For "cpts" the header is parsed as a number and passed through
                    // General.LocaleToUSCulture instead of being stored as typed.
                    case "cpts":
                        dvalue = General.TryParseDouble(oRow.Cells["HeaderColumn"].Value.ToString());
                        oSelectedData += General.SEPERATOR_Char1 + General.LocaleToUSCulture(dvalue) + General.SEPERATOR_Char2;
                        oSelectedData += oRow.Cells["Color"].Style.BackColor.ToArgb().ToString();
                        break;
                    default:
                        oSelectedData += General.SEPERATOR_Char1 + oRow.Cells["HeaderColumn"].Value.ToString().Trim() + General.SEPERATOR_Char2;
                        oSelectedData += oRow.Cells["Color"].Style.BackColor.ToArgb().ToString();
                        break;
                }
            }
            // Closes the list. Each entry is SEPERATOR_Char1 + header + SEPERATOR_Char2 + ARGB,
            // and a grid with no coloured rows yields only SEPERATOR_Char1.
            oSelectedData += General.SEPERATOR_Char1;
            return oSelectedData;
        }

        /// <summary>
        /// Gets the picture box color value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetDataFromPictureBox(Object sender)
        {
            PictureBox oPictureBox = (PictureBox)sender;
            return oPictureBox.BackColor.ToArgb().ToString();
        }

        /// <summary>
        /// Gets the set value in up down control box.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>System.String.</returns>
        private String GetDataFromUpDownControl(Object sender)
        {
            NumericUpDown oUpDown = (NumericUpDown)sender;
            return oUpDown.Value.ToString();
        }

        /// <summary>
        /// Handles the CellValueChanged event of the DataViewGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void DataViewGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dbGridView = (DataGridView)sender;
            DataGridViewCell dbCell = dbGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Nothing is saved when no cell is selected, since the value is later read through
            // SelectedCells[0].
            if (dbGridView.SelectedCells.Count == 0) return;
            // Selects the changed cell so that the value read back belongs to it.
            dbCell.Selected = true;
            if (dbCell.Tag != null)
            {
                // The grid's Tag carries the changed cell's Tag to the save path, which
                // GetDataFromGridView switches on. A cell without a Tag leaves "".
                dbGridView.Tag = dbCell.Tag;
            }
            else
            {
                dbGridView.Tag = "";
            }
            UserSettingFieldValidated(sender, null);
        }

        /// <summary>
        /// Handles the CellClick event of the DataViewGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void DataViewGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dbGridView = (DataGridView)sender;
            DataGridViewRow dbRow = null;
            DataGridViewColumn dbColumn = null;
            Color oColor = Color.Empty;

            // Header row and row-header clicks have index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            dbRow = dbGridView.Rows[e.RowIndex];
            dbColumn = dbGridView.Columns[e.ColumnIndex];
            // Reset so that a click that saves nothing leaves no Tag from an earlier edit.
            dbGridView.Tag = "";

            if (dbColumn.Name == "Change Color")
            {
                // Assumes the "Change Color" column sits immediately to the right of the "Color"
                // column.
                oColor = General.ShowColorDialog(dbRow.Cells[e.ColumnIndex - 1].Style.BackColor);
                // An empty colour from ShowColorDialog leaves the cell and the stored value
                // unchanged.
                if (oColor != Color.Empty)
                {
                    // Rejects a colour already used in another row, warning the user and saving
                    // nothing.
                    if (!IsColorColumnContainsDuplicateColor(dbGridView, oColor))
                    {
                        dbRow.Cells[e.ColumnIndex - 1].Style.BackColor = oColor;
                        if (dbRow.Cells[e.ColumnIndex - 1].Tag != null)
                        {
                            dbGridView.Tag = dbRow.Cells[e.ColumnIndex - 1].Tag;
                        }
                        else
                        {
                            dbGridView.Tag = "";
                        }
                        UserSettingFieldValidated(sender, null);
                    }
                    else
                    {
                        General.ShowMessageBox(General.GetI18NText("LBL00243"), MessageBoxIcon.Warning);
                    }
                }
            }

        }

        /// <summary>
        /// Determines whether [is color column contains duplicate color] [the specified database grid view].
        /// </summary>
        /// <param name="oDBGridView">The database grid view.</param>
        /// <param name="oColor">Color of the o.</param>
        /// <returns><c>true</c> if [is color column contains duplicate color] [the specified database grid view]; otherwise, <c>false</c>.</returns>
        private bool IsColorColumnContainsDuplicateColor(DataGridView oDBGridView, Color oColor)
        {
            bool isDupicate = false;
            // White (ARGB -1) is never reported as a duplicate, and white rows are skipped in the
            // comparison, so several rows may stay white.
            if (oColor.ToArgb() != -1)
            {
                // The current row is excluded, so re-picking a row's own colour is not a
                // duplicate.
                IEnumerable<int> oColors = oDBGridView.Rows.Cast<DataGridViewRow>().Where(oRow => oRow != oDBGridView.CurrentRow && oRow.Cells["Color"].Style.BackColor.ToArgb() != -1).Select(oRow => oRow.Cells["Color"].Style.BackColor.ToArgb());
                isDupicate = oColors.Cast<int>().Contains(oColor.ToArgb());
            }
            return isDupicate;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the AllSkillsAnySkill control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AllSkillsAnySkill_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons report through rbAllSkills, so the stored value is always
            // rbAllSkills' checked state, "1" or "0".
            UserSettingFieldValidated(rbAllSkills, null);
        }

        /// <summary>
        /// Handles the Click event of the btnNonAvailabilityColor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnNonAvailabilityColor_Click(object sender, EventArgs e)
        {
            Color col = General.ShowColorDialog(pbNonAvailabilityColor.BackColor);
            // The picture box and stored value change only when the dialog returns a non-empty
            // colour. The same rule holds for the other colour buttons.
            if (col != Color.Empty)
            {
                pbNonAvailabilityColor.BackColor = col;
                UserSettingFieldValidated(pbNonAvailabilityColor, null);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnResourceHeaderColor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnResourceHeaderColor_Click(object sender, EventArgs e)
        {
            Color oColor = General.ShowColorDialog(pbResourceHeaderColor.BackColor);
            if (oColor != Color.Empty)
            {
                pbResourceHeaderColor.BackColor = oColor;
                UserSettingFieldValidated(pbResourceHeaderColor, null);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnResourceViewColor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnResourceViewColor_Click(object sender, EventArgs e)
        {
            Color col = General.ShowColorDialog(pbResourceViewColor.BackColor);
            if (col != Color.Empty)
            {
                pbResourceViewColor.BackColor = col;
                UserSettingFieldValidated(pbResourceViewColor, null);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnTimescaleColor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnTimescaleColor_Click(object sender, EventArgs e)
        {
            Color col = General.ShowColorDialog(pbTimescaleColor.BackColor);
            if (col != Color.Empty)
            {
                pbTimescaleColor.BackColor = col;
                UserSettingFieldValidated(pbTimescaleColor, null);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnScheduleAreaColor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnScheduleAreaColor_Click(object sender, EventArgs e)
        {
            Color col = General.ShowColorDialog(pbScheduleAreaColor.BackColor);
            if (col != Color.Empty)
            {
                pbScheduleAreaColor.BackColor = col;
                UserSettingFieldValidated(pbScheduleAreaColor, null);
            }
        }

        /// <summary>
        /// Handles the FieldValidated event of the user setting controls.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void UserSettingFieldValidated(object sender, EventArgs e)
        {
            // The event arguments are unused, which is why internal callers pass null.
            UserSettingFieldValidated(sender);
        }

        #endregion               
    }
}
