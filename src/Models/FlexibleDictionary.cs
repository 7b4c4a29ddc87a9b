/*
 * A dictionary whose string indexer returns null for a missing key instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    [Serializable()]
    public class FlexibleDictionary : Dictionary<string, object>
    {
        /// <summary>
        /// The indexer is hidden with new, so a read through a plain Dictionary&lt;string,
        /// object&gt; reference still throws on a missing key.
        /// </summary>
        public new object this[string keyName]
        {
            get
            {
                return ContainsKey(keyName)
                    ? base[keyName]
                    : null;
            }
            set { base[keyName] = value; }
        }
    }
}
