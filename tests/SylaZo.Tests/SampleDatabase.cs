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
	}
}
