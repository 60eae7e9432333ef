/*
 * Drags bookings on one schedule chart and drops them on a chart in the same or another running
 * instance, using Windows Forms drag and drop with a DragDropInfo payload. The source reads the
 * last click from UIModel, starts a Move drag, and refreshes the dragged ids from the database
 * only when the drop reports Move. On the target, DragEnter opens an IPC channel from the
 * payload's RemoteURI. DragOver then publishes the date/time under the cursor to the remote shared
 * data. Drop dispatches on the source kind, then the current view, and unregisters the channel.
 * GetDragCursor turns the shared date/time into a cursor image.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;
using System.Data;
using ILOG.Views.Gantt.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using ILOG.Views.Gantt;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
    class DragDropHelper
    {
        #region GLOBALS
        /// <summary>
        /// Built once and reused by every GetDragCursor call, which draws it at the top-left of the
        /// cursor bitmap and sizes that bitmap from it.
        /// </summary>
        static Bitmap bmpOrderBar = new Bitmap(Properties.Resources.orderbar.ToBitmap());
        /// <summary>
        /// Reset to Empty after a drag that ended in a Move.
        /// </summary>
        public static Rectangle dragBoxFromMouseDown = Rectangle.Empty;
        /// <summary>
        /// Icon handle behind the last cursor from GetDragCursor; the next call destroys it first,
        /// so handles do not build up across calls.
        /// </summary>
        public static IntPtr gDragCursorPtr = IntPtr.Zero;
        #endregion

        #region DLLIMPORT
        /// <summary>
        /// Builds a cursor or icon from an IconInfo block passed by pointer.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr CreateIconIndirect(IntPtr iconInfo);
        /// <summary>
        /// Frees the HBITMAP from Bitmap.GetHbitmap once the icon has been built from it.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject); //v1.2
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern bool DestroyIcon(IntPtr hIcon); //v1.4.5
        #endregion

        #region DEFNITIONS
        /// <summary>
        /// Managed layout of the Win32 ICONINFO structure, marshalled by StructureToPtr, so field
        /// order and types must match it; fIcon set to false makes a cursor whose hotspot is
        /// xHotspot/yHotspot.
        /// </summary>
        struct IconInfo
         {
             public bool fIcon;
             public int xHotspot;
             public int yHotspot;
             public IntPtr hbmMask;
             public IntPtr hbmColor;
         };
       #endregion

        #region SOURCE EVENT HANDLERS
        /// <summary>
        /// Clicks on empty chart space ("SC_NONE") start no drag. DoDragDrop does not return until
        /// the drop finishes. Only a Move result refreshes the three clicked ids from the database
        /// and restores the arrow cursor; a cancelled or refused drop changes nothing.
        /// </summary>
        public static void OnSourceScheduleChartDragStarts(object sender, MouseEventArgs e)
        {
            DragDropEffects dde = DragDropEffects.None;
            ScheduleChart schedChart = null;
            ClickInfo oClickInfo = UIModel.ClickInfo;
            DragDropInfo dragDropInfo = new DragDropInfo();

            dragDropInfo = GetDragDropInfoFromClickInfo(oClickInfo);
            if (dragDropInfo.DragDropSource.Equals("SC_NONE")) //v1.0.21
                return;

            // The target reads this URI in OnTargetScheduleChartDragEnter to open an IPC channel
            // back to this instance's shared data.
            dragDropInfo.RemoteURI = General.RemoteObjectURI;

            schedChart = General.ofrmMainSS24.ScheduleChart as ScheduleChart;
            dde = schedChart.DoDragDrop(dragDropInfo, DragDropEffects.Move);

            if (dde == DragDropEffects.Move)
            {
                dragBoxFromMouseDown = Rectangle.Empty;
                DBInteractions.RefreshFromDB(oClickInfo.Param1, oClickInfo.Param2, oClickInfo.Param3);//v1.2.4
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Copies the click kind and its three ids and stamps the current view, which the target
        /// compares to its own view before it accepts the drop.
        /// </summary>
        private static DragDropInfo GetDragDropInfoFromClickInfo(ClickInfo oClickInfo) //v1.0.20
        {
            return new DragDropInfo()
            {
                DragDropSource = oClickInfo.ClickedOn,
                enumSS24View = General.SS24CurrentView,
                sBDId1 = oClickInfo.Param1,
                sBDId2 = oClickInfo.Param2,
                sBDId3 = oClickInfo.Param3,
                Operation = "Cut",
            };
        }
        #endregion

        #region TARGET EVENT HANDLERS
        /// <summary>
        /// A drop goes ahead only if it is a Move that carries a DragDropInfo with a non-empty
        /// source kind; anything else gets effect None. Grid rows ("UN_GRIDROW") are added at the
        /// drop point, and chart reservations are re-timed. Other source kinds leave the effect as
        /// it was.
        /// </summary>
        public static void OnTargetScheduleChartDragDropEnds(object sender, DragEventArgs e)
        {
            DragDropInfo oDragDropInfo = null;
            ClickInfo oClickInfo = null;
            string sDragDropSource = "";

            // The cursor is reset before the checks so every early return restores it too.
            General.ofrmMainSS24.Cursor = Cursors.Default;
            if (e.Effect != DragDropEffects.Move)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (!e.Data.GetDataPresent(typeof(DragDropInfo)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            oDragDropInfo = (DragDropInfo)e.Data.GetData(typeof(DragDropInfo));
            if (oDragDropInfo.DragDropSource.Length == 0)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            sDragDropSource = oDragDropInfo.DragDropSource;
            switch (sDragDropSource)
            {
                case "UN_GRIDROW":
                    oClickInfo = new ClickInfo();
                    // e.X and e.Y are screen coordinates and reach AddToScheduleChart unchanged.
                    oClickInfo.ClickPoint = new Point(e.X, e.Y);
                    oClickInfo.Param1 = oDragDropInfo.sBDId1;
                    oClickInfo.Param2 = oDragDropInfo.sBDId2;
                    oClickInfo.Param3 = oDragDropInfo.sBDId3;
                    DropUnassignedItemOnScheduleChart(sender, oClickInfo);
                    e.Effect = DragDropEffects.Move;
                    break;
                case "SC_RESERVATION": //V1.1
                    // A view mismatch or a refused drop inside sets the effect to None, which the
                    // check below uses to reset the cursor.
                    DropScheduleChartItemOnTarget(sender, e, oDragDropInfo);
                    if (e.Effect == DragDropEffects.None)
                        Cursor.Current = Cursors.Default;
                    break;
            }
            // The early returns above skip this call.
            General.UnRegisterIpcClientChannel();
        }
        /// <summary>
        /// A point over no resource row (index -1) ignores the drop; otherwise the item named by
        /// the three ids is added at that point.
        /// </summary>
        private static void DropUnassignedItemOnScheduleChart(object sender, ClickInfo oClickInfo)
        {
            int iRObIdx = 0;
            
            iRObIdx = GanttHepler.GetResourceIndexFromPoint(oClickInfo.ClickPoint);
            if (iRObIdx == -1)
                return;
            GanttHepler.AddToScheduleChart(oClickInfo, oClickInfo.ClickPoint);

        }
        /// <summary>
        /// The screen drop point is turned into sheet client coordinates for the hit test. Only a
        /// hit on nothing (type None) is handled; dropping onto an existing chart element does
        /// nothing and leaves the effect as Move. The point goes back to screen coordinates for
        /// ProcessDropItemAction. If the views differ, the effect becomes None.
        /// </summary>
        private static void DropScheduleChartItemOnTarget(object sender, DragEventArgs e, DragDropInfo oDragDropInfo)
        {
            ClickInfo oClickInfo = new ClickInfo();
            ScheduleChart schedChart = null;
            ScheduleSheet schedSheet = null;
            Point cursorPoint = Point.Empty;
            Point targetPoint = Point.Empty;

            schedChart = (ScheduleChart)sender;
            schedSheet = schedChart.GanttSheet as ScheduleSheet;

            cursorPoint = new Point(e.X, e.Y);
            targetPoint = schedSheet.PointToClient(cursorPoint);
            if (((ScheduleSheet)schedChart.GanttSheet).HitTest(new Point(targetPoint.X, targetPoint.Y)).Type.Equals(GanttSheet.HitTestType.None))
            {
                oClickInfo.ClickedOn = "SC_NONE";
                oClickInfo.ClickPoint = schedSheet.PointToScreen(targetPoint);
                oClickInfo.MouseButton = MouseButtons.Left;
                if (oDragDropInfo.enumSS24View.Equals(General.SS24CurrentView))
                    ProcessDropItemAction(oDragDropInfo, oClickInfo);
                else e.Effect = DragDropEffects.None;//v1.0.21
            }
        }
        /// <summary>
        /// If the payload's view differs from this instance's view, the drag is refused and the
        /// channel is dropped. Otherwise the date/time under the cursor is written to the remote
        /// shared data on every move, so the source side has a current value to show.
        /// </summary>
        public static void OnTargetSourceScheduleChartDragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DragDropInfo)))
            {
                DragDropInfo oDragDropInfo = (DragDropInfo)e.Data.GetData(typeof(DragDropInfo));
                if (oDragDropInfo != null && oDragDropInfo.enumSS24View != General.SS24CurrentView)
                {
                    e.Effect = DragDropEffects.None;
                    General.UnRegisterIpcClientChannel();
                    return;
                }
                General.ReferenceToRemoteSharedDataObject.DateTimeAtCursor = GanttHepler.GetDateTimeFromPoint(Cursor.Position);
                e.Effect = DragDropEffects.Move;
            }
        }
        /// <summary>
        /// Dispatches first on what was hit and then on where the drag came from. A grid row
        /// dropped back on the grid is ignored. A drop on the grid unassigns the item, except in
        /// the configuration view, which ignores it. A grid row dropped on the chart is added. A
        /// reservation is re-timed to start at the time under the drop point, with its duration
        /// kept: dropped at 09:00 with a 2h30 duration, it gets end 11:30. It goes to the resource
        /// under the point.
        /// </summary>
        private static void ProcessDropItemAction(DragDropInfo oDragDropInfo, ClickInfo oClickInfoTarget)
        {
            SimpleResource thisSimpleRes = null; //v1.1
            SimpleActivity thisSimpleAct = null;
            DateTime traceStartTime = DateTime.MinValue;
            DateTime traceEndTime = DateTime.MinValue;
            string orderID = "";
            string shopID = "";
            string engineerID = "";
            string activityID = "";
            string configID = "";
            string objPos = "";
            string objSeq = "";

            if (oDragDropInfo == null)
                return;
            if ((oClickInfoTarget.ClickedOn == "UN_GRIDROW") && (oDragDropInfo.DragDropSource == "UN_GRIDROW"))
                return;

            switch (oClickInfoTarget.ClickedOn)
            {
                case "UN_GRIDROW":
                    switch (General.SS24CurrentView)
                    {
                        case SS24_UserView.ORDERSBYCONFIGURATION:
                            // Returns before any unassign call, so in this view a drop onto the
                            // grid has no effect.
                            return;
                        case SS24_UserView.ORDERSBYENGINEER:
                            UIInteractions.ProcessUnassignAction(oDragDropInfo.sBDId1, "", "");
                            break;
                        case SS24_UserView.ACTIVITIESBYENGINEER:
                        case SS24_UserView.ACTIVITIESBYORDER:
                            UIInteractions.ProcessUnassignAction(oDragDropInfo.sBDId1, oDragDropInfo.sBDId2, oDragDropInfo.sBDId3);
                            break;
                    }
                    break;
                case "SC_NONE":
                case "SC_RESERVATION": //v1.1
                    
                    switch (oDragDropInfo.DragDropSource) //v1.0.20
                    {
                        case "UN_GRIDROW":
                            oClickInfoTarget.Param1 = oDragDropInfo.sBDId1;
                            oClickInfoTarget.Param2 = oDragDropInfo.sBDId2;
                            oClickInfoTarget.Param3 = oDragDropInfo.sBDId3;
                            GanttHepler.AddToScheduleChart(oClickInfoTarget, oClickInfoTarget.ClickPoint);
                            break;
                        case "SC_RESERVATION": //v1.1
                            // Looked up from the same screen point that gives the new start time.
                            thisSimpleRes = GanttHepler.GetResourceFromPoint(oClickInfoTarget.ClickPoint);
                                                       
                            thisSimpleAct = GanttHepler.GetActivityWithID(General.SS24CurrentView, oDragDropInfo.sBDId1, oDragDropInfo.sBDId2, oDragDropInfo.sBDId3);
                            traceStartTime = GanttHepler.GetDateTimeFromPoint(oClickInfoTarget.ClickPoint);
                            traceEndTime = traceStartTime.Add(thisSimpleAct.Duration);

                            switch (General.SS24CurrentView)
                            {
                                // Both order views map ids 1 and 2 to order and shop and take the
                                // engineer from the resource under the drop point.
                                case SS24_UserView.ORDERSBYENGINEER:
                                    orderID = oDragDropInfo.sBDId1;
                                    shopID = oDragDropInfo.sBDId2;
                                    engineerID = thisSimpleRes.ID;
                                    GanttHepler.RescheduleOrderFromOrdByEngViewEx(orderID, shopID, engineerID, traceStartTime, traceEndTime);
                                    break;
                                case SS24_UserView.ORDERSBYCONFIGURATION:
                                    orderID = oDragDropInfo.sBDId1;
                                    shopID = oDragDropInfo.sBDId2;
                                    engineerID = thisSimpleRes.ID;
                                           GanttHepler.RescheduleOrderFromOrdByCfgViewEx(orderID, shopID, engineerID, traceStartTime, traceEndTime);
                                    break;
                                case SS24_UserView.ACTIVITIESBYENGINEER:
                                case SS24_UserView.ACTIVITIESBYORDER:
                                    // The activity views read the payload ids as shop, activity
                                    // and configuration, and pass an empty order id.
                                    orderID = "";
                                    shopID = oDragDropInfo.sBDId1;
                                    activityID = oDragDropInfo.sBDId2;
                                    configID = oDragDropInfo.sBDId3;
                                    engineerID = thisSimpleRes.ID;
                                    GanttHepler.RescheduleActivityEx(orderID, shopID, activityID, configID, engineerID, traceStartTime, traceEndTime);
                                    break;
                                // Object rows hold their configuration, position and sequence in
                                // the resource's "ccfg", "crob" and "oseq" fields; no engineer is
                                // passed.
                                case SS24_UserView.ACTIVITIESBYOBJECTS:
                                    orderID = oDragDropInfo.sBDId1;
                                    shopID = oDragDropInfo.sBDId2;
                                    configID = ((BaseResource)thisSimpleRes)["ccfg"].ToString();
                                    objPos = ((BaseResource)thisSimpleRes)["crob"].ToString();
                                    objSeq = ((BaseResource)thisSimpleRes)["oseq"].ToString();

                                    GanttHepler.RescheduleActivityFromActByObjViewEx(orderID, shopID, configID, objPos, objSeq, traceStartTime, traceEndTime);
                                    break;

                                // Id 3 is the planned activity, and the configuration comes from
                                // the target resource row, not from the payload.
                                case SS24_UserView.PLANNEDACTIVITIESBYCONFIGURATION:
                                    orderID = oDragDropInfo.sBDId1;
                                    shopID = oDragDropInfo.sBDId2;
                                    activityID = oDragDropInfo.sBDId3;
                                    configID = ((BaseResource)thisSimpleRes)["ccfg"].ToString();
                                    GanttHepler.ReschedulePlannedActivityFromPlanActByCfgViewEx(orderID, shopID, activityID, configID, traceStartTime, traceEndTime);
                                    break;
                                case SS24_UserView.PLANNEDACTIVITIESBYOBJECTS:
                                    orderID = oDragDropInfo.sBDId1;
                                    shopID = oDragDropInfo.sBDId2;
                                    activityID = oDragDropInfo.sBDId3;
                                    configID = ((BaseResource)thisSimpleRes)["ccfg"].ToString();
                                    objPos = ((BaseResource)thisSimpleRes)["crob"].ToString();
                                    objSeq = ((BaseResource)thisSimpleRes)["oseq"].ToString();
                                    GanttHepler.ReschedulePlannedActivityFromPlanActByObjViewEx(orderID, shopID, activityID, configID, objPos, objSeq, traceStartTime, traceEndTime);
                                    break;
                            }
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds a cursor image with the order bar on top and a hatched strip below it showing the
        /// shared date/time. The bitmap is the bar size plus the measured text size. Measuring uses
        /// the format pattern in upper case, not the formatted value: for "dd/MM/yyyy HH:mm" it
        /// measures "DD/MM/YYYY HH:MM". On any exception it logs the error and returns
        /// Cursors.Default.
        /// </summary>
        internal static Cursor GetDragCursor()
        {
            Point point = new Point(0, 0);
            Size szOrderBar;
            SizeF szString;
            Bitmap bmp;
            string sDateTimeTip = "";
            Graphics gBmpOnTheFly = null;
            IntPtr pBmp = IntPtr.Zero;
            IntPtr pTemp = IntPtr.Zero;
            Cursor oCursor = Cursors.Default;
            try
            {
                if (gDragCursorPtr != System.IntPtr.Zero)
                    DestroyIcon(gDragCursorPtr);

                sDateTimeTip = System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.ShortTimePattern.Replace(":ss", "");
                point = Cursor.Position;
                using (Graphics gTemp = Graphics.FromImage(DragDropHelper.bmpOrderBar))
                {
                    szOrderBar = DragDropHelper.bmpOrderBar.Size;
                    szString = gTemp.MeasureString(sDateTimeTip.ToUpper(), General.ofrmMainSS24.ScheduleChart.Font);
                    bmp = new Bitmap(szOrderBar.Width + (int)szString.Width, szOrderBar.Height + (int)szString.Height);
                }
                // Reads the time from this instance's shared data object.
                sDateTimeTip = General.CurrentInstanceSharedDataObject.DateTimeAtCursor.ToString(sDateTimeTip);
                using (gBmpOnTheFly = Graphics.FromImage(bmp))
                {
                    // Coral is made transparent below, so only the pale yellow half of the hatch
                    // stays visible, as a dotted background.
                    HatchBrush hBrush = new HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent40, Color.Coral, Color.FromArgb(255, 255, 210));
                    gBmpOnTheFly.DrawImage(DragDropHelper.bmpOrderBar, 0, 0);
                    gBmpOnTheFly.FillRectangle(hBrush, 0, szOrderBar.Height, (int)szString.Width, (int)szString.Height);
                    gBmpOnTheFly.DrawString(sDateTimeTip, General.ofrmMainSS24.ScheduleChart.Font, Brushes.Black, new Point(0, szOrderBar.Height + 1));

                    // Any coral pixels in the order bar image also become transparent.
                    bmp.MakeTransparent(System.Drawing.Color.Coral);
                    hBrush.Dispose();
                }
                pBmp = bmp.GetHbitmap();
                    // The same bitmap serves as mask and colour, and the hotspot is the top-left
                    // pixel.
                    DragDropHelper.IconInfo ii = new DragDropHelper.IconInfo();
                    ii.fIcon = false;
                    ii.xHotspot = 0;
                    ii.yHotspot = 0;
                    ii.hbmMask = pBmp;
                    ii.hbmColor = pBmp;

                    pTemp = Marshal.AllocHGlobal(Marshal.SizeOf(ii));
                    Marshal.StructureToPtr(ii, pTemp, true);
                    // Stored so the next call can destroy this icon.
                    gDragCursorPtr = CreateIconIndirect(pTemp);
                    oCursor = new Cursor(gDragCursorPtr);

                    // The unmanaged block and the HBITMAP are freed right after
                    // CreateIconIndirect, which keeps its own copies of the bitmaps. The icon
                    // itself lives on in gDragCursorPtr.
                    if (pTemp != System.IntPtr.Zero)
                        Marshal.FreeHGlobal(pTemp);

                    pTemp = System.IntPtr.Zero;

                    if (pBmp != System.IntPtr.Zero)
                        DeleteObject(pBmp);

                    bmp.Dispose();
                    
            }
            catch (Exception e)
            {
                General.WriteToLog("Error in GetDragCursor, " + e.Message + System.Environment.NewLine + e.StackTrace, SS24_LogType.EXCEPTION);
            }
            return oCursor;
        }

        /// <summary>
        /// The channel opened here, from the source's URI, is what DragOver writes through. Drop, a
        /// refused DragOver and DragLeave unregister it.
        /// </summary>
        public static void OnTargetScheduleChartDragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DragDropInfo)))
            {
                DragDropInfo oDragDropInfo = (DragDropInfo)e.Data.GetData(typeof(DragDropInfo));
                General.CreateIpcChannelToAccessRemoteSchedulerSharedData(oDragDropInfo.RemoteURI);
            }
        }

        /// <summary>
        /// Closes the channel that DragEnter opened when the drag leaves without a drop.
        /// </summary>
        public static void OnTargetScheduleChartDragLeave(object sender, EventArgs e)
        {
            General.UnRegisterIpcClientChannel();
        }
        #endregion
    }
}
