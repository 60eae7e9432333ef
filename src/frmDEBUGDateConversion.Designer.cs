namespace SylaZo
{
    partial class frmDEBUGDateConversion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLongDateTime = new System.Windows.Forms.Label();
            this.txtLongDateTime = new System.Windows.Forms.TextBox();
            this.btnConvertToUTC = new System.Windows.Forms.Button();
            this.btnConvertToLongDateTime = new System.Windows.Forms.Button();
            this.txtUTCDateTime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLocalDateTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblLongDateTime
            // 
            this.lblLongDateTime.AutoSize = true;
            this.lblLongDateTime.Location = new System.Drawing.Point(25, 19);
            this.lblLongDateTime.Name = "lblLongDateTime";
            this.lblLongDateTime.Size = new System.Drawing.Size(83, 13);
            this.lblLongDateTime.TabIndex = 0;
            this.lblLongDateTime.Text = "Long Date Time";
            // 
            // txtLongDateTime
            // 
            this.txtLongDateTime.Location = new System.Drawing.Point(28, 35);
            this.txtLongDateTime.Name = "txtLongDateTime";
            this.txtLongDateTime.Size = new System.Drawing.Size(156, 20);
            this.txtLongDateTime.TabIndex = 1;
            // 
            // btnConvertToUTC
            // 
            this.btnConvertToUTC.Location = new System.Drawing.Point(221, 35);
            this.btnConvertToUTC.Name = "btnConvertToUTC";
            this.btnConvertToUTC.Size = new System.Drawing.Size(27, 23);
            this.btnConvertToUTC.TabIndex = 3;
            this.btnConvertToUTC.Text = ">>";
            this.btnConvertToUTC.UseVisualStyleBackColor = true;
            this.btnConvertToUTC.Click += new System.EventHandler(this.btnConvertToUTC_Click);
            // 
            // btnConvertToLongDateTime
            // 
            this.btnConvertToLongDateTime.Location = new System.Drawing.Point(221, 65);
            this.btnConvertToLongDateTime.Name = "btnConvertToLongDateTime";
            this.btnConvertToLongDateTime.Size = new System.Drawing.Size(27, 23);
            this.btnConvertToLongDateTime.TabIndex = 3;
            this.btnConvertToLongDateTime.Text = "<<";
            this.btnConvertToLongDateTime.UseVisualStyleBackColor = true;
            this.btnConvertToLongDateTime.Click += new System.EventHandler(this.btnConvertToLongDateTime_Click);
            // 
            // txtUTCDateTime
            // 
            this.txtUTCDateTime.Location = new System.Drawing.Point(273, 35);
            this.txtUTCDateTime.Name = "txtUTCDateTime";
            this.txtUTCDateTime.Size = new System.Drawing.Size(156, 20);
            this.txtUTCDateTime.TabIndex = 4;
            this.txtUTCDateTime.Validated += new System.EventHandler(this.txtUTCDateTime_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(270, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "UTC Date Time";
            // 
            // txtLocalDateTime
            // 
            this.txtLocalDateTime.Location = new System.Drawing.Point(273, 81);
            this.txtLocalDateTime.Name = "txtLocalDateTime";
            this.txtLocalDateTime.Size = new System.Drawing.Size(156, 20);
            this.txtLocalDateTime.TabIndex = 4;
            this.txtLocalDateTime.Validated += new System.EventHandler(this.txtLocalDateTime_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Local Date Time";
            // 
            // frmDEBUGDateConversion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 125);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLocalDateTime);
            this.Controls.Add(this.txtUTCDateTime);
            this.Controls.Add(this.btnConvertToLongDateTime);
            this.Controls.Add(this.btnConvertToUTC);
            this.Controls.Add(this.txtLongDateTime);
            this.Controls.Add(this.lblLongDateTime);
            this.Name = "frmDEBUGDateConversion";
            this.Text = "DEBUG Date Conversion Utility";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLongDateTime;
        private System.Windows.Forms.TextBox txtLongDateTime;
        private System.Windows.Forms.Button btnConvertToUTC;
        private System.Windows.Forms.Button btnConvertToLongDateTime;
        private System.Windows.Forms.TextBox txtUTCDateTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLocalDateTime;
        private System.Windows.Forms.Label label2;
    }
}
