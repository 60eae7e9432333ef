using System.Drawing;

namespace SylaZo.Tests
{
	/// <summary>
	/// Logs in to the sample database through the DSN of the SQL Server stand-in and loads the
	/// settings ID PLANNER, as the login and settings-ID dialogs leave the program.
	/// </summary>
	static class SampleDatabase
	{
		public static void Connect()
		{
			General.Platform = SS24_PLATFORM.SqlServer;
			General.ConnectionString = General.BuildConnectionString(SS24_PLATFORM.SqlServer, "SylaZo", "sylazo", "sylazo", "");
			General.CurrentUser = "PLANNER";
			DBInteractions.dsCommonData = DBInteractions.GetDataSetForUserSettingsUI();
			DBInteractions.FillUserSettings(General.CurrentUser);
		}

		/// <summary>Main window, as the program builds it, with the activities-by-engineer chart at 1000x600 pixels.</summary>
		public static frmMainSS24 ShowActivitiesByEngineer()
		{
			Connect();
			General.ERPInteractor = new ERPSchedulerInteractor.ERPInteractor(General.ConnectionString);
			frmMainSS24 oForm = new frmMainSS24();
			General.ofrmMainSS24 = oForm;
			oForm.ScheduleChart.Parent = null;
			oForm.ScheduleChart.Bounds = new Rectangle(0, 0, 1000, 600);
			oForm.ScheduleChart.CreateControl();
			General.SS24CurrentView = SS24_UserView.ACTIVITIESBYENGINEER;
			ShowChart();
			return oForm;
		}

		public static void ShowChart()
		{
			DBInteractions.tblEmployees = null;
			GanttUIInteractions.ShowGanttForView(SS24_UserView.ACTIVITIESBYENGINEER);
		}
	}
}
