using System.ComponentModel;
using SYC.Flow.Kernel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 物料扣减触发类型
/// </summary>
public enum MaterialDeductionTriggerType
{
    /// <summary>
    /// 扣减信号变化触发
    /// </summary>
    [Design("扣减信号变化触发")]
    [Description("物料扣减信号变化触发")]
    DeductionSignal,

    /// <summary>
    /// 条码变量变化触发
    /// </summary>
    [Design("条码变量变化触发")]
    [Description("物料条码变量变化触发")]
    BarcodeVariable
}
