/*
 * Holds one shared string constant for the print agent port.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Consts
{
    /// <summary>
    /// 常量数据
    /// </summary>
    public class ConstData
    {
        public const string PrintAgentPort = "18500";
    }
}
