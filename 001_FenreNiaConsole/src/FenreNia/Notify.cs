/*
 * Bridges a browser-facing SignalR hub to an IFenreNia service and a workstation connection
 * manager. Client calls arrive as hub methods and are forwarded with the caller's connection id,
 * and events raised by the service are pushed back to one client by id. Connections are added to
 * the manager on connect and removed on disconnect. Sign-out runs as a guarded round: a flag
 * blocks overlapping rounds, every tracked client is asked to prepare, and completeSignout calls,
 * disconnects or a 5-second timer feed a SignOutProcessor. Only when it reports success are all
 * windows told to close and each connection signed out.
 */
using CyvoLin.Components.WorkstationCoordinator;
using RenleRel.Implementation;
using RenleRel.Interfaces;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace FenreNia
{
    /// <summary>Notification Hub for SignalR Library</summary>
    public class Notify : Hub
    {
        #region Private Members.
        /// <summary>
        /// Receives forwarded client calls and raises the events that this hub relays back to
        /// clients.
        /// </summary>
        private readonly IFenreNia _fenreNia;
        /// <summary>
        /// Holds the set of live connection ids that sign-out broadcasts to and signs out.
        /// </summary>
        private readonly IWCManager _wcManager;
        /// <summary>
        /// Tracks the current sign-out round; it is replaced by each new round and is not cleared
        /// when a round ends.
        /// </summary>
        private SignOutProcessor processor;
        /// <summary>
        /// Sign-out flag: 0 when idle, 1 while a round runs; it is read and changed only through
        /// Interlocked.
        /// </summary>
        private int processingSignOut;
        #endregion

        /// <summary>[Constructor/Destructor]</summary>
        public Notify(IFenreNia fenreNia, IWCManager wcManager)
        {

            // The timer caps how long a round waits for client replies before completeSignout is
            // forced.
            this.signOutProcessTimeOut.Elapsed += this.SignOutProcessTimeOut_Elapsed;
            // Keeps the timer idle until StartSignOut starts it.
            this.signOutProcessTimeOut.Stop();

            // _wcManager Init.
            _wcManager = wcManager;

            // _fenreNia Init.
            _fenreNia = fenreNia;
            // Each service event carries a connection id, so the handlers below target a single
            // client and not all clients.
            _fenreNia.ReloadEvent += new ReloadEventHandler(_fenreNia_ReloadEvent);
            _fenreNia.NextGenNavigateEvent += new NextGenNavigateEventHandler(_fenreNia_NextGenNavigateEvent);
            _fenreNia.NavigateEvent += new NavigateEventHandler(_fenreNia_NavigateEvent);
            _fenreNia.SignOutWindowCloseEvent += new SignOutWindowCloseEventHandler(_fenreNia_SignOutWindowCloseEvent);

            _fenreNia.LoadAuthCookieEvent += new LoadAuthCookieEventHandler(_fenreNia_LoadAuthCookieEvent);
            _fenreNia.UpdateAlertsCountEvent += new UpdateAlertsCountEventHandler(_fenreNia_UpdateAlertsCountEvent);
            _fenreNia.DistributionJobUpdatesEvent += new DistributionJobUpdatesEventHandler(_fenreNia_DistributionJobUpdates);
        }

        // <summary>_fenreNia_DistributionJobUpdates</summary>
        private void _fenreNia_DistributionJobUpdates(string strConnectionID, object data)
        {
            // The dynamic proxy call is sent to the client as a method named
            // distributionJobUpdates with the payload as its argument.
            Clients.Client(strConnectionID).distributionJobUpdates(data);
        }

        // <summary>LoadAuthCookieEvent</summary>
        private void _fenreNia_LoadAuthCookieEvent(string strConnectionID)
        {
            Clients.Client(strConnectionID).notifyLoadAuthCookie();
        }

        // <summary>SignOutWindowCloseEvent</summary>
        private void _fenreNia_SignOutWindowCloseEvent(string strConnectionID)
        {
            // The connection id is ignored; a window-close request starts a round over every
            // tracked connection.
            this.StartSignOut();
        }

        // <summary>_fenreNia_NavigateEvent</summary>
        private void _fenreNia_NavigateEvent(string strConnectionID, string strUrl)
        {
            // Call DRADEREX360 to announce a navigate.
            Clients.Client(strConnectionID).notifyNavigate(strUrl);
        }

        // <summary>_fenreNia_NextGenNavigateEvent</summary>
        private void _fenreNia_NextGenNavigateEvent(string strConnectionID, string strUrl, bool bNewWindow)
        {
            // Call DRADEREX360 to announce a nextgen navigate.
            Clients.Client(strConnectionID).notifyNextGenNavigate(strUrl, bNewWindow);
        }

        // <summary>_fenreNia_ReloadEvent</summary>
        private void _fenreNia_ReloadEvent(string strConnectionID, string postbackArgument)
        {
            Clients.Client(strConnectionID).notifyReload(postbackArgument);
        }

        /// <summary>_fenreNia_UpdateAlertsCountEvent</summary>
        private void _fenreNia_UpdateAlertsCountEvent(string strConnectionID, int count)
        {
            Clients.Client(strConnectionID).notifyUpdateAlertsCount(count);
        }

        /// <summary>OnConnected</summary>
        public override Task OnConnected()
        {
            // Registers the new connection so that sign-out rounds include it.
            _wcManager.Add(this.Context.ConnectionId);
            return base.OnConnected();
        }

        /// <summary>OnDisconnected</summary>
        public override Task OnDisconnected(bool stopCalled)
        {
            // Drops the connection from the manager before sign-out completion is checked.
            _wcManager.Remove(this.Context.ConnectionId, true);
            // CompareExchange with 1 and 1 is an atomic read: it stores 1 only if the value is
            // already 1, so the flag is unchanged and the result is its current value.
            if (Interlocked.CompareExchange(ref this.processingSignOut, 1, 1) == 1)
            {
                // A client that leaves mid-round counts as a successful reply, so it can't hold
                // the round open.
                this.completeSignout(this.Context.ConnectionId, true);
            }

            return base.OnDisconnected(stopCalled);
        }
        
        /// <summary>StartSignOut</summary>
        public void StartSignOut()
        {
            // Only the caller that moves the flag from 0 to 1 starts a round; concurrent or
            // repeated calls while it is 1 do nothing.
            if(Interlocked.CompareExchange(ref this.processingSignOut, 1, 0) == 0)
            {
                // The timer starts just before the processor timestamps its ids, so at 5 seconds
                // every entry is older than the processor's 4-second limit.
                this.signOutProcessTimeOut.Start();

                // The snapshot taken here is the set of connections the round waits on; later
                // connects aren't part of it.
                var ids = _wcManager.GetConnectionIds();
                this.processor = new SignOutProcessor(ids);

               foreach(var id in ids)
               {
                    // Each client receives its own id, which it can pass back to completeSignout.
                    Clients.Client(id).beforeSignout(id);
               }
            }
        }

        private void SignOutProcessTimeOut_Elapsed(object sender, ElapsedEventArgs e)
        {
            // An empty id matches no tracked connection, so this call only re-checks
            // FinishedProcessing, which is true by now unless a reply reported failure.
            this.completeSignout("", true);
        }

        /// <summary>
        /// AutoReset keeps its default, so the timer fires every 5 seconds until one of the Stop
        /// calls in completeSignout runs.
        /// </summary>
        System.Timers.Timer signOutProcessTimeOut = new System.Timers.Timer(5000);

        [HubMethodName("completeSignout")]
        public void completeSignout(string connectionId, bool success)
        {
            // Without a processor no round has started on this instance, so the timer is stopped
            // and the reply is only logged.
            if (this.processor == null)
            {
                this.signOutProcessTimeOut.Stop();
                LogMsg("completeSignout", connectionId, "Signout processor bypassed", MessageCategory.Info);
                return;
            }

            // Replies that arrive when the flag is 0 fall to the else branch and do not touch the
            // processor.
            if (Interlocked.CompareExchange(ref this.processingSignOut, 1, 1) == 1)
            {
                // Removes this connection from the pending set and records a failure if success is
                // false.
                this.processor.Complete(connectionId, success);

                // Example: a round with ids A and B started at t=0; A replying at t=1 leaves B at
                // age 1 s, so the round isn't finished; B replying at t=2 empties the set and
                // finishes it.
                if (this.processor.FinishedProcessing)
                {
                    signOutProcessTimeOut.Stop();

                    if (this.processor.IsSuccess)
                    {
                        // The task is not awaited, so this method returns while FinishSignOut
                        // waits, and the flag stays 1 until FinishSignOut resets it.
                        var task = FinishSignOut();
                    }
                    else
                    {
                        LogMsg("completeSignout", connectionId, "There are unsaved or working tab(s)", MessageCategory.Warning);
                        // A failed round ends here without signing anyone out; resetting the flag
                        // lets a later StartSignOut begin a new round.
                        Interlocked.Exchange(ref this.processingSignOut, 0);
                    }
                    
                }
            }
            else
            {
                // No round is running, so any timer that is still going is stopped and the reply
                // is only logged.
                signOutProcessTimeOut.Stop();
                LogMsg("completeSignout", connectionId, "Comparing failed", MessageCategory.Info);
            }
        }

        /// <summary>
        /// Runs the final stage of a successful round: closes windows, waits, then signs each
        /// connection out and clears the flag.
        /// </summary>
        public async Task FinishSignOut()
        {
            // The ids are read again here, so connections that left during the round are skipped
            // and any that joined are included.
            var ids = _wcManager.GetConnectionIds();
            foreach (var id in ids)
            {
                try
                {
                    // A failure on one client is swallowed so the remaining clients are still
                    // notified.
                    Clients.Client(id).notifySignOutWindowClose();
                }
                catch { }
            }

            // <summary>Wait 0.5 second to sign out wc. So client side has enough time to close the email/epay tab</summary>
            await Task.Delay(500);

            // sign out all.
            foreach (var id in ids)
            {
                try
                {
                    // As above, one failed sign-out does not stop the others.
                    _wcManager.SignOut(id);
                }
                catch { }
            }

            // Only after every connection has been processed is a new round allowed.
            Interlocked.Exchange(ref this.processingSignOut, 0);
        }

        /// <summary>Disconnect</summary>
        [HubMethodName("Disconnect")]
        public void Disconnect()
        {
            // Same steps as OnDisconnected, for a client that disconnects explicitly through a hub
            // call.
            _wcManager.Remove(this.Context.ConnectionId, true);
            if (Interlocked.CompareExchange(ref this.processingSignOut, 1, 1) == 1)
            {
                this.completeSignout(this.Context.ConnectionId, true);
            }
        }

        #region IFenreNiaDocManagement.

        /// <summary>DocManagementSelectedItemNVC</summary>
        [HubMethodName("DocManagementSelectedItemNVC")]
        public void DocManagementSelectedItemNVC(string strDocManagementSelectedItemNVC)
        {
            ((IFenreNiaDocManagement)_fenreNia).SetDocManagementSelectedItemNVC(this.Context.ConnectionId, strDocManagementSelectedItemNVC);
        }

        /// <summary>SetupDocManagement</summary>
        [HubMethodName("SetupDocManagement")]
        public void SetupDocManagement(string docVisible, string docLaunch, string docLaunchNVC)
        {
            ((IFenreNiaDocManagement)_fenreNia).SetupDocManagement(this.Context.ConnectionId, docVisible, docLaunch, docLaunchNVC);
        }

        /// <summary>SetupDocManagement Nextgen</summary>
        [HubMethodName("SetupDocManagementNg")]
        public void SetupDocManagementNg(string docVisible, string docLaunch, string docLaunchNVC, bool isNextGen)
        {
            ((IFenreNiaDocManagement)_fenreNia).SetupDocManagementNg(this.Context.ConnectionId, docVisible, docLaunch, docLaunchNVC, isNextGen);
        }

        #endregion

        #region IFenreNia.

        /// <summary>Register</summary>
        [HubMethodName("Register")]
        public void Register(string strBrowserId, string strAgencyNo, string strEmpCode, string strAppRoot, string strPath)
        {
            // This overload passes null for the page-load id; both overloads share the hub name
            // Register and differ only in argument count.
            _fenreNia.Register(this.Context.ConnectionId, strBrowserId, null, strAgencyNo, strEmpCode, strAppRoot, strPath);
        }

        /// <summary>Register</summary>
        [HubMethodName("Register")]
        public void Register(string strBrowserId, string strPageLoadId, string strAgencyNo, string strEmpCode, string strAppRoot, string strPath)
        {
            // Six arguments select this overload, which forwards the page-load id.
            _fenreNia.Register(this.Context.ConnectionId, strBrowserId, strPageLoadId, strAgencyNo, strEmpCode, strAppRoot, strPath);
        }

        /// <summary>Unregister</summary>
        [HubMethodName("Unregister")]
        public void Unregister()
        {
            _fenreNia.Unregister(this.Context.ConnectionId);
        }
        /// <summary>Hook</summary>
        [HubMethodName("Hook")]
        public void Hook(string strCategory)
        {
            _fenreNia.Hook(this.Context.ConnectionId, strCategory);
        }

        /// <summary>Unhook</summary>
        [HubMethodName("Unhook")]
        public void Unhook(string strCategory)
        {
            _fenreNia.Unhook(this.Context.ConnectionId, strCategory);
        }

        /// <summary>CheckUserInstall</summary>
        [HubMethodName("CheckUserInstall")]
        public int CheckUserInstall(string strManifestPath, string strManifestXml)
        {
            // The service's integer result is returned to the calling client unchanged.
            var result = _fenreNia.CheckUserInstall(this.Context.ConnectionId, strManifestPath, strManifestXml);
            return result;
        }

        /// <summary>UpdatePersonalStickyNotes</summary>
        [HubMethodName("UpdatePersonalStickyNotes")]
        public void UpdatePersonalStickyNotes(string date, bool activate)
        {
            _fenreNia.UpdatePersonalStickyNotes(this.Context.ConnectionId, date, activate);
        }

        /// <summary>UpdateCustomerStickyNotes</summary>
        [HubMethodName("UpdateCustomerStickyNotes")]
        public void UpdateCustomerStickyNotes(string date, string custId, string action)
        {
            _fenreNia.UpdateCustomerStickyNotes(this.Context.ConnectionId, date, custId, action);
        }

        /// <summary>FireFrameClosed</summary>
        [HubMethodName("FireFrameClosed")]
        public void FireFrameClosed(string frameId)
        {
            _fenreNia.FireFrameClosed(this.Context.ConnectionId, frameId);
        }

        /// <summary>NotifyAlertsUpdate</summary>
        [HubMethodName("NotifyAlertsUpdate")]
        public void NotifyAlertsUpdate(int count)
        {
            _fenreNia.NotifyAlertsUpdate(this.Context.ConnectionId, count);
        }

        #endregion

        #region IFenreNiaSetting.

        /// <summary>GetSetting</summary>
        [HubMethodName("GetSetting")]
        public string GetSetting(string strSetting, string strDefault)
        {
            return ((IFenreNiaSetting)_fenreNia).GetSetting(this.Context.ConnectionId, strSetting, strDefault);
        }

        /// <summary>SetSetting</summary>
        [HubMethodName("SetSetting")]
        public void SetSetting(string strSetting, string strValue)
        {
            ((IFenreNiaSetting)_fenreNia).SetSetting(this.Context.ConnectionId, strSetting, strValue);
        }

        /// <summary>LoadSettings</summary>
        [HubMethodName("LoadSettings")]
        public void LoadSettings(string strPath)
        {
            ((IFenreNiaSetting)_fenreNia).LoadSettings(this.Context.ConnectionId, strPath);
        }

        /// <summary>
        /// Delegates to the settings interface for the caller's connection.
        /// </summary>
        [HubMethodName("GetTicket")]
        public string GetTicket()
        {
            return ((IFenreNiaSetting)_fenreNia).GetTicket(this.Context.ConnectionId);
        }

        [HubMethodName("SetTicket")]
        public void SetTicket(string szCookieName, string szCookieDomain, string szCookiePath, string szTicket)
        {
            ((IFenreNiaSetting)_fenreNia).SetTicket(this.Context.ConnectionId, szCookieName, szCookieDomain, szCookiePath, szTicket);
        }

        #endregion

        #region IFenreNiaBase.

        /// <summary>Launch</summary>
        [HubMethodName("Launch")]
        public void Launch(string name, string message)
        {
            // The hub name Launch maps to the service's ShowForm.
            _fenreNia.ShowForm(this.Context.ConnectionId, name, message);
        }

        /// <summary>LaunchExternal</summary>
        [HubMethodName("LaunchExternal")]
        public void LaunchExternal(string strMenuId, string strRequiredDateTime)
        {
            _fenreNia.LaunchExternal(this.Context.ConnectionId, strMenuId, strRequiredDateTime);
        }

        /// <summary>LocalLaunchExternal</summary>
        [HubMethodName("LaunchExternal")]
        public void LaunchExternal(string strPath, string strMessage, bool bWaitForExit)
        {
            // Three arguments select this LaunchExternal overload over the two-argument one.
            _fenreNia.LaunchExternal(this.Context.ConnectionId, strPath, strMessage, bWaitForExit);
        }

        /// <summary>LaunchDx360</summary>
        [HubMethodName("LaunchDx360")]
        public void LaunchDx360()
        {
            ((IFenreNiaDocManagement)_fenreNia).LaunchDx360(this.Context.ConnectionId);
        }

        /// <summary>LaunchDx360</summary>
        [HubMethodName("LaunchDx360")]
        public void LaunchDx360(bool bWaitForExit)
        {
            ((IFenreNiaDocManagement)_fenreNia).LaunchDx360(this.Context.ConnectionId, bWaitForExit);
        }

        /// <summary>SignOut</summary>
        [HubMethodName("SignOut")]
        public void SignOut()
        {
            // The service's own sign-out for the caller runs first, then a round over all tracked
            // connections begins.
            _fenreNia.SignOut(this.Context.ConnectionId);
            this.StartSignOut();
        }

        /// <summary>LaunchDocManagementFromDraderex360</summary>
        [HubMethodName("LaunchDocManagementFromDraderex360")]
        public void LaunchDocManagementFromDraderex360()
        {
            ((IFenreNiaDocManagement)_fenreNia).LaunchDocManagementFromDraderex360(this.Context.ConnectionId);
        }

        #endregion

        #region Private helpers

        /// <summary>
        /// Produces three lines, for example fn: completeSignout, cn: abc, msg: Comparing failed.
        /// </summary>
        private const string logFormat = "fn: {0}\r\ncn: {1}\r\nmsg: {2}.";

        /// <summary>
        /// Formats the function, connection id and message with logFormat and passes them to
        /// LightLogger at the given category.
        /// </summary>
        private void LogMsg(string function, string connectionId, string msg = "None", MessageCategory msgCategory = MessageCategory.None)
        {
            LightLogger.LogMsg(msgCategory, string.Format(logFormat, function, connectionId, msg));
        }

        #endregion
    }


    /// <summary>
    /// Tracks the connections a sign-out round still waits on and whether any of them reported
    /// failure.
    /// </summary>
    public class SignOutProcessor
    {
        public bool IsSuccess { get; set; }
        /// <summary>
        /// True when no connections remain, or when every remaining one has waited at least 4
        /// seconds since the processor was created.
        /// </summary>
        public bool FinishedProcessing 
        {
            get 
            {
                // An empty set counts as finished, including a processor built from no ids.
                if (this.connections.IsEmpty)
                {
                    return true;
                }

                foreach(var connection in this.connections)
                {
                    // One entry younger than 4 seconds is enough to keep the round open.
                    if ((DateTime.UtcNow - connection.Value).TotalSeconds < 4)
                    {
                        return false;
                    }
                }

                return true;
            } 
        }

        /// <summary>
        /// Maps each pending connection id to the UTC time it was added; the concurrent map lets
        /// replies and timer callbacks remove entries in parallel.
        /// </summary>
        private ConcurrentDictionary<string, DateTime> connections = new ConcurrentDictionary<string, DateTime>();

        public SignOutProcessor(IEnumerable<string> connectionIds)
        {
            // A round succeeds unless some reply reports failure.
            this.IsSuccess = true;
            foreach(var id in connectionIds)
            {
                // TryAdd ignores a duplicate id, so each connection is tracked once.
                this.connections.TryAdd(id, DateTime.UtcNow);
            }
        }

        /// <summary>
        /// Records one connection's reply; an id that isn't pending leaves the set unchanged.
        /// </summary>
        public void Complete(string id, bool success)
        {
            if (!success)
            {
                // Failure is sticky: later successful replies never set IsSuccess back to true.
                this.IsSuccess = false;
            }

            DateTime ts;
            // The reply's connection is removed whether it succeeded or failed, so failed replies
            // still count toward finishing.
            var result = this.connections.TryRemove(id, out ts);
        }
    }
}
