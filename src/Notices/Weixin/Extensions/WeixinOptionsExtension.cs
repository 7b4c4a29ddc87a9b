/*
 * Registers the Weixin notice services when AddEasyNotice walks the extension list. The stored
 * delegate configures WeixinOptions, and IWeixinProvider is added as a transient service.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Provider;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Extensions
{
    public class WeixinOptionsExtension : IEasyNoticeOptionsExtension
    {
        /// <summary>
        /// Applied to WeixinOptions when those options are built.
        /// </summary>
        private readonly Action<WeixinOptions> configure;

        public WeixinOptionsExtension(Action<WeixinOptions> configure) => this.configure = configure;

        public void AddServices(IServiceCollection services)
        {
            services.AddOptions();
            services.AddOptions<WeixinOptions>().Configure(configure);
            // The provider is transient, so each resolution gets a new instance.
            services.AddTransient<IWeixinProvider, WeixinProvider>();
        }
    }
}
