/*
 * Exercises two cross-window paths: opening another view as a separate process, and the drag
 * exchange in which the window under the cursor reports a time. The first test starts a real child
 * process and waits for it to mark a settings ID in use in tsbss001. It then kills the child and
 * waits for General.htSubViewProcesses to drop its PID. The second test calls the chart's drag
 * handlers directly with hand-built DragEventArgs and checks the shared time and the IPC channel.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>
	/// Other windows of the planboard: a view opened as a sub-view process, and the drop time a target window
	/// sends back to the dragging one over IPC.
	/// </summary>
	public class SubViewTests
	{
		[Fact]
		public void NewViewStartsTheProgramAsASubViewThatLeavesTheListWhenClosed()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				bool bInUse = StartupTests.InUse();
				// The previous flag is kept in bInUse and written back once the child is gone.
				General.ExecuteNonQuery("UPDATE tsbss001 SET iuse = ? WHERE seco = ?", false, General.CurrentUser);
				// The sub-view reads the stored login from the user's bss.ini.
				string sConfig = Path.Combine(Path.GetTempPath(), "sylazo-subview-config");
				Directory.CreateDirectory(Path.Combine(sConfig, "SylaZo"));
				File.WriteAllLines(Path.Combine(sConfig, "SylaZo", "bss.ini"), new[] { "login=sylazo", "dsn=SylaZo", "database=sylazo", "platform=1" });
				string sOldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
				// A child process inherits the environment at start, so it reads this bss.ini. The
				// variable is restored right after the click.
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", sConfig);
				// The new PID is found by difference; Single fails if the click started no process
				// or more than one.
				int[] arrBefore = General.htSubViewProcesses.Keys.Cast<int>().ToArray();
				SampleDatabase.Call(oForm, "mnuGeneralNewViewActivitiesByObjects_Click");
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", sOldConfig);
				int iPID = General.htSubViewProcesses.Keys.Cast<int>().Except(arrBefore).Single();
				try
				{
					// The database password is not on the command line; the sub-view connects with the one on its input.
					Assert.EndsWith(" S24SubView{}{}ACTIVITIESBYOBJECTS{}" + General.CurrentUser + "{}ExtraInfo",
						File.ReadAllText("/proc/" + iPID + "/cmdline").Replace('\0', ' ').TrimEnd());
					// Polls up to 300 times at 100 ms, about 30 seconds, for the child to mark the
					// ID in use.
					for (int i = 0; i < 300 && !StartupTests.InUse(); i++)
						System.Threading.Thread.Sleep(100);
					Assert.True(StartupTests.InUse());
				}
				finally
				{
					Process.GetProcessById(iPID).Kill();
				}
				// Waits up to 50 rounds of 100 ms, about 5 seconds, for the PID to leave the
				// table, running pending messages each round.
				for (int i = 0; i < 50 && General.htSubViewProcesses.ContainsKey(iPID); i++)
				{
					System.Threading.Thread.Sleep(100);
					Application.DoEvents();
				}
				// Restored before the assert, so a failure does not leave the flag changed.
				General.ExecuteNonQuery("UPDATE tsbss001 SET iuse = ? WHERE seco = ?", bInUse, General.CurrentUser);
				Assert.False(General.htSubViewProcesses.ContainsKey(iPID));
			}
		}

		[Fact]
		public void DragOverAnotherWindowSendsTheTimeUnderTheCursorBackToTheDraggingOne()
		{
			using (frmMainSS24 oForm = SampleDatabase.ShowActivitiesByEngineer())
			{
				if (General.CurrentInstanceSharedDataObject == null)
					Assert.True(General.Initialize());
				// What a bar dragged in this window carries (DragDropHelper.OnSourceScheduleChartDragStarts).
				DataObject oData = new DataObject(new DragDropInfo { DragDropSource = "SC_RESERVATION", enumSS24View = SS24_UserView.ACTIVITIESBYENGINEER, RemoteURI = General.RemoteObjectURI });
				oForm.ScheduleChart.FirstVisibleTime = DateTime.Today;
				oForm.ScheduleChart.VisibleDuration = TimeSpan.FromDays(1);
				// The chart shows one day from midnight, so the middle of the sheet is noon.
				// DateTimeAtCursor must therefore lie within 12:00 plus or minus 0.1 h, which is 6
				// minutes.
				Cursor.Position = oForm.ScheduleChart.GanttSheet.PointToScreen(new Point(oForm.ScheduleChart.GanttSheet.Width / 2, 10));

				SampleDatabase.Call(oForm, "ScheduleChart_DragEnter", oForm.ScheduleChart, new DragEventArgs(oData, 0, Cursor.Position.X, Cursor.Position.Y, DragDropEffects.Move, DragDropEffects.None));
				// The initial effect is None, so Move can only come from the handler.
				DragEventArgs oOver = new DragEventArgs(oData, 0, Cursor.Position.X, Cursor.Position.Y, DragDropEffects.Move, DragDropEffects.None);
				SampleDatabase.Call(oForm, "ScheduleChart_DragOver", oForm.ScheduleChart, oOver);
				Assert.Equal(DragDropEffects.Move, oOver.Effect);
				Assert.InRange(General.CurrentInstanceSharedDataObject.DateTimeAtCursor, DateTime.Today.AddHours(11.9), DateTime.Today.AddHours(12.1));
				SampleDatabase.Call(oForm, "ScheduleChart_DragLeave", oForm.ScheduleChart, EventArgs.Empty);
				// No channel named SylaZoClient stays registered after the drag leaves.
				Assert.Null(ChannelServices.GetChannel("SylaZoClient"));

				// A window showing another view refuses the drag.
				General.SS24CurrentView = SS24_UserView.ORDERSBYENGINEER;
				SampleDatabase.Call(oForm, "ScheduleChart_DragEnter", oForm.ScheduleChart, new DragEventArgs(oData, 0, 0, 0, DragDropEffects.Move, DragDropEffects.None));
				// The initial effect here is Move, so None shows the handler refused the drag.
				oOver = new DragEventArgs(oData, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
				SampleDatabase.Call(oForm, "ScheduleChart_DragOver", oForm.ScheduleChart, oOver);
				Assert.Equal(DragDropEffects.None, oOver.Effect);
				Assert.Null(ChannelServices.GetChannel("SylaZoClient"));
			}
		}
	}
}
