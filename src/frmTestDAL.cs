/*
 * Runs one DBInteractions call for each entry of the query combo box and shows the result, either
 * by binding returned data to the grid or by showing a returned flag, count or string in message
 * boxes. txtBox holds the main key (employee, order, configuration, type or table, as its label
 * lists), txtACLN and txtASLN hold the second and third keys, and the two date pickers give a
 * start and an end. Each call reads the controls when the selection changes, so inputs must be
 * entered first, and running the same entry again needs another entry chosen in between.
 */
using System;
using System.Windows.Forms;
using SylaZo.Properties;

namespace SylaZo
{
    public partial class frmTestDAL : Form
    {
        public frmTestDAL()
        {
            InitializeComponent();
            // Appends a space and General.Database to the designer caption.
            this.Text = this.Text + " " + General.Database;
        }

        #region public functions

        public void Initialize()
        {
        }

        #endregion

        private void cmbQueryList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dispatch uses the displayed item text, so each case label must match its combo entry
            // character for character, spaces included. The separator entry "<------------>" has
            // no case and leaves the grid as it was.
            switch (cmbQueryList.SelectedItem.ToString())
            {
                case "ServiceTypes":
                    // Reads a table already held in dsCommonData without loading it. If no table
                    // has that name, the indexer returns null and the grid shows no data.
                    dtGridView.DataSource = DBInteractions.dsCommonData.Tables["tsmdm030"];
                    break;

                case "LoadServiceOrdersByConfiguration (Type, DateTime, DateTime)":
                    // txtBox must hold a whole number here, because int.Parse throws
                    // FormatException for text such as "A1".
                    dtGridView.DataSource = DBInteractions.LoadServiceOrdersByConfiguration
                    (int.Parse(txtBox.Text), dtPicker1.Value, dtPicker2.Value);
                    break;

                case "LoadConfigurations":
                    dtGridView.DataSource = DBInteractions.LoadConfigurations();
                    break;

                case "LoadObjects (Configuration = tscfg200.ccfg)":
                    dtGridView.DataSource = DBInteractions.LoadObjects(txtBox.Text);
                    break;

                case "LoadServiceCentersofEngineers (OrderNumber)":
                    dtGridView.DataSource = DBInteractions.LoadServiceCentersofEngineers(txtBox.Text);
                    break;

                case "LoadServiceEmployees":
                    dtGridView.DataSource = DBInteractions.LoadServiceEmployees(dtPicker1.Value, dtPicker2.Value);
                    break;

                case "GetPreferredEngineerForOrder (sOrderNumber, sPreferredEngineer)":
                    // The whole switch shares one scope, so the sPrefitEng and bRetValue declared
                    // here are reused by later sections, each of which assigns them before
                    // reading.
                    string sPrefitEng = "";
                    bool bRetValue = DBInteractions.GetPreferredEngineerForOrder(txtBox.Text, ref sPrefitEng);
                    // Two message boxes follow: first the returned flag as True or False, then the
                    // name set through the ref argument.
                    General.ShowMessageBox(bRetValue.ToString());
                    General.ShowMessageBox(sPrefitEng);
                    break;

                case "LoadSPCPlans (DateTime, DateTime)":
                    dtGridView.DataSource = DBInteractions.LoadSPCPlans(dtPicker1.Value, dtPicker2.Value);
                    break;

                case "LoadAssignedServiceOrders (Emp, DateTime, DateTime)":
                    dtGridView.DataSource = DBInteractions.LoadAssignedServiceOrders
                    (txtBox.Text, dtPicker1.Value, dtPicker2.Value);
                    break;

                case "LoadAssignedServiceActivities(Emp, DateTime, DateTime)":
                    dtGridView.DataSource = DBInteractions.LoadAssignedServiceActivities
                    (txtBox.Text, dtPicker1.Value, dtPicker2.Value);
                    break;

                case "GetSkillCountOfEngineer (Emp)":
                    General.ShowMessageBox(DBInteractions.GetSkillCountOfEngineer(txtBox.Text).ToString());
                    break;

                case "Delete(sActOrdNo, sACLN, sASLN)":
                    // bRetValue is the variable declared in the GetPreferredEngineerForOrder
                    // section and is assigned here before it is shown.
                    bRetValue = DBInteractions.Delete(txtBox.Text, txtACLN.Text, txtASLN.Text);
                    General.ShowMessageBox(bRetValue.ToString());
                    break;

                case "LoadFilters(sViewType)":
                    dtGridView.DataSource = DBInteractions.LoadFilters(txtBox.Text);
                    break;

                case "LoadFilterConditions(sFilterCode)":
                    dtGridView.DataSource = DBInteractions.LoadFilterConditions(txtBox.Text);
                    break;

                case "UpdateActivityAssignmentsTimes(sActORNO, sActACLN, sActASLN, dtActPSTM, dtActPFTM)":
                    string sActORNO = txtBox.Text;
                    string sActACLN = txtACLN.Text;
                    string sActASLN = txtASLN.Text;
                    // The times are sent as DateTime.ToString() text, which uses the current
                    // culture's general pattern, so the string changes with the machine's regional
                    // settings.
                    string dtActPSTM = dtPicker1.Value.ToString();
                    string dtActPFTM = dtPicker2.Value.ToString();
                    bRetValue = DBInteractions.UpdateActivityAssignmentsTimes(sActORNO, sActACLN, sActASLN, dtActPSTM, dtActPFTM);
                    General.ShowMessageBox(bRetValue.ToString());
                    break;

                case "GetPreferredEngineerForActivity(sActORNO, sActACLN,  ref sPreferredEngineer)":
                    // The initializer in the earlier section does not run on this path, and a ref
                    // argument must be definitely assigned, so the value is set again here.
                    sPrefitEng = "";
                    bRetValue = DBInteractions.GetPreferredEngineerForActivity(txtBox.Text, txtACLN.Text, ref sPrefitEng);
                    General.ShowMessageBox(bRetValue.ToString());
                    General.ShowMessageBox("Preferred Eng for Activity is, " + sPrefitEng);
                    break;

                case "LoadServiceActivities(sType, dtSTime, dtETime)":
                    // The fourth argument is an empty string that the entry's caption does not
                    // list.
                    dtGridView.DataSource = DBInteractions.LoadServiceActivities
                    (int.Parse(txtBox.Text), dtPicker1.Value, dtPicker2.Value, "");
                    break;

                case "LoadServiceActivitiesByObjects(sCCFG, STime, ETime)":
                    dtGridView.DataSource = DBInteractions.LoadServiceActivitiesByObjects
                    (txtBox.Text, dtPicker1.Value, dtPicker2.Value);
                    break;

                case "LoadCalendarLines(sCalcode, STime, ETime)":
                    dtGridView.DataSource = DBInteractions.LoadCalendarLines(txtBox.Text, dtPicker1.Value, dtPicker2.Value);
                    break;

                case "CheckInUse(sTable)":
                    dtGridView.DataSource = DBInteractions.CheckInUse(txtBox.Text);
                    break;

                case "LoadSPCPlansByObjects(sCCFG, STime, ETime)":
                    dtGridView.DataSource = DBInteractions.LoadSPCPlansByObjects(txtBox.Text, dtPicker1.Value, dtPicker2.Value);
                    break;

                case "DeleteEngineer(sORNO, iACLN, sEMNO)":
                    // The box labelled ASLN carries the employee number here, in the sEMNO
                    // position of the caption.
                    bRetValue = DBInteractions.DeleteEngineer(txtBox.Text, txtACLN.Text, txtASLN.Text);
                    General.ShowMessageBox(bRetValue.ToString());
                    break;

                case "CheckLogTableForChangedData(enumDataView, dtlst)":
                    // Takes no input from the form: the view is fixed to ORDERSBYENGINEER and the
                    // time is the current clock.
                    General.ShowMessageBox(DBInteractions.CheckLogTableForChangedData(SS24_UserView.ORDERSBYENGINEER, DateTime.Now).ToString());
                    break;

                case "GetActivityAuditList(dtLastSyncTime)":
                    // Uses the current time rather than the pickers.
                    dtGridView.DataSource = DBInteractions.GetActivityAuditList(DateTime.Now);
                    break;

                case "LoadServiceOrders(type, STime, ETime)":
                    dtGridView.DataSource = DBInteractions.LoadServiceOrders
                    (int.Parse(txtBox.Text), dtPicker1.Value, dtPicker2.Value);
                    break;

                case "GetLatestOrders":
                    // Combines the current time with the string from GetEmployeesString, so no
                    // control on the form affects this query.
                    dtGridView.DataSource = DBInteractions.GetLatestOrders(DateTime.Now, DBInteractions.GetEmployeesString());
                    break;

                case "LoadActivity(sORNO, sACLN, sASLN)":
                    dtGridView.DataSource = DBInteractions.LoadActivity(txtBox.Text, txtACLN.Text, txtASLN.Text);
                    break;

                case "LoadAssignedServiceOrder(sORNO)":
                    // This and the later sections that use .Table bind the grid to the Table
                    // property of the returned value.
                    dtGridView.DataSource = DBInteractions.LoadAssignedServiceOrder(txtBox.Text).Table;
                    break;

                case "LoadServiceOrder(sORNO)":
                    dtGridView.DataSource = DBInteractions.LoadServiceOrder(txtBox.Text).Table;
                    break;

                case "LoadAssignedServiceActivity(sORNO, sACLN, sASLN)":
                    dtGridView.DataSource = DBInteractions.LoadAssignedServiceActivity
                    (txtBox.Text, txtACLN.Text, txtASLN.Text).Table;
                    break;

                case "LoadServiceActivityByObject(sORNO, sACLN)":
                    dtGridView.DataSource = DBInteractions.LoadServiceActivityByObject
                    (txtBox.Text, txtACLN.Text).Table;
                    break;

                case "GetOrder(sORNO)":
                    dtGridView.DataSource = DBInteractions.GetOrder(txtBox.Text);
                    break;

                case "LoadServiceOrdersOutsidePlanningHorizon(type, STime, ETime)":
                    dtGridView.DataSource = DBInteractions.LoadServiceOrdersOutsidePlanningHorizon
                    (int.Parse(txtBox.Text), dtPicker1.Value, dtPicker2.Value);
                    break;

                case "LoadServiceActivitiesOutsidePlanningHorizon(type, STime, ETime)":
                    dtGridView.DataSource = DBInteractions.LoadServiceActivitiesOutsidePlanningHorizon
                    (int.Parse(txtBox.Text), dtPicker1.Value, dtPicker2.Value);
                    break;

                case "LoadServiceOrderByConfiguration(sORNO)":
                    dtGridView.DataSource = DBInteractions.LoadServiceOrderByConfiguration(txtBox.Text).Table;
                    break;

                case "LoadPlannedActivityByConfiguration(sCCFG, sCRAC, sASEQ)":
                    // Here txtACLN and txtASLN carry the sCRAC and sASEQ values named in the
                    // caption.
                    dtGridView.DataSource = DBInteractions.LoadPlannedActivityByConfiguration
                    (txtBox.Text, txtACLN.Text, txtASLN.Text).Table;
                    break;

                case "LoadPlannedActivityByObject(sCCFG, sCRAC, sASEQ)":
                    dtGridView.DataSource = DBInteractions.LoadPlannedActivityByObject
                    (txtBox.Text, txtACLN.Text, txtASLN.Text).Table;
                    break;

                case "LoadServiceActivity(sORNO, sACLN)":
                    dtGridView.DataSource = DBInteractions.LoadServiceActivity(txtBox.Text, txtACLN.Text).Table;
                    break;

                case "GetClusterDetails(sCCFG)":
                    dtGridView.DataSource = DBInteractions.GetClusterDetails(txtBox.Text).Table;
                    break;

                case "GetAddressDetails(sCCFG_LCAD)":
                    dtGridView.DataSource = DBInteractions.GetAddressDetails(txtBox.Text).Table;
                    break;

                case "LoadUserSettings":
                    // Loads the common data set before its "usersettings" table is bound. The
                    // ServiceTypes entry reads the same data set without this step.
                    DBInteractions.LoadCommonDataSet();
                    dtGridView.DataSource = DBInteractions.dsCommonData.Tables["usersettings"];
                    break;
            }
        }
    }
}
