/*
 * Supplies configuration key names as static strings, each set by nameof to match its own field
 * name.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Consts
{
    public class SectionName
    {
        public SectionName() { }
        /// <summary>
        /// 数据库类型
        /// </summary>
        public static string DatabaseType = nameof(DatabaseType);
        /// <summary>
        /// 插件路径,数据库配置中对应PluginPath节点
        /// </summary>
        public static string PluginPath = nameof(PluginPath);
    }
}
