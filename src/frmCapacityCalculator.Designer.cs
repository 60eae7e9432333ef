namespace SylaZo
{
	partial class frmCapacityCalculator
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
			this.lblFrom = new System.Windows.Forms.Label();
			this.dtPickerFrom = new System.Windows.Forms.DateTimePicker();
			this.lblWeeks = new System.Windows.Forms.Label();
			this.numWeeks = new System.Windows.Forms.NumericUpDown();
			this.btnCalculate = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numWeeks)).BeginInit();
			this.SuspendLayout();
			// 
			// lblFrom
			// 
			this.lblFrom.Location = new System.Drawing.Point(12, 15);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(90, 20);
			this.lblFrom.Text = General.GetI18NText("LBL00034");
			// 
			// dtPickerFrom
			// 
			this.dtPickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtPickerFrom.Location = new System.Drawing.Point(110, 12);
			this.dtPickerFrom.Name = "dtPickerFrom";
			this.dtPickerFrom.Size = new System.Drawing.Size(110, 20);
			this.dtPickerFrom.TabIndex = 0;
			// 
			// lblWeeks
			// 
			this.lblWeeks.Location = new System.Drawing.Point(12, 45);
			this.lblWeeks.Name = "lblWeeks";
			this.lblWeeks.Size = new System.Drawing.Size(90, 20);
			this.lblWeeks.Text = General.GetI18NText("LBL00339");
			// 
			// numWeeks
			// 
			this.numWeeks.Location = new System.Drawing.Point(110, 42);
			this.numWeeks.Maximum = new decimal(new int[] { 52, 0, 0, 0 });
			this.numWeeks.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numWeeks.Name = "numWeeks";
			this.numWeeks.Size = new System.Drawing.Size(60, 20);
			this.numWeeks.TabIndex = 1;
			this.numWeeks.Value = new decimal(new int[] { 4, 0, 0, 0 });
			// 
			// btnCalculate
			// 
			this.btnCalculate.Location = new System.Drawing.Point(54, 80);
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.Size = new System.Drawing.Size(80, 23);
			this.btnCalculate.TabIndex = 2;
			this.btnCalculate.Text = General.GetI18NText("LBL00340");
			this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(140, 80);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 23);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = General.GetI18NText("LBL00341");
			// 
			// frmCapacityCalculator
			// 
			this.AcceptButton = this.btnCalculate;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(234, 115);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFrom, this.dtPickerFrom, this.lblWeeks, this.numWeeks, this.btnCalculate, this.btnClose });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCapacityCalculator";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = General.GetI18NText("LBL00342");
			((System.ComponentModel.ISupportInitialize)(this.numWeeks)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.DateTimePicker dtPickerFrom;
		private System.Windows.Forms.Label lblWeeks;
		private System.Windows.Forms.NumericUpDown numWeeks;
		private System.Windows.Forms.Button btnCalculate;
		private System.Windows.Forms.Button btnClose;
	}
}
