using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ILOG.Views.Gantt.Data;
using ILOG.Views.Gantt.Windows.Forms;

namespace SylaZo
{
	static partial class General
	{
		public static string ApplicationPath;
		public static List<SimpleActivity> AssignedFlashList;
		public static SS24_BACKEND BackEnd;
		public static SS24_BACKEND BackEndVersion;
		public static string Company;
		public static string CurrentFilter;
		public static SharedDataForRemoteAccess CurrentInstanceSharedDataObject;
		public static string CurrentUser;
		public const char DELIMITER = '?';
		public static ERPSchedulerInteractor.ERPInteractor ERPInteractor;
		public static object EmptyConfigurationID;
		public const char ID_SEPARATOR = '?';
		public static DateTime LastSyncTime;
		public static double MaximumInterrupt;
		public static string NewlyCreatedUser;
		public static string OrderForActivitiesByOrderView;
		public static bool PlannedProgress;
		public static SharedDataForRemoteAccess ReferenceToRemoteSharedDataObject;
		public static string RemoteObjectURI;
		public static S3SchedulerInteractor.S3Interactor S3Interactor;
		public const char SEPERATOR_Char1 = '?';
		public const char SEPERATOR_Char2 = '?';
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
		public static bool bShowGantt;
		public static bool bShowUnassignedPane;
		public static bool bUserSettingsChanged;
		public static Hashtable htRemoteRequestCollection;
		public static Hashtable htSubViewProcesses;
		public static frmMainSS24 ofrmMainSS24;
		public static frmSplash ofrmSplash;
		public static bool CanProceedWithoutLoginDialog() { throw new NotImplementedException(); }
		public static void ChangeUserSettings(string p0, bool p1) { throw new NotImplementedException(); }
		public static bool CreateAndInitializeERPInteractor() { throw new NotImplementedException(); }
		public static void CreateIpcChannelToAccessRemoteSchedulerSharedData(string p0) { throw new NotImplementedException(); }
		public static void ExitApplication() { throw new NotImplementedException(); }
		public static BarSymbolShape GetBarSymbolShape(SS24_Symbols p0) { throw new NotImplementedException(); }
		public static string GetDotNetDateTimeFromVCppLong(string p0) { throw new NotImplementedException(); }
		public static CutCopyInfo GetFromClipboard(string p0) { throw new NotImplementedException(); }
		public static string GetI18NText(string p0) { throw new NotImplementedException(); }
		public static Hashtable GetLoginInfo() { throw new NotImplementedException(); }
		public static long GetVCppLongFromDotNetDateTime(DateTime p0) { throw new NotImplementedException(); }
		public static bool Initialize() { throw new NotImplementedException(); }
		public static bool IsValidDate(string p0) { throw new NotImplementedException(); }
		public static string LocaleToUSCulture(double p0) { throw new NotImplementedException(); }
		public static void MigrateColorsForTheCurrentUser() { throw new NotImplementedException(); }
		public static T NumberToEnum<T>(int p0) { throw new NotImplementedException(); }
		public static void SaveBSSFile() { throw new NotImplementedException(); }
		public static bool SetCurrentUser(string p0) { throw new NotImplementedException(); }
		public static Color ShowColorDialog(Color p0) { throw new NotImplementedException(); }
		public static void ShowHelp(Form p0, string p1) { throw new NotImplementedException(); }
		public static DialogResult ShowMessageBox(string p0) { throw new NotImplementedException(); }
		public static DialogResult ShowMessageBox(string p0, MessageBoxButtons p1, MessageBoxIcon p2) { throw new NotImplementedException(); }
		public static DialogResult ShowMessageBox(string p0, MessageBoxIcon p1) { throw new NotImplementedException(); }
		public static void ShowStatusMessage(string p0, bool p1) { throw new NotImplementedException(); }
		public static string TranslateEnum(string p0, string p1) { throw new NotImplementedException(); }
		public static bool TryParseBool(string p0) { throw new NotImplementedException(); }
		public static DateTime TryParseDateTime(string p0) { throw new NotImplementedException(); }
		public static double TryParseDouble(string p0) { throw new NotImplementedException(); }
		public static int TryParseInt(string p0) { throw new NotImplementedException(); }
		public static long TryParseLong(string p0) { throw new NotImplementedException(); }
		public static void UnRegisterIpcClientChannel() { throw new NotImplementedException(); }
		public static void UpdateUserSettingsRelativeTimes() { throw new NotImplementedException(); }
		public static void WriteToLog(string p0, SS24_LogType p1) { throw new NotImplementedException(); }
		public static bool bIsApplicationLoading() { throw new NotImplementedException(); }
	}
}
