namespace SylaZo
{
	partial class frmDEBUGCalendarEditor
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
			this.dgvCalendar = new System.Windows.Forms.DataGridView();
			this.ract = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.day = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.times = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgvCalendar)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvCalendar
			// 
			this.dgvCalendar.AllowUserToAddRows = false;
			this.dgvCalendar.AllowUserToDeleteRows = false;
			this.dgvCalendar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvCalendar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ract, this.day, this.times });
			this.dgvCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCalendar.Name = "dgvCalendar";
			this.dgvCalendar.RowHeadersVisible = false;
			this.dgvCalendar.TabIndex = 0;
			this.dgvCalendar.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCalendar_CellEndEdit);
			// 
			// ract, day, times
			// 
			this.ract.HeaderText = General.GetI18NText("LBL00353");
			this.ract.Name = "ract";
			this.ract.ReadOnly = true;
			this.day.HeaderText = General.GetI18NText("LBL00354");
			this.day.Name = "day";
			this.day.ReadOnly = true;
			this.times.FillWeight = 200F;
			this.times.HeaderText = General.GetI18NText("LBL00355");
			this.times.Name = "times";
			// 
			// frmDEBUGCalendarEditor
			// 
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.Controls.Add(this.dgvCalendar);
			this.Name = "frmDEBUGCalendarEditor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = General.GetI18NText("LBL00292");
			this.Load += new System.EventHandler(this.frmDEBUGCalendarEditor_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvCalendar)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.DataGridView dgvCalendar;
		private System.Windows.Forms.DataGridViewTextBoxColumn ract;
		private System.Windows.Forms.DataGridViewTextBoxColumn day;
		private System.Windows.Forms.DataGridViewTextBoxColumn times;
	}
}
