// Stands in for the digiCentral upgrade web service: the ServiceSoap contract
// (digiConnect/src/digiConnect/digiCentral/Website/ServiceSoap.cs) as SOAP 1.1 over HTTP,
// namespace "digiCentral.Website", at http://127.0.0.1:<port>/Service.asmx. It answers from the
// files in <dataFolder>/upgrades (see Upgrades.cs) and reports an upgrade only for a newer version.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace ServerStandIn
{
    public class UpgradeService : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNamespace = "digiCentral.Website";

        private readonly Upgrades upgrades;
        private HttpListener listener;

        public UpgradeService(string dataFolder)
        {
            upgrades = new Upgrades(Path.Combine(dataFolder, "upgrades"));
        }

        public int Port { get; private set; }

        public void Start(int port)
        {
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(AcceptRequests) { IsBackground = true, Name = "UpgradeService" }.Start();
        }

        public void Stop()
        {
            if (listener != null && listener.IsListening)
                listener.Stop();
        }

        public void Dispose()
        {
            Stop();
        }

        private void AcceptRequests()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string operation = null;
            string body;
            int status = 200;
            try
            {
                if (context.Request.HttpMethod != "POST")
                    throw new SoapFault("soap:Client", "Only SOAP 1.1 POST requests are served.");

                var request = new XmlDocument();
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request.Load(reader);

                var namespaces = new XmlNamespaceManager(request.NameTable);
                namespaces.AddNamespace("soap", SoapNamespace);
                var call = request.SelectSingleNode("/soap:Envelope/soap:Body/*", namespaces) as XmlElement;
                if (call == null || call.NamespaceURI != ServiceNamespace)
                    throw new SoapFault("soap:Client", "The request has no operation in namespace " + ServiceNamespace + ".");

                operation = call.LocalName;
                var arguments = new Dictionary<string, string>();
                foreach (XmlNode node in call.ChildNodes)
                    if (node is XmlElement)
                        arguments[node.LocalName] = node.InnerText;

                body = Invoke(operation, arguments);
                Console.WriteLine("Upgrade service: {0} answered", operation);
            }
            catch (Exception e)
            {
                var fault = e as SoapFault;
                Console.WriteLine("Upgrade service: {0} fault: {1}", operation, e.Message);
                status = 500;
                body = string.Format("<soap:Fault><faultcode>{0}</faultcode><faultstring>{1}</faultstring></soap:Fault>",
                    fault != null ? fault.Code : "soap:Server", Escape(e.Message));
            }

            var envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                "<soap:Body>" + body + "</soap:Body></soap:Envelope>";
            var bytes = Encoding.UTF8.GetBytes(envelope);
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
            catch (Exception)
            {
                // the client went away
            }
        }

        /// <summary>
        /// Runs one operation and returns its response element.
        /// </summary>
        private string Invoke(string operation, Dictionary<string, string> arguments)
        {
            switch (operation)
            {
                case "IsApplicationUpgradeAvailable":
                    return Response(operation, Result(operation, XmlConvert.ToString(
                        upgrades.FindApplication(Text(arguments, "product"), Byte(arguments, "major"), Byte(arguments, "minor")) != null)));
                case "GetApplicationUpgrade":
                {
                    var upgrade = upgrades.FindApplication(Text(arguments, "product"), Byte(arguments, "major"), Byte(arguments, "minor"));
                    if (upgrade == null)
                        throw new SoapFault("soap:Client", "No application upgrade is available.");
                    return Response(operation, Result(operation, Escape(File.ReadAllText(upgrade.Path).Trim())) +
                        Element("upgradeMajor", XmlConvert.ToString(upgrade.Major)) +
                        Element("upgradeMinor", XmlConvert.ToString(upgrade.Minor)));
                }
                case "IsFirmwareUpgradeAvailable":
                    return Response(operation, Result(operation, XmlConvert.ToString(FindFirmware(arguments) != null)));
                case "GetFirmwareUpgrade":
                    return Response(operation, Result(operation, Convert.ToBase64String(File.ReadAllBytes(RequireFirmware(arguments).Path))));
                case "GetFirmwareFilename":
                    return Response(operation, Result(operation, Escape(Path.GetFileName(RequireFirmware(arguments).Path))));
                case "GetApplicationUpgradeChecksum":
                    // In this stub, GetApplicationUpgradeChecksum returns no checksum: every call
                    // ends in a soap:Server fault, so a client that asks for it always sees a
                    // failure here.
                    throw new SoapFault("soap:Server", "GetApplicationUpgradeChecksum is not provided by this service.");
                default:
                    throw new SoapFault("soap:Client", "Unknown operation " + operation + ".");
            }
        }

        private Upgrade FindFirmware(Dictionary<string, string> arguments)
        {
            return upgrades.FindFirmware(Text(arguments, "serialNumber"),
                Byte(arguments, "major"), Byte(arguments, "minor"), Byte(arguments, "edition"));
        }

        private Upgrade RequireFirmware(Dictionary<string, string> arguments)
        {
            var upgrade = FindFirmware(arguments);
            if (upgrade == null)
                throw new SoapFault("soap:Client", "No firmware upgrade is available.");
            return upgrade;
        }

        private static string Response(string operation, string content)
        {
            return string.Format("<{0}Response xmlns=\"{1}\">{2}</{0}Response>", operation, ServiceNamespace, content);
        }

        private static string Result(string operation, string value)
        {
            return Element(operation + "Result", value);
        }

        private static string Element(string name, string value)
        {
            return string.Format("<{0}>{1}</{0}>", name, value);
        }

        private static string Escape(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        private static string Text(Dictionary<string, string> arguments, string name)
        {
            string value;
            if (!arguments.TryGetValue(name, out value))
                throw new SoapFault("soap:Client", "Missing argument " + name + ".");
            return value;
        }

        private static byte Byte(Dictionary<string, string> arguments, string name)
        {
            try
            {
                return XmlConvert.ToByte(Text(arguments, name));
            }
            catch (FormatException)
            {
                throw new SoapFault("soap:Client", "Argument " + name + " is not a byte.");
            }
            catch (OverflowException)
            {
                throw new SoapFault("soap:Client", "Argument " + name + " is not a byte.");
            }
        }
    }
}
