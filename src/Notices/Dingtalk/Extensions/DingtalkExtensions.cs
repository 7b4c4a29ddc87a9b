/*
 * Adds DingTalk as a notice provider. UseDingTalk only stores a DingtalkOptionsExtension in the
 * options' extension list. Later, AddEasyNotice calls its AddServices, which registers the
 * DingTalk options and a transient IDingtalkProvider. Until that step, nothing is added to the
 * container.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Provider;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Extensions
{
    public static class DingtalkExtension
    {
        public static EasyNoticeOptions UseDingTalk(this EasyNoticeOptions options, Action<DingtalkOptions> configure)
        {
            // A null delegate is rejected here, when the extension is registered, rather than
            // later during service registration.
            if (configure == null)
            {
                throw new ArgumentNullException(nameof(configure));
            }

            options.RegisterExtension(new DingtalkOptionsExtension(configure));

            return options;
        }
    }
    public class DingtalkOptionsExtension : IEasyNoticeOptionsExtension
    {
        /// <summary>
        /// Kept so it can be applied to DingtalkOptions when those options are built.
        /// </summary>
        private readonly Action<DingtalkOptions> configure; 

        public DingtalkOptionsExtension(Action<DingtalkOptions> configure) => this.configure = configure;

        public void AddServices(IServiceCollection services)
        {
            services.AddOptions();
            services.AddOptions<DingtalkOptions>().Configure(configure);
            // The provider is transient, so each resolution gets a new instance.
            services.AddTransient<IDingtalkProvider, DingtalkProvider>();
        }
    }
}
