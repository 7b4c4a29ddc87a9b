/*
 * A DingTalk text message. It wraps the content in a text object and sets the base title to the
 * fixed value "text".
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Messages
{
    public class TextMessage : MessageBase
    {
        public TextMessage(string content) : base("text")
        {
            title = "text";

            text = new Text
            {
                content = content
            };
        }

        public Text text { get; set; }

        public class Text
        {
            public string content { get; set; }
        }

        /// <summary>
        /// Stays null unless the caller sets it.
        /// </summary>
        public At at { get; set; }
    }
}
