/*
 * Dialog that adds one calendar line for the resource clicked on the Gantt chart. The caller must
 * run Initialize after construction: it reads the shared click info and fills the fields. The OK
 * handler validates the input, inserts the line, reloads that calendar and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Adds a calendar line (tcccp030) to the calendar of the engineer clicked on the chart,
	/// starting at the clicked time.
	/// </summary>
	public partial class frmAddCalendarLines : Form
	{
		/// <summary>
		/// Calendar code of the clicked resource; it stays empty until Initialize runs, and then OK
		/// refuses to insert.
		/// </summary>
		private string sCCAL = "";

		public frmAddCalendarLines()
		{
			InitializeComponent();
		}

		public void Initialize(string sAvailabilityType)
		{
			DateTime dtClicked = GanttHepler.GetDateTimeFromPoint(UIModel.ClickInfo.ClickPoint);

			sCCAL = GanttHepler.GetResourceWithID(UIModel.ClickInfo.Param1)["ccal"].ToString().Trim();
			txtCalendar.Text = sCCAL;
			if (DBInteractions.dsCommonData != null && DBInteractions.dsCommonData.Tables["tcccp001"] != null)
				foreach (DataRow oRow in DBInteractions.dsCommonData.Tables["tcccp001"].Rows)
					cbAvailabilityType.Items.Add(oRow["ract"].ToString().Trim());
			cbAvailabilityType.Text = sAvailabilityType.Trim();
			// Rounds the clicked time down to the whole hour, so 14:37 becomes 14:00; the end time
			// defaults to one hour later.
			dtPickerFrom.Value = dtClicked.Date.AddHours(dtClicked.Hour);
			dtPickerTo.Value = dtPickerFrom.Value.AddHours(1);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (sCCAL.Length == 0 || cbAvailabilityType.Text.Trim().Length == 0)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00486"), MessageBoxIcon.Exclamation);
				return;
			}
			// Equal start and end times are rejected too, so every inserted line spans a positive
			// interval.
			if (dtPickerFrom.Value >= dtPickerTo.Value)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00234"), MessageBoxIcon.Exclamation);
				return;
			}
			if (!DBInteractions.InsertCalendarLine(sCCAL, cbAvailabilityType.Text.Trim(), txtDescription.Text.Trim(), dtPickerFrom.Value, dtPickerTo.Value, chkAvailable.Checked ? 1 : 0))
			{
				General.ShowMessageBox(General.GetI18NText("LBL00487"), MessageBoxIcon.Error);
				return;
			}
			UIInteractions.ReloadCalendar(sCCAL);
			DialogResult = DialogResult.OK;
		}
	}
}
