namespace SylaZo
{
	partial class frmMakeWorkingHoursAvailable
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
			this.chkLstLines = new System.Windows.Forms.CheckedListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkLstLines
			// 
			this.chkLstLines.CheckOnClick = true;
			this.chkLstLines.IntegralHeight = false;
			this.chkLstLines.Location = new System.Drawing.Point(12, 12);
			this.chkLstLines.Name = "chkLstLines";
			this.chkLstLines.Size = new System.Drawing.Size(420, 150);
			this.chkLstLines.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(266, 172);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = General.GetI18NText("LBL00336");
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(352, 172);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = General.GetI18NText("LBL00337");
			// 
			// frmMakeWorkingHoursAvailable
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(444, 207);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkLstLines, this.btnOK, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMakeWorkingHoursAvailable";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = General.GetI18NText("LBL00370");
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.CheckedListBox chkLstLines;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
