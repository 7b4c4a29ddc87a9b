/*
 * Produces a Base64 HMAC-SHA256 signature from a timestamp and a secret; GetSign delegates to
 * GetHmac, which uses HMACSHA256Final to reach the protected final-hash step.
 */
using System.Security.Cryptography;
using System.Text;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Helpers;

internal class WeixinHelper
{
    /// <summary>
    /// 得到签名（在webhook中也会使用到）
    /// </summary>
    /// <param name="timestanp"></param>
    /// <param name="secret"></param>
    /// <returns></returns>
    public static string GetSign(string timestanp, string secret)
    {
        return GetHmac(timestanp, secret);
    }

    /// <summary>
    /// 获取签名
    ///1.在机器人安全设置页面，加签一栏下面显示的SEC开头的字符串。
    /// 2.把timestamp+"\n"+密钥当做签名字符串，以其作为HmacSHA256的密钥计算签名，然后进行Base64 encode，得到最终的签名（需要使用UTF-8字符集）。
    /// </summary>
    /// <returns></returns>
    private static string GetHmac(string timestamp, string secret)
    {
        var stringToSign = timestamp + "\n" + secret;
        // The joined timestamp and secret form the HMAC key, and no data is fed before HashFinal,
        // so the result depends only on that key.
        using (var hmac = new HMACSHA256Final(Encoding.UTF8.GetBytes(stringToSign)))
        {
            return Convert.ToBase64String(hmac.GetHashFinal());
        }
    }
}

/// <summary>
/// Exposes the protected HashFinal so a hash can be finished without ComputeHash.
/// </summary>
public class HMACSHA256Final : HMACSHA256
{
    /// <param name="bytes"></param>
    public HMACSHA256Final(byte[] bytes) : base(bytes)
    {

    }

    /// <returns></returns>
    public byte[] GetHashFinal()
    {
        return base.HashFinal();
    }
}
