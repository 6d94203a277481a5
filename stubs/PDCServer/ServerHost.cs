// Stand-in for the business server, which can't be had: the HTTP side. Each call is a POST to
// <url><MethodName> whose body holds the arguments as PDCServiceMessage writes them; the answer is
// 200 with the result, or 500 with the error's text, which the client throws as ServerException.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCServices;

namespace PDCServer
{
    /// <summary>
    /// Serves one <see cref="PDCServer"/> on a url, on a background thread, until disposed. Calls run
    /// one at a time under a lock on the server object (lock it too when reading its store).
    /// </summary>
    public class ServerHost : IDisposable
    {
        private readonly HttpListener myListener = new HttpListener();
        private readonly PDCServer myServer;

        public string Url { get; }

        public ServerHost(string url, PDCServer server)
        {
            Url = url;
            myServer = server;
            myListener.Prefixes.Add(url);
            myListener.Start();
            new Thread(Listen) { IsBackground = true, Name = "PDCServer" }.Start();
        }

        private void Listen()
        {
            while (myListener.IsListening)
            {
                HttpListenerContext context;
                try { context = myListener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            byte[] body;
            try
            {
                string name = context.Request.Url.Segments.Last().Trim('/');
                MethodInfo method = PDCServiceMessage.GetMethod(name);
                if (method == null) throw new InvalidOperationException("Unknown method " + name + ".");
                object[] args = PDCServiceMessage.ReadArguments(context.Request.InputStream, method);
                object result;
                lock (myServer) result = method.Invoke(myServer, new object[] { new BLRequestContext() }.Concat(args).ToArray());
                using (MemoryStream stream = new MemoryStream())
                {
                    PDCServiceMessage.WriteResult(stream, method, result);
                    body = stream.ToArray();
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
            }
            catch (Exception exc)
            {
                while (exc is TargetInvocationException && exc.InnerException != null) exc = exc.InnerException;
                status = 500;
                body = Encoding.UTF8.GetBytes(exc.Message);
                context.Response.ContentType = "text/plain; charset=utf-8";
            }
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            try { myListener.Stop(); myListener.Close(); }
            catch (ObjectDisposedException) { }
        }
    }
}
