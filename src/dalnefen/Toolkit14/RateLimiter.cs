/*
 * Throttles actions per string key using a process-wide table of last admission times in UTC, with
 * every method locked on one shared object. A key is admitted when it is absent or its stamp is
 * older than the duration; Clear forgets the key, and IsLocked checks only presence, ignoring age.
 */
using System;
using System.Collections.Generic;

namespace dalnefen.Toolkit14
{
    public static class RateLimiter
    {
        private static object _locker = new object();
        private static Dictionary<string,DateTime> _control = new Dictionary<string,DateTime>();
        public static bool CanEnter(string key, TimeSpan duration)
        {
            lock (_locker)
            {
                if (!_control.ContainsKey(key))
                {
                    _control[key] = DateTime.UtcNow;
                    return true;
                }
                else
                {
                    // Strictly greater, so with a 5-second duration a call exactly 5 seconds after
                    // the stamp is refused.
                    if ((DateTime.UtcNow - _control[key]).Ticks > duration.Ticks)
                    {
                        _control[key] = DateTime.UtcNow;
                        return true;
                    }
                    // A refusal leaves the stamp unchanged, so the window runs from the last
                    // admission, not the last attempt.
                    return false;
                }
            }

        }
        public static void Clear(String key)
        {
            lock (_locker)
            {
                if (_control.ContainsKey(key))
                {
                    _control.Remove(key);
                }
            }
        }
        public static bool IsLocked(string key)
        {
            lock (_locker)
            {
                return _control.ContainsKey(key);
            }
        }
    }
}
