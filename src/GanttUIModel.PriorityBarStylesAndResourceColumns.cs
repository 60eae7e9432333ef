/*
 * Builds the display settings for the Gantt chart: activity bar style arrays and the resource list
 * column layout for each user view. Both style builders start from a status-based style array and
 * drop its last three entries. They then append styles for each row of a shared lookup table whose
 * colour is not white, and re-append three hatch styles so those always come last. Each style's
 * StyleFor string is a filter expression over activity fields such as cstp, PriorityTimeScale,
 * blyn, emer, appo and UserBarStyle. The column builder returns a fixed, ordered column array per
 * view, or null for any view it does not list.
 */
using System;
using System.Drawing;
using ILOG.Views.Gantt.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Data;
namespace SylaZo
{
    /// <summary>
    /// Gantt ui model class. Handles all the UI elements of the gantt.
    /// </summary>
    public static partial class GanttUIModel
    {
        #region Private Methods


        /// <summary>
        /// Handles Getting the activity bar styles for planned activities based on services type
        /// </summary>
        /// <returns></returns>
        static ActivityBarStyleInfo[] GetPlannedActivityActivityBarStylesBasedOnServiceType()
        {
            // Each row of this table yields one group of styles keyed by its cstp value. If the
            // table is absent, the DataTableCollection indexer returns null and the dt.Rows loop
            // below throws.
            DataTable dt = DBInteractions.dsCommonData.Tables["tsmdm030"];
            ActivityBarStyleInfo[] ret = null;
            ActivityBarStyleInfo ssActBarStyle;
            Color col= Color.White;
            // styleCount is both the logical length of ret and the index of the next free slot.
            // Every append resizes ret to styleCount + 1 and then writes at styleCount++, so the
            // two stay in step.
            int styleCount=0;
            //Get the activity bar styles for planned activities based on status
            ret = GetPlannedActivityActivityBarStylesBasedOnStatus();
            //Since in the above styles there will be styles for time and hatch style styles let us delete them and later add them
            Array.Resize<ActivityBarStyleInfo>(ref ret, ret.Length - 3);
            // The trim above requires the status array to hold at least three entries, since
            // Array.Resize throws on a negative length. Appending restarts at the trimmed length:
            // a 10-entry status array becomes 7 entries, so the first new style goes to index 7.
            styleCount = ret.Length;
            // Each row with a non-white colour adds three styles. With 7 trimmed entries and two
            // coloured rows, ret holds 7 + 3 * 2 = 13 before the hatch styles are added.
            foreach (DataRow drScaleStyle in dt.Rows)
            {
                // The helper returns an ARGB integer for the service type, which Color.FromArgb
                // turns back into a Color. The same colour is used for the bar and both end
                // symbols of all three styles in this row.
                col = Color.FromArgb(GeneralHelper.GetServiceTypeOrPriorityTimeScaleColor(
                    SS24_ColorProcedure.STYPE, drScaleStyle["cstp"].ToString()));
                // The colours are compared by ARGB value because Color equality also compares the
                // known-colour identity, so an unnamed opaque white would not equal Color.White.
                // Rows whose colour is white produce no styles at all.
                if (col.ToArgb() != Color.White.ToArgb())
                {
                    // First style for this service type: a milestone marker that only matches
                    // activities whose StartTime equals EndTime.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();

                    // The Name uses the untrimmed cstp text, while the filter below uses the
                    // trimmed text. Any padding in the value therefore stays in the name but does
                    // not affect matching.
                    ssActBarStyle.Name = drScaleStyle["cstp"].ToString() + "MS";
                    // TRIM(cstp) on the activity side and Trim() on the literal side let padded
                    // and unpadded codes match each other.
                    ssActBarStyle.StyleFor = "TRIM(cstp) == '" +
                        drScaleStyle["cstp"].ToString().Trim() + "' && StartTime == EndTime";
                    ssActBarStyle.TopMargin = 1.0f;
                    ssActBarStyle.StartBarSymbol = BarSymbolShape.Diamond;
                    ssActBarStyle.BarColor = col;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;
                    // With FromProperty and ToProperty both set to StartTime, the bar spans zero
                    // length. Only the diamond start symbol, pushed down by the 1.0 top margin, is
                    // visible.
                    ssActBarStyle.FromProperty = "StartTime";
                    ssActBarStyle.ToProperty = "StartTime";

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Second style: a plain bar with no end symbols. It matches every activity of
                    // this service type, whatever its times or flags.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = drScaleStyle["cstp"].ToString();
                    ssActBarStyle.StyleFor = "TRIM(cstp) == '" +
                        drScaleStyle["cstp"].ToString().Trim() + "'";
                    ssActBarStyle.StartBarSymbol = BarSymbolShape.None;
                    ssActBarStyle.EndBarSymbol = BarSymbolShape.None;
                    ssActBarStyle.BarColor = col;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Third style: matches activities of this type whose appo field is the text
                    // "True". It puts the Blocked symbol shape at both ends.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = drScaleStyle["cstp"].ToString() + "WithAppointment";
                    ssActBarStyle.StyleFor = "TRIM(cstp) == '" + drScaleStyle["cstp"].ToString().Trim() +
                        "' && appo == \"True\"";
                    ssActBarStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.BarColor = col;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;
                }
            }

            //Add the Default ActivityBarStyle based on Hatch styles at the last
            ssActBarStyle = new ActivityBarStyleInfo();
            // The three hatch styles below do not depend on dt. They are appended even when the
            // table has no rows, in which case the result is the trimmed status array plus these
            // three.
            ssActBarStyle.Initialize();
            ssActBarStyle.Name = "BarStyle_FOUND";
            // Activities whose UserBarStyle text is "1" get a light grey bar with a diagonal cross
            // hatch.
            ssActBarStyle.StyleFor = "UserBarStyle == \"1\"";
            ssActBarStyle.FillStyle = ActivityBarFillStyle.Normal;
            ssActBarStyle.HatchStyle = HatchStyle.DiagonalCross;
            ssActBarStyle.StartBarSymbol = BarSymbolShape.None;
            ssActBarStyle.EndBarSymbol = BarSymbolShape.None;
            ssActBarStyle.BarColor = Color.FromArgb(192, 192, 192);
            ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
            ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

            Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
            ret[styleCount++] = ssActBarStyle;

            ssActBarStyle = new ActivityBarStyleInfo();
            ssActBarStyle.Initialize();
            // Same grey as the style above, but with a 30 percent hatch. SecondColor is set to
            // white, so the hatch is drawn as grey on white.
            ssActBarStyle.Name = "BarStyle_DISABLED";
            ssActBarStyle.StyleFor = "UserBarStyle == \"2\"";
            ssActBarStyle.FillStyle = ActivityBarFillStyle.Normal;
            ssActBarStyle.HatchStyle = HatchStyle.Percent30;
            ssActBarStyle.StartBarSymbol = BarSymbolShape.None;
            ssActBarStyle.EndBarSymbol = BarSymbolShape.None;
            ssActBarStyle.BarColor = Color.FromArgb(192, 192, 192);
            ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
            ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;
            ssActBarStyle.SecondColor = Color.White;

            Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
            ret[styleCount++] = ssActBarStyle;

            // Differs from the disabled style only in its name, its filter value "3", and in
            // leaving SecondColor at whatever Initialize set.
            ssActBarStyle = new ActivityBarStyleInfo();
            ssActBarStyle.Initialize();
            ssActBarStyle.Name = "BarStyle_HIGHLIGHTED";
            ssActBarStyle.StyleFor = "UserBarStyle == \"3\"";
            ssActBarStyle.FillStyle = ActivityBarFillStyle.Normal;
            ssActBarStyle.HatchStyle = HatchStyle.Percent30;
            ssActBarStyle.StartBarSymbol = BarSymbolShape.None;
            ssActBarStyle.EndBarSymbol = BarSymbolShape.None;
            ssActBarStyle.BarColor = Color.FromArgb(192, 192, 192);
            ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
            ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

            Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
            ret[styleCount++] = ssActBarStyle;

            // Length of the result: trimmed status styles + 3 per coloured service type + 3 hatch
            // styles. Example: 7 + 3 * 2 + 3 = 16.
            return ret;
        }

