/*
 * Holds one process-wide table of Connection records, each pairing a client IP with a connection
 * ID.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace BELDEREN.Net.Models
{
    public static class ServerSession
    {
        public static Dictionary<string, Connection> Connections = new Dictionary<string, Connection>();
    }

    public class Connection
    {
        public string ClientIP { get; set; }
        public string ConnectionID { get; set; }
    }

}
