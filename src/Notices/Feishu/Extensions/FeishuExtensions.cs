using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Provider;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Extensions
{
    /// <summary>
    /// Adds Feishu as a notice provider. UseFeishu stores a FeishuOptionsExtension in the options'
    /// extension list. When AddEasyNotice later calls its AddServices, it registers the Feishu
    /// options and a transient IFeishuProvider, and only then is the container changed.
    /// </summary>
    public static class FeishuExtension
    {
        public static EasyNoticeOptions UseFeishu(this EasyNoticeOptions options, Action<FeishuOptions> configure)
        {
            // A null delegate is rejected here, when the extension is registered.
            if (configure == null)
            {
                throw new ArgumentNullException(nameof(configure));
            }

            options.RegisterExtension(new FeishuOptionsExtension(configure));

            return options;
        }
    }

    public class FeishuOptionsExtension : IEasyNoticeOptionsExtension
    {
        /// <summary>
        /// Kept so it can be applied to FeishuOptions when those options are built.
        /// </summary>
        private readonly Action<FeishuOptions> configure;

        public FeishuOptionsExtension(Action<FeishuOptions> configure) => this.configure = configure;

        public void AddServices(IServiceCollection services)
        {
            services.AddOptions();
            services.AddOptions<FeishuOptions>().Configure(configure);
            // The provider is transient, so each resolution gets a new instance.
            services.AddTransient<IFeishuProvider, FeishuProvider>();
        }
    }
}
