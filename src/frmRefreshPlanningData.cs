using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace SylaZo
{
	/// <summary>
	/// Asks the synchronizer (S3) to copy the calendars of the checked engineers. Each request goes into
	/// General.htRemoteRequestCollection; OK is returned only when at least one request was queued, so the
	/// caller's timer then polls them.
	/// </summary>
	public partial class frmRefreshPlanningData : Form
	{
		public frmRefreshPlanningData()
		{
			InitializeComponent();
		}

		private void frmRefreshPlanningData_Load(object sender, EventArgs e)
		{
			lstEngineers.Items.Clear();
			foreach (DataRow drEmployee in DBInteractions.tblEmployees.Rows)
			{
				lstEngineers.Items.Add(drEmployee["emno"].ToString().Trim() + " - " + drEmployee["dsca"].ToString().Trim(), true);
			}
		}

		private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < lstEngineers.Items.Count; i++)
			{
				lstEngineers.SetItemChecked(i, chkSelectAll.Checked);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string sErrorMsg = "";
			long lTaskID;

			if (lstEngineers.CheckedItems.Count == 0)
				return;

			if (S3Interactions.InitalizeS3Interactor() == false)
			{
				General.ShowMessageBox(General.GetI18NText("LBL00498"), MessageBoxIcon.Exclamation);
				return;
			}

			if (General.htRemoteRequestCollection == null)
			{
				General.htRemoteRequestCollection = new Hashtable();
			}

			foreach (string sItem in lstEngineers.CheckedItems)
			{
				lTaskID = General.S3Interactor.CopyCalendarOfEmployee(General.S3Interactor.CurrentInstanceNumber, sItem.Substring(0, sItem.IndexOf(" - ")), "", 1, ref sErrorMsg);
				if (lTaskID < 0)
				{
					General.WriteToLog("error in frmRefreshPlanningData. " + sErrorMsg, SS24_LogType.ERROR);
					continue;
				}
				General.htRemoteRequestCollection[lTaskID] = lTaskID;
			}

			if (General.htRemoteRequestCollection.Count > 0)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
	}
}
