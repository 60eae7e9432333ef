namespace SylaZo
{
    partial class frmWeeklyAnalysis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeeklyAnalysis));
            this.btnCopy = new System.Windows.Forms.Button();
            this.dbGrdWeeklyAnalysis = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbCopyTotals = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdWeeklyAnalysis)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCopy
            // 
            this.btnCopy.AccessibleDescription = null;
            this.btnCopy.AccessibleName = null;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.BackgroundImage = null;
            this.btnCopy.Font = null;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // dbGrdWeeklyAnalysis
            // 
            this.dbGrdWeeklyAnalysis.AccessibleDescription = null;
            this.dbGrdWeeklyAnalysis.AccessibleName = null;
            this.dbGrdWeeklyAnalysis.AllowUserToAddRows = false;
            this.dbGrdWeeklyAnalysis.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dbGrdWeeklyAnalysis, "dbGrdWeeklyAnalysis");
            this.dbGrdWeeklyAnalysis.BackgroundImage = null;
            this.dbGrdWeeklyAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdWeeklyAnalysis.Font = null;
            this.dbGrdWeeklyAnalysis.MultiSelect = false;
            this.dbGrdWeeklyAnalysis.Name = "dbGrdWeeklyAnalysis";
            this.dbGrdWeeklyAnalysis.ReadOnly = true;
            this.dbGrdWeeklyAnalysis.RowHeadersVisible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.btnCopy);
            this.groupBox1.Controls.Add(this.cbCopyTotals);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbCopyTotals
            // 
            this.cbCopyTotals.AccessibleDescription = null;
            this.cbCopyTotals.AccessibleName = null;
            resources.ApplyResources(this.cbCopyTotals, "cbCopyTotals");
            this.cbCopyTotals.BackgroundImage = null;
            this.cbCopyTotals.Font = null;
            this.cbCopyTotals.Name = "cbCopyTotals";
            this.cbCopyTotals.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmWeeklyAnalysis
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.dbGrdWeeklyAnalysis);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWeeklyAnalysis";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmWeeklyAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdWeeklyAnalysis)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.DataGridView dbGrdWeeklyAnalysis;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbCopyTotals;
        private System.Windows.Forms.Button btnClose;
    }
}
