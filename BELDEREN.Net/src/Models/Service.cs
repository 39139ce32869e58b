/*
 * Carries one request or reply as string header entries and object-valued body entries.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace BELDEREN.Net.Models
{
    public class Service
    {
        public Dictionary<string, string> dataHeader { get; set; }
        public Dictionary<string, object> dataBody { get; set; }
    }
}
