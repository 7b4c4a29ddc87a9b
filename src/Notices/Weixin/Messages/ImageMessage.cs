namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Messages;

/// <summary>
/// 图片消息
/// </summary>
public class ImageMessage : MessageBase
{
    /// <summary>
    /// 图片消息
    /// </summary>
    /// <param name="base64"></param>
    /// <param name="md5"></param>
    public ImageMessage(string base64, string md5)
        : base("image")
    {
        // The 2M limit applies to the raw bytes. Base64 grows data by 4/3, so a 2 MB image becomes
        // about 2.67 MB of text.
        image = new Image
        {
            base64 = base64,
            md5 = md5
        };
    }

    /// <summary>
    /// 图片
    /// </summary>
    public Image image { get; set; }

    /// <summary>
    /// 图片
    /// </summary>
    public class Image
    {
        /// <summary>
        /// 图片内容（base64编码）
        /// 请注意，base64编码前（图片大小不能超过2M）
        /// </summary>
        public string base64 { get; set; }

        /// <summary>
        /// 图片内容的MD5值
        /// </summary>
        public string md5 { get; set; }
    }
}
