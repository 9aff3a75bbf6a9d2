// Stand-in for the control processor's SIMPL+ runtime: the TCP client, over a real socket.
// SocketStatus is 0 when not connected, 1 while connecting and 2 when connected; each change
// raises OnSocketStatus, and received text is added to SocketRxBuf before OnSocketReceive runs.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace Crestron.Logos.SplusObjects
{
    public class SplusTcpClient
    {
        readonly SplusObject owner;
        TcpClient tcp;

        public SplusTcpClient(int bufferSize, SplusObject owner)
        {
            this.owner = owner;
            SocketRxBuf = new CrestronString(CrestronStringEncoding.eEncodingASCII, bufferSize, owner);
        }

        public CrestronString SocketRxBuf { get; }
        public short SocketStatus { get; private set; }
        public List<SocketHandlerWrapper> OnSocketStatus { get; } = new List<SocketHandlerWrapper>();
        public List<SocketHandlerWrapper> OnSocketReceive { get; } = new List<SocketHandlerWrapper>();

        internal int Connect(string address, int port)
        {
            Disconnect();
            var client = new TcpClient();
            lock (this) tcp = client;
            SetStatus(client, 1);
            Run(client, address, port);
            return 0;
        }

        async void Run(TcpClient client, string address, int port)
        {
            try
            {
                await client.ConnectAsync(address, port);
                SetStatus(client, 2);
                var stream = client.GetStream();
                var buffer = new byte[4096];
                int n;
                while ((n = await stream.ReadAsync(buffer)) > 0)
                {
                    lock (this) if (tcp != client) return;
                    SocketRxBuf.Append(Encoding.Latin1.GetString(buffer, 0, n));
                    Raise(OnSocketReceive);
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is System.IO.IOException) { }
            Close(client);
        }

        internal int Disconnect()
        {
            TcpClient client;
            lock (this) client = tcp;
            if (client != null) Close(client);
            return 0;
        }

        internal int Send(string text)
        {
            lock (this)
            {
                if (SocketStatus != 2 || tcp == null) return -1;
                var bytes = Encoding.Latin1.GetBytes(text);
                try { tcp.GetStream().Write(bytes); }
                catch (System.IO.IOException) { return -1; }
                return bytes.Length;
            }
        }

        void Close(TcpClient client)
        {
            lock (this)
            {
                if (tcp != client) return;
                tcp = null;
            }
            client.Dispose();
            // A refused connect, a drop by the far end and a local disconnect all report 0 in this
            // stub, whereas the processor gives them separate status codes (connect failed, broken
            // remotely, broken locally).
            SetStatus(null, 0);
        }

        void SetStatus(TcpClient client, short status)
        {
            lock (this)
            {
                if (tcp != client || SocketStatus == status) return;
                SocketStatus = status;
            }
            Raise(OnSocketStatus);
        }

        void Raise(List<SocketHandlerWrapper> handlers) =>
            owner.Post(() => handlers.ForEach(h => h.Handler(new SocketEventInfo())));
    }
}
