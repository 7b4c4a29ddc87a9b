/*
 * The webhook address and secret for Feishu, with the configuration section name "Feishu".
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Options
{
    public class FeishuOptions
    {
        public const string SectionName = "Feishu";
        
        public string WebHook { get; set; }

        public string Secret { get; set; }
    }
}
