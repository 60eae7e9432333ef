namespace SylaZo
{
	partial class frmFilters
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
			this.lblName = new System.Windows.Forms.Label();
			this.cbFilter = new System.Windows.Forms.ComboBox();
			this.cbField = new System.Windows.Forms.ComboBox();
			this.cbOperator = new System.Windows.Forms.ComboBox();
			this.txtValue = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.dgvConditions = new System.Windows.Forms.DataGridView();
			this.attr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cond = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvConditions)).BeginInit();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(12, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(90, 20);
			this.lblName.Text = General.GetI18NText("LBL00148");
			// 
			// cbFilter
			// 
			this.cbFilter.Location = new System.Drawing.Point(110, 12);
			this.cbFilter.Name = "cbFilter";
			this.cbFilter.Size = new System.Drawing.Size(300, 21);
			this.cbFilter.TabIndex = 0;
			this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
			// 
			// cbField
			// 
			this.cbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbField.Location = new System.Drawing.Point(12, 48);
			this.cbField.Name = "cbField";
			this.cbField.Size = new System.Drawing.Size(150, 21);
			this.cbField.TabIndex = 1;
			this.cbField.SelectedIndexChanged += new System.EventHandler(this.cbField_SelectedIndexChanged);
			// 
			// cbOperator
			// 
			this.cbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOperator.Location = new System.Drawing.Point(168, 48);
			this.cbOperator.Name = "cbOperator";
			this.cbOperator.Size = new System.Drawing.Size(130, 21);
			this.cbOperator.TabIndex = 2;
			// 
			// txtValue
			// 
			this.txtValue.Location = new System.Drawing.Point(304, 48);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(130, 20);
			this.txtValue.TabIndex = 3;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(440, 46);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(80, 23);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Text = General.GetI18NText("LBL00356");
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// dgvConditions
			// 
			this.dgvConditions.AllowUserToAddRows = false;
			this.dgvConditions.AllowUserToDeleteRows = false;
			this.dgvConditions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvConditions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.attr, this.cond, this.valu });
			this.dgvConditions.Location = new System.Drawing.Point(12, 78);
			this.dgvConditions.Name = "dgvConditions";
			this.dgvConditions.ReadOnly = true;
			this.dgvConditions.RowHeadersVisible = false;
			this.dgvConditions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvConditions.Size = new System.Drawing.Size(422, 200);
			this.dgvConditions.TabIndex = 5;
			// 
			// attr, cond, valu
			// 
			this.attr.HeaderText = General.GetI18NText("LBL00357");
			this.attr.Name = "attr";
			this.cond.HeaderText = General.GetI18NText("LBL00358");
			this.cond.Name = "cond";
			this.valu.HeaderText = General.GetI18NText("LBL00359");
			this.valu.Name = "valu";
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(440, 78);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(80, 23);
			this.btnRemove.TabIndex = 6;
			this.btnRemove.Text = General.GetI18NText("LBL00360");
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new System.Drawing.Point(12, 290);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(100, 23);
			this.btnDelete.TabIndex = 7;
			this.btnDelete.Text = General.GetI18NText("LBL00361");
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(354, 290);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = General.GetI18NText("LBL00336");
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(440, 290);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = General.GetI18NText("LBL00337");
			// 
			// frmFilters
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(532, 325);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblName, this.cbFilter, this.cbField, this.cbOperator, this.txtValue, this.btnAdd, this.dgvConditions, this.btnRemove, this.btnDelete, this.btnOK, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFilters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = General.GetI18NText("LBL00362");
			((System.ComponentModel.ISupportInitialize)(this.dgvConditions)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.ComboBox cbFilter;
		private System.Windows.Forms.ComboBox cbField;
		private System.Windows.Forms.ComboBox cbOperator;
		private System.Windows.Forms.TextBox txtValue;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.DataGridView dgvConditions;
		private System.Windows.Forms.DataGridViewTextBoxColumn attr;
		private System.Windows.Forms.DataGridViewTextBoxColumn cond;
		private System.Windows.Forms.DataGridViewTextBoxColumn valu;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
