using TALDAREN.Plugin.MesSuite.Abstractions.Enums;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 枚举类型提供者
/// </summary>
public interface IEnumerationProvider
{
    /// <summary>
    /// 提供者的名称
    /// </summary>
    string ProviderName { get; }
        
    /// <summary>
    /// 获取某枚举类型的枚举值
    /// </summary>
    /// <param name="enumType"></param>
    /// <returns></returns>
    Task<IEnumerable<Enumeration>> GetEnumerationAsync(string enumType);
}
