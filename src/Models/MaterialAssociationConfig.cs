using System;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    /// <summary>
    /// Links a material to a production line segment and a work station.
    /// </summary>
    public  class MaterialAssociationConfig
    {
        /// <summary>
        /// 关联配置的产线段
        /// </summary>
        public ProductionLineSegment Segment { get; set; }

        /// <summary>
        /// 关联的工站Id
        /// </summary>
        public Guid? WorkSectionId { get; set; }
        /// <summary>
        /// 关联的工站编码
        /// </summary>
        public string WorkSectionCode { get; set; }

        /// <summary>
        /// 关联的物料名称
        /// 实际填的是物料编码
        /// </summary>
        public string MaterialKey { get; set; }
        /// <summary>
        /// 对应的名称
        /// </summary>
        public string MaterialName { get; set; }
    }
}
