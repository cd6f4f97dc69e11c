using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;				// ISponsor, ILease
using System.Collections;							// ArrayList
using System.Collections.Specialized;				// ListDictionary

namespace CyvoLin.Components.WorkstationCoordinator.Notification
{
	// AKA "Subscriber"
	public class Client : IDisposable, ISponsor
	{
		#region	Constructors
		// renew the lease for 10 seconds at a time
		TimeSpan ISponsor.Renewal(ILease lease)
		{
			// Each time the lease on the callback object comes due while this sponsor is
			// registered, it is extended by another 10 seconds, so the object lives as long as the
			// sponsorship does.
			TimeSpan retVal = new TimeSpan(0,0,10);

			return retVal;
		} // end function ISponsor.Renewal()

		/// <summary>
		/// Takes the agency and employee code from Global and throws if either is null.
		/// </summary>
		public Client( ClientNotifyDelegate dlgClientNotify )
		{
			// get these from the global class

			// check to see if the values are null
			if( Global.AgencyNo == null || Global.EmpCode == null )
			{
				throw new Exception("NotificationClient is uninitialized.");
			}

			Initialize( Global.AgencyNo, Global.EmpCode, dlgClientNotify );
		} // end constructor

		public Client( string strAgencyNo, string strEmpCode, ClientNotifyDelegate dlgClientNotify )
		{
			Initialize( strAgencyNo, strEmpCode, dlgClientNotify );
		} // end constructor

