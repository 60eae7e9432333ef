using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SylaZo
{
    public partial class frmOvertimeSpent : Form
    {
        #region Private members

        List<Availability> oAVLBList = null;

        #endregion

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

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOvertimeSpent));
            this.dbGrdOvertime = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdOvertime)).BeginInit();
            this.SuspendLayout();
            // 
            // dbGrdOvertime
            // 
            this.dbGrdOvertime.AccessibleDescription = null;
            this.dbGrdOvertime.AccessibleName = null;
            this.dbGrdOvertime.AllowUserToAddRows = false;
            this.dbGrdOvertime.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dbGrdOvertime, "dbGrdOvertime");
            this.dbGrdOvertime.BackgroundImage = null;
            this.dbGrdOvertime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGrdOvertime.Font = null;
            this.dbGrdOvertime.MultiSelect = false;
            this.dbGrdOvertime.Name = "dbGrdOvertime";
            this.dbGrdOvertime.ReadOnly = true;
            this.dbGrdOvertime.RowHeadersVisible = false;
            this.dbGrdOvertime.StandardTab = true;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmOvertimeSpent
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dbGrdOvertime);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOvertimeSpent";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmOvertimeSpent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dbGrdOvertime)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dbGrdOvertime;
        private System.Windows.Forms.Button btnClose;
    }
}
