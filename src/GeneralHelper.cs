/*
 * Turns scheduling records into display colors and priority captions, using the first row of
 * DBInteractions.tblUserSettings and the table from DBInteractions.GetPriorityTimeScales. Colors
 * travel as ARGB integers, and -1 means no color was found, which GetBrushColorAndCellCaption
 * replaces with the status color. Priority values come from the hours between two dates, or
 * between a date and now, raised to a threshold in the sltt column; that threshold, formatted with
 * two decimals, keys the color lookup in a packed settings string. The class also decides whether
 * a clicked Gantt reservation or unallocated grid row may be edited, and checks date order.
 */
using System;

using System.Data;
using System.Drawing;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Data;

namespace SylaZo
{
    class GeneralHelper
    {
        /// <summary>
        /// Sets oCellColor for a record according to General.SS24CurrentColorProcedure, and sets
        /// sCellCaption only for the PTIMESCALE and STYPE procedures, so under STATUS the caller's
        /// caption is left as passed in. An exception inside the try gives COLOR_STANDARD and a log
        /// entry.
        /// </summary>
        public static void GetBrushColorAndCellCaption(string sORNO, string sACLN,string sBDStatus, string sCSTP, string sAPPO,string sPSTM, string sPFTM, string sLFTM, string sESTM,
            ref System.Drawing.Color oCellColor,ref string sCellCaption)
        {
            int nBrushColor=-1;
            double dblPrValue = -1;
            // This read and the status parse below run before the try, so a settings table with no
            // rows throws to the caller rather than being logged.
            string sPriorityType = DBInteractions.tblUserSettings.Rows[0]["prsh"].ToString();
            DateTime dtPSTM,dtPFTM,dtLFTM,dtESTM;
            SS24_Status enumStatus = General.NumberToEnum<SS24_Status>(General.TryParseInt(sBDStatus));
            bool bIsAppointment = General.TryParseBool(sAPPO);

            try
            {
                SS24_ColorProcedure enumColorProcedure = General.SS24CurrentColorProcedure;
                switch (enumColorProcedure)
                {
                    case SS24_ColorProcedure.STATUS:
                        nBrushColor = GetBDStatusColor(enumStatus);
                        break;
                    case SS24_ColorProcedure.PTIMESCALE:
                        #region Fetch Palanned Times
                        dtPSTM = General.TryParseDateTime(sPSTM);
                        dtPFTM = General.TryParseDateTime(sPFTM);
                        dtLFTM = General.TryParseDateTime(sLFTM);
                        dtESTM = General.TryParseDateTime(sESTM);
                        #endregion
                        #region Set Priority Harmonizing Value
                        // Only FREE, PLANNED and RELEASED records get a priority; for other
                        // statuses dblPrValue stays -1, the caption becomes NA and the color falls
                        // back to the status color.
                        switch (enumStatus)
                        {
                            case SS24_Status.FREE:
                            case SS24_Status.PLANNED:
                            case SS24_Status.RELEASED:
                                // The prsh setting picks the comparison: 10 hours until the
                                // planned start, 20 hours until the planned finish, 30 hours by
                                // which LFTM exceeds PFTM, and any other value hours by which ESTM
                                // exceeds PSTM.
                                switch (sPriorityType)
                                {
                                    case "10":
                                        nBrushColor = GetPriorityTimeScaleColor(dtPSTM, ref dblPrValue, false);
                                        break;
                                    case "20":
                                        nBrushColor = GetPriorityTimeScaleColor(dtPFTM, ref dblPrValue, false);
                                        break;
                                    case "30":
                                        nBrushColor = GetPriorityColorWithDifference(dtLFTM, dtPFTM, ref dblPrValue, false);
                                        break;
                                    default:
                                        nBrushColor = GetPriorityColorWithDifference(dtESTM, dtPSTM, ref dblPrValue, false);
                                        break;
                                }
                                break;
                        }
                        #endregion
                        // A priority method that meets an unset date returns before touching
                        // dblPrValue, so -1 here means no priority was computed; otherwise the
                        // value gets two decimals in the current culture, e.g. 24 gives 24.00.
                        if (dblPrValue == -1)
                        {
                            sCellCaption = "NA";
                        }
                        else
                        {
                            sCellCaption = dblPrValue.ToString("F02");
                        }
                        break;
                    case SS24_ColorProcedure.STYPE:
                        nBrushColor = GetServiceTypeOrPriorityTimeScaleColor(SS24_ColorProcedure.STYPE, sCSTP);
                        // The caption is the raw service type code, even when no color was found
                        // for it.
                        sCellCaption = sCSTP;
                        break;
                }
                // Covers a -1 from any procedure, including a priority whose threshold has no
                // entry in the cpts setting, by using the status color.
                if (nBrushColor == -1)
                {
                    nBrushColor = GetBDStatusColor(enumStatus);
                }
                // Color.FromArgb takes alpha from the top byte, so a stored value whose top byte
                // is 0 yields a fully transparent color.
                oCellColor = Color.FromArgb(nBrushColor);
               
            }
            catch (Exception ex)
            {
                oCellColor = SS24_ColorCodes.COLOR_STANDARD;
                General.WriteToLog("Error in GetBrushColorAndCellCaption " + ex.Message, SS24_LogType.ERROR);
            }
            
        }
        

        
        /// <summary>
        /// Maps each of seven statuses to the ARGB integer stored in its own column of the first
        /// settings row; any other status gets COLOR_STANDARD.
        /// </summary>
        public static int GetBDStatusColor(SS24_Status enumBDStatus)
        {
            int nBrushColor = SS24_ColorCodes.COLOR_STANDARD.ToArgb();
            switch (enumBDStatus)
            {
                case SS24_Status.FREE:
                    nBrushColor = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cfro"].ToString());
                    break;
                case SS24_Status.PLANNED:
                    nBrushColor = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cplo"].ToString());
                    break;
                case SS24_Status.RELEASED:
                    nBrushColor = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["crlo"].ToString());
                    break;
                case SS24_Status.COMPLETED:
                    nBrushColor = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccmo"].ToString());
                    break;
                case SS24_Status.COSTED:
                    nBrushColor = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccoo"].ToString());
                    break;
                case SS24_Status.CLOSED:
                    nBrushColor = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["cclo"].ToString());
                    break;
                case SS24_Status.CANCELED:
                    nBrushColor = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["ccao"].ToString());
                    break;
                default:
                    nBrushColor = SS24_ColorCodes.COLOR_STANDARD.ToArgb();
                    break;
            }
            return nBrushColor;
        }

        #region Priority Algorithms

        /// <summary>
        /// This method calculates the Priority value based on the end date and start date
        /// </summary>
        /// <param name="dtSTTM">Start Date</param>
        /// <param name="dtENTM">End Date</param>
        public static int GetPriorityColorWithDifference(DateTime dtSTTM, DateTime dtENTM, ref double dblPrValue, bool bReturnPrValOnly)
        {
            int nBrushColor;
            TimeSpan ts;
            double dblHours, dblMinutes, dblActualHoursPlanQty;
            // Get the priority timescale table
            DataTable tblPriorityTimeScale = DBInteractions.GetPriorityTimeScales();
            DataRow[] drPriorityDetails = null;
            // Check for zero
            if (dtSTTM == DateTime.MinValue)
            {
                return -1;
            }
            // Check for zero
            if (dtENTM == DateTime.MinValue)
            {
                return -1;
            }
            // set the initial brush color
            nBrushColor = -1;
            // get the differece between times
            if (dtSTTM > dtENTM)
            {
                // Whole days count 24 hours each, minutes become fractions and seconds are
                // dropped: 1 day 2 h 30 min 45 s gives 24 + 2 + 30/60 = 26.5 hours.
                ts = dtSTTM.Subtract(dtENTM);
                dblHours = (24 * ts.Days) + ts.Hours;
                dblMinutes = ts.Minutes;
                dblActualHoursPlanQty = dblHours + (dblMinutes / 60);
            }
            else
            {
                // A dtSTTM on or before dtENTM counts as zero hours, which matches the first row
                // whose sltt is 0 or more.
                dblActualHoursPlanQty = 0;
            }

            // Takes the first row in the table's order whose sltt is at least the hours, so with
            // rows 8, 24, 48 in that order 10 hours gives 24; this is the next higher threshold
            // only if the rows are ordered ascending.
            drPriorityDetails = tblPriorityTimeScale.Select("sltt >= " + General.LocaleToUSCulture(dblActualHoursPlanQty));

            if (drPriorityDetails.Length > 0)
            {
                dblPrValue = General.TryParseDouble(drPriorityDetails[0]["sltt"].ToString());
            }
            else
            {
                // check if there is a row in the timescale with the greatest value
                int nMaxIndexValue = tblPriorityTimeScale.Rows.Count - 1;
                // No threshold is large enough, e.g. 60 hours against 8, 24, 48: the last row's
                // sltt (48) is used when the table has at least two rows, and with one row or none
                // the value is 1.
                if (nMaxIndexValue > 0)
                {
                    dblPrValue = General.TryParseDouble(tblPriorityTimeScale.Rows[nMaxIndexValue]["sltt"].ToString());
                }
                else
                {
                    dblPrValue = 1;
                }
            }
            // Callers that only need the number, such as GetPriorityTimeScale, get 0 here with
            // dblPrValue already set.
            if (bReturnPrValOnly)
            {
                return 0;
            }
            // The threshold is formatted with two decimals, e.g. 24 becomes 24.00, and must appear
            // in that form in the cpts setting to get a color.
            nBrushColor = GetServiceTypeOrPriorityTimeScaleColor(SS24_ColorProcedure.PTIMESCALE, dblPrValue.ToString("F02"));
            return nBrushColor;
        }
       
        /// <summary>
        /// This method calculates the Priority value based on the planned start date and current system date
        /// </summary>
        public static int GetPriorityTimeScaleColor(DateTime dtPSTM, ref double dblPrValue, bool bReturnPrValOnly)
        {
            
            int nBrushColor;
            TimeSpan ts;
            double dblHours, dblMinutes,dblActualHoursPlanQty;
            

            // Get the priority timescale table
            DataTable tblPriorityTimeScale = DBInteractions.GetPriorityTimeScales();
            DataRow[] drPriorityDetails = null;

            // Same threshold and color steps as GetPriorityColorWithDifference, but measured from
            // the clock at call time, so the result for a fixed dtPSTM changes as time passes.
            DateTime dtSysTime = DateTime.Now;

            // Check for zero
            if (dtPSTM == DateTime.MinValue)
            {
                // An unset planned time returns -1 without assigning dblPrValue.
                return -1;    
            }
            // set the initial brush color
            nBrushColor = -1;
            // get the differece between times
            if (dtPSTM > dtSysTime)
            {
                // Hours remaining until dtPSTM, e.g. 2 days 3 h 15 min gives 48 + 3 + 0.25 =
                // 51.25.
                ts = dtPSTM - dtSysTime;
                dblHours = (24 * ts.Days) + ts.Hours;
                dblMinutes = ts.Minutes;
                dblActualHoursPlanQty = dblHours + (dblMinutes / 60);
            }
            else
            {
                // A planned time already reached counts as zero hours left, e.g. a start one hour
                // ago gives 0 and the first row with sltt of 0 or more.
                dblActualHoursPlanQty = 0;
            }
            
            drPriorityDetails = tblPriorityTimeScale.Select("sltt >= " + General.LocaleToUSCulture(dblActualHoursPlanQty));

            if (drPriorityDetails.Length > 0)
            {
                dblPrValue = General.TryParseDouble(drPriorityDetails[0]["sltt"].ToString());
            }
            else
            {
                // check if there is a row in the timescale with the greatest value
                int nMaxIndexValue = tblPriorityTimeScale.Rows.Count - 1;
                // Same fallback as above: the last row's sltt with two or more rows, otherwise 1.
                if (nMaxIndexValue > 0)
                {
                    dblPrValue = General.TryParseDouble(tblPriorityTimeScale.Rows[nMaxIndexValue]["sltt"].ToString());
                }
                else
                {
                    dblPrValue = 1;
                }
            }
            if (bReturnPrValOnly)
            {
                return 0;
            }
            nBrushColor = GetServiceTypeOrPriorityTimeScaleColor(SS24_ColorProcedure.PTIMESCALE, dblPrValue.ToString("F02"));
            return nBrushColor;
        }
        #endregion
        /// <summary>
        /// This Method gets the color of the corresponding Service Type or the Priority 
        /// Time Scale color
        /// </summary>
        /// <param name="enumColorProcedure">ServiceType/PriorityTimeScale</param>
        /// <param name="sCSTP_SLTT">Corresponding value for the gantt</param>
        /// <returns>Brush Color value</returns>
        public static int GetServiceTypeOrPriorityTimeScaleColor(SS24_ColorProcedure enumColorProcedure, string sCSTP_SLTT)
        {
            int nBrushColor=-1;
            string sBarColor, sRowColor;
            int rowindex;
            int startindex;
            int endindex;
            string sColImgString = "";
            // PTIMESCALE reads the cpts setting and STYPE the csrp setting; STATUS or any other
            // value leaves the string empty, so nothing is found and -1 is returned.
            switch (enumColorProcedure)
            {
                case SS24_ColorProcedure.PTIMESCALE:
                    sColImgString = DBInteractions.tblUserSettings.Rows[0]["cpts"].ToString();
                    break;
                case SS24_ColorProcedure.STYPE:
                    sColImgString = DBInteractions.tblUserSettings.Rows[0]["csrp"].ToString();
                    break;
                case SS24_ColorProcedure.STATUS:
                default:
                    break;
            }
            // A blank key returns -1 without searching.
            if (sCSTP_SLTT.Trim().Length > 0)
            {
                // Entries are packed as SEPERATOR_Char1, the key, then after a SEPERATOR_Char2 the
                // color integer, ending at the next SEPERATOR_Char1; the entry is located by the
                // first occurrence of SEPERATOR_Char1 followed by the key text.
                rowindex = sColImgString.IndexOf(General.SEPERATOR_Char1 + sCSTP_SLTT);
                if (rowindex >= 0)
                {
                    // Moves to the first SEPERATOR_Char2 after the key start; the color text
                    // begins just past it.
                    rowindex = sColImgString.IndexOf(General.SEPERATOR_Char2, rowindex + 1);
                    rowindex = rowindex + 1;
                    
                    // The color text must be followed by another SEPERATOR_Char1; otherwise
                    // endindex is -1 and Substring throws, which, when called from
                    // GetBrushColorAndCellCaption, its catch turns into COLOR_STANDARD and a log
                    // entry.
                    endindex = sColImgString.IndexOf(General.SEPERATOR_Char1, rowindex + 1);
                    

                    sRowColor = sColImgString.Substring(rowindex, endindex - rowindex);
                    nBrushColor = General.TryParseInt(sRowColor);
                }
                
            }
            return nBrushColor;
        }

       
        #region Get Priority TimeScale
        /// <summary>
        /// Gets the priority timescale based on the user view
        /// </summary>
        /// <param name="enumUserView">User View</param>
        /// <param name="oSimpleActivity">Simple Activity</param>
        public static string GetPriorityTimeScale(SS24_UserView enumUserView, SimpleActivity oSimpleActivity)
        {
            // Builds the priority caption for a Gantt activity: NA unless the activity's status is
            // 5, 10 or 15, otherwise the timescale threshold with two decimals. This variable
            // holds that priority value, not a color; it is passed by ref to the priority methods
            // and stays 0 when they return early.
            double nBrushColor =0;
            DateTime dtPSTM = DateTime.MinValue, dtPFTM = DateTime.MinValue, dtESTM = DateTime.MinValue, dtLFTM = DateTime.MinValue;
            // Unlike GetBrushColorAndCellCaption, prsh is parsed as an integer and only 10, 20, 30
            // and 40 are handled; any other value leaves the priority at 0 and the result 0.00.
            int nPriorityType = General.TryParseInt(DBInteractions.tblUserSettings.Rows[0]["prsh"].ToString());
            string sStatus = "";
            bool bIsPriority = false;
            // The status column depends on the view: osta for order views, asta for activity
            // views, stat for planned-activity views; a view not listed here leaves bIsPriority
            // false and yields NA.
            switch (enumUserView)
            {
                #region A. Overall Activities By Engineer/ Configuration
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    
                    sStatus = ((BaseActivity)oSimpleActivity)["osta"].ToString();
                    
                    // Status is compared as text, so 05 or a padded 5 does not count as a priority
                    // status.
                    switch (sStatus)
                    {
                        case "5":
                        case "10":
                        case "15":
                            bIsPriority = true;
                            break;                       
                    }
                    break;
                #endregion
                #region B. Activities By Engineer/Activities By Objects/Activities By Order
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    
                    sStatus = ((BaseActivity)oSimpleActivity)["asta"].ToString();
                    
                    switch (sStatus)
                    {
                        case "5":
                        case "10":
                        case "15":
                            bIsPriority = true;
                            break;
                    }
                    break;
                #endregion
                #region C. Planned Activities By Configuration/ Planned Activities By Object
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    
                    sStatus = ((BaseActivity)oSimpleActivity)["stat"].ToString();
                    
                    switch (sStatus)
                    {
                        case "5":
                        case "10":
                        case "15":
                            bIsPriority = true;
                            break;
                    }
                    break;
                #endregion
            }

            if (!bIsPriority)
            {
                return "NA";
            }

            // Order and activity views read pstm, pftm, lftm and estm, while planned-activity
            // views read psct, pfct, lfct and esct for the same four comparisons.
            switch (enumUserView)
            {
                #region A. Overall Activities By Engineer/ Configuration
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    switch (nPriorityType)
                    {
                        case 10:
                            dtPSTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["pstm"].ToString());
                            // bReturnPrValOnly is true, so only the ref value is set and no color
                            // lookup is done.
                            GetPriorityTimeScaleColor(dtPSTM, ref nBrushColor, true);
                            break;
                        case 20:
                            dtPSTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["pftm"].ToString());
                            GetPriorityTimeScaleColor(dtPSTM, ref nBrushColor, true);
                            break;
                       case 30:
                            dtLFTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["lftm"].ToString());
                            dtPFTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["pftm"].ToString());
                            // Hours by which lftm exceeds pftm, zero if it does not.
                            GetPriorityColorWithDifference(dtLFTM, dtPFTM, ref nBrushColor, true );
                            break;
                        case 40:
                            dtESTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["estm"].ToString());
                            dtPSTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["pstm"].ToString());
                            // Hours by which estm exceeds pstm, zero if it does not.
                            GetPriorityColorWithDifference(dtESTM, dtPSTM, ref nBrushColor, true );
                            break;
                    }
                    break;
                #endregion
                #region C. Planned Activities By Configuration/ Planned Activities By Object
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    switch (nPriorityType)
                    {
                        case 10:
                            dtPSTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["psct"].ToString());
                            GetPriorityTimeScaleColor(dtPSTM, ref nBrushColor,true );
                            break;
                        case 20:
                            dtPSTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["pfct"].ToString());
                            GetPriorityTimeScaleColor(dtPSTM, ref nBrushColor,true );
                            break;
                        case 30:
                            dtLFTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["lfct"].ToString());
                            dtPFTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["pfct"].ToString());
                            GetPriorityColorWithDifference(dtLFTM, dtPFTM, ref nBrushColor, true );
                            break;
                        case 40:
                            dtESTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["esct"].ToString());
                            dtPSTM = General.TryParseDateTime(((BaseActivity)oSimpleActivity)["psct"].ToString());
                            GetPriorityColorWithDifference(dtESTM, dtPSTM, ref nBrushColor, true );
                            break;
                    }
                    break;
                #endregion
            }
            // An unset date (DateTime.MinValue) makes the priority method return before assigning
            // the value, so it stays 0 and shows 0.00; -1 appears only if a timescale row holds
            // -1.
            if (nBrushColor == -1)
            {
                return "NA";
            }
            // Two decimals in the current culture, e.g. 51.25 stays 51.25 and 8 becomes 8.00.
            return nBrushColor.ToString("F02");
        }
       #endregion
        #region Hit Test
        /// <summary>
        /// Decides whether a clicked Gantt reservation (SC_RESERVATION) or unallocated grid row
        /// (UN_GRIDROW) is read-only. The default is read-only, kept for other click targets,
        /// unlisted views and records that cannot be found; a record becomes editable when its
        /// status number is 15 or less, and in order views a true blyn flag makes it read-only
        /// again.
        /// </summary>
        public static bool IsClickedObjectReadOnly(ClickInfo oClickInfo)
        {
            SimpleActivity oSimpleActivity = null;
            DataRow oDataRow = null;
            bool bIsReadOnly = true;
            int nStatusIndex = -1;
            bool bblyn = false;
            switch (oClickInfo.ClickedOn)
            {
                case "SC_RESERVATION":
                    #region A. The resources grid
                    // Param1 to Param3 identify the activity for the current view; no match
                    // returns read-only.
                    oSimpleActivity = GanttHepler.GetActivityWithID(General.SS24CurrentView, oClickInfo.Param1, oClickInfo.Param2, oClickInfo.Param3);                    
                    if (oSimpleActivity == null)
                    {
                        return bIsReadOnly;
                    }   
                    switch (General.SS24CurrentView)
                    {
                        case SS24_UserView.ORDERSBYENGINEER:
                        case SS24_UserView.ORDERSBYCONFIGURATION:
                            nStatusIndex = General.TryParseInt(((BaseActivity)oSimpleActivity)["osta"].ToString());
                            bblyn = General.TryParseBool(((BaseActivity)oSimpleActivity)["blyn"].ToString());
                            // Status 15 or lower unlocks the record, e.g. 10 is editable and 20
                            // stays read-only.
                            if (nStatusIndex <= 15)
                            {
                                bIsReadOnly = false;
                            }
                            // Checked after the status so that blyn overrides it: status 5 with
                            // blyn true is read-only.
                            if (bblyn == true)
                            {
                                bIsReadOnly = true;
                            }
                            break;
                        case SS24_UserView.ACTIVITIESBYENGINEER:
                        case SS24_UserView.ACTIVITIESBYOBJECTS:
                        case SS24_UserView.ACTIVITIESBYORDER:
                            nStatusIndex = General.TryParseInt(((BaseActivity)oSimpleActivity)["asta"].ToString());
                            if (nStatusIndex <= 15)
                            {
                                bIsReadOnly = false;
                            }
                            break;
                        case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                        case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                            nStatusIndex = General.TryParseInt(((BaseActivity)oSimpleActivity)["stat"].ToString());
                            if (nStatusIndex <= 15)
                            {
                                bIsReadOnly = false;
                            }
                            break;
                    }
                    #endregion
                    break;
                case "UN_GRIDROW":
                    #region B. Unallocated grid
                    // Only three views are handled for unallocated rows; ORDERSBYCONFIGURATION and
                    // the object and planned views leave the row read-only.
                    switch (General.SS24CurrentView)
                    {
                        case SS24_UserView.ORDERSBYENGINEER:
                            // Order rows are found by orno alone, activity rows by orno plus acln
                            // from Param2.
                            oDataRow = DataGridHelper.GetDataRowWithPropertyValue("orno", oClickInfo.Param1);
                            if (oDataRow == null)
                            {
                                return bIsReadOnly;
                            }
                            nStatusIndex = General.TryParseInt(oDataRow["osta"].ToString());
                            bblyn = General.TryParseBool(oDataRow["blyn"].ToString());
                            if (nStatusIndex <= 15)
                            {
                                bIsReadOnly = false;
                            }
                            if (bblyn == true)
                            {
                                bIsReadOnly = true;
                            }
                            break;
                        case SS24_UserView.ACTIVITIESBYENGINEER:
                            oDataRow = DataGridHelper.GetDataRowWithPropertyValues("orno", oClickInfo.Param1, "acln", oClickInfo.Param2);
                            if (oDataRow == null)
                            {
                                return bIsReadOnly;
                            }
                            nStatusIndex = General.TryParseInt(oDataRow["asta"].ToString());
                            if (nStatusIndex <= 15)
                            {
                                bIsReadOnly = false;
                            }
                            break;
                        case SS24_UserView.ACTIVITIESBYORDER:
                            oDataRow = DataGridHelper.GetDataRowWithPropertyValues("orno", oClickInfo.Param1, "acln", oClickInfo.Param2);
                            if (oDataRow == null)
                            {
                                return bIsReadOnly;
                            }
                            nStatusIndex = General.TryParseInt(oDataRow["asta"].ToString());
                            if (nStatusIndex <= 15)
                            {
                                bIsReadOnly = false;
                            }
                            break;
                    }
                    #endregion
                    break;
            }
            return bIsReadOnly;
        }
        #endregion
        #region Validate Between Start and End Date
        /// <summary>
        /// Validates Start Date and End Date
        /// </summary>
        public static bool ValidateStartDateEndDate(DateTime dtStartDate, DateTime dtEndDate, bool bCanBeEqual)
        {
            // True when start is before end, or equal to it and bCanBeEqual is set: 9:00 to 10:00
            // passes, 10:00 to 10:00 passes only with bCanBeEqual, and 11:00 to 10:00 fails either
            // way.
            bool bResult = false;
            if (dtStartDate <= dtEndDate)
            {
                if (!bCanBeEqual && dtStartDate == dtEndDate)
                {
                    bResult = false;
                }
                else
                {
                    bResult = true;
                }
            }
           
            return bResult;
        }
        #endregion
    }
}
