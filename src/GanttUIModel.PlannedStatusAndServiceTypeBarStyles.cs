/*
 * Builds the arrays of ActivityBarStyleInfo entries that set how the ILOG Gantt chart draws a bar:
 * its colour, end symbols, fill and editability. Each entry carries a StyleFor filter over row
 * fields such as stat, appo, blyn, emer, cstp, StartTime, EndTime and UserBarStyle, and entries
 * are returned in the order they are appended. The planned-activity method fills a fixed
 * twelve-slot array keyed on status, with colours read from the first row of the user settings
 * table. The two service-type methods start from a status-based array produced by another method
 * and drop its last three entries. They then append nine entries for each service type whose
 * colour is not opaque white, and re-append the same three hatched UserBarStyle entries so those
 * stay last.
 */
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Windows.Forms;
using System;
using System.Data;
using System.Drawing;

namespace SylaZo
{
    public static partial class GanttUIModel
    {
        /// <summary>
        /// Returns twelve styles in a fixed order: for status 5, 10 and 15 in turn a milestone, a
        /// plain bar and an appointment variant, then the three hatched UserBarStyle entries. The
        /// array size and the number of stores must agree; a thirteenth store would throw
        /// IndexOutOfRangeException, and one store fewer would leave the last slot null. It reads
        /// DBInteractions.tblUserSettings.Rows[0], so the settings table must hold at least one row
        /// or the first colour lookup throws.
        /// </summary>
        private static ActivityBarStyleInfo[] GetPlannedActivityActivityBarStylesBasedOnStatus()
        {
            // Sized to the blocks below: three statuses times three variants plus three hatched
            // styles, 9 + 3 = 12.
            ActivityBarStyleInfo[] styleInfo = new ActivityBarStyleInfo[12];
            // Post-incremented at every store, so it names the next free slot and reaches 12 after
            // the last block.
            int nextIndex = 0;
            // Only the first block uses this instance. Every later block creates a new one, so
            // each slot refers to its own object and setting a property for one style cannot
            // change an earlier one.
            var activityBarStyleInfo = new ActivityBarStyleInfo();
            #region ActivityBarStyleInfo for Free Milestones
            // Every block follows the same sequence: new instance, Initialize, Name, StyleFor,
            // drawing properties, then the store.
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "FreeMS";
            // Both conditions must hold, so only zero-length status-5 rows match. A status-5 row
            // whose EndTime is two hours after its StartTime fails the second test and is matched
            // only by the Free entries below.
            activityBarStyleInfo.StyleFor = "stat == \"5\" && StartTime == EndTime";
            activityBarStyleInfo.TopMargin = 1; // Very important to avoid Milestones overlapping.
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.Hexagon;
            // The cfrp column holds the colour as an ARGB integer in text form. TryParseInt turns
            // it into an int, and Color.FromArgb splits that into alpha, red, green and blue
            // bytes; for example -16711936, which is 0xFF00FF00, gives opaque green. All three
            // status-5 entries repeat this lookup, so they share one colour.
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfrp"].ToString()));
            // The end symbols take the bar colour, so the hexagon matches the bar; every block
            // pairs them this way.
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            // With both ends bound to StartTime, the bar runs from StartTime to StartTime and is
            // drawn as a single point whatever EndTime holds.
            activityBarStyleInfo.FromProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
            activityBarStyleInfo.ToProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
            // Writes slot 0 and moves nextIndex to 1.
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Free Activities
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "Free";
            // Matches every status-5 row, including those that also meet the milestone filter
            // above or the appointment filter below. One row can therefore satisfy several
            // entries, so keep the relative order of these blocks when inserting new ones.
            activityBarStyleInfo.StyleFor = "stat == \"5\"";
            // No end symbols, so a plain status-5 bar shows only its fill in the cfrp colour.
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfrp"].ToString()));
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Free Activities with Appointment
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "FreeWithAppointment";
            // appo is compared with the text "True", while the status is compared with a numeric
            // code held as text, here "5".
            activityBarStyleInfo.StyleFor = "stat == \"5\" && appo == \"True\"";
            // The appointment shape comes from General.GetBarSymbolShape, mapping the program's
            // own symbol enumeration, and is used at both ends.
            activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfrp"].ToString()));
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Released Milestones
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "ReleasedMS";
            // Same milestone pattern as status 5, keyed on status 10 and coloured from the crlp
            // column.
            activityBarStyleInfo.StyleFor = "stat == \"10\" && StartTime == EndTime";
            activityBarStyleInfo.TopMargin = 1; // Very important to avoid Milestones overlapping.
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.Hexagon;
            // Each status-10 entry reads crlp on its own. Changing the column in one block but not
            // the other two would give the milestone, bar and appointment variants of one status
            // different colours.
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlp"].ToString()));
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.FromProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
            activityBarStyleInfo.ToProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
            // Fourth store; nextIndex becomes 4.
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Released Activities
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "Released";
            // Catches every status-10 row, including rows also matched by the milestone and
            // appointment entries on either side.
            activityBarStyleInfo.StyleFor = "stat == \"10\" ";
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlp"].ToString()));
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Released Activities with Appointment
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "ReleasedWithAppointment";
            // Appointment variant for status 10; apart from the status code, name and colour
            // column, it matches the status-5 one.
            activityBarStyleInfo.StyleFor = "stat == \"10\" && appo == \"True\"";
            activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlp"].ToString()));
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Finalized Milestones
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "FinalMS";
            // Finalised milestones follow the same pattern, keyed on status 15 and coloured from
            // cflp.
            activityBarStyleInfo.StyleFor = "stat == \"15\" && StartTime == EndTime";
            activityBarStyleInfo.TopMargin = 1; // Very important to avoid Milestones overlapping.
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.Hexagon;
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cflp"].ToString()));
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.FromProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
            activityBarStyleInfo.ToProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
            // Status 15 is the only status here whose entries turn off editing of both the To and
            // the From binding. This milestone keeps the StartTime binding as well.
            activityBarStyleInfo.CanEditToProperty = false;
            activityBarStyleInfo.CanEditFromProperty = false;
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Finalized Activities
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            // Unlike the plain status-5 and status-10 bars, this plain status-15 bar also turns
            // off editing of both ends.
            activityBarStyleInfo.Name = "Final";
            activityBarStyleInfo.StyleFor = "stat == \"15\" ";
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cflp"].ToString()));
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.CanEditToProperty = false;
            activityBarStyleInfo.CanEditFromProperty = false;
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Finalized Activities with Appointment
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "FinalWithAppointment";
            activityBarStyleInfo.StyleFor = "stat == \"15\" && appo == \"True\"";
            activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            activityBarStyleInfo.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cflp"].ToString()));
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            // All three status-15 entries set both CanEdit flags to false. A new status-15 variant
            // needs the same two lines to behave like them.
            activityBarStyleInfo.CanEditToProperty = false;
            activityBarStyleInfo.CanEditFromProperty = false;
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            //BarStyle_FOUND be used in Service Request
            //BarStyle_DISABLED,BarStyle_HIGHLIGHTED be used in Service Order
            #region ActivityBarStyleInfo for Service Request's Highlight
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            // The three hatched entries that follow are chosen by UserBarStyle codes 1, 2 and 3
            // rather than by status, so they can match a row of any status.
            activityBarStyleInfo.Name = "BarStyle_FOUND";
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"1\"";
            // A hatched diagonal-cross fill in light grey, RGB 192,192,192, sets this entry apart
            // from the solid status colours.
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            // This grey is a fixed value, not read from the settings table, so the three hatched
            // entries look the same for every user.
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Service Order's Not Selected
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            // Code 2 uses a 30 percent hatch over the same grey, with white as the second colour.
            activityBarStyleInfo.Name = "BarStyle_DISABLED";
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"2\"";
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent30;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            // SecondColor is set only in this block. The code-3 entry keeps whatever value the
            // object holds after Initialize.
            activityBarStyleInfo.SecondColor = Color.White; 
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Service Order's Selected
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "BarStyle_HIGHLIGHTED";
            // Code 3 has the same fill, hatch, symbols and colour as code 2, and differs in this
            // block only by not setting SecondColor.
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"3\"";
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent30;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            // Twelfth store; nextIndex becomes 12, equal to styleInfo.Length, so no slot is left
            // null.
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion
            return styleInfo;
        }

