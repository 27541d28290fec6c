using System;
using System.Collections.Concurrent;

namespace dalnefen.Toolkit14
{
    public static class RateLimitor5
    {
        private static object _locker = new object();
        private static System.Collections.Generic.Dictionary<string,DateTime> _control = new System.Collections.Generic.Dictionary<string,DateTime>();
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
                    if (_control.ContainsKey(key))
                    {
                      var t=  _control[key];
                        if ((DateTime.UtcNow - t).Ticks > duration.Ticks)
                        {
                            _control[key] = DateTime.UtcNow;
                            return true;
                        }
                        return false;
                    }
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
