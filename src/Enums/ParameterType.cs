namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 参数类型
/// </summary>
public enum ParameterType
{
    /// <summary>
    /// 工艺参数
    /// </summary>
    ProcessParameter,

    /// <summary>
    /// 配方参数
    /// </summary>
    FormulaParameter,

    /// <summary>
    /// 物料参数
    /// </summary>
    MaterialParameter,
}
