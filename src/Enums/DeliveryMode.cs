namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 载具投产方式
/// </summary>
public enum DeliveryMode : byte
{
    /// <summary>
    /// 下线即出站
    /// </summary>
    DeliveryNext,
    /// <summary>
    /// 下线后出站
    /// </summary>
    DeliveryOut,
}
