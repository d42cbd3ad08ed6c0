// Stand-in for the project's servers: one loopback HTTP listener; each service maps its paths (see Routes.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Ralvefen.StandIn
{
    public sealed partial class StandInServer : IDisposable
    {
        public const int DefaultPort = 8090;

        private readonly HttpListener _listener = new HttpListener();
        private readonly List<KeyValuePair<string, Action<HttpListenerContext>>> _routes = new List<KeyValuePair<string, Action<HttpListenerContext>>>();
        private Thread _thread;

        public StandInServer(int port = DefaultPort)
        {
            Port = port;
            BaseAddress = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(BaseAddress);
            MapAll();
        }

        public int Port { get; private set; }

        public string BaseAddress { get; private set; }

        /// <summary>Folder of the data files the services serve.</summary>
        public static string DataFolder
        {
            get { return Path.Combine(AppContext.BaseDirectory, "StandInData"); }
        }

        /// <summary>Adds a handler for every request whose path starts with pathPrefix (longest prefix wins).</summary>
        public void Map(string pathPrefix, Action<HttpListenerContext> handler)
        {
            _routes.Add(new KeyValuePair<string, Action<HttpListenerContext>>(pathPrefix, handler));
        }

        public StandInServer Start()
        {
            _listener.Start();
            _thread = new Thread(Loop) { IsBackground = true, Name = "StandInServer" };
            _thread.Start();
            return this;
        }

        public void Dispose()
        {
            if (_listener.IsListening)
                _listener.Stop();
            _listener.Close();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                var route = _routes.Where(r => path.StartsWith(r.Key, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(r => r.Key.Length).FirstOrDefault();
                if (route.Value == null)
                    Reply(context, 404, "text/plain", "not found");
                else
                    route.Value(context);
            }
            catch (Exception ex)
            {
                try { Reply(context, 500, "text/plain", ex.Message); } catch (Exception) { }
            }
        }

        public static void Reply(HttpListenerContext context, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public static string ReadBody(HttpListenerContext context)
        {
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
