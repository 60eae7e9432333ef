namespace SylaZo
{
    partial class frmTestDAL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTestDAL));
            this.dtGridView = new System.Windows.Forms.DataGridView();
            this.cmbQueryList = new System.Windows.Forms.ComboBox();
            this.txtBox = new System.Windows.Forms.TextBox();
            this.dtPicker1 = new System.Windows.Forms.DateTimePicker();
            this.dtPicker2 = new System.Windows.Forms.DateTimePicker();
            this.txtACLN = new System.Windows.Forms.TextBox();
            this.txtASLN = new System.Windows.Forms.TextBox();
            this.lblACLN = new System.Windows.Forms.Label();
            this.lblASLN = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dtGridView
            // 
            this.dtGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGridView.Location = new System.Drawing.Point(-2, 225);
            this.dtGridView.Name = "dtGridView";
            this.dtGridView.Size = new System.Drawing.Size(683, 243);
            this.dtGridView.TabIndex = 0;
            // 
            // cmbQueryList
            // 
            this.cmbQueryList.FormattingEnabled = true;
            this.cmbQueryList.Items.AddRange(new object[] {
            "<------------>",
            "ServiceTypes",
            "LoadServiceOrdersByConfiguration (Type, DateTime, DateTime)",
            "LoadConfigurations",
            "LoadObjects (Configuration = tscfg200.ccfg)",
            "LoadServiceCentersofEngineers (OrderNumber)",
            "LoadServiceEmployees",
            "GetPreferredEngineerForOrder (sOrderNumber, sPreferredEngineer)",
            "LoadSPCPlans (DateTime, DateTime)",
            "LoadAssignedServiceOrders (Emp, DateTime, DateTime)",
            "LoadAssignedServiceActivities(Emp, DateTime, DateTime)",
            "GetSkillCountOfEngineer (Emp)",
            "Delete(sActOrdNo, sACLN, sASLN)",
            "LoadFilters(sViewType)",
            "LoadFilterConditions(sFilterCode)",
            "UpdateActivityAssignmentsTimes(sActORNO, sActACLN, sActASLN, dtActPSTM, dtActPFTM)",
            "GetPreferredEngineerForActivity(sActORNO, sActACLN,  ref sPreferredEngineer)",
            "LoadServiceActivities(sType, dtSTime, dtETime)",
            "LoadServiceActivitiesByObjects(sCCFG, STime, ETime)",
            "LoadCalendarLines(sCalcode, STime, ETime)",
            "CheckInUse(sTable)",
            "LoadSPCPlansByObjects(sCCFG, STime, ETime)",
            "DeleteEngineer(sORNO, iACLN, sEMNO)",
            "CheckLogTableForChangedData(enumDataView, dtlst)",
            "GetActivityAuditList(dtLastSyncTime)",
            "LoadServiceOrders(type, STime, ETime)",
            "GetLatestOrders",
            "LoadActivity(sORNO, sACLN, sASLN)",
            "LoadAssignedServiceOrder(sORNO)",
            "LoadServiceOrder(sORNO)",
            "LoadAssignedServiceActivity(sORNO, sACLN, sASLN)",
            "LoadServiceOrderByConfiguration(sORNO)",
            "LoadServiceActivityByObject(sORNO, sACLN)",
            "GetOrder(sORNO)",
            "LoadServiceOrdersOutsidePlanningHorizon(type, STime, ETime)",
            "LoadServiceActivitiesOutsidePlanningHorizon(type, STime, ETime)",
            "LoadPlannedActivityByConfiguration(sCCFG, sCRAC, sASEQ)",
            "LoadPlannedActivityByObject(sCCFG, sCRAC, sASEQ)",
            "LoadServiceActivity(sORNO, sACLN)",
            "GetClusterDetails(sCCFG)",
            "GetAddressDetails(sCCFG_LCAD)",
            "LoadUserSettings"});
            this.cmbQueryList.Location = new System.Drawing.Point(12, 12);
            this.cmbQueryList.Name = "cmbQueryList";
            this.cmbQueryList.Size = new System.Drawing.Size(512, 21);
            this.cmbQueryList.TabIndex = 1;
            this.cmbQueryList.SelectedIndexChanged += new System.EventHandler(this.cmbQueryList_SelectedIndexChanged);
            // 
            // txtBox
            // 
            this.txtBox.Location = new System.Drawing.Point(12, 73);
            this.txtBox.Name = "txtBox";
            this.txtBox.Size = new System.Drawing.Size(100, 20);
            this.txtBox.TabIndex = 2;
            // 
            // dtPicker1
            // 
            this.dtPicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPicker1.Location = new System.Drawing.Point(118, 73);
            this.dtPicker1.Name = "dtPicker1";
            this.dtPicker1.Size = new System.Drawing.Size(200, 20);
            this.dtPicker1.TabIndex = 3;
            this.dtPicker1.Value = new System.DateTime(2009, 6, 1, 0, 0, 0, 0);
            // 
            // dtPicker2
            // 
            this.dtPicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPicker2.Location = new System.Drawing.Point(324, 73);
            this.dtPicker2.Name = "dtPicker2";
            this.dtPicker2.Size = new System.Drawing.Size(200, 20);
            this.dtPicker2.TabIndex = 4;
            this.dtPicker2.Value = new System.DateTime(2009, 7, 31, 0, 0, 0, 0);
            // 
            // txtACLN
            // 
            this.txtACLN.Location = new System.Drawing.Point(12, 137);
            this.txtACLN.Name = "txtACLN";
            this.txtACLN.Size = new System.Drawing.Size(100, 20);
            this.txtACLN.TabIndex = 5;
            // 
            // txtASLN
            // 
            this.txtASLN.Location = new System.Drawing.Point(130, 137);
            this.txtASLN.Name = "txtASLN";
            this.txtASLN.Size = new System.Drawing.Size(100, 20);
            this.txtASLN.TabIndex = 6;
            // 
            // lblACLN
            // 
            this.lblACLN.AutoSize = true;
            this.lblACLN.Location = new System.Drawing.Point(9, 113);
            this.lblACLN.Name = "lblACLN";
            this.lblACLN.Size = new System.Drawing.Size(35, 13);
            this.lblACLN.TabIndex = 7;
            this.lblACLN.Text = "ACLN";
            // 
            // lblASLN
            // 
            this.lblASLN.AutoSize = true;
            this.lblASLN.Location = new System.Drawing.Point(127, 113);
            this.lblASLN.Name = "lblASLN";
            this.lblASLN.Size = new System.Drawing.Size(35, 13);
            this.lblASLN.TabIndex = 8;
            this.lblASLN.Text = "ASLN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "EmpNo, OrdNo, Cnfg, Type";
            // 
            // frmTestDAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 467);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblASLN);
            this.Controls.Add(this.lblACLN);
            this.Controls.Add(this.txtASLN);
            this.Controls.Add(this.txtACLN);
            this.Controls.Add(this.dtPicker2);
            this.Controls.Add(this.dtPicker1);
            this.Controls.Add(this.txtBox);
            this.Controls.Add(this.cmbQueryList);
            this.Controls.Add(this.dtGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTestDAL";
            this.Text = "frmTestDAL";
            ((System.ComponentModel.ISupportInitialize)(this.dtGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dtGridView;
        private System.Windows.Forms.ComboBox cmbQueryList;
        private System.Windows.Forms.TextBox txtBox;
        private System.Windows.Forms.DateTimePicker dtPicker1;
        private System.Windows.Forms.DateTimePicker dtPicker2;
        private System.Windows.Forms.TextBox txtACLN;
        private System.Windows.Forms.TextBox txtASLN;
        private System.Windows.Forms.Label lblACLN;
        private System.Windows.Forms.Label lblASLN;
        private System.Windows.Forms.Label label1;
    }
}
