namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Provider;

/// <summary>
/// Feishu provider; it sends the common alerts as text messages.
/// </summary>
public interface IFeishuProvider : Core.IEasyNotice
{
}
