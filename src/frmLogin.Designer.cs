namespace SylaZo
{
	partial class frmLogin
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
			this.lblUser = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblDSN = new System.Windows.Forms.Label();
			this.txtDSN = new System.Windows.Forms.TextBox();
			this.lblDatabase = new System.Windows.Forms.Label();
			this.txtDatabase = new System.Windows.Forms.TextBox();
			this.lblPlatform = new System.Windows.Forms.Label();
			this.cbPlatform = new System.Windows.Forms.ComboBox();
			this.lblServer = new System.Windows.Forms.Label();
			this.txtServer = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(12, 19);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(130, 20);
			this.lblUser.Text = General.GetI18NText("LBL00363");
			// 
			// txtUser
			// 
			this.txtUser.Location = new System.Drawing.Point(150, 16);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(220, 20);
			this.txtUser.TabIndex = 0;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(12, 49);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(130, 20);
			this.lblPassword.Text = General.GetI18NText("LBL00364");
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(150, 46);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(220, 20);
			this.txtPassword.TabIndex = 1;
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// lblDSN
			// 
			this.lblDSN.Location = new System.Drawing.Point(12, 79);
			this.lblDSN.Name = "lblDSN";
			this.lblDSN.Size = new System.Drawing.Size(130, 20);
			this.lblDSN.Text = General.GetI18NText("LBL00365");
			// 
			// txtDSN
			// 
			this.txtDSN.Location = new System.Drawing.Point(150, 76);
			this.txtDSN.Name = "txtDSN";
			this.txtDSN.Size = new System.Drawing.Size(220, 20);
			this.txtDSN.TabIndex = 2;
			// 
			// lblDatabase
			// 
			this.lblDatabase.Location = new System.Drawing.Point(12, 109);
			this.lblDatabase.Name = "lblDatabase";
			this.lblDatabase.Size = new System.Drawing.Size(130, 20);
			this.lblDatabase.Text = General.GetI18NText("LBL00366");
			// 
			// txtDatabase
			// 
			this.txtDatabase.Location = new System.Drawing.Point(150, 106);
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.Size = new System.Drawing.Size(220, 20);
			this.txtDatabase.TabIndex = 3;
			// 
			// lblPlatform
			// 
			this.lblPlatform.Location = new System.Drawing.Point(12, 139);
			this.lblPlatform.Name = "lblPlatform";
			this.lblPlatform.Size = new System.Drawing.Size(130, 20);
			this.lblPlatform.Text = General.GetI18NText("LBL00367");
			// 
			// cbPlatform
			// 
			this.cbPlatform.Location = new System.Drawing.Point(150, 136);
			this.cbPlatform.Name = "cbPlatform";
			this.cbPlatform.Size = new System.Drawing.Size(220, 20);
			this.cbPlatform.TabIndex = 4;
			this.cbPlatform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// lblServer
			// 
			this.lblServer.Location = new System.Drawing.Point(12, 169);
			this.lblServer.Name = "lblServer";
			this.lblServer.Size = new System.Drawing.Size(130, 20);
			this.lblServer.Text = General.GetI18NText("LBL00368");
			// 
			// txtServer
			// 
			this.txtServer.Location = new System.Drawing.Point(150, 166);
			this.txtServer.Name = "txtServer";
			this.txtServer.Size = new System.Drawing.Size(220, 20);
			this.txtServer.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(214, 200);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = General.GetI18NText("LBL00336");
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(295, 200);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = General.GetI18NText("LBL00337");
			// 
			// frmLogin
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 238);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblDSN);
			this.Controls.Add(this.txtDSN);
			this.Controls.Add(this.lblDatabase);
			this.Controls.Add(this.txtDatabase);
			this.Controls.Add(this.lblPlatform);
			this.Controls.Add(this.cbPlatform);
			this.Controls.Add(this.lblServer);
			this.Controls.Add(this.txtServer);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = General.GetI18NText("LBL00369");
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblDSN;
		private System.Windows.Forms.TextBox txtDSN;
		private System.Windows.Forms.Label lblDatabase;
		private System.Windows.Forms.TextBox txtDatabase;
		private System.Windows.Forms.Label lblPlatform;
		private System.Windows.Forms.ComboBox cbPlatform;
		private System.Windows.Forms.Label lblServer;
		private System.Windows.Forms.TextBox txtServer;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
