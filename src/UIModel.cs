/*
 * Builds the column, row and operator descriptions used by the unassigned order and activity lists
 * and by the user-settings grids, and turns some of them into real DataGridView columns. Each
 * Init...Info method fills a fixed-size array by appending one value per column with a running
 * index, so the array length must equal the number of appends for the backend reported by
 * General.BackEnd. The grid initialisers clear a grid, get such an array and map each entry's Mask
 * string to a cell template before adding the column. The context-menu helpers pick one of the
 * main form's menus, either from a click description or from the current view plus a string code,
 * and ShowContextMenu keeps the last click in the shared ClickInfo field. The filter helpers pair
 * localized operator labels with operator symbols by position, one list for each ListCompareType.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SylaZo
{
    /// <summary>
    /// Holds no instance state; its public static fields are shared by the whole process, so any
    /// screen that calls these initialisers sees and changes the same values.
    /// </summary>
    public static class UIModel
    {
        /// <summary>
        /// Last click passed to ShowContextMenu, stored only after a menu has actually been shown;
        /// it starts as an empty ClickInfo rather than null, so readers can use its members before
        /// any menu has opened.
        /// </summary>
        public static ClickInfo ClickInfo = new ClickInfo();
        /// <summary>
        /// Holds an array of unassigned-list column descriptions of the kind InitOrderListInfo and
        /// InitActivityListInfo return; no method in this class assigns it, so it stays null until
        /// other code sets it.
        /// </summary>
        public static UnassignedListColumnInfo[] UnassignedListColumns;
        /// <summary>
        /// Both InitUserSettingsGridColumns and InitUserSettingsSelectionTabGridColumns overwrite
        /// this field, so after two settings grids are built it describes only the most recent one.
        /// </summary>
        public static UserSettingsGridColumnInfo[] UserSettingsGridColumns;
        /// <summary>
        /// Same element type as UnassignedListColumns and likewise never assigned inside this
        /// class; it stays null until other code sets it.
        /// </summary>
        public static UnassignedListColumnInfo[] UnassignedFilterColumns;

        /// <summary>
        /// Returns one description per column of the unassigned order list, in display order. Each
        /// entry starts from default(UnassignedListColumnInfo) and gets its width, column id,
        /// identifier, mask, compare type, alignment, localized caption, sort mode, sort-by flag
        /// and visibility before being stored at the next index. GetColorProcedureCaption supplies
        /// the first column's caption from the saved user settings; the other captions come from
        /// General.GetI18NText keys.
        /// </summary>
        public static UnassignedListColumnInfo[] InitOrderListInfo()
        {
            UnassignedListColumnInfo[] arOrderListInfo;

            // The array must hold exactly as many entries as the appends below. Forty entries are
            // appended unconditionally and the rsrp entry is appended only for ERP5c, so ERPLN
            // gets 40 slots and ERP5c fills all 41. Adding or removing a column means changing
            // both sizes, or the final append throws IndexOutOfRangeException.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                arOrderListInfo = new UnassignedListColumnInfo[40];
            }
            else
            {
                arOrderListInfo = new UnassignedListColumnInfo[41];
            }

            // Running write position; every block ends with arOrderListInfo[i++], so i always
            // equals the number of columns stored so far and the order of the blocks is the order
            // of the columns.
            int i = 0;
            // The colour column comes first and shows a colour swatch with text; its mask
            // "ColorAndText" differs from the plain "Text" used by most data columns, and its
            // compare type is numeric.
            UnassignedListColumnInfo aColorCol = default(UnassignedListColumnInfo);
            aColorCol.width = 100;
            aColorCol.columnID = "colorcolumn";
            aColorCol.columnID1 = 0;
            aColorCol.identifier = aColorCol.columnID;
            aColorCol.mask = "ColorAndText";
            aColorCol.type = ListCompareType.ELCT_DOUBLE;
            aColorCol.alignment = DataGridViewContentAlignment.MiddleLeft;
            // Unlike every other caption here, this one is not a fixed label: it names the colour
            // procedure chosen in the user settings table, or falls back to a default or error
            // label as GetColorProcedureCaption describes.
            aColorCol.Caption = GetColorProcedureCaption();
            // NotSortable together with UsedInSortUnassignOrdersBy = false keeps the colour column
            // out of both header-click sorting and the sort-by choices; the Flash column below is
            // treated the same way.
            aColorCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            aColorCol.UsedInSortUnassignOrdersBy = false;
            aColorCol.Visible = true;
            arOrderListInfo[i++] = aColorCol;

            // Indicator column rendered from an image ("Image" mask). Its compare type is never
            // set, so it keeps the default value of the ListCompareType enum, unlike every other
            // entry in this method.
            UnassignedListColumnInfo aIndicator = default(UnassignedListColumnInfo);
            aIndicator.width = 80;
            aIndicator.columnID = "Flash";
            aIndicator.columnID1 = 0;
            aIndicator.identifier = aIndicator.columnID;
            aIndicator.mask = "Image";
            aIndicator.alignment = DataGridViewContentAlignment.MiddleLeft;
            // Captions are looked up by label key at the moment this method runs, so a change of
            // display language needs the array built again to take effect.
            aIndicator.Caption = General.GetI18NText("LBL00103");
            aIndicator.SortMode = DataGridViewColumnSortMode.NotSortable;
            aIndicator.UsedInSortUnassignOrdersBy = false;
            aIndicator.Visible = true;
            arOrderListInfo[i++] = aIndicator;

            // First of the data columns; from here on each column uses Programmatic sort mode, so
            // a header click raises the grid's sort events and the sorting itself is done by code
            // outside this class.
            UnassignedListColumnInfo aAORNO = default(UnassignedListColumnInfo);
            aAORNO.width = 140;
            aAORNO.columnID = "orno";
            aAORNO.columnID1 = 0;
            aAORNO.identifier = aAORNO.columnID;
            aAORNO.mask = "Text";
            // STRING_NOCASE marks the order number as compared without regard to case, whereas
            // descriptive texts such as desc and nama below use STRING_CASE; the compare type is
            // also the key GetTypeOperatorList uses to choose the filter operators offered.
            aAORNO.type = ListCompareType.ELCT_STRING_NOCASE;
            aAORNO.alignment = DataGridViewContentAlignment.MiddleLeft;
            aAORNO.Caption = General.GetI18NText("LBL00218");
            aAORNO.SortMode = DataGridViewColumnSortMode.Programmatic;
            // True means the column may be offered as a key for sorting unassigned orders; only
            // colorcolumn, Flash, rsrp, stna, cstp and cstp_dsca are set to false in this list.
            aAORNO.UsedInSortUnassignOrdersBy = true;
            aAORNO.Visible = true;
            arOrderListInfo[i++] = aAORNO;

            UnassignedListColumnInfo ACCFG = default(UnassignedListColumnInfo);
            ACCFG.width = 115;
            ACCFG.columnID = "ccfg";
            ACCFG.columnID1 = 0;
            ACCFG.identifier = ACCFG.columnID;
            ACCFG.mask = "Text";
            ACCFG.type = ListCompareType.ELCT_STRING_NOCASE;
            ACCFG.alignment = DataGridViewContentAlignment.MiddleLeft;
            ACCFG.Caption = General.GetI18NText("LBL00053");
            ACCFG.SortMode = DataGridViewColumnSortMode.Programmatic;
            ACCFG.UsedInSortUnassignOrdersBy = true;
            ACCFG.Visible = true;
            arOrderListInfo[i++] = ACCFG;

            // At 260 the description column is the widest of the order list; widths are in pixels
            // and are copied into DataGridViewColumn.Width wherever these entries are turned into
            // columns.
            UnassignedListColumnInfo DESC = default(UnassignedListColumnInfo);
            DESC.width = 260;
            DESC.columnID = "desc";
            DESC.columnID1 = 0;
            DESC.identifier = DESC.columnID;
            DESC.mask = "Text";
            DESC.type = ListCompareType.ELCT_STRING_CASE;
            DESC.alignment = DataGridViewContentAlignment.MiddleLeft;
            DESC.Caption = General.GetI18NText("LBL00054");
            DESC.SortMode = DataGridViewColumnSortMode.Programmatic;
            DESC.UsedInSortUnassignOrdersBy = true;
            DESC.Visible = true;
            arOrderListInfo[i++] = DESC;

            // The variable name differs from the stored id: what the grid and any lookup see is
            // the columnID "peng", with identifier copied from it as in every block.
            UnassignedListColumnInfo AACPERSON = default(UnassignedListColumnInfo);
            AACPERSON.width = 140;
            AACPERSON.columnID = "peng";
            AACPERSON.columnID1 = 0;
            AACPERSON.identifier = AACPERSON.columnID;
            AACPERSON.mask = "Text";
            AACPERSON.type = ListCompareType.ELCT_STRING_CASE;
            AACPERSON.alignment = DataGridViewContentAlignment.MiddleLeft;
            AACPERSON.Caption = General.GetI18NText("LBL00186");
            AACPERSON.SortMode = DataGridViewColumnSortMode.Programmatic;
            AACPERSON.UsedInSortUnassignOrdersBy = true;
            AACPERSON.Visible = true;
            arOrderListInfo[i++] = AACPERSON;

            UnassignedListColumnInfo NAME = default(UnassignedListColumnInfo);
            NAME.width = 230;
            NAME.columnID = "nama";
            NAME.columnID1 = 0;
            NAME.identifier = NAME.columnID;
            NAME.mask = "Text";
            NAME.type = ListCompareType.ELCT_STRING_CASE;
            NAME.alignment = DataGridViewContentAlignment.MiddleLeft;
            NAME.Caption = General.GetI18NText("LBL00148");
            NAME.SortMode = DataGridViewColumnSortMode.Programmatic;
            NAME.UsedInSortUnassignOrdersBy = true;
            NAME.Visible = true;
            arOrderListInfo[i++] = NAME;

            UnassignedListColumnInfo NAMC = default(UnassignedListColumnInfo);
            NAMC.width = 220;
            NAMC.columnID = "namc";
            NAMC.columnID1 = 0;
            NAMC.identifier = NAMC.columnID;
            NAMC.mask = "Text";
            NAMC.type = ListCompareType.ELCT_STRING_CASE;
            NAMC.alignment = DataGridViewContentAlignment.MiddleLeft;
            NAMC.Caption = General.GetI18NText("LBL00019");
            NAMC.SortMode = DataGridViewColumnSortMode.Programmatic;
            NAMC.UsedInSortUnassignOrdersBy = true;
            NAMC.Visible = true;
            arOrderListInfo[i++] = NAMC;

            UnassignedListColumnInfo HoNO = default(UnassignedListColumnInfo);
            HoNO.width = 120;
            HoNO.columnID = "hono";
            HoNO.columnID1 = 0;
            HoNO.identifier = HoNO.columnID;
            HoNO.mask = "Text";
            HoNO.type = ListCompareType.ELCT_STRING_CASE;
            HoNO.alignment = DataGridViewContentAlignment.MiddleLeft;
            HoNO.Caption = General.GetI18NText("LBL00117");
            HoNO.SortMode = DataGridViewColumnSortMode.Programmatic;
            HoNO.UsedInSortUnassignOrdersBy = true;
            HoNO.Visible = true;
            arOrderListInfo[i++] = HoNO;

            UnassignedListColumnInfo CITY = default(UnassignedListColumnInfo);
            CITY.width = 180;
            CITY.columnID = "city";
            CITY.columnID1 = 0;
            CITY.identifier = CITY.columnID;
            CITY.mask = "Text";
            CITY.type = ListCompareType.ELCT_STRING_CASE;
            CITY.alignment = DataGridViewContentAlignment.MiddleLeft;
            CITY.Caption = General.GetI18NText("LBL00042");
            CITY.SortMode = DataGridViewColumnSortMode.Programmatic;
            CITY.UsedInSortUnassignOrdersBy = true;
            CITY.Visible = true;
            arOrderListInfo[i++] = CITY;

            UnassignedListColumnInfo CCTY = default(UnassignedListColumnInfo);
            CCTY.width = 180;
            CCTY.columnID = "ccty";
            CCTY.columnID1 = 0;
            CCTY.identifier = CCTY.columnID;
            CCTY.mask = "Text";
            CCTY.type = ListCompareType.ELCT_STRING_CASE;
            CCTY.alignment = DataGridViewContentAlignment.MiddleLeft;
            CCTY.Caption = General.GetI18NText("LBL00062");
            CCTY.SortMode = DataGridViewColumnSortMode.Programmatic;
            CCTY.UsedInSortUnassignOrdersBy = true;
            CCTY.Visible = true;
            arOrderListInfo[i++] = CCTY;

            // Zip code is compared without case here, whereas the activity list below describes
            // the same zipc id as case-sensitive with width 100.
            UnassignedListColumnInfo ZIPC = default(UnassignedListColumnInfo);
            ZIPC.width = 120;
            ZIPC.columnID = "zipc";
            ZIPC.columnID1 = 0;
            ZIPC.identifier = ZIPC.columnID;
            ZIPC.mask = "Text";
            ZIPC.type = ListCompareType.ELCT_STRING_NOCASE;
            ZIPC.alignment = DataGridViewContentAlignment.MiddleLeft;
            ZIPC.Caption = General.GetI18NText("LBL00271");
            ZIPC.SortMode = DataGridViewColumnSortMode.Programmatic;
            ZIPC.UsedInSortUnassignOrdersBy = true;
            ZIPC.Visible = false;
            ZIPC.Visible = true;
            arOrderListInfo[i++] = ZIPC;

            UnassignedListColumnInfo CPRJ = default(UnassignedListColumnInfo);
            CPRJ.width = 120;
            CPRJ.columnID = "cprj";
            CPRJ.columnID1 = 0;
            CPRJ.identifier = CPRJ.columnID;
            CPRJ.mask = "Text";
            CPRJ.type = ListCompareType.ELCT_STRING_NOCASE;
            CPRJ.alignment = DataGridViewContentAlignment.MiddleLeft;
            CPRJ.Caption = General.GetI18NText("LBL00190");
            CPRJ.SortMode = DataGridViewColumnSortMode.Programmatic;
            CPRJ.UsedInSortUnassignOrdersBy = true;
            CPRJ.Visible = true;
            arOrderListInfo[i++] = CPRJ;

            // Date columns still use the "Text" mask: the cell shows text, while ELCT_DATE governs
            // comparison and limits filtering to the six date operators (equal, not equal, two
            // inclusive bounds, two strict bounds; no In or Contains).
            UnassignedListColumnInfo DATETIME = default(UnassignedListColumnInfo);
            DATETIME.width = 150;
            DATETIME.columnID = "ordt";
            DATETIME.columnID1 = 0;
            DATETIME.identifier = DATETIME.columnID;
            DATETIME.mask = "Text";
            DATETIME.type = ListCompareType.ELCT_DATE;
            DATETIME.alignment = DataGridViewContentAlignment.MiddleLeft;
            DATETIME.Caption = General.GetI18NText("LBL00166");
            DATETIME.SortMode = DataGridViewColumnSortMode.Programmatic;
            DATETIME.UsedInSortUnassignOrdersBy = true;
            DATETIME.Visible = true;
            arOrderListInfo[i++] = DATETIME;

            // The status column uses id "osta" but borrows the same status caption key as the
            // activity list's "asta" column and the status column of the settings grid.
            UnassignedListColumnInfo COST = default(UnassignedListColumnInfo);
            COST.width = 100;
            COST.columnID = "osta";
            COST.columnID1 = 0;
            COST.identifier = COST.columnID;
            COST.mask = "Text";
            COST.type = ListCompareType.ELCT_STRING_CASE;
            COST.alignment = DataGridViewContentAlignment.MiddleLeft;
            COST.Caption = General.GetI18NText("LBL00236");
            COST.SortMode = DataGridViewColumnSortMode.Programmatic;
            COST.UsedInSortUnassignOrdersBy = true;
            COST.Visible = true;
            arOrderListInfo[i++] = COST;

            UnassignedListColumnInfo CWOC = default(UnassignedListColumnInfo);
            CWOC.width = 120;
            CWOC.columnID = "cwoc";
            CWOC.columnID1 = 0;
            CWOC.identifier = CWOC.columnID;
            CWOC.mask = "Text";
            CWOC.type = ListCompareType.ELCT_STRING_NOCASE;
            CWOC.alignment = DataGridViewContentAlignment.MiddleLeft;
            CWOC.Caption = General.GetI18NText("LBL00214");
            CWOC.SortMode = DataGridViewColumnSortMode.Programmatic;
            CWOC.UsedInSortUnassignOrdersBy = true;
            CWOC.Visible = true;
            arOrderListInfo[i++] = CWOC;

            UnassignedListColumnInfo CSAR = default(UnassignedListColumnInfo);
            CSAR.width = 120;
            CSAR.columnID = "csar";
            CSAR.columnID1 = 0;
            CSAR.identifier = CSAR.columnID;
            CSAR.mask = "Text";
            CSAR.type = ListCompareType.ELCT_STRING_NOCASE;
            CSAR.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSAR.Caption = General.GetI18NText("LBL00212");
            CSAR.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSAR.UsedInSortUnassignOrdersBy = true;
            CSAR.Visible = true;
            arOrderListInfo[i++] = CSAR;

            UnassignedListColumnInfo EMNO = default(UnassignedListColumnInfo);
            EMNO.width = 120;
            EMNO.columnID = "emno";
            EMNO.columnID1 = 0;
            EMNO.identifier = EMNO.columnID;
            EMNO.mask = "Text";
            EMNO.type = ListCompareType.ELCT_STRING_NOCASE;
            EMNO.alignment = DataGridViewContentAlignment.MiddleLeft;
            EMNO.Caption = General.GetI18NText("LBL00217");
            EMNO.SortMode = DataGridViewColumnSortMode.Programmatic;
            EMNO.UsedInSortUnassignOrdersBy = true;
            EMNO.Visible = true;
            arOrderListInfo[i++] = EMNO;

            // Yes/no columns (blyn, ityn, emer, otim, appo and, for ERP5c, rsrp) use
            // ELCT_ENUM_YESNO, for which the filter helpers offer only equal and not equal.
            UnassignedListColumnInfo BLMA = default(UnassignedListColumnInfo);
            BLMA.width = 100;
            BLMA.columnID = "blyn";
            BLMA.columnID1 = 0;
            BLMA.identifier = BLMA.columnID;
            BLMA.mask = "Text";
            BLMA.type = ListCompareType.ELCT_ENUM_YESNO;
            BLMA.alignment = DataGridViewContentAlignment.MiddleLeft;
            BLMA.Caption = General.GetI18NText("LBL00037");
            BLMA.SortMode = DataGridViewColumnSortMode.Programmatic;
            BLMA.UsedInSortUnassignOrdersBy = true;
            BLMA.Visible = true;
            arOrderListInfo[i++] = BLMA;

            UnassignedListColumnInfo ITMA = default(UnassignedListColumnInfo);
            ITMA.width = 100;
            ITMA.columnID = "ityn";
            ITMA.columnID1 = 0;
            ITMA.identifier = ITMA.columnID;
            ITMA.mask = "Text";
            ITMA.type = ListCompareType.ELCT_ENUM_YESNO;
            ITMA.alignment = DataGridViewContentAlignment.MiddleLeft;
            ITMA.Caption = General.GetI18NText("LBL00122");
            ITMA.SortMode = DataGridViewColumnSortMode.Programmatic;
            ITMA.UsedInSortUnassignOrdersBy = true;
            ITMA.Visible = true;
            arOrderListInfo[i++] = ITMA;

            UnassignedListColumnInfo CRIT = default(UnassignedListColumnInfo);
            CRIT.width = 120;
            CRIT.columnID = "crit";
            CRIT.columnID1 = 0;
            CRIT.identifier = CRIT.columnID;
            CRIT.mask = "Text";
            CRIT.type = ListCompareType.ELCT_STRING_CASE;
            CRIT.alignment = DataGridViewContentAlignment.MiddleLeft;
            CRIT.Caption = General.GetI18NText("LBL00121");
            CRIT.SortMode = DataGridViewColumnSortMode.Programmatic;
            CRIT.UsedInSortUnassignOrdersBy = true;
            CRIT.Visible = true;
            arOrderListInfo[i++] = CRIT;

            UnassignedListColumnInfo EMERSENCY = default(UnassignedListColumnInfo);
            EMERSENCY.width = 100;
            EMERSENCY.columnID = "emer";
            EMERSENCY.columnID1 = 0;
            EMERSENCY.identifier = EMERSENCY.columnID;
            EMERSENCY.mask = "Text";
            EMERSENCY.type = ListCompareType.ELCT_ENUM_YESNO;
            EMERSENCY.alignment = DataGridViewContentAlignment.MiddleLeft;
            EMERSENCY.Caption = General.GetI18NText("LBL00086");
            EMERSENCY.SortMode = DataGridViewColumnSortMode.Programmatic;
            EMERSENCY.UsedInSortUnassignOrdersBy = true;
            EMERSENCY.Visible = true;
            arOrderListInfo[i++] = EMERSENCY;

            // Durations ordu and tvdu are compared as doubles, so filters on them get the numeric
            // operator set including In and Not In.
            UnassignedListColumnInfo ORDU = default(UnassignedListColumnInfo);
            ORDU.width = 125;
            ORDU.columnID = "ordu";
            ORDU.columnID1 = 0;
            ORDU.identifier = ORDU.columnID;
            ORDU.mask = "Text";
            ORDU.type = ListCompareType.ELCT_DOUBLE;
            ORDU.alignment = DataGridViewContentAlignment.MiddleLeft;
            ORDU.Caption = General.GetI18NText("LBL00167");
            ORDU.SortMode = DataGridViewColumnSortMode.Programmatic;
            ORDU.UsedInSortUnassignOrdersBy = true;
            ORDU.Visible = true;
            arOrderListInfo[i++] = ORDU;

            UnassignedListColumnInfo TVDU = default(UnassignedListColumnInfo);
            TVDU.width = 125;
            TVDU.columnID = "tvdu";
            TVDU.columnID1 = 0;
            TVDU.identifier = TVDU.columnID;
            TVDU.mask = "Text";
            TVDU.type = ListCompareType.ELCT_DOUBLE;
            TVDU.alignment = DataGridViewContentAlignment.MiddleLeft;
            TVDU.Caption = General.GetI18NText("LBL00251");
            TVDU.SortMode = DataGridViewColumnSortMode.Programmatic;
            TVDU.UsedInSortUnassignOrdersBy = true;
            TVDU.Visible = true;
            arOrderListInfo[i++] = TVDU;

            // Planned start and finish use the ids "pstm" and "pftm" here; the activity list gives
            // the same captions to different ids ("Actpstm", "Actpftm"), so code matching columns
            // by id must treat the two lists separately.
            UnassignedListColumnInfo PSTM = default(UnassignedListColumnInfo);
            PSTM.width = 150;
            PSTM.columnID = "pstm";
            PSTM.columnID1 = 0;
            PSTM.identifier = PSTM.columnID;
            PSTM.mask = "Text";
            PSTM.type = ListCompareType.ELCT_DATE;
            PSTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            PSTM.Caption = General.GetI18NText("LBL00182");
            PSTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            PSTM.UsedInSortUnassignOrdersBy = true;
            PSTM.Visible = true;
            arOrderListInfo[i++] = PSTM;

            UnassignedListColumnInfo PFTM = default(UnassignedListColumnInfo);
            PFTM.width = 150;
            PFTM.columnID = "pftm";
            PFTM.columnID1 = 0;
            PFTM.identifier = PFTM.columnID;
            PFTM.mask = "Text";
            PFTM.type = ListCompareType.ELCT_DATE;
            PFTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            PFTM.Caption = General.GetI18NText("LBL00181");
            PFTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            PFTM.UsedInSortUnassignOrdersBy = true;
            PFTM.Visible = true;
            arOrderListInfo[i++] = PFTM;

            UnassignedListColumnInfo ESTM = default(UnassignedListColumnInfo);
            ESTM.width = 150;
            ESTM.columnID = "estm";
            ESTM.columnID1 = 0;
            ESTM.identifier = ESTM.columnID;
            ESTM.mask = "Text";
            ESTM.type = ListCompareType.ELCT_DATE;
            ESTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            ESTM.Caption = General.GetI18NText("LBL00085");
            ESTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            ESTM.UsedInSortUnassignOrdersBy = true;
            ESTM.Visible = true;
            arOrderListInfo[i++] = ESTM;

            UnassignedListColumnInfo LFTM = default(UnassignedListColumnInfo);
            LFTM.width = 150;
            LFTM.columnID = "lftm";
            LFTM.columnID1 = 0;
            LFTM.identifier = LFTM.columnID;
            LFTM.mask = "Text";
            LFTM.type = ListCompareType.ELCT_DATE;
            LFTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            LFTM.Caption = General.GetI18NText("LBL00137");
            LFTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            LFTM.UsedInSortUnassignOrdersBy = true;
            LFTM.Visible = true;
            arOrderListInfo[i++] = LFTM;

            UnassignedListColumnInfo OTIM = default(UnassignedListColumnInfo);
            OTIM.width = 100;
            OTIM.columnID = "otim";
            OTIM.columnID1 = 0;
            OTIM.identifier = OTIM.columnID;
            OTIM.mask = "Text";
            OTIM.type = ListCompareType.ELCT_ENUM_YESNO;
            OTIM.alignment = DataGridViewContentAlignment.MiddleLeft;
            OTIM.Caption = General.GetI18NText("LBL00173");
            OTIM.SortMode = DataGridViewColumnSortMode.Programmatic;
            OTIM.UsedInSortUnassignOrdersBy = true;
            OTIM.Visible = true;
            arOrderListInfo[i++] = OTIM;

            UnassignedListColumnInfo APPO = default(UnassignedListColumnInfo);
            APPO.width = 120;
            APPO.columnID = "appo";
            APPO.columnID1 = 0;
            APPO.identifier = APPO.columnID;
            APPO.mask = "Text";
            APPO.type = ListCompareType.ELCT_ENUM_YESNO;
            APPO.alignment = DataGridViewContentAlignment.MiddleLeft;
            APPO.Caption = General.GetI18NText("LBL00022");
            APPO.SortMode = DataGridViewColumnSortMode.Programmatic;
            APPO.UsedInSortUnassignOrdersBy = true;
            APPO.Visible = true;
            arOrderListInfo[i++] = APPO;

            // Only the ERP5c backend gets the rsrp column, and it is the sole reason that
            // backend's array is one slot longer; it is filterable as yes/no but excluded from the
            // sort-by choices.
            if (General.BackEnd == SS24_BACKEND.ERP5c)
            {
                UnassignedListColumnInfo RSRP = default(UnassignedListColumnInfo);
                RSRP.width = 150;
                RSRP.columnID = "rsrp";
                RSRP.columnID1 = 0;
                RSRP.identifier = RSRP.columnID;
                RSRP.mask = "Text";
                RSRP.type = ListCompareType.ELCT_ENUM_YESNO;
                RSRP.alignment = DataGridViewContentAlignment.MiddleLeft;
                RSRP.Caption = General.GetI18NText("LBL00206");
                RSRP.SortMode = DataGridViewColumnSortMode.Programmatic;
                RSRP.UsedInSortUnassignOrdersBy = false;
                RSRP.Visible = true;
                arOrderListInfo[i++] = RSRP;
            }

            // Columns after the optional rsrp block land one index later on ERP5c than on ERPLN,
            // so their positions depend on the backend and code should find them by id rather than
            // by array index.
            UnassignedListColumnInfo RACT = default(UnassignedListColumnInfo);
            RACT.width = 150;
            RACT.columnID = "ract";
            RACT.columnID1 = 0;
            RACT.identifier = RACT.columnID;
            RACT.mask = "Text";
            RACT.type = ListCompareType.ELCT_DATE;
            RACT.alignment = DataGridViewContentAlignment.MiddleLeft;
            RACT.Caption = General.GetI18NText("LBL00078");
            RACT.SortMode = DataGridViewColumnSortMode.Programmatic;
            RACT.UsedInSortUnassignOrdersBy = true;
            RACT.Visible = true;
            arOrderListInfo[i++] = RACT;

            UnassignedListColumnInfo TSTM = default(UnassignedListColumnInfo);
            TSTM.width = 150;
            TSTM.columnID = "tstm";
            TSTM.columnID1 = 0;
            TSTM.identifier = TSTM.columnID;
            TSTM.mask = "Text";
            TSTM.type = ListCompareType.ELCT_DATE;
            TSTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            TSTM.Caption = General.GetI18NText("LBL00252");
            TSTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            TSTM.UsedInSortUnassignOrdersBy = true;
            TSTM.Visible = true;
            arOrderListInfo[i++] = TSTM;

            UnassignedListColumnInfo ASTM = default(UnassignedListColumnInfo);
            ASTM.width = 150;
            ASTM.columnID = "astm";
            ASTM.columnID1 = 0;
            ASTM.identifier = ASTM.columnID;
            ASTM.mask = "Text";
            ASTM.type = ListCompareType.ELCT_DATE;
            ASTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            ASTM.Caption = General.GetI18NText("LBL00096");
            ASTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            ASTM.UsedInSortUnassignOrdersBy = true;
            ASTM.Visible = true;
            arOrderListInfo[i++] = ASTM;

            UnassignedListColumnInfo AFTM = default(UnassignedListColumnInfo);
            AFTM.width = 150;
            AFTM.columnID = "aftm";
            AFTM.columnID1 = 0;
            AFTM.identifier = AFTM.columnID;
            AFTM.mask = "Text";
            AFTM.type = ListCompareType.ELCT_DATE;
            AFTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            AFTM.Caption = General.GetI18NText("LBL00095");
            AFTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            AFTM.UsedInSortUnassignOrdersBy = true;
            AFTM.Visible = true;
            arOrderListInfo[i++] = AFTM;

            UnassignedListColumnInfo CSCO = default(UnassignedListColumnInfo);
            CSCO.width = 120;
            CSCO.columnID = "csco";
            CSCO.columnID1 = 0;
            CSCO.identifier = CSCO.columnID;
            CSCO.mask = "Text";
            CSCO.type = ListCompareType.ELCT_STRING_NOCASE;
            CSCO.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSCO.Caption = General.GetI18NText("LBL00216");
            CSCO.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSCO.UsedInSortUnassignOrdersBy = true;
            CSCO.Visible = true;
            arOrderListInfo[i++] = CSCO;

            UnassignedListColumnInfo CSQU = default(UnassignedListColumnInfo);
            CSQU.width = 150;
            CSQU.columnID = "csqu";
            CSQU.columnID1 = 0;
            CSQU.identifier = CSQU.columnID;
            CSQU.mask = "Text";
            CSQU.type = ListCompareType.ELCT_STRING_NOCASE;
            CSQU.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSQU.Caption = General.GetI18NText("LBL00220");
            CSQU.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSQU.UsedInSortUnassignOrdersBy = true;
            CSQU.Visible = true;
            arOrderListInfo[i++] = CSQU;

            UnassignedListColumnInfo STBP = default(UnassignedListColumnInfo);
            STBP.width = 120;
            STBP.columnID = "stbp";
            STBP.columnID1 = 0;
            STBP.identifier = STBP.columnID;
            STBP.mask = "Text";
            STBP.type = ListCompareType.ELCT_STRING_NOCASE;
            STBP.alignment = DataGridViewContentAlignment.MiddleLeft;
            STBP.Caption = General.GetI18NText("LBL00224");
            STBP.SortMode = DataGridViewColumnSortMode.Programmatic;
            STBP.UsedInSortUnassignOrdersBy = true;
            STBP.Visible = true;
            arOrderListInfo[i++] = STBP;

            // The street name is displayed and sortable by header but, like the two cstp columns
            // after it, not offered in the sort-by choices.
            UnassignedListColumnInfo STNA = default(UnassignedListColumnInfo);
            STNA.width = 180;
            STNA.columnID = "stna";
            STNA.columnID1 = 0;
            STNA.identifier = STNA.columnID;
            STNA.mask = "Text";
            STNA.type = ListCompareType.ELCT_STRING_CASE;
            STNA.alignment = DataGridViewContentAlignment.MiddleLeft;
            STNA.Caption = General.GetI18NText("LBL00230");
            STNA.SortMode = DataGridViewColumnSortMode.Programmatic;
            STNA.UsedInSortUnassignOrdersBy = false;
            STNA.Visible = true;
            arOrderListInfo[i++] = STNA;

            UnassignedListColumnInfo CSTP = default(UnassignedListColumnInfo);
            CSTP.width = 100;
            CSTP.columnID = "cstp";
            CSTP.columnID1 = 0;
            CSTP.identifier = CSTP.columnID;
            CSTP.mask = "Text";
            CSTP.type = ListCompareType.ELCT_STRING_CASE;
            CSTP.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSTP.Caption = General.GetI18NText("LBL00223");
            CSTP.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSTP.UsedInSortUnassignOrdersBy = false;
            CSTP.Visible = true;
            arOrderListInfo[i++] = CSTP;

            // Last entry; on ERPLN it fills slot 39 and on ERP5c slot 40, leaving i equal to the
            // array length in both cases.
            UnassignedListColumnInfo CSTP_DSCA = default(UnassignedListColumnInfo);
            CSTP_DSCA.width = 180;
            CSTP_DSCA.columnID = "cstp_dsca";
            CSTP_DSCA.columnID1 = 0;
            CSTP_DSCA.identifier = CSTP_DSCA.columnID;
            CSTP_DSCA.mask = "Text";
            CSTP_DSCA.type = ListCompareType.ELCT_STRING_CASE;
            CSTP_DSCA.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSTP_DSCA.Caption = General.GetI18NText("LBL00325");
            CSTP_DSCA.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSTP_DSCA.UsedInSortUnassignOrdersBy = false;
            CSTP_DSCA.Visible = true;
            arOrderListInfo[i++] = CSTP_DSCA;

            // A new array is built on every call, so callers can change its entries without
            // affecting later calls.
            return arOrderListInfo;
        }

        /// <summary>
        /// Returns the column descriptions for the unassigned activity list, built the same way as
        /// InitOrderListInfo: the colour and Flash columns first, then activity data columns
        /// appended at a running index. Many ids are shared with the order list (orno, ccfg, desc,
        /// peng, nama, city and others), while planned and actual times use "Act"-prefixed ids. The
        /// backend-specific part here is the ERPLN-only titm and tser pair rather than ERP5c's
        /// rsrp.
        /// </summary>
        public static UnassignedListColumnInfo[] InitActivityListInfo()
        {
            UnassignedListColumnInfo[] arActivityListInfo;
            // Forty-three entries are appended on every backend plus two more (titm, tser) on
            // ERPLN, so the sizes 45 and 43 must be kept in step with any column added or removed
            // below.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                arActivityListInfo = new UnassignedListColumnInfo[45];
            }
            else
            {
                arActivityListInfo = new UnassignedListColumnInfo[43];
            }
            
            int i = 0;

            // Identical to the order list's colour column, including the caption taken from
            // GetColorProcedureCaption, which reads the user settings table again on this call.
            UnassignedListColumnInfo aColorCol = default(UnassignedListColumnInfo);
            aColorCol.width = 100;
            aColorCol.columnID = "colorcolumn";
            aColorCol.columnID1 = 0;
            aColorCol.identifier = aColorCol.columnID;
            aColorCol.mask = "ColorAndText";
            aColorCol.type = ListCompareType.ELCT_DOUBLE;
            aColorCol.alignment = DataGridViewContentAlignment.MiddleLeft;
            aColorCol.Caption = GetColorProcedureCaption();
            aColorCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            aColorCol.UsedInSortUnassignOrdersBy = false;
            aColorCol.Visible = true;
            arActivityListInfo[i++] = aColorCol;

            UnassignedListColumnInfo aIndicator = default(UnassignedListColumnInfo);
            aIndicator.width = 80;
            aIndicator.columnID = "Flash";
            aIndicator.columnID1 = 0;
            aIndicator.identifier = aIndicator.columnID;
            aIndicator.mask = "Image";
            aIndicator.alignment = DataGridViewContentAlignment.MiddleLeft;
            aIndicator.Caption = General.GetI18NText("LBL00103");
            aIndicator.SortMode = DataGridViewColumnSortMode.NotSortable;
            aIndicator.UsedInSortUnassignOrdersBy = false;
            aIndicator.Visible = true;
            arActivityListInfo[i++] = aIndicator;

            // The order number is the first data column in this list too, followed by the activity
            // line number; together they locate an activity within its order.
            UnassignedListColumnInfo aAORNO = default(UnassignedListColumnInfo);
            aAORNO.width = 140;
            aAORNO.columnID = "orno";
            aAORNO.columnID1 = 0;
            aAORNO.identifier = aAORNO.columnID;
            aAORNO.mask = "Text";
            aAORNO.type = ListCompareType.ELCT_STRING_NOCASE;
            aAORNO.alignment = DataGridViewContentAlignment.MiddleLeft;
            aAORNO.Caption = General.GetI18NText("LBL00218");
            aAORNO.SortMode = DataGridViewColumnSortMode.Programmatic;
            aAORNO.UsedInSortUnassignOrdersBy = true;
            aAORNO.Visible = true;
            arActivityListInfo[i++] = aAORNO;

            // The activity line number is compared as an integer, so a filter on it gets the
            // numeric operators, including In and Not In.
            UnassignedListColumnInfo AACLN = default(UnassignedListColumnInfo);
            AACLN.width = 80;
            AACLN.columnID = "acln";
            AACLN.columnID1 = 0;
            AACLN.identifier = AACLN.columnID;
            AACLN.mask = "Text";
            AACLN.type = ListCompareType.ELCT_INTEGER;
            AACLN.alignment = DataGridViewContentAlignment.MiddleLeft;
            AACLN.Caption = General.GetI18NText("LBL00010");
            AACLN.SortMode = DataGridViewColumnSortMode.Programmatic;
            AACLN.UsedInSortUnassignOrdersBy = true;
            AACLN.Visible = true;
            arActivityListInfo[i++] = AACLN;

            UnassignedListColumnInfo DSCA = default(UnassignedListColumnInfo);
            DSCA.width = 260;
            DSCA.columnID = "dsca";
            DSCA.columnID1 = 0;
            DSCA.identifier = DSCA.columnID;
            DSCA.mask = "Text";
            DSCA.type = ListCompareType.ELCT_STRING_CASE;
            DSCA.alignment = DataGridViewContentAlignment.MiddleLeft;
            DSCA.Caption = General.GetI18NText("LBL00077");
            DSCA.SortMode = DataGridViewColumnSortMode.Programmatic;
            DSCA.UsedInSortUnassignOrdersBy = true;
            DSCA.Visible = true;
            arActivityListInfo[i++] = DSCA;

            // Activity status uses id "asta" but the same caption key as the order list's "osta";
            // the two lists therefore show the same header text for different data.
            UnassignedListColumnInfo AASTA = default(UnassignedListColumnInfo);
            AASTA.width = 100;
            AASTA.columnID = "asta";
            AASTA.columnID1 = 0;
            AASTA.identifier = AASTA.columnID;
            AASTA.mask = "Text";
            AASTA.type = ListCompareType.ELCT_STRING_CASE;
            AASTA.alignment = DataGridViewContentAlignment.MiddleLeft;
            AASTA.Caption = General.GetI18NText("LBL00236");
            AASTA.SortMode = DataGridViewColumnSortMode.Programmatic;
            AASTA.UsedInSortUnassignOrdersBy = true;
            AASTA.Visible = true;
            arActivityListInfo[i++] = AASTA;

            UnassignedListColumnInfo CRAC = default(UnassignedListColumnInfo);
            CRAC.width = 140;
            CRAC.columnID = "crac";
            CRAC.columnID1 = 0;
            CRAC.identifier = CRAC.columnID;
            CRAC.mask = "Text";
            CRAC.type = ListCompareType.ELCT_STRING_NOCASE;
            CRAC.alignment = DataGridViewContentAlignment.MiddleLeft;
            CRAC.Caption = General.GetI18NText("LBL00197");
            CRAC.SortMode = DataGridViewColumnSortMode.Programmatic;
            CRAC.UsedInSortUnassignOrdersBy = true;
            CRAC.Visible = true;
            arActivityListInfo[i++] = CRAC;

            UnassignedListColumnInfo CSTP = default(UnassignedListColumnInfo);
            CSTP.width = 100;
            CSTP.columnID = "cstp";
            CSTP.columnID1 = 0;
            CSTP.identifier = CSTP.columnID;
            CSTP.mask = "Text";
            CSTP.type = ListCompareType.ELCT_STRING_NOCASE;
            CSTP.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSTP.Caption = General.GetI18NText("LBL00223");
            CSTP.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSTP.UsedInSortUnassignOrdersBy = true;
            CSTP.Visible = true;
            arActivityListInfo[i++] = CSTP;
   
            UnassignedListColumnInfo CAGR = default(UnassignedListColumnInfo);
            CAGR.width = 100;
            CAGR.columnID = "cagr";
            CAGR.columnID1 = 0;
            CAGR.identifier = CAGR.columnID;
            CAGR.mask = "Text";
            CAGR.type = ListCompareType.ELCT_STRING_NOCASE;
            CAGR.alignment = DataGridViewContentAlignment.MiddleLeft;
            CAGR.Caption = General.GetI18NText("LBL00013");
            CAGR.SortMode = DataGridViewColumnSortMode.Programmatic;
            CAGR.UsedInSortUnassignOrdersBy = true;
            CAGR.Visible = true;
            arActivityListInfo[i++] = CAGR;
  
            UnassignedListColumnInfo ACCFG = default(UnassignedListColumnInfo);
            ACCFG.width = 115;
            ACCFG.columnID = "ccfg";
            ACCFG.columnID1 = 0;
            ACCFG.identifier = ACCFG.columnID;
            ACCFG.mask = "Text";
            ACCFG.type = ListCompareType.ELCT_STRING_NOCASE;
            ACCFG.alignment = DataGridViewContentAlignment.MiddleLeft;
            ACCFG.Caption = General.GetI18NText("LBL00053");
            ACCFG.SortMode = DataGridViewColumnSortMode.Programmatic;
            ACCFG.UsedInSortUnassignOrdersBy = true;
            ACCFG.Visible = true;
            arActivityListInfo[i++] = ACCFG;
  
            UnassignedListColumnInfo DESC = default(UnassignedListColumnInfo);
            DESC.width = 260;
            DESC.columnID = "desc";
            DESC.columnID1 = 0;
            DESC.identifier = DESC.columnID;
            DESC.mask = "Text";
            DESC.type = ListCompareType.ELCT_STRING_CASE;
            DESC.alignment = DataGridViewContentAlignment.MiddleLeft;
            DESC.Caption = General.GetI18NText("LBL00054");
            DESC.SortMode = DataGridViewColumnSortMode.Programmatic;
            DESC.UsedInSortUnassignOrdersBy = true;
            DESC.Visible = true;
            arActivityListInfo[i++] = DESC;
 
            // The variable is named CRTC but the stored id is "crob"; the later CRTC1 block is the
            // one with id "crtc". Only the ids matter outside this method.
            UnassignedListColumnInfo CRTC = default(UnassignedListColumnInfo);
            CRTC.width = 240;
            CRTC.columnID = "crob";
            CRTC.columnID1 = 0;
            CRTC.identifier = CRTC.columnID;
            CRTC.mask = "Text";
            CRTC.type = ListCompareType.ELCT_STRING_NOCASE;
            CRTC.alignment = DataGridViewContentAlignment.MiddleLeft;
            CRTC.Caption = General.GetI18NText("LBL00156");
            CRTC.SortMode = DataGridViewColumnSortMode.Programmatic;
            CRTC.UsedInSortUnassignOrdersBy = true;
            CRTC.Visible = true;
            arActivityListInfo[i++] = CRTC;
  
            UnassignedListColumnInfo DESC1 = default(UnassignedListColumnInfo);
            DESC1.width = 260;
            DESC1.columnID = "deso";
            DESC1.columnID1 = 0;
            DESC1.identifier = DESC1.columnID;
            DESC1.mask = "Text";
            DESC1.type = ListCompareType.ELCT_STRING_CASE;
            DESC1.alignment = DataGridViewContentAlignment.MiddleLeft;
            DESC1.Caption = General.GetI18NText("LBL00157");
            DESC1.SortMode = DataGridViewColumnSortMode.Programmatic;
            DESC1.UsedInSortUnassignOrdersBy = true;
            DESC1.Visible = true;
            arActivityListInfo[i++] = DESC1;
  
            UnassignedListColumnInfo OSEQ = default(UnassignedListColumnInfo);
            OSEQ.width = 120;
            OSEQ.columnID = "oseq";
            OSEQ.columnID1 = 0;
            OSEQ.identifier = OSEQ.columnID;
            OSEQ.mask = "Text";
            OSEQ.type = ListCompareType.ELCT_STRING_CASE;
            OSEQ.alignment = DataGridViewContentAlignment.MiddleLeft;
            OSEQ.Caption = General.GetI18NText("LBL00159");
            OSEQ.SortMode = DataGridViewColumnSortMode.Programmatic;
            OSEQ.UsedInSortUnassignOrdersBy = true;
            OSEQ.Visible = true;
            arActivityListInfo[i++] = OSEQ;

            // In this list peng is case-insensitive and 150 wide, while the order list has it
            // case-sensitive and 140 wide; each list's settings apply only to that list.
            UnassignedListColumnInfo AACPERSON = default(UnassignedListColumnInfo);
            AACPERSON.width = 150;
            AACPERSON.columnID = "peng";
            AACPERSON.columnID1 = 0;
            AACPERSON.identifier = AACPERSON.columnID;
            AACPERSON.mask = "Text";
            AACPERSON.type = ListCompareType.ELCT_STRING_NOCASE;
            AACPERSON.alignment = DataGridViewContentAlignment.MiddleLeft;
            AACPERSON.Caption = General.GetI18NText("LBL00186");
            AACPERSON.SortMode = DataGridViewColumnSortMode.Programmatic;
            AACPERSON.UsedInSortUnassignOrdersBy = true;
            AACPERSON.Visible = true;
            arActivityListInfo[i++] = AACPERSON;
  
            UnassignedListColumnInfo CCLL = default(UnassignedListColumnInfo);
            CCLL.width = 100;
            CCLL.columnID = "ccll";
            CCLL.columnID1 = 0;
            CCLL.identifier = CCLL.columnID;
            CCLL.mask = "Text";
            CCLL.type = ListCompareType.ELCT_STRING_NOCASE;
            CCLL.alignment = DataGridViewContentAlignment.MiddleLeft;
            CCLL.Caption = General.GetI18NText("LBL00038");
            CCLL.SortMode = DataGridViewColumnSortMode.Programmatic;
            CCLL.UsedInSortUnassignOrdersBy = true;
            CCLL.Visible = true;
            arActivityListInfo[i++] = CCLL;
  
            UnassignedListColumnInfo CRTC1 = default(UnassignedListColumnInfo);
            CRTC1.width = 120;
            CRTC1.columnID = "crtc";
            CRTC1.columnID1 = 0;
            CRTC1.identifier = CRTC1.columnID;
            CRTC1.mask = "Text";
            CRTC1.type = ListCompareType.ELCT_STRING_NOCASE;
            CRTC1.alignment = DataGridViewContentAlignment.MiddleLeft;
            CRTC1.Caption = General.GetI18NText("LBL00207");
            CRTC1.SortMode = DataGridViewColumnSortMode.Programmatic;
            CRTC1.UsedInSortUnassignOrdersBy = true;
            CRTC1.Visible = true;
            arActivityListInfo[i++] = CRTC1;
  
            // prpr, cupr and obpr are integer columns; sorting and filtering them compare numbers,
            // so a value of 10 ranks after 9 rather than between 1 and 2.
            UnassignedListColumnInfo PRPR = default(UnassignedListColumnInfo);
            PRPR.width = 120;
            PRPR.columnID = "prpr";
            PRPR.columnID1 = 0;
            PRPR.identifier = PRPR.columnID;
            PRPR.mask = "Text";
            PRPR.type = ListCompareType.ELCT_INTEGER;
            PRPR.alignment = DataGridViewContentAlignment.MiddleLeft;
            PRPR.Caption = General.GetI18NText("LBL00189");
            PRPR.SortMode = DataGridViewColumnSortMode.Programmatic;
            PRPR.UsedInSortUnassignOrdersBy = true;
            PRPR.Visible = true;
            arActivityListInfo[i++] = PRPR;
  
            UnassignedListColumnInfo CUPR = default(UnassignedListColumnInfo);
            CUPR.width = 120;
            CUPR.columnID = "cupr";
            CUPR.columnID1 = 0;
            CUPR.identifier = CUPR.columnID;
            CUPR.mask = "Text";
            CUPR.type = ListCompareType.ELCT_INTEGER;
            CUPR.alignment = DataGridViewContentAlignment.MiddleLeft;
            CUPR.Caption = General.GetI18NText("LBL00069");
            CUPR.SortMode = DataGridViewColumnSortMode.Programmatic;
            CUPR.UsedInSortUnassignOrdersBy = true;
            CUPR.Visible = true;
            arActivityListInfo[i++] = CUPR;
  
            UnassignedListColumnInfo OBPR = default(UnassignedListColumnInfo);
            OBPR.width = 120;
            OBPR.columnID = "obpr";
            OBPR.columnID1 = 0;
            OBPR.identifier = OBPR.columnID;
            OBPR.mask = "Text";
            OBPR.type = ListCompareType.ELCT_INTEGER;
            OBPR.alignment = DataGridViewContentAlignment.MiddleLeft;
            OBPR.Caption = General.GetI18NText("LBL00160");
            OBPR.SortMode = DataGridViewColumnSortMode.Programmatic;
            OBPR.UsedInSortUnassignOrdersBy = true;
            OBPR.Visible = true;
            arActivityListInfo[i++] = OBPR;
  
            // cprl is the first column in this list excluded from the sort-by choices, though it
            // remains sortable from its header.
            UnassignedListColumnInfo CPRL = default(UnassignedListColumnInfo);
            CPRL.width = 100;
            CPRL.columnID = "cprl";
            CPRL.columnID1 = 0;
            CPRL.identifier = CPRL.columnID;
            CPRL.mask = "Text";
            CPRL.type = ListCompareType.ELCT_STRING_NOCASE;
            CPRL.alignment = DataGridViewContentAlignment.MiddleLeft;
            CPRL.Caption = General.GetI18NText("LBL00188");
            CPRL.SortMode = DataGridViewColumnSortMode.Programmatic;
            CPRL.UsedInSortUnassignOrdersBy = false;
            CPRL.Visible = true;
            arActivityListInfo[i++] = CPRL;
  
            UnassignedListColumnInfo CSTN = default(UnassignedListColumnInfo);
            CSTN.width = 100;
            CSTN.columnID = "cstn";
            CSTN.columnID1 = 0;
            CSTN.identifier = CSTN.columnID;
            CSTN.mask = "Text";
            CSTN.type = ListCompareType.ELCT_STRING_NOCASE;
            CSTN.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSTN.Caption = General.GetI18NText("LBL00231");
            CSTN.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSTN.UsedInSortUnassignOrdersBy = true;
            CSTN.Visible = true;
            arActivityListInfo[i++] = CSTN;
  
            UnassignedListColumnInfo SKLA = default(UnassignedListColumnInfo);
            SKLA.width = 80;
            SKLA.columnID = "skla";
            SKLA.columnID1 = 0;
            SKLA.identifier = SKLA.columnID;
            SKLA.mask = "Text";
            SKLA.type = ListCompareType.ELCT_STRING_CASE;
            SKLA.alignment = DataGridViewContentAlignment.MiddleLeft;
            SKLA.Caption = General.GetI18NText("LBL00226");
            SKLA.SortMode = DataGridViewColumnSortMode.Programmatic;
            SKLA.UsedInSortUnassignOrdersBy = true;
            SKLA.Visible = true;
            arActivityListInfo[i++] = SKLA;
 
            UnassignedListColumnInfo SKLB = default(UnassignedListColumnInfo);
            SKLB.width = 80;
            SKLB.columnID = "sklb";
            SKLB.columnID1 = 0;
            SKLB.identifier = SKLB.columnID;
            SKLB.mask = "Text";
            SKLB.type = ListCompareType.ELCT_STRING_CASE;
            SKLB.alignment = DataGridViewContentAlignment.MiddleLeft;
            SKLB.Caption = General.GetI18NText("LBL00227");
            SKLB.SortMode = DataGridViewColumnSortMode.Programmatic;
            SKLB.UsedInSortUnassignOrdersBy = true;
            SKLB.Visible = true;
            arActivityListInfo[i++] = SKLB;
  
            UnassignedListColumnInfo SKLC = default(UnassignedListColumnInfo);
            SKLC.width = 80;
            SKLC.columnID = "sklc";
            SKLC.columnID1 = 0;
            SKLC.identifier = SKLC.columnID;
            SKLC.mask = "Text";
            SKLC.type = ListCompareType.ELCT_STRING_CASE;
            SKLC.alignment = DataGridViewContentAlignment.MiddleLeft;
            SKLC.Caption = General.GetI18NText("LBL00228");
            SKLC.SortMode = DataGridViewColumnSortMode.Programmatic;
            SKLC.UsedInSortUnassignOrdersBy = true;
            SKLC.Visible = true;
            arActivityListInfo[i++] = SKLC;
 
            UnassignedListColumnInfo ACDU = default(UnassignedListColumnInfo);
            ACDU.width = 125;
            ACDU.columnID = "acdu";
            ACDU.columnID1 = 0;
            ACDU.identifier = ACDU.columnID;
            ACDU.mask = "Text";
            ACDU.type = ListCompareType.ELCT_DOUBLE;
            ACDU.alignment = DataGridViewContentAlignment.MiddleLeft;
            ACDU.Caption = General.GetI18NText("LBL00012");
            ACDU.SortMode = DataGridViewColumnSortMode.Programmatic;
            ACDU.UsedInSortUnassignOrdersBy = true;
            ACDU.Visible = true;
            arActivityListInfo[i++] = ACDU;
 
            UnassignedListColumnInfo APPO = default(UnassignedListColumnInfo);
            APPO.width = 100;
            APPO.columnID = "appo";
            APPO.columnID1 = 0;
            APPO.identifier = APPO.columnID;
            APPO.mask = "Text";
            APPO.type = ListCompareType.ELCT_ENUM_YESNO;
            APPO.alignment = DataGridViewContentAlignment.MiddleLeft;
            APPO.Caption = General.GetI18NText("LBL00022");
            APPO.SortMode = DataGridViewColumnSortMode.Programmatic;
            APPO.UsedInSortUnassignOrdersBy = true;
            APPO.Visible = true;
            arActivityListInfo[i++] = APPO;
  
            // The "Act" prefix gives the activity list's planned start its own id, different from
            // the order list's "pstm", while the estimated and latest finish times below keep the
            // same ids in both lists.
            UnassignedListColumnInfo PSTM = default(UnassignedListColumnInfo);
            PSTM.width = 150;
            PSTM.columnID = "Actpstm";
            PSTM.columnID1 = 0;
            PSTM.identifier = PSTM.columnID;
            PSTM.mask = "Text";
            PSTM.type = ListCompareType.ELCT_DATE;
            PSTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            PSTM.Caption = General.GetI18NText("LBL00182");
            PSTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            PSTM.UsedInSortUnassignOrdersBy = true;
            PSTM.Visible = true;
            arActivityListInfo[i++] = PSTM;
  
            UnassignedListColumnInfo PFTM = default(UnassignedListColumnInfo);
            PFTM.width = 150;
            PFTM.columnID = "Actpftm";
            PFTM.columnID1 = 0;
            PFTM.identifier = PFTM.columnID;
            PFTM.mask = "Text";
            PFTM.type = ListCompareType.ELCT_DATE;
            PFTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            PFTM.Caption = General.GetI18NText("LBL00181");
            PFTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            PFTM.UsedInSortUnassignOrdersBy = true;
            PFTM.Visible = true;
            arActivityListInfo[i++] = PFTM;
  
            UnassignedListColumnInfo ESTM = default(UnassignedListColumnInfo);
            ESTM.width = 150;
            ESTM.columnID = "estm";
            ESTM.columnID1 = 0;
            ESTM.identifier = ESTM.columnID;
            ESTM.mask = "Text";
            ESTM.type = ListCompareType.ELCT_DATE;
            ESTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            ESTM.Caption = General.GetI18NText("LBL00085");
            ESTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            ESTM.UsedInSortUnassignOrdersBy = true;
            ESTM.Visible = true;
            arActivityListInfo[i++] = ESTM;
  
            UnassignedListColumnInfo LFTM = default(UnassignedListColumnInfo);
            LFTM.width = 150;
            LFTM.columnID = "lftm";
            LFTM.columnID1 = 0;
            LFTM.identifier = LFTM.columnID;
            LFTM.mask = "Text";
            LFTM.type = ListCompareType.ELCT_DATE;
            LFTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            LFTM.Caption = General.GetI18NText("LBL00137");
            LFTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            LFTM.UsedInSortUnassignOrdersBy = true;
            LFTM.Visible = true;
            arActivityListInfo[i++] = LFTM;
  
            UnassignedListColumnInfo ASTM = default(UnassignedListColumnInfo);
            ASTM.width = 150;
            ASTM.columnID = "Actastm";
            ASTM.columnID1 = 0;
            ASTM.identifier = ASTM.columnID;
            ASTM.mask = "Text";
            ASTM.type = ListCompareType.ELCT_DATE;
            ASTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            ASTM.Caption = General.GetI18NText("LBL00096");
            ASTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            ASTM.UsedInSortUnassignOrdersBy = true;
            ASTM.Visible = true;
            arActivityListInfo[i++] = ASTM;
  
            UnassignedListColumnInfo AFTM = default(UnassignedListColumnInfo);
            AFTM.width = 150;
            AFTM.columnID = "Actaftm";
            AFTM.columnID1 = 0;
            AFTM.identifier = AFTM.columnID;
            AFTM.mask = "Text";
            AFTM.type = ListCompareType.ELCT_DATE;
            AFTM.alignment = DataGridViewContentAlignment.MiddleLeft;
            AFTM.Caption = General.GetI18NText("LBL00095");
            AFTM.SortMode = DataGridViewColumnSortMode.Programmatic;
            AFTM.UsedInSortUnassignOrdersBy = true;
            AFTM.Visible = true;
            arActivityListInfo[i++] = AFTM;
  
            // This block leaves columnID1 unset; since the entry starts from
            // default(UnassignedListColumnInfo) it still ends up 0, the same value every other
            // block assigns.
            UnassignedListColumnInfo NAME = default(UnassignedListColumnInfo);
            NAME.width = 230;
            NAME.columnID = "nama";
            NAME.identifier = NAME.columnID;
            NAME.mask = "Text";
            NAME.type = ListCompareType.ELCT_STRING_NOCASE;
            NAME.alignment = DataGridViewContentAlignment.MiddleLeft;
            NAME.Caption = General.GetI18NText("LBL00148");
            NAME.SortMode = DataGridViewColumnSortMode.Programmatic;
            NAME.UsedInSortUnassignOrdersBy = true;
            NAME.Visible = true;
            arActivityListInfo[i++] = NAME;
 
            UnassignedListColumnInfo STNA = default(UnassignedListColumnInfo);
            STNA.width = 180;
            STNA.columnID = "stna";
            STNA.columnID1 = 0;
            STNA.identifier = STNA.columnID;
            STNA.mask = "Text";
            STNA.type = ListCompareType.ELCT_STRING_CASE;
            STNA.alignment = DataGridViewContentAlignment.MiddleLeft;
            STNA.Caption = General.GetI18NText("LBL00230");
            STNA.SortMode = DataGridViewColumnSortMode.Programmatic;
            STNA.UsedInSortUnassignOrdersBy = true;
            STNA.Visible = true;
            arActivityListInfo[i++] = STNA;
  
            UnassignedListColumnInfo NAMC = default(UnassignedListColumnInfo);
            NAMC.width = 200;
            NAMC.columnID = "namc";
            NAMC.columnID1 = 0;
            NAMC.identifier = NAMC.columnID;
            NAMC.mask = "Text";
            NAMC.type = ListCompareType.ELCT_STRING_CASE;
            NAMC.alignment = DataGridViewContentAlignment.MiddleLeft;
            NAMC.Caption = General.GetI18NText("LBL00019");
            NAMC.SortMode = DataGridViewColumnSortMode.Programmatic;
            NAMC.UsedInSortUnassignOrdersBy = true;
            NAMC.Visible = true;
            arActivityListInfo[i++] = NAMC;
  
            UnassignedListColumnInfo HoNO = default(UnassignedListColumnInfo);
            HoNO.width = 120;
            HoNO.columnID = "hono";
            HoNO.columnID1 = 0;
            HoNO.identifier = HoNO.columnID;
            HoNO.mask = "Text";
            HoNO.type = ListCompareType.ELCT_STRING_CASE;
            HoNO.alignment = DataGridViewContentAlignment.MiddleLeft;
            HoNO.Caption = General.GetI18NText("LBL00117");
            HoNO.SortMode = DataGridViewColumnSortMode.Programmatic;
            HoNO.UsedInSortUnassignOrdersBy = true;
            HoNO.Visible = true;
            arActivityListInfo[i++] = HoNO;
  
            UnassignedListColumnInfo CITY = default(UnassignedListColumnInfo);
            CITY.width = 180;
            CITY.columnID = "city";
            CITY.columnID1 = 0;
            CITY.identifier = CITY.columnID;
            CITY.mask = "Text";
            CITY.type = ListCompareType.ELCT_STRING_NOCASE;
            CITY.alignment = DataGridViewContentAlignment.MiddleLeft;
            CITY.Caption = General.GetI18NText("LBL00042");
            CITY.SortMode = DataGridViewColumnSortMode.Programmatic;
            CITY.UsedInSortUnassignOrdersBy = true;
            CITY.Visible = true;
            arActivityListInfo[i++] = CITY;
  
            UnassignedListColumnInfo CCTY = default(UnassignedListColumnInfo);
            CCTY.width = 180;
            CCTY.columnID = "ccty";
            CCTY.columnID1 = 0;
            CCTY.identifier = CCTY.columnID;
            CCTY.mask = "Text";
            CCTY.type = ListCompareType.ELCT_STRING_CASE;
            CCTY.alignment = DataGridViewContentAlignment.MiddleLeft;
            CCTY.Caption = General.GetI18NText("LBL00062");
            CCTY.SortMode = DataGridViewColumnSortMode.Programmatic;
            CCTY.UsedInSortUnassignOrdersBy = true;
            CCTY.Visible = true;
            arActivityListInfo[i++] = CCTY;
 
            UnassignedListColumnInfo ZIPC = default(UnassignedListColumnInfo);
            ZIPC.width = 100;
            ZIPC.columnID = "zipc";
            ZIPC.columnID1 = 0;
            ZIPC.identifier = ZIPC.columnID;
            ZIPC.mask = "Text";
            ZIPC.type = ListCompareType.ELCT_STRING_CASE;
            ZIPC.alignment = DataGridViewContentAlignment.MiddleLeft;
            ZIPC.Caption = General.GetI18NText("LBL00271");
            ZIPC.SortMode = DataGridViewColumnSortMode.Programmatic;
            ZIPC.UsedInSortUnassignOrdersBy = true;
            ZIPC.Visible = true;
            arActivityListInfo[i++] = ZIPC;
  
            // Item columns are described but hidden and excluded from the sort-by choices; the
            // caption key differs from the one the order list uses for the same id.
            UnassignedListColumnInfo ITMA = default(UnassignedListColumnInfo);
            ITMA.width = 100;
            ITMA.columnID = "ityn";
            ITMA.columnID1 = 0;
            ITMA.identifier = ITMA.columnID;
            ITMA.mask = "Text";
            ITMA.type = ListCompareType.ELCT_ENUM_YESNO;
            ITMA.alignment = DataGridViewContentAlignment.MiddleLeft;
            ITMA.Caption = General.GetI18NText("LBL00120");
            ITMA.SortMode = DataGridViewColumnSortMode.Programmatic;
            ITMA.UsedInSortUnassignOrdersBy = false;
            ITMA.Visible = false;
            arActivityListInfo[i++] = ITMA;

            // ERPLN alone gets the titm and tser columns, appended right after ityn; everything
            // after this block shifts by two positions on that backend.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                UnassignedListColumnInfo TITM = default(UnassignedListColumnInfo);
                TITM.width = 240;
                TITM.columnID = "titm";
                TITM.columnID1 = 0;
                TITM.identifier = TITM.columnID;
                TITM.mask = "Text";
                TITM.type = ListCompareType.ELCT_STRING_CASE;
                TITM.alignment = DataGridViewContentAlignment.MiddleLeft;
                TITM.Caption = General.GetI18NText("LBL00300");
                TITM.SortMode = DataGridViewColumnSortMode.Programmatic;
                TITM.UsedInSortUnassignOrdersBy = false;
                TITM.Visible = true;
                arActivityListInfo[i++] = TITM;

                UnassignedListColumnInfo TSER = default(UnassignedListColumnInfo);
                TSER.width = 120;
                TSER.columnID = "tser";
                TSER.columnID1 = 0;
                TSER.identifier = TSER.columnID;
                TSER.mask = "Text";
                TSER.type = ListCompareType.ELCT_STRING_CASE;
                TSER.alignment = DataGridViewContentAlignment.MiddleLeft;
                TSER.Caption = General.GetI18NText("LBL00301");
                TSER.SortMode = DataGridViewColumnSortMode.Programmatic;
                TSER.UsedInSortUnassignOrdersBy = false;
                TSER.Visible = true;
                arActivityListInfo[i++] = TSER;
            }

            // The two columns after the backend block end the list, excluded from the sort-by
            // choices; with them i reaches 45 on ERPLN and 43 on other backends, matching the
            // allocated length.
            UnassignedListColumnInfo CSAR = default(UnassignedListColumnInfo);
            CSAR.width = 120;
            CSAR.columnID = "csar";
            CSAR.columnID1 = 0;
            CSAR.identifier = CSAR.columnID;
            CSAR.mask = "Text";
            CSAR.type = ListCompareType.ELCT_STRING_NOCASE;
            CSAR.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSAR.Caption = General.GetI18NText("LBL00212");
            CSAR.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSAR.UsedInSortUnassignOrdersBy = false;
            CSAR.Visible = true;
            arActivityListInfo[i++] = CSAR;

            UnassignedListColumnInfo CSTP_DSCA = default(UnassignedListColumnInfo);
            CSTP_DSCA.width = 180;
            CSTP_DSCA.columnID = "cstp_dsca";
            CSTP_DSCA.columnID1 = 0;
            CSTP_DSCA.identifier = CSTP_DSCA.columnID;
            CSTP_DSCA.mask = "Text";
            CSTP_DSCA.type = ListCompareType.ELCT_STRING_NOCASE;
            CSTP_DSCA.alignment = DataGridViewContentAlignment.MiddleLeft;
            CSTP_DSCA.Caption = General.GetI18NText("LBL00325");
            CSTP_DSCA.SortMode = DataGridViewColumnSortMode.Programmatic;
            CSTP_DSCA.UsedInSortUnassignOrdersBy = false;
            CSTP_DSCA.Visible = true;
            arActivityListInfo[i++] = CSTP_DSCA;

            return arActivityListInfo;
        }

        /// <summary>
        /// Describes the four columns of a status settings grid: a read-only status name, an
        /// editable View checkbox, a read-only colour description and a narrow button for picking a
        /// colour. InitUserSettingsGridColumns turns these into real columns when it is asked for a
        /// status grid.
        /// </summary>
        public static UserSettingsGridColumnInfo[] InitUserSettingsStatusGridColumnsInfo()
        {
            UserSettingsGridColumnInfo[] arGridColumn = new UserSettingsGridColumnInfo[4];
            // A short index is enough here because only four entries are written; it plays the
            // same running-index role as i in the list builders.
            short i = 0;

            UserSettingsGridColumnInfo aStatusColumn = default(UserSettingsGridColumnInfo);
            aStatusColumn.Width = 134;
            aStatusColumn.Identifier = "Status";
            aStatusColumn.Mask = "Text";
            aStatusColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aStatusColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aStatusColumn.Caption = General.GetI18NText("LBL00236");
            aStatusColumn.ReadOnly = true;
            arGridColumn[i++] = aStatusColumn;

            UserSettingsGridColumnInfo aViewColumn = default(UserSettingsGridColumnInfo);
            aViewColumn.Width = 132;
            aViewColumn.Identifier = "View";
            aViewColumn.Mask = "Check";
            // The "Check" mask makes InitUserSettingsGridColumns create a checkbox cell; ReadOnly
            // false makes this the only column the user edits directly, the colour being changed
            // through the button column.
            aViewColumn.Type = ListCompareType.ELCT_ENUM_YESNO;
            aViewColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aViewColumn.Caption = General.GetI18NText("LBL00261");
            aViewColumn.ReadOnly = false;
            arGridColumn[i++] = aViewColumn;

            UserSettingsGridColumnInfo aColorDescriptionColumn = default(UserSettingsGridColumnInfo);
            aColorDescriptionColumn.Width = 125;
            aColorDescriptionColumn.Identifier = "Color";
            aColorDescriptionColumn.Mask = "Text";
            aColorDescriptionColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aColorDescriptionColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aColorDescriptionColumn.Caption = General.GetI18NText("LBL00045");
            aColorDescriptionColumn.ReadOnly = true;
            arGridColumn[i++] = aColorDescriptionColumn;

            // Button column 25 pixels wide with an empty caption; its identifier "Change Color"
            // becomes the DataGridView column name, so code that addresses it by name must use
            // that exact string, space included.
            UserSettingsGridColumnInfo aButtonColumn = default(UserSettingsGridColumnInfo);
            aButtonColumn.Width = 25;
            aButtonColumn.Identifier = "Change Color";
            aButtonColumn.Mask = "Button";
            aButtonColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aButtonColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aButtonColumn.Caption = "";
            aButtonColumn.ReadOnly = true;
            arGridColumn[i++] = aButtonColumn;

            return arGridColumn;
        }

        /// <summary>
        /// Returns the seven status rows of the order and activity status grid. Each row pairs a
        /// localized status name with two settings column names, one for the View flag and one for
        /// the colour; the pairs follow a pattern, v + code for view and c + code for colour, e.g.
        /// vfro and cfro.
        /// </summary>
        public static UserSettingsGridStatusRowInfo[] InitOrderActivityStatusGridRows()
        {
            UserSettingsGridStatusRowInfo[] arrGridRows = new UserSettingsGridStatusRowInfo[7];
            short i = 0;

            UserSettingsGridStatusRowInfo aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00106");
            // ViewDBColumn and ColorDBColumn name where this status row's settings are kept, so
            // the row order here is also the order in which those settings appear to the user.
            aStatusRows.ViewDBColumn = "vfro";
            aStatusRows.ColorDBColumn = "cfro";
            arrGridRows[i++] = aStatusRows;

            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00174");
            aStatusRows.ViewDBColumn = "vplo";
            aStatusRows.ColorDBColumn = "cplo";
            arrGridRows[i++] = aStatusRows;

            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00201");
            aStatusRows.ViewDBColumn = "vrlo";
            aStatusRows.ColorDBColumn = "crlo";
            arrGridRows[i++] = aStatusRows;

            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00039");
            aStatusRows.ViewDBColumn = "vcao";
            aStatusRows.ColorDBColumn = "ccao";
            arrGridRows[i++] = aStatusRows;

            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00051");
            aStatusRows.ViewDBColumn = "vcmo";
            aStatusRows.ColorDBColumn = "ccmo";
            arrGridRows[i++] = aStatusRows;

            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00061");
            aStatusRows.ViewDBColumn = "vcoo";
            aStatusRows.ColorDBColumn = "ccoo";
            arrGridRows[i++] = aStatusRows;

            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00043");
            aStatusRows.ViewDBColumn = "vclo";
            aStatusRows.ColorDBColumn = "cclo";
            arrGridRows[i++] = aStatusRows;

            return arrGridRows;
        }

        /// <summary>
        /// Returns the five status rows of the planned activity assignment-times grid, built like
        /// InitOrderActivityStatusGridRows but with settings names ending in p. The first
        /// assignment to aStatusRows is immediately replaced, so every row starts from a fresh
        /// default value.
        /// </summary>
        public static UserSettingsGridStatusRowInfo[] InitPlannedActivityAssignmentTimesStatusGridRows()
        {
            UserSettingsGridStatusRowInfo[] arrGridRows = new UserSettingsGridStatusRowInfo[5];
            short i = 0;
            UserSettingsGridStatusRowInfo aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00106");
            aStatusRows.ViewDBColumn = "vfrp";
            aStatusRows.ColorDBColumn = "cfrp";
            arrGridRows[i++] = aStatusRows;
            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00201");
            aStatusRows.ViewDBColumn = "vrlp";
            aStatusRows.ColorDBColumn = "crlp";
            arrGridRows[i++] = aStatusRows;
            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00100");
            aStatusRows.ViewDBColumn = "vfip";
            // The view and colour names of this row do not share their code part (vfip versus
            // cflp), so the pattern described above cannot be used to derive one from the other
            // for this row.
            aStatusRows.ColorDBColumn = "cflp";
            arrGridRows[i++] = aStatusRows;
            aStatusRows = default(UserSettingsGridStatusRowInfo);
            // Here the key passed to GetI18NText is the plain word "Transferred" rather than an
            // LBL code like the other rows; the text shown depends on how the lookup resolves that
            // key.
            aStatusRows.Status = General.GetI18NText("Transferred");
            aStatusRows.ViewDBColumn = "vtrp";
            aStatusRows.ColorDBColumn = "ctrp";
            arrGridRows[i++] = aStatusRows;
            aStatusRows = default(UserSettingsGridStatusRowInfo);
            aStatusRows.Status = General.GetI18NText("LBL00051");
            aStatusRows.ViewDBColumn = "vcmp";
            aStatusRows.ColorDBColumn = "ccmp";
            arrGridRows[i++] = aStatusRows;

            return arrGridRows;
        }

        /// <summary>
        /// Returns six colour rows for the planned activity assignment-times grid; each row has
        /// only a localized field name and the settings column holding its colour, with no view
        /// flag, which is why it uses a different row type from the status builders.
        /// </summary>
        public static UserSettingsGridColorRowInfo[] InitPlannedActivityAssignmentTimesColorGridRows()
        {
            UserSettingsGridColorRowInfo[] arrGridRows = new UserSettingsGridColorRowInfo[6];
            short i = 0;
            UserSettingsGridColorRowInfo aColorRows = default(UserSettingsGridColorRowInfo);

            aColorRows = default(UserSettingsGridColorRowInfo);
            aColorRows.ColorField = General.GetI18NText("LBL00280");
            aColorRows.ColorDBColumn = "cdtm";
            arrGridRows[i++] = aColorRows;
            aColorRows = default(UserSettingsGridColorRowInfo);
            aColorRows.ColorField = General.GetI18NText("LBL00279");
            aColorRows.ColorDBColumn = "cctm";
            arrGridRows[i++] = aColorRows;
            aColorRows = default(UserSettingsGridColorRowInfo);
            aColorRows.ColorField = General.GetI18NText("LBL00281");
            aColorRows.ColorDBColumn = "catm";
            arrGridRows[i++] = aColorRows;
            aColorRows = default(UserSettingsGridColorRowInfo);
            aColorRows.ColorField = General.GetI18NText("LBL00282");
            aColorRows.ColorDBColumn = "cftm";
            arrGridRows[i++] = aColorRows;
            aColorRows = default(UserSettingsGridColorRowInfo);
            aColorRows.ColorField = General.GetI18NText("LBL00283");
            aColorRows.ColorDBColumn = "cjtm";
            arrGridRows[i++] = aColorRows;
            aColorRows = default(UserSettingsGridColorRowInfo);
            aColorRows.ColorField = General.GetI18NText("LBL00284");
            aColorRows.ColorDBColumn = "crtm";
            arrGridRows[i++] = aColorRows;

            return arrGridRows;
        }

        /// <summary>
        /// Describes a two-column symbols grid: a read-only symbol type with no caption and an
        /// editable symbol picker whose "Combo" mask and ELCT_IMAGE type mark it as a choice among
        /// images.
        /// </summary>
        public static UserSettingsGridColumnInfo[] InitUserSettingsOrderActivitySymbolsInfo()
        {
            UserSettingsGridColumnInfo[] arGridColumn = new UserSettingsGridColumnInfo[2];
            int i = 0;

            UserSettingsGridColumnInfo aSymbolTypeColumn = default(UserSettingsGridColumnInfo);
            aSymbolTypeColumn.Width = 240;
            aSymbolTypeColumn.Identifier = "SymbolType";
            aSymbolTypeColumn.Mask = "Text";
            aSymbolTypeColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aSymbolTypeColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aSymbolTypeColumn.Caption = "";
            aSymbolTypeColumn.ReadOnly = true;
            arGridColumn[i++] = aSymbolTypeColumn;

            UserSettingsGridColumnInfo aSymbolColumn = default(UserSettingsGridColumnInfo);
            aSymbolColumn.Width = 183;
            aSymbolColumn.Identifier = "Symbol";
            // The "Combo" mask is handled by InitTimescaleSettingsGridColumns but not by
            // InitUserSettingsGridColumns or InitUserSettingsSelectionTabGridColumns, so turning
            // these entries into columns needs a converter with a Combo case.
            aSymbolColumn.Mask = "Combo";
            aSymbolColumn.Type = ListCompareType.ELCT_IMAGE;
            aSymbolColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aSymbolColumn.Caption = "";
            aSymbolColumn.ReadOnly = false;
            arGridColumn[i++] = aSymbolColumn;

            return arGridColumn;
        }

        /// <summary>
        /// Describes a three-column colour settings grid whose first column caption is the caller's
        /// HeaderColumnName, followed by the same colour description and change-colour button
        /// columns used in the status grid. InitUserSettingsGridColumns calls it whenever
        /// StatusGrid is false.
        /// </summary>
        public static UserSettingsGridColumnInfo[] InitUserSettingsColorGridColumnsInfo(string HeaderColumnName)
        {
            UserSettingsGridColumnInfo[] arGridColumn = new UserSettingsGridColumnInfo[3];
            int i = 0;

            // These entries use new instead of default(...); both give a zero-filled value, so the
            // result is built the same way as in the other builders.
            UserSettingsGridColumnInfo aHeaders = new UserSettingsGridColumnInfo();
            aHeaders.Width = 259;
            aHeaders.Identifier = "HeaderColumn";
            aHeaders.Mask = "Text";
            aHeaders.Type = ListCompareType.ELCT_STRING_CASE;
            aHeaders.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aHeaders.Caption = HeaderColumnName;
            aHeaders.ReadOnly = true;
            arGridColumn[i++] = aHeaders;

            UserSettingsGridColumnInfo aColorDescriptionColumn = new UserSettingsGridColumnInfo();
            aColorDescriptionColumn.Width = 125;
            aColorDescriptionColumn.Identifier = "Color";
            aColorDescriptionColumn.Mask = "Text";
            aColorDescriptionColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aColorDescriptionColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aColorDescriptionColumn.Caption = General.GetI18NText("LBL00045");
            aColorDescriptionColumn.ReadOnly = true;
            arGridColumn[i++] = aColorDescriptionColumn;

            UserSettingsGridColumnInfo aButtonColumn = new UserSettingsGridColumnInfo();
            aButtonColumn.Width = 25;
            aButtonColumn.Identifier = "Change Color";
            aButtonColumn.Mask = "Button";
            aButtonColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aButtonColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aButtonColumn.Caption = "";
            aButtonColumn.ReadOnly = true;
            arGridColumn[i++] = aButtonColumn;

            return arGridColumn;
        }

        /// <summary>
        /// Describes the selection-tab grid: an 18-pixel checkbox, a read-only description and a
        /// hidden value column. Unlike the other settings builders it sets Visible on every entry,
        /// and InitUserSettingsSelectionTabGridColumns is the converter that copies that flag onto
        /// the grid.
        /// </summary>
        public static UserSettingsGridColumnInfo[] InitUserSettingsSelectionTabColumnsInfo()
        {
            UserSettingsGridColumnInfo[] arGridColumn = new UserSettingsGridColumnInfo[3];
            int i = 0;
            UserSettingsGridColumnInfo aCheckBoxColumn = new UserSettingsGridColumnInfo();
            aCheckBoxColumn.Width = 18;
            aCheckBoxColumn.Identifier = "Check";
            aCheckBoxColumn.Mask = "Check";
            aCheckBoxColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aCheckBoxColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aCheckBoxColumn.Caption = "";
            aCheckBoxColumn.ReadOnly = false;
            aCheckBoxColumn.Visible = true;
            arGridColumn[i++] = aCheckBoxColumn;

            UserSettingsGridColumnInfo aRecordDescriptionColumn = new UserSettingsGridColumnInfo();
            aRecordDescriptionColumn.Width = 250;
            aRecordDescriptionColumn.Identifier = "Description";
            aRecordDescriptionColumn.Mask = "Text";
            aRecordDescriptionColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aRecordDescriptionColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aRecordDescriptionColumn.Caption = General.GetI18NText("LBL00045");
            aRecordDescriptionColumn.ReadOnly = true;
            aRecordDescriptionColumn.Visible = true;
            arGridColumn[i++] = aRecordDescriptionColumn;

            // The value column is hidden yet still created, so a row can carry a value alongside
            // the description the user sees and checks.
            UserSettingsGridColumnInfo aHiddenValueColumn = new UserSettingsGridColumnInfo();
            aHiddenValueColumn.Width = 25;
            aHiddenValueColumn.Identifier = "Value";
            aHiddenValueColumn.Mask = "Text";
            aHiddenValueColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aHiddenValueColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aHiddenValueColumn.Caption = "";
            aHiddenValueColumn.ReadOnly = true;
            aHiddenValueColumn.Visible = false;
            arGridColumn[i++] = aHiddenValueColumn;

            return arGridColumn;
        }

        /// <summary>
        /// Rebuilds GridToInit's columns either as a status grid or as a colour grid with
        /// HeaderColumnName as the first caption. The chosen description array is stored in the
        /// shared UserSettingsGridColumns field and then converted entry by entry, in order, into
        /// DataGridViewColumns, so column order on screen follows array order.
        /// </summary>
        public static void InitUserSettingsGridColumns(DataGridView GridToInit, bool StatusGrid, string HeaderColumnName)
        {
            DataGridViewColumn aDataGridViewColumn = null;
            // Existing columns are removed first, so calling this twice on the same grid, for
            // example to switch between status and colour layouts, leaves only the new set and not
            // both.
            GridToInit.Columns.Clear();

            if (StatusGrid)
            {
                UserSettingsGridColumns = UIModel.InitUserSettingsStatusGridColumnsInfo();
            }
            else
            {
                UserSettingsGridColumns = UIModel.InitUserSettingsColorGridColumnsInfo(HeaderColumnName);
            }

            // Both builders always return a filled array, so this guard only matters if the shared
            // field is set to null by other code in between.
            if (UserSettingsGridColumns != null)
            {
                foreach (UserSettingsGridColumnInfo GridColumn in UserSettingsGridColumns)
                {
                    aDataGridViewColumn = new DataGridViewColumn();
                    // Only Text, Button and Check masks get a cell template here; the status and
                    // colour column sets use nothing else, but a new mask such as "Combo" would
                    // leave the column without a template before it is added.
                    switch (GridColumn.Mask)
                    {
                        case "Text":
                            aDataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
                            break;
                        case "Button":
                            aDataGridViewColumn.CellTemplate = new DataGridViewButtonCell();
                            break;
                        case "Check":
                            aDataGridViewColumn.CellTemplate = new DataGridViewCheckBoxCell();
                            break;
                    }

                    aDataGridViewColumn.HeaderCell.Style.Alignment = GridColumn.Alignment;
                    // A new bold Font is derived from the grid's default cell font for each column
                    // header, so the header's size and family follow whatever font the grid
                    // already has.
                    aDataGridViewColumn.HeaderCell.Style.Font = new Font(GridToInit.DefaultCellStyle.Font, FontStyle.Bold);
                    aDataGridViewColumn.Name = GridColumn.Identifier;
                    aDataGridViewColumn.HeaderText = GridColumn.Caption;
                    aDataGridViewColumn.Width = GridColumn.Width;
                    // Sorting is switched off for every settings column whatever the description
                    // says, since rows here are a fixed list of settings rather than data to
                    // reorder.
                    aDataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Visible is not copied in this converter, so every status and colour column
                    // ends up visible regardless of the Visible field of its description.
                    aDataGridViewColumn.ReadOnly = GridColumn.ReadOnly;
                    GridToInit.Columns.Add(aDataGridViewColumn);
                }
            }
        }

        /// <summary>
        /// Rebuilds GridToInit's columns from InitUserSettingsSelectionTabColumnsInfo, storing that
        /// array in the shared UserSettingsGridColumns field; apart from also copying Visible, the
        /// conversion matches InitUserSettingsGridColumns.
        /// </summary>
        public static void InitUserSettingsSelectionTabGridColumns(DataGridView GridToInit)
        {
            DataGridViewColumn oDataGridViewColumn = null;
            GridToInit.Columns.Clear();

            UserSettingsGridColumns = UIModel.InitUserSettingsSelectionTabColumnsInfo();

            if (UserSettingsGridColumns != null)
            {
                foreach (UserSettingsGridColumnInfo GridColumn in UserSettingsGridColumns)
                {
                    oDataGridViewColumn = new DataGridViewColumn();
                    switch (GridColumn.Mask)
                    {
                        case "Text":
                            oDataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
                            break;
                        case "Button":
                            oDataGridViewColumn.CellTemplate = new DataGridViewButtonCell();
                            break;
                        case "Check":
                            oDataGridViewColumn.CellTemplate = new DataGridViewCheckBoxCell();
                            break;
                    }

                    oDataGridViewColumn.HeaderCell.Style.Alignment = GridColumn.Alignment;
                    oDataGridViewColumn.HeaderCell.Style.Font = new Font(GridToInit.DefaultCellStyle.Font, FontStyle.Bold);
                    oDataGridViewColumn.Name = GridColumn.Identifier;
                    oDataGridViewColumn.HeaderText = GridColumn.Caption;
                    oDataGridViewColumn.Width = GridColumn.Width;
                    oDataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    oDataGridViewColumn.ReadOnly = GridColumn.ReadOnly;
                    // Copying Visible is what keeps the Value column hidden; without it the stored
                    // values would be shown as a third visible column.
                    oDataGridViewColumn.Visible = GridColumn.Visible;
                    GridToInit.Columns.Add(oDataGridViewColumn);
                }
            }
        }

        /// <summary>
        /// Opens the main form's context menu that matches oClickInfo.ContextMenuInfo at the
        /// clicked point and then saves oClickInfo in the shared ClickInfo field. For
        /// SS24ContextMenus.Nothing it returns before showing anything and leaves the previous
        /// ClickInfo in place.
        /// </summary>
        public static void ShowContextMenu(ClickInfo oClickInfo)
        {
            // ClickPoint is converted from screen to client coordinates of the main form, because
            // the menu is shown relative to that form below; e.g. a click at screen (500, 300) on
            // a form whose client area starts at (100, 80) opens at (400, 220).
            Point OpenOnPosition = General.ofrmMainSS24.PointToClient(oClickInfo.ClickPoint);
            ContextMenuStrip oContextMenuStripToShow = null;

            // Several click kinds share one menu strip: the three filter-pane kinds all use
            // mnuFilter, and Activity-by-Order kinds reuse the Activity-by-Engineer strips. Every
            // value passed in must have a case, as the strip is used below without a null check.
            switch (oClickInfo.ContextMenuInfo)
            {
                case SS24ContextMenus.OrderByEngineerGanttMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuOrdByEngGantt;
                    break;
                case SS24ContextMenus.OrderByEngineerAssignmentMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuOrdByEngAssigned;
                    break;
                case SS24ContextMenus.OrderByEngineerUnassignedOrderMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuOrdByEngUnassigned;
                    break;
                case SS24ContextMenus.OrderByEngineerUnassignedPaneFilterMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuFilter;
                    break;
                case SS24ContextMenus.ActivityByEngineerGanttMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuActByEngGantt;
                    break;
                case SS24ContextMenus.ActivityByEngineerAssignmentMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuActByEngAssigned;
                    break;
                case SS24ContextMenus.ActivityByEngineerUnassignedActivityMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuActByEngUnassigned;
                    break;
                case SS24ContextMenus.ActivityByEngineerUnassignedPaneFilterMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuFilter;
                    break;
                case SS24ContextMenus.OrderByConfigurationGanttMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuConfigurationByView;
                    break;
                case SS24ContextMenus.OrderByConfigurationAssignedOrderMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuOrdByEngAssigned;
                    break;
                case SS24ContextMenus.ActivityByObjectGanttMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuObjectByView;
                    break;
                case SS24ContextMenus.ActivityByObjectAssignmentMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuActByEngAssigned;
                    break;

                case SS24ContextMenus.PlannedActivityByConfigurationGanttMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuConfigurationByView;
                    break;
                case SS24ContextMenus.PlannedActivityByConfigurationAssignmentMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuPlannedActivitiesView;
                    break;
                case SS24ContextMenus.PlannedActivityByObjectGanttMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuObjectByView;
                    break;
                case SS24ContextMenus.PlannedActivityByObjectAssignmentMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuPlannedActivitiesView;
                    break;
                case SS24ContextMenus.ActivityByOrderGanttMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuActByEngGantt;
                    break;
                case SS24ContextMenus.ActivityByOrderAssignmentMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuActByEngAssigned;
                    break;
                case SS24ContextMenus.ActivityByOrderUnassignedActivityMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuActByEngUnassigned;
                    break;
                case SS24ContextMenus.ActivityByOrderUnassignedPaneFilterMenu:
                    oContextMenuStripToShow = General.ofrmMainSS24.mnuFilter;
                    break;
                // Nothing is the only value that exits early; the shared ClickInfo therefore still
                // describes the last click that opened a menu.
                case SS24ContextMenus.Nothing:
                    return;
            }
            // The menu opens over the main form at the client-relative position computed above,
            // whatever control was actually clicked.
            oContextMenuStripToShow.Show(General.ofrmMainSS24, OpenOnPosition);
            // Saving the click only after showing means that code reading ClickInfo sees the click
            // that opened the current menu, while a Nothing click never overwrites it.
            ClickInfo = oClickInfo;
        }

        /// <summary>
        /// Returns the main form's context menu for a click, chosen by the current view in
        /// General.SS24CurrentView and the code in oClikedOn. It returns null when nothing applies:
        /// for "SC_NONE", for unknown codes, for "UN_GRIDROW" in views without an unassigned list,
        /// and for views not listed. It does not touch ClickInfo.
        /// </summary>
        public static ContextMenuStrip GetContexMenuStrip(string oClikedOn)
        {
            ContextMenuStrip menu = null;
            // Each view has its own inner switch because the same click code maps to different
            // menus, e.g. "SC_RESOURCE" gives mnuOrdByEngGantt for ORDERSBYENGINEER but
            // mnuConfigurationByView for ORDERSBYCONFIGURATION.
            switch (General.SS24CurrentView)
            {
                case SS24_UserView.ORDERSBYENGINEER:
                    switch (oClikedOn)
                    {
                        case "SC_NONE":
                            break;
                        case "SC_RESOURCE":
                            menu = General.ofrmMainSS24.mnuOrdByEngGantt;
                            break;
                        case "SC_RESERVATION":
                            menu = General.ofrmMainSS24.mnuOrdByEngAssigned;
                            break;
                        case "UN_GRIDROW":
                            menu = General.ofrmMainSS24.mnuOrdByEngUnassigned;
                            break;
                        default:
                            break;
                    }
                    break;

                case SS24_UserView.ORDERSBYCONFIGURATION:
                    switch (oClikedOn)
                    {
                        case "SC_NONE":
                            break;
                        case "UN_GRIDROW":
                            break;
                        case "SC_RESOURCE":
                            menu = General.ofrmMainSS24.mnuConfigurationByView;
                            break;
                        case "SC_RESERVATION":
                            menu = General.ofrmMainSS24.mnuOrdByEngAssigned;
                            break;
                        default:
                            break;
                    }
                    break;

                // ACTIVITIESBYENGINEER and ACTIVITIESBYORDER share one set of mappings, so for
                // either view "SC_RESERVATION" returns mnuActByEngAssigned and "UN_GRIDROW"
                // returns mnuActByEngUnassigned.
                case SS24_UserView.ACTIVITIESBYENGINEER:
                case SS24_UserView.ACTIVITIESBYORDER:
                    switch (oClikedOn)
                    {
                        case "SC_NONE":
                            break;
                        case "SC_RESOURCE":
                            menu = General.ofrmMainSS24.mnuActByEngGantt;
                            break;
                        case "SC_RESERVATION":
                            menu = General.ofrmMainSS24.mnuActByEngAssigned;
                            break;
                        case "UN_GRIDROW":
                            menu = General.ofrmMainSS24.mnuActByEngUnassigned;
                            break;
                        default:
                            break;
                    }
                    break;

                case SS24_UserView.ACTIVITIESBYOBJECTS:
                    switch (oClikedOn)
                    {
                        case "SC_NONE":
                            break;
                        case "UN_GRIDROW":
                            break;
                        case "SC_RESOURCE":
                            menu = General.ofrmMainSS24.mnuObjectByView;
                            break;
                        case "SC_RESERVATION":
                            menu = General.ofrmMainSS24.mnuActByEngAssigned;
                            break;
                        default:
                            break;
                    }
                    break;

                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                    switch (oClikedOn)
                    {
                        case "SC_NONE":
                            break;
                        case "UN_GRIDROW":
                            break;
                        case "SC_RESOURCE":
                            menu = General.ofrmMainSS24.mnuConfigurationByView;
                            break;
                        case "SC_RESERVATION":
                            menu = General.ofrmMainSS24.mnuPlannedActivitiesView;
                            break;
                        default:
                            break;
                    }
                    break;

                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                    switch (oClikedOn)
                    {
                        case "SC_NONE":
                            break;
                        case "UN_GRIDROW":
                            break;
                        case "SC_RESOURCE":
                            menu = General.ofrmMainSS24.mnuObjectByView;
                            break;
                        case "SC_RESERVATION":
                            menu = General.ofrmMainSS24.mnuPlannedActivitiesView;
                            break;
                        default:
                            break;
                    }
                    break;
            }
            // Callers must handle null, which is the expected result for empty-area clicks and for
            // the combinations noted above.
            return menu;
        }

        /// <summary>
        /// Writes an empty string under the custom clipboard format "SS24CutCopyInfo";
        /// Clipboard.SetData replaces the clipboard's contents, so whatever was there before is
        /// gone, and like other Clipboard calls it needs an STA thread.
        /// </summary>
        public static void ClearCutCopyInfo()
        {
            Clipboard.SetData("SS24CutCopyInfo", "");
        }

        /// <summary>
        /// Turns an operator position, passed as a string such as "2", into an operator symbol and
        /// its localized label for the given compare type. The positions match the order of the
        /// label keys GetTypeOperatorList returns for the same type, so a list index chosen in the
        /// UI can be passed straight in. If the type or position has no case, both ref arguments
        /// keep the values the caller passed.
        /// </summary>
        public static void GetFilterOperatorDetails(ListCompareType enumCompareType, string sOperIndex, ref string sOperator, ref string sOperatorText)
        {
            // Integer and double columns share one mapping; e.g. ELCT_DOUBLE with "6" gives "In"
            // with label LBL00118, the seventh key in GetTypeOperatorList's numeric list.
            switch (enumCompareType)
            {
                case ListCompareType.ELCT_INTEGER:
                case ListCompareType.ELCT_DOUBLE:
                    switch (sOperIndex)
                    {
                        case "0":
                            sOperatorText = General.GetI18NText("LBL00128");
                            sOperator = "=";
                            break;
                        case "1":
                            sOperatorText = General.GetI18NText("LBL00131");
                            sOperator = "!=";
                            break;
                        case "2":
                            sOperatorText = General.GetI18NText("LBL00125");
                            sOperator = ">=";
                            break;
                        case "3":
                            sOperatorText = General.GetI18NText("LBL00126");
                            sOperator = "<=";
                            break;
                        case "4":
                            sOperatorText = General.GetI18NText("LBL00130");
                            sOperator = ">";
                            break;
                        case "5":
                            sOperatorText = General.GetI18NText("LBL00129");
                            sOperator = "<";
                            break;
                        case "6":
                            sOperatorText = General.GetI18NText("LBL00118");
                            sOperator = "In";
                            break;
                        case "7":
                            sOperatorText = General.GetI18NText("LBL00154");
                            sOperator = "Not In";
                            break;
                    }
                    break;

                // Dates use a different order than numbers: position 2 is "<=" and 3 is ">=",
                // whereas for numbers 2 is ">=" and 3 is "<=", so an index from one type's list
                // cannot be reused for another. Dates offer only positions 0 to 5.
                case ListCompareType.ELCT_DATE:
                    switch (sOperIndex)
                    {
                        case "0":
                            sOperatorText = General.GetI18NText("LBL00128");
                            sOperator = "=";
                            break;
                        case "1":
                            sOperatorText = General.GetI18NText("LBL00131");
                            sOperator = "!=";
                            break;
                        case "2":
                            sOperatorText = General.GetI18NText("LBL00162");
                            sOperator = "<=";
                            break;
                        case "3":
                            sOperatorText = General.GetI18NText("LBL00161");
                            sOperator = ">=";
                            break;
                        case "4":
                            sOperatorText = General.GetI18NText("LBL00124");
                            sOperator = ">";
                            break;
                        case "5":
                            sOperatorText = General.GetI18NText("LBL00127");
                            sOperator = "<";
                            break;
                    }
                    break;

                // Both string compare types share ten operators; the symbols "Contains" and "Does
                // not Contains" are words rather than signs, so code building a filter from
                // sOperator must recognize them by these exact strings.
                case ListCompareType.ELCT_STRING_CASE:
                case ListCompareType.ELCT_STRING_NOCASE:
                    switch (sOperIndex)
                    {
                        case "0":
                            sOperatorText = General.GetI18NText("LBL00128");
                            sOperator = "=";
                            break;
                        case "1":
                            sOperatorText = General.GetI18NText("LBL00131");
                            // Strings get "<>" for not equal, whereas numbers, dates and yes/no
                            // values get "!=" for the same label, so anything consuming sOperator
                            // has to accept both spellings.
                            sOperator = "<>";
                            break;
                        case "2":
                            sOperatorText = General.GetI18NText("LBL00091");
                            sOperator = "<=";
                            break;
                        case "3":
                            sOperatorText = General.GetI18NText("LBL00090");
                            sOperator = ">=";
                            break;
                        case "4":
                            sOperatorText = General.GetI18NText("LBL00124");
                            sOperator = ">";
                            break;
                        case "5":
                            sOperatorText = General.GetI18NText("LBL00127");
                            sOperator = "<";
                            break;
                        case "6":
                            sOperatorText = General.GetI18NText("LBL00118");
                            sOperator = "In";
                            break;
                        case "7":
                            sOperatorText = General.GetI18NText("LBL00154");
                            sOperator = "Not In";
                            break;
                        case "8":
                            sOperatorText = General.GetI18NText("LBL00059");
                            sOperator = "Contains";
                            break;
                        case "9":
                            sOperatorText = General.GetI18NText("LBL00083");
                            sOperator = "Does not Contains";
                            break;
                    }
                    break;

                // Yes/no columns support only equal and not equal, positions 0 and 1.
                case ListCompareType.ELCT_ENUM_YESNO:
                    switch (sOperIndex)
                    {
                        case "0":
                            sOperatorText = General.GetI18NText("LBL00128");
                            sOperator = "=";
                            break;
                        case "1":
                            sOperatorText = General.GetI18NText("LBL00131");
                            sOperator = "!=";
                            break;
                    }
                    break;

                // Status and image types produce no operator, so sOperator and sOperatorText stay
                // as the caller passed them.
                case ListCompareType.ELCT_ENUM_STATUS:
                case ListCompareType.ELCT_IMAGE:
                    break;

            }
        }

        /// <summary>
        /// Returns, in position order, the label keys of the filter operators allowed for a compare
        /// type; the keys are not translated here. Position n in the result is the position
        /// GetFilterOperatorDetails expects as "n" for the same type, e.g. for ELCT_DATE index 3 is
        /// LBL00161, which maps to "&gt;=". Types without a case, such as ELCT_ENUM_STATUS or
        /// ELCT_IMAGE, give an empty array.
        /// </summary>
        public static string[] GetTypeOperatorList(ListCompareType enumListCompareType)
        {
            System.Collections.ArrayList arOperators = new System.Collections.ArrayList();
            switch (enumListCompareType)
            {
                case ListCompareType.ELCT_INTEGER:
                case ListCompareType.ELCT_DOUBLE:
                    arOperators.Add("LBL00128");
                    arOperators.Add("LBL00131");
                    arOperators.Add("LBL00125");
                    arOperators.Add("LBL00126");
                    arOperators.Add("LBL00130");
                    arOperators.Add("LBL00129");
                    arOperators.Add("LBL00118");
                    arOperators.Add("LBL00154");
                    break;
                case ListCompareType.ELCT_DATE:
                    arOperators.Add("LBL00128");
                    arOperators.Add("LBL00131");
                    arOperators.Add("LBL00162");
                    arOperators.Add("LBL00161");
                    arOperators.Add("LBL00124");
                    arOperators.Add("LBL00127");
                    break;
                case ListCompareType.ELCT_STRING_CASE:
                case ListCompareType.ELCT_STRING_NOCASE:
                    arOperators.Add("LBL00128");
                    arOperators.Add("LBL00131");
                    arOperators.Add("LBL00091");
                    arOperators.Add("LBL00090");
                    arOperators.Add("LBL00124");
                    arOperators.Add("LBL00127");
                    arOperators.Add("LBL00118");
                    arOperators.Add("LBL00154");
                    arOperators.Add("LBL00059");
                    arOperators.Add("LBL00083");
                    break;
                case ListCompareType.ELCT_ENUM_YESNO:
                    arOperators.Add("LBL00128");
                    arOperators.Add("LBL00131");
                    break;
            }
            // ToArray with typeof(string) yields a typed string[]; when no case matched the list
            // is empty and the result is a zero-length array rather than null.
            return (string[])arOperators.ToArray(typeof(string));
        }

        /// <summary>
        /// Produces the colour column's caption by translating the saved colour procedure through
        /// General.TranslateEnum. The value comes from the crla field of the first row of
        /// DBInteractions.tblUserSettings; with no table or no rows it translates "0" instead. Any
        /// exception, such as a missing crla column, gives the LBL00048 caption and is written to
        /// the log, so building the list columns does not fail because of it.
        /// </summary>
        private static string GetColorProcedureCaption()
        {
            string strCaption = "";
            try
            {
                // The null check must come first; the || short-circuits so Rows.Count is only read
                // on an existing table.
                if (DBInteractions.tblUserSettings == null || DBInteractions.tblUserSettings.Rows.Count == 0)
                {
                    strCaption = General.TranslateEnum("ColorProcedure", "0");
                }
                else
                {
                    // Only the first settings row is read; ToString turns the field into the
                    // string key TranslateEnum expects, e.g. a stored 1 becomes "1".
                    strCaption = General.TranslateEnum("ColorProcedure", DBInteractions.tblUserSettings.Rows[0]["crla"].ToString());
                }
            }
            catch (Exception exc)
            {
                strCaption = General.GetI18NText("LBL00048");
                General.WriteToLog("Error in UIModel.GetColorProcedureCaption, " + exc.Message + Environment.NewLine + exc.StackTrace, SS24_LogType.EXCEPTION);
            }
            return strCaption;
        }

        /// <summary>
        /// Describes the three columns of the timescale settings grid: a read-only bold label
        /// column and two editable drop-downs, Visible for the amount of time shown and DayHour for
        /// the starting hour or day. It is private because InitTimescaleSettingsGridColumns is its
        /// only caller.
        /// </summary>
        private static UserSettingsGridColumnInfo[] InitTimescaleSettingsGridColumnsInfo()
        {
            UserSettingsGridColumnInfo[] arGridColumn = new UserSettingsGridColumnInfo[3];
            short i = 0;
            UserSettingsGridColumnInfo aTimescaleColumn = default(UserSettingsGridColumnInfo);
            aTimescaleColumn.Width = 110;
            aTimescaleColumn.Identifier = "Timescale";
            aTimescaleColumn.Mask = "Text";
            aTimescaleColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aTimescaleColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aTimescaleColumn.Caption = General.GetI18NText("LBL00310");
            aTimescaleColumn.ReadOnly = true;
            arGridColumn[i++] = aTimescaleColumn;
            UserSettingsGridColumnInfo aVisibleColumn = default(UserSettingsGridColumnInfo);
            aVisibleColumn.Width = 122;
            aVisibleColumn.Identifier = "Visible";
            aVisibleColumn.Mask = "Combo";
            // Although typed as yes/no, this column is filled by FillTimescaleSettingsGrid with
            // duration choices such as "8 Hours" or "3 Days"; the type field is not read when the
            // timescale grid is built.
            aVisibleColumn.Type = ListCompareType.ELCT_ENUM_YESNO;
            aVisibleColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aVisibleColumn.Caption = General.GetI18NText("LBL00311");
            aVisibleColumn.ReadOnly = false;
            arGridColumn[i++] = aVisibleColumn;
            UserSettingsGridColumnInfo aDayHourColumn = default(UserSettingsGridColumnInfo);
            aDayHourColumn.Width = 122;
            aDayHourColumn.Identifier = "DayHour";
            aDayHourColumn.Mask = "Combo";
            aDayHourColumn.Type = ListCompareType.ELCT_STRING_CASE;
            aDayHourColumn.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aDayHourColumn.Caption = General.GetI18NText("LBL00312");
            aDayHourColumn.ReadOnly = false;
            arGridColumn[i++] = aDayHourColumn;

            return arGridColumn;
        }

        /// <summary>
        /// Rebuilds GridToInit's columns from InitTimescaleSettingsGridColumnsInfo. It must run
        /// before FillTimescaleSettingsGrid, which looks up cells by the column names Timescale,
        /// Visible and DayHour and expects the last two to be combo-box cells.
        /// </summary>
        public static void InitTimescaleSettingsGridColumns(DataGridView GridToInit)
        {
            DataGridViewColumn aDataGridViewColumn = null;

            // The descriptions are built before the grid is cleared, so label lookups run before
            // the grid loses its old columns.
            UserSettingsGridColumnInfo[] GridColumns = UIModel.InitTimescaleSettingsGridColumnsInfo();
            GridToInit.Columns.Clear();

            if (GridColumns != null)
            {
                foreach (UserSettingsGridColumnInfo GridColumn in GridColumns)
                {
                    aDataGridViewColumn = new DataGridViewColumn();
                    switch (GridColumn.Mask)
                    {
                        case "Text":
                            aDataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
                            break;
                        case "Button":
                            aDataGridViewColumn.CellTemplate = new DataGridViewButtonCell();
                            break;
                        case "Check":
                            aDataGridViewColumn.CellTemplate = new DataGridViewCheckBoxCell();
                            break;
                        // This converter is the only one with a Combo case, which is what makes
                        // the Visible and DayHour cells DataGridViewComboBoxCell objects that the
                        // fill method can cast to.
                        case "Combo":
                            aDataGridViewColumn.CellTemplate = new DataGridViewComboBoxCell();
                            break;
                        // Unknown masks fall back to a text cell, so every column here always gets
                        // a template.
                        default:
                            aDataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
                            break;
                    }
                    aDataGridViewColumn.HeaderCell.Style.Alignment = GridColumn.Alignment;
                    aDataGridViewColumn.HeaderCell.Style.Font = new Font(GridToInit.DefaultCellStyle.Font, FontStyle.Bold);
                    aDataGridViewColumn.Name = GridColumn.Identifier;
                    aDataGridViewColumn.HeaderText = GridColumn.Caption;
                    aDataGridViewColumn.Width = GridColumn.Width;
                    aDataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    aDataGridViewColumn.ReadOnly = GridColumn.ReadOnly;
                    GridToInit.Columns.Add(aDataGridViewColumn);
                }
            }
        }

        /// <summary>
        /// Fills the timescale grid with two rows, each a bold label followed by two drop-downs
        /// whose Tag holds a settings key (tvut and tshr, then wvut and wsdy). The four integer
        /// arguments are list positions, not amounts: iTVUT picks 0 to 3 from 8, 10, 12 or 24
        /// hours, iTSHR 0 to 11 from the two-hourly start times, iWVUT 0 to 6 from 1 to 7 days,
        /// iWSDY 0 to 6 from Sunday to Saturday. A position outside its range throws
        /// ArgumentOutOfRangeException from the Items indexer.
        /// </summary>
        public static void FillTimescaleSettingsGrid(DataGridView dbGrdTimescaleSettings, int iTVUT, int iWVUT, int iTSHR, int iWSDY)
        {
            // Only the date part of this value is used below, so the start-time choices are the
            // same whatever time of day the grid is filled.
            System.DateTime iTime = System.DateTime.Now;
            DataGridViewRow aDataGridViewRow = null;
            DataGridViewComboBoxCell aDataGridViewComboBoxCell = null;
            string sHours = General.GetI18NText("Hours");
            string sDay = General.GetI18NText("Day");
            string sDays = General.GetI18NText("Days");
            // Clearing the rows first lets the method be called again without stacking extra rows,
            // but the combo cells are new each time, so their items are added fresh as well.
            dbGrdTimescaleSettings.Rows.Clear();

            //add timescale visible unit of time helper info
            aDataGridViewRow = dbGrdTimescaleSettings.Rows[dbGrdTimescaleSettings.Rows.Add()];
            // ClearSelection is called right after each row is added so that the new row does not
            // appear highlighted.
            dbGrdTimescaleSettings.ClearSelection();
            aDataGridViewRow.Cells["Timescale"].Value = General.GetI18NText("LBL00249");
            // The label cell takes the standard control background colour so it looks like a
            // caption rather than an editable cell.
            aDataGridViewRow.Cells["Timescale"].Style.BackColor = Control.DefaultBackColor;
            aDataGridViewRow.Cells["Timescale"].Style.Font = new Font(dbGrdTimescaleSettings.DefaultCellStyle.Font, FontStyle.Bold);
            // The as cast gives null if the Visible column is not a combo-box column, in which
            // case the Tag assignment throws; this is why InitTimescaleSettingsGridColumns must
            // run first.
            aDataGridViewComboBoxCell = aDataGridViewRow.Cells["Visible"] as DataGridViewComboBoxCell;
            aDataGridViewComboBoxCell.Tag = "tvut";
            // The hour counts are fixed and the unit word is localized; e.g. iTVUT = 2 selects "12
            // " followed by the localized Hours text.
            aDataGridViewComboBoxCell.Items.AddRange(new string[] { "8 " + sHours, "10 " + sHours, "12 " + sHours, "24 " + sHours });
            // The value is set to the exact item object at the given position, which is how a
            // combo-box cell finds a matching entry; a string that differs in any character would
            // not match.
            aDataGridViewComboBoxCell.Value = aDataGridViewComboBoxCell.Items[iTVUT];

            //add timescale start hour
            aDataGridViewComboBoxCell = aDataGridViewRow.Cells["DayHour"] as DataGridViewComboBoxCell;
            aDataGridViewComboBoxCell.Tag = "tshr";

            // Stepping by two from 0 to 22 gives twelve start hours, which is why iTSHR must be
            // between 0 and 11; e.g. iTSHR = 4 gives hour 8.
            for (int i = 0; i < 24; i = i + 2)
            {
                iTime = iTime.Date.Add(new TimeSpan(i, 0, 0));
                // Formatted with the UI culture, so the entries follow the user's language; in
                // en-US hour 14 becomes "2:00 PM", while in a culture with no AM/PM designators
                // the tt part is empty.
                aDataGridViewComboBoxCell.Items.Add(iTime.ToString("h:mm tt", System.Threading.Thread.CurrentThread.CurrentUICulture));
            }
            aDataGridViewComboBoxCell.Value = aDataGridViewComboBoxCell.Items[iTSHR];

            //add timescale visible unit of time info
            aDataGridViewRow = dbGrdTimescaleSettings.Rows[dbGrdTimescaleSettings.Rows.Add()];
            dbGrdTimescaleSettings.ClearSelection();
            aDataGridViewRow.Cells["Timescale"].Value = General.GetI18NText("LBL00263");
            aDataGridViewRow.Cells["Timescale"].Style.BackColor = Control.DefaultBackColor;
            aDataGridViewRow.Cells["Timescale"].Style.Font = new Font(dbGrdTimescaleSettings.DefaultCellStyle.Font, FontStyle.Bold);
            aDataGridViewComboBoxCell = aDataGridViewRow.Cells["Visible"] as DataGridViewComboBoxCell;
            aDataGridViewComboBoxCell.Tag = "wvut";
            // Sorted is turned off so the choices keep the order they are added in; alphabetic
            // sorting would put "10 Hours" before "8 Hours" and break the position-to-value
            // meaning of the index arguments.
            aDataGridViewComboBoxCell.Sorted = false;
            // Day 1 gets the singular word and days 2 to 7 the plural, giving seven items, so
            // iWVUT = 2 selects "3" followed by the plural Days text.
            for (int i = 1; i <= 7; i++)
            {
                switch (i)
                {
                    case 1:
                        aDataGridViewComboBoxCell.Items.Add(i + " " + sDay);
                        break;
                    default:
                        aDataGridViewComboBoxCell.Items.Add(i + " " + sDays);
                        break;
                }
            }
            aDataGridViewComboBoxCell.Value = aDataGridViewComboBoxCell.Items[iWVUT];

            //add timescale start day info
            aDataGridViewComboBoxCell = aDataGridViewRow.Cells["DayHour"] as DataGridViewComboBoxCell;
            aDataGridViewComboBoxCell.Tag = "wsdy";
            aDataGridViewComboBoxCell.Sorted = false;
            // Enum.GetNames lists the DayOfWeek names in value order, Sunday first, so iWSDY
            // equals the DayOfWeek value, e.g. 1 selects "Monday". These names are the enum's
            // English names and are not localized.
            foreach (string Day in System.Enum.GetNames(typeof(DayOfWeek)))
            {
                aDataGridViewComboBoxCell.Items.Add(Day);
            }
            aDataGridViewComboBoxCell.Value = aDataGridViewComboBoxCell.Items[iWSDY];

        }

        /// <summary>
        /// Sets up four columns for the employee custom-sequence grid and sorts it by the hidden
        /// cesq column. With AutoGenerateColumns off, a data source bound later shows only these
        /// columns, matched to its fields by DataPropertyName; two are visible and eseq and cesq
        /// stay hidden.
        /// </summary>
        public static void InitCustomSequenceEmployeeGridColumns(DataGridView dbGrdViewEmployees)
        {
            DataGridViewColumn aDataGridViewColumn = null;
            // Turning off automatic column generation before binding stops the grid from adding a
            // column for every field of the data source next to the ones defined here.
            dbGrdViewEmployees.AutoGenerateColumns = false;
            dbGrdViewEmployees.Columns.Clear();

            //add column cwoc_emno
            aDataGridViewColumn = new DataGridViewColumn();
            aDataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
            aDataGridViewColumn.Name = "cwoc_emno";
            // DataPropertyName must equal the field name in the bound data source, otherwise the
            // column stays empty; Name is set to the same string so code can address the column by
            // it.
            aDataGridViewColumn.DataPropertyName = "cwoc_emno";
            // The header joins two localized labels with the second in parentheses, e.g. "Work
            // centre (Employee)" if those were the texts of the two keys.
            aDataGridViewColumn.HeaderText = General.GetI18NText("LBL00214") + " (" + General.GetI18NText("LBL00293") + ")";
            aDataGridViewColumn.HeaderCell.Style.Font = new Font(dbGrdViewEmployees.DefaultCellStyle.Font, FontStyle.Bold);
            aDataGridViewColumn.Width = 200;
            aDataGridViewColumn.Visible = true;
            dbGrdViewEmployees.Columns.Add(aDataGridViewColumn);

            //add column dsca
            aDataGridViewColumn = new DataGridViewColumn();
            aDataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
            aDataGridViewColumn.Name = "dsca";
            aDataGridViewColumn.DataPropertyName = "dsca";
            aDataGridViewColumn.HeaderText = General.GetI18NText("LBL00217");
            aDataGridViewColumn.HeaderCell.Style.Font = new Font(dbGrdViewEmployees.DefaultCellStyle.Font, FontStyle.Bold);
            aDataGridViewColumn.Width = 220;
            aDataGridViewColumn.Visible = true;
            dbGrdViewEmployees.Columns.Add(aDataGridViewColumn);

            //add column eseq
            aDataGridViewColumn = new DataGridViewColumn();
            aDataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
            aDataGridViewColumn.Name = "eseq";
            aDataGridViewColumn.DataPropertyName = "eseq";
            // This header text is a fixed English string rather than a localized label, which only
            // matters if the column is ever made visible.
            aDataGridViewColumn.HeaderText = "Employee Sequence";
            aDataGridViewColumn.Visible = false;
            dbGrdViewEmployees.Columns.Add(aDataGridViewColumn);

            //add column cesq
            aDataGridViewColumn = new DataGridViewColumn();
            aDataGridViewColumn.CellTemplate = new DataGridViewTextBoxCell();
            aDataGridViewColumn.Name = "cesq";
            aDataGridViewColumn.DataPropertyName = "cesq";
            aDataGridViewColumn.HeaderText = General.GetI18NText("LBL00326");
            // Setting Automatic sort mode on cesq is what lets the grid sort by this hidden
            // column; the Sort call after it orders rows by cesq ascending, so the grid opens in
            // custom-sequence order even though the user cannot see that column.
            aDataGridViewColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            aDataGridViewColumn.Visible = false;
            dbGrdViewEmployees.Columns.Add(aDataGridViewColumn);

            //sort by cesq column
            dbGrdViewEmployees.Sort(aDataGridViewColumn, System.ComponentModel.ListSortDirection.Ascending);
        }

    }
}
