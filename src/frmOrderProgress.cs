/*
 * Dialog that shows planned versus actual progress for one order. On load it takes the order from
 * UIModel.ClickInfo.Param1, fills the activity list from DBInteractions, and adds the first unit
 * from the ERP parameter data to the quantity labels. The show-progress button asks the ERP
 * interactor for the selected activity's planned and actual figures, shows them, and scales both
 * progress bars against the larger figure. OK and Cancel close the form with the matching
 * DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SylaZo
{
    public class frmOrderProgress : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmOrderProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load, before any click, so the combo box and unit labels are ready for
        /// btnShowProgress_Click.
        /// </summary>
        private void frmOrderProgress_Load(object sender, EventArgs e)
        {
            String sOrder = "";
            String sUoM = "";
            String sError = "";
            String sActivities = "";
            String[] aActivities = null;
            String[] aUoMs = null;

            sOrder = UIModel.ClickInfo.Param1;
            this.txtOrder.Text = sOrder;
            DBInteractions.GetActivitiesForOrder(sOrder, ref sActivities);
            // Activities and units each come back as one string joined by General.SEPERATOR_Char1;
            // only the first unit is used, added in parentheses to both labels.
            aActivities = sActivities.Split(General.SEPERATOR_Char1);
            General.ERPInteractor.GetParameterData(ref sUoM, ref sError);
            aUoMs = sUoM.Split(General.SEPERATOR_Char1);
            this.lblPlanned.Text = this.lblPlanned.Text + " (" + aUoMs[0] + ")";
            this.lblActual.Text = this.lblActual.Text + " (" + aUoMs[0] + ")";

            this.cmbActivity.Items.Clear();
            // The blank first entry stands for no specific activity; the click handler sends it to
            // the ERP as "0".
            cmbActivity.Items.Add("");
            foreach (String sActivity in aActivities)
            {
                // Empty or whitespace pieces, such as those left by a trailing separator, are
                // skipped.
                if (sActivity.Trim().Length > 0)
                {
                    this.cmbActivity.Items.Add(sActivity);
                }
            }
            if (this.cmbActivity.Items.Count > 0) this.cmbActivity.SelectedIndex = 0;
            return;
        }

        private void btnShowProgress_Click(object sender, EventArgs e)
        {
            String sOrder = this.txtOrder.Text;
            String sActivity = this.cmbActivity.Items[this.cmbActivity.SelectedIndex].ToString();
            String sPlanned = "0.1";
            String sActual = "0.1";
            String sMessage = "";
            double dblPlanned = 0.1;
            double dblActual = 0.1;
            int iPlannedPerc = 0;
            int iActualPerc = 0;

            if (this.cmbActivity.SelectedIndex != -1)
            {
                // The status message is switched on before the ERP call and off once the bars are
                // set.
                General.ShowStatusMessage("", true);
                if (sActivity == "") sActivity = "0";
                General.ERPInteractor.GetActivityProgress(sOrder, sActivity, ref sPlanned, ref sActual, ref sMessage);
                dblPlanned = General.TryParseDouble(sPlanned);
                dblActual = General.TryParseDouble(sActual);
 
                this.txtPlanned.Text = General.TryParseDouble(sPlanned).ToString();
                this.txtActual.Text = General.TryParseDouble(sActual).ToString();

                // The larger figure fills its bar at 100 and the other is scaled against it:
                // planned 40, actual 50 gives actual 100 and planned (40/50)*100 = 80, truncated
                // by the int cast.
                if (dblPlanned < dblActual)
                {
                    iActualPerc = 100;
                    iPlannedPerc = (int)((dblPlanned / dblActual) * 100);
                }
                if (dblPlanned > dblActual)
                {
                    iPlannedPerc = 100;
                    iActualPerc = (int)((dblActual / dblPlanned) * 100);
                }
                // Equal non-zero figures fill both bars; when both are 0, no branch runs and both
                // bars stay at 0.
                if ((dblPlanned == dblActual) && (dblPlanned != 0))
                {
                    iActualPerc = 100;
                    iPlannedPerc = 100;
                }

                this.pbActual.Step = iActualPerc;
                this.pbActual.Value = iActualPerc;
                this.pbPlanned.Step = iPlannedPerc;
                this.pbPlanned.Value = iPlannedPerc;
                General.ShowStatusMessage("", false);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller read OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderProgress));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtActual = new System.Windows.Forms.TextBox();
            this.pbActual = new System.Windows.Forms.ProgressBar();
            this.lblActual = new System.Windows.Forms.Label();
            this.txtPlanned = new System.Windows.Forms.TextBox();
            this.pbPlanned = new System.Windows.Forms.ProgressBar();
            this.lblPlanned = new System.Windows.Forms.Label();
            this.cmbActivity = new System.Windows.Forms.ComboBox();
            this.lblActivity = new System.Windows.Forms.Label();
            this.btnShowProgress = new System.Windows.Forms.Button();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.lblServiceOrder = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.txtActual);
            this.groupBox1.Controls.Add(this.pbActual);
            this.groupBox1.Controls.Add(this.lblActual);
            this.groupBox1.Controls.Add(this.txtPlanned);
            this.groupBox1.Controls.Add(this.pbPlanned);
            this.groupBox1.Controls.Add(this.lblPlanned);
            this.groupBox1.Controls.Add(this.cmbActivity);
            this.groupBox1.Controls.Add(this.lblActivity);
            this.groupBox1.Controls.Add(this.btnShowProgress);
            this.groupBox1.Controls.Add(this.txtOrder);
            this.groupBox1.Controls.Add(this.lblServiceOrder);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtActual
            // 
            this.txtActual.AccessibleDescription = null;
            this.txtActual.AccessibleName = null;
            resources.ApplyResources(this.txtActual, "txtActual");
            this.txtActual.BackColor = System.Drawing.SystemColors.Control;
            this.txtActual.BackgroundImage = null;
            this.txtActual.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActual.Font = null;
            this.txtActual.Name = "txtActual";
            this.txtActual.ReadOnly = true;
            // 
            // pbActual
            // 
            this.pbActual.AccessibleDescription = null;
            this.pbActual.AccessibleName = null;
            resources.ApplyResources(this.pbActual, "pbActual");
            this.pbActual.BackgroundImage = null;
            this.pbActual.Font = null;
            this.pbActual.Name = "pbActual";
            this.pbActual.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // lblActual
            // 
            this.lblActual.AccessibleDescription = null;
            this.lblActual.AccessibleName = null;
            resources.ApplyResources(this.lblActual, "lblActual");
            this.lblActual.Font = null;
            this.lblActual.Name = "lblActual";
            // 
            // txtPlanned
            // 
            this.txtPlanned.AccessibleDescription = null;
            this.txtPlanned.AccessibleName = null;
            resources.ApplyResources(this.txtPlanned, "txtPlanned");
            this.txtPlanned.BackColor = System.Drawing.SystemColors.Control;
            this.txtPlanned.BackgroundImage = null;
            this.txtPlanned.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPlanned.Font = null;
            this.txtPlanned.Name = "txtPlanned";
            this.txtPlanned.ReadOnly = true;
            // 
            // pbPlanned
            // 
            this.pbPlanned.AccessibleDescription = null;
            this.pbPlanned.AccessibleName = null;
            resources.ApplyResources(this.pbPlanned, "pbPlanned");
            this.pbPlanned.BackgroundImage = null;
            this.pbPlanned.Font = null;
            this.pbPlanned.Name = "pbPlanned";
            this.pbPlanned.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // lblPlanned
            // 
            this.lblPlanned.AccessibleDescription = null;
            this.lblPlanned.AccessibleName = null;
            resources.ApplyResources(this.lblPlanned, "lblPlanned");
            this.lblPlanned.Font = null;
            this.lblPlanned.Name = "lblPlanned";
            // 
            // cmbActivity
            // 
            this.cmbActivity.AccessibleDescription = null;
            this.cmbActivity.AccessibleName = null;
            resources.ApplyResources(this.cmbActivity, "cmbActivity");
            this.cmbActivity.BackgroundImage = null;
            this.cmbActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActivity.Font = null;
            this.cmbActivity.FormattingEnabled = true;
            this.cmbActivity.Name = "cmbActivity";
            // 
            // lblActivity
            // 
            this.lblActivity.AccessibleDescription = null;
            this.lblActivity.AccessibleName = null;
            resources.ApplyResources(this.lblActivity, "lblActivity");
            this.lblActivity.Font = null;
            this.lblActivity.Name = "lblActivity";
            // 
            // btnShowProgress
            // 
            this.btnShowProgress.AccessibleDescription = null;
            this.btnShowProgress.AccessibleName = null;
            resources.ApplyResources(this.btnShowProgress, "btnShowProgress");
            this.btnShowProgress.BackgroundImage = null;
            this.btnShowProgress.Font = null;
            this.btnShowProgress.Name = "btnShowProgress";
            this.btnShowProgress.UseVisualStyleBackColor = true;
            this.btnShowProgress.Click += new System.EventHandler(this.btnShowProgress_Click);
            // 
            // txtOrder
            // 
            this.txtOrder.AccessibleDescription = null;
            this.txtOrder.AccessibleName = null;
            resources.ApplyResources(this.txtOrder, "txtOrder");
            this.txtOrder.BackColor = System.Drawing.SystemColors.Control;
            this.txtOrder.BackgroundImage = null;
            this.txtOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrder.Font = null;
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.ReadOnly = true;
            // 
            // lblServiceOrder
            // 
            this.lblServiceOrder.AccessibleDescription = null;
            this.lblServiceOrder.AccessibleName = null;
            resources.ApplyResources(this.lblServiceOrder, "lblServiceOrder");
            this.lblServiceOrder.Font = null;
            this.lblServiceOrder.Name = "lblServiceOrder";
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
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOrderProgress
            // 
            this.AcceptButton = this.btnOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrderProgress";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmOrderProgress_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private GroupBox groupBox1;
        private ProgressBar pbPlanned;
        private Label lblPlanned;
        private ComboBox cmbActivity;
        private Label lblActivity;
        private Button btnShowProgress;
        private TextBox txtOrder;
        private Label lblServiceOrder;
        private TextBox txtActual;
        private ProgressBar pbActual;
        private Label lblActual;
        private TextBox txtPlanned;
        private Button btnOK;
        private Button btnCancel;
    }
}
