/*
 * Lets the user pick a year, week and number of working days, then builds one Availability entry
 * per employee from overtime figures fetched for that week. The load handler seeds the three
 * spinners, the calculate handler fills oAVLBList, and the show handler passes that list to
 * frmOvertimeSpent. The show button is on only after a calculation that produced entries and until
 * the dialog is next shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SylaZo {
    public partial class frmOvertimeInfo : Form {
        
        /// <summary>
        /// Results of the last calculation; created on load, cleared at the start of each
        /// calculation and read by the show handler.
        /// </summary>
        private List<Availability> oAVLBList;

        public frmOvertimeInfo() {
            this.InitializeComponent();
        }
        
        #region Private events

        private void frmOvertimeInfo_Load(object sender, EventArgs e) {

            DateTime now;

            this.oAVLBList = new List<Availability>();

            now = DateTime.Now;

            this.btnShow.Enabled = false;

            // The year range spans five years either side of the current year.
            this.numericUpDownYear.Minimum = now.Year - 5;
            this.numericUpDownYear.Maximum = now.Year + 5;
            this.numericUpDownYear.Increment = 1;
            this.numericUpDownYear.Value = now.Year;

            this.numericUpDownWeek.Minimum = 1;
            this.numericUpDownWeek.Maximum = 52;
            this.numericUpDownWeek.Increment = 1;
            // Estimates the week from the day of year, clamped to 1..52: day 3 gives 0 and is
            // raised to 1, day 45 gives 6, day 366 gives 52.
            this.numericUpDownWeek.Value = Math.Max(1, Math.Min(52, now.DayOfYear / 7));

            this.numericUpDownDaysWeek.Minimum = 1;
            this.numericUpDownDaysWeek.Maximum = 7;
            this.numericUpDownDaysWeek.Increment = 1;
            this.numericUpDownDaysWeek.Value = 5;
        }

        private void btnCalculate_Click(object sender, EventArgs e) {

            Availability oAVLB;
            int iYear = 0;
            int iWeek = 0;
            int iDaysWeek = 0;
            string sSDURA = "";
            string sSOVTM = "";
            string sDURA = "";
            string sFROM = "";

            // Disabled first so that show stays off unless this run adds at least one entry.
            this.btnShow.Enabled = false;
            
            this.oAVLBList.Clear();

            iYear = int.Parse(this.numericUpDownYear.Value.ToString());
            iWeek = int.Parse(this.numericUpDownWeek.Value.ToString());
            iDaysWeek = int.Parse(this.numericUpDownDaysWeek.Value.ToString());

            // Out-of-range input stops the run with a message before any employee is queried,
            // leaving the list empty and show disabled.
            if (iYear < 1970 || iWeek < 1 || iWeek > 53 || iDaysWeek < 1 || iDaysWeek > 7) {
                General.ShowMessageBox(General.GetI18NText("LBL00185"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.btnShow.Enabled = false;
                return;
            }

            General.ShowStatusMessage("", true);

            foreach(DataRow employee in DBInteractions.tblEmployees.Rows) {

                General.ERPInteractor.GetOvertimeActualTime(employee["emno"].ToString(), iYear.ToString(), iWeek.ToString(), ref sSDURA, ref sSOVTM, ref sDURA, ref sFROM);

                oAVLB = new Availability();
                oAVLB.sEMNO = employee["emno"].ToString();
                oAVLB.sDSCA = employee["dsca"].ToString();
                oAVLB.dblSDURA = General.TryParseDouble(sSDURA);
                oAVLB.dblSOVTM = General.TryParseDouble(sSOVTM);
                // The fetched duration is multiplied by the days per week, so 8 with 5 days gives
                // 40.
                oAVLB.dblDURA = General.TryParseDouble(sDURA) * iDaysWeek;

                this.oAVLBList.Add(oAVLB);
            }

            if (this.oAVLBList.Count > 0) {
                this.btnShow.Enabled = true;
            }

            General.ShowStatusMessage("", false);
        }

        private void btnShow_Click(object sender, EventArgs e) {
           
            frmOvertimeSpent oForm;

            oForm = new frmOvertimeSpent(this.oAVLBList);

            oForm.ShowDialog();

            // Disabled after the dialog closes, so another calculation is needed before the
            // results can be shown again.
            this.btnShow.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        #endregion
    }
}
