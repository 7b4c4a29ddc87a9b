/*
 * Lets a notice options extension register its services with dependency injection.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Extensions;

public interface IEasyNoticeOptionsExtension
{
    void AddServices(IServiceCollection services);
}
