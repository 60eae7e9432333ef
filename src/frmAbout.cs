using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SylaZo
{
    /// <summary>
    /// Form about shows the current version of the Scheduler interface.
    /// </summary>
    public partial class frmAbout : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load form
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs</param>
        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblApplication.Text = General.GetI18NText("LBL00119");
            lblCopyRight.Text = General.GetI18NText("LBL00060");
            // Must run after lblApplication is set above, because it replaces that text only when
            // a solution value is found.
            SetSchedulerPatchLabel();
        }

        /// <summary>
        /// Close form.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">EventArgs</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Set schedule patch label.
        /// </summary>
        public void SetSchedulerPatchLabel()
        {
            // Placeholders are filled below, so the text "Scheduler" with solution "2" gives
            // "Scheduler (2)".
            string aboutLabel = "{%1} ({%2})";
            string productVersionRegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Dorveren\Dorveren ERP LN Service Scheduler";
            string solutionValueName = "Solution";
            string productVersion = "";

            // GetValue returns null for a missing key and the default "" for a missing value, and
            // both leave productVersion empty.
            productVersion = (Registry.GetValue(productVersionRegistryKey, solutionValueName, "") ?? "").ToString();

            if (productVersion.Length > 0)
            {
                aboutLabel = aboutLabel.Replace("{%1}", General.GetI18NText("LBL00221"));
                aboutLabel = aboutLabel.Replace("{%2}", productVersion);
                lblApplication.Text = aboutLabel;
            }
        }
    }
}
