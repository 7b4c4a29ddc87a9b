/*
 * Notice settings, with the section name "Notice" and a default interval of 10 seconds.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options
{
    public class NoticeOptions : EasyNoticeOptions
    {
        public const string SectionName = "Notice"; 

        public int IntervalSeconds { get; set; } = 10;
    }
}
