/*
 * Declares the shared data shapes: structs with only public fields and no constructors, and
 * enumerations naming views, menus, statuses, log levels, back ends, time-scale moves and
 * scheduling operations. Several enums fix explicit numbers (status, log type, symbols, compare
 * type, back end), so any cast between an integer and those enums relies on those exact values.
 * The Windows Forms import supplies DataGridViewContentAlignment and DataGridViewColumnSortMode
 * for the column descriptor structs.
 */
using System.Windows.Forms;

namespace SylaZo
{
    #region Availability Structure
    /// <summary>
    /// To Store weekly availability of employee
    /// </summary>
    public struct Availability
    {
        /// <summary>
        /// Because the struct has no constructor, a fresh instance holds null in every string field
        /// and zero in every double field until each is assigned.
        /// </summary>
        public string sWeekInfo;
        public string sEMNO;
        public string sDSCA;
        public string sAVLB;
        public double dblDURA;
        public double dblSDURA;
        public double dblSOVTM;
    }
    #endregion

    public enum ColumnType
    {
        LVIF_IMAGE, LVIF_TEXT
    } ; // enum ColumnType

    /// <summary>
    /// Implicit values are DEFAULT 0, INCREMENT 1 and DECREMENT 2, so default(ResourceLineHeight)
    /// is DEFAULT.
    /// </summary>
    public enum ResourceLineHeight { DEFAULT, INCREMENT, DECREMENT };

    public enum SS24ContextMenus
    {
        /// <summary>
        /// Nothing is the first member, value 0, so an unset SS24ContextMenus field reads as
        /// Nothing; the others count up in listed order, so inserting a member shifts every later
        /// value.
        /// </summary>
        Nothing,
        //Order Process Views
        OrderByEngineerGanttMenu,
        OrderByEngineerAssignmentMenu,
        OrderByEngineerUnassignedOrderMenu,
        OrderByEngineerUnassignedPaneFilterMenu,

        //Activity Process Views
        ActivityByEngineerGanttMenu,
        ActivityByEngineerAssignmentMenu,
        ActivityByEngineerUnassignedActivityMenu,
        ActivityByEngineerUnassignedPaneFilterMenu,

        //Maintenacne Order Process views
        OrderByConfigurationGanttMenu,
        OrderByConfigurationAssignedOrderMenu,

        //Maintenance Activity Process Views
        ActivityByObjectGanttMenu,
        ActivityByObjectAssignmentMenu,

        //Planned Activity Process Views
        PlannedActivityByConfigurationGanttMenu,
        PlannedActivityByConfigurationAssignmentMenu,

        PlannedActivityByObjectGanttMenu,
        PlannedActivityByObjectAssignmentMenu,

        //for DefineEmergency
        ActivityByOrderGanttMenu,
        ActivityByOrderAssignmentMenu,
        ActivityByOrderUnassignedActivityMenu,
        ActivityByOrderUnassignedPaneFilterMenu


    }



    /// <summary>
    /// Values are explicit and skip numbers, for example EXCEPTION is 9 rather than 4;
    /// default(SS24_LogType) is 0, which matches no member.
    /// </summary>
    public enum SS24_LogType { INFO = 1, FLOW = 2, ERROR = 3, EXCEPTION = 9 } //enum SS24_LogType

    //User Views
    public enum SS24_UserView
    {
        /// <summary>
        /// VIEW_GETTING_INITIALIZED is 0 and so is the default; NONE is 7 and
        /// ACTIVITIESBYCONFIGURATION is 8, because it is listed after NONE.
        /// </summary>
        VIEW_GETTING_INITIALIZED,
        ORDERSBYENGINEER,
        ORDERSBYCONFIGURATION,
        ACTIVITIESBYENGINEER,
        ACTIVITIESBYOBJECTS,
        PLANNEDACTIVITIESBYCONFIGURATION,
        PLANNEDACTIVITIESBYOBJECTS,
        ACTIVITIESBYORDER,
        NONE,
        ACTIVITIESBYCONFIGURATION
    } //enum SS24_UserView

