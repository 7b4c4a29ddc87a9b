namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 插件访问器
/// </summary>
public interface ICMSPluginAccessor
{
    /// <summary>
    /// 获取数据库名称
    /// </summary>
    /// <param name="connectionStringName"></param>
    /// <returns></returns>
    string GetDbName(string connectionStringName) => string.Empty;

    /// <summary>
    /// 获取数据链接字符串
    /// </summary>
    /// <returns></returns>
    string GetConnectionString(string connectionStringName) => string.Empty;
}
