namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    /// <summary>
    /// Describes one business field by its code, name and bound variable, together with its
    /// Segment.
    /// </summary>
    public class BusinessFieldModel
    {
        public ProductionLineSegment Segment { get; set; }
        /// <summary>
        /// 字段编码
        /// </summary>
        public string FieldCode { get; set; }

        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 字段变量
        /// </summary>
        public string Variable { get; set; }
        /// <summary>
        /// 变量描述
        /// </summary>
        public string Remark { get; set; }
    }
}