    //Status definition
    public enum SS24_Status
    {
        /// <summary>
        /// Values rise in the listed order, so numeric comparison follows that order, for example
        /// PLANNED 10 &lt; RELEASED 15 &lt; COMPLETED 20 &lt; COSTED 23 &lt; CLOSED 25.
        /// </summary>
        SS24_NOT_INITIALIZED = 0,
        FREE = 5,
        PLANNED = 10,
        RELEASED = 15,
        COMPLETED = 20,
        // Used only in BPP
        COSTED = 23,
        CLOSED = 25,
        CANCELED = 35
    }; //enum SS24_Status

    //To indicate when the flashing of the Unassigned Grid is required
    public enum UnAssignedGridFlashMode
    {
        /// <summary>
        /// FLASH_NOT_REQUIRED is 0, so a newly declared field of this type starts in that mode.
        /// </summary>
        FLASH_NOT_REQUIRED,
        FLASH_REQUIRED,
        FLASH_REQUIRED_INTERRUPTED
    } //enum UnAssignedGridFlashMode

    /// <summary>
    /// Used to avoid typos and hardcoding menu text string value
    /// </summary>
    public enum SS24AvailableMenuActions
    {
        ShowDetailsSession,
        ShowSkillsByEmployeeSession,
        ShowHoursAccountingSession,
        ShowGeneralHoursAccountingByEmployeeSession,
        ShowOrderDetailsSession,
        ShowOrderActivitiesSession,
        ShowOrderMaterialCostsSession,
        ShowOrderLabourCostsSession,
        ShowOrderOtherCostsSession,
        ShowOrderEngineerAssignments,
        // Begin - Used to identify menu selected from the context menu
        DoInterruptOrder,
        RemoveInterruptedOrder,
        AddAppointment,
        RemoveAppointment,
        Unassign,
        Release,
        Reassign,
        // End - Used to identify menu selected from the context menu
        ShowObjectsSession,
        ShowActivitiesByObjectsSession,
        ShowPlannedActivityDetailsSession,
        ShowPlannedMaterialRequirementsSession,
        ShowPlannedLaborRequirementsSession,
        ShowPlannedOtherRequirementsSession,
        ShowOrderMMT,
        ShowActivityMMT
    }

    //Symbols
    public enum SS24_Symbols
    {
        /// <summary>
        /// EmergencyAndAppointment is 3, which equals Emergency 1 combined bitwise with Appointment
        /// 2, although the enum carries no Flags attribute.
        /// </summary>
        Blocked = 0,
        Emergency = 1,
        Appointment = 2,
        EmergencyAndAppointment = 3
    } //enum SS24_Symbols

    public enum ListCompareType
    {
        /// <summary>
        /// Counting starts at 1 and the rest follow in order, so ELCT_DOUBLE is 2 and ELCT_IMAGE is
        /// 8; 0 matches no member.
        /// </summary>
        ELCT_INTEGER = 1,
        ELCT_DOUBLE,
        ELCT_DATE,
        ELCT_STRING_CASE,
        ELCT_STRING_NOCASE,
        ELCT_ENUM_STATUS,
        ELCT_ENUM_YESNO,
        ELCT_IMAGE
    }

    public enum SS24_PLATFORM
    {
        Oracle, SqlServer
    } //enum SS24_PLATFORM

    public enum SS24_UIPane
    {
        NONE,
        UNASSIGNED,
        GANTT,
        GANTT_RESOURCES,
        GANTTANDUNASSIGNED,
        UNKNOWN
    } //enum SS24_UIPane


    public enum GanttUserBarStyle
    {
        /// <summary>
        /// BarStyle_DEFAULT is 0, so an unset GanttUserBarStyle value is the default style.
        /// </summary>
        BarStyle_DEFAULT,

        BarStyle_FOUND,

        BarStyle_DISABLED,

        BarStyle_HIGHLIGHTED
    } // enum GanttUserBarStyle

    public enum SS24_ColorProcedure
    {
        STATUS,
        PTIMESCALE,
        STYPE
    } //enum SS24_ColorProcedure

