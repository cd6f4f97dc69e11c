/*
 * Stores FenreNia instances in a ConcurrentDictionary keyed by connection id. Add creates or
 * returns one; Invoke and its void wrapper run a caller's lambda on it after checking that it
 * exists and is registered. Remove and SignOut dispose it and may end the WinForms application
 * once the map is empty. Every FenreNia made here shares the one LockManager passed in.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CyvoLin.Components.WorkstationCoordinator;
using RenleRel.Helpers;

namespace RenleRel.Implementation
{
    /// <summary>
    /// Keeps one FenreNia per browser connection; a call from a connection it does not hold
    /// gets the default value. When the last connection goes away with exit
    /// enabled, the message loop of the host ends.
    /// </summary>
    public class WCManager : IWCManager
    {
        private readonly LockManager m_lockManager;
        private readonly ConcurrentDictionary<string, FenreNia> m_oConnections = new ConcurrentDictionary<string, FenreNia>();

        public WCManager(LockManager lockManager)
        {
            m_lockManager = lockManager;
        }

        public IEnumerable<String> GetConnectionIds()
        {
            return m_oConnections.Keys;
        }

        public FenreNia Add(String connectionId)
        {
            // A repeated id returns the FenreNia already stored rather than a new one.
            return m_oConnections.GetOrAdd(connectionId, id => new FenreNia(m_lockManager));
        }

        public bool Remove(String connectionId, bool enableExit = true)
        {
            FenreNia oFenreNia;
            bool bRemoved = m_oConnections.TryRemove(connectionId, out oFenreNia);
            if (bRemoved)
            {
                oFenreNia.Dispose();
            }
            // This is checked even when nothing was removed: with exit enabled, removing an
            // unknown id from an empty map still calls Application.Exit.
            if (enableExit && m_oConnections.IsEmpty)
            {
                LightLogger.LogMsg(MessageCategory.Debug, "WCManager: last connection gone, exiting");
                Application.Exit();
            }
            return bRemoved;
        }

        public T Invoke<T>(String connectionId, Func<FenreNia, T> invoker, T defaultValue, bool requireRegister = true, [CallerMemberName] String memberName = "")
        {
            FenreNia oFenreNia;
            if (!m_oConnections.TryGetValue(connectionId, out oFenreNia))
            {
                LightLogger.LogMsg(MessageCategory.Warning, string.Format("WCManager: {0} from unknown connection {1}", memberName, connectionId));
                return defaultValue;
            }
            // The connection exists but its FenreNia reports IsRegistered false; the inner
            // ArgumentException names requireRegister as the parameter.
            if (requireRegister && !oFenreNia.IsRegistered)
            {
                string strMessage = string.Format("{0} requires Register first", memberName);
                throw new ApplicationException(strMessage, new ArgumentException(strMessage, "requireRegister"));
            }
            return invoker(oFenreNia);
        }

        public void Invoke(String connectionId, Action<FenreNia> invoker, bool requireRegister = true, [CallerMemberName] String memberName = "")
        {
            // Wraps the action as a function that returns null, so both overloads share one lookup
            // and one register check. memberName is passed on so the log names the original
            // caller.
            Invoke<object>(connectionId, f => { invoker(f); return null; }, null, requireRegister, memberName);
        }

        public void SignOut(String connectionId)
        {
            Remove(connectionId, true);
        }
    }
}
