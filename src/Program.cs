/*
 * Starts the WinForms app in one of two ways, sharing state through General's static members. With
 * no arguments it shows login (unless it can be skipped) and user-selection dialogs. With
 * arguments, only a sub-view launch goes on: its connection, database and user come from stored
 * login info plus a password read from standard input. Both paths then show a splash, initialize
 * General, create the ERP interactor, show the main form with the chosen user view, and run a
 * message loop.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;


namespace SylaZo
{
  internal static class Program
  {
		/// <summary>
		/// Stays NONE unless ParseCommandLine sets it from a sub-view argument.
		/// </summary>
		static SS24_UserView ApplicableUserView = SS24_UserView.NONE;

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		private static void Main(string[] sCommandLine)
		{
			DialogResult dlgResult;
			string sComponentViewName = "";

      Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
			if (sCommandLine.Length > 0)
			{
				sComponentViewName = ParseCommandLine(sCommandLine);
				// Any first field other than "S24SubView" ends the program before a window opens.
				if (sComponentViewName.Equals("S24SubView") == false) return;
			}
			else
			{
				
				if (General.CanProceedWithoutLoginDialog() == false)
				{
					frmLogin LoginDlg = new frmLogin();
					dlgResult = LoginDlg.ShowDialog();
					if (dlgResult == DialogResult.Cancel)
					{
						Application.Exit();
						return;
					}

					LoginDlg = null;
				}

        frmUserSelection OFrm = new frmUserSelection();

        OFrm.SetActionToPerform(2);
        dlgResult = OFrm.ShowDialog();
        if (dlgResult == DialogResult.Cancel)
        {
          Application.Exit();
          return;
        }
        // If the chosen user can't be set, the app exits with no message.
        if (General.SetCurrentUser(OFrm.SelectedUserSettingID) == false)
        {
          Application.Exit();
          return;
        }
			}
      
			General.ofrmSplash = new frmSplash();
			
			General.ofrmSplash.Show();

			Application.DoEvents();

			if (General.Initialize())
			{
				// Only a normal start-up saves the BSS file; sub-view launches skip it.
				if (sComponentViewName.Equals("S24SubView") == false)
					General.SaveBSSFile();

				General.ShowStatusMessage((General.GetI18NText("LBL00058")), true);

        
        //Now initialize the ERP Interactor
				if (General.CreateAndInitializeERPInteractor() == false)
				{
					General.ShowMessageBox((General.GetI18NText("LBL00040")),
										  MessageBoxButtons.OK,
										  MessageBoxIcon.Error);
					Application.Exit();
					return;
				}

				General.MigrateColorsForTheCurrentUser();

				General.ofrmMainSS24 = null;

				General.ofrmMainSS24 = new frmMainSS24();

				// Kept hidden while Initialize runs, then shown.
				General.ofrmMainSS24.Visible = false;

        General.ShowStatusMessage((General.GetI18NText("LBL00057")), true);


        General.ofrmMainSS24.Initialize(ApplicableUserView);
        General.ofrmMainSS24.Visible = true;

				General.ofrmSplash.Close();
				General.ofrmSplash = null;

				General.ShowStatusMessage("", false);

				// Run without a form keeps looping until Application.Exit or ExitThread is called,
				// so closing the main form alone doesn't return here.
				Application.Run();

				General.ExitApplication();
			}	
		}

		private static string ParseCommandLine(string[] sCommandLine)
		{
			string[] ssArguments;
			string[] sStringSeperator = new string[] { "{}" };
			Hashtable htLoginInfo;
			string sUser;
			string sDSN;
			string sDatabase;
			string sSubViewId;
			string sDBServerName;

			SS24_PLATFORM iPlatform;

			// The empty result makes Main return, since it is not "S24SubView".
			if (sCommandLine.Length == 0) return "";

			// The first argument holds the fields joined by "{}": view name at index 0, an empty
			// field at 1 (the password passed to BuildConnectionString comes on standard input),
			// the user view name at 2, and the ID passed to SetCurrentUser at 3. Only a sub-view
			// argument is read on; with fewer than four fields it throws.
			ssArguments = sCommandLine[0].Split(sStringSeperator, StringSplitOptions.None);
			if (ssArguments[0] != "S24SubView") return ssArguments[0];

			htLoginInfo = General.GetLoginInfo();

			sUser = htLoginInfo["login"].ToString();
			sDSN = htLoginInfo["dsn"].ToString();
			sDatabase = htLoginInfo["database"].ToString();
			sSubViewId = ssArguments[3];
			// A non-numeric platform value throws FormatException.
			iPlatform = (SS24_PLATFORM)int.Parse(htLoginInfo["platform"].ToString());
			sDBServerName = htLoginInfo["dbservername"].ToString();

			// ReadLine blocks until the launching process writes a line, and gives null if input
			// is closed.
			string connectionString = General.BuildConnectionString(iPlatform, sDSN, sUser, Console.In.ReadLine(), sDBServerName);

			// Enum.Parse is case-sensitive; an unknown name throws ArgumentException.
			ApplicableUserView = (SS24_UserView)Enum.Parse(typeof(SS24_UserView), ssArguments[2]);

			General.Platform = iPlatform;
			General.ConnectionString = connectionString;
			General.Database = sDatabase;
			General.SetCurrentUser(sSubViewId);
			General.bIsSubView = true;
			General.DSN = sDSN;

			// ssArguments[0] == Viewname in S24
			return ssArguments[0];
		}

	}
}
