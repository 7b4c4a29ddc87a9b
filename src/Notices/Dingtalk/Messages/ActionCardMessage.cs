/*
 * Builds the DingTalk action card. The base constructor sets msgtype to "actionCard", and the
 * title is stored both on the base and inside the nested card. MessageBase.ToString then
 * serializes the whole object, so the card appears under the actionCard field.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Messages
{
    /// <summary>
    /// DingTalk action card with one button; the card is sent under actionCard.
    /// </summary>
    public class ActionCardMessage : MessageBase
    {
        /// <summary>
        /// btnOrientation: 按钮竖直排列或者横向排列 0-竖直排列，1-横向排列
        /// </summary>
        public ActionCardMessage(string title, string text, string singleTitle, string singleURL, string btnOrientation = "0") : base("actionCard")
        {
            // The base title is set separately from the card's own title; both carry the same
            // text.
            this.title = title;

            actionCard = new ActionCard
            {
                title = title,
                text = text,
                singleTitle = singleTitle,
                singleURL = singleURL,
                btnOrientation = btnOrientation
            };
        }

        /// <summary>
        /// The property name is written as-is as the JSON field name, so renaming it changes the
        /// message DingTalk receives.
        /// </summary>
        public ActionCard actionCard { get; set; }

        public class ActionCard
        {
            public string title { get; set; }

            public string text { get; set; }

            public string singleTitle { get; set; }

            public string singleURL { get; set; }

            public string btnOrientation { get; set; }
        }
    }
}
