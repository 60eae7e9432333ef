/*
 * Builds the fixed tooltip column lists for three Gantt views: activities by objects, planned
 * activities by configuration and planned activities by objects. Each builder sizes an array from
 * General.BackEnd and fills it in display order with one new ToolTipInfo per column. Each entry
 * holds a mapping name, a caption fetched through General.GetI18NText, a type of "string" or
 * "custom", and an Index equal to its array slot. A shared cursor x marks the next free slot, and
 * backend checks after the fixed entries append extra columns.
 */
using System;

namespace SylaZo
{
    public static partial class GanttUIModel
    {
        /// <summary>
        /// Create the ToolTipInfoActivitesByObjects collection
        /// </summary>
        /// <returns>The created collection</returns>
        private static ToolTipInfo[] InitToolTipInfoActivitesByObjects()
        {
            // The result array, sized before any entry is written. Every entry this method adds,
            // including the backend-specific ones at the end, needs a slot here, or the write at
            // that slot throws IndexOutOfRangeException.
            ToolTipInfo[] myToolTipInfo;
            ToolTipInfo toolTip;
            // Write cursor: each myToolTipInfo[x++] stores into slot x and then advances it. After
            // the 38 fixed entries x is 38, which is where the ERPLN-only entries go.
            int x = 0;

            // The size depends on the backend because the ERPLN branch at the end adds two more
            // columns. Check both blocks together: ERPLN gives 38 fixed + 2 = 40, any other
            // backend gives 38 fixed + 0 = 38.
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                myToolTipInfo = new ToolTipInfo[40];
            }
            else
            {
                // 38 matches the fixed entries with Index 0 through 37, so every slot is filled
                // when the ERPLN block is skipped.
                myToolTipInfo = new ToolTipInfo[38];
            }


