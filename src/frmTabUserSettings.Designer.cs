namespace SylaZo
{
    public partial class frmTabUserSettings : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTabUserSettings));
            this.tabCtrlUserSettings = new System.Windows.Forms.TabControl();
            this.tabPgGeneral = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtEngineName = new System.Windows.Forms.TextBox();
            this.lblEngineMachineName = new System.Windows.Forms.Label();
            this.txtWizardPath = new System.Windows.Forms.TextBox();
            this.lblWizardPath = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dbGrdTimescaleSettings = new System.Windows.Forms.DataGridView();
            this.udGridLineHeight = new System.Windows.Forms.NumericUpDown();
            this.lblGanttLineHeight = new System.Windows.Forms.Label();
            this.cbGridIntervalTodayTimescale = new System.Windows.Forms.ComboBox();
            this.lblGridIntervalTodayTimesale = new System.Windows.Forms.Label();
            this.cbColorProcedure = new System.Windows.Forms.ComboBox();
            this.lblColorProcedure = new System.Windows.Forms.Label();
            this.cbTimeScale = new System.Windows.Forms.ComboBox();
            this.lblTimeScale = new System.Windows.Forms.Label();
            this.cbSortOrder = new System.Windows.Forms.ComboBox();
            this.lblSortOrder = new System.Windows.Forms.Label();
            this.cbView = new System.Windows.Forms.ComboBox();
            this.lblView = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ckUseTimesTodayTimeScale = new System.Windows.Forms.CheckBox();
            this.cbPlanningHorizon = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtPickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.dtPickerTodayEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblTodayEndTime = new System.Windows.Forms.Label();
            this.dtPickerTodayStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblTodayStartTime = new System.Windows.Forms.Label();
            this.dtPickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbIsInformationalUserSettings = new System.Windows.Forms.CheckBox();
            this.cbVersion = new System.Windows.Forms.ComboBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnBWCEdit = new System.Windows.Forms.Button();
            this.btnBWCFileDialog = new System.Windows.Forms.Button();
            this.txtBWPath = new System.Windows.Forms.TextBox();
            this.lblBWPath = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.cbUserSettings = new System.Windows.Forms.ComboBox();
            this.lblUserSettingsID = new System.Windows.Forms.Label();
            this.tabPgOrderActivity = new System.Windows.Forms.TabPage();
            this.btnExcludedServiceEngineers = new System.Windows.Forms.Button();
            this.txtExcludedServiceEngineeers = new System.Windows.Forms.TextBox();
            this.lblExcludedServiceEngineers = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbSuppressSaveMessages = new System.Windows.Forms.CheckBox();
            this.lblSuppressSaveMessages = new System.Windows.Forms.Label();
            this.cbViewAssignedActivities = new System.Windows.Forms.CheckBox();
            this.lblViewAssignedActivities = new System.Windows.Forms.Label();
            this.cmbActivityAssignmentMode = new System.Windows.Forms.ComboBox();
            this.lblActivityAssignmentMode = new System.Windows.Forms.Label();
            this.cmbActivityBlockDescription = new System.Windows.Forms.ComboBox();
            this.lblActivityBlockDescription = new System.Windows.Forms.Label();
            this.cmbOrdBlockDescription = new System.Windows.Forms.ComboBox();
            this.lblOrderBlockDescription = new System.Windows.Forms.Label();
            this.cmbSortUnassignActivitiesBy = new System.Windows.Forms.ComboBox();
            this.lblSortUnassignedActivitiesBy = new System.Windows.Forms.Label();
            this.cmbSortUnassignOrdersBy = new System.Windows.Forms.ComboBox();
            this.lblSortUnassignedOrdersBy = new System.Windows.Forms.Label();
            this.dbGrdOrderActivitySymbols = new System.Windows.Forms.DataGridView();
            this.dbGrdOrderActivityStatus = new System.Windows.Forms.DataGridView();
            this.tabPgOrderActivity2 = new System.Windows.Forms.TabPage();
            this.txtExcludeServiceOrderSeries = new System.Windows.Forms.TextBox();
            this.lblExcludeServiceOrderSeries = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.dbGrdViewEmployees = new System.Windows.Forms.DataGridView();
            this.btnMoveEmployeeSequenceDown = new System.Windows.Forms.Button();
            this.btnMoveEmployeeDisplaySequenceUP = new System.Windows.Forms.Button();
            this.lblCustomEmployeeSequence = new System.Windows.Forms.Label();
            this.cmbSortEmployeesBy = new System.Windows.Forms.ComboBox();
            this.lblSortServiceEmployeesBy = new System.Windows.Forms.Label();
            this.tabPgPlannedAssignedTimes = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.dbGrdPlannedActivitiesPlannedTimesColors = new System.Windows.Forms.DataGridView();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.dbGrdPlannedActivitiesPlannedTimesStatus = new System.Windows.Forms.DataGridView();
            this.tabPgSelection = new System.Windows.Forms.TabPage();
            this.dbGrdAvailabilityTypes = new System.Windows.Forms.DataGridView();
            this.dbGrdSkills = new System.Windows.Forms.DataGridView();
            this.dbGrdServiceAreas = new System.Windows.Forms.DataGridView();
            this.dbGrdServiceCenters = new System.Windows.Forms.DataGridView();
            this.rbAnySkill = new System.Windows.Forms.RadioButton();
            this.rbAllSkills = new System.Windows.Forms.RadioButton();
            this.lblAvailabilityTypes = new System.Windows.Forms.Label();
            this.lblSkills = new System.Windows.Forms.Label();
            this.lblServiceAreas = new System.Windows.Forms.Label();
            this.lblServiceCenters = new System.Windows.Forms.Label();
            this.tabPgSelection2 = new System.Windows.Forms.TabPage();
            this.dbGrdServiceTypes = new System.Windows.Forms.DataGridView();
            this.lblServiceTypes = new System.Windows.Forms.Label();
            this.tabPgRefresh = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.udFlashReleasedOrders = new System.Windows.Forms.NumericUpDown();
            this.udRefreshInterval = new System.Windows.Forms.NumericUpDown();
            this.udFlashInterruptToBeRemoved = new System.Windows.Forms.NumericUpDown();
            this.udFlashToBeCompleted = new System.Windows.Forms.NumericUpDown();
            this.udFlashToBeReleased = new System.Windows.Forms.NumericUpDown();
            this.udFlashToBeAssigned = new System.Windows.Forms.NumericUpDown();
            this.udFlashInterval = new System.Windows.Forms.NumericUpDown();
            this.btnScheduleAreaColor = new System.Windows.Forms.Button();
            this.pbScheduleAreaColor = new System.Windows.Forms.PictureBox();
            this.btnTimescaleColor = new System.Windows.Forms.Button();
            this.pbTimescaleColor = new System.Windows.Forms.PictureBox();
            this.btnResourceViewColor = new System.Windows.Forms.Button();
            this.pbResourceViewColor = new System.Windows.Forms.PictureBox();
            this.btnResourceHeaderColor = new System.Windows.Forms.Button();
            this.pbResourceHeaderColor = new System.Windows.Forms.PictureBox();
            this.btnNonAvailabilityColor = new System.Windows.Forms.Button();
            this.pbNonAvailabilityColor = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lblColors = new System.Windows.Forms.Label();
            this.lblScheduleAreaColor = new System.Windows.Forms.Label();
            this.lblTimescaleColor = new System.Windows.Forms.Label();
            this.lblResourceViewColor = new System.Windows.Forms.Label();
            this.lblResourceHeaderColor = new System.Windows.Forms.Label();
            this.lblNonAvailabilityColor = new System.Windows.Forms.Label();
            this.lblFlashInterruptToBeRemoved = new System.Windows.Forms.Label();
            this.lblFlashToBeCompleted = new System.Windows.Forms.Label();
            this.lblFlashToBeReleased = new System.Windows.Forms.Label();
            this.lblFlashToBeAssigned = new System.Windows.Forms.Label();
            this.lblFlashInterval = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblRefreshInterval = new System.Windows.Forms.Label();
            this.cbFlash = new System.Windows.Forms.CheckBox();
            this.cbRefresh = new System.Windows.Forms.CheckBox();
            this.tabPgColors = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dbGridAvailabilityType = new System.Windows.Forms.DataGridView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dbGridServiceType = new System.Windows.Forms.DataGridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dbGridPriorityTimeScale = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.tabCtrlUserSettings.SuspendLayout();
            this.tabPgGeneral.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdTimescaleSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridLineHeight)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPgOrderActivity.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdOrderActivitySymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdOrderActivityStatus)).BeginInit();
            this.tabPgOrderActivity2.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdViewEmployees)).BeginInit();
            this.tabPgPlannedAssignedTimes.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdPlannedActivitiesPlannedTimesColors)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdPlannedActivitiesPlannedTimesStatus)).BeginInit();
            this.tabPgSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdAvailabilityTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdServiceAreas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdServiceCenters)).BeginInit();
            this.tabPgSelection2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdServiceTypes)).BeginInit();
            this.tabPgRefresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashReleasedOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRefreshInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashInterruptToBeRemoved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashToBeCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashToBeReleased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashToBeAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduleAreaColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTimescaleColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResourceViewColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResourceHeaderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNonAvailabilityColor)).BeginInit();
            this.tabPgColors.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridAvailabilityType)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridServiceType)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridPriorityTimeScale)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrlUserSettings
            // 
            this.tabCtrlUserSettings.AccessibleDescription = null;
            this.tabCtrlUserSettings.AccessibleName = null;
            resources.ApplyResources(this.tabCtrlUserSettings, "tabCtrlUserSettings");
            this.tabCtrlUserSettings.BackgroundImage = null;
            this.tabCtrlUserSettings.Controls.Add(this.tabPgGeneral);
            this.tabCtrlUserSettings.Controls.Add(this.tabPgOrderActivity);
            this.tabCtrlUserSettings.Controls.Add(this.tabPgOrderActivity2);
            this.tabCtrlUserSettings.Controls.Add(this.tabPgPlannedAssignedTimes);
            this.tabCtrlUserSettings.Controls.Add(this.tabPgSelection);
            this.tabCtrlUserSettings.Controls.Add(this.tabPgSelection2);
            this.tabCtrlUserSettings.Controls.Add(this.tabPgRefresh);
            this.tabCtrlUserSettings.Controls.Add(this.tabPgColors);
            this.tabCtrlUserSettings.Font = null;
            this.tabCtrlUserSettings.Name = "tabCtrlUserSettings";
            this.tabCtrlUserSettings.SelectedIndex = 0;
            this.tabCtrlUserSettings.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtrlUserSettings_Selected);
            // 
            // tabPgGeneral
            // 
            this.tabPgGeneral.AccessibleDescription = null;
            this.tabPgGeneral.AccessibleName = null;
            resources.ApplyResources(this.tabPgGeneral, "tabPgGeneral");
            this.tabPgGeneral.BackgroundImage = null;
            this.tabPgGeneral.Controls.Add(this.groupBox4);
            this.tabPgGeneral.Controls.Add(this.groupBox3);
            this.tabPgGeneral.Controls.Add(this.groupBox2);
            this.tabPgGeneral.Controls.Add(this.groupBox1);
            this.tabPgGeneral.Font = null;
            this.tabPgGeneral.Name = "tabPgGeneral";
            this.tabPgGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleDescription = null;
            this.groupBox4.AccessibleName = null;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackgroundImage = null;
            this.groupBox4.Controls.Add(this.txtEngineName);
            this.groupBox4.Controls.Add(this.lblEngineMachineName);
            this.groupBox4.Controls.Add(this.txtWizardPath);
            this.groupBox4.Controls.Add(this.lblWizardPath);
            this.groupBox4.Font = null;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // txtEngineName
            // 
            this.txtEngineName.AccessibleDescription = null;
            this.txtEngineName.AccessibleName = null;
            resources.ApplyResources(this.txtEngineName, "txtEngineName");
            this.txtEngineName.BackgroundImage = null;
            this.txtEngineName.Font = null;
            this.txtEngineName.Name = "txtEngineName";
            this.txtEngineName.Tag = "ssaEngineMachine";
            this.txtEngineName.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblEngineMachineName
            // 
            this.lblEngineMachineName.AccessibleDescription = null;
            this.lblEngineMachineName.AccessibleName = null;
            resources.ApplyResources(this.lblEngineMachineName, "lblEngineMachineName");
            this.lblEngineMachineName.Font = null;
            this.lblEngineMachineName.Name = "lblEngineMachineName";
            // 
            // txtWizardPath
            // 
            this.txtWizardPath.AccessibleDescription = null;
            this.txtWizardPath.AccessibleName = null;
            resources.ApplyResources(this.txtWizardPath, "txtWizardPath");
            this.txtWizardPath.BackgroundImage = null;
            this.txtWizardPath.Font = null;
            this.txtWizardPath.Name = "txtWizardPath";
            this.txtWizardPath.Tag = "ssapath";
            this.txtWizardPath.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblWizardPath
            // 
            this.lblWizardPath.AccessibleDescription = null;
            this.lblWizardPath.AccessibleName = null;
            resources.ApplyResources(this.lblWizardPath, "lblWizardPath");
            this.lblWizardPath.Font = null;
            this.lblWizardPath.Name = "lblWizardPath";
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.dbGrdTimescaleSettings);
            this.groupBox3.Controls.Add(this.udGridLineHeight);
            this.groupBox3.Controls.Add(this.lblGanttLineHeight);
            this.groupBox3.Controls.Add(this.cbGridIntervalTodayTimescale);
            this.groupBox3.Controls.Add(this.lblGridIntervalTodayTimesale);
            this.groupBox3.Controls.Add(this.cbColorProcedure);
            this.groupBox3.Controls.Add(this.lblColorProcedure);
            this.groupBox3.Controls.Add(this.cbTimeScale);
            this.groupBox3.Controls.Add(this.lblTimeScale);
            this.groupBox3.Controls.Add(this.cbSortOrder);
            this.groupBox3.Controls.Add(this.lblSortOrder);
            this.groupBox3.Controls.Add(this.cbView);
            this.groupBox3.Controls.Add(this.lblView);
            this.groupBox3.Font = null;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // dbGrdTimescaleSettings
            // 
            this.dbGrdTimescaleSettings.AccessibleDescription = null;
            this.dbGrdTimescaleSettings.AccessibleName = null;
            this.dbGrdTimescaleSettings.AllowUserToAddRows = false;
            this.dbGrdTimescaleSettings.AllowUserToDeleteRows = false;
            this.dbGrdTimescaleSettings.AllowUserToResizeColumns = false;
            this.dbGrdTimescaleSettings.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdTimescaleSettings, "dbGrdTimescaleSettings");
            this.dbGrdTimescaleSettings.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dbGrdTimescaleSettings.BackgroundImage = null;
            this.dbGrdTimescaleSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dbGrdTimescaleSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdTimescaleSettings.Font = null;
            this.dbGrdTimescaleSettings.GridColor = System.Drawing.SystemColors.Control;
            this.dbGrdTimescaleSettings.MultiSelect = false;
            this.dbGrdTimescaleSettings.Name = "dbGrdTimescaleSettings";
            this.dbGrdTimescaleSettings.RowHeadersVisible = false;
            this.dbGrdTimescaleSettings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dbGrdTimescaleSettings.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdTimescaleSettings.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dbGrdTimescaleSettings_DataError);
            // 
            // udGridLineHeight
            // 
            this.udGridLineHeight.AccessibleDescription = null;
            this.udGridLineHeight.AccessibleName = null;
            resources.ApplyResources(this.udGridLineHeight, "udGridLineHeight");
            this.udGridLineHeight.Font = null;
            this.udGridLineHeight.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udGridLineHeight.Name = "udGridLineHeight";
            this.udGridLineHeight.Tag = "rlnh";
            this.udGridLineHeight.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udGridLineHeight.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblGanttLineHeight
            // 
            this.lblGanttLineHeight.AccessibleDescription = null;
            this.lblGanttLineHeight.AccessibleName = null;
            resources.ApplyResources(this.lblGanttLineHeight, "lblGanttLineHeight");
            this.lblGanttLineHeight.Font = null;
            this.lblGanttLineHeight.Name = "lblGanttLineHeight";
            // 
            // cbGridIntervalTodayTimescale
            // 
            this.cbGridIntervalTodayTimescale.AccessibleDescription = null;
            this.cbGridIntervalTodayTimescale.AccessibleName = null;
            resources.ApplyResources(this.cbGridIntervalTodayTimescale, "cbGridIntervalTodayTimescale");
            this.cbGridIntervalTodayTimescale.BackgroundImage = null;
            this.cbGridIntervalTodayTimescale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGridIntervalTodayTimescale.Font = null;
            this.cbGridIntervalTodayTimescale.FormattingEnabled = true;
            this.cbGridIntervalTodayTimescale.Name = "cbGridIntervalTodayTimescale";
            this.cbGridIntervalTodayTimescale.Tag = "grid";
            this.cbGridIntervalTodayTimescale.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblGridIntervalTodayTimesale
            // 
            this.lblGridIntervalTodayTimesale.AccessibleDescription = null;
            this.lblGridIntervalTodayTimesale.AccessibleName = null;
            resources.ApplyResources(this.lblGridIntervalTodayTimesale, "lblGridIntervalTodayTimesale");
            this.lblGridIntervalTodayTimesale.Font = null;
            this.lblGridIntervalTodayTimesale.Name = "lblGridIntervalTodayTimesale";
            // 
            // cbColorProcedure
            // 
            this.cbColorProcedure.AccessibleDescription = null;
            this.cbColorProcedure.AccessibleName = null;
            resources.ApplyResources(this.cbColorProcedure, "cbColorProcedure");
            this.cbColorProcedure.BackgroundImage = null;
            this.cbColorProcedure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColorProcedure.Font = null;
            this.cbColorProcedure.FormattingEnabled = true;
            this.cbColorProcedure.Name = "cbColorProcedure";
            this.cbColorProcedure.Tag = "crla";
            this.cbColorProcedure.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblColorProcedure
            // 
            this.lblColorProcedure.AccessibleDescription = null;
            this.lblColorProcedure.AccessibleName = null;
            resources.ApplyResources(this.lblColorProcedure, "lblColorProcedure");
            this.lblColorProcedure.Font = null;
            this.lblColorProcedure.Name = "lblColorProcedure";
            // 
            // cbTimeScale
            // 
            this.cbTimeScale.AccessibleDescription = null;
            this.cbTimeScale.AccessibleName = null;
            resources.ApplyResources(this.cbTimeScale, "cbTimeScale");
            this.cbTimeScale.BackgroundImage = null;
            this.cbTimeScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeScale.Font = null;
            this.cbTimeScale.FormattingEnabled = true;
            this.cbTimeScale.Name = "cbTimeScale";
            this.cbTimeScale.Tag = "vitt";
            this.cbTimeScale.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblTimeScale
            // 
            this.lblTimeScale.AccessibleDescription = null;
            this.lblTimeScale.AccessibleName = null;
            resources.ApplyResources(this.lblTimeScale, "lblTimeScale");
            this.lblTimeScale.Font = null;
            this.lblTimeScale.Name = "lblTimeScale";
            // 
            // cbSortOrder
            // 
            this.cbSortOrder.AccessibleDescription = null;
            this.cbSortOrder.AccessibleName = null;
            resources.ApplyResources(this.cbSortOrder, "cbSortOrder");
            this.cbSortOrder.BackgroundImage = null;
            this.cbSortOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortOrder.Font = null;
            this.cbSortOrder.FormattingEnabled = true;
            this.cbSortOrder.Name = "cbSortOrder";
            this.cbSortOrder.Tag = "dspr";
            this.cbSortOrder.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblSortOrder
            // 
            this.lblSortOrder.AccessibleDescription = null;
            this.lblSortOrder.AccessibleName = null;
            resources.ApplyResources(this.lblSortOrder, "lblSortOrder");
            this.lblSortOrder.Font = null;
            this.lblSortOrder.Name = "lblSortOrder";
            // 
            // cbView
            // 
            this.cbView.AccessibleDescription = null;
            this.cbView.AccessibleName = null;
            resources.ApplyResources(this.cbView, "cbView");
            this.cbView.BackgroundImage = null;
            this.cbView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbView.Font = null;
            this.cbView.FormattingEnabled = true;
            this.cbView.Name = "cbView";
            this.cbView.Tag = "vidt";
            this.cbView.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblView
            // 
            this.lblView.AccessibleDescription = null;
            this.lblView.AccessibleName = null;
            resources.ApplyResources(this.lblView, "lblView");
            this.lblView.Font = null;
            this.lblView.Name = "lblView";
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.ckUseTimesTodayTimeScale);
            this.groupBox2.Controls.Add(this.cbPlanningHorizon);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.dtPickerEndDate);
            this.groupBox2.Controls.Add(this.lblEndDate);
            this.groupBox2.Controls.Add(this.dtPickerTodayEndTime);
            this.groupBox2.Controls.Add(this.lblTodayEndTime);
            this.groupBox2.Controls.Add(this.dtPickerTodayStartTime);
            this.groupBox2.Controls.Add(this.lblTodayStartTime);
            this.groupBox2.Controls.Add(this.dtPickerStartDate);
            this.groupBox2.Controls.Add(this.lblStartDate);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // ckUseTimesTodayTimeScale
            // 
            this.ckUseTimesTodayTimeScale.AccessibleDescription = null;
            this.ckUseTimesTodayTimeScale.AccessibleName = null;
            resources.ApplyResources(this.ckUseTimesTodayTimeScale, "ckUseTimesTodayTimeScale");
            this.ckUseTimesTodayTimeScale.BackgroundImage = null;
            this.ckUseTimesTodayTimeScale.Font = null;
            this.ckUseTimesTodayTimeScale.Name = "ckUseTimesTodayTimeScale";
            this.ckUseTimesTodayTimeScale.Tag = "uset";
            this.ckUseTimesTodayTimeScale.UseVisualStyleBackColor = true;
            this.ckUseTimesTodayTimeScale.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // cbPlanningHorizon
            // 
            this.cbPlanningHorizon.AccessibleDescription = null;
            this.cbPlanningHorizon.AccessibleName = null;
            resources.ApplyResources(this.cbPlanningHorizon, "cbPlanningHorizon");
            this.cbPlanningHorizon.BackgroundImage = null;
            this.cbPlanningHorizon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPlanningHorizon.Font = null;
            this.cbPlanningHorizon.FormattingEnabled = true;
            this.cbPlanningHorizon.Name = "cbPlanningHorizon";
            this.cbPlanningHorizon.Tag = "plmd";
            this.cbPlanningHorizon.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // dtPickerEndDate
            // 
            this.dtPickerEndDate.AccessibleDescription = null;
            this.dtPickerEndDate.AccessibleName = null;
            resources.ApplyResources(this.dtPickerEndDate, "dtPickerEndDate");
            this.dtPickerEndDate.BackgroundImage = null;
            this.dtPickerEndDate.CalendarFont = null;
            this.dtPickerEndDate.CustomFormat = null;
            this.dtPickerEndDate.Font = null;
            this.dtPickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPickerEndDate.Name = "dtPickerEndDate";
            this.dtPickerEndDate.Tag = "pbet";
            this.dtPickerEndDate.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblEndDate
            // 
            this.lblEndDate.AccessibleDescription = null;
            this.lblEndDate.AccessibleName = null;
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            this.lblEndDate.Font = null;
            this.lblEndDate.Name = "lblEndDate";
            // 
            // dtPickerTodayEndTime
            // 
            this.dtPickerTodayEndTime.AccessibleDescription = null;
            this.dtPickerTodayEndTime.AccessibleName = null;
            resources.ApplyResources(this.dtPickerTodayEndTime, "dtPickerTodayEndTime");
            this.dtPickerTodayEndTime.BackgroundImage = null;
            this.dtPickerTodayEndTime.CalendarFont = null;
            this.dtPickerTodayEndTime.CustomFormat = null;
            this.dtPickerTodayEndTime.Font = null;
            this.dtPickerTodayEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtPickerTodayEndTime.Name = "dtPickerTodayEndTime";
            this.dtPickerTodayEndTime.ShowUpDown = true;
            this.dtPickerTodayEndTime.Tag = "toet";
            this.dtPickerTodayEndTime.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblTodayEndTime
            // 
            this.lblTodayEndTime.AccessibleDescription = null;
            this.lblTodayEndTime.AccessibleName = null;
            resources.ApplyResources(this.lblTodayEndTime, "lblTodayEndTime");
            this.lblTodayEndTime.Font = null;
            this.lblTodayEndTime.Name = "lblTodayEndTime";
            // 
            // dtPickerTodayStartTime
            // 
            this.dtPickerTodayStartTime.AccessibleDescription = null;
            this.dtPickerTodayStartTime.AccessibleName = null;
            resources.ApplyResources(this.dtPickerTodayStartTime, "dtPickerTodayStartTime");
            this.dtPickerTodayStartTime.BackgroundImage = null;
            this.dtPickerTodayStartTime.CalendarFont = null;
            this.dtPickerTodayStartTime.CustomFormat = null;
            this.dtPickerTodayStartTime.Font = null;
            this.dtPickerTodayStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtPickerTodayStartTime.Name = "dtPickerTodayStartTime";
            this.dtPickerTodayStartTime.ShowUpDown = true;
            this.dtPickerTodayStartTime.Tag = "tost";
            this.dtPickerTodayStartTime.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblTodayStartTime
            // 
            this.lblTodayStartTime.AccessibleDescription = null;
            this.lblTodayStartTime.AccessibleName = null;
            resources.ApplyResources(this.lblTodayStartTime, "lblTodayStartTime");
            this.lblTodayStartTime.Font = null;
            this.lblTodayStartTime.Name = "lblTodayStartTime";
            // 
            // dtPickerStartDate
            // 
            this.dtPickerStartDate.AccessibleDescription = null;
            this.dtPickerStartDate.AccessibleName = null;
            resources.ApplyResources(this.dtPickerStartDate, "dtPickerStartDate");
            this.dtPickerStartDate.BackgroundImage = null;
            this.dtPickerStartDate.CalendarFont = null;
            this.dtPickerStartDate.CustomFormat = null;
            this.dtPickerStartDate.Font = null;
            this.dtPickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPickerStartDate.Name = "dtPickerStartDate";
            this.dtPickerStartDate.Tag = "pbst";
            this.dtPickerStartDate.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblStartDate
            // 
            this.lblStartDate.AccessibleDescription = null;
            this.lblStartDate.AccessibleName = null;
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.Font = null;
            this.lblStartDate.Name = "lblStartDate";
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.cbIsInformationalUserSettings);
            this.groupBox1.Controls.Add(this.cbVersion);
            this.groupBox1.Controls.Add(this.lblVersion);
            this.groupBox1.Controls.Add(this.btnBWCEdit);
            this.groupBox1.Controls.Add(this.btnBWCFileDialog);
            this.groupBox1.Controls.Add(this.txtBWPath);
            this.groupBox1.Controls.Add(this.lblBWPath);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.lblDescription);
            this.groupBox1.Controls.Add(this.cbUserSettings);
            this.groupBox1.Controls.Add(this.lblUserSettingsID);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbIsInformationalUserSettings
            // 
            this.cbIsInformationalUserSettings.AccessibleDescription = null;
            this.cbIsInformationalUserSettings.AccessibleName = null;
            resources.ApplyResources(this.cbIsInformationalUserSettings, "cbIsInformationalUserSettings");
            this.cbIsInformationalUserSettings.BackgroundImage = null;
            this.cbIsInformationalUserSettings.Font = null;
            this.cbIsInformationalUserSettings.Name = "cbIsInformationalUserSettings";
            this.cbIsInformationalUserSettings.Tag = "info";
            this.cbIsInformationalUserSettings.UseVisualStyleBackColor = true;
            this.cbIsInformationalUserSettings.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // cbVersion
            // 
            this.cbVersion.AccessibleDescription = null;
            this.cbVersion.AccessibleName = null;
            resources.ApplyResources(this.cbVersion, "cbVersion");
            this.cbVersion.BackgroundImage = null;
            this.cbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVersion.Font = null;
            this.cbVersion.FormattingEnabled = true;
            this.cbVersion.Name = "cbVersion";
            // 
            // lblVersion
            // 
            this.lblVersion.AccessibleDescription = null;
            this.lblVersion.AccessibleName = null;
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Font = null;
            this.lblVersion.Name = "lblVersion";
            // 
            // btnBWCEdit
            // 
            this.btnBWCEdit.AccessibleDescription = null;
            this.btnBWCEdit.AccessibleName = null;
            resources.ApplyResources(this.btnBWCEdit, "btnBWCEdit");
            this.btnBWCEdit.BackgroundImage = null;
            this.btnBWCEdit.Font = null;
            this.btnBWCEdit.Name = "btnBWCEdit";
            this.btnBWCEdit.UseVisualStyleBackColor = true;
            this.btnBWCEdit.Click += new System.EventHandler(this.btnBWCEdit_Click);
            // 
            // btnBWCFileDialog
            // 
            this.btnBWCFileDialog.AccessibleDescription = null;
            this.btnBWCFileDialog.AccessibleName = null;
            resources.ApplyResources(this.btnBWCFileDialog, "btnBWCFileDialog");
            this.btnBWCFileDialog.BackgroundImage = null;
            this.btnBWCFileDialog.Font = null;
            this.btnBWCFileDialog.Name = "btnBWCFileDialog";
            this.btnBWCFileDialog.UseVisualStyleBackColor = true;
            this.btnBWCFileDialog.Click += new System.EventHandler(this.btnBWCFileDialog_Click);
            // 
            // txtBWPath
            // 
            this.txtBWPath.AccessibleDescription = null;
            this.txtBWPath.AccessibleName = null;
            resources.ApplyResources(this.txtBWPath, "txtBWPath");
            this.txtBWPath.BackgroundImage = null;
            this.txtBWPath.Font = null;
            this.txtBWPath.Name = "txtBWPath";
            this.txtBWPath.Tag = "bwpa";
            this.txtBWPath.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblBWPath
            // 
            this.lblBWPath.AccessibleDescription = null;
            this.lblBWPath.AccessibleName = null;
            resources.ApplyResources(this.lblBWPath, "lblBWPath");
            this.lblBWPath.Font = null;
            this.lblBWPath.Name = "lblBWPath";
            // 
            // txtDescription
            // 
            this.txtDescription.AccessibleDescription = null;
            this.txtDescription.AccessibleName = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.BackgroundImage = null;
            this.txtDescription.Font = null;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Tag = "dsca";
            this.txtDescription.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblDescription
            // 
            this.lblDescription.AccessibleDescription = null;
            this.lblDescription.AccessibleName = null;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Font = null;
            this.lblDescription.Name = "lblDescription";
            // 
            // cbUserSettings
            // 
            this.cbUserSettings.AccessibleDescription = null;
            this.cbUserSettings.AccessibleName = null;
            resources.ApplyResources(this.cbUserSettings, "cbUserSettings");
            this.cbUserSettings.BackgroundImage = null;
            this.cbUserSettings.DisplayMember = "seco";
            this.cbUserSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserSettings.Font = null;
            this.cbUserSettings.FormattingEnabled = true;
            this.cbUserSettings.Name = "cbUserSettings";
            this.cbUserSettings.Tag = "seco";
            this.cbUserSettings.SelectedIndexChanged += new System.EventHandler(this.cbUserSettings_SelectedIndexChanged);
            // 
            // lblUserSettingsID
            // 
            this.lblUserSettingsID.AccessibleDescription = null;
            this.lblUserSettingsID.AccessibleName = null;
            resources.ApplyResources(this.lblUserSettingsID, "lblUserSettingsID");
            this.lblUserSettingsID.Font = null;
            this.lblUserSettingsID.Name = "lblUserSettingsID";
            // 
            // tabPgOrderActivity
            // 
            this.tabPgOrderActivity.AccessibleDescription = null;
            this.tabPgOrderActivity.AccessibleName = null;
            resources.ApplyResources(this.tabPgOrderActivity, "tabPgOrderActivity");
            this.tabPgOrderActivity.BackgroundImage = null;
            this.tabPgOrderActivity.Controls.Add(this.btnExcludedServiceEngineers);
            this.tabPgOrderActivity.Controls.Add(this.txtExcludedServiceEngineeers);
            this.tabPgOrderActivity.Controls.Add(this.lblExcludedServiceEngineers);
            this.tabPgOrderActivity.Controls.Add(this.groupBox8);
            this.tabPgOrderActivity.Controls.Add(this.dbGrdOrderActivitySymbols);
            this.tabPgOrderActivity.Controls.Add(this.dbGrdOrderActivityStatus);
            this.tabPgOrderActivity.Font = null;
            this.tabPgOrderActivity.Name = "tabPgOrderActivity";
            this.tabPgOrderActivity.UseVisualStyleBackColor = true;
            // 
            // btnExcludedServiceEngineers
            // 
            this.btnExcludedServiceEngineers.AccessibleDescription = null;
            this.btnExcludedServiceEngineers.AccessibleName = null;
            resources.ApplyResources(this.btnExcludedServiceEngineers, "btnExcludedServiceEngineers");
            this.btnExcludedServiceEngineers.BackgroundImage = null;
            this.btnExcludedServiceEngineers.Name = "btnExcludedServiceEngineers";
            this.btnExcludedServiceEngineers.UseVisualStyleBackColor = true;
            this.btnExcludedServiceEngineers.Click += new System.EventHandler(this.btnExcludedServiceEngineers_Click);
            // 
            // txtExcludedServiceEngineeers
            // 
            this.txtExcludedServiceEngineeers.AccessibleDescription = null;
            this.txtExcludedServiceEngineeers.AccessibleName = null;
            resources.ApplyResources(this.txtExcludedServiceEngineeers, "txtExcludedServiceEngineeers");
            this.txtExcludedServiceEngineeers.BackColor = System.Drawing.Color.White;
            this.txtExcludedServiceEngineeers.BackgroundImage = null;
            this.txtExcludedServiceEngineeers.Font = null;
            this.txtExcludedServiceEngineeers.Name = "txtExcludedServiceEngineeers";
            this.txtExcludedServiceEngineeers.ReadOnly = true;
            this.txtExcludedServiceEngineeers.Tag = "eeng";
            // 
            // lblExcludedServiceEngineers
            // 
            this.lblExcludedServiceEngineers.AccessibleDescription = null;
            this.lblExcludedServiceEngineers.AccessibleName = null;
            resources.ApplyResources(this.lblExcludedServiceEngineers, "lblExcludedServiceEngineers");
            this.lblExcludedServiceEngineers.Font = null;
            this.lblExcludedServiceEngineers.Name = "lblExcludedServiceEngineers";
            this.lblExcludedServiceEngineers.TabStop = true;
            this.lblExcludedServiceEngineers.Tag = "";
            // 
            // groupBox8
            // 
            this.groupBox8.AccessibleDescription = null;
            this.groupBox8.AccessibleName = null;
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.BackgroundImage = null;
            this.groupBox8.Controls.Add(this.cbSuppressSaveMessages);
            this.groupBox8.Controls.Add(this.lblSuppressSaveMessages);
            this.groupBox8.Controls.Add(this.cbViewAssignedActivities);
            this.groupBox8.Controls.Add(this.lblViewAssignedActivities);
            this.groupBox8.Controls.Add(this.cmbActivityAssignmentMode);
            this.groupBox8.Controls.Add(this.lblActivityAssignmentMode);
            this.groupBox8.Controls.Add(this.cmbActivityBlockDescription);
            this.groupBox8.Controls.Add(this.lblActivityBlockDescription);
            this.groupBox8.Controls.Add(this.cmbOrdBlockDescription);
            this.groupBox8.Controls.Add(this.lblOrderBlockDescription);
            this.groupBox8.Controls.Add(this.cmbSortUnassignActivitiesBy);
            this.groupBox8.Controls.Add(this.lblSortUnassignedActivitiesBy);
            this.groupBox8.Controls.Add(this.cmbSortUnassignOrdersBy);
            this.groupBox8.Controls.Add(this.lblSortUnassignedOrdersBy);
            this.groupBox8.Font = null;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // cbSuppressSaveMessages
            // 
            this.cbSuppressSaveMessages.AccessibleDescription = null;
            this.cbSuppressSaveMessages.AccessibleName = null;
            resources.ApplyResources(this.cbSuppressSaveMessages, "cbSuppressSaveMessages");
            this.cbSuppressSaveMessages.BackgroundImage = null;
            this.cbSuppressSaveMessages.Font = null;
            this.cbSuppressSaveMessages.Name = "cbSuppressSaveMessages";
            this.cbSuppressSaveMessages.Tag = "ssmg";
            this.cbSuppressSaveMessages.UseVisualStyleBackColor = true;
            this.cbSuppressSaveMessages.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblSuppressSaveMessages
            // 
            this.lblSuppressSaveMessages.AccessibleDescription = null;
            this.lblSuppressSaveMessages.AccessibleName = null;
            resources.ApplyResources(this.lblSuppressSaveMessages, "lblSuppressSaveMessages");
            this.lblSuppressSaveMessages.Font = null;
            this.lblSuppressSaveMessages.Name = "lblSuppressSaveMessages";
            // 
            // cbViewAssignedActivities
            // 
            this.cbViewAssignedActivities.AccessibleDescription = null;
            this.cbViewAssignedActivities.AccessibleName = null;
            resources.ApplyResources(this.cbViewAssignedActivities, "cbViewAssignedActivities");
            this.cbViewAssignedActivities.BackgroundImage = null;
            this.cbViewAssignedActivities.Font = null;
            this.cbViewAssignedActivities.Name = "cbViewAssignedActivities";
            this.cbViewAssignedActivities.Tag = "vaeu";
            this.cbViewAssignedActivities.UseVisualStyleBackColor = true;
            this.cbViewAssignedActivities.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblViewAssignedActivities
            // 
            this.lblViewAssignedActivities.AccessibleDescription = null;
            this.lblViewAssignedActivities.AccessibleName = null;
            resources.ApplyResources(this.lblViewAssignedActivities, "lblViewAssignedActivities");
            this.lblViewAssignedActivities.Font = null;
            this.lblViewAssignedActivities.Name = "lblViewAssignedActivities";
            // 
            // cmbActivityAssignmentMode
            // 
            this.cmbActivityAssignmentMode.AccessibleDescription = null;
            this.cmbActivityAssignmentMode.AccessibleName = null;
            resources.ApplyResources(this.cmbActivityAssignmentMode, "cmbActivityAssignmentMode");
            this.cmbActivityAssignmentMode.BackgroundImage = null;
            this.cmbActivityAssignmentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActivityAssignmentMode.Font = null;
            this.cmbActivityAssignmentMode.FormattingEnabled = true;
            this.cmbActivityAssignmentMode.Name = "cmbActivityAssignmentMode";
            // 
            // lblActivityAssignmentMode
            // 
            this.lblActivityAssignmentMode.AccessibleDescription = null;
            this.lblActivityAssignmentMode.AccessibleName = null;
            resources.ApplyResources(this.lblActivityAssignmentMode, "lblActivityAssignmentMode");
            this.lblActivityAssignmentMode.Font = null;
            this.lblActivityAssignmentMode.Name = "lblActivityAssignmentMode";
            // 
            // cmbActivityBlockDescription
            // 
            this.cmbActivityBlockDescription.AccessibleDescription = null;
            this.cmbActivityBlockDescription.AccessibleName = null;
            resources.ApplyResources(this.cmbActivityBlockDescription, "cmbActivityBlockDescription");
            this.cmbActivityBlockDescription.BackgroundImage = null;
            this.cmbActivityBlockDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActivityBlockDescription.Font = null;
            this.cmbActivityBlockDescription.FormattingEnabled = true;
            this.cmbActivityBlockDescription.Name = "cmbActivityBlockDescription";
            this.cmbActivityBlockDescription.Tag = "abdc";
            this.cmbActivityBlockDescription.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblActivityBlockDescription
            // 
            this.lblActivityBlockDescription.AccessibleDescription = null;
            this.lblActivityBlockDescription.AccessibleName = null;
            resources.ApplyResources(this.lblActivityBlockDescription, "lblActivityBlockDescription");
            this.lblActivityBlockDescription.Font = null;
            this.lblActivityBlockDescription.Name = "lblActivityBlockDescription";
            // 
            // cmbOrdBlockDescription
            // 
            this.cmbOrdBlockDescription.AccessibleDescription = null;
            this.cmbOrdBlockDescription.AccessibleName = null;
            resources.ApplyResources(this.cmbOrdBlockDescription, "cmbOrdBlockDescription");
            this.cmbOrdBlockDescription.BackgroundImage = null;
            this.cmbOrdBlockDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdBlockDescription.Font = null;
            this.cmbOrdBlockDescription.FormattingEnabled = true;
            this.cmbOrdBlockDescription.Name = "cmbOrdBlockDescription";
            this.cmbOrdBlockDescription.Tag = "obdc";
            this.cmbOrdBlockDescription.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblOrderBlockDescription
            // 
            this.lblOrderBlockDescription.AccessibleDescription = null;
            this.lblOrderBlockDescription.AccessibleName = null;
            resources.ApplyResources(this.lblOrderBlockDescription, "lblOrderBlockDescription");
            this.lblOrderBlockDescription.Font = null;
            this.lblOrderBlockDescription.Name = "lblOrderBlockDescription";
            // 
            // cmbSortUnassignActivitiesBy
            // 
            this.cmbSortUnassignActivitiesBy.AccessibleDescription = null;
            this.cmbSortUnassignActivitiesBy.AccessibleName = null;
            resources.ApplyResources(this.cmbSortUnassignActivitiesBy, "cmbSortUnassignActivitiesBy");
            this.cmbSortUnassignActivitiesBy.BackgroundImage = null;
            this.cmbSortUnassignActivitiesBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortUnassignActivitiesBy.Font = null;
            this.cmbSortUnassignActivitiesBy.FormattingEnabled = true;
            this.cmbSortUnassignActivitiesBy.Name = "cmbSortUnassignActivitiesBy";
            this.cmbSortUnassignActivitiesBy.Tag = "dsua";
            this.cmbSortUnassignActivitiesBy.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblSortUnassignedActivitiesBy
            // 
            this.lblSortUnassignedActivitiesBy.AccessibleDescription = null;
            this.lblSortUnassignedActivitiesBy.AccessibleName = null;
            resources.ApplyResources(this.lblSortUnassignedActivitiesBy, "lblSortUnassignedActivitiesBy");
            this.lblSortUnassignedActivitiesBy.Font = null;
            this.lblSortUnassignedActivitiesBy.Name = "lblSortUnassignedActivitiesBy";
            // 
            // cmbSortUnassignOrdersBy
            // 
            this.cmbSortUnassignOrdersBy.AccessibleDescription = null;
            this.cmbSortUnassignOrdersBy.AccessibleName = null;
            resources.ApplyResources(this.cmbSortUnassignOrdersBy, "cmbSortUnassignOrdersBy");
            this.cmbSortUnassignOrdersBy.BackgroundImage = null;
            this.cmbSortUnassignOrdersBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortUnassignOrdersBy.Font = null;
            this.cmbSortUnassignOrdersBy.FormattingEnabled = true;
            this.cmbSortUnassignOrdersBy.Name = "cmbSortUnassignOrdersBy";
            this.cmbSortUnassignOrdersBy.Tag = "dsuo";
            this.cmbSortUnassignOrdersBy.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblSortUnassignedOrdersBy
            // 
            this.lblSortUnassignedOrdersBy.AccessibleDescription = null;
            this.lblSortUnassignedOrdersBy.AccessibleName = null;
            resources.ApplyResources(this.lblSortUnassignedOrdersBy, "lblSortUnassignedOrdersBy");
            this.lblSortUnassignedOrdersBy.Font = null;
            this.lblSortUnassignedOrdersBy.Name = "lblSortUnassignedOrdersBy";
            // 
            // dbGrdOrderActivitySymbols
            // 
            this.dbGrdOrderActivitySymbols.AccessibleDescription = null;
            this.dbGrdOrderActivitySymbols.AccessibleName = null;
            this.dbGrdOrderActivitySymbols.AllowUserToAddRows = false;
            this.dbGrdOrderActivitySymbols.AllowUserToDeleteRows = false;
            this.dbGrdOrderActivitySymbols.AllowUserToResizeColumns = false;
            this.dbGrdOrderActivitySymbols.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdOrderActivitySymbols, "dbGrdOrderActivitySymbols");
            this.dbGrdOrderActivitySymbols.BackgroundImage = null;
            this.dbGrdOrderActivitySymbols.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdOrderActivitySymbols.ColumnHeadersVisible = false;
            this.dbGrdOrderActivitySymbols.Font = null;
            this.dbGrdOrderActivitySymbols.MultiSelect = false;
            this.dbGrdOrderActivitySymbols.Name = "dbGrdOrderActivitySymbols";
            this.dbGrdOrderActivitySymbols.RowHeadersVisible = false;
            this.dbGrdOrderActivitySymbols.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdOrderActivitySymbols.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.dbGrdOrderActivitySymbols.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dbGrdOrderActivitySymbols_DataError);
            this.dbGrdOrderActivitySymbols.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // dbGrdOrderActivityStatus
            // 
            this.dbGrdOrderActivityStatus.AccessibleDescription = null;
            this.dbGrdOrderActivityStatus.AccessibleName = null;
            this.dbGrdOrderActivityStatus.AllowUserToAddRows = false;
            this.dbGrdOrderActivityStatus.AllowUserToDeleteRows = false;
            this.dbGrdOrderActivityStatus.AllowUserToResizeColumns = false;
            this.dbGrdOrderActivityStatus.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdOrderActivityStatus, "dbGrdOrderActivityStatus");
            this.dbGrdOrderActivityStatus.BackgroundImage = null;
            this.dbGrdOrderActivityStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdOrderActivityStatus.Font = null;
            this.dbGrdOrderActivityStatus.MultiSelect = false;
            this.dbGrdOrderActivityStatus.Name = "dbGrdOrderActivityStatus";
            this.dbGrdOrderActivityStatus.RowHeadersVisible = false;
            this.dbGrdOrderActivityStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dbGrdOrderActivityStatus.Tag = "";
            this.dbGrdOrderActivityStatus.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdOrderActivityStatus.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.dbGrdOrderActivityStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellClick);
            this.dbGrdOrderActivityStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // tabPgOrderActivity2
            // 
            this.tabPgOrderActivity2.AccessibleDescription = null;
            this.tabPgOrderActivity2.AccessibleName = null;
            resources.ApplyResources(this.tabPgOrderActivity2, "tabPgOrderActivity2");
            this.tabPgOrderActivity2.BackgroundImage = null;
            this.tabPgOrderActivity2.Controls.Add(this.txtExcludeServiceOrderSeries);
            this.tabPgOrderActivity2.Controls.Add(this.lblExcludeServiceOrderSeries);
            this.tabPgOrderActivity2.Controls.Add(this.groupBox14);
            this.tabPgOrderActivity2.Font = null;
            this.tabPgOrderActivity2.Name = "tabPgOrderActivity2";
            this.tabPgOrderActivity2.UseVisualStyleBackColor = true;
            // 
            // txtExcludeServiceOrderSeries
            // 
            this.txtExcludeServiceOrderSeries.AccessibleDescription = null;
            this.txtExcludeServiceOrderSeries.AccessibleName = null;
            resources.ApplyResources(this.txtExcludeServiceOrderSeries, "txtExcludeServiceOrderSeries");
            this.txtExcludeServiceOrderSeries.BackgroundImage = null;
            this.txtExcludeServiceOrderSeries.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExcludeServiceOrderSeries.Font = null;
            this.txtExcludeServiceOrderSeries.Name = "txtExcludeServiceOrderSeries";
            this.txtExcludeServiceOrderSeries.Tag = "eors";
            this.txtExcludeServiceOrderSeries.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblExcludeServiceOrderSeries
            // 
            this.lblExcludeServiceOrderSeries.AccessibleDescription = null;
            this.lblExcludeServiceOrderSeries.AccessibleName = null;
            resources.ApplyResources(this.lblExcludeServiceOrderSeries, "lblExcludeServiceOrderSeries");
            this.lblExcludeServiceOrderSeries.Font = null;
            this.lblExcludeServiceOrderSeries.Name = "lblExcludeServiceOrderSeries";
            // 
            // groupBox14
            // 
            this.groupBox14.AccessibleDescription = null;
            this.groupBox14.AccessibleName = null;
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.BackgroundImage = null;
            this.groupBox14.Controls.Add(this.dbGrdViewEmployees);
            this.groupBox14.Controls.Add(this.btnMoveEmployeeSequenceDown);
            this.groupBox14.Controls.Add(this.btnMoveEmployeeDisplaySequenceUP);
            this.groupBox14.Controls.Add(this.lblCustomEmployeeSequence);
            this.groupBox14.Controls.Add(this.cmbSortEmployeesBy);
            this.groupBox14.Controls.Add(this.lblSortServiceEmployeesBy);
            this.groupBox14.Font = null;
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // dbGrdViewEmployees
            // 
            this.dbGrdViewEmployees.AccessibleDescription = null;
            this.dbGrdViewEmployees.AccessibleName = null;
            this.dbGrdViewEmployees.AllowUserToAddRows = false;
            this.dbGrdViewEmployees.AllowUserToDeleteRows = false;
            this.dbGrdViewEmployees.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdViewEmployees, "dbGrdViewEmployees");
            this.dbGrdViewEmployees.BackgroundImage = null;
            this.dbGrdViewEmployees.Font = null;
            this.dbGrdViewEmployees.MultiSelect = false;
            this.dbGrdViewEmployees.Name = "dbGrdViewEmployees";
            this.dbGrdViewEmployees.ReadOnly = true;
            this.dbGrdViewEmployees.RowHeadersVisible = false;
            this.dbGrdViewEmployees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGrdViewEmployees.Tag = "cesq";
            // 
            // btnMoveEmployeeSequenceDown
            // 
            this.btnMoveEmployeeSequenceDown.AccessibleDescription = null;
            this.btnMoveEmployeeSequenceDown.AccessibleName = null;
            resources.ApplyResources(this.btnMoveEmployeeSequenceDown, "btnMoveEmployeeSequenceDown");
            this.btnMoveEmployeeSequenceDown.BackgroundImage = null;
            this.btnMoveEmployeeSequenceDown.Name = "btnMoveEmployeeSequenceDown";
            this.btnMoveEmployeeSequenceDown.UseVisualStyleBackColor = true;
            this.btnMoveEmployeeSequenceDown.Click += new System.EventHandler(this.btnMoveEmployeeSequenceDown_Click);
            // 
            // btnMoveEmployeeDisplaySequenceUP
            // 
            this.btnMoveEmployeeDisplaySequenceUP.AccessibleDescription = null;
            this.btnMoveEmployeeDisplaySequenceUP.AccessibleName = null;
            resources.ApplyResources(this.btnMoveEmployeeDisplaySequenceUP, "btnMoveEmployeeDisplaySequenceUP");
            this.btnMoveEmployeeDisplaySequenceUP.BackgroundImage = null;
            this.btnMoveEmployeeDisplaySequenceUP.Name = "btnMoveEmployeeDisplaySequenceUP";
            this.btnMoveEmployeeDisplaySequenceUP.UseVisualStyleBackColor = true;
            this.btnMoveEmployeeDisplaySequenceUP.Click += new System.EventHandler(this.btnMoveEmployeeDisplaySequenceUP_Click);
            // 
            // lblCustomEmployeeSequence
            // 
            this.lblCustomEmployeeSequence.AccessibleDescription = null;
            this.lblCustomEmployeeSequence.AccessibleName = null;
            resources.ApplyResources(this.lblCustomEmployeeSequence, "lblCustomEmployeeSequence");
            this.lblCustomEmployeeSequence.Font = null;
            this.lblCustomEmployeeSequence.Name = "lblCustomEmployeeSequence";
            // 
            // cmbSortEmployeesBy
            // 
            this.cmbSortEmployeesBy.AccessibleDescription = null;
            this.cmbSortEmployeesBy.AccessibleName = null;
            resources.ApplyResources(this.cmbSortEmployeesBy, "cmbSortEmployeesBy");
            this.cmbSortEmployeesBy.BackgroundImage = null;
            this.cmbSortEmployeesBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSortEmployeesBy.Font = null;
            this.cmbSortEmployeesBy.FormattingEnabled = true;
            this.cmbSortEmployeesBy.Name = "cmbSortEmployeesBy";
            this.cmbSortEmployeesBy.Tag = "esrt";
            this.cmbSortEmployeesBy.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblSortServiceEmployeesBy
            // 
            this.lblSortServiceEmployeesBy.AccessibleDescription = null;
            this.lblSortServiceEmployeesBy.AccessibleName = null;
            resources.ApplyResources(this.lblSortServiceEmployeesBy, "lblSortServiceEmployeesBy");
            this.lblSortServiceEmployeesBy.Font = null;
            this.lblSortServiceEmployeesBy.Name = "lblSortServiceEmployeesBy";
            // 
            // tabPgPlannedAssignedTimes
            // 
            this.tabPgPlannedAssignedTimes.AccessibleDescription = null;
            this.tabPgPlannedAssignedTimes.AccessibleName = null;
            resources.ApplyResources(this.tabPgPlannedAssignedTimes, "tabPgPlannedAssignedTimes");
            this.tabPgPlannedAssignedTimes.BackgroundImage = null;
            this.tabPgPlannedAssignedTimes.Controls.Add(this.groupBox13);
            this.tabPgPlannedAssignedTimes.Controls.Add(this.groupBox12);
            this.tabPgPlannedAssignedTimes.Font = null;
            this.tabPgPlannedAssignedTimes.Name = "tabPgPlannedAssignedTimes";
            this.tabPgPlannedAssignedTimes.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.AccessibleDescription = null;
            this.groupBox13.AccessibleName = null;
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.BackgroundImage = null;
            this.groupBox13.Controls.Add(this.dbGrdPlannedActivitiesPlannedTimesColors);
            this.groupBox13.Font = null;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // dbGrdPlannedActivitiesPlannedTimesColors
            // 
            this.dbGrdPlannedActivitiesPlannedTimesColors.AccessibleDescription = null;
            this.dbGrdPlannedActivitiesPlannedTimesColors.AccessibleName = null;
            this.dbGrdPlannedActivitiesPlannedTimesColors.AllowUserToAddRows = false;
            this.dbGrdPlannedActivitiesPlannedTimesColors.AllowUserToDeleteRows = false;
            this.dbGrdPlannedActivitiesPlannedTimesColors.AllowUserToResizeColumns = false;
            this.dbGrdPlannedActivitiesPlannedTimesColors.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdPlannedActivitiesPlannedTimesColors, "dbGrdPlannedActivitiesPlannedTimesColors");
            this.dbGrdPlannedActivitiesPlannedTimesColors.BackgroundImage = null;
            this.dbGrdPlannedActivitiesPlannedTimesColors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdPlannedActivitiesPlannedTimesColors.Font = null;
            this.dbGrdPlannedActivitiesPlannedTimesColors.MultiSelect = false;
            this.dbGrdPlannedActivitiesPlannedTimesColors.Name = "dbGrdPlannedActivitiesPlannedTimesColors";
            this.dbGrdPlannedActivitiesPlannedTimesColors.RowHeadersVisible = false;
            this.dbGrdPlannedActivitiesPlannedTimesColors.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.dbGrdPlannedActivitiesPlannedTimesColors.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellClick);
            this.dbGrdPlannedActivitiesPlannedTimesColors.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // groupBox12
            // 
            this.groupBox12.AccessibleDescription = null;
            this.groupBox12.AccessibleName = null;
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.BackgroundImage = null;
            this.groupBox12.Controls.Add(this.dbGrdPlannedActivitiesPlannedTimesStatus);
            this.groupBox12.Font = null;
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // dbGrdPlannedActivitiesPlannedTimesStatus
            // 
            this.dbGrdPlannedActivitiesPlannedTimesStatus.AccessibleDescription = null;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.AccessibleName = null;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.AllowUserToAddRows = false;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.AllowUserToDeleteRows = false;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.AllowUserToResizeColumns = false;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdPlannedActivitiesPlannedTimesStatus, "dbGrdPlannedActivitiesPlannedTimesStatus");
            this.dbGrdPlannedActivitiesPlannedTimesStatus.BackgroundImage = null;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.Font = null;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.MultiSelect = false;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.Name = "dbGrdPlannedActivitiesPlannedTimesStatus";
            this.dbGrdPlannedActivitiesPlannedTimesStatus.RowHeadersVisible = false;
            this.dbGrdPlannedActivitiesPlannedTimesStatus.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdPlannedActivitiesPlannedTimesStatus.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.dbGrdPlannedActivitiesPlannedTimesStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellClick);
            this.dbGrdPlannedActivitiesPlannedTimesStatus.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // tabPgSelection
            // 
            this.tabPgSelection.AccessibleDescription = null;
            this.tabPgSelection.AccessibleName = null;
            resources.ApplyResources(this.tabPgSelection, "tabPgSelection");
            this.tabPgSelection.BackgroundImage = null;
            this.tabPgSelection.Controls.Add(this.dbGrdAvailabilityTypes);
            this.tabPgSelection.Controls.Add(this.dbGrdSkills);
            this.tabPgSelection.Controls.Add(this.dbGrdServiceAreas);
            this.tabPgSelection.Controls.Add(this.dbGrdServiceCenters);
            this.tabPgSelection.Controls.Add(this.rbAnySkill);
            this.tabPgSelection.Controls.Add(this.rbAllSkills);
            this.tabPgSelection.Controls.Add(this.lblAvailabilityTypes);
            this.tabPgSelection.Controls.Add(this.lblSkills);
            this.tabPgSelection.Controls.Add(this.lblServiceAreas);
            this.tabPgSelection.Controls.Add(this.lblServiceCenters);
            this.tabPgSelection.Font = null;
            this.tabPgSelection.Name = "tabPgSelection";
            this.tabPgSelection.UseVisualStyleBackColor = true;
            // 
            // dbGrdAvailabilityTypes
            // 
            this.dbGrdAvailabilityTypes.AccessibleDescription = null;
            this.dbGrdAvailabilityTypes.AccessibleName = null;
            this.dbGrdAvailabilityTypes.AllowUserToAddRows = false;
            this.dbGrdAvailabilityTypes.AllowUserToDeleteRows = false;
            this.dbGrdAvailabilityTypes.AllowUserToResizeColumns = false;
            this.dbGrdAvailabilityTypes.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdAvailabilityTypes, "dbGrdAvailabilityTypes");
            this.dbGrdAvailabilityTypes.BackgroundImage = null;
            this.dbGrdAvailabilityTypes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dbGrdAvailabilityTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdAvailabilityTypes.ColumnHeadersVisible = false;
            this.dbGrdAvailabilityTypes.Font = null;
            this.dbGrdAvailabilityTypes.Name = "dbGrdAvailabilityTypes";
            this.dbGrdAvailabilityTypes.RowHeadersVisible = false;
            this.dbGrdAvailabilityTypes.RowTemplate.Height = 20;
            this.dbGrdAvailabilityTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGrdAvailabilityTypes.Tag = "avse";
            this.dbGrdAvailabilityTypes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdAvailabilityTypes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGrdSelectionTabGrids_CellDoubleClick);
            // 
            // dbGrdSkills
            // 
            this.dbGrdSkills.AccessibleDescription = null;
            this.dbGrdSkills.AccessibleName = null;
            this.dbGrdSkills.AllowUserToAddRows = false;
            this.dbGrdSkills.AllowUserToDeleteRows = false;
            this.dbGrdSkills.AllowUserToResizeColumns = false;
            this.dbGrdSkills.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdSkills, "dbGrdSkills");
            this.dbGrdSkills.BackgroundImage = null;
            this.dbGrdSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dbGrdSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdSkills.ColumnHeadersVisible = false;
            this.dbGrdSkills.Font = null;
            this.dbGrdSkills.Name = "dbGrdSkills";
            this.dbGrdSkills.RowHeadersVisible = false;
            this.dbGrdSkills.RowTemplate.Height = 20;
            this.dbGrdSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGrdSkills.Tag = "skse";
            this.dbGrdSkills.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdSkills.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGrdSelectionTabGrids_CellDoubleClick);
            // 
            // dbGrdServiceAreas
            // 
            this.dbGrdServiceAreas.AccessibleDescription = null;
            this.dbGrdServiceAreas.AccessibleName = null;
            this.dbGrdServiceAreas.AllowUserToAddRows = false;
            this.dbGrdServiceAreas.AllowUserToDeleteRows = false;
            this.dbGrdServiceAreas.AllowUserToResizeColumns = false;
            this.dbGrdServiceAreas.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdServiceAreas, "dbGrdServiceAreas");
            this.dbGrdServiceAreas.BackgroundImage = null;
            this.dbGrdServiceAreas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dbGrdServiceAreas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdServiceAreas.ColumnHeadersVisible = false;
            this.dbGrdServiceAreas.Font = null;
            this.dbGrdServiceAreas.Name = "dbGrdServiceAreas";
            this.dbGrdServiceAreas.RowHeadersVisible = false;
            this.dbGrdServiceAreas.RowTemplate.Height = 20;
            this.dbGrdServiceAreas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGrdServiceAreas.Tag = "sase";
            this.dbGrdServiceAreas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdServiceAreas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGrdSelectionTabGrids_CellDoubleClick);
            // 
            // dbGrdServiceCenters
            // 
            this.dbGrdServiceCenters.AccessibleDescription = null;
            this.dbGrdServiceCenters.AccessibleName = null;
            this.dbGrdServiceCenters.AllowUserToAddRows = false;
            this.dbGrdServiceCenters.AllowUserToDeleteRows = false;
            this.dbGrdServiceCenters.AllowUserToResizeColumns = false;
            this.dbGrdServiceCenters.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdServiceCenters, "dbGrdServiceCenters");
            this.dbGrdServiceCenters.BackgroundImage = null;
            this.dbGrdServiceCenters.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dbGrdServiceCenters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdServiceCenters.ColumnHeadersVisible = false;
            this.dbGrdServiceCenters.Font = null;
            this.dbGrdServiceCenters.Name = "dbGrdServiceCenters";
            this.dbGrdServiceCenters.RowHeadersVisible = false;
            this.dbGrdServiceCenters.RowTemplate.Height = 20;
            this.dbGrdServiceCenters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGrdServiceCenters.Tag = "scse";
            this.dbGrdServiceCenters.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdServiceCenters.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGrdSelectionTabGrids_CellDoubleClick);
            // 
            // rbAnySkill
            // 
            this.rbAnySkill.AccessibleDescription = null;
            this.rbAnySkill.AccessibleName = null;
            resources.ApplyResources(this.rbAnySkill, "rbAnySkill");
            this.rbAnySkill.BackgroundImage = null;
            this.rbAnySkill.Font = null;
            this.rbAnySkill.Name = "rbAnySkill";
            this.rbAnySkill.Tag = "alsk";
            this.rbAnySkill.UseVisualStyleBackColor = true;
            this.rbAnySkill.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // rbAllSkills
            // 
            this.rbAllSkills.AccessibleDescription = null;
            this.rbAllSkills.AccessibleName = null;
            resources.ApplyResources(this.rbAllSkills, "rbAllSkills");
            this.rbAllSkills.BackgroundImage = null;
            this.rbAllSkills.Checked = true;
            this.rbAllSkills.Font = null;
            this.rbAllSkills.Name = "rbAllSkills";
            this.rbAllSkills.TabStop = true;
            this.rbAllSkills.Tag = "alsk";
            this.rbAllSkills.UseVisualStyleBackColor = true;
            this.rbAllSkills.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // lblAvailabilityTypes
            // 
            this.lblAvailabilityTypes.AccessibleDescription = null;
            this.lblAvailabilityTypes.AccessibleName = null;
            resources.ApplyResources(this.lblAvailabilityTypes, "lblAvailabilityTypes");
            this.lblAvailabilityTypes.Font = null;
            this.lblAvailabilityTypes.Name = "lblAvailabilityTypes";
            // 
            // lblSkills
            // 
            this.lblSkills.AccessibleDescription = null;
            this.lblSkills.AccessibleName = null;
            resources.ApplyResources(this.lblSkills, "lblSkills");
            this.lblSkills.Font = null;
            this.lblSkills.Name = "lblSkills";
            // 
            // lblServiceAreas
            // 
            this.lblServiceAreas.AccessibleDescription = null;
            this.lblServiceAreas.AccessibleName = null;
            resources.ApplyResources(this.lblServiceAreas, "lblServiceAreas");
            this.lblServiceAreas.Font = null;
            this.lblServiceAreas.Name = "lblServiceAreas";
            // 
            // lblServiceCenters
            // 
            this.lblServiceCenters.AccessibleDescription = null;
            this.lblServiceCenters.AccessibleName = null;
            resources.ApplyResources(this.lblServiceCenters, "lblServiceCenters");
            this.lblServiceCenters.Font = null;
            this.lblServiceCenters.Name = "lblServiceCenters";
            // 
            // tabPgSelection2
            // 
            this.tabPgSelection2.AccessibleDescription = null;
            this.tabPgSelection2.AccessibleName = null;
            resources.ApplyResources(this.tabPgSelection2, "tabPgSelection2");
            this.tabPgSelection2.BackgroundImage = null;
            this.tabPgSelection2.Controls.Add(this.dbGrdServiceTypes);
            this.tabPgSelection2.Controls.Add(this.lblServiceTypes);
            this.tabPgSelection2.Font = null;
            this.tabPgSelection2.Name = "tabPgSelection2";
            this.tabPgSelection2.UseVisualStyleBackColor = true;
            // 
            // dbGrdServiceTypes
            // 
            this.dbGrdServiceTypes.AccessibleDescription = null;
            this.dbGrdServiceTypes.AccessibleName = null;
            this.dbGrdServiceTypes.AllowUserToAddRows = false;
            this.dbGrdServiceTypes.AllowUserToDeleteRows = false;
            this.dbGrdServiceTypes.AllowUserToResizeColumns = false;
            this.dbGrdServiceTypes.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGrdServiceTypes, "dbGrdServiceTypes");
            this.dbGrdServiceTypes.BackgroundImage = null;
            this.dbGrdServiceTypes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dbGrdServiceTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdServiceTypes.ColumnHeadersVisible = false;
            this.dbGrdServiceTypes.Font = null;
            this.dbGrdServiceTypes.Name = "dbGrdServiceTypes";
            this.dbGrdServiceTypes.RowHeadersVisible = false;
            this.dbGrdServiceTypes.RowTemplate.Height = 20;
            this.dbGrdServiceTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGrdServiceTypes.Tag = "stse";
            this.dbGrdServiceTypes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellValueChanged);
            this.dbGrdServiceTypes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGrdSelectionTabGrids_CellDoubleClick);
            // 
            // lblServiceTypes
            // 
            this.lblServiceTypes.AccessibleDescription = null;
            this.lblServiceTypes.AccessibleName = null;
            resources.ApplyResources(this.lblServiceTypes, "lblServiceTypes");
            this.lblServiceTypes.Font = null;
            this.lblServiceTypes.Name = "lblServiceTypes";
            // 
            // tabPgRefresh
            // 
            this.tabPgRefresh.AccessibleDescription = null;
            this.tabPgRefresh.AccessibleName = null;
            resources.ApplyResources(this.tabPgRefresh, "tabPgRefresh");
            this.tabPgRefresh.BackgroundImage = null;
            this.tabPgRefresh.Controls.Add(this.label1);
            this.tabPgRefresh.Controls.Add(this.udFlashReleasedOrders);
            this.tabPgRefresh.Controls.Add(this.udRefreshInterval);
            this.tabPgRefresh.Controls.Add(this.udFlashInterruptToBeRemoved);
            this.tabPgRefresh.Controls.Add(this.udFlashToBeCompleted);
            this.tabPgRefresh.Controls.Add(this.udFlashToBeReleased);
            this.tabPgRefresh.Controls.Add(this.udFlashToBeAssigned);
            this.tabPgRefresh.Controls.Add(this.udFlashInterval);
            this.tabPgRefresh.Controls.Add(this.btnScheduleAreaColor);
            this.tabPgRefresh.Controls.Add(this.pbScheduleAreaColor);
            this.tabPgRefresh.Controls.Add(this.btnTimescaleColor);
            this.tabPgRefresh.Controls.Add(this.pbTimescaleColor);
            this.tabPgRefresh.Controls.Add(this.btnResourceViewColor);
            this.tabPgRefresh.Controls.Add(this.pbResourceViewColor);
            this.tabPgRefresh.Controls.Add(this.btnResourceHeaderColor);
            this.tabPgRefresh.Controls.Add(this.pbResourceHeaderColor);
            this.tabPgRefresh.Controls.Add(this.btnNonAvailabilityColor);
            this.tabPgRefresh.Controls.Add(this.pbNonAvailabilityColor);
            this.tabPgRefresh.Controls.Add(this.label8);
            this.tabPgRefresh.Controls.Add(this.groupBox11);
            this.tabPgRefresh.Controls.Add(this.lblColors);
            this.tabPgRefresh.Controls.Add(this.lblScheduleAreaColor);
            this.tabPgRefresh.Controls.Add(this.lblTimescaleColor);
            this.tabPgRefresh.Controls.Add(this.lblResourceViewColor);
            this.tabPgRefresh.Controls.Add(this.lblResourceHeaderColor);
            this.tabPgRefresh.Controls.Add(this.lblNonAvailabilityColor);
            this.tabPgRefresh.Controls.Add(this.lblFlashInterruptToBeRemoved);
            this.tabPgRefresh.Controls.Add(this.lblFlashToBeCompleted);
            this.tabPgRefresh.Controls.Add(this.lblFlashToBeReleased);
            this.tabPgRefresh.Controls.Add(this.lblFlashToBeAssigned);
            this.tabPgRefresh.Controls.Add(this.lblFlashInterval);
            this.tabPgRefresh.Controls.Add(this.label7);
            this.tabPgRefresh.Controls.Add(this.groupBox10);
            this.tabPgRefresh.Controls.Add(this.label5);
            this.tabPgRefresh.Controls.Add(this.groupBox9);
            this.tabPgRefresh.Controls.Add(this.lblRefreshInterval);
            this.tabPgRefresh.Controls.Add(this.cbFlash);
            this.tabPgRefresh.Controls.Add(this.cbRefresh);
            this.tabPgRefresh.Font = null;
            this.tabPgRefresh.Name = "tabPgRefresh";
            this.tabPgRefresh.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // udFlashReleasedOrders
            // 
            this.udFlashReleasedOrders.AccessibleDescription = null;
            this.udFlashReleasedOrders.AccessibleName = null;
            resources.ApplyResources(this.udFlashReleasedOrders, "udFlashReleasedOrders");
            this.udFlashReleasedOrders.Font = null;
            this.udFlashReleasedOrders.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udFlashReleasedOrders.Name = "udFlashReleasedOrders";
            this.udFlashReleasedOrders.Tag = "fotr";
            this.udFlashReleasedOrders.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // udRefreshInterval
            // 
            this.udRefreshInterval.AccessibleDescription = null;
            this.udRefreshInterval.AccessibleName = null;
            resources.ApplyResources(this.udRefreshInterval, "udRefreshInterval");
            this.udRefreshInterval.Font = null;
            this.udRefreshInterval.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udRefreshInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udRefreshInterval.Name = "udRefreshInterval";
            this.udRefreshInterval.Tag = "rein";
            this.udRefreshInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udRefreshInterval.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // udFlashInterruptToBeRemoved
            // 
            this.udFlashInterruptToBeRemoved.AccessibleDescription = null;
            this.udFlashInterruptToBeRemoved.AccessibleName = null;
            resources.ApplyResources(this.udFlashInterruptToBeRemoved, "udFlashInterruptToBeRemoved");
            this.udFlashInterruptToBeRemoved.Font = null;
            this.udFlashInterruptToBeRemoved.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.udFlashInterruptToBeRemoved.Name = "udFlashInterruptToBeRemoved";
            this.udFlashInterruptToBeRemoved.Tag = "fint";
            this.udFlashInterruptToBeRemoved.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // udFlashToBeCompleted
            // 
            this.udFlashToBeCompleted.AccessibleDescription = null;
            this.udFlashToBeCompleted.AccessibleName = null;
            resources.ApplyResources(this.udFlashToBeCompleted, "udFlashToBeCompleted");
            this.udFlashToBeCompleted.Font = null;
            this.udFlashToBeCompleted.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.udFlashToBeCompleted.Name = "udFlashToBeCompleted";
            this.udFlashToBeCompleted.Tag = "fonc";
            this.udFlashToBeCompleted.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // udFlashToBeReleased
            // 
            this.udFlashToBeReleased.AccessibleDescription = null;
            this.udFlashToBeReleased.AccessibleName = null;
            resources.ApplyResources(this.udFlashToBeReleased, "udFlashToBeReleased");
            this.udFlashToBeReleased.Font = null;
            this.udFlashToBeReleased.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.udFlashToBeReleased.Name = "udFlashToBeReleased";
            this.udFlashToBeReleased.Tag = "fonr";
            this.udFlashToBeReleased.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // udFlashToBeAssigned
            // 
            this.udFlashToBeAssigned.AccessibleDescription = null;
            this.udFlashToBeAssigned.AccessibleName = null;
            resources.ApplyResources(this.udFlashToBeAssigned, "udFlashToBeAssigned");
            this.udFlashToBeAssigned.Font = null;
            this.udFlashToBeAssigned.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.udFlashToBeAssigned.Name = "udFlashToBeAssigned";
            this.udFlashToBeAssigned.Tag = "ftna";
            this.udFlashToBeAssigned.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // udFlashInterval
            // 
            this.udFlashInterval.AccessibleDescription = null;
            this.udFlashInterval.AccessibleName = null;
            resources.ApplyResources(this.udFlashInterval, "udFlashInterval");
            this.udFlashInterval.Font = null;
            this.udFlashInterval.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udFlashInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udFlashInterval.Name = "udFlashInterval";
            this.udFlashInterval.Tag = "flin";
            this.udFlashInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udFlashInterval.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // btnScheduleAreaColor
            // 
            this.btnScheduleAreaColor.AccessibleDescription = null;
            this.btnScheduleAreaColor.AccessibleName = null;
            resources.ApplyResources(this.btnScheduleAreaColor, "btnScheduleAreaColor");
            this.btnScheduleAreaColor.BackgroundImage = null;
            this.btnScheduleAreaColor.Font = null;
            this.btnScheduleAreaColor.Name = "btnScheduleAreaColor";
            this.btnScheduleAreaColor.Tag = "bcsa";
            this.btnScheduleAreaColor.UseVisualStyleBackColor = true;
            this.btnScheduleAreaColor.Click += new System.EventHandler(this.btnScheduleAreaColor_Click);
            // 
            // pbScheduleAreaColor
            // 
            this.pbScheduleAreaColor.AccessibleDescription = null;
            this.pbScheduleAreaColor.AccessibleName = null;
            resources.ApplyResources(this.pbScheduleAreaColor, "pbScheduleAreaColor");
            this.pbScheduleAreaColor.BackgroundImage = null;
            this.pbScheduleAreaColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbScheduleAreaColor.Font = null;
            this.pbScheduleAreaColor.ImageLocation = null;
            this.pbScheduleAreaColor.Name = "pbScheduleAreaColor";
            this.pbScheduleAreaColor.TabStop = false;
            this.pbScheduleAreaColor.Tag = "bcsa";
            // 
            // btnTimescaleColor
            // 
            this.btnTimescaleColor.AccessibleDescription = null;
            this.btnTimescaleColor.AccessibleName = null;
            resources.ApplyResources(this.btnTimescaleColor, "btnTimescaleColor");
            this.btnTimescaleColor.BackgroundImage = null;
            this.btnTimescaleColor.Font = null;
            this.btnTimescaleColor.Name = "btnTimescaleColor";
            this.btnTimescaleColor.Tag = "bctv";
            this.btnTimescaleColor.UseVisualStyleBackColor = true;
            this.btnTimescaleColor.Click += new System.EventHandler(this.btnTimescaleColor_Click);
            // 
            // pbTimescaleColor
            // 
            this.pbTimescaleColor.AccessibleDescription = null;
            this.pbTimescaleColor.AccessibleName = null;
            resources.ApplyResources(this.pbTimescaleColor, "pbTimescaleColor");
            this.pbTimescaleColor.BackgroundImage = null;
            this.pbTimescaleColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbTimescaleColor.Font = null;
            this.pbTimescaleColor.ImageLocation = null;
            this.pbTimescaleColor.Name = "pbTimescaleColor";
            this.pbTimescaleColor.TabStop = false;
            this.pbTimescaleColor.Tag = "bctv";
            // 
            // btnResourceViewColor
            // 
            this.btnResourceViewColor.AccessibleDescription = null;
            this.btnResourceViewColor.AccessibleName = null;
            resources.ApplyResources(this.btnResourceViewColor, "btnResourceViewColor");
            this.btnResourceViewColor.BackgroundImage = null;
            this.btnResourceViewColor.Font = null;
            this.btnResourceViewColor.Name = "btnResourceViewColor";
            this.btnResourceViewColor.Tag = "bcrv";
            this.btnResourceViewColor.UseVisualStyleBackColor = true;
            this.btnResourceViewColor.Click += new System.EventHandler(this.btnResourceViewColor_Click);
            // 
            // pbResourceViewColor
            // 
            this.pbResourceViewColor.AccessibleDescription = null;
            this.pbResourceViewColor.AccessibleName = null;
            resources.ApplyResources(this.pbResourceViewColor, "pbResourceViewColor");
            this.pbResourceViewColor.BackgroundImage = null;
            this.pbResourceViewColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbResourceViewColor.Font = null;
            this.pbResourceViewColor.ImageLocation = null;
            this.pbResourceViewColor.Name = "pbResourceViewColor";
            this.pbResourceViewColor.TabStop = false;
            this.pbResourceViewColor.Tag = "bcrv";
            // 
            // btnResourceHeaderColor
            // 
            this.btnResourceHeaderColor.AccessibleDescription = null;
            this.btnResourceHeaderColor.AccessibleName = null;
            resources.ApplyResources(this.btnResourceHeaderColor, "btnResourceHeaderColor");
            this.btnResourceHeaderColor.BackgroundImage = null;
            this.btnResourceHeaderColor.Font = null;
            this.btnResourceHeaderColor.Name = "btnResourceHeaderColor";
            this.btnResourceHeaderColor.Tag = "bcrs";
            this.btnResourceHeaderColor.UseVisualStyleBackColor = true;
            this.btnResourceHeaderColor.Click += new System.EventHandler(this.btnResourceHeaderColor_Click);
            // 
            // pbResourceHeaderColor
            // 
            this.pbResourceHeaderColor.AccessibleDescription = null;
            this.pbResourceHeaderColor.AccessibleName = null;
            resources.ApplyResources(this.pbResourceHeaderColor, "pbResourceHeaderColor");
            this.pbResourceHeaderColor.BackgroundImage = null;
            this.pbResourceHeaderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbResourceHeaderColor.Font = null;
            this.pbResourceHeaderColor.ImageLocation = null;
            this.pbResourceHeaderColor.Name = "pbResourceHeaderColor";
            this.pbResourceHeaderColor.TabStop = false;
            this.pbResourceHeaderColor.Tag = "bcrs";
            // 
            // btnNonAvailabilityColor
            // 
            this.btnNonAvailabilityColor.AccessibleDescription = null;
            this.btnNonAvailabilityColor.AccessibleName = null;
            resources.ApplyResources(this.btnNonAvailabilityColor, "btnNonAvailabilityColor");
            this.btnNonAvailabilityColor.BackgroundImage = null;
            this.btnNonAvailabilityColor.Font = null;
            this.btnNonAvailabilityColor.Name = "btnNonAvailabilityColor";
            this.btnNonAvailabilityColor.Tag = "bcna";
            this.btnNonAvailabilityColor.UseVisualStyleBackColor = true;
            this.btnNonAvailabilityColor.Click += new System.EventHandler(this.btnNonAvailabilityColor_Click);
            // 
            // pbNonAvailabilityColor
            // 
            this.pbNonAvailabilityColor.AccessibleDescription = null;
            this.pbNonAvailabilityColor.AccessibleName = null;
            resources.ApplyResources(this.pbNonAvailabilityColor, "pbNonAvailabilityColor");
            this.pbNonAvailabilityColor.BackColor = System.Drawing.SystemColors.Control;
            this.pbNonAvailabilityColor.BackgroundImage = null;
            this.pbNonAvailabilityColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbNonAvailabilityColor.Font = null;
            this.pbNonAvailabilityColor.ImageLocation = null;
            this.pbNonAvailabilityColor.Name = "pbNonAvailabilityColor";
            this.pbNonAvailabilityColor.TabStop = false;
            this.pbNonAvailabilityColor.Tag = "bcna";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // groupBox11
            // 
            this.groupBox11.AccessibleDescription = null;
            this.groupBox11.AccessibleName = null;
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.BackgroundImage = null;
            this.groupBox11.Font = null;
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // lblColors
            // 
            this.lblColors.AccessibleDescription = null;
            this.lblColors.AccessibleName = null;
            resources.ApplyResources(this.lblColors, "lblColors");
            this.lblColors.Font = null;
            this.lblColors.Name = "lblColors";
            // 
            // lblScheduleAreaColor
            // 
            this.lblScheduleAreaColor.AccessibleDescription = null;
            this.lblScheduleAreaColor.AccessibleName = null;
            resources.ApplyResources(this.lblScheduleAreaColor, "lblScheduleAreaColor");
            this.lblScheduleAreaColor.Font = null;
            this.lblScheduleAreaColor.Name = "lblScheduleAreaColor";
            // 
            // lblTimescaleColor
            // 
            this.lblTimescaleColor.AccessibleDescription = null;
            this.lblTimescaleColor.AccessibleName = null;
            resources.ApplyResources(this.lblTimescaleColor, "lblTimescaleColor");
            this.lblTimescaleColor.Font = null;
            this.lblTimescaleColor.Name = "lblTimescaleColor";
            // 
            // lblResourceViewColor
            // 
            this.lblResourceViewColor.AccessibleDescription = null;
            this.lblResourceViewColor.AccessibleName = null;
            resources.ApplyResources(this.lblResourceViewColor, "lblResourceViewColor");
            this.lblResourceViewColor.Font = null;
            this.lblResourceViewColor.Name = "lblResourceViewColor";
            // 
            // lblResourceHeaderColor
            // 
            this.lblResourceHeaderColor.AccessibleDescription = null;
            this.lblResourceHeaderColor.AccessibleName = null;
            resources.ApplyResources(this.lblResourceHeaderColor, "lblResourceHeaderColor");
            this.lblResourceHeaderColor.Font = null;
            this.lblResourceHeaderColor.Name = "lblResourceHeaderColor";
            // 
            // lblNonAvailabilityColor
            // 
            this.lblNonAvailabilityColor.AccessibleDescription = null;
            this.lblNonAvailabilityColor.AccessibleName = null;
            resources.ApplyResources(this.lblNonAvailabilityColor, "lblNonAvailabilityColor");
            this.lblNonAvailabilityColor.Font = null;
            this.lblNonAvailabilityColor.Name = "lblNonAvailabilityColor";
            // 
            // lblFlashInterruptToBeRemoved
            // 
            this.lblFlashInterruptToBeRemoved.AccessibleDescription = null;
            this.lblFlashInterruptToBeRemoved.AccessibleName = null;
            resources.ApplyResources(this.lblFlashInterruptToBeRemoved, "lblFlashInterruptToBeRemoved");
            this.lblFlashInterruptToBeRemoved.Font = null;
            this.lblFlashInterruptToBeRemoved.Name = "lblFlashInterruptToBeRemoved";
            // 
            // lblFlashToBeCompleted
            // 
            this.lblFlashToBeCompleted.AccessibleDescription = null;
            this.lblFlashToBeCompleted.AccessibleName = null;
            resources.ApplyResources(this.lblFlashToBeCompleted, "lblFlashToBeCompleted");
            this.lblFlashToBeCompleted.Font = null;
            this.lblFlashToBeCompleted.Name = "lblFlashToBeCompleted";
            // 
            // lblFlashToBeReleased
            // 
            this.lblFlashToBeReleased.AccessibleDescription = null;
            this.lblFlashToBeReleased.AccessibleName = null;
            resources.ApplyResources(this.lblFlashToBeReleased, "lblFlashToBeReleased");
            this.lblFlashToBeReleased.Font = null;
            this.lblFlashToBeReleased.Name = "lblFlashToBeReleased";
            // 
            // lblFlashToBeAssigned
            // 
            this.lblFlashToBeAssigned.AccessibleDescription = null;
            this.lblFlashToBeAssigned.AccessibleName = null;
            resources.ApplyResources(this.lblFlashToBeAssigned, "lblFlashToBeAssigned");
            this.lblFlashToBeAssigned.Font = null;
            this.lblFlashToBeAssigned.Name = "lblFlashToBeAssigned";
            // 
            // lblFlashInterval
            // 
            this.lblFlashInterval.AccessibleDescription = null;
            this.lblFlashInterval.AccessibleName = null;
            resources.ApplyResources(this.lblFlashInterval, "lblFlashInterval");
            this.lblFlashInterval.Font = null;
            this.lblFlashInterval.Name = "lblFlashInterval";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // groupBox10
            // 
            this.groupBox10.AccessibleDescription = null;
            this.groupBox10.AccessibleName = null;
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.BackgroundImage = null;
            this.groupBox10.Font = null;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // groupBox9
            // 
            this.groupBox9.AccessibleDescription = null;
            this.groupBox9.AccessibleName = null;
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.BackgroundImage = null;
            this.groupBox9.Font = null;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // lblRefreshInterval
            // 
            this.lblRefreshInterval.AccessibleDescription = null;
            this.lblRefreshInterval.AccessibleName = null;
            resources.ApplyResources(this.lblRefreshInterval, "lblRefreshInterval");
            this.lblRefreshInterval.Font = null;
            this.lblRefreshInterval.Name = "lblRefreshInterval";
            // 
            // cbFlash
            // 
            this.cbFlash.AccessibleDescription = null;
            this.cbFlash.AccessibleName = null;
            resources.ApplyResources(this.cbFlash, "cbFlash");
            this.cbFlash.BackgroundImage = null;
            this.cbFlash.Font = null;
            this.cbFlash.Name = "cbFlash";
            this.cbFlash.Tag = "flyn";
            this.cbFlash.UseVisualStyleBackColor = true;
            this.cbFlash.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // cbRefresh
            // 
            this.cbRefresh.AccessibleDescription = null;
            this.cbRefresh.AccessibleName = null;
            resources.ApplyResources(this.cbRefresh, "cbRefresh");
            this.cbRefresh.BackgroundImage = null;
            this.cbRefresh.Font = null;
            this.cbRefresh.Name = "cbRefresh";
            this.cbRefresh.Tag = "aurf";
            this.cbRefresh.UseVisualStyleBackColor = true;
            this.cbRefresh.Validated += new System.EventHandler(this.UserSettingFieldValidated);
            // 
            // tabPgColors
            // 
            this.tabPgColors.AccessibleDescription = null;
            this.tabPgColors.AccessibleName = null;
            resources.ApplyResources(this.tabPgColors, "tabPgColors");
            this.tabPgColors.BackgroundImage = null;
            this.tabPgColors.Controls.Add(this.groupBox7);
            this.tabPgColors.Controls.Add(this.groupBox6);
            this.tabPgColors.Controls.Add(this.groupBox5);
            this.tabPgColors.Font = null;
            this.tabPgColors.Name = "tabPgColors";
            this.tabPgColors.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.AccessibleDescription = null;
            this.groupBox7.AccessibleName = null;
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.BackgroundImage = null;
            this.groupBox7.Controls.Add(this.dbGridAvailabilityType);
            this.groupBox7.Font = null;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // dbGridAvailabilityType
            // 
            this.dbGridAvailabilityType.AccessibleDescription = null;
            this.dbGridAvailabilityType.AccessibleName = null;
            this.dbGridAvailabilityType.AllowUserToAddRows = false;
            this.dbGridAvailabilityType.AllowUserToDeleteRows = false;
            this.dbGridAvailabilityType.AllowUserToResizeColumns = false;
            this.dbGridAvailabilityType.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGridAvailabilityType, "dbGridAvailabilityType");
            this.dbGridAvailabilityType.BackgroundImage = null;
            this.dbGridAvailabilityType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGridAvailabilityType.Font = null;
            this.dbGridAvailabilityType.Name = "dbGridAvailabilityType";
            this.dbGridAvailabilityType.RowHeadersVisible = false;
            this.dbGridAvailabilityType.Tag = "cavb\r\n";
            this.dbGridAvailabilityType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.dbGridAvailabilityType.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellClick);
            this.dbGridAvailabilityType.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // groupBox6
            // 
            this.groupBox6.AccessibleDescription = null;
            this.groupBox6.AccessibleName = null;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.BackgroundImage = null;
            this.groupBox6.Controls.Add(this.dbGridServiceType);
            this.groupBox6.Font = null;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // dbGridServiceType
            // 
            this.dbGridServiceType.AccessibleDescription = null;
            this.dbGridServiceType.AccessibleName = null;
            this.dbGridServiceType.AllowUserToAddRows = false;
            this.dbGridServiceType.AllowUserToDeleteRows = false;
            this.dbGridServiceType.AllowUserToResizeColumns = false;
            this.dbGridServiceType.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGridServiceType, "dbGridServiceType");
            this.dbGridServiceType.BackgroundImage = null;
            this.dbGridServiceType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGridServiceType.Font = null;
            this.dbGridServiceType.Name = "dbGridServiceType";
            this.dbGridServiceType.RowHeadersVisible = false;
            this.dbGridServiceType.Tag = "csrp\r\n";
            this.dbGridServiceType.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.dbGridServiceType.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellClick);
            this.dbGridServiceType.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleDescription = null;
            this.groupBox5.AccessibleName = null;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackgroundImage = null;
            this.groupBox5.Controls.Add(this.dbGridPriorityTimeScale);
            this.groupBox5.Font = null;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // dbGridPriorityTimeScale
            // 
            this.dbGridPriorityTimeScale.AccessibleDescription = null;
            this.dbGridPriorityTimeScale.AccessibleName = null;
            this.dbGridPriorityTimeScale.AllowUserToAddRows = false;
            this.dbGridPriorityTimeScale.AllowUserToDeleteRows = false;
            this.dbGridPriorityTimeScale.AllowUserToResizeColumns = false;
            this.dbGridPriorityTimeScale.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dbGridPriorityTimeScale, "dbGridPriorityTimeScale");
            this.dbGridPriorityTimeScale.BackgroundImage = null;
            this.dbGridPriorityTimeScale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGridPriorityTimeScale.Font = null;
            this.dbGridPriorityTimeScale.Name = "dbGridPriorityTimeScale";
            this.dbGridPriorityTimeScale.RowHeadersVisible = false;
            this.dbGridPriorityTimeScale.Tag = "cpts\r\n";
            this.dbGridPriorityTimeScale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.dbGridPriorityTimeScale.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGrid_CellClick);
            this.dbGridPriorityTimeScale.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.AccessibleDescription = null;
            this.btnApply.AccessibleName = null;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.BackgroundImage = null;
            this.btnApply.Font = null;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleDescription = null;
            this.btnHelp.AccessibleName = null;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.BackgroundImage = null;
            this.btnHelp.Font = null;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmTabUserSettings
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabCtrlUserSettings);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTabUserSettings";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmTabUserSettings_Load);
            this.tabCtrlUserSettings.ResumeLayout(false);
            this.tabPgGeneral.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdTimescaleSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGridLineHeight)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPgOrderActivity.ResumeLayout(false);
            this.tabPgOrderActivity.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdOrderActivitySymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdOrderActivityStatus)).EndInit();
            this.tabPgOrderActivity2.ResumeLayout(false);
            this.tabPgOrderActivity2.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdViewEmployees)).EndInit();
            this.tabPgPlannedAssignedTimes.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdPlannedActivitiesPlannedTimesColors)).EndInit();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdPlannedActivitiesPlannedTimesStatus)).EndInit();
            this.tabPgSelection.ResumeLayout(false);
            this.tabPgSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdAvailabilityTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdServiceAreas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdServiceCenters)).EndInit();
            this.tabPgSelection2.ResumeLayout(false);
            this.tabPgSelection2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdServiceTypes)).EndInit();
            this.tabPgRefresh.ResumeLayout(false);
            this.tabPgRefresh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashReleasedOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRefreshInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashInterruptToBeRemoved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashToBeCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashToBeReleased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashToBeAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFlashInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScheduleAreaColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTimescaleColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResourceViewColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResourceHeaderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNonAvailabilityColor)).EndInit();
            this.tabPgColors.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGridAvailabilityType)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGridServiceType)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGridPriorityTimeScale)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
