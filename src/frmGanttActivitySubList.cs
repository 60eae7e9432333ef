/*
 * Lists, in a small tool window, the activities of the shared Gantt model whose first reservation
 * is on a given resource, and lets a double-click jump to one of them. A caller constructs the
 * form and then calls Initialize with the resource before showing it. Initialize builds the grid
 * columns for the current user view, then fills one row per matching activity. The double-click
 * handler reads key cells by column name, so it depends on the column IDs that the same view
 * produced. Escape closes the form, and on first show the form widens to fit its columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;

namespace SylaZo
{
    public partial class frmGanttActivitySubList : Form
    {
        public frmGanttActivitySubList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must be built before loading, because loading fills cells by walking those
        /// columns and reading each one's DataPropertyName.
        /// </summary>
        public void Initialize(SimpleResource oResource)
        {
            InitGanttActivitySubListGridView(General.SS24CurrentView);

            LoadActivitiesListForResource(oResource);
        }

        /// <summary>
        /// Rebuilds the columns from scratch for the given view, and a null column list leaves the
        /// grid with no columns. Name and DataPropertyName both take the column ID, which the
        /// loader and the double-click handler use to find values.
        /// </summary>
        private void InitGanttActivitySubListGridView(SS24_UserView enumUserView)
        {
            DataGridViewColumn oColumn = null;

            UnassignedListColumnInfo[] arrGridColumns = null;

            arrGridColumns = GanttUIModel.InitGanttActivitySubListInfo(enumUserView);

            dataGridGanttActivitySubList.Columns.Clear();

            if (arrGridColumns != null)
            {
                foreach (UnassignedListColumnInfo oGridInfo in arrGridColumns)
                {
                    oColumn = new DataGridViewColumn();

                    switch (oGridInfo.mask)
                    {
                        case "Text":
                            oColumn.CellTemplate = new DataGridViewTextBoxCell();
                            break;

                        case "Image":
                            oColumn.CellTemplate = new DataGridViewImageCell();
                            break;
                    }

                    oColumn.DefaultCellStyle.Alignment = oGridInfo.alignment;
                    oColumn.Name = oGridInfo.columnID;
                    oColumn.DataPropertyName = oGridInfo.columnID;
                    oColumn.HeaderText = oGridInfo.Caption;
                    oColumn.Width = (int)oGridInfo.width;
                    oColumn.SortMode = oGridInfo.SortMode;

                    // The header colour is an ARGB integer read from the bcrs field of the first
                    // user-settings row. It is set on the grid rather than on the column, so all
                    // headers share it.
                    int iColor = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["bcrs"].ToString());
                    dataGridGanttActivitySubList.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(iColor);

                    dataGridGanttActivitySubList.Columns.Add(oColumn);
                }
            }
        }

        /// <summary>
        /// Only activities with at least one reservation are kept, and only the first
        /// SimpleReservation is compared with the resource. An activity whose reservation on this
        /// resource is not its first is therefore not listed.
        /// </summary>
        private void LoadActivitiesListForResource(SimpleResource oResource)
        {
            SimpleGanttModel oModel = General.ofrmMainSS24.SS24SimpleGanttModel;

            // Get a sequence containing the activities of this model reserved on the resource.
            IEnumerable<SimpleActivity> activities = from oActivity in oModel.AllActivities.Cast<SimpleActivity>()
                                                     where oActivity.Reservations.Count > 0 && oActivity.Reservations.OfType<SimpleReservation>().First().Resource.Equals(oResource)
                                                     select oActivity;

            SimpleActivity[] arrActivities = activities.ToArray();

            // Rows are cleared only when at least one activity matches; with no match, the grid
            // keeps whatever rows it had.
            if (arrActivities.Length > 0)
            {
                dataGridGanttActivitySubList.Rows.Clear();

                DataGridViewRow oGridRow = null;

                foreach (SimpleActivity oActivity in arrActivities)
                {
                    oGridRow = dataGridGanttActivitySubList.Rows[dataGridGanttActivitySubList.Rows.Add()];

                    // Column 0 gets the find icon in every row. Every other column is filled by
                    // indexing the activity with the column's DataPropertyName and converting the
                    // result to text, so each column ID must be a key the activity answers to.
                    foreach (DataGridViewColumn oGridColumn in dataGridGanttActivitySubList.Columns)
                    {
                        if (oGridColumn.Index != 0)
                        {
                            oGridRow.Cells[oGridColumn.Index].Value = oActivity[oGridColumn.DataPropertyName].ToString();
                        }
                        else
                        {
                            oGridRow.Cells[oGridColumn.Index].Value = Properties.Resources.imgFind;
                        }
                    }
                }
            }
        }

        private void dataGridGanttActivitySubList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string sColumn1 = "";
            string sColumn2 = "";
            string sColumn3 = "";

            // A double-click on a column header arrives with row index -1 and is ignored.
            if (e.RowIndex == -1)
            {
                return;
            }

            // The search key depends on the view: the ORDERSBY views use the orno cell alone, the
            // ACTIVITIESBY views add acln and asln, and the PLANNEDACTIVITIESBY views use ccfg,
            // crac and aseq. For any other view, all three keys stay empty strings when Find is
            // called.
            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                    sColumn1 = dataGridGanttActivitySubList["orno", e.RowIndex].Value.ToString();
                    break;
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    sColumn1 = dataGridGanttActivitySubList["orno", e.RowIndex].Value.ToString();
                    break;
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    sColumn1 = dataGridGanttActivitySubList["orno", e.RowIndex].Value.ToString();
                    sColumn2 = dataGridGanttActivitySubList["acln", e.RowIndex].Value.ToString();
                    sColumn3 = dataGridGanttActivitySubList["asln", e.RowIndex].Value.ToString();
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                    sColumn1 = dataGridGanttActivitySubList["ccfg", e.RowIndex].Value.ToString();
                    sColumn2 = dataGridGanttActivitySubList["crac", e.RowIndex].Value.ToString();
                    sColumn3 = dataGridGanttActivitySubList["aseq", e.RowIndex].Value.ToString();
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    sColumn1 = dataGridGanttActivitySubList["ccfg", e.RowIndex].Value.ToString();
                    sColumn2 = dataGridGanttActivitySubList["crac", e.RowIndex].Value.ToString();
                    sColumn3 = dataGridGanttActivitySubList["aseq", e.RowIndex].Value.ToString();
                    break;
            }

            UIInteractionsHelper.Find(sColumn1, sColumn2, sColumn3, false);
        }

        private void frmGanttActivitySubList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while the grid
            // has focus.
            if ((int)e.KeyChar == (int)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// For example, visible columns totalling 620 pixels in a 500-pixel display area widen the
        /// form by 120. When the columns already fit, Math.Max keeps the change at 0, so the form
        /// never narrows.
        /// </summary>
        private void frmGanttActivitySubList_Shown(object sender, EventArgs e)
        {
            // The width of the columns hidden to the right is added to the form width, so every
            // column shows without horizontal scrolling (Mono does not clamp HorizontalScrollingOffset).
            this.Width = this.Width + Math.Max(0, dataGridGanttActivitySubList.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) - dataGridGanttActivitySubList.DisplayRectangle.Width);
        }
    }
}