        /// <summary>
        /// Builds the order style list: the status-based order styles minus their last three
        /// entries, then nine entries for each service type with a non-white colour, then the three
        /// hatched UserBarStyle entries. With a twelve-entry base and two coloured service types
        /// the result has 12 - 3 + 2 × 9 + 3 = 30 entries. With no coloured type, it has the base
        /// length again.
        /// </summary>
        private static ActivityBarStyleInfo[] GetOrderActivityBarStylesBasedOnServiceType()
        {
            // Service types come from the tsmdm030 table of the shared common data set. If no
            // table has that name, the DataTableCollection indexer returns null and the loop below
            // throws NullReferenceException.
            DataTable dtServicesType = DBInteractions.dsCommonData.Tables["tsmdm030"];
            ActivityBarStyleInfo[] styleInfo = null;
            ActivityBarStyleInfo activityBarStyleInfo;
            // The initial white is a placeholder; each loop pass assigns chartColor before reading
            // it.
            Color chartColor = Color.White;
            int nextIndex = 0;
            // The order status styles keep their original order and stay ahead of every
            // service-type entry.
            styleInfo = GetOrderActivityBarStylesBasedOnStatus();
            // Drops the last three entries so the hatched UserBarStyle entries can be appended
            // again after the service-type styles. At least three entries are required, since a
            // negative size makes Array.Resize throw ArgumentOutOfRangeException.
            Array.Resize(ref styleInfo, styleInfo.Length - 3);
            // From here on nextIndex equals styleInfo.Length: each append resizes to nextIndex +
            // 1, then writes at nextIndex and increments it.
            nextIndex = styleInfo.Length;

            // Each row adds either nothing or exactly nine entries in the fixed order below, so
            // the entries of the service types follow the row order of the table.
            foreach (DataRow drServicesType in dtServicesType.Rows)
            {
                // The colour is looked up by service-type code through the helper, which returns
                // an ARGB integer. The code is passed untrimmed here, although the filters below
                // trim it.
                chartColor = Color.FromArgb(GeneralHelper.GetServiceTypeOrPriorityTimeScaleColor(SS24_ColorProcedure.STYPE, drServicesType["cstp"].ToString()));
                // Comparing ToArgb values rather than Color objects makes a white built from an
                // integer equal to Color.White, since Color equality also checks whether a colour
                // is named. Only opaque white, 0xFFFFFFFF, is skipped; a white with any other
                // alpha still produces entries. A skipped service type gets no entries of its own.
                if (chartColor.ToArgb() == Color.White.ToArgb())
                {
                }
                else
                {
                    #region ActivityBarStyleInfo for Services Type Milestones (SVCREQ 30.06 0158)
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    // The name is the raw code plus MS, while the filter trims both the row value
                    // and the code, so a code stored with trailing spaces still matches rows that
                    // hold it without them.
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "MS";
                    // The code is placed inside single quotes, so the filter compares the trimmed
                    // cstp text with the literal built from this row.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && StartTime == EndTime";
                    activityBarStyleInfo.TopMargin = 1; // Very important to avoid Milestones overlapping.
                    activityBarStyleInfo.StartBarSymbol = BarSymbolShape.Hexagon;
                    // All nine entries of one service type use chartColor for the bar and both end
                    // symbols.
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    // As with the status milestones, both ends read StartTime, so this entry draws
                    // a point at the start time.
                    activityBarStyleInfo.FromProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
                    activityBarStyleInfo.ToProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
                    // Array.Resize allocates a new array one slot longer, copies the existing
                    // entries and assigns it back through ref. The same step comes before every
                    // store in this method.
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region ActivityBarStyleInfo for Services Type Bars
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    // The plain bar has no end symbols and filters on the trimmed code alone, so
                    // it also matches every row that the more specific entries after it match.
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString();
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "'";
                    activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
                    activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Blocking
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    // This name is the same as the plain bar's above; only the added blyn
                    // condition in StyleFor tells the two entries apart.
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString();
                    // blyn and appo are compared with "True" but emer with "1", so the three flags
                    // are matched against different text values.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && blyn == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Blocking&Emergency&Appointment
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithBlocked,Emergency&Appointment";
                    // With all three flags set, the entry still shows the Blocked symbol at both
                    // ends. Every entry that requires blyn uses Blocked, and the emergency and
                    // appointment conditions change only its name and filter.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && blyn == \"True\" && emer == \"1\" && appo == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Blocking&Appointment
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithBlocked&Appointment";
                    // Blocked with appointment also keeps the Blocked symbol, not the appointment
                    // one.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && blyn == \"True\" && appo == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Blocking&Emergency
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithBlocked&Emergency";
                    // Blocked with emergency: third Blocked variant, again with the Blocked symbol
                    // and the bar colour.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && blyn == \"True\" && emer == \"1\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Emergency&Appointment
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithEmergency&Appointment";
                    // Without blyn in the filter, emergency plus appointment gets its own combined
                    // EmergencyAndAppointment symbol.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && emer == \"1\"&& appo == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Appointment
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithAppointment";
                    // Appointment alone uses the same appointment symbol as the appointment
                    // entries of the planned status list.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && appo == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Emergency
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithEmergency";
                    // Emergency alone is the ninth and last entry for a coloured service type; by
                    // this point nextIndex has grown by nine for the current row.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && emer == \"1\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1); // Increase array item count by 1.
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                }
            }
            #region ActivityBarStyleInfo for Service Request's Highlight
            // Re-appends the three hatched entries after the loop, so they fill the last three
            // slots whatever number of service types added entries.
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            // Same settings as the BarStyle_FOUND entry of the planned status list, so code 1
            // looks the same in every list these methods build.
            activityBarStyleInfo.Name = "BarStyle_FOUND";
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"1\"";
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            Array.Resize(ref styleInfo, nextIndex + 1); // Increase array item count by 1.
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Service Order's Not Selected
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            // Code 2 again: 30 percent hatch, light grey, and white as the second colour.
            activityBarStyleInfo.Name = "BarStyle_DISABLED";
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"2\"";
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent30;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.SecondColor = Color.White; 
            Array.Resize(ref styleInfo, nextIndex + 1); // Increase array item count by 1.
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Service Order's Selected
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            // Code 3 has the same settings as the code-3 entry of the planned list, again without
            // a SecondColor.
            activityBarStyleInfo.Name = "BarStyle_HIGHLIGHTED";
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"3\"";
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent30;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            Array.Resize(ref styleInfo, nextIndex + 1); // Increase array item count by 1.
            // Last append; nextIndex now equals the final length of styleInfo.
            styleInfo[nextIndex++] = activityBarStyleInfo;

            #endregion

            // The caller receives a fully filled array with no null slots, because every slot was
            // created by a resize and written at once.
            return styleInfo;
        }

