namespace SylaZo
{
	partial class frmCustomTimescale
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
			this.lblStart = new System.Windows.Forms.Label();
			this.dtPickerStart = new System.Windows.Forms.DateTimePicker();
			this.lblMajor = new System.Windows.Forms.Label();
			this.cbMajorUnit = new System.Windows.Forms.ComboBox();
			this.numMajorFactor = new System.Windows.Forms.NumericUpDown();
			this.txtMajorFormat = new System.Windows.Forms.TextBox();
			this.lblMinor = new System.Windows.Forms.Label();
			this.cbMinorUnit = new System.Windows.Forms.ComboBox();
			this.numMinorFactor = new System.Windows.Forms.NumericUpDown();
			this.txtMinorFormat = new System.Windows.Forms.TextBox();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numMajorFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMinorFactor)).BeginInit();
			this.SuspendLayout();
			// 
			// lblStart
			// 
			this.lblStart.Location = new System.Drawing.Point(12, 15);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new System.Drawing.Size(90, 20);
			this.lblStart.Text = General.GetI18NText("LBL00312");
			// 
			// dtPickerStart
			// 
			this.dtPickerStart.CustomFormat = "dd.MM.yyyy HH:mm";
			this.dtPickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerStart.Location = new System.Drawing.Point(110, 12);
			this.dtPickerStart.Name = "dtPickerStart";
			this.dtPickerStart.Size = new System.Drawing.Size(150, 20);
			this.dtPickerStart.TabIndex = 0;
			// 
			// lblMajor
			// 
			this.lblMajor.Location = new System.Drawing.Point(12, 45);
			this.lblMajor.Name = "lblMajor";
			this.lblMajor.Size = new System.Drawing.Size(90, 20);
			this.lblMajor.Text = General.GetI18NText("LBL00351");
			// 
			// cbMajorUnit
			// 
			this.cbMajorUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMajorUnit.Location = new System.Drawing.Point(110, 42);
			this.cbMajorUnit.Name = "cbMajorUnit";
			this.cbMajorUnit.Size = new System.Drawing.Size(90, 21);
			this.cbMajorUnit.TabIndex = 1;
			// 
			// numMajorFactor
			// 
			this.numMajorFactor.Location = new System.Drawing.Point(206, 42);
			this.numMajorFactor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numMajorFactor.Name = "numMajorFactor";
			this.numMajorFactor.Size = new System.Drawing.Size(54, 20);
			this.numMajorFactor.TabIndex = 2;
			this.numMajorFactor.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// txtMajorFormat
			// 
			this.txtMajorFormat.Location = new System.Drawing.Point(266, 42);
			this.txtMajorFormat.Name = "txtMajorFormat";
			this.txtMajorFormat.Size = new System.Drawing.Size(110, 20);
			this.txtMajorFormat.TabIndex = 3;
			// 
			// lblMinor
			// 
			this.lblMinor.Location = new System.Drawing.Point(12, 75);
			this.lblMinor.Name = "lblMinor";
			this.lblMinor.Size = new System.Drawing.Size(90, 20);
			this.lblMinor.Text = General.GetI18NText("LBL00352");
			// 
			// cbMinorUnit
			// 
			this.cbMinorUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMinorUnit.Location = new System.Drawing.Point(110, 72);
			this.cbMinorUnit.Name = "cbMinorUnit";
			this.cbMinorUnit.Size = new System.Drawing.Size(90, 21);
			this.cbMinorUnit.TabIndex = 4;
			// 
			// numMinorFactor
			// 
			this.numMinorFactor.Location = new System.Drawing.Point(206, 72);
			this.numMinorFactor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numMinorFactor.Name = "numMinorFactor";
			this.numMinorFactor.Size = new System.Drawing.Size(54, 20);
			this.numMinorFactor.TabIndex = 5;
			this.numMinorFactor.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// txtMinorFormat
			// 
			this.txtMinorFormat.Location = new System.Drawing.Point(266, 72);
			this.txtMinorFormat.Name = "txtMinorFormat";
			this.txtMinorFormat.Size = new System.Drawing.Size(110, 20);
			this.txtMinorFormat.TabIndex = 6;
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(382, 56);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(24, 23);
			this.btnHelp.TabIndex = 7;
			this.btnHelp.Text = "?";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(240, 110);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = General.GetI18NText("LBL00336");
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(326, 110);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = General.GetI18NText("LBL00337");
			// 
			// frmCustomTimescale
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(418, 145);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblStart, this.dtPickerStart, this.lblMajor, this.cbMajorUnit, this.numMajorFactor, this.txtMajorFormat, this.lblMinor, this.cbMinorUnit, this.numMinorFactor, this.txtMinorFormat, this.btnHelp, this.btnOK, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCustomTimescale";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = General.GetI18NText("LBL00310");
			this.Load += new System.EventHandler(this.frmCustomTimescale_Load);
			((System.ComponentModel.ISupportInitialize)(this.numMajorFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMinorFactor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.DateTimePicker dtPickerStart;
		private System.Windows.Forms.Label lblMajor;
		private System.Windows.Forms.ComboBox cbMajorUnit;
		private System.Windows.Forms.NumericUpDown numMajorFactor;
		private System.Windows.Forms.TextBox txtMajorFormat;
		private System.Windows.Forms.Label lblMinor;
		private System.Windows.Forms.ComboBox cbMinorUnit;
		private System.Windows.Forms.NumericUpDown numMinorFactor;
		private System.Windows.Forms.TextBox txtMinorFormat;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
