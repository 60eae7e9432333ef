// Stand-in for the scheduler assistant's COM API (SSAAPILib), which can't be had.
// Only the members the program calls; written from the program's callers.
using System;

namespace SSAAPILib
{
	public enum RP_UPDATE_TYPE { RPUT_RYG }

	public interface IRPUpdateDataset
	{
		int Count();
		string FetchNext(int index);
	}

	public class RPParameters
	{
		public string UserName, Password, Datasourse, DatabaseName, DBType, GlobalServiceCenters, GlobalServiceAreas,
			GlobalServiceEngineers, ScheduledStartDate, BestEngineerServiceOrders, BestOrderServiceEngineers;
		public void Post() { throw new NotImplementedException(); }
	}

	public class BOIClass
	{
		public void Initialize() { throw new NotImplementedException(); }
		public RPParameters GetParameters() { throw new NotImplementedException(); }
		public IRPUpdateDataset GetUpdateDataset(RP_UPDATE_TYPE type) { throw new NotImplementedException(); }
	}
}
