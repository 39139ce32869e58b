
/*
 * Declares a client connection manager that is set up with a screen manager, connects to a server,
 * and calls services by code, returning header and body dictionaries through out parameters.
 */
namespace BELDEREN.Common.Interface
{
	public interface IClientManager
	{
		string LastErrorMessage { get; }
        BELDEREN.Common.Interface.IScreenManager I_SCM { get; }
        int Initialize(IScreenManager iscm);

        bool Connect();
        void DisConnect();
        bool TestConnection(string sServerIP, string sServerPort);
        int CallService(string ServiceCode, Data.GeneralDictionary gdIBody,
                        out Data.GeneralDictionary gdOHeader, out Data.GeneralDictionary gdOBody);
    }
}