		private void Initialize( string strAgencyNo, string strEmpCode, ClientNotifyDelegate dlgClientNotify )
		{
			// create our "callback" object
			m_oClientObject = new ClientObject();							// AKA Subscriber
			m_oClientObject.m_ClientNotify += dlgClientNotify;

			// connect to the port that the workstation coordinator sits on.
			Microsoft.Win32.RegistryKey oKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( string.Format( "{0}\\{1}\\{2}\\{3}", "Software\\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo, strEmpCode ) );
			// When the key has no "port" value, 8085 is used.
			int iPort = (int) oKey.GetValue( "port", 8085 );
			string strUrl = string.Format( "tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/Notifications/{1}/{2}", iPort, strAgencyNo, InitWC.ConvertEmpcodeToDecimal(strEmpCode) );
			LightLogger.LogMsg( MessageCategory.Debug,"NotificationClient connected to Server:"+strUrl);
			try
			{
				// GetObject only builds a proxy and makes no network call, so Ping forces a round
				// trip. Without it, a coordinator that isn't running would only surface on the
				// first AddEvent.
				m_oRemoteNotificationServer = (RemotingInterfaces.INotification) System.Activator.GetObject( typeof (RemotingInterfaces.INotification), strUrl );
				// "ping" the server
				m_oRemoteNotificationServer.Ping();
			}
			catch (Exception ex)
			{
				LightLogger.LogMsg( MessageCategory.Error, string.Format( "NotificationClient failed to connect to workstation coordinator instance at: {0}\r\nException Message:{1}", strUrl,ex.Message ) );
				// Rethrowing keeps the original exception and stack, so the constructor fails and
				// no half-connected client is returned.
				throw;
			}
		} // end Initialize

		/// <summary>
		/// Dispose(bool) does not check its flag, so finalization runs the same remote unsubscribe
		/// calls as an explicit Dispose.
		/// </summary>
		~Client() { Dispose( false ); }
		#endregion

		#region	IDisposable
		public void Dispose() 
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		private void Dispose( bool bDispose )
		{
			// if the appdomain that created us is unloaded/released 
			// without telling us to unsubscribe, we will be notified by the
			// subscription list/registry and set to null.  Then we won't be in time
			// to remove the subscription.
			while( m_alKeysInUse.Count > 0 )
			{
				try
				{
					// On success, RemoveEvent takes the key out of the list, which moves the loop
					// forward.
					RemoveEvent( (string) m_alKeysInUse[0] );
				}
				catch
				{
					// If the remote call throws, drop the key by hand; otherwise the loop would
					// retry the same key forever.
					if( m_alKeysInUse.Count > 0 )	m_alKeysInUse.RemoveAt( 0 );
				}
			}
			if( m_oClientObject != null )
			{
				// unregister this instance from the server's lease (well, it's a recommendation)
				ILease oLease = (ILease) RemotingServices.GetLifetimeService( m_oClientObject );
				// Take this sponsor off the lease so the callback object can expire.
				if( oLease != null )	oLease.Unregister( this );
				// dispose of the client (destroys events, and alerts the server to remove our client on the next network I/O cycle)
				m_oClientObject.Dispose();
				m_oClientObject = null;
			}
			// With the proxy null, a second Dispose does nothing, and the public methods become
			// silent no-ops.
			m_oRemoteNotificationServer = null;
		} // end function
		#endregion

		#region	Implementation
		#region	Public Events
		/// <summary>
		/// Registers with the notification server to receive action events of the given type.
		/// </summary>
		/// <param name="strEventType">String defining event type.</param>
		public void AddEvent( string strEventType )
		{
			// After Dispose this does nothing and throws nothing.
			if( m_oRemoteNotificationServer != null )
			{
				m_oRemoteNotificationServer.AddEvent( strEventType, new RemotingInterfaces.DataChangedDelegate( m_oClientObject.DataChanged ),
					new RemotingInterfaces.PingDelegate( m_oClientObject.Ping ));
				// if we don't already have a sponsorship
				if( m_bSponsored == false )
				{
					// "sponsor" so the object won't be leased for "5 minutes".
					ILease oLease = (ILease) RemotingServices.GetLifetimeService( m_oClientObject );
					if( oLease != null )
					{
						// A single sponsorship covers every subscription, because they all share
						// the same callback object.
						oLease.Register( this );
						m_bSponsored = true;
					}
				}
				// remember this key till we unsubscribe from it
				m_alKeysInUse.Add( strEventType );
			}
		} // end function AddEvent

		///<summary>
		///Registers with the notification server to receive non-leased events of the given type.
		///</summary>
		///<param name="strEventType">A string defining the event type</param>
		public void AddNonLeasedEvent(string strEventType)
		{
			if (m_oRemoteNotificationServer != null)
			{
				m_oRemoteNotificationServer.AddNonLeasedEvent(strEventType,new RemotingInterfaces.DataChangedDelegate( m_oClientObject.DataChanged ),
					new RemotingInterfaces.PingDelegate( m_oClientObject.Ping ));

				// if we don't already have a sponsorship
				if( m_bSponsored == false )
				{
					// "sponsor" so the object won't be leased for "5 minutes".
					ILease oLease = (ILease) RemotingServices.GetLifetimeService( m_oClientObject );
					if( oLease != null )
					{
						oLease.Register( this );
						m_bSponsored = true;
					}
				}
				// remember this key till we unsubscribe from it
				m_alKeysInUse.Add( strEventType );
			}
		} // end function AddNonLeasedEvent

		/// <summary>
		/// Unregisters from the notification server to receive action events of the given type.
		/// </summary>
		/// <param name="strEventType">String defining event type.</param>
		public void RemoveEvent(string strEventType)
		{
			if( m_oRemoteNotificationServer != null )
			{
				// A new delegate is built here, so the server can only match it by delegate
				// equality (same target and method). Remove drops only the first matching key, so
				// a type added twice stays listed once.
				m_oRemoteNotificationServer.RemoveEvent( strEventType, new RemotingInterfaces.DataChangedDelegate( m_oClientObject.DataChanged ));
				m_alKeysInUse.Remove( strEventType );
			}
		} // end function RemoveEvent
		#endregion

		#region	Server-side-only methods
		/// <summary>
		/// Forces the given event to be raised.
		/// </summary>
		/// <param name="strEventType">String defining event type.</param>
		/// <param name="dctParameters">ListDictionary of name->value tokens for each name in the event's name string.</param>
		/// <param name="oData">Optional data object</param>
		public void Fire( string strEventType, ListDictionary dctParameters, Object oData )
		{
			if( m_oRemoteNotificationServer != null )
			{
				m_oRemoteNotificationServer.Fire( strEventType, dctParameters, oData );
			}
		}

		public void FireAll( ListDictionary dctParameters, object oData )
		{
			if( m_oRemoteNotificationServer != null )
			{
				m_oRemoteNotificationServer.FireAll( dctParameters, oData );
			}
		}

		/// <summary>
		/// Checks to see if an event is defined
		/// </summary>
		/// <param name="strEventType">The Event Type that were looking for</param>
		/// <returns>true if the event is defined, false if its not</returns>
		public bool IsEventTypeRegistered(string strEventType)
		{
			if( m_oRemoteNotificationServer != null )
			{
				return m_oRemoteNotificationServer.IsEventTypeRegistered(strEventType);
			}

			// After Dispose this returns false, the same answer as an unregistered type.
			return false;
		}
		#endregion
		#endregion
		#region Members
		private ClientObject m_oClientObject = null;
		private RemotingInterfaces.INotification m_oRemoteNotificationServer = null;
		private bool m_bSponsored = false;
		/// <summary>
		/// May hold duplicates, one entry per AddEvent or AddNonLeasedEvent call; Dispose
		/// unsubscribes each one.
		/// </summary>
		private ArrayList m_alKeysInUse = new ArrayList();

		#endregion
	} // end class Client
} // end namespace
