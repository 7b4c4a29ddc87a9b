/*
 * The webhook address and signing secret for DingTalk, with the configuration section name
 * "DingTalk".
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Options
{
    public class DingtalkOptions
    {
        public const string SectionName = "DingTalk";

        /// <summary>
        /// www.dingtalk.com/xxset/robot/index?spm=ding_admin.header.0.dexternalrobot
        /// </summary>
        public string WebHook { get; set; }

        public string Secret { get; set; }
    }
}
