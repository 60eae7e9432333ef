/*
 * Builds two kinds of static lookup data: a table of date and time label formats grouped by time
 * unit, and arrays of named, typed column descriptors chosen by user view.
 * InitDisplayUnitFormatInfo fills a local Hashtable keyed by format ID and publishes it to
 * htUnitFormatCollection only once every entry has been added. InitActivityCustomPropertiesInfo
 * routes a view to one of three builders; the two shown here size their arrays by General.BackEnd
 * and fill them in a fixed order. The same back-end check decides both the array length and which
 * trailing entries get written, so the two must stay in step.
 */
namespace SylaZo
{
    using System;
    using System.Collections;

    public static partial class GanttUIModel
    {
        /// <summary>
        /// Each entry pairs a format ID with a sample or translated label (DisplayString), a
        /// position within its unit group (SequenceNumber) and the pattern string to apply
        /// (UnitFormatInDotNet). Groups run Year, Quarter, Month, Week, Day, Hour and Minute.
        /// SequenceNumber restarts at 0 in each group and ends with a "_Custom" entry whose pattern
        /// is empty and whose label comes from text key LBL00068. A new format belongs before that
        /// entry, and the custom entry's number moves up by one.
        /// </summary>
        public static void InitDisplayUnitFormatInfo()
        {
            // Filled locally and assigned to the shared field only at the very end, so readers of
            // htUnitFormatCollection never see a partly built table. If any Add throws, the field
            // keeps whatever table it held before.
            Hashtable hashtable = new Hashtable();
            // The sample date is January 1 of year 0x7d9 (2009). Every sample label in the Year
            // group is rendered from it with the current culture, so month names follow the user's
            // language.
            DateTime time = new DateTime(0x7d9, 1, 1);
            UnitFormatDisplayInfo info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Year1";
            // Example with an English culture: "MMMM, yyyy" on this date gives "January, 2009".
            // The sample text is computed here, so it matches the stored pattern exactly.
            info.DisplayString = time.ToString("MMMM, yyyy");
            info.SequenceNumber = 0;
            info.UnitFormatInDotNet = "MMMM, yyyy";
            // Hashtable.Add throws ArgumentException on a duplicate key, so every UnitFormatID in
            // this method must be unique across all groups, not just within one.
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Year2";
            info.DisplayString = time.ToString("yyyy");
            info.SequenceNumber = 1;
            info.UnitFormatInDotNet = "yyyy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Year3";
            // The backslash escapes the apostrophe so it prints literally: "\'yy" on the sample
            // date yields "'09".
            info.DisplayString = time.ToString(@"\'yy");
            info.SequenceNumber = 2;
            info.UnitFormatInDotNet = @"\'yy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Year4_Custom";
            info.DisplayString = General.GetI18NText("LBL00068");
            info.SequenceNumber = 3;
            // An empty pattern marks the user-defined choice. Each group's "_Custom" entry has an
            // empty UnitFormatInDotNet, and none of the fixed formats does.
            info.UnitFormatInDotNet = "";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Quarter1";
            info.DisplayString = General.GetI18NText("LBL00191");
            info.SequenceNumber = 0;
            // "QQ" and "QQQ" are not .NET custom date specifiers, and DateTime.ToString would copy
            // those letters unchanged. For that reason the Quarter labels come from translated
            // text rather than from formatting the sample date.
            info.UnitFormatInDotNet = "QQ";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Quarter2";
            info.DisplayString = General.GetI18NText("LBL00193");
            info.SequenceNumber = 1;
            info.UnitFormatInDotNet = "QQQ";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Quarter3";
            info.DisplayString = General.GetI18NText("LBL00194");
            info.SequenceNumber = 2;
            info.UnitFormatInDotNet = "QQQ, yyyy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Quarter4";
            info.DisplayString = General.GetI18NText("LBL00192");
            info.SequenceNumber = 3;
            // This pattern mixes the quarter letters with real .NET parts: the escaped apostrophe
            // and "yy" are standard, and the "QQ" part is not.
            info.UnitFormatInDotNet = @"QQ \'yy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Quarter5_Custom";
            info.DisplayString = General.GetI18NText("LBL00068");
            info.SequenceNumber = 4;
            info.UnitFormatInDotNet = "";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Month1";
            // This reassigns the same January 1 sample date, this time parsed from an ISO-style
            // string. The Month labels that follow ("MMM" gives "Jan", "MMMM" gives "January" in
            // English) are rendered from it.
            time = DateTime.Parse("2009-01-01");
            info.DisplayString = time.ToString("MMM");
            info.SequenceNumber = 0;
            info.UnitFormatInDotNet = "MMM";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Month2";
            info.DisplayString = time.ToString("MMMM");
            info.SequenceNumber = 1;
            info.UnitFormatInDotNet = "MMMM";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Month3";
            info.DisplayString = time.ToString("MMMM, yyyy");
            info.SequenceNumber = 2;
            info.UnitFormatInDotNet = "MMMM, yyyy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Month4";
            // This gives "Jan '09" in English: the abbreviated month, a space, then the escaped
            // apostrophe and the two-digit year.
            info.DisplayString = time.ToString(@"MMM \'yy");
            info.SequenceNumber = 3;
            info.UnitFormatInDotNet = @"MMM \'yy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Month5";
            // This sample is a fixed literal, not rendered from the date, so it does not change
            // with culture. In .NET, the "/" in "MM/yy" is the culture's date separator, so real
            // output can differ from the slash shown here.
            info.DisplayString = "01/09, 02/09, 03/09";
            info.SequenceNumber = 4;
            info.UnitFormatInDotNet = "MM/yy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Month6";
            // The label is translated text, while the pattern builds "Month 01" for January. "\M",
            // "\t" and "\h" are escaped, and "o" and "n" are not specifiers, so they are copied as
            // written.
            info.DisplayString = General.GetI18NText("LBL00151");
            info.SequenceNumber = 5;
            info.UnitFormatInDotNet = @"\Mon\t\h MM";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Month7_Custom";
            info.DisplayString = General.GetI18NText("LBL00068");
            info.SequenceNumber = 6;
            info.UnitFormatInDotNet = "";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week1";
            info.DisplayString = General.GetI18NText("LBL00262");
            info.SequenceNumber = 0;
            // "WW" and "WWW" are likewise not .NET date specifiers. As with Quarter, the labels
            // for these two entries come from translated text.
            info.UnitFormatInDotNet = "WW";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week2";
            info.DisplayString = General.GetI18NText("LBL00264");
            info.SequenceNumber = 1;
            info.UnitFormatInDotNet = "WWW";
            hashtable.Add(info.UnitFormatID, info);
            // The sample moves to December 31, 2009 for the rest of the Week group and for the Day
            // group. A two-digit day makes the "dd" parts show a full-width value.
            time = DateTime.Parse("2009-12-31");
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week3";
            // Example in English: "MMMM dd, yyyy" gives "December 31, 2009", and the next entry's
            // "MMM dd, \'yy" gives "Dec 31, '09".
            info.DisplayString = time.ToString("MMMM dd, yyyy");
            info.SequenceNumber = 2;
            info.UnitFormatInDotNet = "MMMM dd, yyyy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week4";
            info.DisplayString = time.ToString(@"MMM dd, \'yy");
            info.SequenceNumber = 3;
            info.UnitFormatInDotNet = @"MMM dd, \'yy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week5";
            info.DisplayString = time.ToString("MMMM dd");
            info.SequenceNumber = 4;
            info.UnitFormatInDotNet = "MMMM dd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week6";
            info.DisplayString = time.ToString("MMM dd");
            info.SequenceNumber = 5;
            info.UnitFormatInDotNet = "MMM dd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week7";
            // Both labels in this pair come from culture text keys rather than from the sample
            // date. The patterns stay fixed US-style strings, with "/" again resolving to the
            // culture's separator.
            info.DisplayString = General.GetI18NText("INTLSHORTDATE");
            info.SequenceNumber = 6;
            info.UnitFormatInDotNet = "MM/dd/yyyy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week8";
            info.DisplayString = General.GetI18NText("INTLLONGDATE");
            info.SequenceNumber = 7;
            info.UnitFormatInDotNet = "dddd, MMM dd, yyyy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Week9_Custom";
            info.DisplayString = General.GetI18NText("LBL00068");
            info.SequenceNumber = 8;
            info.UnitFormatInDotNet = "";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day1";
            // This is a literal sample listing for the plain two-digit day-of-month pattern; it is
            // not computed from the date.
            info.DisplayString = "01,02,...31,01,02...";
            info.SequenceNumber = 0;
            info.UnitFormatInDotNet = "dd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day2";
            info.DisplayString = "12/31";
            info.SequenceNumber = 1;
            info.UnitFormatInDotNet = "MM/dd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day3";
            info.DisplayString = General.GetI18NText("LBL00072");
            info.SequenceNumber = 2;
            // This renders as "Day 31" on the sample date. "\D" and "\y" are escaped, and the "a"
            // between them is not a specifier, so it is copied as written.
            info.UnitFormatInDotNet = @"\Da\y dd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day4";
            // December 31, 2009 falls on a Thursday, so in English "ddd MMM dd" gives "Thu Dec
            // 31". "dddd" further down gives "Thursday".
            info.DisplayString = time.ToString("ddd MMM dd");
            info.SequenceNumber = 3;
            info.UnitFormatInDotNet = "ddd MMM dd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day5";
            // The sample label here is rendered from a pattern with a comma before the year, while
            // the stored pattern on the next field has no comma.
            info.DisplayString = time.ToString(@"ddd MMM dd, \'yy");
            info.SequenceNumber = 4;
            info.UnitFormatInDotNet = @"ddd MMM dd \'yy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day6";
            info.DisplayString = time.ToString(@"MMM dd, \'yy");
            info.SequenceNumber = 5;
            info.UnitFormatInDotNet = @"MMM dd, \'yy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day7";
            info.DisplayString = time.ToString("MMMM dd");
            info.SequenceNumber = 6;
            info.UnitFormatInDotNet = "MMMM dd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day8";
            info.DisplayString = time.ToString("MMM dd");
            info.SequenceNumber = 7;
            info.UnitFormatInDotNet = "MMM dd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day9";
            info.DisplayString = time.ToString("dddd");
            info.SequenceNumber = 8;
            info.UnitFormatInDotNet = "dddd";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day10";
            info.DisplayString = General.GetI18NText("INTLSHORTDATE");
            info.SequenceNumber = 9;
            // The Day short-date entry stores a two-digit year, "MM/dd/yy", while the Week one
            // stores "MM/dd/yyyy", although both use the same INTLSHORTDATE text as their label.
            info.UnitFormatInDotNet = "MM/dd/yy";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Day11_Custom";
            info.DisplayString = General.GetI18NText("LBL00068");
            info.SequenceNumber = 10;
            info.UnitFormatInDotNet = "";
            hashtable.Add(info.UnitFormatID, info);
            // The time of day now matters. With "h:mm tt", 1:00 AM renders as "1:00 AM", where "h"
            // gives the hour without a leading zero and "tt" gives the culture's AM/PM marker.
            time = DateTime.Parse("2009-12-31 1:00 AM");
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Hour1";
            info.DisplayString = time.ToString("h:mm tt");
            info.SequenceNumber = 0;
            info.UnitFormatInDotNet = "h:mm tt";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Hour2";
            info.DisplayString = "1,2,...12,13,...";
            info.SequenceNumber = 1;
            info.UnitFormatInDotNet = "HH";
            hashtable.Add(info.UnitFormatID, info);
            // "12 AM" parses to midnight at the start of December 31, so "MMM dd, hh tt" gives
            // "Dec 31, 12 AM". "hh" is the 12-hour clock, which shows midnight as 12.
            time = DateTime.Parse("2009-12-31 12 AM");
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Hour3";
            info.DisplayString = time.ToString("MMM dd, hh tt");
            info.SequenceNumber = 2;
            info.UnitFormatInDotNet = "MMM dd, hh tt";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Hour4";
            info.DisplayString = time.ToString("ddd MMM dd, hh tt");
            info.SequenceNumber = 3;
            info.UnitFormatInDotNet = "ddd MMM dd, hh tt";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Hour5";
            info.DisplayString = General.GetI18NText("LBL00115");
            info.SequenceNumber = 4;
            // This renders as "Hour 00" at midnight: "\H" is escaped, "o", "u" and "r" are copied
            // literally, and "HH" is the 24-hour clock.
            info.UnitFormatInDotNet = @"\Hour HH";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Hour6_Custom";
            info.DisplayString = General.GetI18NText("LBL00068");
            info.SequenceNumber = 5;
            info.UnitFormatInDotNet = "";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Minute1";
            // This is a literal sample for the "mm" minute pattern, not rendered from the sample
            // time.
            info.DisplayString = "0, 15, 45";
            info.SequenceNumber = 0;
            info.UnitFormatInDotNet = "mm";
            hashtable.Add(info.UnitFormatID, info);
            info = new UnitFormatDisplayInfo();
            info.UnitFormatID = "Minute2_Custom";
            info.DisplayString = General.GetI18NText("LBL00068");
            info.SequenceNumber = 1;
            info.UnitFormatInDotNet = "";
            hashtable.Add(info.UnitFormatID, info);
            // The finished table replaces any earlier one in a single assignment, so calling this
            // method again rebuilds every entry from scratch, including the translated labels.
            htUnitFormatCollection = hashtable;
        }

