// Stands in for the upgrade web service behind GPSLog.SolviLia.Service1: answers the SOAP call
// GetLastSoftwareVersion with the version given on the command line.
// Usage: mono UpgradeServer.exe <version> [port]   (port 8096 by default; listens on 127.0.0.1)
using System;
using System.Net;
using System.Security;
using System.Text;

namespace UpgradeServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string version = args[0];
            int port = args.Length > 1 ? int.Parse(args[1]) : 8096;

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("UpgradeServer: version " + version + " on http://127.0.0.1:" + port + "/");

            string reply = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
                + "<soap:Body><GetLastSoftwareVersionResponse xmlns=\"http://tempuri.org/\">"
                + "<GetLastSoftwareVersionResult>" + SecurityElement.Escape(version) + "</GetLastSoftwareVersionResult>"
                + "</GetLastSoftwareVersionResponse></soap:Body></soap:Envelope>";
            byte[] body = Encoding.UTF8.GetBytes(reply);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url + " " + context.Request.Headers["SOAPAction"]);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
