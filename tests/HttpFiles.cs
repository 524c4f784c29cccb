/*
 * Serves the byte arrays in Files over HTTP on a free loopback port for tests. A background thread
 * answers each request with 200 and the bytes stored under its unescaped path, or 404 when none is
 * stored, until Dispose stops the listener.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>A static file server on 127.0.0.1 for the tests: path -> bytes.</summary>
    public sealed class HttpFiles : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public string Url { get; }

        public HttpFiles()
        {
            // Borrows a free port from a TcpListener and releases it, so HttpListener can bind the
            // same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once the listener is stopped, which ends the thread.
                try { ctx = listener.GetContext(); } catch { return; }
                byte[] body;
                // The lookup runs under a lock on Files, so adds made under the same lock do not
                // race the server.
                lock (Files) Files.TryGetValue(Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath), out body);
                ctx.Response.StatusCode = body == null ? 404 : 200;
                if (body != null) { ctx.Response.ContentLength64 = body.Length; ctx.Response.OutputStream.Write(body, 0, body.Length); }
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Any exception from Stop is swallowed.
        /// </summary>
        public void Dispose() { try { listener.Stop(); } catch { } }
    }
}
