/*
 * Declares, as fields, the controls and components of the frmMainSS24 form. These are a MenuStrip
 * with its menu items, several ContextMenuStrips, a ToolStrip of buttons, two panels of labels,
 * buttons and text boxes, an ILOG Views Gantt ScheduleChart with its model, time scale rows and
 * time grid, a SplitContainer, a DataGridView, a StatusStrip and four Forms timers. None of the
 * fields has an initializer, so each stays null until code in the class assigns it, and any member
 * access through it before then throws NullReferenceException. The class is partial, so every part
 * of frmMainSS24 shares these fields. Public fields can be read and replaced from outside the
 * class, while private ones are reachable only from its own parts.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SylaZo
{
    public partial class frmMainSS24 : Form
    {
        #region Private components
        /// <summary>
        /// IContainer is the System.ComponentModel type that holds components and disposes all of
        /// them when it is disposed itself. A component added to it needs no separate Dispose call,
        /// but one left out of it does.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Declaring a menu field creates no menu entry. An item shows under a parent only once it
        /// has been added to that parent's DropDownItems or Items collection, so a name prefix such
        /// as mnuGeneral is no proof of where an item appears.
        /// </summary>
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneral;
        /// <summary>
        /// A ToolStripMenuItem acts as a submenu as soon as its DropDownItems collection is not
        /// empty. It then opens that list on hover, and a click on it still raises its own Click
        /// event.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralNewView;
        /// <summary>
        /// A ToolStripSeparator only draws a divider and cannot be selected or clicked. The number
        /// in its name says nothing about its position, since position comes from its index in the
        /// owning Items collection.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The New View entries and the View menu entries declared further down are separate
        /// objects. Setting Enabled, Visible or Checked on one does not change its counterpart, so
        /// any state kept in step across menus has to be set on each item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralNewViewServiceOrdersByEngineer;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralNewViewServiceOrdersByConfiguration;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralNewViewActivitiesByEngineer;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralNewViewActivitiesByObjects;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralNewViewPlannedActivitiesByConfiguration;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralNewViewPlannedActivitiesByObjects;
        /// <summary>
        /// Reload, get-latest, calendar reload and synchronize are four independent items, each
        /// with its own Click event. Nothing in the declarations orders them or makes one run after
        /// another.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralReloadAllData;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralGetLatestData;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralReloadCalendar;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralSynchronizePlanningData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// User settings is a parent item whose children are declared right after it.
        /// mnuCopyUserSettings and mnuGeneralUserSettingschangePassword are declared near the end
        /// of the field list; their place in the menu depends only on the collection they are added
        /// to.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralUserSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralUserSettingsModify;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralUserSettingsCreateDeleteID;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralUserSettingsSave;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralUserSettingsChangeUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralExit;

        /// <summary>
        /// The Cut, Copy, Paste and Find commands here also exist as toolbar buttons and as items
        /// in the context menus below. Each copy is a distinct object, so enabling or disabling a
        /// command means updating every copy that should follow it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActions;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsCut;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsFind;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Interrupt, appointment and their removal items come in add/remove pairs. Each item's
        /// Enabled flag is independent, so keeping a pair consistent with the current selection is
        /// left to code that sets both.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActionsInterrupt;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsRemoveInterruption;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsAppointment;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsRemoveAppointment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Unassign, release and transfer are plain items. Transfer has no toolbar button among the
        /// fields declared here, while release has tbBtnRelease.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActionsUnassign;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsRelease;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsTransfer;

        /// <summary>
        /// View menu items parallel the toolbar view buttons and the New View submenu.
        /// mnuViewActivitiesByOrder has no New View counterpart among these fields.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuViewServiceOrdersByEngineer;
        private System.Windows.Forms.ToolStripMenuItem mnuViewServiceOrdersByConfiguration;
        private System.Windows.Forms.ToolStripMenuItem mnuViewActivitiesByEngineer;
        private System.Windows.Forms.ToolStripMenuItem mnuViewActivitiesByObjects;
        private System.Windows.Forms.ToolStripMenuItem mnuViewPlannedActivitiesByConfiguration;
        private System.Windows.Forms.ToolStripMenuItem mnuViewPlannedActivitiesByObjects;
        private System.Windows.Forms.ToolStripMenuItem mnuViewActivitiesByOrder;

        /// <summary>
        /// Time scale menu holding navigation steps under mnuTimeScaleGoTo and fixed ranges from
        /// today to the current year, plus a custom scale. Most entries have a matching tbBtn
        /// toolbar button declared separately.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScale;
        /// <summary>
        /// GoTo parent for the previous/next month, week and day items, the current-datetime item
        /// and mnuTimeScaleGotoSpecificDay. The last of these is declared much later, beside the
        /// MonthCalendar mcGotoSpecificDay.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGoTo;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGotoPreviousMonth;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGotoPreviousWeek;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGotoPreviousDay;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGotoCurrentDatetime;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGotoNextDay;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGotoNextWeek;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGotoNextMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Today, week, month, quarter and year items select a range, while the GoTo items move
        /// within one. A ToolStripMenuItem has no radio grouping, so checking one of these does not
        /// uncheck the others.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleToday;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleCurrentWeek;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleCurrentMonth;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleCurrentQuarter;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleCurrentYear;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleCustomTimescale;
        /// <summary>
        /// Start menu whose children include nested submenus, planning and service scheduler
        /// assistant. Three separators split the item list into groups.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuStart;
        private System.Windows.Forms.ToolStripMenuItem mnuStartCreateCheckModify;
        private System.Windows.Forms.ToolStripMenuItem mnuStartCreateCheckModifyCall;
        private System.Windows.Forms.ToolStripMenuItem mnuStartServiceOrders;
        private System.Windows.Forms.ToolStripMenuItem mnuStartPlannedActivities;
        /// <summary>
        /// Planning parent holding the Global and Detail items declared next.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuStartPlanning;
        private System.Windows.Forms.ToolStripMenuItem mnuStartPlanningGlobalSRP;
        private System.Windows.Forms.ToolStripMenuItem mnuStartPlanningDetailSRP;
        private System.Windows.Forms.ToolStripMenuItem mnuStartCalendars;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuStartServiceOrderActivities;
        private System.Windows.Forms.ToolStripMenuItem mnuStartServiceOrderDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuStartActivityDetails;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuStartMaterialRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuStartLaborRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuStartOtherRequirementLines;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnuStartSkills;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mnuStartDEMBrowser;
        /// <summary>
        /// Service scheduler assistant parent with two children, one for service orders and one for
        /// activities.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuStartServiceSchedulerAssistant;
        private System.Windows.Forms.ToolStripMenuItem mnuStartServiceSchedulerAssistantGlobalScheduleServiceOrders;
        private System.Windows.Forms.ToolStripMenuItem mnuStartServiceSchedulerAssistantGlobalScheduleActivities;

        /// <summary>
        /// Options menu holding the colour procedure submenu and the standalone toggles declared
        /// below. mnuOptionsFlashing is public, unlike its siblings, so code outside the class can
        /// read or set it directly.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColors;
        /// <summary>
        /// Colour procedure parent with status, priority times and service type children. Priority
        /// times has four children of its own for planned start, planned finish, latest finish and
        /// earliest start.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColorProcedure;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColorProcedureStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColorProcedurePriorityTimes;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColorProcedurePriorityTimeScalePlannedStartTime;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColorProcedurePriorityTimeScalePlannedFinishTime;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColorProcedurePriorityTimeScaleLatestFinishTime;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColorProcedurePriorityTimeScaleEarliestStartTime;
        /// <summary>
        /// Status, priority time and service type are separate items. Checking one does not clear
        /// the others, because ToolStripMenuItem has no built-in exclusive choice.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColorProcedureServiceType;

        /// <summary>
        /// The capacity calculator, tool tips, order progress and overtime info items are
        /// independent. If they are used as on/off switches through CheckOnClick, each keeps its
        /// own Checked value.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsCapacityCalculator;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsToolTips;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsOrderProgress;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsOvertimeInfo;

        /// <summary>
        /// Help menu with a help item and an about item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpAboutDorverenServiceScheduler;

        /// <summary>
        /// Public ContextMenuStrip, so outside classes can assign or show it. A ContextMenuStrip
        /// appears only when it is set as a control's ContextMenuStrip or opened with Show.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuConfigurationByView;
        private System.Windows.Forms.ToolStripMenuItem mnuConfigurationDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuConfigurationPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuConfigurationObjects;
        private System.Windows.Forms.ToolStripMenuItem mnuConfigurationViewActivitiesByObjects;

        /// <summary>
        /// Public context menu with employee items such as details, paste, skills, hours
        /// accounting, calendar and Gantt/queue toggles. Separators 11 to 13 divide it into groups.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuOrdByEngGantt;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeePaste;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeSkillsByEmployee;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeHoursAccounting;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeGeneralHoursAccounting;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeUpdateCalendar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeShowGantt;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeShowUnassignedQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeScheduleNewOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeViewPlannedProgress;

        /// <summary>
        /// Public filter context menu with new, edit and undo. The unassigned-activity and
        /// unassigned-order menus have their own filter items, which are separate objects from
        /// these.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuFilter;
        private System.Windows.Forms.ToolStripMenuItem mnuFilterNew;
        private System.Windows.Forms.ToolStripMenuItem mnuFilterEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem mnuFilterUndoFilter;

        /// <summary>
        /// Public context menu with three items: details, paste and configuration.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuObjectByView;
        private System.Windows.Forms.ToolStripMenuItem mnuObjectDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuObjectPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuObjectConfiguration;

        /// <summary>
        /// Public context menu with order items: details, a start submenu, engineers, clipboard
        /// commands, interruptions, appointments, unassign/release, progress, flashing, refresh,
        /// Gantt/queue display and scheduling.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuOrdByEngUnassigned;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderDetails;

        /// <summary>
        /// Start submenu parent whose children open order details, activities, requirement lines,
        /// hours accounting and, declared later, mnuUnassignedOrderStartServiceOrderLines.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStart;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStartOrderDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStartActivitiesOtherActivities;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStartMaterialRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStartLaborRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStartOtherRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStartHoursAccounting;


        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderEngineers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        /// <summary>
        /// Cut, copy and paste here mirror the Actions menu and toolbar commands but are distinct
        /// objects with their own Enabled state.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderCut;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        /// <summary>
        /// Interrupt and appointment pairs repeat the Actions menu set for this context menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderInterrupt;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderRemoveInterrupt;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderAppointment;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderRemoveAppointment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderUnassign;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderRelease;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderOrderProgress;
        /// <summary>
        /// Stop flashing sits beside the public timerFlash and timerBlink timers, but the
        /// declarations create no link between this item and either timer.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStopFlashing;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderActivitiesByOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderShowGantt;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderShowUnassignedQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderScheduleNewEngineer;

        /// <summary>
        /// Public context menu with details, a start submenu, overlapped activities and clipboard
        /// commands.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuPlannedActivitiesView;
        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesDetails;
        /// <summary>
        /// Start parent with activity detail and material, labor and other line children.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesStart;
        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesOverlappedActivities;

        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesStartActivityDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesStartMaterialLines;
        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesStartLaborLines;
        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesStartOtherLines;

        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesCut;
        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuPlannedActivitiesPaste;

        /// <summary>
        /// Main toolbar. Button order comes from the order of the ToolStrip's Items collection, not
        /// from the order of these field declarations.
        /// </summary>
        private System.Windows.Forms.ToolStrip SS24ToolBar;
        /// <summary>
        /// Save button. No mnuGeneral save item is declared, so among the fields here the toolbar
        /// and mnuGeneralUserSettingsSave are the only named save commands.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnSave;
        private System.Windows.Forms.ToolStripButton tbBtnReload;
        private System.Windows.Forms.ToolStripButton tbBtnGetLatestData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        /// <summary>
        /// Clipboard and find buttons that repeat the Actions menu commands as separate objects.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnCut;
        private System.Windows.Forms.ToolStripButton tbBtnCopy;
        private System.Windows.Forms.ToolStripButton tbBtnPaste;
        private System.Windows.Forms.ToolStripButton tbBtnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        /// <summary>
        /// Appointment and interrupt buttons come in add/remove pairs like the menu items.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnAppointment;
        private System.Windows.Forms.ToolStripButton tbBtnRemoveAppointment;
        private System.Windows.Forms.ToolStripButton tbBtnInterrupt;
        private System.Windows.Forms.ToolStripButton tbBtnRemoveInterrupt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton tbBtnRelease;
        /// <summary>
        /// The view buttons parallel the View menu. A ToolStripButton can be checked but has no
        /// grouping, so showing only one view as active needs code that clears the other buttons.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnViewOrdersByEngineer;
        private System.Windows.Forms.ToolStripButton tbBtnViewServiceOrdersByConfiguration;
        private System.Windows.Forms.ToolStripButton tbBtnViewActivitiesByEngineer;
        private System.Windows.Forms.ToolStripButton tbBtnViewActivitesByObject;
        private System.Windows.Forms.ToolStripButton tbBtnViewPlannedActivitesByConfiguration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripButton tbBtnViewPlannedActivitiesByObject;
        /// <summary>
        /// Range buttons for today, week, month, quarter and year, matching the mnuTimeScale range
        /// items. They are independent controls.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnToday;
        private System.Windows.Forms.ToolStripButton tbBtnWeek;
        private System.Windows.Forms.ToolStripButton tbBtnMonth;
        private System.Windows.Forms.ToolStripButton tbBtnQuarter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripButton tbBtnYear;
        /// <summary>
        /// The Gantt and unassigned-queue buttons parallel the ShowGantt and ShowUnassignedQueue
        /// items repeated in several context menus.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnShowGantt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripButton tbBtnShowUnassignedQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripButton tbBtnViewPlannedProgress;
        /// <summary>
        /// Previous/next buttons for month, week and day around a current-datetime button,
        /// mirroring the mnuTimeScaleGoTo children.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnGotoPreviousMonth;
        private System.Windows.Forms.ToolStripButton tbBtnGotoPreviousWeek;
        private System.Windows.Forms.ToolStripButton tbBtnGotoPreviousDay;
        private System.Windows.Forms.ToolStripButton tbBtnGotoCurrentDatetime;
        private System.Windows.Forms.ToolStripButton tbBtnGotoNextDay;
        private System.Windows.Forms.ToolStripButton tbBtnGotoNextWeek;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripButton tbBtnGotoNextMonth;
        private System.Windows.Forms.ToolStripButton tbBtnHelp;

        /// <summary>
        /// Panel with the To, From and availability type labels. Labels only display text and take
        /// no input.
        /// </summary>
        private System.Windows.Forms.Panel pnlToolBar2;
        private System.Windows.Forms.Label pnlToolBarLblTo;
        private System.Windows.Forms.Label pnlToolBarLblFrom;
        private System.Windows.Forms.Label pnlToolBarLblAvailabilityTypes;
        /// <summary>
        /// Second toolbar panel. Which controls it holds depends on its Controls collection, not on
        /// field order.
        /// </summary>
        private System.Windows.Forms.Panel pnlToolBar1;

        /// <summary>
        /// Public ILOG Views Gantt ScheduleChart. Because the field has the same name as its type,
        /// an unqualified ScheduleChart inside the class resolves to this field, and the
        /// declaration spells out the full namespace.
        /// </summary>
        public ILOG.Views.Gantt.Windows.Forms.ScheduleChart ScheduleChart;
        /// <summary>
        /// Info column of the Gantt library.
        /// </summary>
        private ILOG.Views.Gantt.Windows.Forms.InfoColumn infoColumn1;
        /// <summary>
        /// Two time scale rows of the Gantt library, usually shown stacked. Each is a separate
        /// object with its own settings.
        /// </summary>
        private ILOG.Views.Gantt.Windows.Forms.TimeScaleRow timeScaleRow1;
        private ILOG.Views.Gantt.Windows.Forms.TimeScaleRow timeScaleRow2;
        /// <summary>
        /// Custom time scale button, declared apart from the other toolbar buttons. Its toolbar
        /// position still depends only on the Items collection.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnCustomTimescale;
        /// <summary>
        /// Public Gantt data model. Outside code can replace the reference, and a chart bound to
        /// the old model does not follow such a swap by itself.
        /// </summary>
        public ILOG.Views.Gantt.Data.SimpleGanttModel SS24SimpleGanttModel;
        /// <summary>
        /// Public default time grid of the Gantt library.
        /// </summary>
        public ILOG.Views.Gantt.Windows.Forms.DefaultTimeGrid defaultTimeGrid1;
        /// <summary>
        /// Public SplitContainer. Its field name matches its type name, so an unqualified
        /// SplitContainer inside the class means this field.
        /// </summary>
        public System.Windows.Forms.SplitContainer SplitContainer;

        /// <summary>
        /// Public context menu for assigned orders, with the same groups as the unassigned order
        /// menu plus overlapped orders.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuOrdByEngAssigned;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderDetails;

        /// <summary>
        /// Start submenu with order details, activities, requirement lines, hours accounting and,
        /// declared later, mnuAssignedOrderStartServiceOrderLines.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderStart;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderOrderDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderActivitiesOtherActivities;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator53;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderMaterialRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderLabourRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderOtherRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderHoursAccouting;


        /// <summary>
        /// Overlapped orders item, which has no counterpart in the unassigned order menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderOverlappedOrders;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderEngineers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderCut;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderInterrupt;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderRemoveInterruption;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderAppointment;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderRemoveAppointment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderUnassign;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderRelease;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderOrderProgress;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderStopFlashing;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderActivitiesByOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderShowGantt;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderShowUnassignedPane;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderSchedulerNewEngineer;

        /// <summary>
        /// Public context menu for assigned activities. Reassign and the text items are declared
        /// further down next to their separators.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuActByEngAssigned;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedDetails;
        /// <summary>
        /// Start submenu whose children include two later-declared line items,
        /// mnuActByEngAssignedStartServiceOrderLines and
        /// mnuActByEngAssignedStartServiceOrderActivityLines.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStart;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStartOrderDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStartActivitiesOtherActivities;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator54;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStartMaterialRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStartLabourRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStartOtherRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStartHoursAccounting;

        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedOverlappedActivities;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedEngineers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedCut;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedInterrupt;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedRemoveInterruption;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedAppointment;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedRemoveAppointment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedUnassign;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedRelease;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedOrderProgress;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStopFlashing;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedActivitiesByOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedShowGantt;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedShowUnassignedQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedScheduleNewEngineer;

        /// <summary>
        /// Public context menu with employee-level items: details, paste, skills, hours accounting,
        /// calendar, Gantt/queue display, scheduling and planned progress. Calendar lines, ERP
        /// calendar, telephone and working hours items are declared later.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuActByEngGantt;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttSkillsByEmployee;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttHoursAccouting;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttGeneralHoursAccounting;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttUpdateCalendar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttShowGantt;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttShowUnassignedQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttSchedulerNewActivity;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttViewPlannedProgress;

        /// <summary>
        /// Public context menu for unassigned activities, combining the activity commands with its
        /// own filter items.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip mnuActByEngUnassigned;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedDetails;

        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStart;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStartOrderDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStartActivitiesOtherActivities;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStartMaterialRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStartLabourRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStartOtherRequirementLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStartHoursAccouting;


        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedEngineers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedCut;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedInterrupt;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedRemoveInterruption;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedAppointment;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedRemoveAppointment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedUnassign;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedRelease;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedOrderProgress;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStopFlashing;
        /// <summary>
        /// Filter new, edit and undo here are distinct from the mnuFilter items and from the
        /// unassigned order filter items. Each set has its own Enabled and Visible state.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedFilterNew;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedFilterEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator50;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedFilterUndoFilter;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedActivitiesByOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator51;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedShowGantt;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedShowUnassignedQueue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator52;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedSchedulerNewEngineer;
        /// <summary>
        /// Public DataGridView. Code outside the class can read rows or rebind it, and rebinding
        /// replaces whatever DataSource it had.
        /// </summary>
        public System.Windows.Forms.DataGridView dbGrdViewUnassinged;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator55;
        /// <summary>
        /// Filter items for the unassigned order menu. The public parent mnuUnassignedOrderFilter
        /// is declared just below.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderFilterNew;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderFilterEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator56;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderFilterUndoFilter;

        /// <summary>
        /// Public status strip, whose prompt, progress, host company and key state parts are public
        /// so outside code can update them directly.
        /// </summary>
        public System.Windows.Forms.StatusStrip SS24StatusStrip;
        public System.Windows.Forms.ToolStripStatusLabel lblStatusBarPrompt;
        /// <summary>
        /// The progress bar Value must stay between Minimum and Maximum. Setting it outside that
        /// range throws ArgumentOutOfRangeException; for example, with the default range of 0 to
        /// 100, a value of 101 throws.
        /// </summary>
        public System.Windows.Forms.ToolStripProgressBar prgbarStatus;
        public System.Windows.Forms.ToolStripStatusLabel lblStatusBarHostCompany;
        /// <summary>
        /// NumLock and CapsLock labels only show text. Nothing in a label tracks key state by
        /// itself.
        /// </summary>
        public System.Windows.Forms.ToolStripStatusLabel lblStatusBarNumLock;
        public System.Windows.Forms.ToolStripStatusLabel lblStatusBarCapsLock;
        /// <summary>
        /// Filter parents are public while their child items are private, so outside code can show
        /// or hide a whole submenu but cannot reach the children through these fields.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedFilter;
        public System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderFilter;
        /// <summary>
        /// Forms timers raise Tick on the UI thread through the message loop, so handlers can touch
        /// controls directly. A Tick handler that runs long delays later ticks and user input
        /// instead of running at the same time, and no timer ticks until it is enabled.
        /// </summary>
        public System.Windows.Forms.Timer timerRefresh;
        public System.Windows.Forms.Timer timerFlash;
        public System.Windows.Forms.Timer timerBlink;
        public System.Windows.Forms.ToolStripMenuItem mnuOptionsFlashing;

        /// <summary>
        /// Debug menu with calendar, bar style, date conversion and DB interactions items, the last
        /// two declared later.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuDebug;
        private System.Windows.Forms.ToolStripMenuItem mnuDebugShowCalendar;
        private System.Windows.Forms.ToolStripMenuItem mnuDebugShowBarStyles;

        /// <summary>
        /// Public date pickers. Value must lie within MinDate and MaxDate or
        /// ArgumentOutOfRangeException is thrown, and the two pickers are independent, so nothing
        /// here keeps From before To.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtPickerAvailableTo;
        public System.Windows.Forms.DateTimePicker dtPickerAvailableFrom;

        /// <summary>
        /// These separators are ToolStripStatusLabel objects, not ToolStripSeparator, so they
        /// behave as labels and display whatever Text they are given.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lblStatusSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusSeparator2;
        /// <summary>
        /// Buttons on the toolbar panel that pair with the labels and text boxes declared after
        /// them.
        /// </summary>
        private System.Windows.Forms.Button pnlToolBarBtnAvailabilityTypes;
        private System.Windows.Forms.Button pnlToolBarBtnSkillsCCFGs;
        private System.Windows.Forms.Button pnlToolBarbtnServiceAreas;
        private System.Windows.Forms.Button pnlToolBarbtnServiceCenters;
        private System.Windows.Forms.Label pnlToolBarLblSkillsCCFGs;
        private System.Windows.Forms.Label pnlToolBarLblServiceAreas;
        private System.Windows.Forms.Label pnlToolBarLblServiceCenters;
        /// <summary>
        /// Public TextBoxes. The CB in three of the names does not match their type: they are
        /// TextBox, so only TextBox members such as Text are available on them.
        /// </summary>
        public System.Windows.Forms.TextBox tbTxtAvailabilityTypes;
        public System.Windows.Forms.TextBox pnlToolBarCBSkillsCCFGs;
        public System.Windows.Forms.TextBox pnlToolBarCBServiceAreas;
        public System.Windows.Forms.TextBox pnlToolBarCBServiceCenters;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator57;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator58;
        /// <summary>
        /// Calendar lines and ERP calendar items for the employee context menu. Their matches in
        /// the activity Gantt menu are declared next.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeAddCalendarLines;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeOpenERPCalendar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator59;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator60;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttAddCalendarLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttOpenERPCalendar;
        /// <summary>
        /// Public telephone items, one for each employee-level context menu. Outside code can
        /// change their text or visibility directly.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttTelephone;
        public System.Windows.Forms.ToolStripMenuItem mnuEmployeeTelephone;
        /// <summary>
        /// Outside planning horizon button, declared apart from the other toolbar buttons.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnOutsidePlanningHorizon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator61;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator62;
        /// <summary>
        /// Reassign in the assigned activity menu, matched by mnuActionsReassign in the Actions
        /// menu as a separate object.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedReassign;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator63;
        private System.Windows.Forms.ToolStripMenuItem mnuActionsReassign;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator65;
        /// <summary>
        /// Show text parents. The activity, solution, call and assignment text children are
        /// declared below, with the assignment item existing only for the assigned menu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngShowText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator64;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedShowText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator66;
        /// <summary>
        /// Order text items for the assigned and unassigned order menus.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderShowOrderText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator67;
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderShowOrderText;
        private System.Windows.Forms.ToolStripMenuItem mnuDebugDateConversion;
        /// <summary>
        /// Public sync status timer, a Forms timer with the same UI-thread behaviour as the other
        /// three. lblStatusS3SyncMessages next to it is the only status label declared without a
        /// key-state or prompt role in its name.
        /// </summary>
        public System.Windows.Forms.Timer timerCheckSyncStatus;
        public System.Windows.Forms.ToolStripStatusLabel lblStatusS3SyncMessages;
        /// <summary>
        /// Text items for the unassigned activity menu: activity, solution and call.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActByEnggUnassignedShowActivityText;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEnggUnassignedShowSolutionText;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEnggUnassignedShowCallText;
        /// <summary>
        /// Text items for the assigned activity menu, which adds assignment text to the three shown
        /// for unassigned activities.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuActByEnggShowActivityText;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEnggShowSolutionText;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEnggShowCallText;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEnggShowAssignmentText;
        private System.Windows.Forms.ToolStripMenuItem mnuDebugDBInteractionsLayerToolStripMenuItem;
        /// <summary>
        /// Specific-day button, menu item and the public MonthCalendar between them. MonthCalendar
        /// rejects dates outside MinDate and MaxDate with ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbBtnGotoSpecificDay;
        public System.Windows.Forms.MonthCalendar mcGotoSpecificDay;
        private System.Windows.Forms.ToolStripMenuItem mnuTimeScaleGotoSpecificDay;
        /// <summary>
        /// Change password item. Its name uses a lower-case c unlike its user settings siblings, so
        /// references must match that spelling exactly.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuGeneralUserSettingschangePassword;
        /// <summary>
        /// Service order line items for each order and activity context menu. The activity menus
        /// also get a service order activity lines item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuUnassignedOrderStartServiceOrderLines;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignedOrderStartServiceOrderLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStartServiceOrderLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngAssignedStartServiceOrderActivityLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStartServiceOrderLines;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngUnassignedStartServiceOrderActivityLines;
        /// <summary>
        /// Copy user settings item, named without the mnuGeneralUserSettings prefix of the other
        /// settings items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuCopyUserSettings;
        /// <summary>
        /// Make-working-hours-available items for the employee menu and the activity Gantt menu,
        /// which are separate objects.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeMakeWorkingHoursAvailable;
        private System.Windows.Forms.ToolStripMenuItem mnuActByEngGanttMakeWorkingHoursAvailable;
        #endregion
    }
}
