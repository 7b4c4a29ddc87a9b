/*
 * Registers notice options, then lets each provider extension that was added during configuration
 * register its own services.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Extensions
{
    public static class EasyNoticeExtension
    {
        public static IServiceCollection AddEasyNotice(this IServiceCollection services, Action<NoticeOptions> configure)
        {
            // The delegate runs once here on a throwaway instance only to collect the extensions.
            // It is also registered as the options configuration, so it runs again whenever the
            // options are built.
            var noticeOptions = new NoticeOptions();
            configure?.Invoke(noticeOptions);

            services.AddOptions();
            services.AddOptions<NoticeOptions>().Configure(configure);

            foreach (IEasyNoticeOptionsExtension extension in noticeOptions.Extensions)
            {
                extension.AddServices(services);
            }

            return services;
        }
    }
}
