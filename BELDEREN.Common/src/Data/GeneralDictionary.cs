using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BELDEREN.Common.Data
{
    /// <summary>
    /// Named values passed between screens, services and the database layer.
    /// </summary>
    public class GeneralDictionary : Dictionary<string, object>
    {
        /// <summary>
        /// The value, or null when the key is absent.
        /// </summary>
        public object ValueObject(string key)
        {
            object value;
            return key != null && TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// The value as text: "" when absent or null, JSON text for a list or object.
        /// </summary>
        public string ValueString(string key)
        {
            object value = ValueObject(key);
            if (value == null) return string.Empty;
            if (value is string || value is ValueType || value is JValue) return value.ToString();
            return JsonConvert.SerializeObject(value);
        }
    }
}
