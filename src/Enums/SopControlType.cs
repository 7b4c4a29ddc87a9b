/*
 * Lists the triggers for SOP control, each with a Design label and a matching Description label,
 * numbered with gaps.
 */
using System.ComponentModel;
using SYC.Flow.Kernel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// Sop控制类型
/// </summary>
public enum SopControlType
{
    [Design("产品码变更")]
    [Description("产品码变更")]
    SerialNumberChanged,
        
    [Design("进站")]
    [Description("进站")]
    Inbound,

    /// <summary>
    /// The explicit 7 leaves no member at 2 through 6, so MaterialVerification and Outbound follow
    /// as 8 and 9.
    /// </summary>
    [Design("物料扣减")]
    [Description("物料扣减")]
    MaterialDeduction = 7,

    [Design("物料校验")]
    [Description("物料校验")]
    MaterialVerification,

    [Design("出站")]
    [Description("出站")]
    Outbound,
        
    /// <summary>
    /// Set to 11, which skips 10, so the members after it become 12 through 15.
    /// </summary>
    [Design("上一步")]
    [Description("控制工步向上一步执行")]
    LastStep = 11,

    [Design("下一步")]
    [Description("控制工步向下一步执行")]
    NextStep,

    [Design("工步完成")]
    [Description("完成进行中的工步")]
    CompleteStep,

    [Design("工步重置")]
    [Description("当重置进行中的工步")]
    ResetStep,

    [Design("合格判断")]
    [Description("合格判断")]
    QualifiedJudgment,
}
