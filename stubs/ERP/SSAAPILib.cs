// Stand-in for the scheduler assistant's COM API (SSAAPILib), which can't be had.
// Only the members the program calls; written from the program's callers. Post() stores the parameters
// for the wizard stand-in (stubs/SSAWizard), which leaves its answer as the update dataset read here.
using System;
using System.Collections.Generic;
using System.IO;

namespace SSAAPILib
{
	public enum RP_UPDATE_TYPE { RPUT_RYG }

	public interface IRPUpdateDataset
	{
		int Count();
		string FetchNext(int index);
	}

	/// <summary>Where API and wizard exchange parameters and the update dataset.</summary>
	internal static class Exchange
	{
		internal static readonly string Folder = Path.Combine(Path.GetTempPath(), "SSAAPI");
		internal static readonly string ParametersFile = Path.Combine(Folder, "parameters.txt");
		internal static readonly string DatasetFile = Path.Combine(Folder, "updates.txt");
	}

	public class RPParameters
	{
		public string UserName, Password, Datasourse, DatabaseName, DBType, GlobalServiceCenters, GlobalServiceAreas,
			GlobalServiceEngineers, ScheduledStartDate, BestEngineerServiceOrders, BestOrderServiceEngineers;

		public void Post()
		{
			List<string> lstLines = new List<string>();
			foreach (var oField in GetType().GetFields())
				lstLines.Add(oField.Name + "=" + oField.GetValue(this));
			File.WriteAllLines(Exchange.ParametersFile, lstLines);
			File.Delete(Exchange.DatasetFile);
		}

		internal static RPParameters Read()
		{
			RPParameters oParameters = new RPParameters();
			foreach (string sLine in File.ReadAllLines(Exchange.ParametersFile))
				typeof(RPParameters).GetField(sLine.Substring(0, sLine.IndexOf('='))).SetValue(oParameters, sLine.Substring(sLine.IndexOf('=') + 1));
			return oParameters;
		}
	}

	class RPUpdateDataset : IRPUpdateDataset
	{
		readonly string[] aRows;

		internal RPUpdateDataset(string[] aRows)
		{
			this.aRows = aRows;
		}

		public int Count()
		{
			return aRows.Length;
		}

		/// <summary>Rows are numbered from 1; past the end comes "".</summary>
		public string FetchNext(int index)
		{
			return index >= 1 && index <= aRows.Length ? aRows[index - 1] : "";
		}
	}

	public class BOIClass
	{
		public void Initialize()
		{
			Directory.CreateDirectory(Exchange.Folder);
		}

		public RPParameters GetParameters()
		{
			return new RPParameters();
		}

		public IRPUpdateDataset GetUpdateDataset(RP_UPDATE_TYPE type)
		{
			return new RPUpdateDataset(File.Exists(Exchange.DatasetFile) ? File.ReadAllLines(Exchange.DatasetFile) : new string[0]);
		}
	}
}
