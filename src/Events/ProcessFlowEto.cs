/*
 * Wraps a flow step's activity name and its FlowItemCollection, and reads the process id and the
 * cancellation sources out of that collection on each access instead of storing them.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Events;

/// <summary>
/// 执行流程的Eto
/// </summary>
public class ProcessFlowEto
{
    public ProcessFlowEto(string activity,FlowItemCollection flowItems)
    {
        Activity = activity;
        FlowItems = flowItems;
    }

    public string Activity { get; }

    /// <summary>
    /// ProcID also forms the key of the instance token source, so "P1" gives
    /// "P1_CancellationTokenSource"; both token properties give null when the entry is not a
    /// CancellationTokenSource.
    /// </summary>
    public string ProcID => FlowItems[FlowItemCollection.InstanceID]?.ToString();

    public virtual FlowItemCollection FlowItems { get; }

    /// <summary>
    /// CancellationTokenSource
    /// </summary>
    public CancellationTokenSource? InstanceCancellationTokenSource => FlowItems[ProcID + "_CancellationTokenSource"] as CancellationTokenSource;
    /// <summary>
    /// CancellationTokenSource
    /// </summary>
    public CancellationTokenSource? CancellationTokenSource => FlowItems[FlowItemCollection.CancellationTokenSource] as CancellationTokenSource;
}
