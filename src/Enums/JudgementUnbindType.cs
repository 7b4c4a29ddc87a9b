using System.ComponentModel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 合格判断自动解绑类型
/// </summary>
public enum JudgementUnbindType
{
    /// <summary>
    /// 不解绑
    /// </summary>
    [Description("不解绑")]
    NotUnbind,

    /// <summary>
    /// 解绑
    /// </summary>
    [Description("解绑")]
    Unbind
}
