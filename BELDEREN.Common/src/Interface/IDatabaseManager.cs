/*
 * Declares a database manager that tests connections, either with its stored settings or with
 * given ones, and runs a named service with dictionary parameters, returning rows in a DataTable.
 */
using System.Data;


namespace BELDEREN.Common.Interface
{
	public interface IDatabaseManager
	{
		string LastErrorMessage { get; }
		int Initialize();
		bool TestConnection();
		bool TestConnection(string sDbServerIp, string sDbServerPort, string sDatabseName, string sUserId, string sUserPwd);
		int Execute(string ServiceName, Data.GeneralDictionary gdParams, out DataTable dt);
	}

}
