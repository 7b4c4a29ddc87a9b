/*
 * Defines route lookups by product id or by formula id; both defaults return a new empty list, so
 * implementers override only the lookups they support.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

public interface IProcessRouteProvider
{
    /// <summary>
    /// 获取工艺路线
    /// </summary>
    /// <param name="productId">产品id</param>
    /// <returns></returns>
    public Task<List<ProcessRouteModel>> GetProcessRoutesAsync(Guid? productId)
        => Task.FromResult(new List<ProcessRouteModel>());

    /// <summary>
    /// 根据配方id获取工艺路线
    /// </summary>
    /// <param name="formulaId"></param>
    /// <returns></returns>
    public Task<List<ProcessRouteModel>> GetProcessRoutesByFormulaIdAsync(Guid formulaId)
        => Task.FromResult(new List<ProcessRouteModel>());
}