        /// <summary>
        /// Handles getting activity bar styles based on Priority Timescale
        /// </summary>
        /// <param name="enumUserView"></param>
        /// <returns></returns>
        static ActivityBarStyleInfo[] GetActivityBarStylesBasedOnPriorityTimescale(SS24_UserView enumUserView)
        {
            // Each row of this table supplies one priority timescale value in its sltt field.
            // Every row with a non-white colour produces eight styles.
            DataTable dt = DBInteractions.dsCommonData.Tables["tsclm024"];
            ActivityBarStyleInfo[] ret = null;
            ActivityBarStyleInfo ssActBarStyle;

            // strPriority holds the two-decimal text form of the row's value. The same text is
            // used for the colour lookup, for the style names and inside every filter.
            double dblPriority = 0.0;
            string strPriority = "0.00";
            Color priorityTimescaleColor = Color.White;
            int styleCount = 0;

            // The base status styles depend on the view. Callers must pass one of the seven views
            // listed, because any other leaves ret null and the trim below reads ret.Length.
            switch (enumUserView)
            {
                case SS24_UserView.ORDERSBYCONFIGURATION:
                case SS24_UserView.ORDERSBYENGINEER:
                    ret = GetOrderActivityBarStylesBasedOnStatus();
                    break;
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYCONFIGURATION:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    ret = GetActivityActivityBarStylesBasedOnStatus();
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    ret = GetPlannedActivityActivityBarStylesBasedOnStatus();
                    break;
            }

            //Since in the above styles there will be styles for time and hatch style styles let us delete them and later add them
            Array.Resize<ActivityBarStyleInfo>(ref ret, ret.Length - 3);
            // The trimming and counting rules are the same as in the service type builder: the
            // base array needs at least three entries, and appending starts at the trimmed length.
            styleCount = ret.Length;
            foreach (DataRow drScaleStyle in dt.Rows)
            {
                // TryParseDouble and then "F02" normalise the text: "2" becomes "2.00" and "1.5"
                // becomes "1.50". Two rows holding "1.5" and "1.50" therefore produce styles with
                // identical names and filters. ToString(string) uses the current culture's decimal
                // separator, so the filter literal follows that culture.
                dblPriority = General.TryParseDouble(drScaleStyle["sltt"].ToString());
                strPriority = dblPriority.ToString("F02");

                // The colour lookup is keyed by the formatted text, not the raw sltt value.
                priorityTimescaleColor = Color.FromArgb(GeneralHelper.GetServiceTypeOrPriorityTimeScaleColor(
                    SS24_ColorProcedure.PTIMESCALE, strPriority));

                // This uses the same ARGB white test as the service type builder, so white
                // timescale values add no styles.
                if (priorityTimescaleColor.ToArgb() != Color.White.ToArgb())
                {

                    // First of eight styles for this value: a zero-length milestone. FromProperty
                    // and ToProperty are both StartTime, and it matches only when StartTime equals
                    // EndTime.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();

                    ssActBarStyle.Name = "PTimeScaleMS " + strPriority;
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" + strPriority +
                        "' && StartTime == EndTime";
                    ssActBarStyle.TopMargin = 1.0f;
                    ssActBarStyle.StartBarSymbol = BarSymbolShape.Diamond;
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.FromProperty = "StartTime";
                    ssActBarStyle.ToProperty = "StartTime";

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Plain bar matching every activity with this timescale value, with no end
                    // symbols.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = "PTimeScale " + strPriority;
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" +
                        strPriority + "'";
                    ssActBarStyle.StartBarSymbol = BarSymbolShape.None;
                    ssActBarStyle.EndBarSymbol = BarSymbolShape.None;
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Adds the Blocked symbol when blyn is the text "True".
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = "PTimeScale " + strPriority + " Blocked";
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" +
                        strPriority + "' && blyn == \"True\"";
                    ssActBarStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Matches when all three flags are set: blyn "True", emer "1" and appo "True".
                    // Every combination that includes blyn uses the Blocked shape rather than an
                    // appointment or emergency shape.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = "PTimeScale " + strPriority + " WithBlocked,Emergency&Appointment";
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" + strPriority + "'" + " && blyn == " +
                        "\"True\" && emer == " + "\"1\"" +
                        " && appo == " + "\"True\"";
                    ssActBarStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Blocked plus appointment, without any test on emer.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = "PTimeScale " + strPriority + " WithBlocked&Appointment";
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" + strPriority + "'" + " && blyn == " +
                        "\"True\" && appo == " +
                        "\"True\"";
                    ssActBarStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Blocked plus emergency, without any test on appo.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = "PTimeScale " + strPriority + " WithBlocked&Emergency";
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" + strPriority + "'" +
                        " && blyn == " + "\"True\" && emer == " +
                        "\"1\"";
                    ssActBarStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Emergency plus appointment with no blyn test. This is the only style that
                    // uses the EmergencyAndAppointment shape.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = "PTimeScale " + strPriority + " WithEmergency&Appointment";
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" + strPriority + "'" +
                        " && emer == " + "\"1\"" + "&& appo == " +
                        "\"True\"";
                    ssActBarStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
                    ssActBarStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Appointment-only filter using the Appointment shape. It also matches
                    // activities that carry other flags, because no other field is tested.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = "PTimeScale " + strPriority + " WithAppointment";
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" + strPriority + "'" + " && appo == " +
                        "\"True\"";
                    ssActBarStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
                    ssActBarStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;

                    // Emergency-only filter using the Emergency shape. Like the appointment style,
                    // it places no condition on blyn or appo.
                    ssActBarStyle = new ActivityBarStyleInfo();
                    ssActBarStyle.Initialize();
                    ssActBarStyle.Name = "PTimeScale " + strPriority + " WithEmergency";
                    ssActBarStyle.StyleFor = "PriorityTimeScale == '" + strPriority + "'" +
                        " && emer == " + "\"1\"";
                    ssActBarStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
                    ssActBarStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
                    ssActBarStyle.BarColor = priorityTimescaleColor;
                    ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
                    ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

                    Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
                    ret[styleCount++] = ssActBarStyle;
                }
            }

            //Add the Default ActivityBarStyle based on Hatch styles at the last
            ssActBarStyle = new ActivityBarStyleInfo();
            // These are the same three grey hatch styles, with the same names, filters and
            // colours, as in the service type builder. They are again placed after all timescale
            // styles.
            ssActBarStyle.Initialize();
            ssActBarStyle.Name = "BarStyle_FOUND";
            ssActBarStyle.StyleFor = "UserBarStyle == \"1\"";
            ssActBarStyle.FillStyle = ActivityBarFillStyle.Normal;
            ssActBarStyle.HatchStyle = HatchStyle.DiagonalCross;
            ssActBarStyle.StartBarSymbol = BarSymbolShape.None;
            ssActBarStyle.EndBarSymbol = BarSymbolShape.None;
            ssActBarStyle.BarColor = Color.FromArgb(192, 192, 192);
            ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
            ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

            Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
            ret[styleCount++] = ssActBarStyle;

            ssActBarStyle = new ActivityBarStyleInfo();
            ssActBarStyle.Initialize();
            ssActBarStyle.Name = "BarStyle_DISABLED";
            ssActBarStyle.StyleFor = "UserBarStyle == \"2\"";
            ssActBarStyle.FillStyle = ActivityBarFillStyle.Normal;
            ssActBarStyle.HatchStyle = HatchStyle.Percent30;
            ssActBarStyle.StartBarSymbol = BarSymbolShape.None;
            ssActBarStyle.EndBarSymbol = BarSymbolShape.None;
            ssActBarStyle.BarColor = Color.FromArgb(192, 192, 192);
            ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
            ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;
            ssActBarStyle.SecondColor = Color.White;

            Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
            ret[styleCount++] = ssActBarStyle;

            ssActBarStyle = new ActivityBarStyleInfo();
            ssActBarStyle.Initialize();
            ssActBarStyle.Name = "BarStyle_HIGHLIGHTED";
            ssActBarStyle.StyleFor = "UserBarStyle == \"3\"";
            ssActBarStyle.FillStyle = ActivityBarFillStyle.Normal;
            ssActBarStyle.HatchStyle = HatchStyle.Percent30;
            ssActBarStyle.StartBarSymbol = BarSymbolShape.None;
            ssActBarStyle.EndBarSymbol = BarSymbolShape.None;
            ssActBarStyle.BarColor = Color.FromArgb(192, 192, 192);
            ssActBarStyle.StartSymbolColor = ssActBarStyle.BarColor;
            ssActBarStyle.EndSymbolColor = ssActBarStyle.BarColor;

            Array.Resize<ActivityBarStyleInfo>(ref ret, styleCount + 1);
            ret[styleCount++] = ssActBarStyle;

            // Length of the result: trimmed base styles + 8 per coloured timescale row + 3 hatch
            // styles. Example: 7 + 8 * 2 + 3 = 26.
            return ret;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Init the resource list columns info. Column will be different for each view.
        /// </summary>
        /// <param name="enumUserView"></param>
        /// <returns></returns>
        public static ResourceListColumnInfo[] InitResourceListColumnsInfo(SS24_UserView enumUserView)
        {
            // Stays null for any view the switch does not list, so callers get null rather than an
            // empty array.
            ResourceListColumnInfo[] vGridColumn = null;
            ResourceListColumnInfo columnInfo;
            // Within each case, the array index sets the column order. MappingName binds a column
            // to the field of that name in the resource data.
            switch (enumUserView)
            {
                case SS24_UserView.ORDERSBYENGINEER:

                    // Six columns: five visible text columns and one hidden integer column.
                    vGridColumn = new ResourceListColumnInfo[6];
                    columnInfo = new ResourceListColumnInfo();
                    // Captions are resolved through GetI18NText each time this method runs, so
                    // they follow whatever language that lookup returns at that moment.
                    columnInfo.Caption = General.GetI18NText("LBL00217");
                    columnInfo.MappingName = "name";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[0] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00293");
                    columnInfo.MappingName = "emno";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[1] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00214");
                    columnInfo.MappingName = "cwoc";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[2] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00212");
                    columnInfo.MappingName = "csar";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[3] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00292");
                    columnInfo.MappingName = "ccal";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[4] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00326");
                    columnInfo.MappingName = "cesq";
                    // cesq is typed int and hidden, so it is present in the column set but not
                    // shown to the user.
                    columnInfo.ColumnType = typeof(int);
                    columnInfo.Visible = false;
                    vGridColumn[5] = columnInfo;

                    break;
                case SS24_UserView.ORDERSBYCONFIGURATION:

                    // Two visible text columns: name and ccfg.
                    vGridColumn = new ResourceListColumnInfo[2];
                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00054");
                    columnInfo.MappingName = "name";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[0] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00053");
                    columnInfo.MappingName = "ccfg";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[1] = columnInfo;
                    break;

                case SS24_UserView.ACTIVITIESBYENGINEER:
                    // The column layout here is written out again rather than shared with the
                    // orders-by-engineer case. A change to one case does not carry over to the
                    // others.
                    vGridColumn = new ResourceListColumnInfo[6];

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00217");
                    columnInfo.MappingName = "name";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[0] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00293");
                    columnInfo.MappingName = "emno";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[1] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00214");
                    columnInfo.MappingName = "cwoc";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[2] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00212");
                    columnInfo.MappingName = "csar";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[3] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00292");
                    columnInfo.MappingName = "ccal";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[4] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00326");
                    columnInfo.MappingName = "cesq";
                    columnInfo.ColumnType = typeof(int);
                    columnInfo.Visible = false;
                    vGridColumn[5] = columnInfo;

                    break;
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                    // Four visible text columns: name, ccfg, crob and oseq. oseq is declared as a
                    // string, not a number.
                    vGridColumn = new ResourceListColumnInfo[4];
                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00157");
                    columnInfo.MappingName = "name";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[0] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00053");
                    columnInfo.MappingName = "ccfg";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[1] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00156");
                    columnInfo.MappingName = "crob";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[2] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00159"); 
                    columnInfo.MappingName = "oseq"; 
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[3] = columnInfo;

                    break;

                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                    // Same mappings and captions as the orders-by-configuration layout.
                    vGridColumn = new ResourceListColumnInfo[2];

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00054"); 
                    columnInfo.MappingName = "name";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[0] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00053");
                    columnInfo.MappingName = "ccfg";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[1] = columnInfo;

                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    // Same four mappings as the activities-by-objects layout, but the first column
                    // gets a different caption key.
                    vGridColumn = new ResourceListColumnInfo[4];
                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00156");
                    columnInfo.MappingName = "name";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[0] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00053");
                    columnInfo.MappingName = "ccfg";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[1] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00156");
                    columnInfo.MappingName = "crob";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[2] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00159");
                    columnInfo.MappingName = "oseq";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[3] = columnInfo;

                    break;
                case SS24_UserView.ACTIVITIESBYORDER:
                    // The same six-column layout as the two engineer views, including the hidden
                    // int cesq column.
                    vGridColumn = new ResourceListColumnInfo[6];

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00217");
                    columnInfo.MappingName = "name";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[0] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00293");
                    columnInfo.MappingName = "emno";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[1] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00214");
                    columnInfo.MappingName = "cwoc";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[2] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00212");
                    columnInfo.MappingName = "csar";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[3] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00292");
                    columnInfo.MappingName = "ccal";
                    columnInfo.ColumnType = typeof(string);
                    columnInfo.Visible = true;
                    vGridColumn[4] = columnInfo;

                    columnInfo = new ResourceListColumnInfo();
                    columnInfo.Caption = General.GetI18NText("LBL00326");
                    columnInfo.MappingName = "cesq";
                    columnInfo.ColumnType = typeof(int);
                    columnInfo.Visible = false;
                    vGridColumn[5] = columnInfo;
                    break;
                // Any other view, including those handled by the style builders but not listed
                // here, leaves the result null.
                default:
                    break;
            }

            return vGridColumn;
        }

        #endregion




    }
}
