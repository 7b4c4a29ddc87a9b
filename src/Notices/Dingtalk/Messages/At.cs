namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Messages
{
    /// <summary>
    /// Who the DingTalk robot mentions in the group.
    /// </summary>
    public class At
    {
        /// <summary>
        /// 被@人的手机号
        /// </summary>
        public List<string> atMobiles { get; set; }

        /// <summary>
        /// 是否@所有人
        /// </summary>
        public bool isAtAll { get; set; }
    }
}
