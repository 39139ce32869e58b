using BELDEREN.Common.Interface;

namespace BELDEREN.Client
{
    public class ClientManager : IClientManager
    {
        /// <summary>
        /// Starts null; any caller can overwrite it, and nothing here resets it.
        /// </summary>
        public string LastErrorMessage { get; set; }
    }
}
