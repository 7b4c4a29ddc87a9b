using System.ComponentModel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 通知类型
/// </summary>
public enum NoticeType
{
    /// <summary>
    /// 普通 
    /// </summary>
    [Description("普通")]
    Normal,

    /// <summary>
    /// 成功 或 通过
    /// </summary>
    [Description("成功")]
    Success,

    /// <summary>
    /// 失败 或 不通过
    /// </summary>
    [Description("失败")]
    Error,

    /// <summary>
    /// 警告
    /// </summary>
    [Description("警告")]
    Warning,
}
