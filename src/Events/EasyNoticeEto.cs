/*
 * Carries a notice to be shown to the user: a key, a type, a message, how long it stays and how
 * many may be shown at once. The four static factories each build one notice of their NoticeType
 * with a fresh GUID string as Key, so two notices with the same text still differ. Duration and
 * MaxStack keep their defaults of 3000 and 7 unless the caller changes them afterwards.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Events;

public class EasyNoticeEto
{
    /// <summary>
    /// The factories set this to Guid.NewGuid().ToString(), so it is unique per notice; an instance
    /// built with new leaves it null.
    /// </summary>
    public string Key { get; set; }

    public NoticeType NoticeType { get; set; }

    /// <summary>
    /// 显示时间 毫秒。 默认是3000
    /// </summary>
    public int Duration { get; set; } = 3000;

    public string Message { get; set; }

    /// <summary>
    /// 最大同时显示数
    /// </summary>
    public int MaxStack { get; set; } = 7;

    /// <summary>
    /// 默认通知
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public static EasyNoticeEto Normal(string message)
    {
        return new EasyNoticeEto()
        {
            Key = Guid.NewGuid().ToString(),
            NoticeType = NoticeType.Normal,
            Message = message
        };
    }

    /// <summary>
    /// 成功通知
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public static EasyNoticeEto Success(string message)
    {
        return new EasyNoticeEto()
        {
            Key = Guid.NewGuid().ToString(),
            NoticeType = NoticeType.Success,
            Message = message
        };
    }

    /// <summary>
    /// 警告通知
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public static EasyNoticeEto Warning(string message)
    {
        return new EasyNoticeEto()
        {
            Key = Guid.NewGuid().ToString(),
            NoticeType = NoticeType.Warning,
            Message = message
        };
    }

    /// <summary>
    /// 错误通知
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public static EasyNoticeEto Error(string message)
    {
        return new EasyNoticeEto()
        {
            Key = Guid.NewGuid().ToString(),
            NoticeType = NoticeType.Error,
            Message = message
        };
    }
}
