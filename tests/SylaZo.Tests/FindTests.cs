using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using Xunit;

namespace SylaZo.Tests
{
	/// <summary>Find and the toolbar's selections on the main window in the activities-by-engineer view.</summary>
	public class FindTests
	{
		[Fact]
		public void FindListsBarsAndGridRowsStartingWithTheKeyFindsTheChosenOneAndSaysWhenThereIsNone()
		{
			using (frmMainSS24 oForm = GanttTests.ShowView())
			{
				SampleDatabase.Call(oForm, "mnuActionsFind_Click");
				using (frmFind oFind = oForm.OwnedForms.OfType<frmFind>().Single())
				{
					DataGridView dgResults = SampleDatabase.Get<DataGridView>(oFind, "dbGridSearchResults");
					Func<string, string, int> Search = (sOrder, sActivity) =>
					{
						SampleDatabase.Get<TextBox>(oFind, "textBoxOrder").Text = sOrder;
						SampleDatabase.Get<TextBox>(oFind, "textBoxActivity").Text = sActivity;
						return SampleDatabase.MessagesShownBy(() => SampleDatabase.Call(oFind, "btnOK_Click"));
					};
					Func<string[]> Results = () => dgResults.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "/" + r.Cells[2].Value).ToArray();

					// Part of a key: every bar and unassigned row starting with it.
					Assert.Equal(0, Search("so000", "10"));
					Assert.Equal(Enumerable.Range(1, 9).Select(i => "SO000" + i + "/10"), Results().OrderBy(s => s));

					// A whole key: the one bar; choosing it brings it into view and marks it.
					Assert.Equal(0, Search("SO0001", "20"));
					Assert.Equal(new[] { "SO0001/20" }, Results());
					SampleDatabase.Call(oFind, "dbGridSearchResults_CellClick", dgResults, new DataGridViewCellEventArgs(1, 0));
					SimpleActivity oBar = GanttHepler.GetActivityWithID(General.SS24CurrentView, "SO0001", "20", "2");
					Assert.Equal(((int)GanttUserBarStyle.BarStyle_FOUND).ToString(), oBar["UserBarStyle"].ToString());
					Assert.Equal(oForm.SS24SimpleGanttModel.Resources.IndexOf(GanttHepler.GetResourceWithID("E001")), oForm.ScheduleChart.GanttSheet.FirstVisibleRow);
					Assert.InRange(oBar.StartTime, oForm.ScheduleChart.FirstVisibleTime, oForm.ScheduleChart.FirstVisibleTime + oForm.ScheduleChart.VisibleDuration);

					// An unknown key: "activity not found" and no results.
					Assert.Equal(1, Search("XX", ""));
					Assert.Empty(Results());
				}
			}
		}
	}
}
