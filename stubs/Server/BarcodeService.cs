// Stand-in for the barcode web service that the door scanning screen (UCScanning) asks,
// GET http://barcodeservice.example/api/barcode/{code}?m={member}&d=BoxOffice, answering JSON from the server stand-in's
// tickets (BoxOfficeServer.ScanBarcode). It listens on the loopback address in BOXOFFICE_BARCODE_SERVICE (default a free
// port on 127.0.0.1), started at the first request; this machine's proxy setting (HttpClient.DefaultProxy) sends requests
// for the service's host name there, so nothing leaves the machine.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BoxOffice.Server
{
    public static class BarcodeService
    {
        /// <summary>Omgevingsvariabele met het loopback-adres van de barcodedienst (bv. http://127.0.0.1:8124/)</summary>
        public const string AddressSetting = "BOXOFFICE_BARCODE_SERVICE";
        /// <summary>De naam waaronder het scanscherm de dienst aanspreekt</summary>
        public const string ServiceHost = "barcodeservice.example";

        private static readonly object _lock = new object();
        private static BoxOfficeServer _server;
        private static TcpListener _listener;
        private static Uri _address;

        /// <summary>De dienst antwoordt voortaan uit de kaartjes van pServer; verzoeken aan ServiceHost gaan naar de dienst</summary>
        public static void Serve(BoxOfficeServer pServer)
        {
            _server = pServer;
            HttpClient.DefaultProxy = new ServiceProxy();
        }

        /// <summary>Het adres van de dienst; de eerste keer gaat hij luisteren</summary>
        private static Uri Address
        {
            get
            {
                lock (_lock)
                {
                    if (_listener == null)
                    {
                        Uri lSetting = new Uri(Environment.GetEnvironmentVariable(AddressSetting) ?? "http://127.0.0.1:0/");
                        _listener = new TcpListener(lSetting.Host == "localhost" ? IPAddress.Loopback : IPAddress.Parse(lSetting.Host), lSetting.Port);
                        _listener.Start();
                        _address = new Uri("http://" + _listener.LocalEndpoint + "/");
                        new Thread(Listen) { IsBackground = true, Name = "Barcodedienst" }.Start();
                    }
                    return _address;
                }
            }
        }

        private static void Listen()
        {
            while (true)
            {
                using (TcpClient lClient = _listener.AcceptTcpClient())
                using (NetworkStream lStream = lClient.GetStream())
                {
                    try
                    {
                        Answer(lStream);
                    }
                    catch (IOException)
                    {
                        // de vrager haakte af
                    }
                }
            }
        }

        /// <summary>Leest één HTTP-verzoek (GET, via de proxy met de volledige uri) en schrijft het antwoord</summary>
        private static void Answer(NetworkStream pStream)
        {
            StreamReader lReader = new StreamReader(pStream, Encoding.ASCII);
            string[] lRequestLine = (lReader.ReadLine() ?? string.Empty).Split(' ');
            while (!string.IsNullOrEmpty(lReader.ReadLine()))
            {
            }
            Uri lUri = lRequestLine.Length > 1 ? new Uri(new Uri("http://" + ServiceHost + "/"), lRequestLine[1]) : null;
            string[] lPath = lUri == null ? new string[0] : lUri.AbsolutePath.Trim('/').Split('/');

            int lStatus = 404;
            string lBody = string.Empty;
            if (lRequestLine[0] == "GET" && lPath.Length == 3 && lPath[0] == "api" && lPath[1] == "barcode")
            {
                string lMember = lUri.Query.TrimStart('?').Split('&').Where(x => x.StartsWith("m=")).Select(x => Uri.UnescapeDataString(x.Substring(2))).FirstOrDefault();
                lock (_lock)
                {
                    lBody = _server.ScanBarcode(Uri.UnescapeDataString(lPath[2]), lMember);
                }
                lStatus = 200;
            }
            byte[] lContent = Encoding.UTF8.GetBytes(lBody);
            byte[] lHead = Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
                lStatus, lStatus == 200 ? "OK" : "Not Found", lContent.Length));
            pStream.Write(lHead, 0, lHead.Length);
            pStream.Write(lContent, 0, lContent.Length);
        }

        /// <summary>De proxy-instelling van deze machine: alleen ServiceHost gaat naar de dienst</summary>
        private sealed class ServiceProxy : IWebProxy
        {
            public ICredentials Credentials { get; set; }

            public Uri GetProxy(Uri pDestination)
            {
                return IsBypassed(pDestination) ? pDestination : Address;
            }

            public bool IsBypassed(Uri pHost)
            {
                return !string.Equals(pHost.Host, ServiceHost, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
