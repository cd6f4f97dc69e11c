using RenleRel.Interfaces;
using System;
using System.Collections.Concurrent;

namespace RenleRel.Helpers
{
    /// <summary>
    /// Keys are lower-cased, so locks are case-insensitive. A held lock ends on ReleaseLock or when
    /// its timer fires, whichever comes first.
    /// </summary>
    public class LockManager
    {
        private ITimerFactory timerFactory;
        private ConcurrentDictionary<string, int> locks = new ConcurrentDictionary<string, int>();

        public LockManager(ITimerFactory timerFactory)
        {
            this.timerFactory = timerFactory;
        }

        /// <summary>
        /// Returns false for a null or empty key, or when the key is already held. A duration of
        /// zero or less never expires on its own.
        /// </summary>
        public bool TryGetLock(string key, double duration = 60000)
        {
            if (string.IsNullOrEmpty(key)) return false;

            var hasLock = this.locks.TryAdd(key.ToLowerInvariant(), 0);

            if (hasLock)
            {
                ReleaseLockAfter(key, duration);
            }

            return hasLock;
        }

        public void ReleaseLock(string key)
        {
            if (!string.IsNullOrEmpty(key))
            {
                int trash;
                this.locks.TryRemove(key.ToLowerInvariant(), out trash);
            }
        }

        private void ReleaseLockAfter(string key, double delay)
        {
            if (!string.IsNullOrEmpty(key) && delay > 0)
            {
                var timer = this.timerFactory.GetTimer(delay);
                timer.Elapsed += (sender, args) =>
                {
                    ReleaseLock(key);
                    timer.Stop();
                    timer.Dispose();
                };
                timer.Start();
            }
        }
    }
}
