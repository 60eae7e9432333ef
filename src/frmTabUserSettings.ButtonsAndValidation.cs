/*
 * Collects the edits made in the user settings dialog and saves them when the user confirms. Each
 * edited control is routed through UserSettingFieldValidated, which uses the control's Tag string
 * to choose a reader method and stores the result in htUserSettingColumnValuePairs under a
 * settings key. It also enables Apply and sets General.bUserSettingsChanged. OK and Apply first
 * run ValidateUserSettings, which for a new user also sets sSelectedUser. Then, depending on
 * Action, they pass the collected pairs to DBInteractions as an update or an insert. The employee
 * sequence buttons and the skill-selection refresh rewrite the "cesq" values in the employee
 * grid's table and report the new order back through the same handler.
 */
#region NameSpaces

using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;

#endregion

namespace SylaZo
{
    public partial class frmTabUserSettings : Form
    {
        #region Private Functions

        /// <summary>
        ///	common function to handle fieldvalidated event for all the controls in 
        ///	usersettings dialog box
        /// </summary>
        /// <param name="sender">object</param>
        private void UserSettingFieldValidated(object sender)
        {
            // Despite its name, this holds the value read from the control, not a column name;
            // each case assigns it and then copies it into the hashtable.
            string sColumnName = "";
            string sLabelText = "";

            // The control's Tag picks the case, so every control wired to this handler needs a
            // non-null Tag; a Tag that matches no case stores nothing but still enables Apply
            // below.
            sLabelText = ((Control)sender).Tag.ToString();
            switch (sLabelText)
            {
                case "dsca":
                    // Text boxes are read with GetDataFromTextBox, and the value is stored under
                    // the same key as the Tag.
                    sColumnName = this.GetDataFromTextBox(sender);
                    htUserSettingColumnValuePairs["dsca"] = sColumnName;
                    break;
                case "bwpa":
                    sColumnName = this.GetDataFromTextBox(sender);
                    htUserSettingColumnValuePairs["bwpa"] = sColumnName;
                    break;
                case "pbst":
                    // The pb* pickers pass true as the second argument of GetDataFromDatePicker,
                    // while the to* pickers further down pass false.
                    sColumnName = this.GetDataFromDatePicker(sender, true);
                    htUserSettingColumnValuePairs["pbst"] = sColumnName;
                    break;
                case "pbet":
                    sColumnName = this.GetDataFromDatePicker(sender, true);
                    htUserSettingColumnValuePairs["pbet"] = sColumnName;
                    break;
                case "tost":
                    sColumnName = this.GetDataFromDatePicker(sender, false);
                    htUserSettingColumnValuePairs["tost"] = sColumnName;
                    break;
                case "toet":
                    sColumnName = this.GetDataFromDatePicker(sender, false);
                    htUserSettingColumnValuePairs["toet"] = sColumnName;
                    break;
                case "plmd":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["plmd"] = sColumnName;
                    break;
                case "uset":
                    sColumnName = this.GetDataFromCheckBox(sender);
                    htUserSettingColumnValuePairs["uset"] = sColumnName;
                    break;
                case "vidt":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["vidt"] = sColumnName;
                    break;
                case "dspr":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["dspr"] = sColumnName;
                    break;
                case "vitt":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["vitt"] = sColumnName;
                    break;
                case "crla":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["crla"] = sColumnName;
                    break;
                case "grid":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["grid"] = sColumnName;
                    break;
                case "rlnh":
                    sColumnName = this.GetDataFromUpDownControl(sender);
                    htUserSettingColumnValuePairs["rlnh"] = sColumnName;
                    break;
                case "ssapath":
                    sColumnName = this.GetDataFromTextBox(sender);
                    htUserSettingColumnValuePairs["ssapath"] = sColumnName;
                    break;
                // This is one of the few cases where the Tag and the stored key differ: the Tag
                // "ssaEngineMachine" is written under the all-lowercase key "ssaenginemachine".
                case "ssaEngineMachine":
                    sColumnName = this.GetDataFromTextBox(sender);
                    htUserSettingColumnValuePairs["ssaenginemachine"] = sColumnName;
                    break;
                case "vfro":
                    // Grid-based settings take their value from GetCellDataFromGridView, so what
                    // is stored depends on the grid's current cell rather than on the whole grid.
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vfro"] = sColumnName;
                    break;
                case "cfro":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cfro"] = sColumnName;
                    break;
                case "vplo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vplo"] = sColumnName;
                    break;
                case "cplo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cplo"] = sColumnName;
                    break;
                case "vrlo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vrlo"] = sColumnName;
                    break;
                case "crlo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["crlo"] = sColumnName;
                    break;
                case "vcao":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vcao"] = sColumnName;
                    break;
                case "ccao":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["ccao"] = sColumnName;
                    break;
                case "vcmo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vcmo"] = sColumnName;
                    break;
                case "ccmo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["ccmo"] = sColumnName;
                    break;
                case "vcoo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vcoo"] = sColumnName;
                    break;
                case "ccoo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["ccoo"] = sColumnName;
                    break;
                case "vclo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vclo"] = sColumnName;
                    break;
                case "cclo":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cclo"] = sColumnName;
                    break;
                case "sybl":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["sybl"] = sColumnName;
                    break;
                case "syem":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["syem"] = sColumnName;
                    break;
                case "syap":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["syap"] = sColumnName;
                    break;
                case "syaa":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["syaa"] = sColumnName;
                    break;
                case "dsuo":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["dsuo"] = sColumnName;
                    break;
                case "dsua":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["dsua"] = sColumnName;
                    break;
                case "obdc":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["obdc"] = sColumnName;
                    break;
                case "abdc":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["abdc"] = sColumnName;
                    break;
                case "vfrp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vfrp"] = sColumnName;
                    break;
                case "cfrp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cfrp"] = sColumnName;
                    break;
                case "vrlp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vrlp"] = sColumnName;
                    break;
                case "crlp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["crlp"] = sColumnName;
                    break;
                case "vfip":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vfip"] = sColumnName;
                    break;
                case "cflp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cflp"] = sColumnName;
                    break;
                case "vtrp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vtrp"] = sColumnName;
                    break;
                case "ctrp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["ctrp"] = sColumnName;
                    break;
                case "vcmp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["vcmp"] = sColumnName;
                    break;
                case "ccmp":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["ccmp"] = sColumnName;
                    break;
                case "cdtm":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cdtm"] = sColumnName;
                    break;
                case "cctm":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cctm"] = sColumnName;
                    break;
                case "catm":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["catm"] = sColumnName;
                    break;
                case "cftm":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cftm"] = sColumnName;
                    break;
                case "cjtm":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cjtm"] = sColumnName;
                    break;
                case "crtm":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["crtm"] = sColumnName;
                    break;
                case "scse":
                    // Changing this selection reshapes the employee list: the new value filters
                    // the employee grid, and the second call then records the grid's resulting
                    // order under whatever key dbGrdViewEmployees' Tag selects.
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["scse"] = sColumnName;
                    RefreshEmployeesDataGridView(sColumnName); // refresh employees list
                    UserSettingFieldValidated(dbGrdViewEmployees); // update user setting for the employees sequence
                    break;
                case "sase":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["sase"] = sColumnName;
                    break;
                case "skse":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["skse"] = sColumnName;
                    break;
                case "avse":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["avse"] = sColumnName;
                    break;
                case "alsk":
                    // This case reads rbAllSkills directly instead of the sender, so any radio
                    // button tagged "alsk" records the state of that one button.
                    sColumnName = this.GetDataFromRadioButton(rbAllSkills);
                    htUserSettingColumnValuePairs["alsk"] = sColumnName;
                    break;
                case "aurf":
                    sColumnName = this.GetDataFromCheckBox(sender);
                    htUserSettingColumnValuePairs["aurf"] = sColumnName;
                    break;
                case "rein":
                    sColumnName = this.GetDataFromUpDownControl(sender);
                    htUserSettingColumnValuePairs["rein"] = sColumnName;
                    break;
                case "flyn":
                    sColumnName = this.GetDataFromCheckBox(sender);
                    htUserSettingColumnValuePairs["flyn"] = sColumnName;
                    break;
                case "flin":
                    sColumnName = this.GetDataFromUpDownControl(sender);
                    htUserSettingColumnValuePairs["flin"] = sColumnName;
                    break;
                case "ftna":
                    sColumnName = this.GetDataFromUpDownControl(sender);
                    htUserSettingColumnValuePairs["ftna"] = sColumnName;
                    break;
                case "fonr":
                    sColumnName = this.GetDataFromUpDownControl(sender);
                    htUserSettingColumnValuePairs["fonr"] = sColumnName;
                    break;
                case "fonc":
                    sColumnName = this.GetDataFromUpDownControl(sender);
                    htUserSettingColumnValuePairs["fonc"] = sColumnName;
                    break;
                case "fint":
                    sColumnName = this.GetDataFromUpDownControl(sender);
                    htUserSettingColumnValuePairs["fint"] = sColumnName;
                    break;

                case "bcna":
                    // Picture boxes are read with GetDataFromPictureBox, and each one stores its
                    // value under its own Tag key.
                    sColumnName = this.GetDataFromPictureBox(sender);
                    htUserSettingColumnValuePairs["bcna"] = sColumnName;
                    break;
                case "bcrs":
                    sColumnName = this.GetDataFromPictureBox(sender);
                    htUserSettingColumnValuePairs["bcrs"] = sColumnName;
                    break;
                case "bcrv":
                    sColumnName = this.GetDataFromPictureBox(sender);
                    htUserSettingColumnValuePairs["bcrv"] = sColumnName;
                    break;
                case "bctv":
                    sColumnName = this.GetDataFromPictureBox(sender);
                    htUserSettingColumnValuePairs["bctv"] = sColumnName;
                    break;
                case "bcsa":
                    sColumnName = this.GetDataFromPictureBox(sender);
                    htUserSettingColumnValuePairs["bcsa"] = sColumnName;
                    break;
                case "cpts":
                    // Unlike the cases above, these read the whole grid through
                    // GetDataFromGridView rather than only the current cell.
                    sColumnName = this.GetDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cpts"] = sColumnName;
                    break;
                case "csrp":
                    sColumnName = this.GetDataFromGridView(sender);
                    htUserSettingColumnValuePairs["csrp"] = sColumnName;
                    break;
                case "cavb":
                    sColumnName = this.GetDataFromGridView(sender);
                    htUserSettingColumnValuePairs["cavb"] = sColumnName;
                    break;

                case "tvut":
                    // For these grid combo-box cells, the position of the chosen item in the
                    // cell's item list is stored as a string, not the item text itself.
                    sColumnName = this.GetComboBoxCellSelectedIndex(sender);
                    htUserSettingColumnValuePairs["tvut"] = sColumnName;
                    break;
                case "wvut":
                    sColumnName = this.GetComboBoxCellSelectedIndex(sender);
                    htUserSettingColumnValuePairs["wvut"] = sColumnName;
                    break;
                case "tshr":
                    sColumnName = this.GetComboBoxCellSelectedIndex(sender);
                    htUserSettingColumnValuePairs["tshr"] = sColumnName;
                    break;
                case "wsdy":
                    sColumnName = this.GetComboBoxCellSelectedIndex(sender);
                    htUserSettingColumnValuePairs["wsdy"] = sColumnName;
                    break;

                case "vaeu":
                    sColumnName = this.GetDataFromCheckBox(sender);
                    htUserSettingColumnValuePairs["vaeu"] = sColumnName;
                    break;
                case "ssmg":
                    sColumnName = this.GetDataFromCheckBox(sender);
                    htUserSettingColumnValuePairs["ssmg"] = sColumnName;
                    break;
                case "info":
                    sColumnName = this.GetDataFromCheckBox(sender);
                    htUserSettingColumnValuePairs["info"] = sColumnName;
                    break;
                case "esrt":
                    sColumnName = this.GetDataFromComboBox(sender);
                    htUserSettingColumnValuePairs["esrt"] = sColumnName;
                    break;
                case "cesq":
                    // The value is rebuilt from the employee grid by GetCustomEmployeeSequence and
                    // does not depend on the sender.
                    sColumnName = GetCustomEmployeeSequence();
                    htUserSettingColumnValuePairs["cesq"] = sColumnName;
                    dbRowCurUserSettings["cesq"] = sColumnName; // so that employee filter sequence will be kept as it is when switching users
                    break;
                case "stse":
                    sColumnName = this.GetCellDataFromGridView(sender);
                    htUserSettingColumnValuePairs["stse"] = sColumnName;
                    break;
                case "eors":
                    sColumnName = this.GetDataFromTextBox(sender);
                    htUserSettingColumnValuePairs["eors"] = sColumnName;
                    break;
                // Unknown tags fall through here without touching the hashtable.
                default: break;
            }
            // Any call, even one that stored nothing, enables Apply.
            btnApply.Enabled = true;
            // The changed flag is only ever raised here, never cleared; it stays false only while
            // no pair has been collected.
            if (htUserSettingColumnValuePairs.Count > 0)
            {
                General.bUserSettingsChanged = true;
            }
        }

        /// <summary>
        /// Returns, as a string, the position of the current combo cell's value in that cell's item
        /// list. For example, with items "Day", "Week", "Month" and value "Week", it returns "1". A
        /// value not in the list returns "-1".
        /// </summary>
        private string GetComboBoxCellSelectedIndex(object sender)
        {
            // The sender must be a DataGridView whose CurrentCell is a combo-box cell with a
            // non-null Value, or the cast and the ToString call below fail.
            DataGridView dbGrd = (DataGridView)sender as DataGridView;
            DataGridViewCell dbGridViewCell = dbGrd.CurrentCell;
            DataGridViewComboBoxCell t = (DataGridViewComboBoxCell)dbGridViewCell;
            return t.Items.IndexOf(dbGridViewCell.Value.ToString()).ToString();
        }

        /// <summary>
        /// Updates the Relative Start Time and Length to be stored in Database
        /// </summary>
        /// <param name="htUserSettingColumnValuePairs"></param>
        private void UpdateRelativeStartTimeAndLength(ref Hashtable htUserSettingColumnValuePairs)
        {
            // Stores two day offsets counted from today's date, so the timeline window can be
            // rebuilt later relative to whenever it is opened.
            int iTemp = 0;

            //---Update Relative start time

            DateTime dtToday = DateTime.Now; //--Today's date

            //--Calculate the offset by finding the number of days between current date and stored Start date 
            //--based on this the Main timeline's start date will be changed accordingly.

            iTemp = (dtToday.Date - dtPickerStartDate.Value.Date).Days;
            // For example, if today is the 10th and the start picker shows the 7th, rlst is 3. A
            // start date in the future gives a negative value.
            htUserSettingColumnValuePairs["rlst"] = iTemp;

            //---Update Relative Length Time
            iTemp = (dtPickerEndDate.Value.Date - DateTime.Now.Date).Days;
            // With the end picker on the 15th and today the 10th, rlen is 5. Only the date parts
            // are used, so times of day never change either offset.
            htUserSettingColumnValuePairs["rlen"] = iTemp;
        }

        /// <summary>
        /// Function to invoke the Help File (Chm) for the current Form
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help page path is passed to General.ShowHelp together with this form as the
            // owner.
            General.ShowHelp(this, "/bss/onlinemanual/user_settings.htm");
        }

        /// <summary>
        ///	Apply event for the form. It will update the changed user settings to database
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArg</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // A failed validation leaves Apply enabled and the collected pairs untouched, so the
            // user can correct the input and try again.
            if (!ValidateUserSettings())
            {
                return;
            }

            // Apply does not call UpdateRelativeStartTimeAndLength; only OK refreshes rlst and
            // rlen before saving.
            switch (Action)
            {
                case UserSettingsAction.ShowUserSettings:
                case UserSettingsAction.ShowColors:
                    UpdateUserSettings();
                    break;

                case UserSettingsAction.NewUserSettings:
                    // For a new user, Apply only records the typed name; the insert happens in OK.
                    General.NewlyCreatedUser = cbUserSettings.Text;
                    break;

                default: break;
            }
            // Apply is disabled again after a successful run and is re-enabled by the next
            // recorded edit.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// OK event for the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validation runs before the new-user name check below. For a new user it has already
            // copied the typed name into sSelectedUser, which InsertUserSettings then uses.
            if (!ValidateUserSettings())
            {
                return;
            }

            // Done before saving so the rlst and rlen pairs are included in the update or insert.
            UpdateRelativeStartTimeAndLength(ref htUserSettingColumnValuePairs);

            switch (Action)
            {
                case UserSettingsAction.ShowUserSettings:
                case UserSettingsAction.ShowColors:
                    UpdateUserSettings();
                    break;

                case UserSettingsAction.NewUserSettings:
                    // An empty or blank name stops the OK path here with a message, and the dialog
                    // stays open.
                    if (cbUserSettings.Text.Trim().Length == 0)
                    {
                        General.ShowMessageBox(General.GetI18NText("LBL00184"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        cbUserSettings.Focus();
                        return;
                    }
                    General.NewlyCreatedUser = cbUserSettings.Text;
                    // spwd is filled from General.Encrypt with the trimmed user name passed as
                    // both arguments, and ispe is set to 1 for the inserted row.
                    htUserSettingColumnValuePairs["spwd"] = General.Encrypt(cbUserSettings.Text.Trim(), cbUserSettings.Text.Trim());
                    htUserSettingColumnValuePairs["ispe"] = 1;
                    InsertUserSettings();
                    break;

                default: break;
            }
            // Reached for every action that passes the checks above, including ones that save
            // nothing.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Update user settings
        /// </summary>
        private void UpdateUserSettings()
        {
            // Sends the pairs collected so far for sSelectedUser; whatever the call returns is not
            // used here.
            DBInteractions.GetUpdateUserSettingsStatement(sSelectedUser, htUserSettingColumnValuePairs);
        }

        /// <summary>
        /// Insert user settings
        /// </summary>
        private void InsertUserSettings()
        {
            // Same as the update, but for the new user whose name ValidateUserSettings put into
            // sSelectedUser.
            DBInteractions.GetInsertUserSettingsStatement(sSelectedUser, htUserSettingColumnValuePairs);
        }

        /// <summary>
        /// Cancel event for the form
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written on cancel, and the changed flag is reset even if Apply already
            // saved edits earlier in this session.
            DialogResult = DialogResult.Cancel;
            // Clearing the flag here undoes what UserSettingFieldValidated and the
            // excluded-engineers button set.
            General.bUserSettingsChanged = false;
            this.Close();
        }

        /// <summary>
        /// Opens and Saves the BWP chooser dialog box
        /// </summary>
        private void btnBWCFileDialog_Click(object sender, EventArgs e)
        {
            // The file filter comes from the localized text table, so its pattern is set by that
            // text entry.
            OpenFileDialog dlg = null;

            dlg = new OpenFileDialog();
            dlg.Filter = General.GetI18NText("LBL00093");
            DialogResult dlgResult = dlg.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                // A chosen file overwrites the path box and is recorded under the key selected by
                // txtBWPath's Tag. Cancelling the dialog leaves both unchanged.
                txtBWPath.Text = dlg.FileName;
                UserSettingFieldValidated(txtBWPath);
            }
        }

        /// <summary>
        /// dbGrdOrderActivitySymbols Error event
        /// </summary>
        private void dbGrdOrderActivitySymbols_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Edit button to edit the bwp file
        /// </summary>
        private void btnBWCEdit_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces are trimmed before the file checks.
            string sFilePath = txtBWPath.Text.Trim();

            // The path must be non-empty, must exist, and must end in exactly ".bwc". The test is
            // case-sensitive, so "plan.bwc" passes and "plan.BWC" does not.
            if (sFilePath.Length > 0 && File.Exists(sFilePath) && sFilePath.IndexOf(".bwc") != -1 &&
                    sFilePath.Substring(sFilePath.Length - 4) == ".bwc")
            {
                // Each step gates the next: properties are shown only if the load succeeds, and
                // the file is saved only if ShowProperties returns true.
                if (General.ERPInteractor != null)
                {
                    if (General.ERPInteractor.Load(sFilePath))
                    {
                        if (General.ERPInteractor.ShowProperties())
                        {
                            General.ERPInteractor.Save(sFilePath);
                        }
                    }
                }
            }
        }

        /// <summary>
        ///	Grid cell double click event for the form
        /// </summary>
        private void dbGrdSelectionTabGrids_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row flips its "Check" cell. Grids without a column named "Check"
            // are left alone.
            DataGridView dbGrd = null;
            DataGridViewRow dbGridRow = null;
            bool bCheckVal;

            dbGrd = (DataGridView)sender;

            // RowIndex -1 is the column header row, which has no cell to toggle.
            if (e.RowIndex != -1)
            {
                if (dbGrd.Columns.Contains("Check"))
                {
                    dbGridRow = dbGrd.Rows[e.RowIndex];
                    // The cell value is converted with ToString and parsed by
                    // General.TryParseBool, then the negated result is written back as a bool.
                    bCheckVal = General.TryParseBool(dbGridRow.Cells["Check"].Value.ToString());
                    dbGridRow.Cells["Check"].Value = !bCheckVal;
                }
            }
        }

        /// <summary>
        ///	Validates the user name and the date and time settings
        /// </summary>
        private bool ValidateUserSettings()
        {
            // Returns false when the new user name is a duplicate or when the date and time
            // pickers are inconsistent. It shows a message for each failure it finds.
            string sMessage = "";
            DateTime dtStartDateTime, dtEndDateTime;
            bool bRetValue = true;
            TimeSpan tsStartTime, tsEndtime;

            //--Validate whether new user name already exists or whether date format is valid.
            if (Action == UserSettingsAction.NewUserSettings)
            {
                // The comparison is trimmed but case-sensitive, so " Alice " matches "Alice" while
                // "alice" does not.
                foreach (string sItem in cbUserSettings.Items)
                {
                    if (sItem.Trim() == cbUserSettings.Text.Trim())
                    {
                        General.ShowMessageBox(General.GetI18NText("LBL00247"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // A duplicate clears the name box and returns at once, so the date checks
                        // below are skipped.
                        cbUserSettings.Text = "";
                        cbUserSettings.Focus();
                        bRetValue = false;
                        return (bRetValue);
                    }
                }

                // new user created
                if (bRetValue == true)
                {
                    // Setting sSelectedUser here is what makes btnOK_Click insert under the typed
                    // name.
                    sSelectedUser = cbUserSettings.Text;
                }
            }

            //--Validate whether "End" date time is  greater than "Start" date time
            DateTime dtStartDt = dtPickerStartDate.Value;
            // Each check combines the date from the date picker with the time of day from the
            // separate time picker. For example, the 7th plus 08:30:00 becomes the 7th at
            // 08:30:00.
            TimeSpan tsStartTm = dtPickerTodayStartTime.Value.TimeOfDay;
            dtStartDateTime = new DateTime(dtStartDt.Year, dtStartDt.Month, dtStartDt.Day,
                                           tsStartTm.Hours, tsStartTm.Minutes, tsStartTm.Seconds);

            DateTime dtEndDt = dtPickerEndDate.Value;
            TimeSpan tsEndTm = dtPickerTodayEndTime.Value.TimeOfDay;
            dtEndDateTime = new DateTime(dtEndDt.Year, dtEndDt.Month, dtEndDt.Day,
                                         tsEndTm.Hours, tsEndTm.Minutes, tsEndTm.Seconds);

            // validate start date and end date
            if (!GeneralHelper.ValidateStartDateEndDate(dtStartDateTime, dtEndDateTime, true))
            {
                // This failure does not return early, so the time-of-day check below still runs
                // and can show a second message.
                General.ShowMessageBox(General.GetI18NText("LBL00234"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                bRetValue = false;
            }

            //--Validate the "Today's Start Time" and "Today's End Time"
            tsStartTime = dtPickerTodayStartTime.Value.TimeOfDay;
            tsEndtime = dtPickerTodayEndTime.Value.TimeOfDay;

            // if end time hours, minutes and seconds are all zero add a day
            if (tsEndtime.Hours == 0 && tsEndtime.Minutes == 0 && tsEndtime.Seconds == 0)
            {
                // A midnight end time is treated as the end of the day. For example, start 08:00
                // with end 00:00 becomes end 1.00:00:00, which passes the check below.
                tsEndtime = new TimeSpan(1, 0, 0, 0);
            }

            // For example, start 09:00 and end 08:30 fails here, while any start compared with a
            // midnight end always passes.
            if (tsEndtime < tsStartTime)
            {
                // The localized text has %1, %2 and %3 placeholders; %1 and %3 both get the
                // end-time label and %2 the start-time label.
                sMessage = General.GetI18NText("LBL00324");
                sMessage = sMessage.Replace("%1", lblTodayEndTime.Text);
                sMessage = sMessage.Replace("%2", lblTodayStartTime.Text);
                sMessage = sMessage.Replace("%3", lblTodayEndTime.Text);

                General.ShowMessageBox(sMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtPickerTodayEndTime.Focus();
                bRetValue = false;
            }

            return (bRetValue);
        }

        /// <summary>
        /// Cell Enter event for the gridview in this form
        /// </summary>
        private void DataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a cell in a column named "Color" clears that cell's selection, so its own
            // BackColor stays visible instead of the grid's selection color.
            DataGridView dbGrid = (DataGridView)sender;
            DataGridViewRow dbGridRow = null;

            DataGridViewColumn dblCol = null;

            // Header cells have index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            dbGridRow = dbGrid.Rows[e.RowIndex];
            dblCol = dbGrid.Columns[e.ColumnIndex];

            if (dblCol.Name == "Color")
            {
                dbGridRow.Cells[e.ColumnIndex].Selected = false;
            }
        }

        /// <summary>
        /// Cell Double Click common event for the gridview in this form
        /// </summary>
        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a "Color" cell opens a color dialog starting from the cell's current
            // background. On OK it writes the new color back and reports the change.
            DataGridView dbGrid = (DataGridView)sender;
            DataGridViewRow dbGridRow = null;

            DataGridViewColumn dblCol = null;

            ColorDialog dlg = null;

            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            dbGridRow = dbGrid.Rows[e.RowIndex];
            dblCol = dbGrid.Columns[e.ColumnIndex];

            if (dblCol.Name == "Color")
            {
                // The cell to the right is selected instead of the color cell, which requires a
                // column after "Color" in the grid.
                dbGridRow.Cells[e.ColumnIndex + 1].Selected = true;

                dlg = new ColorDialog();
                // The grid's Tag is cleared before the dialog and is only given a key again if a
                // color is confirmed.
                dbGrid.Tag = "";
                dlg.AllowFullOpen = true;
                dlg.Color = dbGridRow.Cells[e.ColumnIndex].Style.BackColor;
                // Update the text box color if the user clicks OK 
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    dbGridRow.Cells[e.ColumnIndex].Style.BackColor = dlg.Color;
                    if (dbGridRow.Cells[e.ColumnIndex].Tag != null)
                    {
                        // The clicked cell's Tag is copied onto the grid, because the
                        // single-argument UserSettingFieldValidated picks its key from the
                        // sender's Tag.
                        dbGrid.Tag = dbGridRow.Cells[e.ColumnIndex].Tag;
                    }
                    else
                    {
                        dbGrid.Tag = "";
                    }

                    // This calls the two-argument overload with the grid as the sender and no
                    // event arguments.
                    UserSettingFieldValidated(sender, null);
                }
            }
        }

        /// <summary>
        /// Time scale Value conversion failed Event
        /// </summary>
        private void dbGrdTimescaleSettings_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// User wants to select the excluded service engineers
        /// </summary>
        private void btnExcludedServiceEngineers_Click(object sender, EventArgs e)
        {
            // Opens a checked list for the "eeng" field just below the excluded engineers text box
            // and stores the checked items when the list closes with Yes.
            frmCheckedCombo frmSelectExcludedEngineer = new frmCheckedCombo();
            Point pLocation;
            pLocation = new Point();
            string sSelectedItems = "";

            frmSelectExcludedEngineer.Initialize(dbRowCurUserSettings, "eeng", txtExcludedServiceEngineeers, false);
            // The list is made half again as wide, so 200 pixels becomes 300.
            frmSelectExcludedEngineer.Width += frmSelectExcludedEngineer.Width / 2;

            // The text box's Location is relative to its parent, so mapping it through
            // tabPgOrderActivity gives screen coordinates only while the box sits directly on that
            // tab page.
            pLocation = tabPgOrderActivity.PointToScreen(txtExcludedServiceEngineeers.Location);
            frmSelectExcludedEngineer.Left = pLocation.X;
            frmSelectExcludedEngineer.Top = pLocation.Y + txtExcludedServiceEngineeers.Height;

            frmSelectExcludedEngineer.ShowDialog();
            // Only a Yes result counts; any other result leaves both the row and the hashtable
            // unchanged.
            if (frmSelectExcludedEngineer.DialogResult == DialogResult.Yes)
            {
                sSelectedItems = frmSelectExcludedEngineer.GetCheckedItemValue();

                // The value is written to the current settings row as well as to the pairs, so the
                // next time the list opens it starts from this selection.
                dbRowCurUserSettings["eeng"] = sSelectedItems;
                htUserSettingColumnValuePairs["eeng"] = sSelectedItems;
                // This path bypasses UserSettingFieldValidated, so it enables Apply and raises the
                // changed flag itself.
                btnApply.Enabled = true;
                General.bUserSettingsChanged = true;
            }
        }

        /// <summary>
    	///	Returns the selection list for the specified User Settings Field from the UserSettings Dataset
    	/// </summary>
        /// <param name="sUserSettingField">The User Setting Field in the UserSettings Dataset wich contains the selection string</param>
    	private string GetSelectionList(String sUserSettingField)
        {
            // Only "eeng" produces a list; every other field returns an empty string even though
            // its value is read.
            String sRetValue = "";
            String sItems = "";

            sRetValue = dbRowCurUserSettings[sUserSettingField].ToString();

            switch (sUserSettingField)
            {
                case "eeng":
                    {
                        if (sRetValue.Trim().Length > 0)
                        {
                            // The stored value starts with a delimiter before each item. Dropping
                            // the first character and turning the remaining delimiters into commas
                            // makes, for example, "<d>A<d>B" into "A,B", where <d> is
                            // General.DELIMITER.
                            sItems = sRetValue.Substring(1); // remove the prefix
                            sItems = sItems.Replace(General.DELIMITER, ','); // need to change the delimiter since each value was written with a prefix
                        }
                        break;
                    }
                default: break;
            }
            return (sItems);
        }

        /// <summary>
        /// move employee sequence display up by one
        /// </summary>
        private void btnMoveEmployeeDisplaySequenceUP_Click(object sender, EventArgs e)
        {
            // Moves the single selected employee one place up by swapping its "cesq" value with
            // the row above it.
            DataGridView dbGrdView = dbGrdViewEmployees;

            // Nothing happens unless exactly one row is selected and it is not already first.
            if (dbGrdView.SelectedRows.Count == 1)
            {
                if (dbGrdView.SelectedRows[0].Index > 0)
                {
                    DataGridViewRow dbGridRowActive = dbGrdView.SelectedRows[0];
                    DataRowView drvActive = dbGridRowActive.DataBoundItem as DataRowView;

                    DataGridViewRow dbGridRowUP = dbGrdView.Rows[(dbGridRowActive.Index - 1)];
                    DataRowView drvUP = dbGridRowUP.DataBoundItem as DataRowView;

                    object oDisplayOrder = drvActive["cesq"];

                    // For example, if the selected row has cesq 5 and the row above has cesq 3,
                    // they become 3 and 5.
                    drvActive["cesq"] = drvUP["cesq"];
                    drvUP["cesq"] = oDisplayOrder;

                    // AcceptChanges commits the swapped values in the table, so the rows carry no
                    // pending edits.
                    drvActive.Row.AcceptChanges();
                    drvUP.Row.AcceptChanges();

                    // Reporting through the handler records the new order under the grid's Tag key
                    // and enables Apply.
                    UserSettingFieldValidated(dbGrdView);
                    // The row keeps the selection in its new place, so Up again moves it further.
                    dbGrdView.CurrentCell = dbGrdView["dsca", ((BindingSource)dbGrdView.DataSource).IndexOf(drvActive)];
                }
            }
        }

        /// <summary>
        /// move employee sequence display down by one
        /// </summary>
        private void btnMoveEmployeeSequenceDown_Click(object sender, EventArgs e)
        {
            // The mirror of the Up button: it swaps "cesq" with the next row and does nothing when
            // the last row is selected.
            DataGridView dbGrdView = dbGrdViewEmployees;

            if (dbGrdView.SelectedRows.Count == 1)
            {
                // The index is compared with Rows.Count - 1, so the bottom row cannot move down.
                if (dbGrdView.SelectedRows[0].Index < dbGrdView.Rows.Count - 1)
                {
                    DataGridViewRow dbGridRowActive = dbGrdView.SelectedRows[0];
                    DataRowView drvActive = dbGridRowActive.DataBoundItem as DataRowView;

                    DataGridViewRow dbGridRowDOWN = dbGrdView.Rows[(dbGridRowActive.Index + 1)];
                    DataRowView drvDN = dbGridRowDOWN.DataBoundItem as DataRowView;

                    object oDisplayOrder = drvActive["cesq"];

                    drvActive["cesq"] = drvDN["cesq"];
                    drvDN["cesq"] = oDisplayOrder;

                    drvActive.Row.AcceptChanges();
                    drvDN.Row.AcceptChanges();

                    UserSettingFieldValidated(dbGrdView);
                    // The swapped row is found again through its position in the BindingSource and
                    // made current, so repeated clicks keep moving the same employee.
                    dbGrdView.CurrentCell = dbGrdView["dsca", ((BindingSource)dbGrdView.DataSource).IndexOf(drvActive)];
                }
            }
        }

        /// <summary>
        /// after a different skill has been selected
        /// first eliminates those employees not within the new skills selected
        /// 
        /// </summary>
        /// <param name="sSCSE"></param>
        private void RefreshEmployeesDataGridView(string sSCSE)
        {
            // The grid must be bound through a BindingSource over a DataTable. With any other
            // source, nothing changes.
            BindingSource bs = dbGrdViewEmployees.DataSource as BindingSource;

            if (bs != null)
            {
                // set the employees cesq to 99999 then user 'refilters'
                // eliminates cesq values that were set from the prior skill set
                // let sorting take care of order
                foreach (DataRow dr in ((DataTable)bs.DataSource).Rows)
                {
                    // Every row in the table is reset, including rows hidden by the old filter, so
                    // no order from the previous skill selection survives.
                    dr["cesq"] = 99999;
                }

                // The filter is cleared first, so an empty selection shows all employees.
                bs.Filter = "";
                if (sSCSE.Length > 0)
                {
                    // DBInteractions.SplitCwocBaan turns the selection into the value list of an
                    // IN expression on the "cwoc" column.
                    bs.Filter = "cwoc IN " + DBInteractions.SplitCwocBaan(sSCSE);
                }
                // reorders the employees to the 
                // new display sequence within the employees for the new set of skills
                RearrangeEmployeesWithCustomSequence(bs);
            }
        }
        #endregion
    }
}
