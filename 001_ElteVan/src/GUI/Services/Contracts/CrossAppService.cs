/*
 * Defines payloads for values shared across apps: a timestamped string, and a transaction giving a
 * key, a typed value and a flag for all businesses.
 */
namespace ElteVan.GUI.Services.Contracts
{
    using System;

    public class CrossAppValue
    {
        public CrossAppValue()
        {
            // Set Time as current UTC epoch time in seconds (NOT milliseconds)
            TimeSpan t = DateTime.UtcNow - new DateTime(1970, 1, 1);
            // The cast drops any fraction, so 12.9 seconds is stored as 12.
            Time = (int)t.TotalSeconds;
        }

        public int Time { get; set; }
        public string Value { get; set; }
    }

    public class CrossAppValueTransaction
    {
        public string Key { get; set; }
        public Type ValueType { get; set; }
        public object Value { get; set; }
        public bool AllBusinesses { get; set; }
    }
}
