namespace SylaZo
{
	partial class frmUserSelection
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
			this.lvUserSettings = new System.Windows.Forms.ListView();
			this.colSeco = new System.Windows.Forms.ColumnHeader();
			this.colDsca = new System.Windows.Forms.ColumnHeader();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lvUserSettings
			// 
			this.lvUserSettings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colSeco, this.colDsca });
			this.lvUserSettings.FullRowSelect = true;
			this.lvUserSettings.HideSelection = false;
			this.lvUserSettings.Location = new System.Drawing.Point(12, 12);
			this.lvUserSettings.MultiSelect = false;
			this.lvUserSettings.Name = "lvUserSettings";
			this.lvUserSettings.Size = new System.Drawing.Size(360, 180);
			this.lvUserSettings.TabIndex = 0;
			this.lvUserSettings.View = System.Windows.Forms.View.Details;
			// 
			// colSeco
			// 
			this.colSeco.Text = General.GetI18NText("LBL00373");
			this.colSeco.Width = 120;
			// 
			// colDsca
			// 
			this.colDsca.Text = General.GetI18NText("LBL00077");
			this.colDsca.Width = 220;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(12, 205);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(100, 20);
			this.lblPassword.Text = General.GetI18NText("LBL00364");
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(120, 202);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(252, 20);
			this.txtPassword.TabIndex = 1;
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(216, 236);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = General.GetI18NText("LBL00336");
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(297, 236);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = General.GetI18NText("LBL00337");
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(12, 236);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(75, 25);
			this.btnNew.TabIndex = 3;
			this.btnNew.Text = General.GetI18NText("LBL00374");
			this.btnNew.Visible = false;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(93, 236);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 25);
			this.btnDelete.TabIndex = 4;
			this.btnDelete.Text = General.GetI18NText("LBL00375");
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// frmUserSelection
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 273);
			this.Controls.Add(this.lvUserSettings);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnDelete);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserSelection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = General.GetI18NText("LBL00376");
			this.Load += new System.EventHandler(this.frmUserSelection_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ListView lvUserSettings;
		private System.Windows.Forms.ColumnHeader colSeco;
		private System.Windows.Forms.ColumnHeader colDsca;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Button btnDelete;
	}
}
