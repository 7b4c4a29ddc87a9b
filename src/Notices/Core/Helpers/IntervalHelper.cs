/*
 * Throttles async calls per code. A call runs only if no call with the same code started within
 * the last intervalSecond seconds; otherwise the caller gets a default result. Start times are
 * kept in a static concurrent dictionary keyed by code.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Helpers
{
    public class IntervalHelper
    {
        /// <summary>
        /// Last start time per code. Both overloads share it, so a generic and a non-generic call
        /// with the same code throttle each other.
        /// </summary>
        public static ConcurrentDictionary<string, DateTimeOffset> _keyValuePairs = new ConcurrentDictionary<string, DateTimeOffset>();

        public static async Task<T> IntervalExcuteAsync<T>(Func<Task<T>> func, string code, int intervalSecond) where T : new()
        {
            // A non-positive interval or an empty code bypasses throttling, and nothing is
            // recorded.
            if (intervalSecond <= 0 || string.IsNullOrEmpty(code))
            {
                return await func.Invoke().ConfigureAwait(false);
            }

            var found = _keyValuePairs.TryGetValue(code, out var value);
            if (found)
            {
                // Example: with intervalSecond 10, a call 4 seconds after the stored time returns
                // new T(), while a call 12 seconds after it goes on.
                if ((DateTimeOffset.Now - value).TotalSeconds < intervalSecond)
                {
                    // A skipped call returns a fresh T, which is why T needs a parameterless
                    // constructor.
                    return new T();
                }
            }

            // The time is stored before func runs, so a failing call still starts the window. It
            // is stored only over the time read above, so of two calls that pass together one runs.
            if (!(found ? _keyValuePairs.TryUpdate(code, DateTimeOffset.Now, value) : _keyValuePairs.TryAdd(code, DateTimeOffset.Now)))
            {
                return new T();
            }

            return await func.Invoke().ConfigureAwait(false);
        }

        public static async Task IntervalExcuteAsync(Func<Task> func, string code, int intervalSecond)
        {
            if (intervalSecond <= 0 || string.IsNullOrEmpty(code))
            {
                await func.Invoke().ConfigureAwait(false);
                return;
            }

            var found = _keyValuePairs.TryGetValue(code, out var value);
            if (found)
            {
                if ((DateTimeOffset.Now - value).TotalSeconds < intervalSecond)
                {
                    // A throttled call returns without running, and the caller cannot tell it
                    // apart from a call that ran.
                    return;
                }
            }

            if (!(found ? _keyValuePairs.TryUpdate(code, DateTimeOffset.Now, value) : _keyValuePairs.TryAdd(code, DateTimeOffset.Now)))
            {
                return;
            }

            await func.Invoke().ConfigureAwait(false);
        }
    }
}
