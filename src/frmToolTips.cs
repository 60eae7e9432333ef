/*
 * Lets the user choose which tooltip fields appear for each of six Gantt views, using one checked
 * list box per view. On load each box is filled with the captions from
 * GanttUIModel.InitToolTipInfo and pre-checked from a column in the first user-settings row.
 * Selections are stored as concatenated two-digit item indices. OK turns each box's checked
 * indices back into that form, writes all six columns and refreshes the tooltip of the current
 * view. The pairing of columns to boxes appears both in the load switch and in
 * GetSelectionFromListBox, and the two must agree.
 */
using System;
using System.Windows.Forms;

namespace SylaZo {

    public partial class frmToolTips : Form {

        public frmToolTips() {
            InitializeComponent();
        }

        #region Public methods

        public void Initialize() {
            
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Fills the list box belonging to enumUserView and checks the items named in its saved
        /// selection. Any exception is logged, and the box keeps whatever was added before the
        /// failure.
        /// </summary>
        private void AddToolTipsAndInitializeListBox(SS24_UserView enumUserView) {

            ToolTipInfo [] allTTInfo = null;
            CheckedListBox lstBox = null;
            string ttSelection = "";
            int ttIndex = -1;

            try {
                switch (enumUserView) {
                    case SS24_UserView.ORDERSBYENGINEER:
                        allTTInfo = GanttUIModel.InitToolTipInfo(enumUserView);
                        lstBox = this.lstBoxToolTipsOrdByEng;
                        ttSelection = DBInteractions.tblUserSettings.Rows[0]["tobe"].ToString();
                        // The tag records which settings column this box reads and writes.
                        lstBox.Tag = "tobe";
                        break;
                    case SS24_UserView.ORDERSBYCONFIGURATION:
                        allTTInfo = GanttUIModel.InitToolTipInfo(enumUserView);
                        lstBox = this.lstBoxToolTipsOrdByCcfg;
                        ttSelection = DBInteractions.tblUserSettings.Rows[0]["tobc"].ToString();
                        lstBox.Tag = "tobc";
                        break;
                    case SS24_UserView.ACTIVITIESBYENGINEER:
                    // Both activity views share one box and one settings column, so they always
                    // have the same tooltip choice.
                    case SS24_UserView.ACTIVITIESBYORDER:
                        allTTInfo = GanttUIModel.InitToolTipInfo(enumUserView);
                        lstBox = this.lstBoxToolTipsActByEng;
                        ttSelection = DBInteractions.tblUserSettings.Rows[0]["tabe"].ToString();
                        lstBox.Tag = "tabe";
                        break;
                    case SS24_UserView.ACTIVITIESBYOBJECTS:
                        allTTInfo = GanttUIModel.InitToolTipInfo(enumUserView);
                        lstBox = this.lstBoxToolTipsActByObj;
                        ttSelection = DBInteractions.tblUserSettings.Rows[0]["tabo"].ToString();
                        lstBox.Tag = "tabo";
                        break;
                    case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                        allTTInfo = GanttUIModel.InitToolTipInfo(enumUserView);
                        lstBox = this.lstBoxToolTipsPlActByCcfg;
                        ttSelection = DBInteractions.tblUserSettings.Rows[0]["tpbc"].ToString();
                        lstBox.Tag = "tpbc";
                        break;
                    case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                        allTTInfo = GanttUIModel.InitToolTipInfo(enumUserView);
                        lstBox = this.lstBoxToolTipsPlActByObj;
                        ttSelection = DBInteractions.tblUserSettings.Rows[0]["tpbo"].ToString();
                        lstBox.Tag = "tpbo";
                        break;
                    case SS24_UserView.VIEW_GETTING_INITIALIZED:
                        break;
                }

                foreach (ToolTipInfo info in allTTInfo) {
                    lstBox.Items.Add(info.Caption);
                }
                // Trimmed so that surrounding spaces do not end up inside the two-character
                // chunks.
                ttSelection = ttSelection.Trim();
                // Consumes the selection two characters at a time: "0003" checks item 0, then item
                // 3, and the loop stops when the string is empty.
                while (ttSelection.Length > 0) {
                    ttIndex = General.TryParseInt(ttSelection.Substring(0, 2));
                    lstBox.SetItemChecked(ttIndex, true);
                    ttSelection = ttSelection.Substring(2);
                }
            }
            catch (Exception exc) {
                General.WriteToLog("Error in AddToolTipsAndInitializeListBox, " + exc.Message + Environment.NewLine + exc.StackTrace, SS24_LogType.EXCEPTION);
            }
        }

        #endregion

        #region Private events

        /// <summary>
        /// Builds all six boxes. ACTIVITIESBYORDER is not loaded separately because it maps to the
        /// same box as ACTIVITIESBYENGINEER.
        /// </summary>
        private void frmToolTips_Load(object sender, EventArgs e) {
            AddToolTipsAndInitializeListBox(SS24_UserView.ORDERSBYENGINEER);
            AddToolTipsAndInitializeListBox(SS24_UserView.ORDERSBYCONFIGURATION);
            AddToolTipsAndInitializeListBox(SS24_UserView.ACTIVITIESBYENGINEER);
            AddToolTipsAndInitializeListBox(SS24_UserView.ACTIVITIESBYOBJECTS);
            AddToolTipsAndInitializeListBox(SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION);
            AddToolTipsAndInitializeListBox(SS24_UserView.PLANNEDACTIVITIESBYOBJECTS);
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog without writing any selection to the
        /// settings row.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e) {

            String oobe = "";
            String oobc = "";
            String oabe = "";
            String oabo = "";
            String oPlbc = "";
            String oPlbo = "";

            oobe = GetSelectionFromListBox("tobe");
            oobc = GetSelectionFromListBox("tobc");

            oabe = GetSelectionFromListBox("tabe");
            oabo = GetSelectionFromListBox("tabo");

            oPlbc = GetSelectionFromListBox("tpbc");
            oPlbo = GetSelectionFromListBox("tpbo");

            // The six strings replace the columns that the load code reads, so reopening the
            // dialog shows these choices.
            DBInteractions.tblUserSettings.Rows[0]["tobe"] = oobe;
            DBInteractions.tblUserSettings.Rows[0]["tobc"] = oobc;
            DBInteractions.tblUserSettings.Rows[0]["tabe"] = oabe;
            DBInteractions.tblUserSettings.Rows[0]["tabo"] = oabo;
            DBInteractions.tblUserSettings.Rows[0]["tpbc"] = oPlbc;
            DBInteractions.tblUserSettings.Rows[0]["tpbo"] = oPlbo;

            // Runs after the row holds the new values, so the current view's tooltip reflects
            // them.
            GanttUIInteractions.UpdateToolTip(General.SS24CurrentView);

            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Maps a settings column name, matched case-insensitively, to its box. Returns the checked
        /// indices in ascending order as two-digit numbers, so items 0, 3 and 12 give "000312" and
        /// no checked items give an empty string.
        /// </summary>
        private string GetSelectionFromListBox(string sToolTipName) {

            CheckedListBox oLB = null;
            String sVL = "";

            //no need to store these strings in resource list
            switch (sToolTipName.ToUpper()) {
                case "TOBE":
                    oLB = this.lstBoxToolTipsOrdByEng;
                    break;
                case "TOBC":
                    oLB = this.lstBoxToolTipsOrdByCcfg;
                    break;
                case "TABE":
                    oLB = this.lstBoxToolTipsActByEng;
                    break;
                case "TABO":
                    oLB = this.lstBoxToolTipsActByObj;
                    break;
                case "TPBC":
                    oLB = this.lstBoxToolTipsPlActByCcfg;
                    break;
                case "TPBO":
                    oLB = this.lstBoxToolTipsPlActByObj;
                    break;
            }

            foreach (int chk in oLB.CheckedIndices) {
                sVL = sVL + chk.ToString("D2");
            }

            return sVL;
        }

        #endregion

    }
}
