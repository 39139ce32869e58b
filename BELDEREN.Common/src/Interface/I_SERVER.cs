/*
 * Server manager contract: Initialize with a database manager and a log callback taking text and a
 * date flag, then call RunServer and StopServer.
 */
namespace BELDEREN.Common.Interface
{
	public delegate void D_WRITELOG(string strLog, bool bWriteDate);

	public interface IServerManager
	{
		string LastErrorMessage { get; }
		int Initialize(IDatabaseManager idbm, D_WRITELOG LogWriteFunc);
		bool RunServer();
		void StopServer();
	}
}
