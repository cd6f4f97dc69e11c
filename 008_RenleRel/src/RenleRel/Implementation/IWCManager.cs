using System;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;
using Microsoft.Win32;
using CyvoLin.Components.WorkstationCoordinator;
using RenleRel.Interfaces;

namespace RenleRel.Implementation
{
    /// <summary>
    /// IWCManager gives access to the individual communication
    /// services, keyed by connection identifier.
    /// </summary>
    public interface IWCManager
    {
        /// <summary>
        /// Returns the list of connection identifiers.
        /// </summary>
        /// <returns></returns>
        System.Collections.Generic.IEnumerable<String> GetConnectionIds();

        /// <summary>
        /// Adds the given connection identity.
        /// </summary>
        /// <param name="connectionId"></param>
        /// <returns></returns>
        FenreNia Add(String connectionId);

        /// <summary>
        /// Removes the specified connection identifier.
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="enableExit"></param>
        /// <returns></returns>
        bool Remove(String connectionId, bool enableExit = true);

        /// <summary>
        /// Invokes a function on the given connection identity.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="connectionId"></param>
        /// <param name="invoker"></param>
        /// <param name="defaultValue"></param>
        /// <param name="requireRegister"></param>
        /// <param name="memberName"></param>
        /// <returns></returns>
        T Invoke<T>(String connectionId, Func<FenreNia, T> invoker, T defaultValue, bool requireRegister = true, [CallerMemberName] String memberName = "");

        /// <summary>
        /// Invokes an action on the given connection identity.
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="invoker"></param>
        /// <param name="requireRegister"></param>
        /// <param name="memberName"></param>
        void Invoke(String connectionId, Action<FenreNia> invoker, bool requireRegister = true, [CallerMemberName] String memberName = "");

        // Special case of exit going away after we've acknowledge
        void SignOut(String connectionId);
    }
}
