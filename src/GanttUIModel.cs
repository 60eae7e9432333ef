/*
 * Builds the tooltip field lists for the Gantt views. Each list is an array of ToolTipInfo values
 * that pairs a data mapping name with a localized caption, a type tag of "string" or "custom", and
 * the entry's own position as Index. InitToolTipInfo picks a builder from the user view, stores
 * the built array in the shared static ToolTipCollection and returns that field. Each builder
 * reads General.BackEnd twice: once to size the array and again to decide which backend-specific
 * entries to append. Both reads must agree, and each array length must match the entries written.
 * Arrays are replaced whole, never edited in place.
 */
namespace SylaZo
{
    public static partial class GanttUIModel
    {
        #region "Fields"
        public static System.Collections.Hashtable htUnitFormatCollection;
        public static ResourceListColumnInfo[] ResourceListColumns;
        public static CustomProperty[] ResourceCustomProperties;
        public static CustomProperty[] ActivityCustomProperties;
        /// <summary>
        /// Holds the array most recently assigned by InitToolTipInfo. Calls with
        /// VIEW_GETTING_INITIALIZED, or with a view the switch does not list, leave it untouched,
        /// so it keeps whatever it held before.
        /// </summary>
        public static ToolTipInfo[] ToolTipCollection;
        #endregion
        #region "Methods"
        /// <summary>
        /// Dispatches on the view to one builder, assigns the fresh array to ToolTipCollection and
        /// returns the field rather than the builder result. After the call, the caller and the
        /// static field refer to the same array. General.BackEnd at call time decides the array
        /// length and contents, so a change of backend only shows up after another call rebuilds
        /// the list.
        /// </summary>
        public static ToolTipInfo[] InitToolTipInfo(SS24_UserView enumUserView)
        {
            // The switch has no default branch. An enum value not listed here falls through
            // without building or clearing anything, and the method returns the previously stored
            // array, which may still be null.
            switch (enumUserView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                    // Each builder returns a newly allocated array, and it replaces the field's
                    // previous array rather than merging into it.
                    GanttUIModel.ToolTipCollection = InitToolTipInfoOrderByEngineer();
                    break;
                case SS24_UserView.ORDERSBYCONFIGURATION:
                    GanttUIModel.ToolTipCollection = InitToolTipInfoOrderByConfiguration();
                    break;
                case SS24_UserView.ACTIVITIESBYENGINEER:
                // Both activity views share one builder, so their tooltips show the same 43 or 47
                // fields in the same order. Giving the order view its own fields means splitting
                // these two case labels.
                case SS24_UserView.ACTIVITIESBYORDER:
                    GanttUIModel.ToolTipCollection = InitToolTipInfoActivitesByEngineer();
                    break;
                case SS24_UserView.ACTIVITIESBYOBJECTS:
                    GanttUIModel.ToolTipCollection = InitToolTipInfoActivitesByObjects();
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                    GanttUIModel.ToolTipCollection = InitToolTipInfoPlannedActivitesByConfiguration();
                    break;
                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    GanttUIModel.ToolTipCollection = InitToolTipInfoPlannedActivitesByObjects();
                    break;
                // Explicit no-op while a view is being set up. ToolTipCollection keeps its earlier
                // array and is returned as is, so the caller sees the tooltips of the earlier
                // view, or null if none was built yet.
                case SS24_UserView.VIEW_GETTING_INITIALIZED:
                    break;
            }
            return ToolTipCollection;
        }
        #region "Order By Engineer"
        /// <summary>
        /// Builds the order-level tooltip list. Twenty-seven entries at slots 0 to 26 are written
        /// for every backend. After them come an rsrp entry for ERP5c only, nine more common
        /// entries, and three ERPLN-only entries, each written at the running position iIdx.
        /// </summary>
        private static ToolTipInfo[] InitToolTipInfoOrderByEngineer()
        {
            ToolTipInfo[] ttInfo;
            // The length must equal the number of entries the body writes: ERP5c gets 27 + 1
            // (rsrp) + 9 = 37, and ERPLN gets 27 + 9 + 3 = 39. Adding or removing an entry means
            // changing these counts too; otherwise the last write throws IndexOutOfRangeException
            // or trailing slots stay at default.
            if (General.BackEnd == SS24_BACKEND.ERP5c)
                ttInfo = new ToolTipInfo[37];
            else
                ttInfo = new ToolTipInfo[39];
            // Running write position. Each entry records it as Index before the post-increment
            // advances it, so Index always equals the array slot the entry lands in.
            int iIdx = 0;
            // ToolTipInfo must be a value type, since setting Index on default(ToolTipInfo) would
            // throw if it were a class. Each store into ttInfo therefore copies t, and t can be
            // reused for the next entry without touching the stored one.
            var t = default(ToolTipInfo);
            //******* SO *********
            //Index 0
            t.Index = iIdx;
            t.MappingName = "orno";
            // Captions are looked up through General.GetI18NText with a label key while the array
            // is built. The stored Caption is the text returned at that moment, not the key
            // itself.
            t.Caption = General.GetI18NText("LBL00218");
            t.Type = "string";
            // Stores the copy at slot iIdx and only then advances iIdx. Slot 0 holds this orno
            // entry with Index 0, and the next write goes to slot 1.
            ttInfo[iIdx++] = t;
            //Index 1
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ccfg";
            t.Caption = General.GetI18NText("LBL00053");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 2
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "desc";
            t.Type = "string";
            t.Caption = General.GetI18NText("LBL00054");
            ttInfo[iIdx++] = t;
            //Index 3
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "peng";
            t.Caption = General.GetI18NText("LBL00186");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 4
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "nama";
            t.Caption = General.GetI18NText("LBL00148");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 5
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "namc";
            t.Caption = General.GetI18NText("LBL00019");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 6
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "hono";
            t.Caption = General.GetI18NText("LBL00117");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 7
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "city";
            t.Caption = General.GetI18NText("LBL00042");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 8
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ccty";
            t.Caption = General.GetI18NText("LBL00062");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 9
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "zipc";
            t.Caption = General.GetI18NText("LBL00271");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 10
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "cprj";
            t.Caption = General.GetI18NText("LBL00190");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 11
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ordt";
            t.Caption = General.GetI18NText("LBL00166");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 12
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "Status";
            t.Caption = General.GetI18NText("LBL00236");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 13
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "cwoc";
            t.Caption = General.GetI18NText("LBL00214");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 14
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "csar";
            t.Caption = General.GetI18NText("LBL00212");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 15
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "emno";
            t.Caption = General.GetI18NText("LBL00217");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 16
            t = default(ToolTipInfo);
            t.Index = iIdx;
            // From here several entries (blyn, ityn, emer, and later otim, appo and others) carry
            // the type tag "custom" instead of "string". The builder only records the tag; the tag
            // does not affect slot order or array size.
            t.MappingName = "blyn";
            t.Caption = General.GetI18NText("LBL00037");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //Index 17
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ityn";
            t.Caption = General.GetI18NText("LBL00122");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //Index 18
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "emer";
            t.Caption = General.GetI18NText("LBL00086");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //Index 19
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ordu";
            t.Caption = General.GetI18NText("LBL00167");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 20
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "tvdu";
            t.Caption = General.GetI18NText("LBL00251");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 21
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "pstm";
            t.Caption = General.GetI18NText("LBL00182");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 22
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "pftm";
            t.Caption = General.GetI18NText("LBL00181");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 23
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "estm";
            t.Caption = General.GetI18NText("LBL00085");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 24
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "lftm";
            t.Caption = General.GetI18NText("LBL00137");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 25
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "otim";
            t.Caption = General.GetI18NText("LBL00173");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //Index 26
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "appo";
            t.Caption = General.GetI18NText("LBL00022");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            // Written only for ERP5c, so it shifts every later common entry by one slot. On ERP5c,
            // rsrp takes slot 27 and ract lands at 28; on ERPLN, ract takes slot 27. Anything that
            // locates these entries by position must allow for that shift.
            if (General.BackEnd == SS24_BACKEND.ERP5c)
            {
                // Resetting to default before filling a new entry clears every field of the
                // previous one. No value from the earlier entry carries into a field this block
                // does not set.
                t = default(ToolTipInfo);
                t.Index = iIdx;
                t.MappingName = "rsrp";
                t.Caption = General.GetI18NText("LBL00206");
                t.Type = "custom";
                ttInfo[iIdx++] = t;
            }
            // Nine entries are appended for every backend, from ract to crit. Following the shift
            // above, crit ends at slot 36 on ERP5c, which fills its 37-slot array, and at slot 35
            // on ERPLN.
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ract";
            t.Caption = General.GetI18NText("LBL00078");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "tstm";
            t.Caption = General.GetI18NText("LBL00252");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "astm";
            t.Caption = General.GetI18NText("LBL00096");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "aftm";
            t.Caption = General.GetI18NText("LBL00095");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "csco";
            t.Caption = General.GetI18NText("LBL00216");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "csqu";
            t.Caption = General.GetI18NText("LBL00220");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "stbp";
            t.Caption = General.GetI18NText("LBL00224");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "stna";
            t.Caption = General.GetI18NText("LBL00230");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "crit";
            t.Caption = General.GetI18NText("LBL00121");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            // ERPLN-only tail that fills slots 36 to 38 of the 39-slot array. ERP5c skips it
            // because its array is already full after crit, so these backend checks and the sizes
            // chosen at the top must change together.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                t = default(ToolTipInfo);
                t.Index = iIdx;
                t.MappingName = "ClusterLocationAddress";
                t.Caption = General.GetI18NText("LBL00044");
                t.Type = "custom";
                ttInfo[iIdx++] = t;
                t = default(ToolTipInfo);
                t.Index = iIdx;
                t.MappingName = "Texts";
                t.Caption = General.GetI18NText("LBL00313");
                t.Type = "custom";
                ttInfo[iIdx++] = t;
                t = default(ToolTipInfo);
                t.Index = iIdx;
                t.MappingName = "cstp";
                t.Caption = General.GetI18NText("LBL00223");
                t.Type = "string";
                ttInfo[iIdx++] = t;
            }
            // Returns a freshly built array on every call, so changes made to one returned array
            // do not carry into the next build.
            return ttInfo;
        }
        #endregion

