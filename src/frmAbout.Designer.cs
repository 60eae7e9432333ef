namespace SylaZo
{
    partial class frmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.picBoxScheduler = new System.Windows.Forms.PictureBox();
            this.lblApplication = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScheduler)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.AccessibleDescription = null;
            this.lblCopyRight.AccessibleName = null;
            resources.ApplyResources(this.lblCopyRight, "lblCopyRight");
            this.lblCopyRight.Font = null;
            this.lblCopyRight.Name = "lblCopyRight";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // picBoxScheduler
            // 
            this.picBoxScheduler.AccessibleDescription = null;
            this.picBoxScheduler.AccessibleName = null;
            resources.ApplyResources(this.picBoxScheduler, "picBoxScheduler");
            this.picBoxScheduler.BackgroundImage = null;
            this.picBoxScheduler.Font = null;
            this.picBoxScheduler.Image = global::SylaZo.Properties.Resources.ImgScheduler;
            this.picBoxScheduler.ImageLocation = null;
            this.picBoxScheduler.Name = "picBoxScheduler";
            this.picBoxScheduler.TabStop = false;
            // 
            // lblApplication
            // 
            this.lblApplication.AccessibleDescription = null;
            this.lblApplication.AccessibleName = null;
            resources.ApplyResources(this.lblApplication, "lblApplication");
            this.lblApplication.Font = null;
            this.lblApplication.Name = "lblApplication";
            // 
            // frmAbout
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CausesValidation = false;
            this.Controls.Add(this.lblApplication);
            this.Controls.Add(this.picBoxScheduler);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCopyRight);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScheduler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCopyRight;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox picBoxScheduler;
        private System.Windows.Forms.Label lblApplication;
    }
}
