namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 项目访问器
/// </summary>
public interface ICMSProjectAccessor
{
    /// <summary>
    /// 获取项目id
    /// </summary>
    /// <returns></returns>
    string GetProjectId() => string.Empty;

    /// <summary>
    /// 获取项目id
    /// </summary>
    /// <returns></returns>
    Task<string> GetProjectIdAsync() => Task.FromResult(string.Empty);
}
