namespace SylaZo
{
    partial class frmGanttActivitySubList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGanttActivitySubList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridGanttActivitySubList = new System.Windows.Forms.DataGridView();
            this.grpBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGanttActivitySubList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBox1
            // 
            this.grpBox1.AccessibleDescription = null;
            this.grpBox1.AccessibleName = null;
            resources.ApplyResources(this.grpBox1, "grpBox1");
            this.grpBox1.BackColor = System.Drawing.SystemColors.Control;
            this.grpBox1.BackgroundImage = null;
            this.grpBox1.Controls.Add(this.dataGridGanttActivitySubList);
            this.grpBox1.Font = null;
            this.grpBox1.Name = "grpBox1";
            this.grpBox1.TabStop = false;
            // 
            // dataGridGanttActivitySubList
            // 
            this.dataGridGanttActivitySubList.AccessibleDescription = null;
            this.dataGridGanttActivitySubList.AccessibleName = null;
            this.dataGridGanttActivitySubList.AllowUserToAddRows = false;
            this.dataGridGanttActivitySubList.AllowUserToDeleteRows = false;
            this.dataGridGanttActivitySubList.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridGanttActivitySubList, "dataGridGanttActivitySubList");
            this.dataGridGanttActivitySubList.BackgroundImage = null;
            this.dataGridGanttActivitySubList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridGanttActivitySubList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridGanttActivitySubList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridGanttActivitySubList.Font = null;
            this.dataGridGanttActivitySubList.MultiSelect = false;
            this.dataGridGanttActivitySubList.Name = "dataGridGanttActivitySubList";
            this.dataGridGanttActivitySubList.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridGanttActivitySubList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridGanttActivitySubList.RowHeadersVisible = false;
            this.dataGridGanttActivitySubList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridGanttActivitySubList.ShowCellErrors = false;
            this.dataGridGanttActivitySubList.ShowCellToolTips = false;
            this.dataGridGanttActivitySubList.ShowEditingIcon = false;
            this.dataGridGanttActivitySubList.ShowRowErrors = false;
            this.dataGridGanttActivitySubList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridGanttActivitySubList_CellDoubleClick);
            // 
            // frmGanttActivitySubList
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = null;
            this.Controls.Add(this.grpBox1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGanttActivitySubList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Tag = "ActivitiesList";
            this.Shown += new System.EventHandler(this.frmGanttActivitySubList_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmGanttActivitySubList_KeyPress);
            this.grpBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridGanttActivitySubList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpBox1;
        private System.Windows.Forms.DataGridView dataGridGanttActivitySubList;
    }
}
