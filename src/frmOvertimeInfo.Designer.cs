namespace SylaZo {
    partial class frmOvertimeInfo {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOvertimeInfo));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownDaysWeek = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownWeek = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownYear = new System.Windows.Forms.NumericUpDown();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblDaysWeek = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblWeek = new System.Windows.Forms.Label();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblYear = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYear)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.numericUpDownDaysWeek);
            this.groupBox1.Controls.Add(this.numericUpDownWeek);
            this.groupBox1.Controls.Add(this.numericUpDownYear);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.lblDaysWeek);
            this.groupBox1.Controls.Add(this.btnShow);
            this.groupBox1.Controls.Add(this.lblWeek);
            this.groupBox1.Controls.Add(this.btnCalculate);
            this.groupBox1.Controls.Add(this.lblYear);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // numericUpDownDaysWeek
            // 
            this.numericUpDownDaysWeek.AccessibleDescription = null;
            this.numericUpDownDaysWeek.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownDaysWeek, "numericUpDownDaysWeek");
            this.numericUpDownDaysWeek.Font = null;
            this.numericUpDownDaysWeek.Name = "numericUpDownDaysWeek";
            // 
            // numericUpDownWeek
            // 
            this.numericUpDownWeek.AccessibleDescription = null;
            this.numericUpDownWeek.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownWeek, "numericUpDownWeek");
            this.numericUpDownWeek.Font = null;
            this.numericUpDownWeek.Name = "numericUpDownWeek";
            // 
            // numericUpDownYear
            // 
            this.numericUpDownYear.AccessibleDescription = null;
            this.numericUpDownYear.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownYear, "numericUpDownYear");
            this.numericUpDownYear.Font = null;
            this.numericUpDownYear.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownYear.Name = "numericUpDownYear";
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
            // lblDaysWeek
            // 
            this.lblDaysWeek.AccessibleDescription = null;
            this.lblDaysWeek.AccessibleName = null;
            resources.ApplyResources(this.lblDaysWeek, "lblDaysWeek");
            this.lblDaysWeek.Font = null;
            this.lblDaysWeek.Name = "lblDaysWeek";
            // 
            // btnShow
            // 
            this.btnShow.AccessibleDescription = null;
            this.btnShow.AccessibleName = null;
            resources.ApplyResources(this.btnShow, "btnShow");
            this.btnShow.BackgroundImage = null;
            this.btnShow.Font = null;
            this.btnShow.Name = "btnShow";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblWeek
            // 
            this.lblWeek.AccessibleDescription = null;
            this.lblWeek.AccessibleName = null;
            resources.ApplyResources(this.lblWeek, "lblWeek");
            this.lblWeek.Font = null;
            this.lblWeek.Name = "lblWeek";
            // 
            // btnCalculate
            // 
            this.btnCalculate.AccessibleDescription = null;
            this.btnCalculate.AccessibleName = null;
            resources.ApplyResources(this.btnCalculate, "btnCalculate");
            this.btnCalculate.BackgroundImage = null;
            this.btnCalculate.Font = null;
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblYear
            // 
            this.lblYear.AccessibleDescription = null;
            this.lblYear.AccessibleName = null;
            resources.ApplyResources(this.lblYear, "lblYear");
            this.lblYear.Font = null;
            this.lblYear.Name = "lblYear";
            // 
            // frmOvertimeInfo
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOvertimeInfo";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmOvertimeInfo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDaysWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYear)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblDaysWeek;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.NumericUpDown numericUpDownYear;
        private System.Windows.Forms.NumericUpDown numericUpDownWeek;
        private System.Windows.Forms.NumericUpDown numericUpDownDaysWeek;
    }
}
