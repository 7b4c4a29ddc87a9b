/*
 * A Feishu text message. The text sits in a nested content object, and "text" is passed to the
 * base as the message type.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Messages
{
    public class TextMessage : MessageBase
    {
        public TextMessage(string text) : base("text")
        {
            content = new Content
            {
                text = text
            };
        }

        public Content content { get; set; }

        public class Content
        {
            public string text { get; set; }
        }
    }
}
