namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// TALDAREN 系统参数名称
/// </summary>
public static class TALDARENPluginAppSettingNames
{
    /// <summary>
    /// Every setting key below begins with this prefix; changing it renames every stored setting
    /// key, so values saved under the old keys are no longer read.
    /// </summary>
    private const string Prefix = "SCMS";

    /// <summary>
    /// 应用参数
    /// </summary>
    public const string AppSettingsPrefix = $"{Prefix}.AppSettings";

    /// <summary>
    /// 系统参数
    /// </summary>
    public const string SysSettingsPrefix = $"{Prefix}.SycSettings";

    /// <summary>
    /// 产线内码
    /// </summary>
    public const string ProductionLineCode = $"{Prefix}.AppSettings.ProductionLineCode";

    /// <summary>
    /// 产线结构
    /// </summary>
    public const string ProductionLineStructure = $"{Prefix}.AppSettings.ProductionLineStructure";

    /// <summary>
    /// 产线段号
    /// </summary>
    public const string ProductionLineSegment = $"{Prefix}.AppSettings.ProductionLineSegment";

    /// <summary>
    /// 物料关联配置
    /// </summary>
    public const string MaterialAssociationConfig = $"{Prefix}.AppSettings.MaterialAssociationConfig";

    /// <summary>
    /// 进站结果配置
    /// </summary>
    public const string EntryResultConfig = $"{Prefix}.AppSettings.EntryResultConfig";

    /// <summary>
    /// 出站结果配置
    /// </summary>
    public const string ExitResultConfig = $"{Prefix}.AppSettings.ExitResultConfig";

    /// <summary>
    /// 停线异常原因配置
    /// </summary>
    public const string AbnormalCauseConfig = $"{Prefix}.AppSettings.AbnormalCauseConfig";

    /// <summary>
    /// 业务字段配置
    /// </summary>
    [Obsolete("旧的业务字段配置Key")]
    public const string BusinessFiled = $"{Prefix}.AppSettings.BusinessFiled";
    
    /// <summary>
    /// 业务字段配置2
    /// </summary>
    public const string BusinessFiled2 = $"{Prefix}.AppSettings.BusinessFiled2";

    /// <summary>
    /// 进站检验模式
    /// </summary>
    public const string InspectionPointMode = $"{Prefix}.AppSettings.InspectionPointMode";

    /// <summary>
    /// 参数组失效，自动解除关联
    /// </summary>
    public const string DisableProductMismatch = $"{Prefix}.AppSettings.DisableProductMismatch";

    /// <summary>
    /// 业务参数配置
    /// </summary>
    public const string BusinessText = $"{Prefix}.AppSettings.BusinessText";

    /// <summary>
    /// 打印代理模块配置
    /// </summary>
    public const string PrintAgentConfig = $"{Prefix}.AppSettings.PrintAgentConfig";
    
    /// <summary>
    /// 打印代理模块监听端口
    /// </summary>
    public const string PrintAgentPort = $"{Prefix}.AppSettings.PrintAgentPort";
}