    public struct ToolTipInfo
    {
        public int Index;
        public string Type;
        public string MappingName;
        public string Caption;
    }//struct ToolTipInfo

    public struct UnassignedListColumnInfo
    {
        public ListCompareType type;
        public string mask;
        public DataGridViewContentAlignment alignment;
        /// <summary>
        /// Width and sequence are short, so they hold at most 32767.
        /// </summary>
        public short width;
        public bool available;
        public bool Visible;
        public string columnID;
        public long columnID1;
        public string identifier;
        public string Caption;
        public short sequence;
        public DataGridViewColumnSortMode SortMode;
        public bool UsedInSortUnassignOrdersBy;
    }//struct UnassignedListColumnInfo

    public struct UserSettingsGridColumnInfo
    {
        public ListCompareType Type;
        public string Mask;
        public DataGridViewContentAlignment Alignment;
        public short Width;
        public bool Available;
        public string ColumnID;
        public string Identifier;
        public string Caption;
        public bool ReadOnly;
        public short Sequence;
        public bool Visible;
    }//struct UserSettingsGridColumnInfo

    public struct UserSettingsGridColorRowInfo
    {
        public string ColorField;
        public string ColorDBColumn;
    }//struct UserSettingsGridColorRowInfo

    public struct UserSettingsGridStatusRowInfo
    {
        public string Status;
        public string ViewDBColumn;
        public string ColorDBColumn;
    }//struct UserSettingsGridStatusRowInfo

    public struct UnitFormatDisplayInfo
    {
        public string UnitFormatID;
        public string DisplayString;
        public string UnitFormatInDotNet;
        public int SequenceNumber;
    }//struct UnitFormatDisplayInfo

    public enum SS24_TimeScaleView
    {
        /// <summary>
        /// NONE is 0 and CUSTOM is 6; an unset time-scale view reads as NONE.
        /// </summary>
        NONE,
        TODAY,
        WEEK,
        MONTH,
        QUARTER,
        YEAR,
        CUSTOM
    }// enum SS24_TimeScaleView

    public enum SS24_TimeScaleMovement
    {
        /// <summary>
        /// CURRENTDATETIME is 3, with the backward moves listed before it at 0 to 2 and the forward
        /// moves after it at 4 to 6; SPECIFICDAY is 7.
        /// </summary>
        PREVMONTH,
        PREVWEEK,
        PREVDAY,
        CURRENTDATETIME,
        NEXTDAY,
        NEXTWEEK,
        NEXTMONTH,
        SPECIFICDAY
    }// enum SS24_TimeScaleMovement

    public enum SS24_BACKEND
    {
        /// <summary>
        /// Only 5 and 6 are named, so default(SS24_BACKEND), which is 0, matches neither back end.
        /// </summary>
        ERP5c = 5,
        ERPLN = 6
    } // enum SS24_BACKEND

    public enum SS24_DataType
    {
        DateTime,
        Integer,
        Double,
        Boolean,
        Long
    } // enum SS24_DataType

    public enum SSAOperations
    {
        FindBestEngineerActivity,
        FindBestEngineerHeader,
        FindBestOrderHeader,
        FindBestOrderActivity,
        GlobalScheduleOrders,
        GlobalScheduleActivities
    } // enum SSAOperations

    public struct ResourceListColumnInfo
    {
        public string Caption;
        public short Width;
        public string MappingName;
        public short sequence;
        /// <summary>
        /// This field has the same name as the ColumnType enum in this namespace, but it holds a
        /// System.Type, so inside the struct the name refers to the field.
        /// </summary>
        public System.Type ColumnType;
        public bool Visible;
    };//struct ResourceListColumnInfo

    public struct CustomProperty
    {
        /// <summary>
        /// user defined udcp mapping name without UDCP prefix
        /// </summary>
        public string MappingName;
        /// <summary>
        /// Proerty type like DateTime, string, int etc.
        /// </summary>
        public System.Type PropertyType;
    }//struct CustomProperty
}
