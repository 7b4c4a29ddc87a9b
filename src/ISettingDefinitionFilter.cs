namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 配置作用域过滤器
/// </summary>
public interface ISettingDefinitionFilter
{
    /// <summary>
    /// 获取始终可以编辑的配置作用域参数
    /// </summary>
    /// <returns></returns>
    public string[] GetAlwaysCanBeEdited() => Array.Empty<string>();
}