        /// <summary>
        /// Several views share one builder: the two order views, the three activity views and the
        /// two planned-activity views. Any other view value falls through the switch and returns
        /// null, so callers must handle a null array.
        /// </summary>
        public static CustomProperty[] InitActivityCustomPropertiesInfo(SS24_UserView enumUserView)
        {
            CustomProperty[] propertyArray = null;
            SS24_UserView view = enumUserView;
            // Each case returns directly. The final return at the end is reached only for views
            // not listed, and at that point propertyArray is still null.
            switch (view)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    propertyArray = InitOrderCustomProperties();
                    return propertyArray;

                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                case SS24_UserView.ACTIVITIESBYORDER:
                    propertyArray = InitActivityCustomProperties();
                    return propertyArray;

                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    propertyArray = InitPlannedActivityCustomProperties();
                    return propertyArray;
            }
            return propertyArray;
        }

        /// <summary>
        /// Each CustomProperty pairs a field name (MappingName) with the .NET type of its value.
        /// The array order is the order of assignment below, driven by the single running index.
        /// </summary>
        private static CustomProperty[] InitActivityCustomProperties()
        {
            CustomProperty[] propertyArray2;
            // 0x39 is 57 and 0x36 is 54. There are 54 unconditional entries, and the ERPLN block
            // at the end adds exactly 3 more. Adding or removing an entry without changing these
            // sizes leaves null slots at the end or throws IndexOutOfRangeException.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                propertyArray2 = new CustomProperty[0x39];
            }
            else
            {
                propertyArray2 = new CustomProperty[0x36];
            }
            // Post-increment writes to the current slot and then advances, so after the last
            // unconditional entry index is 54. That is the first slot left for the
            // back-end-specific block.
            int index = 0;
            CustomProperty property1 = new CustomProperty();
            property1.MappingName = "orno";
            property1.PropertyType = typeof(string);
            propertyArray2[index++] = property1;
            CustomProperty property2 = new CustomProperty();
            property2.MappingName = "acln";
            property2.PropertyType = typeof(string);
            propertyArray2[index++] = property2;
            CustomProperty property3 = new CustomProperty();
            property3.MappingName = "asln";
            property3.PropertyType = typeof(string);
            propertyArray2[index++] = property3;
            CustomProperty property4 = new CustomProperty();
            property4.MappingName = "dsca";
            property4.PropertyType = typeof(string);
            propertyArray2[index++] = property4;
            CustomProperty property5 = new CustomProperty();
            property5.MappingName = "asta";
            property5.PropertyType = typeof(string);
            propertyArray2[index++] = property5;
            CustomProperty property6 = new CustomProperty();
            property6.MappingName = "crac";
            property6.PropertyType = typeof(string);
            propertyArray2[index++] = property6;
            CustomProperty property7 = new CustomProperty();
            property7.MappingName = "cstp";
            property7.PropertyType = typeof(string);
            propertyArray2[index++] = property7;
            CustomProperty property8 = new CustomProperty();
            property8.MappingName = "cagr";
            property8.PropertyType = typeof(string);
            propertyArray2[index++] = property8;
            CustomProperty property9 = new CustomProperty();
            property9.MappingName = "ccfg";
            property9.PropertyType = typeof(string);
            propertyArray2[index++] = property9;
            CustomProperty property10 = new CustomProperty();
            property10.MappingName = "desc";
            property10.PropertyType = typeof(string);
            propertyArray2[index++] = property10;
            CustomProperty property11 = new CustomProperty();
            property11.MappingName = "crob";
            property11.PropertyType = typeof(string);
            propertyArray2[index++] = property11;
            CustomProperty property12 = new CustomProperty();
            property12.MappingName = "deso";
            property12.PropertyType = typeof(string);
            propertyArray2[index++] = property12;
            CustomProperty property13 = new CustomProperty();
            property13.MappingName = "oseq";
            property13.PropertyType = typeof(string);
            propertyArray2[index++] = property13;
            CustomProperty property14 = new CustomProperty();
            property14.MappingName = "peng";
            property14.PropertyType = typeof(string);
            propertyArray2[index++] = property14;
            CustomProperty property15 = new CustomProperty();
            property15.MappingName = "ccll";
            property15.PropertyType = typeof(string);
            propertyArray2[index++] = property15;
            CustomProperty property16 = new CustomProperty();
            property16.MappingName = "crtc";
            property16.PropertyType = typeof(string);
            propertyArray2[index++] = property16;
            CustomProperty property17 = new CustomProperty();
            property17.MappingName = "prpr";
            property17.PropertyType = typeof(string);
            propertyArray2[index++] = property17;
            CustomProperty property18 = new CustomProperty();
            property18.MappingName = "cupr";
            property18.PropertyType = typeof(string);
            propertyArray2[index++] = property18;
            CustomProperty property19 = new CustomProperty();
            property19.MappingName = "obpr";
            property19.PropertyType = typeof(string);
            propertyArray2[index++] = property19;
            CustomProperty property20 = new CustomProperty();
            property20.MappingName = "cprl";
            property20.PropertyType = typeof(string);
            propertyArray2[index++] = property20;
            CustomProperty property21 = new CustomProperty();
            property21.MappingName = "cstn";
            property21.PropertyType = typeof(string);
            propertyArray2[index++] = property21;
            CustomProperty property22 = new CustomProperty();
            property22.MappingName = "skla";
            property22.PropertyType = typeof(string);
            propertyArray2[index++] = property22;
            CustomProperty property23 = new CustomProperty();
            property23.MappingName = "sklb";
            property23.PropertyType = typeof(string);
            propertyArray2[index++] = property23;
            CustomProperty property24 = new CustomProperty();
            property24.MappingName = "sklc";
            property24.PropertyType = typeof(string);
            propertyArray2[index++] = property24;
            CustomProperty property25 = new CustomProperty();
            property25.MappingName = "acdu";
            // Most entries are strings. The exceptions are a double here, booleans for "appo",
            // "blyn" and "emer", and DateTime for the "tm"-suffixed names.
            property25.PropertyType = typeof(double);
            propertyArray2[index++] = property25;
            CustomProperty property26 = new CustomProperty();
            property26.MappingName = "appo";
            property26.PropertyType = typeof(bool);
            propertyArray2[index++] = property26;
            CustomProperty property27 = new CustomProperty();
            property27.MappingName = "pstm";
            property27.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property27;
            CustomProperty property28 = new CustomProperty();
            property28.MappingName = "pftm";
            property28.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property28;
            CustomProperty property29 = new CustomProperty();
            property29.MappingName = "estm";
            property29.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property29;
            CustomProperty property30 = new CustomProperty();
            property30.MappingName = "lftm";
            property30.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property30;
            CustomProperty property31 = new CustomProperty();
            property31.MappingName = "astm";
            property31.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property31;
            CustomProperty property32 = new CustomProperty();
            property32.MappingName = "aftm";
            property32.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property32;
            CustomProperty property33 = new CustomProperty();
            property33.MappingName = "nama";
            property33.PropertyType = typeof(string);
            propertyArray2[index++] = property33;
            CustomProperty property34 = new CustomProperty();
            property34.MappingName = "stna";
            property34.PropertyType = typeof(string);
            propertyArray2[index++] = property34;
            CustomProperty property35 = new CustomProperty();
            property35.MappingName = "namc";
            property35.PropertyType = typeof(string);
            propertyArray2[index++] = property35;
            CustomProperty property36 = new CustomProperty();
            property36.MappingName = "hono";
            property36.PropertyType = typeof(string);
            propertyArray2[index++] = property36;
            CustomProperty property37 = new CustomProperty();
            property37.MappingName = "city";
            property37.PropertyType = typeof(string);
            propertyArray2[index++] = property37;
            CustomProperty property38 = new CustomProperty();
            property38.MappingName = "ccty";
            property38.PropertyType = typeof(string);
            propertyArray2[index++] = property38;
            CustomProperty property39 = new CustomProperty();
            property39.MappingName = "zipc";
            property39.PropertyType = typeof(string);
            propertyArray2[index++] = property39;
            CustomProperty property40 = new CustomProperty();
            property40.MappingName = "dltm";
            property40.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property40;
            CustomProperty property41 = new CustomProperty();
            property41.MappingName = "actm";
            property41.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property41;
            CustomProperty property42 = new CustomProperty();
            property42.MappingName = "jctm";
            property42.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property42;
            CustomProperty property43 = new CustomProperty();
            property43.MappingName = "rjtm";
            property43.PropertyType = typeof(DateTime);
            propertyArray2[index++] = property43;
            CustomProperty property44 = new CustomProperty();
            property44.MappingName = "emno";
            property44.PropertyType = typeof(string);
            propertyArray2[index++] = property44;
            CustomProperty property45 = new CustomProperty();
            property45.MappingName = "blyn";
            property45.PropertyType = typeof(bool);
            propertyArray2[index++] = property45;
            CustomProperty property46 = new CustomProperty();
            property46.MappingName = "emer";
            property46.PropertyType = typeof(bool);
            propertyArray2[index++] = property46;
            CustomProperty property47 = new CustomProperty();
            // From here on the names are written in full words rather than four-letter codes. They
            // are still stored the same way, as plain string-typed entries.
            property47.MappingName = "ClusterLocationAddress";
            property47.PropertyType = typeof(string);
            propertyArray2[index++] = property47;
            CustomProperty property48 = new CustomProperty();
            property48.MappingName = "Status";
            property48.PropertyType = typeof(string);
            propertyArray2[index++] = property48;
            CustomProperty property49 = new CustomProperty();
            property49.MappingName = "PriorityTimeScale";
            property49.PropertyType = typeof(string);
            propertyArray2[index++] = property49;
            CustomProperty property50 = new CustomProperty();
            property50.MappingName = "UserBarStyle";
            property50.PropertyType = typeof(string);
            propertyArray2[index++] = property50;
            CustomProperty property51 = new CustomProperty();
            property51.MappingName = "atyn";
            property51.PropertyType = typeof(string);
            propertyArray2[index++] = property51;
            CustomProperty property52 = new CustomProperty();
            property52.MappingName = "ctyn";
            property52.PropertyType = typeof(string);
            propertyArray2[index++] = property52;
            CustomProperty property53 = new CustomProperty();
            property53.MappingName = "styn";
            property53.PropertyType = typeof(string);
            propertyArray2[index++] = property53;
            CustomProperty property54 = new CustomProperty();
            property54.MappingName = "tssoc206_atyn";
            property54.PropertyType = typeof(string);
            propertyArray2[index++] = property54;
            // This must use the same test as the sizing check at the top. The 3 extra entries fill
            // slots 54 to 56 of the 57-slot array and exactly exhaust it.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                CustomProperty property55 = new CustomProperty();
                property55.MappingName = "titm";
                property55.PropertyType = typeof(string);
                propertyArray2[index++] = property55;
                CustomProperty property56 = new CustomProperty();
                property56.MappingName = "tser";
                property56.PropertyType = typeof(string);
                propertyArray2[index++] = property56;
                CustomProperty property57 = new CustomProperty();
                property57.MappingName = "Texts";
                property57.PropertyType = typeof(string);
                propertyArray2[index++] = property57;
            }
            return propertyArray2;
        }

        /// <summary>
        /// Order views get their own list. Some names repeat from the activity list with a
        /// different type: "blyn" and "emer" are strings here and booleans there.
        /// </summary>
        private static CustomProperty[] InitOrderCustomProperties()
        {
            CustomProperty[] propertyArray = null;
            // 0x2b is 43, and both recognized back ends get that size. There are 42 shared
            // entries, and ERP5c adds "rsrp" while ERPLN adds "Texts", so each fills the array
            // exactly. For any other back end the array stays null.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                propertyArray = new CustomProperty[0x2b];
            }
            else if (General.BackEnd == SS24_BACKEND.ERP5c)
            {
                propertyArray = new CustomProperty[0x2b];
            }
            // The shared entries come first in a fixed order, with one back-end-specific entry
            // placed midway. Positions after that point therefore shift by one between ERP5c and
            // ERPLN.
            int index = 0;
            CustomProperty property1 = new CustomProperty();
            property1.MappingName = "orno";
            property1.PropertyType = typeof(string);
            propertyArray[index++] = property1;
            CustomProperty property2 = new CustomProperty();
            property2.MappingName = "ccfg";
            property2.PropertyType = typeof(string);
            propertyArray[index++] = property2;
            CustomProperty property3 = new CustomProperty();
            property3.MappingName = "desc";
            property3.PropertyType = typeof(string);
            propertyArray[index++] = property3;
            CustomProperty property4 = new CustomProperty();
            property4.MappingName = "peng";
            property4.PropertyType = typeof(string);
            propertyArray[index++] = property4;
            CustomProperty property5 = new CustomProperty();
            property5.MappingName = "nama";
            property5.PropertyType = typeof(string);
            propertyArray[index++] = property5;
            CustomProperty property6 = new CustomProperty();
            property6.MappingName = "namc";
            property6.PropertyType = typeof(string);
            propertyArray[index++] = property6;
            CustomProperty property7 = new CustomProperty();
            property7.MappingName = "hono";
            property7.PropertyType = typeof(string);
            propertyArray[index++] = property7;
            CustomProperty property8 = new CustomProperty();
            property8.MappingName = "city";
            property8.PropertyType = typeof(string);
            propertyArray[index++] = property8;
            CustomProperty property9 = new CustomProperty();
            property9.MappingName = "ccty";
            property9.PropertyType = typeof(string);
            propertyArray[index++] = property9;
            CustomProperty property10 = new CustomProperty();
            property10.MappingName = "zipc";
            property10.PropertyType = typeof(string);
            propertyArray[index++] = property10;
            CustomProperty property11 = new CustomProperty();
            property11.MappingName = "cprj";
            property11.PropertyType = typeof(string);
            propertyArray[index++] = property11;
            CustomProperty property12 = new CustomProperty();
            property12.MappingName = "ordt";
            property12.PropertyType = typeof(DateTime);
            propertyArray[index++] = property12;
            CustomProperty property13 = new CustomProperty();
            property13.MappingName = "osta";
            property13.PropertyType = typeof(string);
            propertyArray[index++] = property13;
            CustomProperty property14 = new CustomProperty();
            property14.MappingName = "cwoc";
            property14.PropertyType = typeof(string);
            propertyArray[index++] = property14;
            CustomProperty property15 = new CustomProperty();
            property15.MappingName = "csar";
            property15.PropertyType = typeof(string);
            propertyArray[index++] = property15;
            CustomProperty property16 = new CustomProperty();
            property16.MappingName = "emno";
            property16.PropertyType = typeof(string);
            propertyArray[index++] = property16;
            CustomProperty property17 = new CustomProperty();
            property17.MappingName = "blyn";
            // These flag-like fields are typed as string in this list, unlike the boolean "appo",
            // "otim" and "rsrp" entries.
            property17.PropertyType = typeof(string);
            propertyArray[index++] = property17;
            CustomProperty property18 = new CustomProperty();
            property18.MappingName = "ityn";
            property18.PropertyType = typeof(string);
            propertyArray[index++] = property18;
            CustomProperty property19 = new CustomProperty();
            property19.MappingName = "emer";
            property19.PropertyType = typeof(string);
            propertyArray[index++] = property19;
            CustomProperty property20 = new CustomProperty();
            property20.MappingName = "ordu";
            property20.PropertyType = typeof(double);
            propertyArray[index++] = property20;
            CustomProperty property21 = new CustomProperty();
            property21.MappingName = "tvdu";
            property21.PropertyType = typeof(double);
            propertyArray[index++] = property21;
            CustomProperty property22 = new CustomProperty();
            property22.MappingName = "pstm";
            property22.PropertyType = typeof(DateTime);
            propertyArray[index++] = property22;
            CustomProperty property23 = new CustomProperty();
            property23.MappingName = "pftm";
            property23.PropertyType = typeof(DateTime);
            propertyArray[index++] = property23;
            CustomProperty property24 = new CustomProperty();
            property24.MappingName = "estm";
            property24.PropertyType = typeof(DateTime);
            propertyArray[index++] = property24;
            CustomProperty property25 = new CustomProperty();
            property25.MappingName = "lftm";
            property25.PropertyType = typeof(DateTime);
            propertyArray[index++] = property25;
            CustomProperty property26 = new CustomProperty();
            property26.MappingName = "otim";
            property26.PropertyType = typeof(bool);
            propertyArray[index++] = property26;
            CustomProperty property27 = new CustomProperty();
            property27.MappingName = "appo";
            property27.PropertyType = typeof(bool);
            propertyArray[index++] = property27;
            // Only ERP5c inserts "rsrp" at position 27. On ERPLN, "ract" takes that position and
            // every later entry moves up by one until "Texts" fills the final slot.
            if (General.BackEnd == SS24_BACKEND.ERP5c)
            {
                CustomProperty property28 = new CustomProperty();
                property28.MappingName = "rsrp";
                property28.PropertyType = typeof(bool);
                propertyArray[index++] = property28;
            }
            CustomProperty property29 = new CustomProperty();
            property29.MappingName = "ract";
            property29.PropertyType = typeof(DateTime);
            propertyArray[index++] = property29;
            CustomProperty property30 = new CustomProperty();
            property30.MappingName = "tstm";
            property30.PropertyType = typeof(DateTime);
            propertyArray[index++] = property30;
            CustomProperty property31 = new CustomProperty();
            property31.MappingName = "astm";
            property31.PropertyType = typeof(DateTime);
            propertyArray[index++] = property31;
            CustomProperty property32 = new CustomProperty();
            property32.MappingName = "aftm";
            property32.PropertyType = typeof(DateTime);
            propertyArray[index++] = property32;
            CustomProperty property33 = new CustomProperty();
            property33.MappingName = "csco";
            property33.PropertyType = typeof(string);
            propertyArray[index++] = property33;
            CustomProperty property34 = new CustomProperty();
            property34.MappingName = "csqu";
            property34.PropertyType = typeof(string);
            propertyArray[index++] = property34;
            CustomProperty property35 = new CustomProperty();
            property35.MappingName = "stbp";
            property35.PropertyType = typeof(string);
            propertyArray[index++] = property35;
            CustomProperty property36 = new CustomProperty();
            property36.MappingName = "stna";
            property36.PropertyType = typeof(string);
            propertyArray[index++] = property36;
            CustomProperty property37 = new CustomProperty();
            property37.MappingName = "crit";
            property37.PropertyType = typeof(string);
            propertyArray[index++] = property37;
            CustomProperty property38 = new CustomProperty();
            property38.MappingName = "cstp";
            property38.PropertyType = typeof(string);
            propertyArray[index++] = property38;
            CustomProperty property39 = new CustomProperty();
            property39.MappingName = "Status";
            property39.PropertyType = typeof(string);
            propertyArray[index++] = property39;
            CustomProperty property40 = new CustomProperty();
            property40.MappingName = "ClusterLocationAddress";
            property40.PropertyType = typeof(string);
            propertyArray[index++] = property40;
            CustomProperty property41 = new CustomProperty();
            property41.MappingName = "PriorityTimeScale";
            property41.PropertyType = typeof(string);
            propertyArray[index++] = property41;
            CustomProperty property42 = new CustomProperty();
            property42.MappingName = "UserBarStyle";
            property42.PropertyType = typeof(string);
            propertyArray[index++] = property42;
            CustomProperty property43 = new CustomProperty();
            property43.MappingName = "otyn";
            property43.PropertyType = typeof(string);
            propertyArray[index++] = property43;
            // On ERPLN this appends "Texts" as the 43rd entry, balancing the "rsrp" entry that
            // ERP5c inserted earlier. Either way index ends at exactly 43.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                CustomProperty property44 = new CustomProperty();
                property44.MappingName = "Texts";
                property44.PropertyType = typeof(string);
                propertyArray[index++] = property44;
            }
            // The returned array is new on every call, so callers may change its entries without
            // affecting later calls.
            return propertyArray;
        }
    }
}
