using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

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
			frmMainSS24 oForm = NewMainWindow();
			General.SS24CurrentView = SS24_UserView.ACTIVITIESBYENGINEER;
			ShowChart();
			return oForm;
		}

		/// <summary>
		/// Main window opened by frmMainSS24.Initialize, as Program does: NONE opens the settings ID's view (vidt),
		/// another view opens as a sub-view's does. Grid and chart are filled by the view switch's full chain.
		/// </summary>
		public static frmMainSS24 ShowMainWindow(SS24_UserView enumView)
		{
			frmMainSS24 oForm = NewMainWindow();
			oForm.Initialize(enumView);
			return oForm;
		}

		static frmMainSS24 NewMainWindow()
		{
			Connect();
			General.ERPInteractor = new ERPSchedulerInteractor.ERPInteractor(General.ConnectionString);
			frmMainSS24 oForm = new frmMainSS24();
			General.ofrmMainSS24 = oForm;
			oForm.ScheduleChart.Parent = null;
			oForm.ScheduleChart.Bounds = new Rectangle(0, 0, 1000, 600);
			oForm.ScheduleChart.CreateControl();
			return oForm;
		}

		public static void ShowChart()
		{
			DBInteractions.tblEmployees = null;
			GanttUIInteractions.ShowGanttForView(SS24_UserView.ACTIVITIESBYENGINEER);
		}

		/// <summary>Point of the sheet on the engineer's row at the time; the chart shows that day.</summary>
		public static Point SheetPoint(frmMainSS24 oForm, string sEMNO, DateTime dtTime)
		{
			oForm.ScheduleChart.VisibleDuration = TimeSpan.FromDays(1);
			oForm.ScheduleChart.FirstVisibleTime = dtTime.Date;
			oForm.ScheduleChart.GanttSheet.FirstVisibleRow = oForm.SS24SimpleGanttModel.Resources.IndexOf(GanttHepler.GetResourceWithID(sEMNO));
			return new Point(oForm.ScheduleChart.GetX(dtTime) + 1, oForm.ScheduleChart.RowHeight / 2);
		}

		/// <summary>A left click on the sheet, as the chart passes it to the main window.</summary>
		public static void ClickSheet(frmMainSS24 oForm, Point pSheet)
		{
			SampleDatabase.Call(oForm, "ScheduleChart_GanttSheetClick", oForm.ScheduleChart.GanttSheet, new MouseEventArgs(MouseButtons.Left, 1, pSheet.X, pSheet.Y, 0));
		}

		/// <summary>Runs the action that reads the clock and returns the day it ran on; a run across midnight is run again.</summary>
		public static DateTime Today(Action aAction)
		{
			DateTime dtDay;
			do
			{
				dtDay = DateTime.Today;
				aAction();
			} while (DateTime.Today != dtDay);
			return dtDay;
		}

		/// <summary>The day the sample data was loaded, which its times count from (yesterday when a run crossed midnight).</summary>
		public static DateTime Day
		{
			get { return ((DateTime)General.ExecuteQueryForDataTable("SELECT ustm FROM tcccp030 WHERE ccal = 'CAL2' AND ract = 'SICK'").Rows[0][0]).Date; }
		}

		/// <summary>A form's private field (a control of its designer).</summary>
		public static T Get<T>(object oForm, string sField)
		{
			return (T)oForm.GetType().GetField(sField, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(oForm);
		}

		/// <summary>Calls a form's handler: (sender, EventArgs) when no arguments are given, else with the given ones.</summary>
		public static void Call(object oForm, string sMethod, params object[] arArgs)
		{
			if (arArgs.Length == 0)
				arArgs = new object[] { null, EventArgs.Empty };
			MethodInfo oMethod = oForm.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
				.First(m => m.Name == sMethod && m.GetParameters().Length == arArgs.Length);
			oMethod.Invoke(oMethod.IsStatic ? null : oForm, arArgs);
		}
	}
}