            // A fresh instance for each column, because the array stores references. Reusing one
            // object for all entries would leave every slot pointing at the last column's values.
            toolTip = new ToolTipInfo();
            // In this method Index is written as a literal rather than from x. It must stay equal
            // to the slot the entry lands in, so inserting or removing an entry means renumbering
            // every literal after it.
            toolTip.Index = 0;
            toolTip.MappingName = "orno";
            // The caption is looked up by label key when this builder runs, not when a tooltip is
            // shown. The returned array therefore holds whatever text GetI18NText gave at that
            // moment.
            toolTip.Caption = General.GetI18NText("LBL00218");
            // Most columns use "string". The few marked "custom" are appo, ClusterLocationAddress
            // and Texts.
            toolTip.Type = "string";
            // Post-increment: this entry goes to slot 0, and x becomes 1 for the next entry.
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 1;
            toolTip.MappingName = "acln";
            toolTip.Caption = General.GetI18NText("LBL00010");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 2;
            toolTip.MappingName = "dsca";
            toolTip.Caption = General.GetI18NText("LBL00077");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 3;
            toolTip.MappingName = "Status";
            toolTip.Caption = General.GetI18NText("LBL00236");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 4;
            toolTip.MappingName = "crac";
            toolTip.Caption = General.GetI18NText("LBL00197");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 5;
            toolTip.MappingName = "cstp";
            toolTip.Caption = General.GetI18NText("LBL00223");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 6;
            toolTip.MappingName = "cagr";
            toolTip.Caption = General.GetI18NText("LBL00013");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 7;
            toolTip.MappingName = "ccfg";
            toolTip.Caption = General.GetI18NText("LBL00053");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 8;
            toolTip.MappingName = "desc";
            toolTip.Caption = General.GetI18NText("LBL00054");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 9;
            toolTip.MappingName = "crob";
            toolTip.Caption = General.GetI18NText("LBL00156");
            toolTip.Type = "string";
            // The order of assignments is the column order in the array. Index 9 here means this
            // is the tenth entry and slot 9.
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 10;
            toolTip.MappingName = "deso";
            toolTip.Caption = General.GetI18NText("LBL00157");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 11;
            toolTip.MappingName = "oseq";
            toolTip.Caption = General.GetI18NText("LBL00159");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 12;
            toolTip.MappingName = "peng";
            toolTip.Caption = General.GetI18NText("LBL00186");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 13;
            toolTip.MappingName = "ccll";
            toolTip.Caption = General.GetI18NText("LBL00038");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 14;
            toolTip.MappingName = "crtc";
            toolTip.Caption = General.GetI18NText("LBL00207");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 15;
            toolTip.MappingName = "prpr";
            toolTip.Caption = General.GetI18NText("LBL00189");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 16;
            toolTip.MappingName = "cupr";
            toolTip.Caption = General.GetI18NText("LBL00069");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 17;
            toolTip.MappingName = "obpr";
            toolTip.Caption = General.GetI18NText("LBL00160");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 18;
            toolTip.MappingName = "cprl";
            toolTip.Caption = General.GetI18NText("LBL00188");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 19;
            toolTip.MappingName = "cstn";
            toolTip.Caption = General.GetI18NText("LBL00231");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            // skla, sklb and sklc take consecutive indices 20 to 22 and consecutive label keys.
            // The same three mapping names and keys appear again in both planned-activity builders
            // below.
            toolTip = new ToolTipInfo();
            toolTip.Index = 20;
            toolTip.MappingName = "skla";
            toolTip.Caption = General.GetI18NText("LBL00226");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 21;
            toolTip.MappingName = "sklb";
            toolTip.Caption = General.GetI18NText("LBL00227");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 22;
            toolTip.MappingName = "sklc";
            toolTip.Caption = General.GetI18NText("LBL00228");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 23;
            toolTip.MappingName = "acdu";
            toolTip.Caption = General.GetI18NText("LBL00012");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 24;
            toolTip.MappingName = "appo";
            toolTip.Caption = General.GetI18NText("LBL00022");
            // First "custom" entry in this list. Unlike the neighbouring columns it is not typed
            // "string", so code that reads Type can treat this column differently.
            toolTip.Type = "custom";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 25;
            // pstm, pftm, estm and lftm use label keys LBL00182, LBL00181, LBL00085 and LBL00137.
            // The planned-activity builders reuse these keys for psct, pfct, esct and lfct, so
            // those columns get the same caption text.
            toolTip.MappingName = "pstm";
            toolTip.Caption = General.GetI18NText("LBL00182");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 26;
            toolTip.MappingName = "pftm";
            toolTip.Caption = General.GetI18NText("LBL00181");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 27;
            toolTip.MappingName = "estm";
            toolTip.Caption = General.GetI18NText("LBL00085");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 28;
            toolTip.MappingName = "lftm";
            toolTip.Caption = General.GetI18NText("LBL00137");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 29;
            toolTip.MappingName = "astm";
            toolTip.Caption = General.GetI18NText("LBL00096");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 30;
            toolTip.MappingName = "aftm";
            toolTip.Caption = General.GetI18NText("LBL00095");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 31;
            toolTip.MappingName = "nama";
            toolTip.Caption = General.GetI18NText("LBL00158");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 32;
            toolTip.MappingName = "stna";
            toolTip.Caption = General.GetI18NText("LBL00230");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 33;
            toolTip.MappingName = "namc";
            toolTip.Caption = General.GetI18NText("LBL00019");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 34;
            toolTip.MappingName = "hono";
            toolTip.Caption = General.GetI18NText("LBL00117");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 35;
            toolTip.MappingName = "city";
            toolTip.Caption = General.GetI18NText("LBL00042");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = 36;
            toolTip.MappingName = "ccty";
            toolTip.Caption = General.GetI18NText("LBL00062");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            // Last fixed entry, Index 37. After its x++ the cursor is 38, equal to the whole array
            // length on non-ERPLN backends, so nothing more may be written there.
            toolTip = new ToolTipInfo();
            toolTip.Index = 37;
            toolTip.MappingName = "zipc";
            toolTip.Caption = General.GetI18NText("LBL00271");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;
            //[011] added column ClusterLocationAddress
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                // This block only runs for ERPLN, which is why the array was sized 40. Index takes
                // x here instead of a literal, so the two appended entries get Index 38 and 39 and
                // still match their slots.
                toolTip = new ToolTipInfo();
                toolTip.Index = x;
                // Typed "custom" like appo rather than "string".
                toolTip.MappingName = "ClusterLocationAddress";
                toolTip.Caption = General.GetI18NText("LBL00044");//[011] 'Address'
                toolTip.Type = "custom";
                myToolTipInfo[x++] = toolTip;

                // Second ERPLN-only entry. Its x++ brings the cursor to 40, filling the last slot
                // of the 40-element array.
                toolTip = new ToolTipInfo();
                toolTip.Index = x;
                toolTip.MappingName = "Texts";
                toolTip.Caption = General.GetI18NText("LBL00313");
                toolTip.Type = "custom";
                myToolTipInfo[x++] = toolTip;
            }

