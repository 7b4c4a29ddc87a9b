/*
 * Carries one SOP control request: a control type, an activity ID and a flow item collection. The
 * process instance ID and two cancellation sources are not stored as fields but are looked up in
 * that collection each time they are read.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using System.Threading;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Events
{
    /// <summary>
    /// Sop控制事件
    /// </summary>
    public class SopControlEto
    {
        /// <summary>
        /// ControlType can still be changed after construction, but Activity and FlowItems are
        /// fixed here. The instance cancellation source is looked up under the ProcID text followed
        /// by a fixed suffix. Both cancellation properties use as-casts, which give null when the
        /// stored item is not a CancellationTokenSource.
        /// </summary>
        public SopControlEto(SopControlType controlType, string activity,FlowItemCollection flowItems)
        {
            ControlType = controlType;
            Activity = activity;
            FlowItems = flowItems;
        }
        /// <summary>
        /// 控制类型
        /// </summary>
        public SopControlType ControlType { get; set; }
        /// <summary>
        /// 控制点位ID
        /// </summary>
        public string Activity { get;}
        /// <summary>
        /// 流程节点ID
        /// </summary>
        public string ProcID => FlowItems[FlowItemCollection.InstanceID]?.ToString();
        /// <summary>
        /// 流程对象
        /// </summary>
        public virtual FlowItemCollection FlowItems { get; }
        /// <summary>
        /// 工艺实例取消器
        /// </summary>
        public CancellationTokenSource InstanceCancellationTokenSource => FlowItems[ProcID + "_CancellationTokenSource"] as CancellationTokenSource;
        /// <summary>
        /// 站点取消器
        /// </summary>
        public CancellationTokenSource CancellationTokenSource => FlowItems[FlowItemCollection.CancellationTokenSource] as CancellationTokenSource;
    }
}
