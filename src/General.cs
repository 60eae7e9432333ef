/*
 * Holds the planboard program's shared static state and the helpers it uses to start up, log in,
 * talk to other running instances and convert values. GetLoginInfo reads the key=value settings
 * file in the user's application data folder. Login, saving and Initialize all build on it, and
 * TryLogin sets the connection fields that the database calls then use. Initialize publishes a
 * SharedDataForRemoteAccess object over an IPC channel named after the process ID, another
 * instance connects to it through CreateIpcChannelToAccessRemoteSchedulerSharedData, and
 * ExitApplication unregisters both channels. SetCurrentUser has to load
 * DBInteractions.tblUserSettings before the methods that read its first row run. The parsing
 * helpers turn unreadable text into 0, false or DateTime.MinValue instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
	static partial class General
	{
		/// <summary>
		/// ShowHelp resolves help page names against this folder.
		/// </summary>
		public static string ApplicationPath = Application.StartupPath;
		public static List<SimpleActivity> AssignedFlashList = new List<SimpleActivity>();
		/// <summary>
		/// Initialize overwrites both back-end fields with the same value from the settings file.
		/// </summary>
		public static SS24_BACKEND BackEnd = SS24_BACKEND.ERP5c;
		public static SS24_BACKEND BackEndVersion = SS24_BACKEND.ERP5c;
		public static string Company = "";
		public static string CurrentFilter = "";
		public static SharedDataForRemoteAccess CurrentInstanceSharedDataObject;
		public static string CurrentUser = "";
		public const char DELIMITER = '^';
		public static ERPSchedulerInteractor.ERPInteractor ERPInteractor;
		public static object EmptyConfigurationID = "EmptyConfiguration";
		public const char ID_SEPARATOR = '#';
		public static DateTime LastSyncTime = DateTime.Now;
		public static double MaximumInterrupt;
		public static string NewlyCreatedUser;
		public static string OrderForActivitiesByOrderView = "";
		public static bool PlannedProgress;
		public static SharedDataForRemoteAccess ReferenceToRemoteSharedDataObject;
		public static string RemoteObjectURI = "";
		public static S3SchedulerInteractor.S3Interactor S3Interactor;
		public const char SEPERATOR_Char1 = '|';
		public const char SEPERATOR_Char2 = '~';
		public static SS24_ColorProcedure SS24CurrentColorProcedure;
		public static SS24_UserView SS24CurrentView;
		public static DateTime TSCurrentDateTimePos;
		public static bool bFlashOnOff;
		public static bool bIsAssistantInstalled;
		public static bool bIsDebugMode;
		public static bool bIsSubView;
		public static bool bOutsidePlanningHorizon;
		public static bool bOverrideAvailabilityFromToDates;
		public static bool bReloadingViewData;
		public static bool bShowGantt = true;
		public static bool bShowUnassignedPane = true;
		public static bool bUserSettingsChanged;
		public static Hashtable htRemoteRequestCollection;
		public static Hashtable htSubViewProcesses = new Hashtable();
		public static frmMainSS24 ofrmMainSS24;
		/// <summary>
		/// While this is non-null, ShowStatusMessage writes to the splash screen and
		/// bIsApplicationLoading reports true.
		/// </summary>
		public static frmSplash ofrmSplash;

		// The program's own settings file (login without password, back end, company, debug).
		static string sBSSFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SylaZo", "bss.ini");
		/// <summary>
		/// The Utc kind matters because GetVCppLongFromDotNetDateTime subtracts a UTC time from
		/// this value.
		/// </summary>
		static readonly DateTime dtVCppEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		/// <summary>
		/// Registered by Initialize and unregistered by ExitApplication.
		/// </summary>
		static IpcChannel oServerChannel;
		/// <summary>
		/// Registered lazily on the first connection to another instance and then reused for every
		/// later URI.
		/// </summary>
		static IpcClientChannel oClientChannel;

		#region Settings file and start-up

		/// <summary>
		/// Every known key is seeded with a default, so callers can call ToString on each one
		/// without a null check. Keys are trimmed and lower-cased, and a later duplicate line
		/// overrides an earlier one. Unknown keys are kept, so SaveBSSFile writes them back.
		/// </summary>
		public static Hashtable GetLoginInfo()
		{
			Hashtable htLoginInfo = new Hashtable();
			foreach (string sKey in new string[] { "login", "dsn", "database", "dbservername", "company" })
				htLoginInfo[sKey] = "";
			// Enum defaults are stored as numeric text, the same form the file holds, and callers
			// parse them back with TryParseInt.
			htLoginInfo["platform"] = ((int)SS24_PLATFORM.SqlServer).ToString();
			htLoginInfo["backend"] = ((int)SS24_BACKEND.ERP5c).ToString();
			htLoginInfo["debug"] = "0";
			if (File.Exists(sBSSFile))
			{
				foreach (string sLine in File.ReadAllLines(sBSSFile))
				{
					int iPos = sLine.IndexOf('=');
					// Lines without '=' or that start with '=' are skipped. Only the first '='
					// splits the line, so "DSN = Plan=1" gives key "dsn" and value "Plan=1".
					if (iPos > 0)
						htLoginInfo[sLine.Substring(0, iPos).Trim().ToLower()] = sLine.Substring(iPos + 1).Trim();
				}
			}
			return htLoginInfo;
		}

		/// <summary>
		/// Writes the current login to the settings file; the database password is never stored.
		/// </summary>
		public static void SaveBSSFile()
		{
			string sUser = "", sPassword = "";
			try
			{
				// Starting from the current file contents keeps keys this method does not set,
				// such as backend, company and debug.
				Hashtable htLoginInfo = GetLoginInfo();
				GetDBUserAndPassword(ref sUser, ref sPassword);
				htLoginInfo["login"] = sUser;
				htLoginInfo["dsn"] = DSN;
				htLoginInfo["database"] = Database;
				htLoginInfo["platform"] = ((int)Platform).ToString();
				htLoginInfo["dbservername"] = DBServerName;
				// Drops any password line added to the file by hand so that it is never written
				// back.
				htLoginInfo.Remove("password");
				List<string> lstLines = new List<string>();
				foreach (DictionaryEntry oEntry in htLoginInfo)
					lstLines.Add(oEntry.Key + "=" + oEntry.Value);
				// Sorting gives the file a stable order, because Hashtable enumeration order is
				// unspecified.
				lstLines.Sort();
				// Creates the settings folder on the first save and does nothing if it already
				// exists.
				Directory.CreateDirectory(Path.GetDirectoryName(sBSSFile));
				File.WriteAllLines(sBSSFile, lstLines.ToArray());
			}
			catch (Exception ex)
			{
				// Failures are only logged, and the caller is not told that the save failed.
				WriteToLog("Error in SaveBSSFile, " + ex.Message, SS24_LogType.EXCEPTION);
			}
		}

		/// <summary>
		/// The stored login does without the dialog only when it connects without a password.
		/// </summary>
		public static bool CanProceedWithoutLoginDialog()
		{
			Hashtable htLoginInfo = GetLoginInfo();
			// An empty dsn means no login has been stored yet, so the dialog is needed.
			if (htLoginInfo["dsn"].ToString().Length == 0)
				return false;
			// Always tries an empty password. An unreadable platform value becomes 0 through
			// TryParseInt.
			return TryLogin((SS24_PLATFORM)TryParseInt(htLoginInfo["platform"].ToString()), htLoginInfo["dsn"].ToString(), htLoginInfo["database"].ToString(),
				htLoginInfo["login"].ToString(), "", htLoginInfo["dbservername"].ToString());
		}

		/// <summary>
		/// Sets the connection fields from a login and checks that the database can be reached.
		/// </summary>
		public static bool TryLogin(SS24_PLATFORM enumPlatform, string sDSN, string sDatabase, string sUser, string sPassword, string sDBServerName)
		{
			// These fields are set before the connection is tried, so they keep the new values
			// even when the login fails.
			Platform = enumPlatform;
			DSN = sDSN;
			Database = sDatabase;
			DBServerName = sDBServerName;
			try
			{
				ConnectionString = BuildConnectionString(enumPlatform, sDSN, sUser, sPassword, sDBServerName);
				// Success means only that GetDatabaseConnection returned a non-null connection. An
				// exception from building the string or from connecting is logged and gives false.
				return GetDatabaseConnection() != null;
			}
			catch (Exception ex)
			{
				WriteToLog("Login to " + sDSN + " failed, " + ex.Message, SS24_LogType.ERROR);
				return false;
			}
		}

		/// <summary>
		/// Loads the settings rows of the ID into DBInteractions.tblUserSettings and marks the ID in use.
		/// </summary>
		public static bool SetCurrentUser(string sUserSettingID)
		{
			try
			{
				DBInteractions.FillUserSettings(sUserSettingID);
				// With no rows, the method returns false and CurrentUser stays unchanged.
				if (DBInteractions.tblUserSettings == null || DBInteractions.tblUserSettings.Rows.Count == 0)
					return false;
				// CurrentUser changes only after the ID has been shown to have settings rows.
				CurrentUser = sUserSettingID;
				DBInteractions.UpdateUserSettingIsInUse(sUserSettingID, true);
				DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
				// An unreadable "crla" value becomes color procedure 0.
				SS24CurrentColorProcedure = (SS24_ColorProcedure)TryParseInt(drSettings["crla"].ToString());
				// The assistant counts as installed when SSAWizard.exe exists in the folder named
				// by "ssapath".
				bIsAssistantInstalled = File.Exists(Path.Combine(drSettings["ssapath"].ToString().Trim(), "SSAWizard.exe"));
				return true;
			}
			catch (Exception ex)
			{
				WriteToLog("Error in SetCurrentUser, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
				return false;
			}
		}

		public static bool Initialize()
		{
			try
			{
				Hashtable htLoginInfo = GetLoginInfo();
				// A missing backend key falls back to the ERP5c default that GetLoginInfo seeded.
				BackEnd = BackEndVersion = (SS24_BACKEND)TryParseInt(htLoginInfo["backend"].ToString());
				Company = htLoginInfo["company"].ToString();
				// TryParseBool accepts "1" as well as "True".
				bIsDebugMode = TryParseBool(htLoginInfo["debug"].ToString());
				DBInteractions.LoadCommonDataSet();

				// Publishes this instance's drag data for the other windows (sub-views) of the planboard.
				string sPortName = "SylaZo_" + Process.GetCurrentProcess().Id;
				Hashtable htChannel = new Hashtable();
				htChannel["portName"] = sPortName;
				htChannel["name"] = sPortName;
				oServerChannel = new IpcChannel(htChannel, null, null);
				// A second call in the same process tries to register the same channel name again,
				// which throws and lands in the catch below.
				ChannelServices.RegisterChannel(oServerChannel, false);
				CurrentInstanceSharedDataObject = new SharedDataForRemoteAccess();
				// Marshal publishes this one existing object, so every client reaches the same
				// instance's data.
				RemotingServices.Marshal(CurrentInstanceSharedDataObject, "SharedData");
				// Another instance passes this URI to
				// CreateIpcChannelToAccessRemoteSchedulerSharedData.
				RemoteObjectURI = "ipc://" + sPortName + "/SharedData";
				return true;
			}
			catch (Exception ex)
			{
				WriteToLog("Error in Initialize, " + ex.Message + Environment.NewLine + ex.StackTrace, SS24_LogType.EXCEPTION);
				ShowMessageBox(ex.Message, MessageBoxIcon.Error);
				return false;
			}
		}

		public static bool CreateAndInitializeERPInteractor()
		{
			try
			{
				// Uses ConnectionString, so TryLogin must have succeeded before this call.
				ERPInteractor = new ERPSchedulerInteractor.ERPInteractor(ConnectionString);
				return true;
			}
			catch (Exception ex)
			{
				WriteToLog("Error in CreateAndInitializeERPInteractor, " + ex.Message, SS24_LogType.EXCEPTION);
				return false;
			}
		}

		/// <summary>
		/// Converts the user's stored VC++ colours once (mclr marks them done) and reloads the settings.
		/// </summary>
		public static void MigrateColorsForTheCurrentUser()
		{
			// Needs a loaded settings row. A true "mclr" flag means the conversion already ran, so
			// it is never repeated.
			if (TryParseBool(DBInteractions.tblUserSettings.Rows[0]["mclr"].ToString()))
				return;
			DBInteractions.MigrateVCPColorsToDotNot();
			// Refilling and reloading makes the in-memory row hold the converted colours.
			DBInteractions.FillUserSettings(CurrentUser);
			DBInteractions.ReloadUserSettingsTable();
		}

		/// <summary>
		/// Loads the settings of the ID and shows the view again: the ID's own view when the ID changed.
		/// </summary>
		public static void ChangeUserSettings(string sUserSettingID, bool bUserChanged)
		{
			// Keeps the view that is currently shown when the same user is reloaded.
			SS24_UserView enumView = SS24CurrentView;
			if (!SetCurrentUser(sUserSettingID))
				return;
			DBInteractions.ReloadUserSettingsTable();
			if (bUserChanged)
				enumView = (SS24_UserView)(TryParseInt(DBInteractions.tblUserSettings.Rows[0]["vidt"].ToString()) + 1);
			UIInteractions.ShowView(enumView, ofrmMainSS24.dbGrdViewUnassinged);
		}

		/// <summary>
		/// The planning horizon is stored relative to today (rlst days back, rlen days ahead).
		/// </summary>
		public static void UpdateUserSettingsRelativeTimes()
		{
			DataRow drSettings = DBInteractions.tblUserSettings.Rows[0];
			// If either relative value is empty, the stored dates are left untouched.
			if (drSettings["rlst"].ToString().Length == 0 || drSettings["rlen"].ToString().Length == 0)
				return;
			// The date comes from today minus "rlst" days and the time of day from the stored
			// start. With "rlst" 7 and a start at 06:00, the result is seven days before today at
			// 06:00, and an unreadable start gives midnight.
			drSettings["pbst"] = DateTime.Today.AddDays(-TryParseInt(drSettings["rlst"].ToString())) + TryParseDateTime(drSettings["pbst"].ToString()).TimeOfDay;
			// The end date is today plus "rlen" days, keeping the stored time of day.
			drSettings["pbet"] = DateTime.Today.AddDays(TryParseInt(drSettings["rlen"].ToString())) + TryParseDateTime(drSettings["pbet"].ToString()).TimeOfDay;
		}

		public static void ExitApplication()
		{
			// The client channel is released first, then the server channel, before the message
			// loop is ended.
			UnRegisterIpcClientChannel();
			if (oServerChannel != null)
			{
				ChannelServices.UnregisterChannel(oServerChannel);
				oServerChannel = null;
			}
			Application.Exit();
		}

		#endregion

		#region Sub-views

		public static void CreateIpcChannelToAccessRemoteSchedulerSharedData(string sRemoteURI)
		{
			// The client channel has a fixed name, so the null check keeps it from being
			// registered a second time.
			if (oClientChannel == null)
			{
				Hashtable htChannel = new Hashtable();
				htChannel["name"] = "SylaZoClient";
				oClientChannel = new IpcClientChannel(htChannel, null);
				ChannelServices.RegisterChannel(oClientChannel, false);
			}
			// Activator.GetObject only builds a proxy and does not contact the other process. A
			// missing or closed instance shows up on the first call made through the proxy.
			ReferenceToRemoteSharedDataObject = (SharedDataForRemoteAccess)Activator.GetObject(typeof(SharedDataForRemoteAccess), sRemoteURI);
		}

		public static void UnRegisterIpcClientChannel()
		{
			if (oClientChannel == null)
				return;
			ChannelServices.UnregisterChannel(oClientChannel);
			// Clearing the field lets a later connection register the channel again.
			oClientChannel = null;
		}

		#endregion

		#region User interface

		public static void ShowStatusMessage(string sMessage, bool bBusy)
		{
			Cursor.Current = bBusy ? Cursors.WaitCursor : Cursors.Default;
			// The splash screen takes precedence, and the status bar is used only once the splash
			// screen is gone.
			if (ofrmSplash != null)
			{
				ofrmSplash.lblStatus.Text = sMessage;
				ofrmSplash.Refresh();
			}
			else if (ofrmMainSS24 != null && ofrmMainSS24.lblStatusBarPrompt != null)
			{
				ofrmMainSS24.lblStatusBarPrompt.Text = sMessage;
				// The status strip may be null, so it is refreshed only when it exists.
				ofrmMainSS24.SS24StatusStrip?.Refresh();
			}
		}

		/// <summary>
		/// The main window counts as loading until the splash screen is closed.
		/// </summary>
		public static bool bIsApplicationLoading()
		{
			// Also true before the main window has been assigned.
			return ofrmSplash != null || ofrmMainSS24 == null;
		}

		public static DialogResult ShowMessageBox(string sMessage)
		{
			return ShowMessageBox(sMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static DialogResult ShowMessageBox(string sMessage, MessageBoxIcon enumIcon)
		{
			return ShowMessageBox(sMessage, MessageBoxButtons.OK, enumIcon);
		}

		public static DialogResult ShowMessageBox(string sMessage, MessageBoxButtons enumButtons, MessageBoxIcon enumIcon)
		{
			return MessageBox.Show(sMessage, Application.ProductName, enumButtons, enumIcon);
		}

		public static Color ShowColorDialog(Color oColor)
		{
			using (ColorDialog oDialog = new ColorDialog())
			{
				oDialog.Color = oColor;
				oDialog.FullOpen = true;
				// Cancelling the dialog returns the colour that was passed in, unchanged.
				return oDialog.ShowDialog() == DialogResult.OK ? oDialog.Color : oColor;
			}
		}

		/// <summary>
		/// Opens the help page named relative to the program folder, or says that it is missing or
		/// that no program to open it is installed.
		/// </summary>
		public static void ShowHelp(Form oOwner, string sHelpPage)
		{
			// Trimming the leading '/' matters because Path.Combine would otherwise treat "/page"
			// as rooted and ignore ApplicationPath.
			string sFile = Path.Combine(ApplicationPath, sHelpPage.TrimStart('/'));
			try
			{
				// Process.Start opens the file with its associated program. When no association
				// exists it throws, and the catch then shows message LBL00334 with the full path.
				if (File.Exists(sFile))
					Process.Start(sFile);
				else
					MessageBox.Show(oOwner, GetI18NText("LBL00333").Replace("%1", sHelpPage), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				WriteToLog("Error in ShowHelp, " + ex.Message, SS24_LogType.ERROR);
				MessageBox.Show(oOwner, GetI18NText("LBL00334").Replace("%1", sFile), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		public static CutCopyInfo GetFromClipboard(string sFormat)
		{
			try
			{
				IDataObject oData = Clipboard.GetDataObject();
				// Returns null when there is no clipboard data, when the format is absent, or when
				// the data is not a CutCopyInfo.
				return oData != null && oData.GetDataPresent(sFormat) ? oData.GetData(sFormat) as CutCopyInfo : null;
			}
			catch (Exception ex)
			{
				WriteToLog("Error in GetFromClipboard, " + ex.Message, SS24_LogType.ERROR);
				return null;
			}
		}

		public static string GetI18NText(string sKey)
		{
			// A key with no resource text returns the key itself, so the screen shows the key
			// rather than an empty string.
			return Properties.Resources.ResourceManager.GetString(sKey) ?? sKey;
		}

		public static string TranslateEnum(string sEnumName, string sValue)
		{
			// An unknown enum name, or a value not matched by any case, falls through and returns
			// sValue unchanged, so an unlisted status shows its raw number text.
			switch (sEnumName)
			{
				case "OrderActivityStatus":
					switch ((SS24_Status)TryParseInt(sValue))
					{
						case SS24_Status.FREE: return GetI18NText("LBL00106");
						case SS24_Status.PLANNED: return GetI18NText("LBL00174");
						case SS24_Status.RELEASED: return GetI18NText("LBL00201");
						case SS24_Status.COMPLETED: return GetI18NText("LBL00051");
						case SS24_Status.COSTED: return GetI18NText("LBL00061");
						case SS24_Status.CLOSED: return GetI18NText("LBL00043");
						case SS24_Status.CANCELED: return GetI18NText("LBL00039");
					}
					break;
				case "YesNo":
					// Any text TryParseBool reads as true, such as "1" or "True", gives the yes
					// text.
					return TryParseBool(sValue) ? GetI18NText("LBL00484") : GetI18NText("LBL00485");
				case "ColorProcedure":
					switch ((SS24_ColorProcedure)TryParseInt(sValue))
					{
						case SS24_ColorProcedure.STATUS: return GetI18NText("LBL00236");
						case SS24_ColorProcedure.PTIMESCALE: return GetI18NText("LBL00189");
						case SS24_ColorProcedure.STYPE: return GetI18NText("LBL00223");
					}
					break;
			}
			return sValue;
		}

		public static BarSymbolShape GetBarSymbolShape(SS24_Symbols enumSymbol)
		{
			switch (enumSymbol)
			{
				case SS24_Symbols.Blocked: return BarSymbolShape.InvertedTriangle;
				case SS24_Symbols.Emergency: return BarSymbolShape.UpTriangle;
				case SS24_Symbols.Appointment: return BarSymbolShape.Diamond;
				case SS24_Symbols.EmergencyAndAppointment: return BarSymbolShape.Hexagon;
			}
			// Every symbol not listed above draws no shape.
			return BarSymbolShape.None;
		}

		public static void WriteToLog(string sMessage, SS24_LogType enumLogType)
		{
			// The log sits next to the settings file. Only IOException is swallowed here, so any
			// other exception from writing reaches the caller.
			try
			{
				string sLogFile = Path.Combine(Path.GetDirectoryName(sBSSFile), "SylaZo.log");
				Directory.CreateDirectory(Path.GetDirectoryName(sLogFile));
				// Each line is a local timestamp, the log type name and the message.
				File.AppendAllText(sLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + enumLogType + " " + sMessage + Environment.NewLine);
			}
			catch (IOException)
			{
			}
		}

		#endregion

		#region Conversions

		public static int TryParseInt(string sValue)
		{
			int iValue;
			double dValue;
			// Parsing uses the current culture.
			if (int.TryParse(sValue, out iValue))
				return iValue;
			// The fallback truncates toward zero, so "3.7" gives 3 and "-2.5" gives -2. Text that
			// is not a number gives 0.
			return double.TryParse(sValue, out dValue) ? (int)dValue : 0;
		}

		public static long TryParseLong(string sValue)
		{
			long lValue;
			// Unlike TryParseInt there is no decimal fallback, so "3.0" gives 0.
			return long.TryParse(sValue, out lValue) ? lValue : 0;
		}

		public static double TryParseDouble(string sValue)
		{
			double dValue;
			return double.TryParse(sValue, out dValue) ? dValue : 0;
		}

		/// <summary>
		/// Flags come as True/False or as numbers (0 is false).
		/// </summary>
		public static bool TryParseBool(string sValue)
		{
			bool bValue;
			if (bool.TryParse(sValue, out bValue))
				return bValue;
			// "0", empty text and non-numbers give false. Any other number, even "0.5", gives
			// true.
			return TryParseDouble(sValue) != 0;
		}

		/// <summary>
		/// Returns DateTime.MinValue for text that is no date.
		/// </summary>
		public static DateTime TryParseDateTime(string sValue)
		{
			DateTime dtValue;
			// Uses the current culture's date formats.
			return DateTime.TryParse(sValue, out dtValue) ? dtValue : DateTime.MinValue;
		}

		/// <summary>
		/// Unset dates (DateTime.MinValue, the databases' empty date 1900-01-01) are not valid.
		/// </summary>
		public static bool IsValidDate(string sValue)
		{
			// Rejects every date in the year 1900 and earlier, including DateTime.MinValue.
			return TryParseDateTime(sValue).Year > 1900;
		}

		public static T NumberToEnum<T>(int iValue)
		{
			// Enum.ToObject does not check that the value is defined, so an out-of-range number
			// gives an unnamed enum value. A T that is not an enum throws ArgumentException.
			return (T)Enum.ToObject(typeof(T), iValue);
		}

		public static string LocaleToUSCulture(double dValue)
		{
			// Always uses two decimals and a '.' separator, so 1234.5 gives "1234.50".
			return dValue.ToString("F02", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A VC++ long time counts the seconds since 1970-01-01 UTC.
		/// </summary>
		public static long GetVCppLongFromDotNetDateTime(DateTime dtValue)
		{
			// ToUniversalTime treats an Unspecified kind as local time. The epoch itself gives 0
			// and one day later gives 86400, and fractional seconds are truncated.
			return (long)(dtValue.ToUniversalTime() - dtVCppEpoch).TotalSeconds;
		}

		public static string GetDotNetDateTimeFromVCppLong(string sValue)
		{
			// Unreadable text becomes 0 and so the epoch. The result is converted to local time
			// and formatted in the current culture's default format.
			return dtVCppEpoch.AddSeconds(TryParseLong(sValue)).ToLocalTime().ToString();
		}

		#endregion
	}
}
