/*
 * Declares the controls and state of a Windows Forms dialog for editing user settings. It is laid
 * out as a tab control with pages for general, order and activity, planned and assigned times,
 * selection, refresh and color options, plus OK, Cancel, Apply and Help buttons. Because the class
 * is partial, these fields are shared with every other part of frmTabUserSettings. Beside the
 * controls, the form keeps a DataSet, a current DataRow, two Hashtables, a UserSettingsAction
 * value and five per-tab flags that start false. Disposal releases the components container before
 * calling the base Form's Dispose.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ERPSchedulerInteractor;
using S3SchedulerInteractor;
using System.Management;
using System.Runtime.Remoting;


namespace SylaZo
{
    public partial class frmTabUserSettings : System.Windows.Forms.Form
    {

        /// <summary>
        /// Container for non-control components owned by the form. Dispose below releases it, and
        /// it may be null, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds eight pages: general, order activity, planned and assigned times, selection,
        /// refresh, colors, and second order-activity and selection pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabCtrlUserSettings;
        private System.Windows.Forms.TabPage tabPgGeneral;
        private System.Windows.Forms.TabPage tabPgOrderActivity;
        private System.Windows.Forms.TabPage tabPgPlannedAssignedTimes;
        private System.Windows.Forms.TabPage tabPgSelection;
        private System.Windows.Forms.TabPage tabPgRefresh;
        private System.Windows.Forms.TabPage tabPgColors;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbSortOrder;
        private System.Windows.Forms.Label lblSortOrder;
        private System.Windows.Forms.ComboBox cbView;
        private System.Windows.Forms.Label lblView;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ckUseTimesTodayTimeScale;
        private System.Windows.Forms.ComboBox cbPlanningHorizon;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Setting Value on a DateTimePicker outside its MinDate to MaxDate range throws
        /// ArgumentOutOfRangeException, so stored dates should be checked before they are loaded
        /// into these pickers.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtPickerEndDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker dtPickerTodayEndTime;
        private System.Windows.Forms.Label lblTodayEndTime;
        private System.Windows.Forms.DateTimePicker dtPickerTodayStartTime;
        private System.Windows.Forms.Label lblTodayStartTime;
        private System.Windows.Forms.DateTimePicker dtPickerStartDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.ComboBox cbVersion;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnBWCFileDialog;
        private System.Windows.Forms.TextBox txtBWPath;
        private System.Windows.Forms.Label lblBWPath;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can read or change this
        /// ComboBox directly. Renaming it or making it private affects callers beyond this class.
        /// </summary>
        public System.Windows.Forms.ComboBox cbUserSettings;
        private System.Windows.Forms.Label lblUserSettingsID;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtEngineName;
        private System.Windows.Forms.Label lblEngineMachineName;
        private System.Windows.Forms.TextBox txtWizardPath;
        private System.Windows.Forms.Label lblWizardPath;
        private System.Windows.Forms.ComboBox cbGridIntervalTodayTimescale;
        private System.Windows.Forms.Label lblGridIntervalTodayTimesale;
        private System.Windows.Forms.ComboBox cbColorProcedure;
        private System.Windows.Forms.Label lblColorProcedure;
        private System.Windows.Forms.ComboBox cbTimeScale;
        private System.Windows.Forms.Label lblTimeScale;
        private System.Windows.Forms.RadioButton rbAllSkills;
        private System.Windows.Forms.Label lblAvailabilityTypes;
        private System.Windows.Forms.Label lblSkills;
        private System.Windows.Forms.Label lblServiceAreas;
        private System.Windows.Forms.Label lblServiceCenters;
        private System.Windows.Forms.RadioButton rbAnySkill;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView dbGrdServiceCenters;
        private System.Windows.Forms.DataGridView dbGrdServiceAreas;
        private System.Windows.Forms.DataGridView dbGrdAvailabilityTypes;
        private System.Windows.Forms.DataGridView dbGrdSkills;
        private System.Windows.Forms.DataGridView dbGrdPlannedActivitiesPlannedTimesColors;
        private System.Windows.Forms.DataGridView dbGrdPlannedActivitiesPlannedTimesStatus;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.DataGridView dbGrdOrderActivitySymbols;
        private System.Windows.Forms.DataGridView dbGrdOrderActivityStatus;
        private System.Windows.Forms.ComboBox cmbActivityBlockDescription;
        private System.Windows.Forms.Label lblActivityBlockDescription;
        private System.Windows.Forms.ComboBox cmbOrdBlockDescription;
        private System.Windows.Forms.Label lblOrderBlockDescription;
        private System.Windows.Forms.ComboBox cmbSortUnassignActivitiesBy;
        private System.Windows.Forms.Label lblSortUnassignedActivitiesBy;
        private System.Windows.Forms.ComboBox cmbSortUnassignOrdersBy;
        private System.Windows.Forms.Label lblSortUnassignedOrdersBy;
        private System.Windows.Forms.ComboBox cmbActivityAssignmentMode;
        private System.Windows.Forms.Label lblActivityAssignmentMode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.DataGridView dbGridAvailabilityType;
        private System.Windows.Forms.DataGridView dbGridServiceType;
        private System.Windows.Forms.DataGridView dbGridPriorityTimeScale;
        private System.Windows.Forms.Label lblRefreshInterval;
        private System.Windows.Forms.CheckBox cbRefresh;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbFlash;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label lblColors;
        private System.Windows.Forms.Label lblScheduleAreaColor;
        private System.Windows.Forms.Label lblTimescaleColor;
        private System.Windows.Forms.Label lblResourceViewColor;
        private System.Windows.Forms.Label lblResourceHeaderColor;
        private System.Windows.Forms.Label lblNonAvailabilityColor;
        private System.Windows.Forms.Label lblFlashInterruptToBeRemoved;
        private System.Windows.Forms.Label lblFlashToBeCompleted;
        private System.Windows.Forms.Label lblFlashToBeReleased;
        private System.Windows.Forms.Label lblFlashToBeAssigned;
        private System.Windows.Forms.Label lblFlashInterval;
        private System.Windows.Forms.Button btnScheduleAreaColor;
        private System.Windows.Forms.PictureBox pbScheduleAreaColor;
        private System.Windows.Forms.Button btnTimescaleColor;
        private System.Windows.Forms.PictureBox pbTimescaleColor;
        private System.Windows.Forms.Button btnResourceViewColor;
        private System.Windows.Forms.PictureBox pbResourceViewColor;
        private System.Windows.Forms.Button btnResourceHeaderColor;
        private System.Windows.Forms.PictureBox pbResourceHeaderColor;
        private System.Windows.Forms.Button btnNonAvailabilityColor;
        private System.Windows.Forms.PictureBox pbNonAvailabilityColor;
        /// <summary>
        /// NumericUpDown values are decimal and bounded by Minimum and Maximum. Assigning a Value
        /// outside that range throws ArgumentOutOfRangeException, so stored intervals must fit the
        /// configured bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udFlashInterval;
        private System.Windows.Forms.NumericUpDown udFlashInterruptToBeRemoved;
        private System.Windows.Forms.NumericUpDown udFlashToBeCompleted;
        private System.Windows.Forms.NumericUpDown udFlashToBeReleased;
        private System.Windows.Forms.NumericUpDown udFlashToBeAssigned;
        private System.Windows.Forms.NumericUpDown udRefreshInterval;
        private System.Windows.Forms.Button btnBWCEdit;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lblGanttLineHeight;
        private System.Windows.Forms.NumericUpDown udGridLineHeight;
        private System.Windows.Forms.DataGridView dbGrdTimescaleSettings;
        private System.Windows.Forms.CheckBox cbViewAssignedActivities;
        private System.Windows.Forms.Label lblViewAssignedActivities;
        private System.Windows.Forms.CheckBox cbSuppressSaveMessages;
        private System.Windows.Forms.Label lblSuppressSaveMessages;
        private System.Windows.Forms.Button btnExcludedServiceEngineers;
        /// <summary>
        /// Public like cbUserSettings, so other classes may read or write this text. The name is
        /// spelled with three e's and must be referenced exactly that way.
        /// </summary>
        public System.Windows.Forms.TextBox txtExcludedServiceEngineeers;
        private System.Windows.Forms.Label lblExcludedServiceEngineers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown udFlashReleasedOrders;
        private System.Windows.Forms.CheckBox cbIsInformationalUserSettings;
        private System.Windows.Forms.TabPage tabPgOrderActivity2;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label lblSortServiceEmployeesBy;
        private System.Windows.Forms.ComboBox cmbSortEmployeesBy;
        private System.Windows.Forms.Label lblCustomEmployeeSequence;
        private System.Windows.Forms.Button btnMoveEmployeeSequenceDown;
        private System.Windows.Forms.Button btnMoveEmployeeDisplaySequenceUP;
        private System.Windows.Forms.DataGridView dbGrdViewEmployees;
        private System.Windows.Forms.TabPage tabPgSelection2;
        private System.Windows.Forms.DataGridView dbGrdServiceTypes;
        private System.Windows.Forms.Label lblServiceTypes;
        private System.Windows.Forms.Label lblExcludeServiceOrderSeries;
        private System.Windows.Forms.TextBox txtExcludeServiceOrderSeries;
        /// <summary>
        /// Typed as a DataSet, so it can hold several related DataTables for the form in one
        /// object.
        /// </summary>
        private System.Data.DataSet dsUserSettings;

        /// <summary>
        /// As a field, its value persists across event handlers for the life of the form instance,
        /// not just one method call.
        /// </summary>
        private UserSettingsAction Action;
        /// <summary>
        /// Non-generic Hashtable: keys and values are object, so reads need casts. The indexer
        /// returns null for a missing key instead of throwing. Add with an existing key throws
        /// ArgumentException, while indexer assignment overwrites. For example, ht["X"] = 1 then
        /// ht["X"] = 2 leaves 2, but ht.Add("X", 2) after the first throws. No initializer, so it
        /// is null until assigned.
        /// </summary>
        Hashtable htUserSettingColumnValuePairs;
        /// <summary>
        /// No initializer, so this is null until a row is assigned. Reading a column through it
        /// before then throws NullReferenceException.
        /// </summary>
        DataRow dbRowCurUserSettings;

        /// <summary>
        /// These five flags all start false. There is one each for the order activity, planned
        /// assignment, selection, refresh and colors pages. The general page and the second
        /// order-activity and selection pages have none.
        /// </summary>
        private bool InitForOrderActivityTabCompleted = false;
        private bool InitForPlannedAssignmentTabCompleted = false;
        private bool InitForSelectionTabCompleted = false;
        private bool InitForRefreshTabCompleted = false;
        private bool InitForColorsTabCompleted = false;

        /// <summary>
        /// Another non-generic Hashtable with the same rules as htUserSettingColumnValuePairs.
        /// Lookups of absent keys give null, and a null key is rejected with ArgumentNullException.
        /// It is also null until created.
        /// </summary>
        Hashtable htEmployeesDisplaySequence;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, not when run from the
            // finalizer. Managed objects such as components may only be touched in that case. The
            // null check covers a form where components was never assigned.
            if (disposing && (components != null))
            {
                // Disposes every component added to the container. This runs before the base call,
                // so those components are released while the form still exists.
                components.Dispose();
            }
            // Must run whether or not disposing is true, so Form can release its window handle and
            // child controls. Skipping it would leave those resources held until finalization.
            base.Dispose(disposing);
        }

    }
}
