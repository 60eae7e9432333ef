using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.Web;
using System.Windows.Forms;
using System.Management;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using S3SchedulerInteractor;
namespace SylaZo
{
    /// <summary>
    /// This form is to search current planning orders and activities based on the current searching schema
    /// </summary>
    public class frmFind : Form
    {
        #region Constructor & Required Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public frmFind()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Intialize Columns (Header) Contents of Search Results Grid Based on Current View
        /// </summary>
        public void InitSearchResultsGridColumns()
        {
            DataGridViewImageColumn tagImageCell = new DataGridViewImageColumn();
            tagImageCell.CellTemplate = new DataGridViewImageCell();

            DataGridViewColumn orderNumberCell = new DataGridViewColumn();
            orderNumberCell.CellTemplate = new DataGridViewTextBoxCell();

            DataGridViewColumn PLAN_DISCR_SCNM = new DataGridViewColumn();
            PLAN_DISCR_SCNM.CellTemplate = new DataGridViewTextBoxCell();

            DataGridViewColumn employeeNumberCell = new DataGridViewColumn();
            employeeNumberCell.CellTemplate = new DataGridViewTextBoxCell();

            DataGridViewColumn columnActNoCell = new DataGridViewColumn();
            columnActNoCell.CellTemplate = new DataGridViewTextBoxCell();

            //Clear the grid columns first
            dbGridSearchResults.Columns.Clear();

            #region Set Display Items For Different Views
            switch (General.SS24CurrentView)
            {
                #region Search Orders in Unassigned Queue By Engineer/Configuration
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:

                    #region grid column definition
                    //Clear the columns ane beigin to define columns in the Search Reults grid
                    orderNumberCell.Name = "orno";
                    orderNumberCell.HeaderText = General.GetI18NText("LBL00218");   //Order Number

                    PLAN_DISCR_SCNM.Name = "Desc";
                    PLAN_DISCR_SCNM.HeaderText = General.GetI18NText("LBL00053") + "-" + General.GetI18NText("LBL00077");   //PLAN DISCR-Description

                    employeeNumberCell.Name = "emno"; //Service Engineer
                    employeeNumberCell.HeaderText = General.GetI18NText("LBL00217");    //Service Engineer

                    dbGridSearchResults.Columns.Add(tagImageCell);
                    dbGridSearchResults.Columns.Add(orderNumberCell);
                    dbGridSearchResults.Columns.Add(PLAN_DISCR_SCNM);
                    dbGridSearchResults.Columns.Add(employeeNumberCell);

                    #endregion
                    break;
                #endregion

                #region Search Activities in ASSIGNED/UNASSIGNED queues & Search Unassigned Queue By Order
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    #region grid column definition
                    orderNumberCell.Name = "orno";
                    orderNumberCell.HeaderText = General.GetI18NText("LBL00218");   //Order Number

                    columnActNoCell.Name = "acln";  //Activity Number
                    columnActNoCell.HeaderText = "";

                    PLAN_DISCR_SCNM.Name = "Desc";    //Description
                    PLAN_DISCR_SCNM.HeaderText = General.GetI18NText("LBL00077");

                    employeeNumberCell.Name = "emno"; //Service Engineer
                    employeeNumberCell.HeaderText = General.GetI18NText("LBL00217");

                    dbGridSearchResults.Columns.Add(tagImageCell);
                    dbGridSearchResults.Columns.Add(orderNumberCell);
                    dbGridSearchResults.Columns.Add(columnActNoCell);
                    dbGridSearchResults.Columns.Add(PLAN_DISCR_SCNM);
                    dbGridSearchResults.Columns.Add(employeeNumberCell);
                    break;
                #endregion

                #endregion

                #region  Search Captured & Released Orders
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    #region grid column definition
                    orderNumberCell.Name = "ccfg";  //PLAN DISCR
                    orderNumberCell.HeaderText = General.GetI18NText("LBL00053");   //PLAN-DISCR

                    columnActNoCell.Name = "crac";  //Activity Number
                    columnActNoCell.HeaderText = General.GetI18NText("LBL00010");    //Task Name

                    employeeNumberCell.Name = "aseq"; //Activity Sequence
                    employeeNumberCell.HeaderText = General.GetI18NText("LBL00017");   //Sequence

                    PLAN_DISCR_SCNM.Name = "dsca"; //Activity Description
                    PLAN_DISCR_SCNM.HeaderText = General.GetI18NText("LBL00077");    //Description

                    dbGridSearchResults.Columns.Add(tagImageCell);
                    dbGridSearchResults.Columns.Add(orderNumberCell);
                    dbGridSearchResults.Columns.Add(columnActNoCell);
                    dbGridSearchResults.Columns.Add(employeeNumberCell);
                    dbGridSearchResults.Columns.Add(PLAN_DISCR_SCNM);
                    #endregion
                    break;
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// To initialize the frmFind UI. All controls - labels, text boxes , buttons and a grid are added/hidden/displayed
        /// based on the current selection (view) of user.
        /// </summary>
        public void Initialize()
        {
            #region Set A Pre-Defined View
            switch (General.SS24CurrentView)
            {
                #region Search Orders in Unassigned Queue By Engineer/Configuration
                case SS24_UserView.ORDERSBYENGINEER:
                    //Order
                    lblOrder.Text = General.GetI18NText("LBL00169");
                    textBoxOrder.MaxLength = 9;

                    //Hide Labels and text boxes not applicable
                    lblActivity.Visible = false;
                    textBoxActivity.Visible = false;

                    lblActNum.Visible = false;
                    textBoxActivityNumber.Visible = false;

                    break;

                case SS24_UserView.ORDERSBYCONFIGURATION:
                    //Order
                    lblOrder.Text = General.GetI18NText("LBL00169");
                    textBoxOrder.MaxLength = 9;

                    //Hide Labels and text boxes not applicable
                    lblActivity.Visible = false;
                    textBoxActivity.Visible = false;

                    lblActNum.Visible = false;
                    textBoxActivityNumber.Visible = false;

                    cbUnassignedQueue.Visible = false;
                    btnOrderActivities.Visible = false;

                    break;
                #endregion

                #region Search Activities in ASSIGNED/UNASSIGNED queues & Search Unassigned Queue By Order
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:

                    //Order
                    lblOrder.Text = General.GetI18NText("LBL00169");
                    textBoxOrder.MaxLength = 9;

                    //Activity
                    lblActivity.Text = General.GetI18NText("LBL00015");
                    textBoxActivity.MaxLength = 3;

                    //Hide Labels and text boxes not applicable
                    lblActNum.Visible = false;
                    textBoxActivityNumber.Visible = false;


                    break;

                case SS24_UserView.ACTIVITIESBYOBJECTS:

                    //Order
                    lblOrder.Text = General.GetI18NText("LBL00169");
                    textBoxOrder.MaxLength = 9;

                    //Activity
                    lblActivity.Text = General.GetI18NText("LBL00015");
                    textBoxActivity.MaxLength = 3;

                    //Hide Labels and text boxes not applicable
                    lblActNum.Visible = false;
                    textBoxActivityNumber.Visible = false;
                    btnOrderActivities.Visible = false;

                    cbUnassignedQueue.Visible = false;
                    break;
                #endregion

                #region  Search Captured & Released Orders
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    //PLAN-DISCR
                    lblOrder.Text = General.GetI18NText("LBL00053");
                    textBoxOrder.MaxLength = 8;

                    //Activity
                    lblActivity.Text = General.GetI18NText("LBL00010");
                    if (General.BackEnd == SS24_BACKEND.ERP5c)
                    {
                        textBoxActivity.MaxLength = 8;
                    }
                    else
                    {
                        textBoxActivity.MaxLength = 16;
                    }

                    //Hide Labels and text boxes not applicable
                    lblActNum.Text = General.GetI18NText("LBL00015");
                    textBoxActivityNumber.MaxLength = 4;

                    btnOrderActivities.Visible = false;
                    cbUnassignedQueue.Visible = false;


                    break;
                    #endregion
            }
            #endregion

            //Initialize the search result grid content once the view has been defined automatically
            InitSearchResultsGridColumns();
            dbGridSearchResults.Rows.Clear();
        }

        /// <summary>
        /// Initialize the View With Current User Primary Content View - either by Engineer or by Order
        /// </summary>
        private void frmFind_Load(object sender, EventArgs e)
        {
            Initialize();

            GanttHepler.ResetGanttUserBarStyle();
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Close The Window
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Search data by current view
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SimpleActivity[] activities = null;
            DataGridViewRow[] rows = null;

            string order = "";
            string actNo = "";
            string actSeq = "";
            bool result = false;

            order = textBoxOrder.Text.ToUpper();
            actNo = textBoxActivity.Text.ToUpper();
            actSeq = textBoxActivityNumber.Text.ToUpper();

            if (order.Trim().Length.Equals(0) && actNo.Trim().Length.Equals(0) && actSeq.Trim().Length.Equals(0))
            {
                return;
            }

            //Clear all search results first
            dbGridSearchResults.Rows.Clear();

            #region Before Start Searching, Work Out What To Look For
            switch (General.SS24CurrentView)
            {
                #region Search Orders in Unassigned Queue By Engineer/Configuration
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    //Wildcard search
                    if (order.Length == textBoxOrder.MaxLength)
                    {
                        result = UIInteractionsHelper.Find(order, actNo, actSeq, cbUnassignedQueue.Checked);
                        if (result == true)
                        {
                            //Close window if order/activity found in Unassigned queue
                            this.Close();
                        }
                    }
                    //Build search result
                    else
                    {
                        if (order.Length > 0)
                        {
                            activities = GanttHepler.GetActivitesStartingWith("orno", order);

                            //Check whether order exist in Unassigned Queue DataGridView - the grid bottom panel
                            if (cbUnassignedQueue.Checked == true)
                            {
                                rows = DataGridHelper.GetGridRowsStartingWith("orno", order, "acln", actNo, "asln", actSeq);
                            }

                            //Show the order(s) that contains this user input string
                            FillSearchResults(activities, rows);
                            if (activities.Count().Equals(0))
                            {
                                if ((rows == null) || (rows.Count() == 0))
                                {
                                    result = false;
                                    break;
                                }
                            }
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    break;
                #endregion

                #region Search Activities in ASSIGNED/UNASSIGNED queues & Search Unassigned Queue By Order
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    //ACT by OBJ, ACT by ENGR, UNASSIGNED QUEUE BY ORDER
                    if (order.Length == textBoxOrder.MaxLength && actNo.Length != 0)
                    {
                        result = UIInteractionsHelper.Find(order, actNo, actSeq, cbUnassignedQueue.Checked);
                        if (result == true)
                        {
                            //Close window if order/activity found in Unassigned queue
                            this.Close();
                        }
                    }
                    else
                    {
                        //Start searching activities that match the current user's condition (Engineer or ObjRef)
                        if (order.Length > 0)
                        {
                            activities = GanttHepler.GetActivitesStartingWith("orno", order, "acln", actNo, "asln", actSeq);

                            //Search for View ACT BY ENG or ACT BY ORDER
                            if ((General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER) || (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER))
                            {
                                //Check whether user supplied activity exist in Unassigned Queue DataGridView - the grid bottom panel
                                if (cbUnassignedQueue.Checked == true)
                                {
                                    rows = DataGridHelper.GetGridRowsStartingWith("orno", order, "acln", actNo, "asln", actSeq);
                                }
                            }

                            //Show the activity(s) that contains this user input string
                            FillSearchResults(activities, rows);

                            if (activities.Count().Equals(0))
                            {
                                if (rows == null || rows.Count() == 0)
                                {
                                    result = false;
                                    break;
                                }
                            }
                            result = true;

                            // no matter what it was before, now, it should be one specific order
                            // this will help the caller decide whether or not open popup menu
                            textBoxOrder.Text = dbGridSearchResults.Rows[dbGridSearchResults.SelectedRows[0].Index].Cells[1].Value.ToString();
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    break;
                #endregion

                #region  Search Captured & Released Orders
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    //Wildcard search
                    if (order.Length.Equals(textBoxOrder.MaxLength) && actNo.Length > 0 && actSeq.Length > 0)
                    {
                        result = UIInteractionsHelper.Find(order, actNo, actSeq, cbUnassignedQueue.Checked);
                        if (result == true)
                        {
                            //Close window if activity found in Unassigned queue
                            this.Close();
                        }
                    }
                    else
                    {
                        if (order.Length > 0)
                        {
                            activities = GanttHepler.GetActivitesStartingWith("ccfg", order, "crac", actNo, "aseq", actSeq);

                            //Show the plan(s) that contains this user input string
                            FillSearchResults(activities, null);
                            if (activities.Count().Equals(0))
                            {
                                result = false;
                            }
                            else
                            {
                                result = true;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    break;
                    #endregion
            }
            #endregion

            #region Notify User If No Result Found During Search
            if (result == false)
            {
                switch (General.SS24CurrentView)
                {
                    #region Search Orders in Unassigned Queue By Engineer/Configuration
                    case SS24_UserView.ORDERSBYENGINEER:
                    case SS24_UserView.ORDERSBYCONFIGURATION:

                        General.ShowMessageBox(General.GetI18NText("LBL00219"),  //Order not found
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                        break;
                    #endregion

                    #region Search Activities in ASSIGNED/UNASSIGNED queues & Search Unassigned Queue By Order
                    case SS24_UserView.ACTIVITIESBYENGINEER:
                    case SS24_UserView.ACTIVITIESBYOBJECTS:
                    case SS24_UserView.ACTIVITIESBYORDER:
                        General.ShowMessageBox(General.GetI18NText("LBL00018"), //Activity not found
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                        break;
                    #endregion

                    #region  Search Captured & Released Orders
                    case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                    case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                        General.ShowMessageBox(General.GetI18NText("LBL00180"),
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                        break;
                        #endregion
                }
                textBoxOrder.Focus();
            }
            #endregion
        }

        /// <summary>
        /// To fill up search results in grid
        /// </summary>
        /// <param name="SimpleActivites">activities fetched from gantt</param>
        /// <param name="DataGridRows">activities fetched from the grid at he bottom</param>
        private void FillSearchResults(SimpleActivity[] SimpleActivites, DataGridViewRow[] DataGridRows)
        {
            DataGridViewRow row;
            DataRowView dr;
            int rowNo;
            string strCCFGColumn = "";
            string strDESCColumn = "";
            switch (General.SS24CurrentView)
            {
                #region Call Necessary Search Results Handlers By View
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    foreach (SimpleActivity activity in SimpleActivites)
                    {
                        rowNo = dbGridSearchResults.Rows.Add();
                        row = dbGridSearchResults.Rows[rowNo];
                        row.Cells[0].Value = SylaZo.Properties.Resources.imgFind;  //Image
                        row.Cells[1].Value = activity["orno"].ToString();  //Order number

                        strCCFGColumn = activity["ccfg"].ToString(); //PLAN-DISCR
                        strDESCColumn = activity["desc"].ToString(); //PLAN-DISCR Description

                        row.Cells[2].Value = "";

                        if (strCCFGColumn.Trim().Length != 0)
                        {
                            if (strDESCColumn.Trim().Length != 0)
                            {
                                row.Cells[2].Value = strCCFGColumn + "-" + strDESCColumn;
                            }
                            else
                            {
                                row.Cells[2].Value = strCCFGColumn;
                            }
                        }

                        row.Cells[3].Value = activity["emno"].ToString(); //Service Engineer
                    }

                    if (DataGridRows == null)
                    {
                        break;
                    }

                    if (General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER)
                    {
                        foreach (System.Windows.Forms.DataGridViewRow r in DataGridRows)
                        {
                            dr = (DataRowView)r.DataBoundItem;

                            rowNo = dbGridSearchResults.Rows.Add();
                            row = dbGridSearchResults.Rows[rowNo];
                            row.Cells[0].Value = SylaZo.Properties.Resources.imgFind;  //Image
                            row.Cells[1].Value = dr["orno"].ToString();  //Order number

                            strCCFGColumn = dr["ccfg"].ToString(); //PLAN-DISCR
                            strDESCColumn = dr["desc"].ToString(); //PLAN-DISCR Description

                            row.Cells[2].Value = "";

                            if (strCCFGColumn.Trim().Length != 0)
                            {
                                if (strDESCColumn.Trim().Length != 0)
                                {
                                    row.Cells[2].Value = strCCFGColumn + "-" + strDESCColumn;
                                }
                                else
                                {
                                    row.Cells[2].Value = strCCFGColumn;
                                }
                            }

                            row.Cells[3].Value = ""; //Service Engineer
                        }

                    }
                    break;
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    foreach (SimpleActivity activity in SimpleActivites)
                    {
                        rowNo = dbGridSearchResults.Rows.Add();
                        row = dbGridSearchResults.Rows[rowNo];
                        row.Cells[0].Value = SylaZo.Properties.Resources.imgFind;  //Image
                        row.Cells[1].Value = activity["orno"].ToString();  //Order number
                        row.Cells[2].Value = activity["acln"].ToString(); //Activity number
                        row.Cells[3].Value = activity["desc"].ToString(); //Description
                        row.Cells[4].Value = activity["emno"].ToString(); //Service Engineer
                        row.Cells[4].Tag = activity["asln"].ToString();   //Activity Sequence                
                    }

                    if (DataGridRows == null)
                    {
                        break;
                    }

                    if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                        General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER)
                    {
                        foreach (System.Windows.Forms.DataGridViewRow r in DataGridRows)
                        {
                            dr = (DataRowView)r.DataBoundItem;

                            rowNo = dbGridSearchResults.Rows.Add();
                            row = dbGridSearchResults.Rows[rowNo];
                            row.Cells[0].Value = SylaZo.Properties.Resources.imgFind;  //Image
                            row.Cells[1].Value = dr["orno"].ToString();  //Order number
                            row.Cells[2].Value = dr["acln"].ToString(); //Activity number
                            row.Cells[3].Value = dr["desc"].ToString(); //Description
                            row.Cells[4].Value = ""; //Service Engineer  
                            row.Cells[4].Tag = "0";   //Activity Sequence
                        }
                    }
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    foreach (SimpleActivity activity in SimpleActivites)
                    {
                        rowNo = dbGridSearchResults.Rows.Add();
                        row = dbGridSearchResults.Rows[rowNo];
                        row.Cells[0].Value = SylaZo.Properties.Resources.imgFind;  //Image
                        row.Cells[1].Value = activity["ccfg"].ToString();  //PLAN_DISCR
                        row.Cells[2].Value = activity["crac"].ToString(); //Task Name
                        row.Cells[3].Value = activity["aseq"].ToString(); //Activity Sequence
                        row.Cells[4].Value = activity["dsca"].ToString(); //Description
                    }
                    break;
                    #endregion
                default:
                    break;
            }
        }

        /// <summary>
        /// This event is triggered by clicking Order Activities In Trans DB
        /// </summary>
        private void btnOrderActivities_Click(object sender, EventArgs e)
        {
            string strOrderNo = "";
            strOrderNo = textBoxOrder.Text.Trim();
            if (strOrderNo.Length.Equals(0))
            {
                return;
            }

            //Check whether order exists in Database
            if (DBInteractions.CheckWhetherOrderExistsInDB(strOrderNo) == true)
            {
                UIModel.ClickInfo = new ClickInfo();
                UIModel.ClickInfo.Param1 = strOrderNo;

                //Store order number for later use
                General.OrderForActivitiesByOrderView = strOrderNo;
                UIInteractions.ShowView(SS24_UserView.ACTIVITIESBYORDER, General.ofrmMainSS24.dbGrdViewUnassinged);

                Close();
            }
            else
            {
                General.ShowMessageBox(General.GetI18NText("LBL00219"), //Order not found
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                textBoxOrder.Focus();
            }
        }

        private void dbGridSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string orderNo = "";
            string activityNo = "";
            string activitySeq = "";
            DataGridView dataGridView = (DataGridView)sender;
            if ((e.RowIndex == -1))
            {
                return;
            }
            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    orderNo = dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
                    break;
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    orderNo = dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
                    activityNo = dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                    activitySeq = dataGridView.Rows[e.RowIndex].Cells[4].Tag.ToString();
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    orderNo = dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
                    activityNo = dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                    activitySeq = dataGridView.Rows[e.RowIndex].Cells[3].Value.ToString();
                    break;
            }
            UIInteractionsHelper.Find(orderNo, activityNo, activitySeq, true);
            if (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER ||
                    General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER ||
                    General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER)
            {
                textBoxOrder.Text = dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
        }


        #endregion

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFind));
            this.lblOrder = new System.Windows.Forms.Label();
            this.textBoxOrder = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblActivity = new System.Windows.Forms.Label();
            this.textBoxActivity = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblActNum = new System.Windows.Forms.Label();
            this.textBoxActivityNumber = new System.Windows.Forms.TextBox();
            this.btnOrderActivities = new System.Windows.Forms.Button();
            this.cbUnassignedQueue = new System.Windows.Forms.CheckBox();
            this.dbGridSearchResults = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridSearchResults)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOrder
            // 
            this.lblOrder.AccessibleDescription = null;
            this.lblOrder.AccessibleName = null;
            resources.ApplyResources(this.lblOrder, "lblOrder");
            this.lblOrder.Font = null;
            this.lblOrder.Name = "lblOrder";
            // 
            // textBoxOrder
            // 
            this.textBoxOrder.AccessibleDescription = null;
            this.textBoxOrder.AccessibleName = null;
            resources.ApplyResources(this.textBoxOrder, "textBoxOrder");
            this.textBoxOrder.BackgroundImage = null;
            this.textBoxOrder.Font = null;
            this.textBoxOrder.Name = "textBoxOrder";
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
            // lblActivity
            // 
            this.lblActivity.AccessibleDescription = null;
            this.lblActivity.AccessibleName = null;
            resources.ApplyResources(this.lblActivity, "lblActivity");
            this.lblActivity.Font = null;
            this.lblActivity.Name = "lblActivity";
            // 
            // textBoxActivity
            // 
            this.textBoxActivity.AccessibleDescription = null;
            this.textBoxActivity.AccessibleName = null;
            resources.ApplyResources(this.textBoxActivity, "textBoxActivity");
            this.textBoxActivity.BackgroundImage = null;
            this.textBoxActivity.Font = null;
            this.textBoxActivity.Name = "textBoxActivity";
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
            // lblActNum
            // 
            this.lblActNum.AccessibleDescription = null;
            this.lblActNum.AccessibleName = null;
            resources.ApplyResources(this.lblActNum, "lblActNum");
            this.lblActNum.Font = null;
            this.lblActNum.Name = "lblActNum";
            // 
            // textBoxActivityNumber
            // 
            this.textBoxActivityNumber.AccessibleDescription = null;
            this.textBoxActivityNumber.AccessibleName = null;
            resources.ApplyResources(this.textBoxActivityNumber, "textBoxActivityNumber");
            this.textBoxActivityNumber.BackgroundImage = null;
            this.textBoxActivityNumber.Font = null;
            this.textBoxActivityNumber.Name = "textBoxActivityNumber";
            // 
            // btnOrderActivities
            // 
            this.btnOrderActivities.AccessibleDescription = null;
            this.btnOrderActivities.AccessibleName = null;
            resources.ApplyResources(this.btnOrderActivities, "btnOrderActivities");
            this.btnOrderActivities.BackgroundImage = null;
            this.btnOrderActivities.Font = null;
            this.btnOrderActivities.Name = "btnOrderActivities";
            this.btnOrderActivities.UseVisualStyleBackColor = true;
            this.btnOrderActivities.Click += new System.EventHandler(this.btnOrderActivities_Click);
            // 
            // cbUnassignedQueue
            // 
            this.cbUnassignedQueue.AccessibleDescription = null;
            this.cbUnassignedQueue.AccessibleName = null;
            resources.ApplyResources(this.cbUnassignedQueue, "cbUnassignedQueue");
            this.cbUnassignedQueue.BackgroundImage = null;
            this.cbUnassignedQueue.Checked = true;
            this.cbUnassignedQueue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUnassignedQueue.Font = null;
            this.cbUnassignedQueue.Name = "cbUnassignedQueue";
            this.cbUnassignedQueue.UseVisualStyleBackColor = true;
            // 
            // dbGridSearchResults
            // 
            this.dbGridSearchResults.AccessibleDescription = null;
            this.dbGridSearchResults.AccessibleName = null;
            this.dbGridSearchResults.AllowUserToAddRows = false;
            this.dbGridSearchResults.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dbGridSearchResults, "dbGridSearchResults");
            this.dbGridSearchResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dbGridSearchResults.BackgroundImage = null;
            this.dbGridSearchResults.Font = null;
            this.dbGridSearchResults.MultiSelect = false;
            this.dbGridSearchResults.Name = "dbGridSearchResults";
            this.dbGridSearchResults.ReadOnly = true;
            this.dbGridSearchResults.RowHeadersVisible = false;
            this.dbGridSearchResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGridSearchResults.ShowCellErrors = false;
            this.dbGridSearchResults.ShowEditingIcon = false;
            this.dbGridSearchResults.ShowRowErrors = false;
            this.dbGridSearchResults.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbGridSearchResults_CellClick);
            // 
            // frmFind
            // 
            this.AcceptButton = this.btnOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.dbGridSearchResults);
            this.Controls.Add(this.cbUnassignedQueue);
            this.Controls.Add(this.btnOrderActivities);
            this.Controls.Add(this.textBoxActivityNumber);
            this.Controls.Add(this.lblActNum);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.textBoxActivity);
            this.Controls.Add(this.lblActivity);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textBoxOrder);
            this.Controls.Add(this.lblOrder);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFind";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Tag = "Find";
            this.Load += new System.EventHandler(this.frmFind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dbGridSearchResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.TextBox textBoxOrder;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblActivity;
        private System.Windows.Forms.TextBox textBoxActivity;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblActNum;
        private System.Windows.Forms.TextBox textBoxActivityNumber;
        private System.Windows.Forms.Button btnOrderActivities;
        private System.Windows.Forms.CheckBox cbUnassignedQueue;
        private System.Windows.Forms.DataGridView dbGridSearchResults;

        #endregion
    }
}
