using System.Data;
using System.Linq;
using System.Drawing;
using System;
using System.Collections;

using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
    /// <summary>
    /// Helper class for Calendar.
    /// </summary>
    class CalendarHelper
    {
        /// <summary>
        /// Stored as the value in htCalanderAvailabilities. CCAL is kept exactly as passed in,
        /// untrimmed, and LoadCalendarLinesIsRequired matches on it.
        /// </summary>
        public struct SchedulerCalendar
        { // This struct helps to identify the calendar availability timegrids in the chart.
            public string CCAL;
            public string RACT;
            public WorkCalendar Calendar;
            public SchedulerCalendar(string sCCAL, string sRACT, WorkCalendar oCalendar)
            {
                CCAL = sCCAL;
                RACT = sRACT;
                Calendar = oCalendar;
            }
        }

        /// <summary>
        /// The key is CCAL + ID_SEPARATOR + RACT and the value is a SchedulerCalendar. Null means
        /// nothing is loaded yet. LoadCalendarLines(string) creates it, and ClearCalendarData sets
        /// it back to null.
        /// </summary>
        public static Hashtable htCalanderAvailabilities;
        /// <summary>
        /// Maps a trimmed availability name to an ARGB int. Null means the table is rebuilt from
        /// user settings on the next GetAvailabilityColor call.
        /// </summary>
        public static Hashtable htAvailColors;

        /// <summary>
        /// tblUserSettings must have a row 0. The pbst/pbet range is read on every call because it
        /// is also the query range passed to the overload.
        /// </summary>
        public static void LoadCalendarLines(string sCCAL)
        {
            DateTime dtSTime = DateTime.MinValue;
            DateTime dtETime = DateTime.MinValue;
            string sCCAL_RACT = "";
            WorkCalendar oCalendar = null;
            Color oColor = System.Drawing.Color.White;

            // Initialize Start and End Datetime for Non availability
            dtSTime = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbst"].ToString());
            dtETime = General.TryParseDateTime(DBInteractions.tblUserSettings.Rows[0]["pbet"].ToString());
            if (htCalanderAvailabilities == null)
            { // Assume if there is a value in htCalanderAvailabilities calendar start-end is already set in Planning Board timegrid
                htCalanderAvailabilities = new Hashtable();

                try
                {
                    // When pbet is earlier than pbst, no NonAvailable calendar is made. The table
                    // already exists by now, so this is not tried again until ClearCalendarData.
                    if (dtETime >= dtSTime)
                    {
                        sCCAL_RACT = "NonWorkingCalendar" + General.ID_SEPARATOR + "NonAvailable";
                        oColor = CalendarHelper.GetAvailabilityColor("NonAvailable");
                       

                        // TwentyFourHours makes every day fully working, except for the range
                        // marked non-working next.
                        oCalendar = new WorkCalendar("NonWorkingCalendar", WorkCalendar.TwentyFourHours);


                        // Set Non working time - Before calendar start and after calendar end
                        oCalendar.SetNonWorking(dtSTime, dtETime);

                        // Add a time grid in the chart to show non availability
                        CalendarHelper.AddTimeGridToScheduleChart(sCCAL_RACT, oColor);
                        htCalanderAvailabilities[sCCAL_RACT] = new SchedulerCalendar("NonWorkingCalendar", "NonAvailable", oCalendar);
                    }
                }
                catch (Exception ex)
                {
                    // Only logged. The table stays created, so a failed NonAvailable setup is not
                    // retried until ClearCalendarData.
                    General.WriteToLog(ex.Message, SS24_LogType.EXCEPTION);
                }
            }

            // A calendar already held under any RACT is not queried again. A calendar whose query
            // returned null or produced no rows stores nothing, so it is queried again on every
            // call.
            if (!LoadCalendarLinesIsRequired(sCCAL))
            {
                return;
            }

            CalendarHelper.LoadCalendarLines(sCCAL, dtSTime, dtETime);
        }

        /// <summary>
        /// Exact, case-sensitive match on the untrimmed CCAL. htCalanderAvailabilities must not be
        /// null.
        /// </summary>
        private static bool LoadCalendarLinesIsRequired(string sCCAL)
        {
            SchedulerCalendar schedulercal;
            bool bIsExists = false;

            foreach (string sCCAL_RACT in htCalanderAvailabilities.Keys)
            {
                schedulercal = (SchedulerCalendar)htCalanderAvailabilities[sCCAL_RACT];
                if (schedulercal.CCAL.Equals(sCCAL))
                {
                    bIsExists = true;
                    break;
                }
            }

            if (bIsExists)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Turns each availability line into the parts of its day that it does not cover. Example:
        /// 08:00-17:00 gives 00:00-08:00 and 17:00-23:59:59.999. Lines 08:00-12:00 and 13:00-17:00
        /// on one day give 00:00-08:00, 12:00-13:00 and 17:00-23:59:59.999. Each row is compared
        /// only with the one before, so rows must be grouped by ract and sorted by start. Input
        /// rows are edited in place.
        /// </summary>
        public static DataTable TransformCalendarLinesToGanttCalendarLines(DataTable oCalLines)
        {
            DataTable oNewLines = oCalLines.Clone();
            DataRow oNewRow = null;
            string sAvailability = "";
            string sPrevAvailability = "";
            DateTime dtDate = DateTime.MinValue;
            DateTime dtPrevDate = DateTime.MinValue;
            DateTime dtStartTime = DateTime.MinValue;
            DateTime dtFinishTime = DateTime.MinValue;

            if (General.BackEnd == SS24_BACKEND.ERP5c)
            { // in ERP5c calendar start and end times are provided as 1970-01-01T08:00:00.000Z and 1970-01-01T17:00:00.000Z respectively.
                // The split rows go into a new table, so the in-place edits below change that
                // copy, not the caller's table.
                oCalLines = TransformERP5CCalendarLinesToERPLN(oCalLines);
            }

            foreach (DataRow oRow in oCalLines.Rows)
            {
                dtStartTime = (DateTime)oRow["ustm"];
                dtFinishTime = (DateTime)oRow["uftm"];
                sAvailability = oRow["ract"].ToString();
                dtDate = dtStartTime.Date;

                if (sAvailability != sPrevAvailability)
                {
                    // A new ract starts a new day group even when the date has not changed.
                    dtPrevDate = DateTime.MinValue;
                }

                if (dtDate != dtPrevDate)
                {
                    // Duration() makes the length absolute, so a line whose finish precedes its
                    // start is measured the same way. On the first line of a day group, lines of
                    // zero length or longer than one day match neither branch and are dropped;
                    // dtPrevDate is still set below.
                    if ((dtFinishTime.Subtract(dtStartTime)).Duration().TotalDays > 0 && ((dtFinishTime.Subtract(dtStartTime)).Duration()).TotalDays < 1)
                    {
                        oNewRow = oNewLines.Rows.Add(oRow.ItemArray);
                        oNewRow["ustm"] = dtDate;
                        oNewRow["uftm"] = oRow["ustm"];

                        // A line starting at midnight leaves a zero-length leading part. Adding
                        // 999 ms keeps it above zero length for the overload's > 0 test, e.g.
                        // 00:00:00.000-00:00:00.999.
                        if (oNewRow["ustm"].Equals(oNewRow["uftm"]))
                        {
                            oNewRow["uftm"] = General.TryParseDateTime(oNewRow["uftm"].ToString()).Add(new TimeSpan(0, 0, 0, 0, 999));
                        }

                        oRow["ustm"] = oRow["uftm"];
                        oRow["uftm"] = dtDate.Add(new TimeSpan(0, 23, 59, 59, 999));

                        // A line crossing midnight, e.g. 22:00 to 02:00 the next day, leaves a
                        // trailing part that ends before it starts. It is cut to the stub
                        // 23:59:59-23:59:59.999.
                        if ((DateTime)oRow["uftm"] < (DateTime)oRow["ustm"])
                        {
                            oRow["ustm"] = dtDate.Add(new TimeSpan(0, 23, 59, 59));
                        }
                        oNewLines.Rows.Add(oRow.ItemArray);
                    }
                    else if ((dtFinishTime.Subtract(dtStartTime)).Duration().TotalDays == 1)
                    {
                        oNewLines.Rows.Add(oRow.ItemArray);
                    }
                }
                else
                { // Index records One day more than one time
                    // Day compares only the day of month, not the whole date.
                    if (((dtFinishTime.Subtract(dtStartTime)).Duration()).TotalDays < 1 && dtStartTime.Day == dtFinishTime.Day)
                    { // the case when a line is already contains part of range
                        // The last output row is the open trailing part left by the previous line
                        // of this ract and date. It now ends where this line starts, which leaves
                        // the gap between the two lines.
                        oNewRow = oNewLines.Rows[oNewLines.Rows.Count - 1];
                        oNewRow["uftm"] = oRow["ustm"];

                        if (oNewRow["ustm"].Equals(oNewRow["uftm"]))
                        {
                            oNewRow["uftm"] = General.TryParseDateTime(oNewRow["uftm"].ToString()).Add(new TimeSpan(0, 0, 0, 0, 999));
                        }

                        // Overlapping lines make that gap negative, so the row is removed.
                        if ((DateTime)oNewRow["uftm"] < (DateTime)oNewRow["ustm"])
                        {
                            oNewLines.Rows.Remove(oNewRow);
                        }

                        oRow["ustm"] = oRow["uftm"];
                        oRow["uftm"] = dtDate.Add(new TimeSpan(0, 23, 59, 59, 999));
                        oNewLines.Rows.Add(oRow.ItemArray);
                    }
                    else
                    { // Line is not added to new lines line.
                        // A line lasting a day or more, or running into another day, closes the
                        // previous gap and leaves only the 23:59:59 stub after it.
                        oNewRow = oNewLines.Rows[oNewLines.Rows.Count - 1];
                        oNewRow["uftm"] = oRow["ustm"];
                        oRow["ustm"] = dtDate.Add(new TimeSpan(0, 23, 59, 59));
                        oRow["uftm"] = dtDate.Add(new TimeSpan(0, 23, 59, 59, 999));
                        oNewLines.Rows.Add(oRow.ItemArray);
                    }
                }
                // Updated for every row, including dropped ones.
                dtPrevDate = dtDate;
                sPrevAvailability = sAvailability;
            }
            return oNewLines;
        }


        /// <summary>
        /// This method splits the calendar lines for ERP5C backend for each day in the calendar week.
        /// day-1, AVAIL, T1, T2
        /// day-2, AVAIL, T1, T2
        /// .....
        /// day-7, AVAIL, T1, T2
        /// This is necessary to translate to ERPLN-like structures that makes the planning board calendar functionality possible.
        /// </summary>
        /// <param name="oCalLines">Original datatable contains ERP5C Calendar lines</param>
        /// <returns>A new datatable containing splitted calendar lines per each day in the calendar week.</returns>
        private static DataTable TransformERP5CCalendarLinesToERPLN(DataTable oCalLines)
        {
            DataTable oNewLines = oCalLines.Clone();
            DataRow oNewRow = null;
            DateTime dtSTime = DateTime.MinValue;
            DateTime dtFTime = DateTime.MinValue;

            foreach (DataRow oRow in oCalLines.Rows)
            {
                dtSTime = (DateTime)oRow["ustm"];
                dtFTime = (DateTime)oRow["uftm"];

                // Example: Monday 08:00 to Wednesday 17:00 becomes three rows, Monday, Tuesday and
                // Wednesday, each 08:00-17:00. Each row takes the start and finish times of day,
                // and the finish date is included.
                if ((dtFTime.Subtract(dtSTime)).Duration().TotalDays >= 1)
                {
                    // A line whose finish lies a day or more before its start passes the absolute
                    // test above but runs no iterations here, so it yields no rows.
                    for (; dtSTime.Date <= dtFTime.Date; dtSTime = dtSTime.AddDays(1))
                    {
                        oNewRow = oNewLines.Rows.Add(oRow.ItemArray);
                        oNewRow["ustm"] = dtSTime.Date.Add(dtSTime.TimeOfDay);
                        oNewRow["uftm"] = dtSTime.Date.Add(dtFTime.TimeOfDay);
                    }
                }
                else
                {
                    oNewLines.Rows.Add(oRow.ItemArray);
                }
            }
            return oNewLines;
        }


        /// <summary>
        /// Returns availability color from htAvailColors.
        /// If it's not exists in htAvailColors, initializes htAvailColors and gets the current color.
        /// </summary>
        /// <param name="sAvailability"></param>
        /// <returns></returns>
        public static Color GetAvailabilityColor(string sAvailability)
        {
            int iColor = -1;
            if (htAvailColors == null)
            {
                htAvailColors = CalendarHelper.InitAvailabilitiesAndColors();
            }
            // sAvailability must not be null. The lookup uses the trimmed name, matching how the
            // keys are stored.
            if (htAvailColors.Contains(sAvailability.Trim()))
            {
                iColor = (int)htAvailColors[sAvailability.Trim()];
            }
            else
            {
                // Unknown names give -1, which Color.FromArgb turns into opaque white. Callers
                // testing ToArgb() != -1 therefore treat unknown names and names set to white
                // alike.
                iColor = -1;
            }

            return Color.FromArgb(iColor);
        }

        /// <summary>
        /// Populates htAvailColors that contains Planning Board time grid calendar availabilities with its color.
        /// </summary>
        /// <returns></returns>
        private static Hashtable InitAvailabilitiesAndColors()
        {
            // This local table hides the static field of the same name. The static field changes
            // only when a caller assigns the result.
            Hashtable htAvailColors = new Hashtable();
            string sCAVB = "";
            string[] sAvIB1s;
            string[] sAvIB2s;
            string sAvailability = "";
            int iColor;
            Color oColor = Color.White;

            iColor = oColor.ToArgb();

            // NonAvailable comes from bcna, not cavb. A cavb entry named NonAvailable, or any name
            // repeated after trimming, makes Add throw ArgumentException.
            htAvailColors.Add("NonAvailable", General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["bcna"].ToString()));

            sCAVB = DBInteractions.tblUserSettings.Rows[0]["cavb"].ToString().Trim();
            if (sCAVB.Length > 0)
            {
                // The first character of cavb is skipped before the string is split into blocks.
                // Each block is a name, then SEPERATOR_Char2, then a colour.
                sAvIB1s = sCAVB.Substring(1).Split(General.SEPERATOR_Char1);
                foreach (string sAvailIdentifierBlock in sAvIB1s)
                {
                    if (sAvailIdentifierBlock.Trim().Length > 0)
                    {
                        // A non-blank block without SEPERATOR_Char2 has no second element, so
                        // sAvIB2s[1] throws.
                        sAvIB2s = sAvailIdentifierBlock.Split(General.SEPERATOR_Char2);
                        sAvailability = sAvIB2s[0];

                        if (sAvIB2s[1].Trim().Length == 0)
                        {
                            // White's ARGB value is -1, the same value GetAvailabilityColor
                            // returns for unknown names.
                            iColor = System.Drawing.Color.White.ToArgb();
                        }
                        else
                        {
                            iColor = General.TryParseInt(sAvIB2s[1]);
                        }

                        // Add to Availability Color Info Hashtable. 
                        // this used to color the calendar availability lines in planning board
                        htAvailColors.Add(sAvailability.Trim(), iColor);
                    }
                }
            }
            return htAvailColors;
        }

        /// <summary>
        /// Clears timegrids in Planning board that represents the calendar availability to show in chart.
        /// When user chages user setting, this method called to remove existing time grid items.
        /// </summary>
        public static void ClearCalendarData()
        {
            // With both caches null, the next LoadCalendarLines rebuilds the NonAvailable calendar
            // and queries every calendar again.
            htCalanderAvailabilities = null;
            htAvailColors = null;
            General.ofrmMainSS24.ScheduleChart.TimeGrids.Clear();
            // Leaves only defaultTimeGrid1 in the chart.
            General.ofrmMainSS24.ScheduleChart.TimeGrids.Add(General.ofrmMainSS24.defaultTimeGrid1);
        }

        /// <summary>
        /// Changes Availability timegrids in Planning board that represents the calendar availability to show in chart whenever user changes the User settings in the Planning board.
        /// </summary>
        public static void ChangeAvailabilityTimeGrids()
        {
            string sCCAL_RACT = "";
            string sAvailability = "";
            int iColor = -1;

            // Refresh Availability Colors if user settings changed
            htAvailColors = null;
            // Colours are rebuilt first because each grid takes its colour when it is created.
            // htCalanderAvailabilities is kept, so no calendar is queried again.
            htAvailColors = InitAvailabilitiesAndColors();

            // Delete current time grids
            General.ofrmMainSS24.ScheduleChart.TimeGrids.Clear();
            // The clear is needed because AddTimeGridToScheduleChart keeps any grid whose id
            // already exists. Without it, grids with the old colours would stay.
            General.ofrmMainSS24.ScheduleChart.TimeGrids.Add(General.ofrmMainSS24.defaultTimeGrid1);

            // Create new timegrids to show availability
            // Get NonAvilable time grid and add it to chart
            sCCAL_RACT = "NonWorkingCalendar" + General.ID_SEPARATOR + "NonAvailable";
            sAvailability = "NonAvailable";
            // Unlike LoadCalendarLines(sCCAL, STime, ETime), there is no -1 check here, so a white
            // NonAvailable colour still gets a grid.
            if (sCCAL_RACT.Length > 0 && htAvailColors.Contains(sAvailability))
            {
                iColor = (int)htAvailColors[sAvailability];
                AddTimeGridToScheduleChart(sCCAL_RACT, Color.FromArgb(iColor));
            }

            if (htCalanderAvailabilities != null && htCalanderAvailabilities.Count > 0)
            { // Get availabilities from htCalanderAvailabilities and add it to the chart
                foreach (string sCCAL_RACT2 in htCalanderAvailabilities.Keys)
                {
                    if (sCCAL_RACT2.IndexOf(General.ID_SEPARATOR) != -1)
                    {
                        sAvailability = sCCAL_RACT2.Substring(sCCAL_RACT2.IndexOf(General.ID_SEPARATOR) + 1);
                        sAvailability = sAvailability.Trim();
                        if (sAvailability.Length > 0 && htAvailColors.Contains(sAvailability))
                        {
                            iColor = (int)htAvailColors[sAvailability];
                            AddTimeGridToScheduleChart(sCCAL_RACT2, Color.FromArgb(iColor));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds Time grid to planning board to show calendar availability.
        /// If the timegrid not exists in chart it creates a new time grid based other wise just returns
        /// </summary>
        /// <param name="sCCAL_RACT">Combination of CCAL and RACT used as a timegrid id to identify the time grid in the chart</param>
        /// <param name="oColorRACT">Color to apply for this time grid</param>
        private static void AddTimeGridToScheduleChart(string sCCAL_RACT, Color oColorRACT)
        {
            bool bIsExists = false;

            // 1. Create a new timegrid using sCCAL_RACT and oColorRACT provided
            WorkingGrid oWorkingGrid = new WorkingGrid(sCCAL_RACT, oColorRACT);
            oWorkingGrid.MinStripSize = 1;

            // Only WorkingGrid entries are checked. The first grid added for an id keeps its
            // colour, and a later call with another colour changes nothing.
            foreach (WorkingGrid oExistingGrid in General.ofrmMainSS24.ScheduleChart.TimeGrids.OfType<WorkingGrid>())
            {
                if (oExistingGrid.CalendarAvailability == sCCAL_RACT)
                {
                    bIsExists = true;
                    break;
                }
            }

            if (bIsExists == false)
            { // timegrid (must be unique) does not exists in chart, creates a new time grid in planning board
                General.ofrmMainSS24.ScheduleChart.TimeGrids.Add(oWorkingGrid);
            }
        }

        /// <summary>
        /// This is overload method of LoadCalendarLines(string sCCAL) that loads the calendar lines between STime and ETime
        /// </summary>
        /// <param name="sCCAL">Calendar ID</param>
        /// <param name="STime">I Start Time in DateTime</param>
        /// <param name="ETime">I End Time in DateTime</param>
        public static void LoadCalendarLines(string sCCAL, DateTime STime, DateTime ETime)
        {
            DateTime oFlowDate = DateTime.MinValue;
            DateTime oSTime = DateTime.MinValue;
            DateTime oETime = DateTime.MinValue;
            DateTime dtPrevDate = DateTime.MinValue;
            string sCCAL_RACT = "";
            string sAvailability = "";
            string sPrevAvailability = "";
            WorkCalendar oCalendar = null;
            WorkingTime oWorkingDayTime;
            WorkingTime[] oAvailableTimes;
            WorkingTime[] oWorkingTimes;
            Color oColor = System.Drawing.Color.White;

            DataTable dtCalLines = DBInteractions.LoadCalendarLines(sCCAL, STime, ETime);

            // A null result stores nothing, so this calendar is queried again on the next call.
            if (dtCalLines == null)
            {
                return;
            }

            dtCalLines = CalendarHelper.TransformCalendarLinesToGanttCalendarLines(dtCalLines);

            foreach (DataRow oCalLine in dtCalLines.Rows)
            {
                oColor = System.Drawing.Color.White;
                oSTime = (DateTime)oCalLine["ustm"];
                oETime = (DateTime)oCalLine["uftm"];

                sAvailability = oCalLine["ract"].ToString();
                oFlowDate = oSTime.Date;

                if (sAvailability != sPrevAvailability)
                {
                    sCCAL_RACT = oCalLine["ccal"].ToString().Trim() + General.ID_SEPARATOR + oCalLine["ract"].ToString().Trim();
                    // The calendar is still created and stored when the colour is -1; only the
                    // grid is skipped.
                    oColor = CalendarHelper.GetAvailabilityColor(oCalLine["ract"].ToString().Trim());

                    if (oColor.ToArgb() != -1)
                    { // Add a time grid in the chart to identify the availability type of calendar line
                        CalendarHelper.AddTimeGridToScheduleChart(sCCAL_RACT, oColor);
                    }

                    // A new calendar is made for each ract group. A later group of the same ract
                    // replaces the earlier entry under the same key.
                    oCalendar = new WorkCalendar(sCCAL_RACT, WorkCalendar.TwentyFourHours);

                    // Add Calendar and identify it combination of CCAL, RACT
                    htCalanderAvailabilities[sCCAL_RACT] = new SchedulerCalendar(sCCAL, sAvailability, oCalendar);
                    // Forces the first line of a new ract into the new-day branch.
                    dtPrevDate = DateTime.MinValue;
                }

                if (oFlowDate != dtPrevDate)
                {
                    if (oETime.Subtract(oSTime).Duration().TotalDays > 0 && oETime.Subtract(oSTime).Duration().TotalDays < 1)
                    {
                        oAvailableTimes = oCalendar.GetWorkingTimes(oFlowDate);
                        if (oAvailableTimes.Length == 1)
                        {
                            // A single period ending at 24:00 is the TwentyFourHours default for
                            // the day. It is dropped so the first part replaces the full day
                            // instead of being added to it.
                            if (oAvailableTimes[0].EndTime.Equals(new TimeSpan(1, 0, 0, 0)))
                            {
                                oAvailableTimes = new WorkingTime[0];
                            }
                        }

                        oWorkingTimes = new WorkingTime[oAvailableTimes.Count() + 1];
                        if (oAvailableTimes.Length > 0)
                        {
                            Array.Copy(oAvailableTimes, oWorkingTimes, oAvailableTimes.Length);
                        }

                        // Only the time of day is kept. Ends of 23:59:59.999 are used as given.
                        oWorkingDayTime = new WorkingTime(new TimeSpan(0, oSTime.Hour, oSTime.Minute, oSTime.Second, oSTime.Millisecond), new TimeSpan(0, oETime.Hour, oETime.Minute, oETime.Second, oETime.Millisecond));

                        oWorkingTimes[oWorkingTimes.Length - 1] = oWorkingDayTime;
                        try
                        {
                            oCalendar.SetWorkingTimes(oFlowDate, oFlowDate, oWorkingTimes);
                        }
                        catch (Exception ex)
                        {
                            // Only this message makes the day non-working and is logged. Any other
                            // exception leaves the day as it was, with no log entry here.
                            if (ex.Message.Contains("working times are badly specified"))
                            {
                                General.WriteToLog("Exception in LoadCalendarLines, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                                oCalendar.SetNonWorking(oFlowDate, oFlowDate);
                            }
                        }
                    }
                    else if (oETime.Subtract(oSTime).Duration().TotalDays == 1)
                    {
                        // A one-day line makes the whole date non-working.
                        oCalendar.SetNonWorking(oFlowDate, oFlowDate);
                    }
                }
                else
                {
                    if ((oETime.Subtract(oSTime)).Duration().TotalDays > 0 && (oETime.Subtract(oSTime)).Duration().TotalDays < 1)
                    {
                        // Later parts of the same day are added to the periods already set, so no
                        // default-day check is needed.
                        oAvailableTimes = oCalendar.GetWorkingTimes(oFlowDate);

                        oWorkingTimes = new WorkingTime[oAvailableTimes.Count() + 1];
                        if (oAvailableTimes.Length > 0)
                        {
                            Array.Copy(oAvailableTimes, oWorkingTimes, oAvailableTimes.Length);
                        }

                        oWorkingDayTime = new WorkingTime(new TimeSpan(0, oSTime.Hour, oSTime.Minute, oSTime.Second, oSTime.Millisecond), new TimeSpan(0, oETime.Hour, oETime.Minute, oETime.Second, oETime.Millisecond));

                        oWorkingTimes[oWorkingTimes.Length - 1] = oWorkingDayTime;
                        try
                        {
                            oCalendar.SetWorkingTimes(oFlowDate, oFlowDate, oWorkingTimes);
                        }
                        catch (Exception ex)
                        {
                            // Every exception is logged here. The message test only decides
                            // whether the day becomes non-working.
                            if (ex.Message.Contains("working times are badly specified"))
                            {
                                oCalendar.SetNonWorking(oFlowDate, oFlowDate);
                            }
                            General.WriteToLog("Exception in LoadCalendarLines, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
                        }
                    }
                    else if ((oETime.Subtract(oSTime)).Duration().TotalDays == 1)
                    {
                        oCalendar.SetNonWorking(oFlowDate, oFlowDate);
                    }
                }
                dtPrevDate = oFlowDate;

                sPrevAvailability = sAvailability;
            }
        }

    }
}
