namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    /// <summary>
    /// 异常原因配置键值对
    /// </summary>
    public class AbnormalCauseConfig
    {
        /// <summary>
        /// These are fixed literal texts kept as constants so every caller uses the same spelling.
        /// </summary>
        public const string WorkSectionCode = "工序编号";
        public const string MaterialAssociatedVariable = "物料关联变量";
        /// <summary>
        /// 来源code
        /// </summary>
        public string AbnormalCode { get; set; }
        /// <summary>
        /// 来源名称
        /// </summary>
        public string AbnormalCause { get; set; }
        /// <summary>
        /// 原始值
        /// </summary>
        public string OriginalValue { get; set; }

        /// <summary>
        /// 映射最终值或转换后的值
        /// </summary>
        public string MappedValue { get; set; }
    }
}
