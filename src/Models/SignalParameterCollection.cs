/*
 * String-to-string dictionary whose indexer returns null for a missing key instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    /// <summary>
    /// 信号参数
    /// </summary>
    [Serializable]
    public class SignalParameterCollection : Dictionary<string, string>
    {
      
       
        //增加索引器设置
        public new string this[string keyName]
        {
            // Like FlowItemCollection's indexer, this hides the base indexer, so the null result
            // holds only through a SignalParameterCollection reference; a null key still makes
            // ContainsKey throw.
            get
            {

                if (this.ContainsKey(keyName))
                {
                    return base[keyName];
                }
                return null;
            }
            set { base[keyName] = value; }
        }
    }
}
