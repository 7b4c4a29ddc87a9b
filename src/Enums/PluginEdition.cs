using System.ComponentModel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 版本类型
/// </summary>
public enum PluginEdition
{
    /// <summary>
    /// WCS 版
    /// </summary>
    [Description("WCS")]
    Wcs,

    /// <summary>
    /// 基础版
    /// </summary>
    [Description("基础版")]
    Lite,

    /// <summary>
    /// 标准版
    /// </summary>
    [Description("标准版")]
    Standard,


    /// <summary>
    /// 专业版
    /// </summary>
    [Description("专业版")]
    Professional,
}
