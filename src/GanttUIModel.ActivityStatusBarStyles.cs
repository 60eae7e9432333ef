/*
 * Builds the fixed list of activity bar styles (ILOG.Views.Gantt ActivityBarStyleInfo objects)
 * that decide how each activity bar is drawn and whether it can be edited. One private method
 * fills a 75-slot array in a fixed order: seven status groups, four Released timing groups, a
 * group keyed on aftm, a group keyed on jctm, and three hatch-filled user styles. Each entry pairs
 * a StyleFor filter over activity fields with a bar colour, end symbols, optional edit locks and,
 * for the user styles, a fill pattern. Settings colours come from the first row of
 * DBInteractions.tblUserSettings through General.TryParseInt and Color.FromArgb. Symbol shapes
 * come from General.GetBarSymbolShape. Every entry is a fresh object that is initialized,
 * configured and stored at a running index, so the order of the blocks here is the order of the
 * returned array.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ILOG.Views.Gantt.Windows.Forms;
using ILOG.Views.Gantt;
using System.Drawing.Drawing2D;

namespace SylaZo
{
    public static partial class GanttUIModel
    {
        #region BAR STYLES

        /// <summary>
        /// Builds every activity bar style for the chart. Styles are selected by the status code in
        /// asta, the blyn, emer and appo flags, which timing fields hold text, and UserBarStyle.
        /// Colours come from the first row of DBInteractions.tblUserSettings, so that table must
        /// hold at least one row before this runs, or the row indexer throws. Each colour is copied
        /// into its style as a Color value. A later change to the settings row therefore shows only
        /// after the styles are built again.
        /// </summary>
        private static ActivityBarStyleInfo[] GetActivityActivityBarStylesBasedOnStatus()
        {
            // The array holds exactly 75 styles. There are seven status groups of six (42), four
            // Released timing groups of five (20), the AFTM group of five, the JCTM group of five
            // and three user styles: 42 + 20 + 5 + 5 + 3 = 75. Adding a style without raising this
            // size throws IndexOutOfRangeException at its index++ store. Removing one without
            // lowering it leaves a null slot at the end of the returned array.
            ActivityBarStyleInfo[] activityBarStylesArraySYA = new ActivityBarStyleInfo[75];
            // barStyle is the single working variable for every entry. Each block assigns it a new
            // instance before setting any property, so no two slots share an object.
            ActivityBarStyleInfo barStyle = new ActivityBarStyleInfo();

            // index is the next free slot. Each store writes at index and then advances it, so the
            // first entry lands in slot 0, the sixth in slot 5, and the Planned group starts at
            // slot 6. Counting slots this way gives the ranges noted on each group below.
            int index = 0;
            #region FREE

            // A new object per entry matters because the array holds references. If one instance
            // were reconfigured and stored again, every slot holding it would show the settings
            // written last.
            barStyle = new ActivityBarStyleInfo();
            // Initialize runs before any property is set, so the assignments below override
            // whatever it sets. Properties left unset, such as EndBarSymbol on the milestone
            // styles, keep the values Initialize gives them.
            barStyle.Initialize();
            // Names combine the group and the variant, for example FreeMS for the Free milestone.
            // Nothing in this method looks a style up by its name.
            barStyle.Name = "FreeMS";
            // Milestone variant. An activity whose start equals its end has no width, so both ends
            // are bound to StartTime and an inverted triangle marks the point. For example, a job
            // from 09:00 to 09:00 is drawn as a triangle at 09:00. Every status group starts with
            // one of these.
            barStyle.StyleFor = "asta == \"5\" && StartTime == EndTime";
            // Only the milestone styles set a top margin; every other style keeps the margin
            // Initialize gives it.
            barStyle.TopMargin = 1;
            // Only the start symbol is chosen. Both ends are bound to StartTime, so one symbol is
            // enough to mark the point.
            barStyle.StartBarSymbol = BarSymbolShape.InvertedTriangle;
            // Binding both ends to StartTime gives a zero-length span. The filter already requires
            // EndTime to equal StartTime, so no part of the activity is hidden by this.
            barStyle.FromProperty = "StartTime";
            barStyle.ToProperty = "StartTime";
            // The setting is read as one packed 32-bit ARGB integer, with alpha in the top byte.
            // For example, -16776961 is 0xFF0000FF, which gives opaque blue. A stored value whose
            // top byte is zero yields a fully transparent bar and symbols.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
            // Start and end symbols take the bar colour, so only the symbol shape tells blocked,
            // emergency and appointment bars apart within a group.
            barStyle.StartSymbolColor = barStyle.BarColor;
            // EndSymbolColor is set even though the milestone picks no end symbol. Whatever end
            // symbol Initialize leaves in place therefore draws in the bar colour, not a default
            // one.
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 0. Every status group stores its entries in the same order: milestone, base,
            // blocked, emergency, appointment, and the combined emergency-and-appointment variant.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "Free";
            // This filter matches every activity with status "5", including those matched by the
            // milestone entry above and the flag variants below. In each group the milestone and
            // base styles come first and the flag variants follow; keep that order when adding
            // variants.
            barStyle.StyleFor = "asta == \"5\"";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            // The base style of a status draws no symbol at either end.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
            // The colour is read from the table again for each entry rather than once per group.
            // All six Free reads hit the same row and column, so the entries share one colour
            // unless the row changes while this method runs.
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 1, the entry that every Free job matches.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            // Worked example: a Free job with blyn "True", emer "0" and appo "False" matches both
            // the base Free filter and this one. With blyn "True" and appo "True" it fails here
            // and matches FreeWithAppointment instead, which sets no edit lock.
            barStyle.Name = "FreeWithBlocked";
            // The blocked symbol appears only when the job is neither an emergency nor an
            // appointment. A blocked emergency job still matches the emergency variant, because
            // that filter does not test blyn.
            barStyle.StyleFor = "asta == \"5\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
            // The same SS24_Symbols entry is used for both ends, so the symbol appears at the
            // start and the finish of the bar.
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            // Every symbol except None and the milestone triangle comes from
            // General.GetBarSymbolShape, which takes an SS24_Symbols entry and returns a value
            // assigned to a BarSymbolShape property.
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            // The blocked variant reads the same cfro colour as the base entry. A blocked Free bar
            // therefore differs from an unblocked one only by its symbols and its edit lock.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Both ends are locked, so a blocked bar cannot have its start or end changed by
            // editing. In the Free, Planned and Released groups this is the only locked variant.
            barStyle.CanEditToProperty = false;
            // Slot 2. Both flags are cleared, so neither the start nor the end of the bar can be
            // edited. Clearing only one would leave the other end open to editing.
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            // The blocked, emergency, appointment and combined variants need (emer "0", appo
            // "False"), (emer "1", appo "False"), (emer "0", appo "True") and (emer "1", appo
            // "True") respectively. No two of these pairs can hold at once, so at most one flag
            // variant per group matches a given job.
            barStyle.Name = "FreeWithEmergency";
            // emer is compared with the texts "0" and "1", while blyn and appo are compared with
            // "True" and "False". Data that supplies these flags in other forms matches none of
            // the flag variants, only the base style of its group.
            barStyle.StyleFor = "asta == \"5\" && emer == \"1\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 3. This variant sets no edit locks, so a Free emergency job stays editable even
            // when its blyn is "True".
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            // A blocked appointment job matches here rather than FreeWithBlocked, because this
            // filter does not test blyn and the blocked filter requires appo "False". It also
            // stays editable.
            barStyle.Name = "FreeWithAppointment";
            barStyle.StyleFor = "asta == \"5\" && emer == \"0\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            // Emergency together with appointment has its own combined symbol rather than one of
            // the two single symbols.
            barStyle.Name = "FreeWithEmergency&Appointment";
            barStyle.StyleFor = "asta == \"5\" && emer == \"1\" && appo == \"True\"";
            // The combined case has its own SS24_Symbols entry and goes through the same
            // GetBarSymbolShape lookup as the single symbols.
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 5, the last Free entry. index is now 6.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion


            #region PLANNED

            // The Planned group repeats the Free layout entry for entry, changing only the asta
            // value "10" and the colour column. It fills slots 6 to 11.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "PlannedMS";
            // The milestone test needs exact equality. A job from 10:00 to 10:01 is therefore not
            // a milestone and is drawn as a normal, very short bar by the base Planned entry.
            barStyle.StyleFor = "asta == \"10\" && StartTime == EndTime";
            barStyle.TopMargin = 1;
            barStyle.StartBarSymbol = BarSymbolShape.InvertedTriangle;
            // The milestone styles name their bound fields as strings. Renaming the StartTime
            // field of the activity data would need these texts changed too, or the ends would
            // bind to nothing.
            barStyle.FromProperty = "StartTime";
            barStyle.ToProperty = "StartTime";
            // Each status group reads its own settings column: cfro for Free, cplo for Planned,
            // crlo for Released, ccao for Cancelled, ccmo for Completed, ccoo for Costed and cclo
            // for Closed. All six entries in a group read the same column.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 6.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "Planned";
            barStyle.StyleFor = "asta == \"10\"";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 7, the entry every Planned job matches.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "PlannedWithBlocked";
            barStyle.StyleFor = "asta == \"10\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            // The DataRow column indexer throws ArgumentException for a column name the table
            // lacks, which stops the whole build. Any new colour column must exist in
            // tblUserSettings before a style reads it.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Of the six Planned entries, only this one clears the edit flags. The milestone and
            // base entries above leave editing as Initialize sets it.
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "PlannedWithEmergency";
            // emer "1" with appo "False" selects this entry. blyn is not tested, so its value has
            // no effect on the match.
            barStyle.StyleFor = "asta == \"10\" && emer == \"1\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "PlannedWithAppointment";
            barStyle.StyleFor = "asta == \"10\" && emer == \"0\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 10.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "PlannedWithEmergency&Appointment";
            barStyle.StyleFor = "asta == \"10\" && emer == \"1\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 11. index is now 12, and the plain Released group starts.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion

            #region RELEASED
            // Slots 12 to 17 hold the plain Released group, coloured from crlo.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedMS";
            // Released (status "15") is also matched by the four timing groups further down. Those
            // colour the bar by the filled timing field instead of the status colour.
            barStyle.StyleFor = "asta == \"15\" && StartTime == EndTime";
            barStyle.TopMargin = 1;
            barStyle.StartBarSymbol = BarSymbolShape.InvertedTriangle;
            barStyle.FromProperty = "StartTime";
            barStyle.ToProperty = "StartTime";
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 12. This milestone filter has no timing-field test, so a zero-length released
            // job with dltm filled matches both this entry and ReleasedDLTM.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "Released";
            // A released job matches this base filter whatever its timing fields hold, so every
            // Released job matches at least one entry in this group.
            barStyle.StyleFor = "asta == \"15\"";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithBlocked";
            barStyle.StyleFor = "asta == \"15\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            // The blocked Released entry reads crlo like the rest of the group. Blocked released
            // jobs with a timing field filled also match the blocked entry of that timing group,
            // which reads its own column.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergency";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 15. Like the other emergency variants outside the finished statuses, it leaves
            // editing on.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithAppointment";
            barStyle.StyleFor = "asta == \"15\" && emer == \"0\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergency&Appointment";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 17. index is now 18.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion

            #region CANCELLED

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CancelledMS";
            // Cancelled uses asta "35" and the ccao column, and it fills slots 18 to 23.
            barStyle.StyleFor = "asta == \"35\" && StartTime == EndTime";
            barStyle.TopMargin = 1;
            barStyle.StartBarSymbol = BarSymbolShape.InvertedTriangle;
            barStyle.FromProperty = "StartTime";
            barStyle.ToProperty = "StartTime";
            // This is the first milestone entry that locks editing. FreeMS, PlannedMS and
            // ReleasedMS leave it on.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // From Cancelled onward, every entry of a status group is locked against editing,
            // including the milestone and base styles, because these statuses mark finished work.
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "Cancelled";
            barStyle.StyleFor = "asta == \"35\" ";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // The base entry locks too, so every Cancelled job, with or without flags, matches at
            // least one locked style.
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CancelledWithBlocked";
            barStyle.StyleFor = "asta == \"35\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CancelledWithEmergency";
            barStyle.StyleFor = "asta == \"35\" && emer == \"1\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Here even the emergency and appointment variants lock. In Free, Planned and
            // Released, only the blocked variant does.
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CancelledWithAppointment";
            barStyle.StyleFor = "asta == \"35\" && emer == \"0\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CancelledWithEmergency&Appointment";
            barStyle.StyleFor = "asta == \"35\" && emer == \"1\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            // Slot 23. index is now 24.
            activityBarStylesArraySYA[index++] = barStyle;

            #endregion

            #region COMPLETED

            // Slots 24 to 29 hold the Completed group, coloured from ccmo.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedMS";
            // Status codes are not in ascending order in this array: Cancelled ("35") comes before
            // Completed ("20"), Costed ("23") and Closed ("25").
            barStyle.StyleFor = "asta == \"20\" && StartTime == EndTime";
            barStyle.TopMargin = 1;
            barStyle.StartBarSymbol = BarSymbolShape.InvertedTriangle;
            barStyle.FromProperty = "StartTime";
            barStyle.ToProperty = "StartTime";
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Locked like every Completed entry. The JCTM group near the end of the array adds
            // five more Completed entries, and those are locked as well.
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "Completed";
            // Every Completed job matches this base filter, including those with jctm filled,
            // which also match the JCTM group.
            barStyle.StyleFor = "asta == \"20\" ";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedWithBlocked";
            barStyle.StyleFor = "asta == \"20\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedWithEmergency";
            // Worked example: a Completed job with emer "1", appo "False" and jctm "16:40" matches
            // this entry, the base Completed entry and CompletedWithEmergencyJCTM. All three are
            // locked.
            barStyle.StyleFor = "asta == \"20\" && emer == \"1\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedWithAppointment";
            barStyle.StyleFor = "asta == \"20\" && emer == \"0\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedWithEmergency&Appointment";
            barStyle.StyleFor = "asta == \"20\" && emer == \"1\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            // Slot 29.
            activityBarStylesArraySYA[index++] = barStyle;

            #endregion

            #region COSTED

            // Costed, asta "23", fills slots 30 to 35 from ccoo and locks all six entries, as
            // Cancelled and Completed do.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CostedMS";
            // Costed has no timing group of its own. Only the AFTM group, which ignores asta, can
            // add further entries that a costed job matches.
            barStyle.StyleFor = "asta == \"23\" && StartTime == EndTime";
            barStyle.TopMargin = 1;
            barStyle.StartBarSymbol = BarSymbolShape.InvertedTriangle;
            barStyle.FromProperty = "StartTime";
            barStyle.ToProperty = "StartTime";
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "Costed";
            barStyle.StyleFor = "asta == \"23\" ";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CostedWithBlocked";
            barStyle.StyleFor = "asta == \"23\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CostedWithEmergency";
            barStyle.StyleFor = "asta == \"23\" && emer == \"1\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CostedWithAppointment";
            barStyle.StyleFor = "asta == \"23\" && emer == \"0\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CostedWithEmergency&Appointment";
            barStyle.StyleFor = "asta == \"23\" && emer == \"1\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            // Slot 35.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion

            #region CLOSED

            // Closed, asta "25", is the last status group. It occupies slots 36 to 41 and is
            // coloured from cclo.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ClosedMS";
            // A Closed job from 14:00 to 14:00 matches this entry and is drawn as a locked
            // triangle at 14:00.
            barStyle.StyleFor = "asta == \"25\" && StartTime == EndTime";
            barStyle.TopMargin = 1;
            barStyle.StartBarSymbol = BarSymbolShape.InvertedTriangle;
            barStyle.FromProperty = "StartTime";
            barStyle.ToProperty = "StartTime";
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "Closed";
            barStyle.StyleFor = "asta == \"25\" ";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ClosedWithBlocked";
            barStyle.StyleFor = "asta == \"25\" && blyn == \"True\" && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ClosedWithEmergency";
            barStyle.StyleFor = "asta == \"25\" && emer == \"1\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ClosedWithAppointment";
            barStyle.StyleFor = "asta == \"25\" && emer == \"0\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ClosedWithEmergency&Appointment";
            barStyle.StyleFor = "asta == \"25\" && emer == \"1\" && appo == \"True\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            // Slot 41. index is now 42, which equals seven status groups times six entries.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion

            #region RELEASED - DESIRED ARRIVAL TIME
            // Slots 42 to 46.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedDLTM";
            // The Released timing groups each apply when their field holds any text (LEN > 0); the
            // text is not checked as a time. They take their colours from their own columns: cdtm
            // for dltm, cctm for actm, catm for astm and crtm for rjtm. A released job with
            // several of these fields filled matches a style in each of those groups, and also the
            // plain Released styles above.
            barStyle.StyleFor = "asta == \"15\" && LEN(dltm) > 0";
            // The timing groups have no milestone entry. A zero-length released job with a filled
            // timing field gets its milestone form only from ReleasedMS.
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cdtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 42.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithBlockedDLTM";
            // The flag pattern matches the status groups: the blocked variant requires no
            // emergency and no appointment, and only it locks editing in this group.
            barStyle.StyleFor = "asta == \"15\" && blyn == \"True\" && LEN(dltm) > 0 && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            // cdtm, not crlo, colours every entry of this group, the flag variants included. A
            // blocked released job with dltm filled therefore matches an entry with the Blocked
            // symbol in the cdtm colour.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cdtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            // Leaves editing on, like ReleasedWithEmergency. A released emergency job with dltm
            // filled matches no locked entry in either group.
            barStyle.Name = "ReleasedWithEmergencyDLTM";
            // The terms of a filter are joined with &&, so their order does not change which rows
            // match. Here LEN(dltm) sits between emer and appo with the same effect as any other
            // position.
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && LEN(dltm) > 0 && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cdtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithAppointmentDLTM";
            barStyle.StyleFor = "asta == \"15\" && appo == \"True\" && LEN(dltm) > 0 && emer == \"0\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cdtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergency&AppointmentDLTM";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && appo == \"True\" && LEN(dltm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cdtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 46.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion

            #region RELEASED - ACTUAL ARRIVAL TIME

            // Slots 47 to 51 repeat the DLTM layout, with actm as the tested field and cctm as the
            // colour column.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedACTM";
            // Worked example: a released job with dltm "08:00" and actm "08:20" matches
            // ReleasedDLTM, this entry and the plain Released entry. Each of these takes its
            // colour from a different column.
            barStyle.StyleFor = "asta == \"15\" && LEN(actm) > 0";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cctm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithBlockedACTM";
            barStyle.StyleFor = "asta == \"15\" && blyn == \"True\" && LEN(actm) > 0 && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cctm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergencyACTM";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && LEN(actm) > 0 && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cctm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithAppointmentACTM";
            barStyle.StyleFor = "asta == \"15\" && emer == \"0\" && appo == \"True\" && LEN(actm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cctm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergency&AppointmentACTM";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && appo == \"True\" && LEN(actm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cctm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 51.
            activityBarStylesArraySYA[index++] = barStyle;

            #endregion

            #region RELEASED - ARRIVED START TIME

            // Slots 52 to 56 test astm and are coloured from catm.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedASTM";
            barStyle.StyleFor = "asta == \"15\" && LEN(astm) > 0";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithBlockedASTM";
            barStyle.StyleFor = "asta == \"15\" && blyn == \"True\"  && LEN(astm) > 0 && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergencyASTM";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && LEN(astm) > 0 && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithAppointmentASTM";
            barStyle.StyleFor = "asta == \"15\" && appo == \"True\" && LEN(astm) > 0 && emer == \"0\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergency&AppointmentASTM";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && appo == \"True\" && LEN(astm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["catm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 56.
            activityBarStylesArraySYA[index++] = barStyle;

            #endregion

            #region RELEASED - REAL JOB ON SITE TIME

            // Slots 57 to 61 form the last Released timing group. They test rjtm and are coloured
            // from crtm.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedRJTM";
            barStyle.StyleFor = "asta == \"15\" && LEN(rjtm) > 0";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithBlockedRJTM";
            barStyle.StyleFor = "asta == \"15\" && blyn == \"True\" && LEN(rjtm) > 0 && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergencyRJTM";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && LEN(rjtm) > 0 && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithAppointmentRJTM";
            barStyle.StyleFor = "asta == \"15\" && appo == \"True\" && LEN(rjtm) > 0 && emer == \"0\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "ReleasedWithEmergency&AppointmentRJTM";
            barStyle.StyleFor = "asta == \"15\" && emer == \"1\" && appo == \"True\" && LEN(rjtm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 61. index is now 62, which is the 42 status entries plus the 20 Released timing
            // entries.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion

            #region FREE - ACTUAL FINISH TIME
            // Slots 62 to 66, all coloured from cftm.
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "AFTM";
            // This filter has no asta test, so the whole AFTM group applies to an activity of any
            // status once aftm holds text. All five variants lock editing, which includes Free,
            // Planned and Released jobs whose own base styles leave editing on.
            barStyle.StyleFor = "LEN(aftm) > 0";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "BlockedAFTM";
            // Like the rest of the AFTM group, this blocked filter has no asta test.
            barStyle.StyleFor = "blyn == \"True\" && LEN(aftm) > 0 && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            // Because no asta is tested, a Closed job with aftm filled matches entries coloured
            // from both cclo and cftm.
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "AFTMEmergency";
            // Worked example: a Planned job with emer "1", appo "False" and aftm filled matches
            // PlannedWithEmergency, which leaves editing on, and this entry, which locks it.
            barStyle.StyleFor = "emer == \"1\" && appo == \"False\" && LEN(aftm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "AFTMAppointment";
            barStyle.StyleFor = "emer == \"0\" && appo == \"True\" && LEN(aftm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "AFTMEmergency&Appointment";
            barStyle.StyleFor = "emer == \"1\" && appo == \"True\" && LEN(aftm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cftm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            // Slot 66.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion

            #region COMPLETED - DESIRED ARRIVAL TIME

            // Slots 67 to 71, all coloured from cjtm and all tested against asta "20".
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedJCTM";
            // Completed jobs with text in jctm take the cjtm colour, and every variant stays
            // locked like the rest of Completed. Unlike the status groups, this group has no
            // milestone entry.
            barStyle.StyleFor = "asta == \"20\" && LEN(jctm) > 0";
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cjtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedWithBlockedJCTM";
            barStyle.StyleFor = "asta == \"20\" && blyn == \"True\" && LEN(jctm) > 0 && emer == \"0\" && appo == \"False\"";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Blocked);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cjtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            // In this group the appointment entry comes before the emergency entry, unlike the
            // status groups and the Released timing groups. The two filters cannot both hold, so
            // only the slot order differs.
            barStyle.Name = "CompletedWithAppointmentJCTM";
            barStyle.StyleFor = "asta == \"20\" && emer == \"0\" && appo == \"True\" && LEN(jctm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Appointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cjtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedWithEmergencyJCTM";
            barStyle.StyleFor = "asta == \"20\" && appo == \"False\" && emer == \"1\" && LEN(jctm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.Emergency);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cjtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            // Slot 70.
            activityBarStylesArraySYA[index++] = barStyle;

            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "CompletedWithEmergency&AppointmentJCTM";
            barStyle.StyleFor = "asta == \"20\" && emer == \"1\" && appo == \"True\" && LEN(jctm) > 0";
            barStyle.StartBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.EndBarSymbol = General.GetBarSymbolShape(SS24_Symbols.EmergencyAndAppointment);
            barStyle.BarColor = Color.FromArgb(General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cjtm"].ToString()));
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            barStyle.CanEditToProperty = false;
            barStyle.CanEditFromProperty = false;
            // Slot 71. index is 72 before the user styles.
            activityBarStylesArraySYA[index++] = barStyle;
            #endregion
            #region UserBarStyles

            // FOUND
            barStyle = new ActivityBarStyleInfo();
            // Slots 72 to 74 hold the user styles. Their filters have no asta, flag or timing
            // test, so a job of any status can match one of them as well as its status entries.
            barStyle.Initialize();
            barStyle.Name = "BarStyle_FOUND";
            // The user styles match UserBarStyle "1", "2" and "3" and sit last in the array. They
            // use a fixed grey (192, 192, 192) rather than a settings colour, and they set no edit
            // locks of their own.
            barStyle.StyleFor = "UserBarStyle == \"1\"";
            // A hatch fill draws the HatchStyle pattern in BarColor. FOUND uses DiagonalCross,
            // while DISABLED and HIGHLIGHTED share Percent30.
            barStyle.FillStyle = ActivityBarFillStyle.Hatch;
            barStyle.HatchStyle = HatchStyle.DiagonalCross;
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            // The three-argument Color.FromArgb sets alpha to 255, so (192, 192, 192) is an opaque
            // grey. The settings colours, by contrast, take their alpha from the stored value.
            barStyle.BarColor = Color.FromArgb(192, 192, 192);
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 72.
            activityBarStylesArraySYA[index++] = barStyle;

            // DISABLED
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "BarStyle_DISABLED";
            barStyle.StyleFor = "UserBarStyle == \"2\"";
            barStyle.FillStyle = ActivityBarFillStyle.Hatch;
            barStyle.HatchStyle = HatchStyle.Percent30;
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(192, 192, 192);
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Only DISABLED sets the second hatch colour, to white. HIGHLIGHTED uses the same
            // pattern and bar colour and keeps the second colour from Initialize, so this value is
            // all that tells the two apart.
            barStyle.SecondColor = Color.White;
            // Slot 73.
            activityBarStylesArraySYA[index++] = barStyle;

            // HIGHLIGHTED
            barStyle = new ActivityBarStyleInfo();
            barStyle.Initialize();
            barStyle.Name = "BarStyle_HIGHLIGHTED";
            // Each user filter compares UserBarStyle with a different text, "1", "2" or "3", so no
            // job matches more than one user style.
            barStyle.StyleFor = "UserBarStyle == \"3\"";
            barStyle.FillStyle = ActivityBarFillStyle.Hatch;
            barStyle.HatchStyle = HatchStyle.Percent30;
            barStyle.StartBarSymbol = BarSymbolShape.None;
            barStyle.EndBarSymbol = BarSymbolShape.None;
            barStyle.BarColor = Color.FromArgb(192, 192, 192);
            barStyle.StartSymbolColor = barStyle.BarColor;
            barStyle.EndSymbolColor = barStyle.BarColor;
            // Slot 74, the last slot. index becomes 75.
            activityBarStylesArraySYA[index++] = barStyle;

            #endregion
            // After the last store, index is 75, equal to the array length, so every slot is
            // filled.
            return activityBarStylesArraySYA;
        }

        #endregion

    }
}
