// Stand-in for the scheduling assistant's wizard program (SSAWizard.exe, started by src/SSAHelper.cs), which can't be had.
// Reads the parameters the API's Post() stored, plans with the ERP stand-in's rules in the planning database and
// leaves one update-dataset row "order;activity;start;finish;engineer;" per planned item. Exit code 0, or -1 on error.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using ERPSchedulerInteractor;
using SSAAPILib;

namespace SSAWizard
{
	static class Program
	{
		static int Main(string[] aArguments)
		{
			string sType = aArguments.Where(a => a.StartsWith("/SCHTYPE:")).Select(a => a.Substring(9)).FirstOrDefault() ?? "";
			try
			{
				RPParameters oParameters = RPParameters.Read();
				Planner oPlanner = new Planner(new StandInDb("DSN=" + oParameters.Datasourse + ";UID=" + oParameters.UserName + ";PWD=" + oParameters.Password));
				DateTime dtFrom = string.IsNullOrEmpty(oParameters.ScheduledStartDate) ? DateTime.UtcNow
					: DateTime.ParseExact(oParameters.ScheduledStartDate, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture).ToUniversalTime();
				List<string> lstRows = new List<string>();
				Func<string, int, string, string> Plan = (sORNO, iACLN, sEMNO) =>
				{
					DateTime dtStart = oPlanner.FreeFrom(sEMNO, dtFrom), dtFinish = oPlanner.Assign(sORNO, iACLN, sEMNO, dtStart);
					return sORNO + ";" + iACLN + ";" + dtStart.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss") + ";" + dtFinish.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss") + ";" + sEMNO + ";";
				};
				string[] aItems = ((sType.StartsWith("FBE") ? oParameters.BestEngineerServiceOrders : oParameters.BestOrderServiceEngineers) ?? "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				switch (sType)
				{
					case "FBEH":
					case "FBEA":
						foreach (string sItem in aItems)
						{
							string sORNO = sType == "FBEA" ? sItem.Substring(0, sItem.LastIndexOf('-')) : sItem;
							int iACLN = sType == "FBEA" ? int.Parse(sItem.Substring(sItem.LastIndexOf('-') + 1)) : 0;
							string sEMNO = oPlanner.BestEngineer(sORNO, iACLN, oParameters.GlobalServiceCenters, dtFrom);
							if (sEMNO != null)
								lstRows.Add(Plan(sORNO, iACLN, sEMNO));
						}
						break;
					case "FBOH":
					case "FBOA":
						foreach (string sEMNO in aItems)
						{
							DataRow oWork = oPlanner.BestWork(sEMNO, sType == "FBOA");
							if (oWork != null)
								lstRows.Add(Plan(oWork["orno"].ToString(), StandInDb.Int(oWork["acln"]), sEMNO));
						}
						break;
					case "GLOBALH":
					case "GLOBALA":
						foreach (DataRow oWork in oPlanner.FreeWork(sType == "GLOBALA").Rows)
						{
							string sEMNO = oPlanner.BestEngineer(oWork["orno"].ToString(), StandInDb.Int(oWork["acln"]), oParameters.GlobalServiceCenters, dtFrom);
							if (sEMNO != null)
								lstRows.Add(Plan(oWork["orno"].ToString(), StandInDb.Int(oWork["acln"]), sEMNO));
						}
						break;
					default:
						throw new ArgumentException("Unknown /SCHTYPE: " + sType);
				}
				File.WriteAllLines(Exchange.DatasetFile, lstRows);
				return 0;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e.Message);
				return -1;
			}
		}
	}
}
