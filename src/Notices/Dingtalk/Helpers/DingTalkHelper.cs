/*
 * Builds a signed DingTalk webhook URL from the current time and a secret, using HMAC-SHA256.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Helpers
{
    internal class DingTalkHelper
    {
        public static string GetRequestUrl(string webhook, string secret)
        {
            long timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

            // The signed text is the millisecond timestamp, a newline and the secret, keyed by the
            // secret. The Base64 result is URL-encoded because it can contain +, / and =.
            string sign = HttpUtility.UrlEncode(Convert.ToBase64String(HMACSHA256Bytes($"{timestamp}\n{secret}", secret)), Encoding.UTF8);

            // The parameters are joined with &, so the webhook must already carry a query string.
            return $"{webhook}&timestamp={timestamp}&sign={sign}";
        }

        public static byte[] HMACSHA256Bytes(string srcString, string key)
        {
            using HMACSHA256 hmacsha256 = new HMACSHA256(Encoding.UTF8.GetBytes(key));

            hmacsha256.Initialize();
             
            byte[] byteArray = Encoding.UTF8.GetBytes(srcString);
              
            return hmacsha256.ComputeHash(byteArray);
        }
    }
}
