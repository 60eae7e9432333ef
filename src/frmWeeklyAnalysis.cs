/*
 * Shows a weekly availability breakdown in a read-only grid. It has one row per employee
 * availability with a value per week, a grand total of those rows, four duration rows with their
 * own total, and a gap row equal to the grand total minus that second total. The constructor only
 * stores the week list, the availability list and four delimited duration strings. The Load
 * handler builds the columns and the fixed row layout, then calls ShowData, which finds rows
 * through GetRowIndex and uses the row indices recorded during Load. The Copy button puts the grid
 * on the clipboard as tab-separated text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace SylaZo
{
    public partial class frmWeeklyAnalysis : Form
    {
        #region Variables

        /// <summary>
        /// Employee availability entries; each supplies an employee number, a description, an
        /// availability text and a delimited string of per-week values.
        /// </summary>
        List<Availability> WkAVLBList;
        /// <summary>
        /// The four duration fields hold per-week numbers separated by General.SEPERATOR_Char1, one
        /// entry per week column in order.
        /// </summary>
        string sOrderDuration = "";
        string sPlanDuration = "";

        string sOrderTravelDuration = "";
        string sPlanTravelDuration = "";

        /// <summary>
        /// Week names separated by General.SEPERATOR_Char2; each non-blank name becomes a column
        /// named and captioned with that text.
        /// </summary>
        string sWeeks = "";

        /// <summary>
        /// Indices of the grand total, duration total and gap rows, set by the Load handler.
        /// ShowData writes into these rows, and the copy handler treats the gap row as the last row
        /// of the totals block, so both depend on Load having run.
        /// </summary>
        int iGrandTotalRowIndex = -1;
        int iOrdPlanTotalRowIndex = -1;
        int iGAPRowIndex = -1;

        #endregion

        #region Initialize

        public frmWeeklyAnalysis(string sWeeks, List<Availability> WkAVBLList, string sOrderDuration, string sPlanDuration, string sOrderTravelDuration, string sPlanTravelDuration)
        {
            InitializeComponent();
            Intitialize(sWeeks, WkAVBLList, sOrderDuration, sPlanDuration, sOrderTravelDuration, sPlanTravelDuration);
        }

        /// <summary>
        /// Stores the arguments in fields without checking them; nothing reaches the grid until the
        /// Load handler runs.
        /// </summary>
        void Intitialize(string sWeeks, List<Availability> WkAVLBList, string sOrderDuration, string sPlanDuration, string sOrderTravelDuration, string sPlanTravelDuration)
        {
            this.WkAVLBList = new List<Availability>();
            this.sWeeks = sWeeks;
            this.WkAVLBList = WkAVLBList;
            this.sOrderDuration = sOrderDuration;
            this.sPlanDuration = sPlanDuration;

            this.sOrderTravelDuration = sOrderTravelDuration;
            this.sPlanTravelDuration = sPlanTravelDuration;
        }

        #endregion

        #region Events

        /// <summary>
        /// Builds two fixed columns and one column per week, then the rows in this order: grand
        /// total at 0, a blank at 1, four duration rows at 2 to 5, the duration total at 6, a blank
        /// at 7, the gap at 8, a blank at 9, and availability rows from 10 on. Both total rows
        /// carry the label LBL00003, so they are told apart only by their stored indices.
        /// </summary>
        private void frmWeeklyAnalysis_Load(object sender, EventArgs e)
        {
            int iRowIndex = -1;
            int iColumnIndex = -1;

            string[] arrWeeks = null;

            iColumnIndex = dbGrdWeeklyAnalysis.Columns.Add("emno", General.GetI18NText("LBL00089"));
            dbGrdWeeklyAnalysis.Columns[iColumnIndex].Width = 150;
            dbGrdWeeklyAnalysis.Columns[iColumnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;

            iColumnIndex = dbGrdWeeklyAnalysis.Columns.Add("avlb", General.GetI18NText("LBL00032"));
            dbGrdWeeklyAnalysis.Columns[iColumnIndex].Width = 125;
            dbGrdWeeklyAnalysis.Columns[iColumnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Week columns start at index 2, which is where ShowData begins writing week values.
            if (sWeeks.Trim().Length > 0)
            {
                arrWeeks = sWeeks.Split(General.SEPERATOR_Char2);
                foreach (string sWeek in arrWeeks)
                {
                    if (sWeek.Trim().Length > 0)
                    {
                        iColumnIndex = dbGrdWeeklyAnalysis.Columns.Add(sWeek, sWeek);
                        dbGrdWeeklyAnalysis.Columns[iColumnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
            }

            iRowIndex = dbGrdWeeklyAnalysis.Rows.Add();
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[0].Value = General.GetI18NText("LBL00003");
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[1].Value = "";
            iGrandTotalRowIndex = iRowIndex;

            dbGrdWeeklyAnalysis.Rows.Add();

            iRowIndex = dbGrdWeeklyAnalysis.Rows.Add();
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[0].Value = General.GetI18NText("LBL00163");
            // The empty string in column 1 is what lets GetRowIndex, searching with an empty
            // availability, find the labelled rows; spacer rows hold null there and are never
            // matched.
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[1].Value = "";

            iRowIndex = dbGrdWeeklyAnalysis.Rows.Add();
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[0].Value = General.GetI18NText("LBL00170");
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[1].Value = "";

            iRowIndex = dbGrdWeeklyAnalysis.Rows.Add();
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[0].Value = General.GetI18NText("LBL00177");
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[1].Value = "";

            iRowIndex = dbGrdWeeklyAnalysis.Rows.Add();
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[0].Value = General.GetI18NText("LBL00179");
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[1].Value = "";

            iRowIndex = dbGrdWeeklyAnalysis.Rows.Add();
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[0].Value = General.GetI18NText("LBL00003");
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[1].Value = "";
            iOrdPlanTotalRowIndex = iRowIndex;

            dbGrdWeeklyAnalysis.Rows.Add();

            iRowIndex = dbGrdWeeklyAnalysis.Rows.Add();
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[0].Value = General.GetI18NText("LBL00002");
            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[1].Value = "";
            iGAPRowIndex = iRowIndex;

            dbGrdWeeklyAnalysis.Rows.Add();

            // Each availability row's first cell is the employee number in square brackets
            // followed by the description, which is the form GetRowIndex looks for when it adds
            // the brackets.
            foreach (Availability oAvailability in WkAVLBList)
            {
                iRowIndex = dbGrdWeeklyAnalysis.Rows.Add();
                dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[0].Value = "[" + oAvailability.sEMNO + "] - " + oAvailability.sDSCA;
                dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[1].Value = oAvailability.sAVLB;
            }

            // ShowData addresses cells by index, so it needs every row and column above to exist
            // first.
            ShowData();
        }
        
        /// <summary>
        /// Builds tab-separated text: a header line, then one line per row, with a tab after every
        /// cell including the last, and an empty field for a null cell.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            object objData = null;

            string sHeaderText = "";
            string sBodyText = "";

            int iRowCount = dbGrdWeeklyAnalysis.Rows.Count;
            int iColumnCount = dbGrdWeeklyAnalysis.Columns.Count;

            try
            {
                for (int iColumnIndex = 0; iColumnIndex < iColumnCount; iColumnIndex++)
                {
                    sHeaderText = sHeaderText + dbGrdWeeklyAnalysis.Columns[iColumnIndex].HeaderText + "\t";
                }

                sHeaderText += Environment.NewLine;

                // With the totals box checked, only rows 0 through the gap row are copied: the
                // grand total, the duration rows, their total and the gap. Otherwise every row is
                // copied, availability rows included.
                if (cbCopyTotals.Checked)
                {
                    for (int iRowIndex = 0; iRowIndex <= iGAPRowIndex; iRowIndex++)
                    {
                        for (int iColumnIndex = 0; iColumnIndex < iColumnCount; iColumnIndex++)
                        {
                            objData = dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[iColumnIndex].Value;

                            if (objData == null)
                            {
                                sBodyText = sBodyText + "" + "\t";
                            }
                            else
                            {
                                sBodyText = sBodyText + objData.ToString() + "\t";
                            }
                        }

                        sBodyText += Environment.NewLine;
                    }                    
                }
                else
                {
                    for (int iRowIndex = 0; iRowIndex < iRowCount; iRowIndex++)
                    {
                        for (int iColumnIndex = 0; iColumnIndex < iColumnCount; iColumnIndex++)
                        {
                            objData = dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[iColumnIndex].Value;

                            if (objData == null)
                            {
                                sBodyText = sBodyText + "" + "\t";
                            }
                            else
                            {
                                sBodyText = sBodyText + objData.ToString() + "\t";
                            }
                        }

                        sBodyText += Environment.NewLine;
                    }
                }

                sBodyText = sHeaderText + sBodyText;

                // Clipboard access can throw ExternalException when the clipboard cannot be
                // opened. That exception and any other are only logged, and nothing is shown to
                // the user.
                Clipboard.SetData(DataFormats.Text, sBodyText);
            }
            catch (System.Runtime.InteropServices.ExternalException ex)
            {
                General.WriteToLog("Error in frmWeeklyAnalysis::btnCopy_Click, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
            }
            catch (System.Exception ex)
            {
                General.WriteToLog("Error in frmWeeklyAnalysis::btnCopy_Click, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region UDF

        /// <summary>
        /// The column arrays are sized to the full column count, but only indices 2 and up are
        /// used. arrTotalValue sums the availability rows per week, and arrOrdPlnTotalValue sums
        /// the four duration rows. The gap cell is recomputed after each added duration value, so
        /// it ends as the first sum minus the second. Example for one week: availability values 8
        /// and 6.5 give a grand total of 14.50, and durations 4, 1, 3 and 0.5 give a duration total
        /// of 8.50 and a gap of 6.00.
        /// </summary>
        void ShowData()
        {
            double[] arrTotalValue = new double[dbGrdWeeklyAnalysis.Columns.Count];
            double[] arrOrdPlnTotalValue = new double[dbGrdWeeklyAnalysis.Columns.Count];
            string[] arrWeekInfo = null;

            int iRowIndex = -1;
            int iColIndex = 2;

            double dValue = 0;

            foreach (Availability oAvailability in WkAVLBList)
            {
                // If two availabilities share an employee number and availability text, both
                // resolve to the first matching row. The later one's week values then overwrite
                // the earlier one's cells, while both still add to the grand total.
                iRowIndex = GetRowIndex(oAvailability.sEMNO, oAvailability.sAVLB, true);
                // Week values here are split on SEPERATOR_Char2, unlike the duration strings
                // below. Each value is rounded to two decimals before it is shown and summed, and
                // the grand total cell is rewritten after each addition.
                arrWeekInfo = oAvailability.sWeekInfo.Trim().Split(General.SEPERATOR_Char2);

                if (arrWeekInfo.Count() > 0)
                {
                    foreach (string sValue in arrWeekInfo)
                    {
                        if (sValue.Trim().Length > 0)
                        {
                            dValue = Math.Round(General.TryParseDouble(sValue), 2);
                            dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[iColIndex].Value = dValue.ToString("F02");
                            arrTotalValue[iColIndex] += dValue;
                            dbGrdWeeklyAnalysis.Rows[iGrandTotalRowIndex].Cells[iColIndex].Value = arrTotalValue[iColIndex].ToString("F02");
                        }

                        // The column advances even for a blank entry, so later values stay under
                        // their own week. A blank leaves that week's cell and totals untouched.
                        iColIndex++;
                    }
                }

                // Reset so the next availability starts again at the first week column.
                iColIndex = 2;
            }

            // The four duration rows are found by their label text with an empty availability
            // cell. A duration value in a week with no availability value is subtracted from a
            // total of 0, giving a negative gap. A week with no duration values keeps a blank gap
            // cell.
            iRowIndex = GetRowIndex(General.GetI18NText("LBL00163"), "", false);

            if (iRowIndex != -1)
            {
                arrWeekInfo = this.sOrderDuration.Trim().Split(General.SEPERATOR_Char1);
                iColIndex = 2;

                foreach (string sValue in arrWeekInfo)
                {
                    if (sValue.Trim().Length > 0)
                    {
                        dValue = Math.Round(General.TryParseDouble(sValue), 2);
                        dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[iColIndex].Value = dValue.ToString("F02");
                        arrOrdPlnTotalValue[iColIndex] += dValue;
                        dbGrdWeeklyAnalysis.Rows[iOrdPlanTotalRowIndex].Cells[iColIndex].Value = arrOrdPlnTotalValue[iColIndex].ToString("F02");
                        dbGrdWeeklyAnalysis.Rows[iGAPRowIndex].Cells[iColIndex].Value = (arrTotalValue[iColIndex] - arrOrdPlnTotalValue[iColIndex]).ToString("F02");
                    }

                    iColIndex++;
                }
            }

            iRowIndex = GetRowIndex(General.GetI18NText("LBL00170"), "", false);

            if (iRowIndex != -1)
            {
                arrWeekInfo = this.sOrderTravelDuration.Trim().Split(General.SEPERATOR_Char1);
                iColIndex = 2;

                foreach (string sValue in arrWeekInfo)
                {
                    if (sValue.Trim().Length > 0)
                    {
                        dValue = Math.Round(General.TryParseDouble(sValue), 2);
                        dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[iColIndex].Value = dValue.ToString("F02");
                        arrOrdPlnTotalValue[iColIndex] += dValue;
                        dbGrdWeeklyAnalysis.Rows[iOrdPlanTotalRowIndex].Cells[iColIndex].Value = arrOrdPlnTotalValue[iColIndex].ToString("F02");
                        dbGrdWeeklyAnalysis.Rows[iGAPRowIndex].Cells[iColIndex].Value = (arrTotalValue[iColIndex] - arrOrdPlnTotalValue[iColIndex]).ToString("F02");
                    }

                    iColIndex++;
                }
            }

            iRowIndex = GetRowIndex(General.GetI18NText("LBL00177"), "", false);

            if (iRowIndex != -1)
            {
                arrWeekInfo = this.sPlanDuration.Trim().Split(General.SEPERATOR_Char1);
                iColIndex = 2;

                foreach (string sValue in arrWeekInfo)
                {
                    if (sValue.Trim().Length > 0)
                    {
                        dValue = Math.Round(General.TryParseDouble(sValue), 2);
                        dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[iColIndex].Value = dValue.ToString("F02");
                        arrOrdPlnTotalValue[iColIndex] += dValue;
                        dbGrdWeeklyAnalysis.Rows[iOrdPlanTotalRowIndex].Cells[iColIndex].Value = arrOrdPlnTotalValue[iColIndex].ToString("F02");
                        dbGrdWeeklyAnalysis.Rows[iGAPRowIndex].Cells[iColIndex].Value = (arrTotalValue[iColIndex] - arrOrdPlnTotalValue[iColIndex]).ToString("F02");
                    }

                    iColIndex++;
                }
            }

            iRowIndex = GetRowIndex(General.GetI18NText("LBL00179"), "", false);

            if (iRowIndex != -1)
            {
                arrWeekInfo = this.sPlanTravelDuration.Trim().Split(General.SEPERATOR_Char1);
                iColIndex = 2;

                foreach (string sValue in arrWeekInfo)
                {
                    if (sValue.Trim().Length > 0)
                    {
                        dValue = Math.Round(General.TryParseDouble(sValue), 2);
                        dbGrdWeeklyAnalysis.Rows[iRowIndex].Cells[iColIndex].Value = dValue.ToString("F02");
                        arrOrdPlnTotalValue[iColIndex] += dValue;
                        dbGrdWeeklyAnalysis.Rows[iOrdPlanTotalRowIndex].Cells[iColIndex].Value = arrOrdPlnTotalValue[iColIndex].ToString("F02");
                        dbGrdWeeklyAnalysis.Rows[iGAPRowIndex].Cells[iColIndex].Value = (arrTotalValue[iColIndex] - arrOrdPlnTotalValue[iColIndex]).ToString("F02");
                    }

                    iColIndex++;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first row whose first cell starts with sEMNO and whose second
        /// cell equals sAVLB exactly, or -1 if there is none; rows with a null in either cell are
        /// skipped. With bAddBrace, the closing bracket stops a prefix match: E1 becomes [E1],
        /// which matches "[E1] - text" but not "[E10] - text".
        /// </summary>
        int GetRowIndex(string sEMNO, string sAVLB, bool bAddBrace)
        {
            if (bAddBrace)
            {
                sEMNO = "[" + sEMNO + "]";
            }

            var varRow = from oGridRow in dbGrdWeeklyAnalysis.Rows.Cast<DataGridViewRow>()
                         where (oGridRow.Cells[0].Value != null && oGridRow.Cells[1].Value != null && (oGridRow.Cells[0].Value.ToString()).StartsWith(sEMNO) && (oGridRow.Cells[1].Value.ToString()).Equals(sAVLB))
                         select oGridRow;

            if (varRow.Count() == 0)
            {
                return -1;
            }

            return varRow.First().Index;
        }

        #endregion
    }
}
