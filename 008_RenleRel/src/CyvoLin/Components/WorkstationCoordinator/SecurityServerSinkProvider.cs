/*
 * Adds a pass-through sink to a .NET Remoting server channel chain. The provider first asks its
 * Next provider for the downstream sink, then wraps that sink in SecurityServerChannelSink. The
 * wrapper asserts unrestricted SocketPermission, then hands each synchronous request and
 * asynchronous response, unchanged, to the sink it wraps.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Principal;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;


namespace CyvoLin.Components.WorkstationCoordinator
{
    public class SecurityServerSinkProvider : IServerChannelSinkProvider
    {
        private IServerChannelSinkProvider _next;

        public SecurityServerSinkProvider() {}

        /// <summary>
        /// Two-argument form used when providers are built from remoting configuration; both
        /// arguments are ignored.
        /// </summary>
        public SecurityServerSinkProvider(IDictionary properties, ICollection providerData) {}

        public void GetChannelData(IChannelDataStore channelData) {}

        public IServerChannelSink CreateSink(IChannelReceiver channel)
        {
            IServerChannelSink next = null;

            // The downstream chain is built first; when this provider is last in the chain, the
            // wrapped sink is null.
            if (_next != null)
            {
                next = _next.CreateSink(channel);
            }

            return new SecurityServerChannelSink(next);
        }
        /// <summary>
        /// CreateSink reads this link to build the rest of the chain.
        /// </summary>
        public IServerChannelSinkProvider Next { get { return _next; } set { _next = value; } }
    }

    // SecurityServerSinkProvider class


    [SocketPermission(SecurityAction.Assert, Unrestricted=true)]
    [DnsPermission(SecurityAction.Assert, Unrestricted=true)]
    [SecurityPermission(SecurityAction.Assert, Unrestricted=true)]
    [RegistryPermission(SecurityAction.Assert, Unrestricted=true)]
    internal class SecurityServerChannelSink : BaseChannelObjectWithProperties, IServerChannelSink
    {
        private IServerChannelSink _nextSink;

        public SecurityServerChannelSink(IServerChannelSink nextSink)
        {
            _nextSink = nextSink;
        }

        /// <summary>
        /// The channel argument is not stored; both constructors keep only the next sink.
        /// </summary>
        public SecurityServerChannelSink(IChannelReceiver channel, IServerChannelSink nextSink)
        {
            _nextSink = nextSink;
        }

        public ServerProcessing ProcessMessage(
            IServerChannelSinkStack sinkStack,
            IMessage requestMsg,
            ITransportHeaders requestHeaders,
            Stream requestStream,
            out IMessage responseMsg,
            out ITransportHeaders responseHeaders,
            out Stream responseStream)
        {
            SocketPermission sp = new SocketPermission(PermissionState.Unrestricted);
            // The assertion lasts until this method returns, so it covers socket permission
            // demands made while the downstream sink handles the request.
            sp.Assert();

            return _nextSink.ProcessMessage(
                sinkStack,
                requestMsg,
                requestHeaders,
                requestStream,
                out responseMsg,
                out responseHeaders,
                out responseStream);
        }

        public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, Object state, IMessage msg, ITransportHeaders headers, Stream stream)
        {
            SocketPermission sp = new SocketPermission(PermissionState.Unrestricted);
            // The same assertion is made for the asynchronous response path before the response is
            // passed on.
            sp.Assert();

            _nextSink.AsyncProcessResponse(sinkStack, state, msg, headers, stream);
        }
        public Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, Object state, IMessage msg, ITransportHeaders headers)
        {
            SocketPermission sp = new SocketPermission(PermissionState.Unrestricted);
            sp.Assert();
            // Returns null without asking the next sink, so this sink supplies no response stream
            // of its own.
            return null;
        }

        public IServerChannelSink NextChannelSink { get { return _nextSink; } }

    }
}