        /// <summary>
        /// Same construction as the order version, but it starts from the activity status styles
        /// instead of the order status styles. If that base has 12 entries and the service-type
        /// table has three rows, one of them white, the result has 12 - 3 + 2 × 9 + 3 = 30 entries.
        /// </summary>
        private static ActivityBarStyleInfo[] GetActivityActivityBarStylesBasedOnServiceType()
        {
            // The same tsmdm030 table drives the activity list, so both service-type lists add
            // entries for the same coloured service types.
            DataTable dtServicesType = DBInteractions.dsCommonData.Tables["tsmdm030"];
            ActivityBarStyleInfo[] styleInfo = null;
            ActivityBarStyleInfo activityBarStyleInfo;
            Color chartColor = Color.White;
            int nextIndex = 0;
            // The activity status styles form the head of the list and keep their order.
            styleInfo = GetActivityActivityBarStylesBasedOnStatus();
            // Removes the last three base entries so the hatched trio can be appended once more at
            // the end. A base shorter than three entries makes the resize throw.
            Array.Resize(ref styleInfo, styleInfo.Length - 3);
            // Starts appending right after the kept base entries.
            nextIndex = styleInfo.Length;

            // Rows are visited in table order, and each one adds either nine entries or none.
            foreach (DataRow drServicesType in dtServicesType.Rows)
            {
                // The colour lookup uses the same helper and procedure code as the order list, so
                // a service type gets the same colour in both lists.
                chartColor = Color.FromArgb(GeneralHelper.GetServiceTypeOrPriorityTimeScaleColor(SS24_ColorProcedure.STYPE, drServicesType["cstp"].ToString()));
                // A service type whose colour is exactly opaque white is skipped, so only the base
                // and hatched entries can apply to its rows.
                if (chartColor.ToArgb() == Color.White.ToArgb())
                {
                }
                else
                {
                    #region ActivityBarStyleInfo for Services Type Milestones (SVCREQ 30.06 0158)
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "MS";
                    // Milestone filter for this service type: trimmed code match plus equal start
                    // and end times.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && StartTime == EndTime";
                    activityBarStyleInfo.TopMargin = 1; // Very important to avoid Milestones overlapping.
                    activityBarStyleInfo.StartBarSymbol = BarSymbolShape.Hexagon;
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    // Both ends read StartTime here too, so the milestone draws as a point.
                    activityBarStyleInfo.FromProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
                    activityBarStyleInfo.ToProperty = "StartTime"; // this indicates that in case of Milestone this is not editable
                    // Grows the array by one before the store, keeping nextIndex equal to the
                    // length.
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region ActivityBarStyleInfo for Services Type Bars
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    // The plain bar is named by the bare code and has no symbols, so only its
                    // colour marks the service type.
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString();
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "'";
                    activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
                    activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Blocking
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    // Shares its Name with the plain bar just above; the blyn condition in
                    // StyleFor is the only difference between the two filters.
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString();
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && blyn == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Blocking&Emergency&Appointment
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithBlocked,Emergency&Appointment";
                    // All three flags set; the end symbol stays Blocked, as in every entry that
                    // requires blyn.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && blyn == \"True\" && emer == \"1\" && appo == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Blocking&Appointment
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithBlocked&Appointment";
                    // Blocked with appointment keeps the Blocked symbol at both ends.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && blyn == \"True\" && appo == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Blocking&Emergency
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithBlocked&Emergency";
                    // Blocked with emergency is the last of the four Blocked entries for this
                    // service type.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && blyn == \"True\" && emer == \"1\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Emergency&Appointment
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithEmergency&Appointment";
                    // Emergency with appointment and no blyn condition gets the combined
                    // EmergencyAndAppointment symbol.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && emer == \"1\"&& appo == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Appointment
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithAppointment";
                    // Appointment alone, with the appointment symbol at both ends.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && appo == \"True\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1);
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                    #region Emergency
                    activityBarStyleInfo = new ActivityBarStyleInfo();
                    activityBarStyleInfo.Initialize();
                    activityBarStyleInfo.Name = drServicesType["cstp"].ToString() + "WithEmergency";
                    // Emergency alone; after this store the current row has added exactly nine
                    // entries.
                    activityBarStyleInfo.StyleFor = "TRIM(cstp) == '" + drServicesType["cstp"].ToString().Trim() + "' && emer == \"1\"";
                    activityBarStyleInfo.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
                    activityBarStyleInfo.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
                    activityBarStyleInfo.BarColor = chartColor;
                    activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
                    activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
                    Array.Resize(ref styleInfo, nextIndex + 1); // Increase array item count by 1.
                    styleInfo[nextIndex++] = activityBarStyleInfo;
                    #endregion
                }
            }
            #region ActivityBarStyleInfo for Service Request's Highlight
            // The three hatched entries follow the loop, so they stay the last three whatever the
            // table holds.
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            activityBarStyleInfo.Name = "BarStyle_FOUND";
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"1\"";
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            Array.Resize(ref styleInfo, nextIndex + 1); // Increase array item count by 1.
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Service Order's Not Selected
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            // Code 2 uses a 30 percent hatch over light grey with white as the second colour, as
            // in the other two lists.
            activityBarStyleInfo.Name = "BarStyle_DISABLED";
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"2\"";
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent30;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            // Only the code-2 entry sets SecondColor; the code-3 entry below leaves it as
            // Initialize set it.
            activityBarStyleInfo.SecondColor = Color.White;
            Array.Resize(ref styleInfo, nextIndex + 1); // Increase array item count by 1.
            styleInfo[nextIndex++] = activityBarStyleInfo;
            #endregion

            #region ActivityBarStyleInfo for Service Order's Selected
            activityBarStyleInfo = new ActivityBarStyleInfo();
            activityBarStyleInfo.Initialize();
            // Code 3 has the same fill, hatch and colour as code 2 but no SecondColor.
            activityBarStyleInfo.Name = "BarStyle_HIGHLIGHTED";
            activityBarStyleInfo.StyleFor = "UserBarStyle == \"3\"";
            activityBarStyleInfo.FillStyle = ActivityBarFillStyle.Hatched;
            activityBarStyleInfo.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent30;
            activityBarStyleInfo.StartBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.EndBarSymbol = BarSymbolShape.None;
            activityBarStyleInfo.BarColor = Color.FromArgb(192, 192, 192);
            activityBarStyleInfo.StartSymbolColor = activityBarStyleInfo.BarColor;
            activityBarStyleInfo.EndSymbolColor = activityBarStyleInfo.BarColor;
            // Final growth step; the next line writes the last slot.
            Array.Resize(ref styleInfo, nextIndex + 1); // Increase array item count by 1.
            styleInfo[nextIndex++] = activityBarStyleInfo;

            #endregion

            // Every slot holds a configured entry, since each one was written right after the
            // resize that created it.
            return styleInfo;
        }
    }
}
