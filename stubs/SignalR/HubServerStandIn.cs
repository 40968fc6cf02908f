// Stand-in for the SignalR 2 hub server of the access displays ("W10SignalRHub"), which can't be
// had here. It speaks just enough of the SignalR 2 protocol over HttpListener on 127.0.0.1 for the
// .NET client to connect and disconnect: negotiate, connect over server-sent events, start, abort.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

namespace Stubs.SignalR
{
    public sealed class HubServerStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, HttpListenerResponse> _streams = new Dictionary<string, HttpListenerResponse>();

        public HubServerStandIn(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public string Url { get; }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath.TrimEnd('/');
            var response = context.Response;
            // A missing or unknown connection token is accepted here, while a SignalR 2 server
            // answers a request without a valid connection token with an error.
            var token = context.Request.QueryString["connectionToken"] ?? string.Empty;
            if (path.EndsWith("/negotiate"))
            {
                var id = Guid.NewGuid().ToString();
                Write(response, "application/json", "{\"Url\":\"/signalr\",\"ConnectionToken\":\"" + id + "\",\"ConnectionId\":\"" + id +
                    "\",\"KeepAliveTimeout\":null,\"DisconnectTimeout\":30.0,\"ConnectionTimeout\":110.0,\"TryWebSockets\":false," +
                    "\"ProtocolVersion\":\"1.5\",\"TransportConnectTimeout\":5.0,\"LongPollDelay\":0.0}");
            }
            else if (path.EndsWith("/connect") || path.EndsWith("/reconnect"))
            {
                response.ContentType = "text/event-stream";
                response.SendChunked = true;
                var data = Encoding.UTF8.GetBytes("data: initialized\n\ndata: {\"C\":\"d-1\",\"S\":1,\"M\":[]}\n\n");
                response.OutputStream.Write(data, 0, data.Length);
                response.OutputStream.Flush();
                lock (_streams) { _streams[token] = response; }
            }
            else if (path.EndsWith("/start"))
            {
                Write(response, "application/json", "{\"Response\":\"started\"}");
            }
            else if (path.EndsWith("/abort"))
            {
                // Only the stream of the connection that sent the abort is closed.
                HttpListenerResponse stream;
                lock (_streams) { if (_streams.TryGetValue(token, out stream)) _streams.Remove(token); }
                if (stream != null) Close(stream);
                Write(response, "application/json", "");
            }
            else
            {
                response.StatusCode = 404;
                response.Close();
            }
        }

        private static void Write(HttpListenerResponse response, string contentType, string text)
        {
            var data = Encoding.UTF8.GetBytes(text);
            response.ContentType = contentType;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.Close();
        }

        private static void Close(HttpListenerResponse response)
        {
            try { response.Close(); } catch (Exception) { }
        }

        public void Dispose()
        {
            lock (_streams) { foreach (var stream in _streams.Values) Close(stream); _streams.Clear(); }
            _listener.Close();
        }
    }
}
