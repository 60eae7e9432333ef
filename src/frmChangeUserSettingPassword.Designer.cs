namespace SylaZo
{
	partial class frmChangeUserSettingPassword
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
			this.lblUserSettingsID = new System.Windows.Forms.Label();
			this.txtUserSettingsID = new System.Windows.Forms.TextBox();
			this.lblOldPassword = new System.Windows.Forms.Label();
			this.txtOldPassword = new System.Windows.Forms.TextBox();
			this.lblNewPassword = new System.Windows.Forms.Label();
			this.txtNewPassword = new System.Windows.Forms.TextBox();
			this.lblConfirmPassword = new System.Windows.Forms.Label();
			this.txtConfirmPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUserSettingsID
			// 
			this.lblUserSettingsID.AutoSize = true;
			this.lblUserSettingsID.Location = new System.Drawing.Point(12, 15);
			this.lblUserSettingsID.Name = "lblUserSettingsID";
			this.lblUserSettingsID.Text = General.GetI18NText("LBL00343");
			// 
			// txtUserSettingsID
			// 
			this.txtUserSettingsID.Location = new System.Drawing.Point(150, 12);
			this.txtUserSettingsID.Name = "txtUserSettingsID";
			this.txtUserSettingsID.ReadOnly = true;
			this.txtUserSettingsID.Size = new System.Drawing.Size(170, 20);
			this.txtUserSettingsID.TabStop = false;
			// 
			// lblOldPassword
			// 
			this.lblOldPassword.AutoSize = true;
			this.lblOldPassword.Location = new System.Drawing.Point(12, 45);
			this.lblOldPassword.Name = "lblOldPassword";
			this.lblOldPassword.Text = General.GetI18NText("LBL00344");
			// 
			// txtOldPassword
			// 
			this.txtOldPassword.Location = new System.Drawing.Point(150, 42);
			this.txtOldPassword.Name = "txtOldPassword";
			this.txtOldPassword.PasswordChar = '*';
			this.txtOldPassword.Size = new System.Drawing.Size(170, 20);
			// 
			// lblNewPassword
			// 
			this.lblNewPassword.AutoSize = true;
			this.lblNewPassword.Location = new System.Drawing.Point(12, 75);
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.Text = General.GetI18NText("LBL00345");
			// 
			// txtNewPassword
			// 
			this.txtNewPassword.Location = new System.Drawing.Point(150, 72);
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.PasswordChar = '*';
			this.txtNewPassword.Size = new System.Drawing.Size(170, 20);
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.AutoSize = true;
			this.lblConfirmPassword.Location = new System.Drawing.Point(12, 105);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Text = General.GetI18NText("LBL00346");
			// 
			// txtConfirmPassword
			// 
			this.txtConfirmPassword.Location = new System.Drawing.Point(150, 102);
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			this.txtConfirmPassword.PasswordChar = '*';
			this.txtConfirmPassword.Size = new System.Drawing.Size(170, 20);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(164, 137);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = General.GetI18NText("LBL00336");
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(245, 137);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = General.GetI18NText("LBL00337");
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmChangeUserSettingPassword
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(332, 172);
			this.Controls.Add(this.lblUserSettingsID);
			this.Controls.Add(this.txtUserSettingsID);
			this.Controls.Add(this.lblOldPassword);
			this.Controls.Add(this.txtOldPassword);
			this.Controls.Add(this.lblNewPassword);
			this.Controls.Add(this.txtNewPassword);
			this.Controls.Add(this.lblConfirmPassword);
			this.Controls.Add(this.txtConfirmPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmChangeUserSettingPassword";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = General.GetI18NText("LBL00347");
			this.Load += new System.EventHandler(this.frmChangeUserSettingPassword_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblUserSettingsID;
		private System.Windows.Forms.TextBox txtUserSettingsID;
		private System.Windows.Forms.Label lblOldPassword;
		private System.Windows.Forms.TextBox txtOldPassword;
		private System.Windows.Forms.Label lblNewPassword;
		private System.Windows.Forms.TextBox txtNewPassword;
		private System.Windows.Forms.Label lblConfirmPassword;
		private System.Windows.Forms.TextBox txtConfirmPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
