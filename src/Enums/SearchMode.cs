using System.ComponentModel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

    /// <summary>
    /// 搜索模式
    /// </summary>
    public enum SearchMode
    {
        /// <summary>
        /// 模糊匹配
        /// </summary>
        [Description("PrefixMatching")]
        Fuzzy,

        /// <summary>
        /// 精确匹配
        /// </summary>
        [Description("AccurateMatching")]
        Accurate,
        
        /// <summary>
        /// 后缀精确匹配
        /// </summary>
        [Description("SuffixMatching")]
        SuffixAccurate
    }
