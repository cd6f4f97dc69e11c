/*
 * Holds case-insensitive keyed locks in memory that expire on their own: TryGetLock claims a free
 * key under a new id, and a timer from the injected factory removes that claim after the duration
 * unless ReleaseLock removes it first.
 */
using RenleRel.Interfaces;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace RenleRel.Helpers
{
    public class LockManager
    {
        private ITimerFactory timerFactory;
        private ConcurrentDictionary<string, int> locks = new ConcurrentDictionary<string, int>();
        /// <summary>
        /// Raised atomically on every TryGetLock call that reaches TryAdd, so each claim gets a
        /// distinct id.
        /// </summary>
        private int lockId;

        public LockManager(ITimerFactory timerFactory)
        {
            this.timerFactory = timerFactory;
        }

        public bool TryGetLock(string key, double duration = 60000)
        {
            if (string.IsNullOrEmpty(key)) return false;

            // TryAdd fails while the lowercased key is already present, so only one caller holds
            // it.
            var hasLock = this.locks.TryAdd(key.ToLowerInvariant(), Interlocked.Increment(ref this.lockId));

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
            int id;
            // A delay of zero or less starts no timer, so the lock stays until ReleaseLock.
            if (!string.IsNullOrEmpty(key) && delay > 0 && this.locks.TryGetValue(key.ToLowerInvariant(), out id))
            {
                var timer = this.timerFactory.GetTimer(delay);
                // Removes the entry only if it still has this id, so a key released and claimed
                // again is not freed by the older timer.
                timer.Elapsed += (sender, args) =>
                {
                    ((ICollection<KeyValuePair<string, int>>)this.locks).Remove(new KeyValuePair<string, int>(key.ToLowerInvariant(), id));
                    timer.Stop();
                    timer.Dispose();
                };
                timer.Start();
            }
        }
    }
}
