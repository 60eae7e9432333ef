namespace SylaZo {
    partial class frmToolTips {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolTips));
            this.lblOrdersByEngineer = new System.Windows.Forms.Label();
            this.lblOrdersByConfiguration = new System.Windows.Forms.Label();
            this.lblActivitiesByEngineerOrder = new System.Windows.Forms.Label();
            this.lblActivitiesByObjects = new System.Windows.Forms.Label();
            this.lblPlannedActivitiesByConfiguration = new System.Windows.Forms.Label();
            this.lblPlannedActivitiesByObjects = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lstBoxToolTipsOrdByEng = new System.Windows.Forms.CheckedListBox();
            this.lstBoxToolTipsOrdByCcfg = new System.Windows.Forms.CheckedListBox();
            this.lstBoxToolTipsActByEng = new System.Windows.Forms.CheckedListBox();
            this.lstBoxToolTipsActByObj = new System.Windows.Forms.CheckedListBox();
            this.lstBoxToolTipsPlActByCcfg = new System.Windows.Forms.CheckedListBox();
            this.lstBoxToolTipsPlActByObj = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // lblOrdersByEngineer
            // 
            this.lblOrdersByEngineer.AccessibleDescription = null;
            this.lblOrdersByEngineer.AccessibleName = null;
            resources.ApplyResources(this.lblOrdersByEngineer, "lblOrdersByEngineer");
            this.lblOrdersByEngineer.Font = null;
            this.lblOrdersByEngineer.Name = "lblOrdersByEngineer";
            // 
            // lblOrdersByConfiguration
            // 
            this.lblOrdersByConfiguration.AccessibleDescription = null;
            this.lblOrdersByConfiguration.AccessibleName = null;
            resources.ApplyResources(this.lblOrdersByConfiguration, "lblOrdersByConfiguration");
            this.lblOrdersByConfiguration.Font = null;
            this.lblOrdersByConfiguration.Name = "lblOrdersByConfiguration";
            // 
            // lblActivitiesByEngineerOrder
            // 
            this.lblActivitiesByEngineerOrder.AccessibleDescription = null;
            this.lblActivitiesByEngineerOrder.AccessibleName = null;
            resources.ApplyResources(this.lblActivitiesByEngineerOrder, "lblActivitiesByEngineerOrder");
            this.lblActivitiesByEngineerOrder.Font = null;
            this.lblActivitiesByEngineerOrder.Name = "lblActivitiesByEngineerOrder";
            // 
            // lblActivitiesByObjects
            // 
            this.lblActivitiesByObjects.AccessibleDescription = null;
            this.lblActivitiesByObjects.AccessibleName = null;
            resources.ApplyResources(this.lblActivitiesByObjects, "lblActivitiesByObjects");
            this.lblActivitiesByObjects.Font = null;
            this.lblActivitiesByObjects.Name = "lblActivitiesByObjects";
            // 
            // lblPlannedActivitiesByConfiguration
            // 
            this.lblPlannedActivitiesByConfiguration.AccessibleDescription = null;
            this.lblPlannedActivitiesByConfiguration.AccessibleName = null;
            resources.ApplyResources(this.lblPlannedActivitiesByConfiguration, "lblPlannedActivitiesByConfiguration");
            this.lblPlannedActivitiesByConfiguration.Font = null;
            this.lblPlannedActivitiesByConfiguration.Name = "lblPlannedActivitiesByConfiguration";
            // 
            // lblPlannedActivitiesByObjects
            // 
            this.lblPlannedActivitiesByObjects.AccessibleDescription = null;
            this.lblPlannedActivitiesByObjects.AccessibleName = null;
            resources.ApplyResources(this.lblPlannedActivitiesByObjects, "lblPlannedActivitiesByObjects");
            this.lblPlannedActivitiesByObjects.Font = null;
            this.lblPlannedActivitiesByObjects.Name = "lblPlannedActivitiesByObjects";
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
            // lstBoxToolTipsOrdByEng
            // 
            this.lstBoxToolTipsOrdByEng.AccessibleDescription = null;
            this.lstBoxToolTipsOrdByEng.AccessibleName = null;
            resources.ApplyResources(this.lstBoxToolTipsOrdByEng, "lstBoxToolTipsOrdByEng");
            this.lstBoxToolTipsOrdByEng.BackgroundImage = null;
            this.lstBoxToolTipsOrdByEng.CheckOnClick = true;
            this.lstBoxToolTipsOrdByEng.Font = null;
            this.lstBoxToolTipsOrdByEng.FormattingEnabled = true;
            this.lstBoxToolTipsOrdByEng.Name = "lstBoxToolTipsOrdByEng";
            // 
            // lstBoxToolTipsOrdByCcfg
            // 
            this.lstBoxToolTipsOrdByCcfg.AccessibleDescription = null;
            this.lstBoxToolTipsOrdByCcfg.AccessibleName = null;
            resources.ApplyResources(this.lstBoxToolTipsOrdByCcfg, "lstBoxToolTipsOrdByCcfg");
            this.lstBoxToolTipsOrdByCcfg.BackgroundImage = null;
            this.lstBoxToolTipsOrdByCcfg.CheckOnClick = true;
            this.lstBoxToolTipsOrdByCcfg.Font = null;
            this.lstBoxToolTipsOrdByCcfg.FormattingEnabled = true;
            this.lstBoxToolTipsOrdByCcfg.Name = "lstBoxToolTipsOrdByCcfg";
            // 
            // lstBoxToolTipsActByEng
            // 
            this.lstBoxToolTipsActByEng.AccessibleDescription = null;
            this.lstBoxToolTipsActByEng.AccessibleName = null;
            resources.ApplyResources(this.lstBoxToolTipsActByEng, "lstBoxToolTipsActByEng");
            this.lstBoxToolTipsActByEng.BackgroundImage = null;
            this.lstBoxToolTipsActByEng.CheckOnClick = true;
            this.lstBoxToolTipsActByEng.Font = null;
            this.lstBoxToolTipsActByEng.FormattingEnabled = true;
            this.lstBoxToolTipsActByEng.Name = "lstBoxToolTipsActByEng";
            // 
            // lstBoxToolTipsActByObj
            // 
            this.lstBoxToolTipsActByObj.AccessibleDescription = null;
            this.lstBoxToolTipsActByObj.AccessibleName = null;
            resources.ApplyResources(this.lstBoxToolTipsActByObj, "lstBoxToolTipsActByObj");
            this.lstBoxToolTipsActByObj.BackgroundImage = null;
            this.lstBoxToolTipsActByObj.CheckOnClick = true;
            this.lstBoxToolTipsActByObj.Font = null;
            this.lstBoxToolTipsActByObj.FormattingEnabled = true;
            this.lstBoxToolTipsActByObj.Name = "lstBoxToolTipsActByObj";
            // 
            // lstBoxToolTipsPlActByCcfg
            // 
            this.lstBoxToolTipsPlActByCcfg.AccessibleDescription = null;
            this.lstBoxToolTipsPlActByCcfg.AccessibleName = null;
            resources.ApplyResources(this.lstBoxToolTipsPlActByCcfg, "lstBoxToolTipsPlActByCcfg");
            this.lstBoxToolTipsPlActByCcfg.BackgroundImage = null;
            this.lstBoxToolTipsPlActByCcfg.CheckOnClick = true;
            this.lstBoxToolTipsPlActByCcfg.Font = null;
            this.lstBoxToolTipsPlActByCcfg.FormattingEnabled = true;
            this.lstBoxToolTipsPlActByCcfg.Name = "lstBoxToolTipsPlActByCcfg";
            // 
            // lstBoxToolTipsPlActByObj
            // 
            this.lstBoxToolTipsPlActByObj.AccessibleDescription = null;
            this.lstBoxToolTipsPlActByObj.AccessibleName = null;
            resources.ApplyResources(this.lstBoxToolTipsPlActByObj, "lstBoxToolTipsPlActByObj");
            this.lstBoxToolTipsPlActByObj.BackgroundImage = null;
            this.lstBoxToolTipsPlActByObj.CheckOnClick = true;
            this.lstBoxToolTipsPlActByObj.Font = null;
            this.lstBoxToolTipsPlActByObj.FormattingEnabled = true;
            this.lstBoxToolTipsPlActByObj.Name = "lstBoxToolTipsPlActByObj";
            // 
            // frmToolTips
            // 
            this.AcceptButton = this.btnOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lstBoxToolTipsPlActByObj);
            this.Controls.Add(this.lstBoxToolTipsPlActByCcfg);
            this.Controls.Add(this.lstBoxToolTipsActByObj);
            this.Controls.Add(this.lstBoxToolTipsActByEng);
            this.Controls.Add(this.lstBoxToolTipsOrdByCcfg);
            this.Controls.Add(this.lstBoxToolTipsOrdByEng);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblPlannedActivitiesByObjects);
            this.Controls.Add(this.lblPlannedActivitiesByConfiguration);
            this.Controls.Add(this.lblActivitiesByObjects);
            this.Controls.Add(this.lblActivitiesByEngineerOrder);
            this.Controls.Add(this.lblOrdersByConfiguration);
            this.Controls.Add(this.lblOrdersByEngineer);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToolTips";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmToolTips_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblOrdersByEngineer;
        private System.Windows.Forms.Label lblOrdersByConfiguration;
        private System.Windows.Forms.Label lblActivitiesByEngineerOrder;
        private System.Windows.Forms.Label lblActivitiesByObjects;
        private System.Windows.Forms.Label lblPlannedActivitiesByConfiguration;
        private System.Windows.Forms.Label lblPlannedActivitiesByObjects;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckedListBox lstBoxToolTipsOrdByEng;
        private System.Windows.Forms.CheckedListBox lstBoxToolTipsOrdByCcfg;
        private System.Windows.Forms.CheckedListBox lstBoxToolTipsActByEng;
        private System.Windows.Forms.CheckedListBox lstBoxToolTipsActByObj;
        private System.Windows.Forms.CheckedListBox lstBoxToolTipsPlActByCcfg;
        private System.Windows.Forms.CheckedListBox lstBoxToolTipsPlActByObj;
    }
}
