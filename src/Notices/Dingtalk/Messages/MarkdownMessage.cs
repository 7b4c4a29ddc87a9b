/*
 * A DingTalk markdown message. The title is set both on the base and inside the markdown body, and
 * ToString serializes the whole object to JSON with Newtonsoft.
 */
using Newtonsoft.Json;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Messages
{
    public class MarkdownMessage : MessageBase
    {
        public MarkdownMessage(string title, string content) : base("markdown")
        {
            this.title = title;

            markdown = new Markdown
            {
                title = title,
                text = content
            };
        }

        /// <summary>
        /// Serialized as is, so the lowercase property names become the JSON field names.
        /// </summary>
        public Markdown markdown { get; set; }

        /// <summary>
        /// Stays null unless the caller sets it.
        /// </summary>
        public At at { get; set; }

        public class Markdown
        {
            public string title { get; set; }

            public string text { get; set; }
        }

        public override string ToString()
        { 
            return JsonConvert.SerializeObject(this);
        }
    }
}
