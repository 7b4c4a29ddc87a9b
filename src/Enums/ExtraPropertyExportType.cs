namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 灵活字段导出方式
/// </summary>
public enum ExtraPropertyExportType
{
    /// <summary>
    /// 总是导出
    /// </summary>
    Always,
}
