namespace SylaZo
{
	partial class frmCopyUserSettings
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
			this.lblFromUserSettings = new System.Windows.Forms.Label();
			this.cbFromUserSettings = new System.Windows.Forms.ComboBox();
			this.lblToUserSettings = new System.Windows.Forms.Label();
			this.chkLstToUserSettings = new System.Windows.Forms.CheckedListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblFromUserSettings
			// 
			this.lblFromUserSettings.AutoSize = true;
			this.lblFromUserSettings.Location = new System.Drawing.Point(12, 15);
			this.lblFromUserSettings.Name = "lblFromUserSettings";
			this.lblFromUserSettings.Text = General.GetI18NText("LBL00348");
			// 
			// cbFromUserSettings
			// 
			this.cbFromUserSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFromUserSettings.Location = new System.Drawing.Point(120, 12);
			this.cbFromUserSettings.Name = "cbFromUserSettings";
			this.cbFromUserSettings.Size = new System.Drawing.Size(180, 21);
			// 
			// lblToUserSettings
			// 
			this.lblToUserSettings.AutoSize = true;
			this.lblToUserSettings.Location = new System.Drawing.Point(12, 45);
			this.lblToUserSettings.Name = "lblToUserSettings";
			this.lblToUserSettings.Text = General.GetI18NText("LBL00349");
			// 
			// chkLstToUserSettings
			// 
			this.chkLstToUserSettings.CheckOnClick = true;
			this.chkLstToUserSettings.IntegralHeight = false;
			this.chkLstToUserSettings.Location = new System.Drawing.Point(120, 45);
			this.chkLstToUserSettings.Name = "chkLstToUserSettings";
			this.chkLstToUserSettings.Size = new System.Drawing.Size(180, 150);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(144, 207);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = General.GetI18NText("LBL00336");
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(225, 207);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = General.GetI18NText("LBL00337");
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmCopyUserSettings
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(312, 242);
			this.Controls.Add(this.lblFromUserSettings);
			this.Controls.Add(this.cbFromUserSettings);
			this.Controls.Add(this.lblToUserSettings);
			this.Controls.Add(this.chkLstToUserSettings);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCopyUserSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = General.GetI18NText("LBL00350");
			this.Load += new System.EventHandler(this.frmCopyUserSettings_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblFromUserSettings;
		private System.Windows.Forms.ComboBox cbFromUserSettings;
		private System.Windows.Forms.Label lblToUserSettings;
		private System.Windows.Forms.CheckedListBox chkLstToUserSettings;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