            // The caller gets a new array with new entries on every call. Nothing is cached or
            // shared between calls.
            return myToolTipInfo;
        }
        
        /// <summary>
        /// Builds the tooltip column list for planned activities by configuration: 22 fixed
        /// entries, plus ClusterLocationAddress on ERPLN. Index is taken from the cursor here, so
        /// positions and indices stay in step even if entries are reordered.
        /// </summary>
        private static ToolTipInfo[] InitToolTipInfoPlannedActivitesByConfiguration()
        {
            ToolTipInfo[] myToolTipInfo;

            // The size is chosen by testing ERP5c, while the extra column below is added by
            // testing ERPLN. For ERP5c the 22 fixed entries fill the 22 slots exactly. For ERPLN
            // the appended address entry lands in slot 22, the 23rd.
            if (General.BackEnd == SS24_BACKEND.ERP5c)
            {
                myToolTipInfo = new ToolTipInfo[22];
            }
            else
            {
                myToolTipInfo = new ToolTipInfo[23];
            }
            // Reused for each entry, but reassigned to a new ToolTipInfo every time before it is
            // stored.
            ToolTipInfo toolTip;
            // Write cursor, starting at slot 0. Each x++ stores the entry and then advances.
            int x = 0;


            toolTip = new ToolTipInfo();
            // Index = x is read before the x++ on the store line, so each entry records the slot
            // it is about to occupy.
            toolTip.Index = x;
            toolTip.MappingName = "ccfg";
            toolTip.Caption = General.GetI18NText("LBL00053");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "crac";
            // crac is the second column here, with label key LBL00010. In the objects list that
            // key is the caption for acln instead.
            toolTip.Caption = General.GetI18NText("LBL00010");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // aseq appears only in the planned-activity lists, not in the activities-by-objects
            // list.
            toolTip.MappingName = "aseq";
            toolTip.Caption = General.GetI18NText("LBL00017");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "dsca";
            toolTip.Caption = General.GetI18NText("LBL00077");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "cagr";
            toolTip.Caption = General.GetI18NText("LBL00013");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "cstp";
            toolTip.Caption = General.GetI18NText("LBL00223");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // cwoc, with key LBL00214, is another column that only the planned-activity lists
            // contain.
            toolTip.MappingName = "cwoc";
            toolTip.Caption = General.GetI18NText("LBL00214");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "crob";
            toolTip.Caption = General.GetI18NText("LBL00156");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "oseq";
            toolTip.Caption = General.GetI18NText("LBL00159");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // esct, psct, pfct and lfct follow in that order, with the same label keys as estm,
            // pstm, pftm and lftm in the objects list, so they get the same captions.
            toolTip.MappingName = "esct";
            toolTip.Caption = General.GetI18NText("LBL00085");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "psct";
            toolTip.Caption = General.GetI18NText("LBL00182");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "pfct";
            toolTip.Caption = General.GetI18NText("LBL00181");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "lfct";
            toolTip.Caption = General.GetI18NText("LBL00137");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // adur uses LBL00012, the key the objects list gives acdu.
            toolTip.MappingName = "adur";
            toolTip.Caption = General.GetI18NText("LBL00012");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // trtm appears only in the planned-activity lists.
            toolTip.MappingName = "trtm";
            toolTip.Caption = General.GetI18NText("LBL00253");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "skla";
            toolTip.Caption = General.GetI18NText("LBL00226");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "sklb";
            toolTip.Caption = General.GetI18NText("LBL00227");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "sklc";
            toolTip.Caption = General.GetI18NText("LBL00228");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // orno takes key LBL00169 here, a different key from the LBL00218 used for orno in the
            // objects list. That gives the same column a caption of its own in this view.
            toolTip.MappingName = "orno";
            toolTip.Caption = General.GetI18NText("LBL00169");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "acln";
            // acln likewise uses LBL00015 here rather than the LBL00010 it has in the objects
            // list.
            toolTip.Caption = General.GetI18NText("LBL00015");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "Status";
            toolTip.Caption = General.GetI18NText("LBL00236");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // appo keeps the "custom" type it has in the objects list. After this entry x is 22,
            // the last fixed slot index plus one.
            toolTip.MappingName = "appo";
            toolTip.Caption = General.GetI18NText("LBL00022");
            toolTip.Type = "custom";
            myToolTipInfo[x++] = toolTip;
            //[011] added column ClusterLocationAddress
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                // ERPLN-only column written at slot 22, with Index 22 taken from the cursor.
                // Unlike the objects list, no Texts column follows it.
                toolTip = new ToolTipInfo();
                toolTip.Index = x;
                toolTip.MappingName = "ClusterLocationAddress";
                toolTip.Caption = General.GetI18NText("LBL00044");//[011] 'Address'
                toolTip.Type = "custom";
                myToolTipInfo[x++] = toolTip;
            }

            // A new array is built on every call, so callers may modify it without affecting later
            // calls.
            return myToolTipInfo;
        }

        /// <summary>
        /// Builds the tooltip column list for planned activities by objects. It adds the same
        /// entries, in the same order and with the same label keys, sizes and backend checks, as
        /// the by-configuration builder above. A change to one list does not reach the other, so
        /// columns shared by both views have to be edited in both methods.
        /// </summary>
        private static ToolTipInfo[] InitToolTipInfoPlannedActivitesByObjects()
        {
            ToolTipInfo[] myToolTipInfo;
            // Same sizing rule as the by-configuration builder: 22 slots for ERP5c, 23 otherwise,
            // with the 23rd filled only by the ERPLN branch below.
            if (General.BackEnd == SS24_BACKEND.ERP5c)
            {
                myToolTipInfo = new ToolTipInfo[22];
            }
            else
            {
                myToolTipInfo = new ToolTipInfo[23];
            }
            ToolTipInfo toolTip;
            // Cursor shared by every entry below. Its final value equals the number of slots
            // written.
            int x = 0;


            // The first column is ccfg, mirroring the by-configuration list even though this view
            // is by objects.
            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "ccfg";
            toolTip.Caption = General.GetI18NText("LBL00053");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "crac";
            toolTip.Caption = General.GetI18NText("LBL00010");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "aseq";
            toolTip.Caption = General.GetI18NText("LBL00017");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "dsca";
            toolTip.Caption = General.GetI18NText("LBL00077");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "cagr";
            toolTip.Caption = General.GetI18NText("LBL00013");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "cstp";
            toolTip.Caption = General.GetI18NText("LBL00223");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "cwoc";
            toolTip.Caption = General.GetI18NText("LBL00214");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "crob";
            toolTip.Caption = General.GetI18NText("LBL00156");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "oseq";
            toolTip.Caption = General.GetI18NText("LBL00159");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // Reuses LBL00085 so this column's caption matches estm in the objects list and esct
            // in the by-configuration list.
            toolTip.MappingName = "esct";
            toolTip.Caption = General.GetI18NText("LBL00085");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "psct";
            toolTip.Caption = General.GetI18NText("LBL00182");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "pfct";
            toolTip.Caption = General.GetI18NText("LBL00181");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "lfct";
            toolTip.Caption = General.GetI18NText("LBL00137");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "adur";
            toolTip.Caption = General.GetI18NText("LBL00012");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "trtm";
            toolTip.Caption = General.GetI18NText("LBL00253");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "skla";
            toolTip.Caption = General.GetI18NText("LBL00226");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "sklb";
            toolTip.Caption = General.GetI18NText("LBL00227");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "sklc";
            toolTip.Caption = General.GetI18NText("LBL00228");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // orno again uses LBL00169, matching the by-configuration builder rather than the
            // LBL00218 of the activities-by-objects list.
            toolTip.MappingName = "orno";
            toolTip.Caption = General.GetI18NText("LBL00169");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "acln";
            toolTip.Caption = General.GetI18NText("LBL00015");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            toolTip.MappingName = "Status";
            toolTip.Caption = General.GetI18NText("LBL00236");
            toolTip.Type = "string";
            myToolTipInfo[x++] = toolTip;

            toolTip = new ToolTipInfo();
            toolTip.Index = x;
            // The last fixed entry. Its x++ leaves the cursor at 22, which is the full length for
            // ERP5c.
            toolTip.MappingName = "appo";
            toolTip.Caption = General.GetI18NText("LBL00022");
            toolTip.Type = "custom";
            myToolTipInfo[x++] = toolTip;
            //[011] - added column ClusterLocationAddress
            if (General.BackEnd == SS24_BACKEND.ERPLN)
            {
                // Runs only on ERPLN and fills slot 22 with the "custom" address column, bringing
                // the cursor to 23.
                toolTip = new ToolTipInfo();
                toolTip.Index = x;
                toolTip.MappingName = "ClusterLocationAddress";
                toolTip.Caption = General.GetI18NText("LBL00044");//[011] 'Address'
                toolTip.Type = "custom";
                myToolTipInfo[x++] = toolTip;
            }
            // Returns the filled array. Reordering the entries above changes both the column order
            // and each entry's Index, since Index is taken from the cursor.
            return myToolTipInfo;
        }
    }
}