        #region "Order By Configuration"
        /// <summary>
        /// Builds the orders-by-configuration list with the same entries, captions, type tags,
        /// backend conditions and array sizes as the orders-by-engineer builder, entry for entry. A
        /// change to one list has to be repeated in the other if the two views are to stay alike.
        /// </summary>
        private static ToolTipInfo[] InitToolTipInfoOrderByConfiguration()
        {
            ToolTipInfo[] ttInfo;
            // Same sizing rule as the engineer builder. ERP5c gets 27 common entries, rsrp and
            // nine more (37); ERPLN gets 27, nine and three ERPLN entries (39).
            if (General.BackEnd == SS24_BACKEND.ERP5c)
                ttInfo = new ToolTipInfo[37];
            else
                ttInfo = new ToolTipInfo[39];
            int iIdx = 0;
            var t = default(ToolTipInfo);
            //******* SO *********
            //Index 0
            t.Index = iIdx;
            t.MappingName = "orno";
            t.Caption = General.GetI18NText("LBL00218");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 1
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ccfg";
            t.Caption = General.GetI18NText("LBL00053");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 2
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "desc";
            t.Type = "string";
            t.Caption = General.GetI18NText("LBL00054");
            ttInfo[iIdx++] = t;
            //Index 3
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "peng";
            t.Caption = General.GetI18NText("LBL00186");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 4
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "nama";
            t.Caption = General.GetI18NText("LBL00148");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 5
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "namc";
            t.Caption = General.GetI18NText("LBL00019");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 6
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "hono";
            t.Caption = General.GetI18NText("LBL00117");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 7
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "city";
            t.Caption = General.GetI18NText("LBL00042");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 8
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ccty";
            t.Caption = General.GetI18NText("LBL00062");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 9
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "zipc";
            t.Caption = General.GetI18NText("LBL00271");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 10
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "cprj";
            t.Caption = General.GetI18NText("LBL00190");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 11
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ordt";
            t.Caption = General.GetI18NText("LBL00166");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 12
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "Status";
            t.Caption = General.GetI18NText("LBL00236");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 13
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "cwoc";
            t.Caption = General.GetI18NText("LBL00214");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 14
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "csar";
            t.Caption = General.GetI18NText("LBL00212");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 15
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "emno";
            t.Caption = General.GetI18NText("LBL00217");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 16
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "blyn";
            t.Caption = General.GetI18NText("LBL00037");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //Index 17
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ityn";
            t.Caption = General.GetI18NText("LBL00122");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //Index 18
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "emer";
            t.Caption = General.GetI18NText("LBL00086");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //Index 19
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ordu";
            t.Caption = General.GetI18NText("LBL00167");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 20
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "tvdu";
            t.Caption = General.GetI18NText("LBL00251");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 21
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "pstm";
            t.Caption = General.GetI18NText("LBL00182");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 22
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "pftm";
            t.Caption = General.GetI18NText("LBL00181");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 23
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "estm";
            t.Caption = General.GetI18NText("LBL00085");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 24
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "lftm";
            t.Caption = General.GetI18NText("LBL00137");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 25
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "otim";
            t.Caption = General.GetI18NText("LBL00173");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //Index 26
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "appo";
            t.Caption = General.GetI18NText("LBL00022");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            // ERP5c-only entry. As in the engineer list, it moves ract through crit one slot
            // later: from slots 27 to 35 on ERPLN to slots 28 to 36 on ERP5c.
            if (General.BackEnd == SS24_BACKEND.ERP5c)
            {
                t = default(ToolTipInfo);
                t.Index = iIdx;
                t.MappingName = "rsrp";
                t.Caption = General.GetI18NText("LBL00206");
                t.Type = "custom";
                ttInfo[iIdx++] = t;
            }
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "ract";
            t.Caption = General.GetI18NText("LBL00078");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "tstm";
            t.Caption = General.GetI18NText("LBL00252");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "astm";
            t.Caption = General.GetI18NText("LBL00096");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "aftm";
            t.Caption = General.GetI18NText("LBL00095");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "csco";
            t.Caption = General.GetI18NText("LBL00216");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "csqu";
            t.Caption = General.GetI18NText("LBL00220");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "stbp";
            t.Caption = General.GetI18NText("LBL00224");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "stna";
            t.Caption = General.GetI18NText("LBL00230");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            t = default(ToolTipInfo);
            t.Index = iIdx;
            t.MappingName = "crit";
            t.Caption = General.GetI18NText("LBL00121");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            // Appends ClusterLocationAddress, Texts and cstp at slots 36, 37 and 38, exactly
            // filling the 39-slot ERPLN array.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                t = default(ToolTipInfo);
                t.Index = iIdx;
                t.MappingName = "ClusterLocationAddress";
                t.Caption = General.GetI18NText("LBL00044");
                t.Type = "custom";
                ttInfo[iIdx++] = t;
                t = default(ToolTipInfo);
                t.Index = iIdx;
                t.MappingName = "Texts";
                t.Caption = General.GetI18NText("LBL00313");
                t.Type = "custom";
                ttInfo[iIdx++] = t;
                t = default(ToolTipInfo);
                t.Index = iIdx;
                t.MappingName = "cstp";
                t.Caption = General.GetI18NText("LBL00223");
                t.Type = "string";
                ttInfo[iIdx++] = t;
            }
            return ttInfo;
        }
        #endregion

        #region "Activites By Engineer"
        /// <summary>
        /// Builds the activity-level list used by both the activities-by-engineer and
        /// activities-by-order views. Unlike the order builders, it writes literal Index values
        /// and, in the ERPLN block, literal array slots, while iIdx still advances for the first 43
        /// writes. The literals and iIdx agree only because entries are written in ascending order
        /// with none skipped.
        /// </summary>
        private static ToolTipInfo[] InitToolTipInfoActivitesByEngineer()
        {
            ToolTipInfo[] ttInfo;
            var t = default(ToolTipInfo);
            int iIdx = 0;
            // Forty-three common entries fill slots 0 to 42 on every backend, and ERPLN gets four
            // more at slots 43 to 46, giving an array of 47. No entry in this list is specific to
            // ERP5c.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
                ttInfo = new ToolTipInfo[47];
            else
                ttInfo = new ToolTipInfo[43];
            //******* SO *********
            //Index 0
            t.Index = 0;
            // Index is a literal here, not iIdx, so it matches the slot only while each literal
            // equals the number of entries written before it. Inserting an entry means renumbering
            // every later literal, including the fixed slots in the ERPLN block.
            t.MappingName = "orno";
            t.Caption = General.GetI18NText("LBL00218");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //******* ACTIVITY *********
            //Index 1
            t = default(ToolTipInfo);
            t.Index = 1;
            t.MappingName = "acln";
            t.Caption = General.GetI18NText("LBL00010");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 2
            t = default(ToolTipInfo);
            t.Index = 2;
            t.MappingName = "asln";
            t.Caption = General.GetI18NText("LBL00027");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 3
            t = default(ToolTipInfo);
            t.Index = 3;
            t.MappingName = "dsca";
            t.Caption = General.GetI18NText("LBL00077");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 4
            t = default(ToolTipInfo);
            t.Index = 4;
            t.MappingName = "Status";
            t.Caption = General.GetI18NText("LBL00236");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 5
            t = default(ToolTipInfo);
            t.Index = 5;
            t.MappingName = "crac";
            t.Caption = General.GetI18NText("LBL00197");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 6
            t = default(ToolTipInfo);
            t.Index = 6;
            // cstp is common to all backends in this list, whereas the order lists add it only for
            // ERPLN at the very end.
            t.MappingName = "cstp";
            t.Caption = General.GetI18NText("LBL00223");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 7
            t = default(ToolTipInfo);
            t.Index = 7;
            t.MappingName = "cagr";
            t.Caption = General.GetI18NText("LBL00013");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //******* CONFIGURATION *********
            //Index 8
            t = default(ToolTipInfo);
            t.Index = 8;
            t.MappingName = "ccfg";
            t.Caption = General.GetI18NText("LBL00053");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 9
            t = default(ToolTipInfo);
            t.Index = 9;
            t.MappingName = "desc";
            t.Caption = General.GetI18NText("LBL00054");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 10
            t = default(ToolTipInfo);
            t.Index = 10;
            t.MappingName = "crob";
            t.Caption = General.GetI18NText("LBL00156");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 11
            t = default(ToolTipInfo);
            t.Index = 11;
            t.MappingName = "deso";
            t.Caption = General.GetI18NText("LBL00157");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 12
            t = default(ToolTipInfo);
            t.Index = 12;
            t.MappingName = "oseq";
            t.Caption = General.GetI18NText("LBL00159");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 13
            t = default(ToolTipInfo);
            t.Index = 13;
            t.MappingName = "peng";
            t.Caption = General.GetI18NText("LBL00186");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 14
            t = default(ToolTipInfo);
            t.Index = 14;
            t.MappingName = "ccll";
            t.Caption = General.GetI18NText("LBL00038");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 15
            t = default(ToolTipInfo);
            t.Index = 15;
            t.MappingName = "crtc";
            t.Caption = General.GetI18NText("LBL00207");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 16
            t = default(ToolTipInfo);
            t.Index = 16;
            t.MappingName = "prpr";
            t.Caption = General.GetI18NText("LBL00189");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 17
            t = default(ToolTipInfo);
            t.Index = 17;
            t.MappingName = "cupr";
            t.Caption = General.GetI18NText("LBL00069");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 18
            t = default(ToolTipInfo);
            t.Index = 18;
            t.MappingName = "obpr";
            t.Caption = General.GetI18NText("LBL00160");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 19
            t = default(ToolTipInfo);
            t.Index = 19;
            t.MappingName = "cprl";
            t.Caption = General.GetI18NText("LBL00188");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 20
            t = default(ToolTipInfo);
            t.Index = 20;
            t.MappingName = "cstn";
            t.Caption = General.GetI18NText("LBL00231");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 21
            t = default(ToolTipInfo);
            t.Index = 21;
            t.MappingName = "skla";
            t.Caption = General.GetI18NText("LBL00226");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 22
            t = default(ToolTipInfo);
            t.Index = 22;
            t.MappingName = "sklb";
            t.Caption = General.GetI18NText("LBL00227");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 23
            t = default(ToolTipInfo);
            t.Index = 23;
            t.MappingName = "sklc";
            t.Caption = General.GetI18NText("LBL00228");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 24
            t = default(ToolTipInfo);
            t.Index = 24;
            t.MappingName = "acdu";
            t.Caption = General.GetI18NText("LBL00012");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 25
            t = default(ToolTipInfo);
            t.Index = 25;
            // The only "custom"-tagged entry among the 43 common ones. The other two custom
            // entries here, ClusterLocationAddress and Texts, exist only for ERPLN.
            t.MappingName = "appo";
            t.Caption = General.GetI18NText("LBL00022");
            t.Type = "custom";
            ttInfo[iIdx++] = t;
            //******* ACTIVITY PLANNED *********
            //Index 26
            t = default(ToolTipInfo);
            // The time fields pstm, pftm, estm, lftm, astm and aftm appear in both the order and
            // activity lists, but at different slots. For example, pstm is at slot 21 in the order
            // lists and at 26 here, so a position taken from one list kind does not carry over to
            // the other.
            t.Index = 26;
            t.MappingName = "pstm";
            t.Caption = General.GetI18NText("LBL00182");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 27
            t = default(ToolTipInfo);
            t.Index = 27;
            t.MappingName = "pftm";
            t.Caption = General.GetI18NText("LBL00181");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 28
            t = default(ToolTipInfo);
            t.Index = 28;
            t.MappingName = "estm";
            t.Caption = General.GetI18NText("LBL00085");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 29
            t = default(ToolTipInfo);
            t.Index = 29;
            t.MappingName = "lftm";
            t.Caption = General.GetI18NText("LBL00137");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //******* ACTIVITY ACTUAL *********
            //Index 30
            t = default(ToolTipInfo);
            t.Index = 30;
            t.MappingName = "astm";
            t.Caption = General.GetI18NText("LBL00096");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 31
            t = default(ToolTipInfo);
            t.Index = 31;
            t.MappingName = "aftm";
            t.Caption = General.GetI18NText("LBL00095");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 32
            t = default(ToolTipInfo);
            t.Index = 32;
            // Same nama mapping as in the order lists, but with caption key LBL00158 instead of
            // LBL00148. The label shown for this field depends on which builder produced the list.
            t.MappingName = "nama";
            t.Caption = General.GetI18NText("LBL00158");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 33
            t = default(ToolTipInfo);
            t.Index = 33;
            t.MappingName = "stna";
            t.Caption = General.GetI18NText("LBL00230");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //******* CUSTOMER *********
            //Index 34
            t = default(ToolTipInfo);
            t.Index = 34;
            t.MappingName = "namc";
            t.Caption = General.GetI18NText("LBL00019");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 35
            t = default(ToolTipInfo);
            t.Index = 35;
            t.MappingName = "hono";
            t.Caption = General.GetI18NText("LBL00117");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 36
            t = default(ToolTipInfo);
            t.Index = 36;
            t.MappingName = "city";
            t.Caption = General.GetI18NText("LBL00042");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 37
            t = default(ToolTipInfo);
            t.Index = 37;
            t.MappingName = "ccty";
            t.Caption = General.GetI18NText("LBL00062");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 38
            t = default(ToolTipInfo);
            t.Index = 38;
            t.MappingName = "zipc";
            t.Caption = General.GetI18NText("LBL00271");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 39
            t = default(ToolTipInfo);
            t.Index = 39;
            t.MappingName = "dltm";
            t.Caption = General.GetI18NText("LBL00084");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 40
            t = default(ToolTipInfo);
            t.Index = 40;
            t.MappingName = "actm";
            t.Caption = General.GetI18NText("LBL00007");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 41
            t = default(ToolTipInfo);
            t.Index = 41;
            t.MappingName = "jctm";
            t.Caption = General.GetI18NText("LBL00136");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            //Index 42
            t = default(ToolTipInfo);
            t.Index = 42;
            t.MappingName = "rjtm";
            t.Caption = General.GetI18NText("LBL00198");
            t.Type = "string";
            ttInfo[iIdx++] = t;
            // The ERPLN tail writes to fixed slots 43 to 46 instead of ttInfo[iIdx++], so iIdx
            // stays at 43. These literals are right only because slot 42 is the last common entry
            // and the ERPLN array is 47 long.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                //Index 43
                t = default(ToolTipInfo);
                t.Index = 43;
                t.MappingName = "ClusterLocationAddress";
                t.Caption = General.GetI18NText("LBL00044");
                t.Type = "custom";
                ttInfo[43] = t;
                //Index 44
                t = default(ToolTipInfo);
                t.Index = 44;
                t.MappingName = "titm";
                t.Caption = General.GetI18NText("LBL00300");
                t.Type = "string";
                ttInfo[44] = t;
                //Index 45
                t = default(ToolTipInfo);
                t.Index = 45;
                t.MappingName = "tser";
                t.Caption = General.GetI18NText("LBL00301");
                t.Type = "string";
                ttInfo[45] = t;
                //Index 46
                t = default(ToolTipInfo);
                t.Index = 46;
                t.MappingName = "Texts";
                t.Caption = General.GetI18NText("LBL00313");
                t.Type = "custom";
                ttInfo[46] = t;
            }
            // On backends other than ERPLN, the 43-slot array is exactly full after rjtm at slot
            // 42; on ERPLN all 47 slots are filled.
            return ttInfo;
        }        
        #endregion
        #endregion
    }
}
