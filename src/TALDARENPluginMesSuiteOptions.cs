/*
 * Holds database naming constants and table identity lists for MesSuite, and picks the database
 * suffix for a migrations history table.
 */
using TALDAREN.Data.Stressing;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

public class TALDARENPluginMesSuiteOptions
{
    public const string DataProviderName = "lmes.efprovider";
    /// <summary>
    /// 项目配置库数据库后缀
    /// </summary>
    public const string ProjectDatabaseSuffix = "_project";
    /// <summary>
    /// 追溯日志库数据库后缀
    /// </summary>
    public const string TraceDatabaseSuffix = "_trace";
    
    
    /// <summary>
    /// 根据数据库迁移历史表名获取数据库后缀
    /// </summary>
    /// <param name="migrationsHistoryTable"></param>
    /// <returns></returns>
    public static string GetDatabaseSuffix(string migrationsHistoryTable)
    {
        // Names are split on commas without trimming. A table name containing any of them,
        // ignoring case under the current culture, maps to the trace suffix: one containing
        // "tracemanagement" yields "_trace", and anything else yields "_project".
        var connectionStringNames = TraceConnectionStringNames?.Split(",");
        if (connectionStringNames != null && connectionStringNames.Any())
        {
            foreach (var connectionStringName in connectionStringNames)
            {
                if (migrationsHistoryTable.Contains(connectionStringName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return TraceDatabaseSuffix;
                }
            }
        }

       return ProjectDatabaseSuffix;
    }

    /// <summary>
    /// This field is static and writable, so changing it alters GetDatabaseSuffix for every caller.
    /// </summary>
    public static string TraceConnectionStringNames = "OrderManagement,TraceManagement,QualityManagement,ProductionManagement";

    public static string TraceConnectionStringName = "trace";

    public List<TableIdentity> ProjectTableIdentities { get; set; } = new();

    public List<TableIdentity> TraceTableIdentities { get; set; } = new();
}
