using System.ComponentModel;
using SYC.Flow.Kernel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 物料检验触发类型
/// </summary>
public enum MaterialDetectionTriggerType
{
    /// <summary>
    /// 检验信号变化触发
    /// </summary>
    [Design("检验信号变化触发")]
    [Description("物料检验信号变化触发")]
    VerificationSignal,

    /// <summary>
    /// 条码变量变化触发
    /// </summary>
    [Design("条码变量变化触发")]
    [Description("物料条码变量变化触发")]
    BarcodeVariable
}
