/*
 * Provides the shared test infrastructure: a fake HttpContext per call, a local HTTP gateway that
 * echoes what it receives, and WCF hosts for the two payment services. The gateway and the hosts
 * are created lazily on first use and then serve every test until the process ends. Parallel test
 * runs are disabled for the assembly, because all tests share HttpContext.Current, the gateway and
 * the fixed service port.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Web;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;
using ElectronicCommerce.Framework.Payment.Service;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElectronicCommerce.Framework.Tests
{
    /// <summary>
    /// Test helpers: a hand-made HttpContext; a gateway on 127.0.0.1 whose reply is "method=" and
    /// the request's method, then '&amp;' and its query or body; and the payment services hosted
    /// with BasicHttpBinding on the port that ServiceBroker.config names.
    /// </summary>
    internal static class TestWeb
    {
        /// <summary>
        /// Each call replaces HttpContext.Current, so anything written by an earlier call in the
        /// same test is dropped. The returned writer collects everything written to the response
        /// body.
        /// </summary>
        public static StringWriter BeginRequest()
        {
            // Without these, Mono's Response.Redirect and configuration reads throw under a
            // hand-made context.
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appId", "tests");
            StringWriter body = new StringWriter();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(body));
            return body;
        }

        /// <summary>
        /// A Lazy created this way is thread-safe by default, so the gateway starts at most once
        /// per process.
        /// </summary>
        private static readonly Lazy<string> gateway = new Lazy<string>(StartGateway);

        public static string GatewayUrl
        {
            get { return gateway.Value; }
        }

        private static string StartGateway()
        {
            // Binding a listener to port 0 lets the OS choose a free port. The listener is stopped
            // again so that HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = string.Format("http://127.0.0.1:{0}/gateway/", port);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // Requests are handled one at a time, forever. The thread is a background thread, so
            // it does not keep the test process alive.
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // For GET the echo is the query without its '?', and for POST it is the body.
                    // For example, GET /gateway/?a=1&b=x+y is answered with
                    // "method=GET&a=1&b=x+y", and an empty query gives "method=GET&".
                    string text = context.Request.Url.Query.TrimStart('?');
                    if (context.Request.HttpMethod == "POST")
                    {
                        text = new StreamReader(context.Request.InputStream).ReadToEnd();
                    }
                    byte[] reply = System.Text.Encoding.UTF8.GetBytes("method=" + context.Request.HttpMethod + "&" + text);
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return url;
        }

        /// <summary>
        /// Both services are hosted together and only once. The bool value exists only so that Lazy
        /// has something to return.
        /// </summary>
        private static readonly Lazy<bool> services = new Lazy<bool>(() =>
        {
            Host(typeof(PaymentService), typeof(IPaymentService));
            Host(typeof(PaymentMethodService), typeof(IPaymentMethodService));
            return true;
        });

        public static EndpointAddress ServiceAddress(string service)
        {
            // Reading Value is what starts the hosts on the first call.
            bool started = services.Value;
            return new EndpointAddress("http://127.0.0.1:18733/" + service);
        }

        /// <summary>
        /// Hosts are opened and never closed, so they stay up for the rest of the run.
        /// </summary>
        private static void Host(Type service, Type contract)
        {
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), "http://127.0.0.1:18733/" + service.Name);
            host.Open();
        }
    }
}
