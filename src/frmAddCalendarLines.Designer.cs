namespace SylaZo
{
	partial class frmAddCalendarLines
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
			this.lblCalendar = new System.Windows.Forms.Label();
			this.txtCalendar = new System.Windows.Forms.TextBox();
			this.lblAvailabilityType = new System.Windows.Forms.Label();
			this.cbAvailabilityType = new System.Windows.Forms.ComboBox();
			this.lblFrom = new System.Windows.Forms.Label();
			this.dtPickerFrom = new System.Windows.Forms.DateTimePicker();
			this.dtPickerTo = new System.Windows.Forms.DateTimePicker();
			this.lblDescription = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.chkAvailable = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCalendar
			// 
			this.lblCalendar.Location = new System.Drawing.Point(12, 15);
			this.lblCalendar.Name = "lblCalendar";
			this.lblCalendar.Size = new System.Drawing.Size(110, 20);
			this.lblCalendar.Text = General.GetI18NText("LBL00292");
			// 
			// txtCalendar
			// 
			this.txtCalendar.Location = new System.Drawing.Point(130, 12);
			this.txtCalendar.Name = "txtCalendar";
			this.txtCalendar.ReadOnly = true;
			this.txtCalendar.Size = new System.Drawing.Size(150, 20);
			this.txtCalendar.TabStop = false;
			// 
			// lblAvailabilityType
			// 
			this.lblAvailabilityType.Location = new System.Drawing.Point(12, 45);
			this.lblAvailabilityType.Name = "lblAvailabilityType";
			this.lblAvailabilityType.Size = new System.Drawing.Size(110, 20);
			this.lblAvailabilityType.Text = General.GetI18NText("LBL00032");
			// 
			// cbAvailabilityType
			// 
			this.cbAvailabilityType.Location = new System.Drawing.Point(130, 42);
			this.cbAvailabilityType.Name = "cbAvailabilityType";
			this.cbAvailabilityType.Size = new System.Drawing.Size(150, 21);
			this.cbAvailabilityType.TabIndex = 0;
			// 
			// lblFrom
			// 
			this.lblFrom.Location = new System.Drawing.Point(12, 75);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(110, 20);
			this.lblFrom.Text = General.GetI18NText("LBL00034");
			// 
			// dtPickerFrom
			// 
			this.dtPickerFrom.CustomFormat = "dd.MM.yyyy HH:mm";
			this.dtPickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerFrom.Location = new System.Drawing.Point(130, 72);
			this.dtPickerFrom.Name = "dtPickerFrom";
			this.dtPickerFrom.Size = new System.Drawing.Size(130, 20);
			this.dtPickerFrom.TabIndex = 1;
			// 
			// dtPickerTo
			// 
			this.dtPickerTo.CustomFormat = "dd.MM.yyyy HH:mm";
			this.dtPickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerTo.Location = new System.Drawing.Point(266, 72);
			this.dtPickerTo.Name = "dtPickerTo";
			this.dtPickerTo.Size = new System.Drawing.Size(130, 20);
			this.dtPickerTo.TabIndex = 2;
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(12, 105);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(110, 20);
			this.lblDescription.Text = General.GetI18NText("LBL00077");
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(130, 102);
			this.txtDescription.MaxLength = 30;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(266, 20);
			this.txtDescription.TabIndex = 3;
			// 
			// chkAvailable
			// 
			this.chkAvailable.Checked = true;
			this.chkAvailable.Location = new System.Drawing.Point(130, 130);
			this.chkAvailable.Name = "chkAvailable";
			this.chkAvailable.Size = new System.Drawing.Size(150, 20);
			this.chkAvailable.TabIndex = 4;
			this.chkAvailable.Text = General.GetI18NText("LBL00335");
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(230, 162);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = General.GetI18NText("LBL00336");
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(316, 162);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = General.GetI18NText("LBL00337");
			// 
			// frmAddCalendarLines
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(410, 197);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCalendar, this.txtCalendar, this.lblAvailabilityType, this.cbAvailabilityType, this.lblFrom, this.dtPickerFrom, this.dtPickerTo, this.lblDescription, this.txtDescription, this.chkAvailable, this.btnOK, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddCalendarLines";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = General.GetI18NText("LBL00338");
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblCalendar;
		private System.Windows.Forms.TextBox txtCalendar;
		private System.Windows.Forms.Label lblAvailabilityType;
		private System.Windows.Forms.ComboBox cbAvailabilityType;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.DateTimePicker dtPickerFrom;
		private System.Windows.Forms.DateTimePicker dtPickerTo;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.CheckBox chkAvailable;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
