/*
 * Identifier, name and product of a production line segment, with DesignAttribute labels on each
 * property and a copy method.
 */
using System;
using SYC.Flow.Kernel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Models
{
    public class ProductionLineSegment
    {
        /// <summary>
        /// Builds a new object on every read, holding Guid.Empty and empty strings. Two reads are
        /// therefore never the same reference, and changing one does not affect the next; test for
        /// this value by comparing Id with Guid.Empty.
        /// </summary>
        public static ProductionLineSegment NullInstance
        {
            get { return new ProductionLineSegment(System.Guid.Empty,string.Empty,string.Empty); }
        }

        /// <summary>
        /// 构造函数 默认
        /// </summary>
        public ProductionLineSegment()
        {

        }

        /// <summary>
        /// 构造函数 传入所有值
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <param name="name">产线段名称</param>
        /// <param name="product">产线段加工产品名称</param>

        public ProductionLineSegment(System.Guid id, string name, string product)
        {


            // Values are stored as given; null strings are not replaced with empty ones.
            this.Id = id;
            this.Name = name;
            this.Product = product;
        }

        #region 属性

        ///<summary>
        ///产线段唯一标识
        ///</summary>
        [DesignAttribute("唯一标识", "产线段唯一标识")]
        public System.Guid Id { get; set; }

        ///<summary>
        ///产线段名称
        ///</summary>
        [DesignAttribute("产线段名称", "产线段名称")]
        public string Name { get; set; }

        ///<summary>
        ///产线段加工产品名称
        ///</summary>
        [DesignAttribute("产线段加工产品", "产线段加工产品名称")]
        public string Product { get; set; }

        /// <summary>
        /// Copies all three properties into a new instance; strings are immutable, so changing the
        /// copy never affects this object.
        /// </summary>
        public ProductionLineSegment Clone()
        {
            return new ProductionLineSegment(this.Id, this.Name, this.Product);
        }
        #endregion
    }
}
