/*
 * Builds the configuration arrays that the Gantt views need, mostly chosen by the current
 * SS24_UserView, and supplies a working-times grid that draws one calendar availability in its own
 * color. The configuration covers the custom property schema for planned activities, the
 * start/finish window of a bar, the bar styles with text-indicator variants, the tooltip fields
 * and the sub-list columns. InitActivityBarStyles first picks a base style set from the color
 * procedure and the view, then always passes it through AddActivityBarStyleForTextIndicators,
 * which appends variants. WorkingGrid holds no view state of its own. For each row it reads
 * General.SS24CurrentView and looks up calendars in CalendarHelper.htCalanderAvailabilities, so
 * both must be filled before the grid draws.
 */
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SylaZo
{
    #region GanttUIModel

    public static partial class GanttUIModel
    {
        #region Custom Property Methods

        /// <summary>
        /// Method defining the Custom Property for Planned Activity Data and returns the array
        /// </summary>
        private static CustomProperty[] InitPlannedActivityCustomProperties()
        {
            // The array length must equal the number of assignments below, which is 26. Adding a
            // property without raising the size throws IndexOutOfRangeException, and removing one
            // leaves a null entry at the end of the returned array.
            CustomProperty[] iDataPlannedActivity = new CustomProperty[26];
            // The running index fills the slots in the order of the lines below, so the property
            // order in the returned array follows the source order.
            int iIndex = 0;

            // Each entry pairs a data mapping name with the CLR type its value carries. Most are
            // strings, so values of those properties are handled as text.
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "ccfg", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "crac", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "aseq", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "dsca", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "cagr", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "cstp", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "cwoc", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "crob", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "oseq", PropertyType = typeof(String) };
            // The four schedule timestamps (esct, psct, pfct, lfct) are typed DateTime, so they
            // carry real dates rather than formatted strings.
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "esct", PropertyType = typeof(DateTime) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "psct", PropertyType = typeof(DateTime) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "pfct", PropertyType = typeof(DateTime) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "lfct", PropertyType = typeof(DateTime) };
            // adur is the only double-typed property, which lets the duration hold fractional
            // values.
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "adur", PropertyType = typeof(double) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "trtm", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "skla", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "sklb", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "sklc", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "orno", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "acln", PropertyType = typeof(String) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "stat", PropertyType = typeof(String) };
            // appo is the only Boolean-typed property in the set.
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "appo", PropertyType = typeof(Boolean) };
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "Status", PropertyType = typeof(String) };
            // Unlike the four-letter field codes above, these last entries use descriptive mapping
            // names.
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "ClusterLocationAddress", PropertyType = typeof(String) };
            //STSD-367157 -Adding TimeScale property to apply color to Text Indicator
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "PriorityTimeScale", PropertyType = typeof(String) };
            // This is the last of the 26 slots. iIndex reaches 26 after this assignment, which
            // matches the array length.
            iDataPlannedActivity[iIndex++] = new CustomProperty { MappingName = "UserBarStyle", PropertyType = typeof(String) };

            // A new array is allocated on every call, so callers never share one instance through
            // this method.
            return iDataPlannedActivity;
        }

        #endregion CustomProperty Methods

        #region Other Methods

        /// <summary>
        /// Method checks the StartDate or Finish Date required for SS Workplan order BasedOn Order Widget
        /// </summary>
        public static bool CheckStartAndFinishDateForOrdByEng(string sPSTM, string sPFTM, string sASTM, string sAFTM, ref DateTime StartTime, ref DateTime EndTime)
        {
            // All four strings go through the same parser. A result equal to DateTime.MinValue is
            // what the checks below treat as a missing date.
            DateTime oPlnStartTime = General.TryParseDateTime(sPSTM);
            DateTime oPlnFinishTime = General.TryParseDateTime(sPFTM);
            DateTime oActStartTime = General.TryParseDateTime(sASTM);
            DateTime oActFinishTime = General.TryParseDateTime(sAFTM);
            // STSD -105971 From Time gets greater than EndTime, its got handled
            if (oActStartTime == DateTime.MinValue || oActFinishTime == DateTime.MinValue)

            {
                // This branch is reached when either actual date is missing. Actual times are used
                // only as a complete pair, so an actual start without an actual finish falls back
                // entirely to the planned times.
                if (oPlnStartTime == DateTime.MinValue)
                {
                    // Without a planned start there is nothing to place. StartTime and EndTime
                    // keep whatever the caller passed in, and false tells the caller not to use
                    // them.
                    return false;
                }
                else
                {
                    // Example: planned start 08:00 and planned finish 10:00 with only an actual
                    // start gives a window of 08:00 to 10:00.
                    StartTime = oPlnStartTime;
                    EndTime = oPlnFinishTime;
                    if (oPlnFinishTime == DateTime.MinValue)
                    {
                        // A missing planned finish collapses the window to the planned start. This
                        // gives a zero-length span instead of one that ends at DateTime.MinValue,
                        // before its start.
                        EndTime = oPlnStartTime;
                    }
                }
            }
            else
            {
                // Both actual dates are present, so they take precedence. On this path the planned
                // strings are parsed but their values are not used.
                StartTime = oActStartTime;
                EndTime = oActFinishTime;
            }
            // True means both ref arguments were written, either from the actual pair or from the
            // planned start and finish.
            return true;
        }

        /// <summary>
        /// Method checks the StartDate or Finish Date required for SS Workplan activity BasedOn Activities, PlannedActivities.
        /// </summary>
        public static bool CheckStartAndFinishDateForActivityAssignment(string sPSTM, string sPFTM, string sASTM, string sAFTM, ref DateTime StartTime, ref DateTime EndTime)
        {
            // The resolution is the same as in CheckStartAndFinishDateForOrdByEng, step for step:
            // the actual pair first, otherwise the planned start with the finish defaulting to the
            // start.
            DateTime oPlnStartTime = General.TryParseDateTime(sPSTM);
            DateTime oPlnFinishTime = General.TryParseDateTime(sPFTM);
            DateTime oActStartTime = General.TryParseDateTime(sASTM);
            DateTime oActFinishTime = General.TryParseDateTime(sAFTM);
            // STSD -105971 From Time gets greater than EndTime, its got handled
            if (oActStartTime == DateTime.MinValue || oActFinishTime == DateTime.MinValue)

            {
                // This branch is reached when the actual start or the actual finish is missing, so
                // a half-filled actual pair is ignored.
                if (oPlnStartTime == DateTime.MinValue)
                {
                    // There is no planned start to fall back on, so the ref arguments are left
                    // untouched and the caller gets false.
                    return false;
                }
                else
                {
                    StartTime = oPlnStartTime;
                    EndTime = oPlnFinishTime;
                    if (oPlnFinishTime == DateTime.MinValue)
                    {
                        // Example: planned start 14:00 with an empty planned finish yields
                        // StartTime and EndTime both at 14:00.
                        EndTime = oPlnStartTime;
                    }
                }
            }
            else
            {
                // A complete actual pair overrides the planned dates whatever they hold.
                StartTime = oActStartTime;
                EndTime = oActFinishTime;
            }
            return true;
        }

        /// <summary>
        /// Method checks the Start Date or Finish Date from the Planned Date
        /// </summary>
        public static bool CheckStartAndFinishDate(string sPSTM, string sPFTM, ref DateTime StartTime, ref DateTime EndTime)
        {
            // This is the planned-only variant of the two methods above: there are no actual dates
            // to prefer, so the window comes from the planned pair alone.
            DateTime oPlnStartTime = General.TryParseDateTime(sPSTM);
            DateTime oPlnFinishTime = General.TryParseDateTime(sPFTM);
            if (oPlnStartTime == DateTime.MinValue)
            {
                // A missing planned start makes the whole window unusable, even when a planned
                // finish is present.
                return false;
            }
            else
            {
                StartTime = oPlnStartTime;
                EndTime = oPlnFinishTime;
                if (oPlnFinishTime == DateTime.MinValue)
                {
                    // A missing finish falls back to the start, so EndTime is never left at
                    // DateTime.MinValue when true is returned.
                    EndTime = oPlnStartTime;
                }
            }

            return true;
        }

        /// <summary>
        /// Method updates/sets color-codes for "Bar Style" strings based on user requirement
        /// </summary>
        public static ActivityBarStyleInfo[] InitActivityBarStyles(SS24_UserView enumUserView, SS24_ColorProcedure enumColorProcedure)
        {
            // The result stays null for VIEW_GETTING_INITIALIZED, for any view not listed in a
            // case and for any color procedure other than the three handled below.
            ActivityBarStyleInfo[] sActivityBarStyles = null;

            switch (enumColorProcedure)
            {
                // Status and service-type coloring both split the views into three families,
                // orders, activities and planned activities, and each family has its own style
                // builder.
                case SS24_ColorProcedure.STATUS:
                    switch (enumUserView)
                    {
                        // While the view is still being initialized no styles are built, and the
                        // null then passes through the text-indicator step unchanged.
                        case SS24_UserView.VIEW_GETTING_INITIALIZED:
                            break;

                        case SS24_UserView.ORDERSBYENGINEER:
                        case SS24_UserView.ORDERSBYCONFIGURATION:
                            sActivityBarStyles = GetOrderActivityBarStylesBasedOnStatus();
                            break;

                        case SS24_UserView.ACTIVITIESBYENGINEER:
                        case SS24_UserView.ACTIVITIESBYOBJECTS:
                        case SS24_UserView.ACTIVITIESBYORDER:
                            sActivityBarStyles = GetActivityActivityBarStylesBasedOnStatus();
                            break;

                        case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                        case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                            sActivityBarStyles = GetPlannedActivityActivityBarStylesBasedOnStatus();
                            break;
                    }
                    break;

                // Priority-timescale coloring passes the view to a single builder instead of
                // switching on it here.
                case SS24_ColorProcedure.PTIMESCALE:
                    sActivityBarStyles = GetActivityBarStylesBasedOnPriorityTimescale(enumUserView);
                    break;

                // Service-type coloring uses the same view grouping as status coloring, so a view
                // added to one switch usually needs adding to the other.
                case SS24_ColorProcedure.STYPE:
                    switch (enumUserView)
                    {
                        case SS24_UserView.VIEW_GETTING_INITIALIZED:
                            break;

                        case SS24_UserView.ORDERSBYENGINEER:
                        case SS24_UserView.ORDERSBYCONFIGURATION:
                            sActivityBarStyles = GetOrderActivityBarStylesBasedOnServiceType();
                            break;

                        case SS24_UserView.ACTIVITIESBYENGINEER:
                        case SS24_UserView.ACTIVITIESBYOBJECTS:
                        case SS24_UserView.ACTIVITIESBYORDER:
                            sActivityBarStyles = GetActivityActivityBarStylesBasedOnServiceType();
                            break;

                        case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                        case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                            sActivityBarStyles = GetPlannedActivityActivityBarStylesBasedOnServiceType();
                            break;
                    }
                    break;
            }
            // Text-indicator variants are appended after the base set is chosen, whatever
            // procedure produced it. A null base set is returned as null.
            sActivityBarStyles = AddActivityBarStyleForTextIndicators(enumUserView, sActivityBarStyles);
            return sActivityBarStyles;
        }

        /// <summary>
        /// Method gets list of additional Activity fields that needds to be displayed as tool tip for each Activity Bar.
        /// </summary>
        public static string[,] GetActivityBarDescriptionInfo(SS24_UserView enumUserView)
        {
            // The result is null for any view other than the activity and order views, which
            // includes both planned-activity views.
            string[,] sActivityDisplayFields = null;

            switch (enumUserView)
            {
                // Each row pairs a data field name in column 0 with its localized label in column
                // 1, taken from General.GetI18NText. Activity views get ten rows.
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    //<<XBUG: 22179 Changed Display of City Field 
                    sActivityDisplayFields = new String[,] { { "dsca", General.GetI18NText("LBL00285") }, /* Name */
                                                             { "nama", General.GetI18NText("LBL00019") }, /* Customer */
                                                             { "city", General.GetI18NText("LBL00042") }, /* Address */
                                                             { "desc", General.GetI18NText("LBL00054") }, /* Task description */
                                                             { "stna", General.GetI18NText("LBL00286") }, /* Status */
                                                             { "hono", General.GetI18NText("LBL00117") }, /* Notes */
                                                             { "deso", General.GetI18NText("LBL00157") }, /* Problem description */
                                                             { "crob", General.GetI18NText("LBL00158") }, /* Product Name */
                                                             { "emno", General.GetI18NText("LBL00287") }, /* Primary Resource */
                                                             {"zipc",General.GetI18NText("LBL00271")} }; /*  Zip Code*/
                    break;

                // Order views get six rows. nama and emno reuse field names from the activity rows
                // but take different label keys, so the same field is captioned differently here.
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    sActivityDisplayFields = new String[,] { { "city", General.GetI18NText("LBL00042") }, /* Address */
                                                             { "desc", General.GetI18NText("LBL00054") }, /* Task description */
                                                             { "stna", General.GetI18NText("LBL00286") }, /* Status */
                                                             { "nama", General.GetI18NText("LBL00148") }, /* Party Name */
                                                             { "emno", General.GetI18NText("LBL00288") }, /* Dispatch Group Id */
                                                             { "zipc", General.GetI18NText("LBL00271")} };/* Zip Code */
                    break;
            }
            return sActivityDisplayFields;
        }

        /// <summary>
        /// Default Resource Height of 20px
        /// </summary>
        public static int iResourceDefaultHeight = 20;

      
        /// <summary>
        /// Method to Initalize list of Fields to be displayed for Gantt Activity Subbox for respective user views containing
        /// Widths, Titles
        /// </summary>
        /// <returns>Returns List of Fields</returns>
        public static UnassignedListColumnInfo[] InitGanttActivitySubListInfo(SS24_UserView enumUserView)
        {
            // The result is null for any view not listed in the switch, including
            // VIEW_GETTING_INITIALIZED.
            UnassignedListColumnInfo[] sActivitySubListCols = null;
            // The index is shared by all cases, but only one case runs per call, so it always
            // starts at 0. Each case's array size must match its column count (7, 8 and 7).
            int iIndex = 0;
            switch (enumUserView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    // Seven slots hold the image column plus six data columns.
                    sActivitySubListCols = new UnassignedListColumnInfo[7];

                    // Every view starts with this 25-pixel image column. It has the ID Find, an
                    // empty caption and cannot be sorted.
                    UnassignedListColumnInfo ImageInfo1 = new UnassignedListColumnInfo();
                    ImageInfo1.width = 25;
                    ImageInfo1.columnID = "Find";
                    ImageInfo1.columnID1 = 0;
                    // identifier copies columnID, so each column is identified by the same name as
                    // its data field.
                    ImageInfo1.identifier = ImageInfo1.columnID;
                    ImageInfo1.mask = "Image";
                    ImageInfo1.type = ListCompareType.ELCT_IMAGE;
                    ImageInfo1.alignment = DataGridViewContentAlignment.MiddleCenter;
                    ImageInfo1.Caption = "";
                    ImageInfo1.SortMode = DataGridViewColumnSortMode.NotSortable;
                    sActivitySubListCols[iIndex++] = ImageInfo1;

                    UnassignedListColumnInfo OrderInfo1 = new UnassignedListColumnInfo();
                    OrderInfo1.width = 100;                
                    OrderInfo1.columnID = "orno";
                    OrderInfo1.columnID1 = 0;
                    OrderInfo1.identifier = OrderInfo1.columnID;
                    OrderInfo1.mask = "Text";
                    // The order number sorts as a case-insensitive string.
                    OrderInfo1.type = ListCompareType.ELCT_STRING_NOCASE;
                    OrderInfo1.alignment = DataGridViewContentAlignment.MiddleLeft;
                    OrderInfo1.Caption = General.GetI18NText("LBL00218");
                    OrderInfo1.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = OrderInfo1;

                    UnassignedListColumnInfo OrderInfo3 = new UnassignedListColumnInfo();
                    OrderInfo3.width = 100;
                    OrderInfo3.columnID = "emno";
                    OrderInfo3.columnID1 = 0;
                    OrderInfo3.identifier = OrderInfo3.columnID;
                    OrderInfo3.mask = "Text";
                    OrderInfo3.type = ListCompareType.ELCT_STRING_NOCASE;
                    OrderInfo3.alignment = DataGridViewContentAlignment.MiddleLeft;
                    // emno takes a different label key here than in the tooltip rows, so captions
                    // for the same field differ between the tooltip and this list.
                    OrderInfo3.Caption = General.GetI18NText("LBL00217");
                    OrderInfo3.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = OrderInfo3;

                    UnassignedListColumnInfo OrderInfo4 = new UnassignedListColumnInfo();
                    OrderInfo4.width = 80;
                    OrderInfo4.columnID = "nama";
                    OrderInfo4.columnID1 = 0;
                    OrderInfo4.identifier = OrderInfo4.columnID;
                    OrderInfo4.mask = "Text";
                    OrderInfo4.type = ListCompareType.ELCT_STRING_NOCASE;
                    OrderInfo4.alignment = DataGridViewContentAlignment.MiddleLeft;
                    OrderInfo4.Caption = General.GetI18NText("LBL00148");
                    OrderInfo4.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = OrderInfo4;

                    UnassignedListColumnInfo OrderInfo9 = new UnassignedListColumnInfo();
                    OrderInfo9.width = 110;
                    OrderInfo9.columnID = "ordu";
                    OrderInfo9.columnID1 = 0;
                    OrderInfo9.identifier = OrderInfo9.columnID;
                    OrderInfo9.mask = "Text";
                    // ordu sorts numerically as a double while its mask is still Text.
                    OrderInfo9.type = ListCompareType.ELCT_DOUBLE;
                    OrderInfo9.alignment = DataGridViewContentAlignment.MiddleLeft;
                    OrderInfo9.Caption = General.GetI18NText("LBL00167");
                    OrderInfo9.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = OrderInfo9;

                    UnassignedListColumnInfo OrderInfo10 = new UnassignedListColumnInfo();
                    OrderInfo10.width = 130;
                    OrderInfo10.columnID = "pstm";
                    OrderInfo10.columnID1 = 0;
                    OrderInfo10.identifier = OrderInfo10.columnID;
                    OrderInfo10.mask = "Text";
                    // Planned start and finish sort as dates, so ordering follows time rather than
                    // the text form.
                    OrderInfo10.type = ListCompareType.ELCT_DATE;
                    OrderInfo10.alignment = DataGridViewContentAlignment.MiddleLeft;
                    OrderInfo10.Caption = General.GetI18NText("LBL00182");
                    OrderInfo10.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = OrderInfo10;

                    UnassignedListColumnInfo OrderInfo11 = new UnassignedListColumnInfo();
                    OrderInfo11.width = 130;
                    OrderInfo11.columnID = "pftm";
                    OrderInfo11.columnID1 = 0;
                    OrderInfo11.identifier = OrderInfo11.columnID;
                    OrderInfo11.mask = "Text";
                    OrderInfo11.type = ListCompareType.ELCT_DATE;
                    OrderInfo11.alignment = DataGridViewContentAlignment.MiddleLeft;
                    OrderInfo11.Caption = General.GetI18NText("LBL00181");
                    OrderInfo11.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = OrderInfo11;
                    // The last write fills slot 6, so iIndex ends at 7, which equals the array
                    // length.
                    break;

                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    // Eight slots hold the image column, the order number and six activity
                    // columns.
                    sActivitySubListCols = new UnassignedListColumnInfo[8];

                    UnassignedListColumnInfo ImageInfo2 = new UnassignedListColumnInfo();
                    ImageInfo2.width = 25;
                    ImageInfo2.columnID = "Find";
                    ImageInfo2.columnID1 = 0;
                    ImageInfo2.identifier = ImageInfo2.columnID;
                    ImageInfo2.mask = "Image";
                    ImageInfo2.type = ListCompareType.ELCT_IMAGE;
                    ImageInfo2.alignment = DataGridViewContentAlignment.MiddleCenter;
                    ImageInfo2.Caption = "";
                    ImageInfo2.SortMode = DataGridViewColumnSortMode.NotSortable;
                    sActivitySubListCols[iIndex++] = ImageInfo2;

                    // This column repeats the order-view order column, with the same field, width,
                    // comparison and label key.
                    UnassignedListColumnInfo OrderInfo2 = new UnassignedListColumnInfo();

                    OrderInfo2.width = 100;
                    OrderInfo2.columnID = "orno";
                    OrderInfo2.columnID1 = 0;
                    OrderInfo2.identifier = OrderInfo2.columnID;
                    OrderInfo2.mask = "Text";
                    OrderInfo2.type = ListCompareType.ELCT_STRING_NOCASE;
                    OrderInfo2.alignment = DataGridViewContentAlignment.MiddleLeft;
                    OrderInfo2.Caption = General.GetI18NText("LBL00218");
                    OrderInfo2.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = OrderInfo2;

                    UnassignedListColumnInfo ActivityInfo1 = new UnassignedListColumnInfo();
                    ActivityInfo1.width = 80;
                    // acln is keyed by the same name that InitPlannedActivityCustomProperties
                    // declares, with a different label key from the order column.
                    ActivityInfo1.columnID = "acln";
                    ActivityInfo1.columnID1 = 0;
                    ActivityInfo1.identifier = ActivityInfo1.columnID;
                    ActivityInfo1.mask = "Text";
                    ActivityInfo1.type = ListCompareType.ELCT_INTEGER;
                    ActivityInfo1.alignment = DataGridViewContentAlignment.MiddleLeft;
                    ActivityInfo1.Caption = General.GetI18NText("LBL00010");
                    ActivityInfo1.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = ActivityInfo1;

                    UnassignedListColumnInfo ActivityInfo2 = new UnassignedListColumnInfo();
                    ActivityInfo2.width = 100;
                    ActivityInfo2.columnID = "asln";
                    ActivityInfo2.columnID1 = 0;
                    ActivityInfo2.identifier = ActivityInfo2.columnID;
                    ActivityInfo2.mask = "Text";
                    ActivityInfo2.type = ListCompareType.ELCT_INTEGER;
                    ActivityInfo2.alignment = DataGridViewContentAlignment.MiddleLeft;
                    ActivityInfo2.Caption = General.GetI18NText("LBL00027");
                    ActivityInfo2.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = ActivityInfo2;

                    UnassignedListColumnInfo ActivityInfo3 = new UnassignedListColumnInfo();
                    ActivityInfo3.width = 150;
                    ActivityInfo3.columnID = "desc";
                    ActivityInfo3.columnID1 = 0;
                    ActivityInfo3.identifier = ActivityInfo3.columnID;
                    ActivityInfo3.mask = "Text";
                    ActivityInfo3.type = ListCompareType.ELCT_INTEGER;
                    ActivityInfo3.alignment = DataGridViewContentAlignment.MiddleLeft;
                    ActivityInfo3.Caption = General.GetI18NText("LBL00054");
                    ActivityInfo3.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = ActivityInfo3;

                    UnassignedListColumnInfo ActivityInfo4 = new UnassignedListColumnInfo();
                    ActivityInfo4.width = 120;
                    ActivityInfo4.columnID = "acdu";
                    ActivityInfo4.columnID1 = 0;
                    ActivityInfo4.identifier = ActivityInfo4.columnID;
                    ActivityInfo4.mask = "Text";
                    ActivityInfo4.type = ListCompareType.ELCT_INTEGER;
                    ActivityInfo4.alignment = DataGridViewContentAlignment.MiddleLeft;
                    ActivityInfo4.Caption = General.GetI18NText("LBL00012");
                    ActivityInfo4.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = ActivityInfo4;

                    UnassignedListColumnInfo ActivityInfo5 = new UnassignedListColumnInfo();
                    ActivityInfo5.width = 130;
                    ActivityInfo5.columnID = "pstm";
                    ActivityInfo5.columnID1 = 0;
                    ActivityInfo5.identifier = ActivityInfo5.columnID;
                    ActivityInfo5.mask = "Text";
                    ActivityInfo5.type = ListCompareType.ELCT_INTEGER;
                    ActivityInfo5.alignment = DataGridViewContentAlignment.MiddleLeft;
                    ActivityInfo5.Caption = General.GetI18NText("LBL00235");
                    ActivityInfo5.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = ActivityInfo5;

                    UnassignedListColumnInfo ActivityInfo6 = new UnassignedListColumnInfo();
                    ActivityInfo6.width = 130;
                    ActivityInfo6.columnID = "pftm";
                    ActivityInfo6.columnID1 = 0;
                    ActivityInfo6.identifier = ActivityInfo6.columnID;
                    ActivityInfo6.mask = "Text";
                    ActivityInfo6.type = ListCompareType.ELCT_INTEGER;
                    ActivityInfo6.alignment = DataGridViewContentAlignment.MiddleLeft;
                    ActivityInfo6.Caption = General.GetI18NText("LBL00101");
                    ActivityInfo6.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = ActivityInfo6;
                    // The final write fills slot 7, which matches the eight-element array.
                    break;

                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    // Seven slots hold the image column plus six planned-activity columns. Their
                    // IDs (ccfg, crac, aseq, adur, psct, pfct) are names declared in
                    // InitPlannedActivityCustomProperties.
                    sActivitySubListCols = new UnassignedListColumnInfo[7];

                    UnassignedListColumnInfo ImageInfo21 = new UnassignedListColumnInfo();
                    ImageInfo21.width = 25;
                    ImageInfo21.columnID = "Find";
                    ImageInfo21.columnID1 = 0;
                    ImageInfo21.identifier = ImageInfo21.columnID;
                    ImageInfo21.mask = "Image";
                    ImageInfo21.type = ListCompareType.ELCT_IMAGE;
                    ImageInfo21.alignment = DataGridViewContentAlignment.MiddleCenter;
                    ImageInfo21.Caption = "";
                    ImageInfo21.SortMode = DataGridViewColumnSortMode.NotSortable;
                    sActivitySubListCols[iIndex++] = ImageInfo21;

                    UnassignedListColumnInfo PlanActInfo1 = new UnassignedListColumnInfo();
                    PlanActInfo1.width = 100;
                    PlanActInfo1.columnID = "ccfg";
                    PlanActInfo1.columnID1 = 0;
                    PlanActInfo1.identifier = PlanActInfo1.columnID;
                    PlanActInfo1.mask = "Text";
                    PlanActInfo1.type = ListCompareType.ELCT_INTEGER;
                    PlanActInfo1.alignment = DataGridViewContentAlignment.MiddleLeft;
                    PlanActInfo1.Caption = General.GetI18NText("LBL00053");
                    PlanActInfo1.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = PlanActInfo1;

                    UnassignedListColumnInfo PlanActInfo2 = new UnassignedListColumnInfo();
                    PlanActInfo2.width = 80;
                    PlanActInfo2.columnID = "crac";
                    PlanActInfo2.columnID1 = 0;
                    PlanActInfo2.identifier = PlanActInfo2.columnID;
                    PlanActInfo2.mask = "Text";
                    PlanActInfo2.type = ListCompareType.ELCT_INTEGER;
                    PlanActInfo2.alignment = DataGridViewContentAlignment.MiddleLeft;
                    PlanActInfo2.Caption = General.GetI18NText("LBL00010");
                    PlanActInfo2.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = PlanActInfo2;

                    UnassignedListColumnInfo PlanActInfo3 = new UnassignedListColumnInfo();
                    PlanActInfo3.width = 100;
                    PlanActInfo3.columnID = "aseq";
                    PlanActInfo3.columnID1 = 0;
                    PlanActInfo3.identifier = PlanActInfo3.columnID;
                    PlanActInfo3.mask = "Text";
                    PlanActInfo3.type = ListCompareType.ELCT_INTEGER;
                    PlanActInfo3.alignment = DataGridViewContentAlignment.MiddleLeft;
                    PlanActInfo3.Caption = General.GetI18NText("LBL00017");
                    PlanActInfo3.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = PlanActInfo3;

                    UnassignedListColumnInfo PlanActInfo4 = new UnassignedListColumnInfo();
                    PlanActInfo4.width = 120;
                    PlanActInfo4.columnID = "adur";
                    PlanActInfo4.columnID1 = 0;
                    PlanActInfo4.identifier = PlanActInfo4.columnID;
                    PlanActInfo4.mask = "Text";
                    PlanActInfo4.type = ListCompareType.ELCT_INTEGER;
                    PlanActInfo4.alignment = DataGridViewContentAlignment.MiddleLeft;
                    PlanActInfo4.Caption = General.GetI18NText("LBL00012");
                    PlanActInfo4.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = PlanActInfo4;

                    UnassignedListColumnInfo PlanActInfo5 = new UnassignedListColumnInfo();
                    PlanActInfo5.width = 130;
                    // psct and pfct reuse the planned start and finish label keys from the order
                    // view, though the data field names differ.
                    PlanActInfo5.columnID = "psct";
                    PlanActInfo5.columnID1 = 0;
                    PlanActInfo5.identifier = PlanActInfo5.columnID;
                    PlanActInfo5.mask = "Text";
                    PlanActInfo5.type = ListCompareType.ELCT_INTEGER;
                    PlanActInfo5.alignment = DataGridViewContentAlignment.MiddleLeft;
                    PlanActInfo5.Caption = General.GetI18NText("LBL00182");
                    PlanActInfo5.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = PlanActInfo5;

                    UnassignedListColumnInfo PlanActInfo6 = new UnassignedListColumnInfo();
                    PlanActInfo6.width = 130;
                    PlanActInfo6.columnID = "pfct";
                    PlanActInfo6.columnID1 = 0;
                    PlanActInfo6.identifier = PlanActInfo6.columnID;
                    PlanActInfo6.mask = "Text";
                    PlanActInfo6.type = ListCompareType.ELCT_INTEGER;
                    PlanActInfo6.alignment = DataGridViewContentAlignment.MiddleLeft;
                    PlanActInfo6.Caption = General.GetI18NText("LBL00181");
                    PlanActInfo6.SortMode = DataGridViewColumnSortMode.Automatic;
                    sActivitySubListCols[iIndex++] = PlanActInfo6;
                    break;
            }
            // A new array is built on every call, so callers may change the returned column infos
            // without affecting later calls.
            return sActivitySubListCols;
        }

        /// <summary>
        /// Method adds ActivityBarStyleInfo for each Associated with "Has TextIndicator" value other than N.
        /// </summary>
        private static ActivityBarStyleInfo[] AddActivityBarStyleForTextIndicators(SS24_UserView enumUserView, ActivityBarStyleInfo[] oActivityBarStyles)
        {
            ActivityBarStyleInfo ActivityBarStyle;
            // Null in gives null out, so InitActivityBarStyles passes a missing style set through
            // unchanged.
            if (oActivityBarStyles == null) return null;
            // New entries are written just past the original styles, so the input styles keep
            // their positions at the front.
            int iActivityBarStylesIndex = oActivityBarStyles.Length;

            switch (enumUserView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    // foreach walks the array it started with. The resizes below give
                    // oActivityBarStyles a new, larger array, so appended entries are never
                    // revisited. Example: four input styles with one name ending in MS end as
                    // seven entries.
                    foreach (ActivityBarStyleInfo oActivityBarStyle in oActivityBarStyles)
                    {
                        // Styles whose names end with MS get no text-indicator variant.
                        if (!oActivityBarStyle.Name.EndsWith("MS"))
                        {
                            ActivityBarStyle = new ActivityBarStyleInfo();
                            ActivityBarStyle.Initialize();
                            ActivityBarStyle = oActivityBarStyle;

                            // The variant takes the base name plus a suffix and draws a red
                            // up-triangle at the bar end. Its StyleFor extends the base condition
                            // so it matches only when otyn is True or 1.
                            ActivityBarStyle.Name = ActivityBarStyle.Name + " & Order Text Indicator";
                            ActivityBarStyle.EndBarSymbol = BarSymbolShape.UpTriangle;
                            ActivityBarStyle.StyleFor = ActivityBarStyle.StyleFor + " && (otyn == \"True\" || otyn == \"1\")";
                            ActivityBarStyle.EndSymbolColor = Color.Red;

                            // The array grows by one for each variant added, keeping the existing
                            // entries, so the write on the next line stays in range.
                            Array.Resize(ref oActivityBarStyles, oActivityBarStyles.Length + 1);

                            // The post-increment keeps iActivityBarStylesIndex equal to the
                            // current length after each append.
                            oActivityBarStyles[iActivityBarStylesIndex++] = ActivityBarStyle;
                        }
                    }
                    break;

                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    foreach (ActivityBarStyleInfo oActivityBarStyle in oActivityBarStyles)
                    {
                        // The same MS exclusion as in the order views applies here.
                        if (!oActivityBarStyle.Name.EndsWith("MS"))
                        {
                            ActivityBarStyle = new ActivityBarStyleInfo();
                            ActivityBarStyle.Initialize();
                            ActivityBarStyle = oActivityBarStyle;

                            ActivityBarStyle.Name = ActivityBarStyle.Name + " & Activity Text Indicator";
                            ActivityBarStyle.EndBarSymbol = BarSymbolShape.UpTriangle;
                            // Activity views test four flags, atyn, ctyn, styn and tssoc206_atyn,
                            // joined by or. Each flag counts when it is True or 1, so any one of
                            // them shows the indicator.
                            ActivityBarStyle.StyleFor = ActivityBarStyle.StyleFor + " && (atyn == \"True\" || atyn == \"1\" || ctyn == \"True\" || ctyn == \"1\" || styn == \"True\" || styn == \"1\" || tssoc206_atyn == \"True\" || tssoc206_atyn == \"1\")";
                            ActivityBarStyle.EndSymbolColor = Color.Red;

                            // Each resize copies into a new array. The variable, not the array the
                            // loop reads, is what later receives the appended style.
                            Array.Resize(ref oActivityBarStyles, oActivityBarStyles.Length + 1);

                            oActivityBarStyles[iActivityBarStylesIndex++] = ActivityBarStyle;
                        }
                    }
                    break;
            }
            //>>TSOBUG
            return oActivityBarStyles;
        }

        #endregion Other Methods
    }

    #endregion GanttUIModel

    #region WorkingGrid

    /// <summary>
    /// Class derived from WorkingTimes grid used to colour the additional working calendar time
    /// in different(Overtime- Green, Remote work - Red) colors other than default(Blue)
    /// </summary>
    public class WorkingGrid : WorkingTimesGrid
    {
        /// <summary>
        /// This key into CalendarHelper.htCalanderAvailabilities names the calendar availability
        /// that this grid draws. It is set once in the constructor and exposed through
        /// CalendarAvailability.
        /// </summary>
        string sCCAL_RACT;

        /// <summary>
        /// CalendarAvailability
        /// </summary>
        public string CalendarAvailability
        {
            get { return sCCAL_RACT; }
        }

        /// <summary>
        /// Constructor for WorkingGrid
        /// </summary>
        /// <param name="sCCAL_RACT"> Catalogue item id</param>
        /// <param name="oColor"> Overtime - Green, Remote work - Red</param>
        public WorkingGrid(string sCCAL_RACT, Color oColor)
            : base()
        {
            // The key is used as given. GetCalendar matches it by prefix and by exact string
            // against the resource's calendar code.
            this.sCCAL_RACT = sCCAL_RACT;
            // GetCalendar reads DataContext and expects the row's SimpleResource there.
            UseDataContext = true;
            // ForeColor keeps the alpha it has after the base constructor and takes only the RGB
            // of oColor, so any transparency of oColor itself is dropped.
            ForeColor = Color.FromArgb(ForeColor.A, oColor);
        }

        /// <summary>
        /// Method to get the Calendar
        /// </summary>
        protected override ILOG.Views.Gantt.WorkCalendar GetCalendar()
        {
            //Galrerex BugId: 108483 Based On User VIew Only for Engineers Calendar need to be display
            if ((General.SS24CurrentView == SS24_UserView.ORDERSBYENGINEER) || (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYENGINEER) || (General.SS24CurrentView == SS24_UserView.ACTIVITIESBYORDER))
            {
                // Only rows whose data context is a SimpleResource can yield a calendar. Any other
                // context gets null.
                if ((this.DataContext as SimpleResource) != null)
                {
                    // ccal is the resource's own calendar code, trimmed so that padded values
                    // still match the key prefix.
                    string ccal = ((SimpleResource)DataContext)["ccal"].ToString().Trim();
                    //Galrerex Bug Id :STSD-59272
                    if ((ccal.Trim().Length > 0 && sCCAL_RACT.StartsWith(ccal + General.ID_SEPARATOR)) || sCCAL_RACT == "NonWorkingCalendar" + General.ID_SEPARATOR + "NonAvailable")
                    {
                        // This is reached when the key belongs to the resource's calendar, meaning
                        // it starts with ccal followed by General.ID_SEPARATOR, or is the shared
                        // NonWorkingCalendar/NonAvailable key, which matches every resource. An
                        // empty ccal matches only that shared key. Example: a key made of CAL1,
                        // the separator and a suffix matches a resource with ccal CAL1, but not
                        // one with ccal CAL.
                        Object TempCalendar = CalendarHelper.htCalanderAvailabilities[sCCAL_RACT];
                        // With no entry stored under the key there is no calendar to draw for this
                        // row.
                        if (TempCalendar == null) return null;
                        // Entries in the table are SchedulerCalendar objects, and the grid draws
                        // the WorkCalendar that each one wraps.
                        CalendarHelper.SchedulerCalendar oTempCalendar = (CalendarHelper.SchedulerCalendar)TempCalendar;
                        return oTempCalendar.Calendar;
                    }
                    else
                    {
                        // The key belongs to another resource's calendar, so this grid shows
                        // nothing on this row.
                        return null;
                    }
                }
                return null;
            }
            else
            {
                // Views other than ORDERSBYENGINEER, ACTIVITIESBYENGINEER and ACTIVITIESBYORDER
                // get no extra working times from this grid.
                return null;
            }
        }
    }

    #endregion WorkingGrid
}
