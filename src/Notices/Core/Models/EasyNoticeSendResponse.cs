/*
 * The result of a send. Success depends only on ErrMsg being null or empty, not on ErrCode.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models
{
    public class EasyNoticeSendResponse
    {
        public string ErrMsg { get; set; }
        public int ErrCode { get; set; }

        public bool IsSuccess => string.IsNullOrEmpty(ErrMsg);
    }
}
