/*
 * Shows a fixed, non-resizable tool window whose light-yellow list box fills the form and lists
 * date and time format codes, each a code and tab-separated description with blank rows between
 * entries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SylaZo
{
    public class frmCustomFormatHelp : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmCustomFormatHelp()
        {
            InitializeComponent();
        }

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
            this.lstBoxCustomFormats = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstBoxCustomFormats
            // 
            this.lstBoxCustomFormats.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lstBoxCustomFormats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstBoxCustomFormats.FormattingEnabled = true;
            this.lstBoxCustomFormats.Items.AddRange(new object[] {
            "t\tShort Time Pattern",
            "",
            "d\tShort Date Pattern.",
            "",
            "g\tGeneral (short date and short time)",
            "",
            "dd\tThe day of the month.",
            "",
            "ddd\tThe abbreviated name of the day of the week.",
            "",
            "dddd\tThe full name of the day of the week.",
            "",
            "WW\tThe week of the year, in its abbreviated form.",
            "",
            "WWW\tThe week of the year.",
            "",
            "MM\tThe numeric month. ",
            "",
            "MMM\tThe abbreviated name of the month.",
            "",
            "MMMM\tThe full name of the month.",
            "",
            "QQ\tThe quarter of the year, in its abbreviated form.",
            "",
            "QQQ\tThe quarter of the year.",
            "",
            "yyyy\tThe year in four digits. "});
            this.lstBoxCustomFormats.Location = new System.Drawing.Point(0, 0);
            this.lstBoxCustomFormats.Name = "lstBoxCustomFormats";
            this.lstBoxCustomFormats.Size = new System.Drawing.Size(420, 381);
            this.lstBoxCustomFormats.TabIndex = 0;
            // 
            // frmCustomFormatHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 382);
            this.Controls.Add(this.lstBoxCustomFormats);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCustomFormatHelp";
            this.Text = "Custom Format";
            this.ResumeLayout(false);

        }

        private ListBox lstBoxCustomFormats;
    }
}
