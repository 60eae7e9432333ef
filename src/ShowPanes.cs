/*
 * Declares the ShowPanes enum, which has three members.
 */
using System.Windows.Forms;

using Microsoft.Win32;
using ERPSchedulerInteractor;

using System.Data.OleDb;

namespace SylaZo
{
    /// <summary>
    /// GanttPane is 0, UnAssignedPane is 1 and GanttUnAssignedPanes is 2, by default numbering.
    /// </summary>
    public enum ShowPanes { GanttPane, UnAssignedPane, GanttUnAssignedPanes };
}
