using System;
using System.Data;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Lists the unavailable calendar lines (tcccp030, avlb = 0) of a calendar at a time; the
	/// checked ones are deleted, which makes their working hours available again.
	/// </summary>
	public partial class frmMakeWorkingHoursAvailable : Form
	{
		private string sCCAL;
		private DataTable tblLines = new DataTable();

		public frmMakeWorkingHoursAvailable(string sCCAL, DateTime dtTime, out DataTable tblUnavailableLines)
		{
			InitializeComponent();
			this.sCCAL = sCCAL;
			DBInteractions.GetUnavailableWorkingHours(sCCAL, dtTime, ref tblLines);
			tblUnavailableLines = tblLines;
			foreach (DataRow oRow in tblLines.Rows)
				chkLstLines.Items.Add(oRow["ract"].ToString().Trim() + "   " + oRow["ustm"] + " - " + oRow["uftm"] + "   " + oRow["dsca"].ToString().Trim());
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (chkLstLines.CheckedIndices.Count == 0)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00497"), MessageBoxIcon.Exclamation);
				return;
			}
			foreach (int iIndex in chkLstLines.CheckedIndices)
			{
				DataRow oRow = tblLines.Rows[iIndex];
				DBInteractions.DeleteUnavailableCalendarLine(sCCAL, oRow["ract"].ToString(), (DateTime)oRow["ustm"], (DateTime)oRow["uftm"]);
			}
			UIInteractions.ReloadCalendar(sCCAL);
			DialogResult = DialogResult.OK;
		}
	}
}
