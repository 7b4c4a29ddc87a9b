// Stand-ins for TALDAREN.Unit.Log.Models.ModuleLogDynamicParam and
// TALDAREN.RuntimeDb.Models.Enums.LogType, from the suite's log and runtime packages; no registry
// here serves them. Only the members the library uses.
namespace TALDAREN.Unit.Log.Models
{
    /// <summary>
    /// 模块日志动态参数
    /// </summary>
    public class ModuleLogDynamicParam
    {
        public string Key { get; set; }

        public string[] KeyArgs { get; set; }

        public string[] OldValues { get; set; }

        public string[] NewValues { get; set; }
    }
}

namespace TALDAREN.RuntimeDb.Models.Enums
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        Data
    }
}
