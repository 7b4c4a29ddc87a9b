/*
 * Event data for a product leaving the line, holding the activity name and the flow data exactly
 * as passed to the constructor.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Events;

/// <summary>
/// 产品下线的Eto
/// </summary>
public class ProductDeliveryEto
{
    public string Activity { get; }

    /// <summary>
    /// 流程数据
    /// </summary>
    public FlowItemCollection FlowItems { get; }

    public ProductDeliveryEto(
        string activity,
        FlowItemCollection flowItems
        )
    {
        Activity = activity;
        FlowItems = flowItems;
    }
}
