/*
 * Shows a read-only grid of overtime results for a list of Availability records passed to the
 * constructor. The constructor keeps the list. The Load handler then builds four columns with
 * localized headers and unit text, fills one row per record through ShowOverTimeResults, and wraps
 * that work in a pair of status-message calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace SylaZo
{
    public partial class frmOvertimeSpent : Form
    {
        /// <summary>
        /// Initializes a new instance of FormOvertimeSpent
        /// to display overtime results
        /// </summary>
        /// <param name="oAVBLList">DAO response of save resource allocation overtime results</param>
        public frmOvertimeSpent(List<Availability> oAVBLList)
        {
            InitializeComponent();
            Initialize(oAVBLList);
        }

        /// <summary>
        /// Keeps the caller's list reference, and rows are built from it only when the form loads.
        /// </summary>
        private void Initialize(List<Availability> oAVBLList)
        {
            oAVLBList = new List<Availability>();
            oAVLBList = oAVBLList;
        }

        private void frmOvertimeSpent_Load(object sender, EventArgs e)
        {
            string sLaborRateUOM = "";
            string sTimeUOM = "";
            string sColumnHeader = "";

            General.ShowStatusMessage("", true);
            // The labor-rate unit comes back through a ref argument and is appended in parentheses
            // to the normal and overtime hour headers, for example "Normal Hours(Hrs)".
            General.ERPInteractor.GetLaborRateTimeUnit(ref sLaborRateUOM, ref sTimeUOM);

            sColumnHeader = General.GetI18NText("LBL00089"); // Employee Number
            dbGrdOvertime.Columns.Add("EMNO", sColumnHeader);

            sColumnHeader = General.GetI18NText("LBL00232") + "(" + sLaborRateUOM + ")"; // Normal Hours(Hrs)
            dbGrdOvertime.Columns.Add("NTIM", sColumnHeader);

            sColumnHeader = General.GetI18NText("LBL00233") + "(" + sLaborRateUOM + ")"; // Overtime Hours(Hrs)
            dbGrdOvertime.Columns.Add("OTIM", sColumnHeader);

            sColumnHeader = General.GetI18NText("LBL00250") + "(" + General.GetI18NText("LBL00116") + ")"; // Total Duration(Minutes)
            dbGrdOvertime.Columns.Add("TOTIM", sColumnHeader);

            // Columns must exist before this call, because rows are added as value arrays that the
            // grid places into its existing columns.
            ShowOverTimeResults();
            General.ShowStatusMessage("", false);
        }

        private void ShowOverTimeResults()
        {
            foreach (Availability oAvlbl in oAVLBList)
            {
                // Values follow the column order EMNO, NTIM, OTIM, TOTIM, and the first one joins
                // number and description as "[A1] - Text". "F02" gives two decimals in the current
                // culture, so 7.5 becomes "7.50".
                string[] sgRow = new string[] { "["+oAvlbl.sEMNO+"] - "+oAvlbl.sDSCA,
                                          oAvlbl.dblSDURA.ToString("F02"),
                                          oAvlbl.dblSOVTM.ToString("F02"),
                                          oAvlbl.dblDURA.ToString("F02") };
                dbGrdOvertime.Rows.Add(sgRow);
            }
        }
        /// <summary>
        /// Closes the FormOvertimeSpent window
        /// </summary>
        /// <param name="sender">Close button UI caller</param>
        /// <param name="e">Click Event variable</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
