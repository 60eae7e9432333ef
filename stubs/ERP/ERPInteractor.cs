// Stand-in for the ERP interactor library (the object behind General.ERPInteractor), which can't be had.
// Only the members the program calls; written from the program's callers.
using System;
using System.Collections;

namespace ERPSchedulerInteractor
{
	public class ERPInteractor
	{
		public void GetActivityProgress(string p0, string p1, ref string p2, ref string p3, ref string p4) { throw new NotImplementedException(); }
		public void GetAllActivitiesDetails(string p0, ref Hashtable p1, ref string p2) { throw new NotImplementedException(); }
		public void GetAllAssignmentsDetails(string p0, ref Hashtable p1, ref string p2) { throw new NotImplementedException(); }
		public void GetAllEngineers(string p0, ref Hashtable p1, ref string p2) { throw new NotImplementedException(); }
		public void GetFullActivityData(string p0, string p1, string p2, out Hashtable p3, out string p4) { throw new NotImplementedException(); }
		public object GetFullOrderDetails(string p0, ref Hashtable p1, ref string p2) { throw new NotImplementedException(); }
		public string GetHostname() { throw new NotImplementedException(); }
		public void GetLaborRateTimeUnit(ref string p0, ref string p1) { throw new NotImplementedException(); }
		public void GetMaximumInterruption(ref double p0, out string p1) { throw new NotImplementedException(); }
		public void GetOvertimeActualTime(string p0, string p1, string p2, ref string p3, ref string p4, ref string p5, ref string p6) { throw new NotImplementedException(); }
		public void GetParameterData(ref string p0, ref string p1) { throw new NotImplementedException(); }
		public void GetPlanningMethod(ref string p0, ref string p1) { throw new NotImplementedException(); }
		public object InterruptOrder(string p0, int p1, int p2, out string p3) { throw new NotImplementedException(); }
		public bool Load(string p0) { throw new NotImplementedException(); }
		public string ReadTextFromERP(string p0, string p1, string p2, string p3) { throw new NotImplementedException(); }
		public object ReleaseActivity(string p0, string p1, string p2, string p3, string p4, long p5, long p6, out Hashtable p7, out string p8) { throw new NotImplementedException(); }
		public object ReleaseOrder(string p0, string p1, string p2, long p3, long p4, out Hashtable p5, out string p6) { throw new NotImplementedException(); }
		public object RemoveAllEngineers(string p0, out string p1) { throw new NotImplementedException(); }
		public object RemoveEngineerForActivity(string p0, string p1, string p2, string p3, out string p4, out string p5) { throw new NotImplementedException(); }
		public object RemoveOnlyHeaderEngineer(string p0, out string p1) { throw new NotImplementedException(); }
		public object RescheduleActivity(string p0, string p1, string p2, string p3, string p4, string p5, long p6, long p7, out Hashtable p8, out string p9) { throw new NotImplementedException(); }
		public void RunDSRP(ref string p0) { throw new NotImplementedException(); }
		public void RunGSRP(string p0, out Hashtable p1, out string p2) { throw new NotImplementedException(); }
		public void Save(string p0) { throw new NotImplementedException(); }
		public object SetAppointment(string p0, int p1, int p2, int p3, out string p4) { throw new NotImplementedException(); }
		public void ShowActivities(string p0, ref string p1) { throw new NotImplementedException(); }
		public void ShowActivityDetails(string p0, string p1, string p2, out Hashtable p3, out string p4) { throw new NotImplementedException(); }
		public void ShowActivityMMT(string p0, string p1, out string p2) { throw new NotImplementedException(); }
		public void ShowActualLaborLines(string p0, string p1, ref string p2) { throw new NotImplementedException(); }
		public void ShowActualMaterialLines(string p0, string p1, ref string p2) { throw new NotImplementedException(); }
		public void ShowActualOtherLines(string p0, string p1, ref string p2) { throw new NotImplementedException(); }
		public void ShowCalls() { throw new NotImplementedException(); }
		public void ShowConfigurationDetails(string p0, out string p1) { throw new NotImplementedException(); }
		public void ShowERPCalendar(string p0, string p1, long p2, out string p3) { throw new NotImplementedException(); }
		public void ShowEngineerDetails(string p0, out string p1) { throw new NotImplementedException(); }
		public void ShowEstimatedLaborLines(string p0, string p1, ref string p2) { throw new NotImplementedException(); }
		public void ShowEstimatedMaterialLines(string p0, string p1, ref string p2) { throw new NotImplementedException(); }
		public void ShowEstimatedOtherLines(string p0, string p1, ref string p2) { throw new NotImplementedException(); }
		public void ShowGenHoursAccountingByEmno(string p0, out string p1) { throw new NotImplementedException(); }
		public void ShowHoursAccounting(string p0, out string p1) { throw new NotImplementedException(); }
		public void ShowHoursAccountingByEmno(string p0, out string p1) { throw new NotImplementedException(); }
		public void ShowObjectDetails(string p0, string p1, string p2, out string p3) { throw new NotImplementedException(); }
		public void ShowObjects(string p0, out string p1) { throw new NotImplementedException(); }
		public string ShowOrderDetails(string p0, out Hashtable p1, out string p2) { throw new NotImplementedException(); }
		public void ShowOrderEngineers(string p0, out string p1) { throw new NotImplementedException(); }
		public void ShowOrderMMT(string p0, out string p1) { throw new NotImplementedException(); }
		public void ShowOrders(string p0, ref string p1) { throw new NotImplementedException(); }
		public void ShowPlanLaborLine(string p0, string p1, string p2, out string p3) { throw new NotImplementedException(); }
		public void ShowPlanMaterialLine(string p0, string p1, string p2, out string p3) { throw new NotImplementedException(); }
		public void ShowPlanOtherLine(string p0, string p1, string p2, out string p3) { throw new NotImplementedException(); }
		public void ShowPlannedActivityDetails(string p0, string p1, string p2, string p3, string p4, out string p5, out Hashtable p6, out string p7) { throw new NotImplementedException(); }
		public void ShowPlans() { throw new NotImplementedException(); }
		public bool ShowProperties() { throw new NotImplementedException(); }
		public void ShowSkillsByEmno(string p0, ref string p1) { throw new NotImplementedException(); }
		public void StartCalenders() { throw new NotImplementedException(); }
		public void StartDEMBrowser(out string p0) { throw new NotImplementedException(); }
		public void TransferPlansToServiceOrder() { throw new NotImplementedException(); }
		public string WriteTextToERP(string p0, string p1, string p2, string p3, string p4) { throw new NotImplementedException(); }
	}
}
