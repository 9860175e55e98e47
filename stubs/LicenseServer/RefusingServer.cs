// Stand-in for the licence activation and renewal servers (not the project's code): an HTTP
// listener on 127.0.0.1 that answers every SOAP request (ActivationService.Activate, the
// IActivationChannel renewal) with a SOAP fault, so every activation and renewal is refused.
// The licence provider reaches it through its QUICKPLOT_LICENSE_SERVER setting.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    public sealed class RefusingServer : IDisposable
    {
        private const string Fault = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">"
            + "<soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>Activation refused</faultstring></soap:Fault></soap:Body></soap:Envelope>";

        private readonly HttpListener listener = new HttpListener();

        public readonly string Url;

        public int Refused;

        public RefusingServer(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Interlocked.Increment(ref Refused);
                byte[] body = Encoding.UTF8.GetBytes(Fault);
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            using (RefusingServer server = new RefusingServer(args.Length > 0 ? int.Parse(args[0]) : 8731))
            {
                Console.WriteLine(server.Url);
                Console.ReadLine();
            }
        }
    }
}
