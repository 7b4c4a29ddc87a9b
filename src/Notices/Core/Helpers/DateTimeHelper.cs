/*
 * Gives the current UTC time in Unix seconds, read fresh on each access.
 */
using System;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Helpers
{
    public class DateTimeHelper
    {
        public static long GetTimestamp => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }
}
