// Stand-in for the S3 scheduler interactor library (remote scheduler server), which can't be had.
// Only the members the program calls; written from the program's callers.
using System;

namespace S3SchedulerInteractor
{
	public class S3Interactor
	{
		public enum PROCESSRESULT { PROCESS_OK, PROCESS_ERROR, PRE_TASK_ERROR }
		public long CurrentInstanceNumber { get; private set; }
		public bool Initialize(int backEndVersion, string company, int productId, string database, string dbServerName, string s3ServerMachine, bool debugMode, ref long instanceNo) { throw new NotImplementedException(); }
		public bool PingInstanceHandler(long instanceNo) { throw new NotImplementedException(); }
		public long CopyCalendarOfEmployee(long loginId, string emno, string calendar, int mode, ref string errorMessage) { throw new NotImplementedException(); }
		public long IsCopyTaskComplete(long loginId, long taskId) { throw new NotImplementedException(); }
		public void CloseRemoteRequest(long loginId, long taskId) { throw new NotImplementedException(); }
		public void ClearRemoteRequestCollection() { throw new NotImplementedException(); }
	}
}
