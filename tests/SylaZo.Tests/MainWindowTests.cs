/*
 * Checks the main window's wiring, layout and menu enabling without loading the sample data's
 * chart. By reflection it walks each component's Events list for the names of its handlers. It
 * then compares them with the form's _Click methods and its menu items. A layout test looks for
 * overlapping or clipped toolbar items at the design size. A menu test builds a one-bar model by
 * hand to see which order items the order status enables. Static values it replaces are restored
 * in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	public class MainWindowTests
	{
		/// <summary>
		/// Designer fields and their handlers are private, so both public and private instance
		/// members are searched.
		/// </summary>
		const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		// EventHandlerList's entries are "head/next/handler" on .NET Framework, "_head/_next/_handler" on Mono.
		static object Field(object o, string sName)
		{
			// Tries the plain field name first and then the one prefixed with an underscore.
			return (o.GetType().GetField(sName, Instance) ?? o.GetType().GetField("_" + sName, Instance)).GetValue(o);
		}

		static IEnumerable<string> HandlerNames(Component oComponent)
		{
			// Component.Events is not public, so it is read by reflection. Its handlers sit in a
			// chain of entries walked from head through next.
			object oEntry = typeof(Component).GetProperty("Events", Instance).GetValue(oComponent);
			for (oEntry = Field(oEntry, "head"); oEntry != null; oEntry = Field(oEntry, "next"))
			{
				Delegate oHandler = (Delegate)Field(oEntry, "handler");
				// Entries without a handler are skipped. A multicast handler yields every method
				// in its invocation list.
				if (oHandler != null)
					foreach (Delegate d in oHandler.GetInvocationList())
						yield return d.Method.Name;
			}
		}

		[Fact]
		public void EveryClickHandlerIsAttachedToAControl()
		{
			using (frmMainSS24 oForm = new frmMainSS24())
			{
				// Names of all handlers attached to any component held in a field of the new form.
				HashSet<string> attached = new HashSet<string>(typeof(frmMainSS24).GetFields(Instance).Select(f => f.GetValue(oForm)).OfType<Component>().SelectMany(HandlerNames));
				// Called by the grid's MouseDown/MouseUp, wired at run time to filter items, or without a control.
				string[] arrNotOnAControl = { "dbGrdViewUnassinged_Click", "mnuUnassignedFilter_Click", "mnuUnassignedFilterRemove_Click", "mnuActByEnggUnassignedShowAssignmentText_Click" };
				// DeclaredOnly limits the search to methods written on frmMainSS24, leaving out
				// inherited members.
				string[] arrMissing = typeof(frmMainSS24).GetMethods(Instance | BindingFlags.DeclaredOnly).Select(m => m.Name)
					.Where(s => s.EndsWith("_Click") && !attached.Contains(s) && !arrNotOnAControl.Contains(s)).ToArray();
				Assert.Empty(arrMissing);
				// Every menu item offered does something: a handler or a drop-down of its own (the telephone items only show the
				// number; Copy in the planned views is never enabled).
				string[] arrIdle = typeof(frmMainSS24).GetFields(Instance).Select(f => f.GetValue(oForm)).OfType<ToolStripMenuItem>()
					.Where(m => m.Available && !m.HasDropDownItems && !m.Name.EndsWith("Telephone") && m.Name != "mnuPlannedActivitiesCopy" && !HandlerNames(m).Any()).Select(m => m.Name).ToArray();
				Assert.Empty(arrIdle);
			}
		}

		[Fact]
		public void TheWindowAtItsDesignSizeHoldsTheWholeToolbar()
		{
			using (frmMainSS24 oForm = new frmMainSS24())
			{
				// Without a window manager, as under Xvfb, the window is not maximized; Mono shows no overflow button, and
				// lays the items that don't fit out from the left again, as in the overflow's drop-down.
				oForm.WindowState = FormWindowState.Normal;
				ToolStrip oToolBar = SampleDatabase.Get<ToolStrip>(oForm, "SS24ToolBar");
				// Layout is forced so the item bounds reflect the form's width without the window
				// being shown.
				oForm.PerformLayout();
				oToolBar.PerformLayout();
				ToolStripItem[] arrItems = oToolBar.Items.Cast<ToolStripItem>().ToArray();
				// An item fails if it starts left of the previous item's right edge or ends past
				// the toolbar's right edge. The names of failing items are reported.
				Assert.Empty(arrItems.Where((oItem, i) => (i > 0 && oItem.Bounds.Left < arrItems[i - 1].Bounds.Right) || oItem.Bounds.Right > oToolBar.Width).Select(oItem => oItem.Name));
			}
		}

		[Fact]
		public void CutAndUnassignFollowTheOrderStatusOfTheClickedBar()
		{
			DataTable tblSettings = DBInteractions.tblUserSettings;
			object oERP = General.ERPInteractor;
			try
			{
				// The real settings table is replaced by a one-row table whose info column holds
				// "False", and the original is put back in finally.
				DBInteractions.tblUserSettings = new DataTable();
				DBInteractions.tblUserSettings.Columns.Add("info");
				DBInteractions.tblUserSettings.Rows.Add("False");
				General.ERPInteractor = new ERPSchedulerInteractor.ERPInteractor(General.ConnectionString);
				General.SS24CurrentView = SS24_UserView.ORDERSBYENGINEER;
				// The new form is stored in the static General.ofrmMainSS24 and used through it;
				// finally sets it back to null.
				using (General.ofrmMainSS24 = new frmMainSS24())
				{
					SimpleResource oEngineer = new SimpleResource { ID = "E1" };
					// A bar built by hand and reserved on one engineer, with no database rows
					// behind it.
					SimpleActivity oOrder = new SimpleActivity { ID = "O1", StartTime = DateTime.Today, EndTime = DateTime.Today.AddHours(2) };
					General.ofrmMainSS24.SS24SimpleGanttModel.Resources.Add(oEngineer);
					General.ofrmMainSS24.SS24SimpleGanttModel.AddReservation(oOrder, oEngineer);
					UIModel.ClickInfo = new ClickInfo { ClickedOn = "SC_RESERVATION", Param1 = "O1" };
					ToolStripItemCollection items = General.ofrmMainSS24.mnuOrdByEngAssigned.Items;

					// With osta 20, neither Cut nor Unassign is enabled.
					oOrder["osta"] = "20";
					General.ofrmMainSS24.EnableDisableContextMenuAndToolBarItems("O1", "", "", "SC_RESERVATION");
					Assert.False(items["mnuAssignedOrderCut"].Enabled);
					Assert.False(items["mnuAssignedOrderUnassign"].Enabled);

					// With osta 5, the same call enables both again, so the menu state depends on
					// the bar's osta at the time of the call.
					oOrder["osta"] = "5";
					General.ofrmMainSS24.EnableDisableContextMenuAndToolBarItems("O1", "", "", "SC_RESERVATION");
					Assert.True(items["mnuAssignedOrderCut"].Enabled);
					Assert.True(items["mnuAssignedOrderUnassign"].Enabled);
				}
			}
			finally
			{
				DBInteractions.tblUserSettings = tblSettings;
				General.ERPInteractor = (ERPSchedulerInteractor.ERPInteractor)oERP;
				General.ofrmMainSS24 = null;
			}
		}
	}
}
