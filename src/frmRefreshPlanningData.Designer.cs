namespace SylaZo
{
    partial class frmRefreshPlanningData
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

        private void InitializeComponent()
        {
            this.lblEngineers = new System.Windows.Forms.Label();
            this.lstEngineers = new System.Windows.Forms.CheckedListBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEngineers
            // 
            this.lblEngineers.AutoSize = true;
            this.lblEngineers.Location = new System.Drawing.Point(12, 9);
            this.lblEngineers.Name = "lblEngineers";
            this.lblEngineers.Text = General.GetI18NText("LBL00293");
            // 
            // lstEngineers
            // 
            this.lstEngineers.CheckOnClick = true;
            this.lstEngineers.Location = new System.Drawing.Point(12, 28);
            this.lstEngineers.Name = "lstEngineers";
            this.lstEngineers.Size = new System.Drawing.Size(300, 214);
            this.lstEngineers.TabIndex = 0;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Checked = true;
            this.chkSelectAll.Location = new System.Drawing.Point(12, 252);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.TabIndex = 1;
            this.chkSelectAll.Text = General.GetI18NText("LBL00371");
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = General.GetI18NText("LBL00336");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = General.GetI18NText("LBL00337");
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmRefreshPlanningData
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 283);
            this.Controls.Add(this.lblEngineers);
            this.Controls.Add(this.lstEngineers);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRefreshPlanningData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = General.GetI18NText("LBL00372");
            this.Load += new System.EventHandler(this.frmRefreshPlanningData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblEngineers;
        private System.Windows.Forms.CheckedListBox lstEngineers;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
