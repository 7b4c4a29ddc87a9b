using System.ComponentModel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 合格判断动作类型
/// </summary>
public enum JudgmentResultType
{
    /// <summary>
    /// NG品流出
    /// </summary>
    [Description("NG品流出")]
    NgProductOutflow = 1,

    /// <summary>
    /// 人工返修
    /// </summary>
    [Description("人工返修")]
    ManualRepair,

    /// <summary>
    /// 设备返修
    /// </summary>
    [Description("设备返修")]
    EquipmentRepair,

    /// <summary>
    /// 产品报废
    /// </summary>
    [Description("产品报废")]
    Scrap
}
