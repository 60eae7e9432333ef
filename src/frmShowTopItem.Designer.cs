namespace SylaZo
{
    partial class frmShowTopItem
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
            this.lblItem = new System.Windows.Forms.Label();
            this.grpTopItem = new System.Windows.Forms.GroupBox();
            this.lblTopItemDescription = new System.Windows.Forms.Label();
            this.lblTopItemSerial = new System.Windows.Forms.Label();
            this.lblTopItem = new System.Windows.Forms.Label();
            this.lblItemSerial = new System.Windows.Forms.Label();
            this.lblItemValue = new System.Windows.Forms.Label();
            this.lblItemSerialNumberValue = new System.Windows.Forms.Label();
            this.lblTopItemSerialValue = new System.Windows.Forms.Label();
            this.lblTopItemValue = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpTopItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(12, 9);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(27, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item";
            // 
            // grpTopItem
            // 
            this.grpTopItem.Controls.Add(this.lblTopItemSerialValue);
            this.grpTopItem.Controls.Add(this.lblTopItemDescription);
            this.grpTopItem.Controls.Add(this.lblTopItemValue);
            this.grpTopItem.Controls.Add(this.lblTopItemSerial);
            this.grpTopItem.Controls.Add(this.lblTopItem);
            this.grpTopItem.Location = new System.Drawing.Point(12, 67);
            this.grpTopItem.Name = "grpTopItem";
            this.grpTopItem.Size = new System.Drawing.Size(400, 158);
            this.grpTopItem.TabIndex = 1;
            this.grpTopItem.TabStop = false;
            this.grpTopItem.Text = "Top Item";
            // 
            // lblTopItemDescription
            // 
            this.lblTopItemDescription.AutoSize = true;
            this.lblTopItemDescription.Location = new System.Drawing.Point(15, 118);
            this.lblTopItemDescription.Name = "lblTopItemDescription";
            this.lblTopItemDescription.Size = new System.Drawing.Size(60, 13);
            this.lblTopItemDescription.TabIndex = 3;
            this.lblTopItemDescription.Text = "Description";
            // 
            // lblTopItemSerial
            // 
            this.lblTopItemSerial.AutoSize = true;
            this.lblTopItemSerial.Location = new System.Drawing.Point(15, 75);
            this.lblTopItemSerial.Name = "lblTopItemSerial";
            this.lblTopItemSerial.Size = new System.Drawing.Size(95, 13);
            this.lblTopItemSerial.TabIndex = 2;
            this.lblTopItemSerial.Text = "Top Serial Number";
            // 
            // lblTopItem
            // 
            this.lblTopItem.AutoSize = true;
            this.lblTopItem.Location = new System.Drawing.Point(15, 35);
            this.lblTopItem.Name = "lblTopItem";
            this.lblTopItem.Size = new System.Drawing.Size(49, 13);
            this.lblTopItem.TabIndex = 1;
            this.lblTopItem.Text = "Top Item";
            // 
            // lblItemSerial
            // 
            this.lblItemSerial.AutoSize = true;
            this.lblItemSerial.Location = new System.Drawing.Point(12, 36);
            this.lblItemSerial.Name = "lblItemSerial";
            this.lblItemSerial.Size = new System.Drawing.Size(73, 13);
            this.lblItemSerial.TabIndex = 4;
            this.lblItemSerial.Text = "Serial Number";
            // 
            // lblItemValue
            // 
            this.lblItemValue.AutoSize = true;
            this.lblItemValue.Location = new System.Drawing.Point(87, 9);
            this.lblItemValue.Name = "lblItemValue";
            this.lblItemValue.Size = new System.Drawing.Size(57, 13);
            this.lblItemValue.TabIndex = 5;
            this.lblItemValue.Text = "Item Value";
            // 
            // lblItemSerialNumberValue
            // 
            this.lblItemSerialNumberValue.AutoSize = true;
            this.lblItemSerialNumberValue.Location = new System.Drawing.Point(87, 36);
            this.lblItemSerialNumberValue.Name = "lblItemSerialNumberValue";
            this.lblItemSerialNumberValue.Size = new System.Drawing.Size(96, 13);
            this.lblItemSerialNumberValue.TabIndex = 6;
            this.lblItemSerialNumberValue.Text = "Item Serial Number";
            // 
            // lblTopItemSerialValue
            // 
            this.lblTopItemSerialValue.Location = new System.Drawing.Point(116, 75);
            this.lblTopItemSerialValue.Name = "lblTopItemSerialValue";
            this.lblTopItemSerialValue.Size = new System.Drawing.Size(262, 13);
            this.lblTopItemSerialValue.TabIndex = 8;
            this.lblTopItemSerialValue.Text = "Top Item Serial Number";
            // 
            // lblTopItemValue
            // 
            this.lblTopItemValue.Location = new System.Drawing.Point(116, 35);
            this.lblTopItemValue.Name = "lblTopItemValue";
            this.lblTopItemValue.Size = new System.Drawing.Size(225, 13);
            this.lblTopItemValue.TabIndex = 7;
            this.lblTopItemValue.Text = "Top Item Value";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(332, 231);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmShowTopItem
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 260);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblItemSerialNumberValue);
            this.Controls.Add(this.lblItemValue);
            this.Controls.Add(this.lblItemSerial);
            this.Controls.Add(this.grpTopItem);
            this.Controls.Add(this.lblItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmShowTopItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Top Item";
            this.grpTopItem.ResumeLayout(false);
            this.grpTopItem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.GroupBox grpTopItem;
        private System.Windows.Forms.Label lblTopItemDescription;
        private System.Windows.Forms.Label lblTopItemSerial;
        private System.Windows.Forms.Label lblTopItem;
        private System.Windows.Forms.Label lblItemSerial;
        private System.Windows.Forms.Label lblItemValue;
        private System.Windows.Forms.Label lblItemSerialNumberValue;
        private System.Windows.Forms.Label lblTopItemSerialValue;
        private System.Windows.Forms.Label lblTopItemValue;
        private System.Windows.Forms.Button btnOK;
    }
}
