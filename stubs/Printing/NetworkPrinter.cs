// Stand-in for a network (IP) ticket printer: a loopback TCP listener that writes every job it receives into the
// print output folder, as the printers named by a setting do. The host starts the one of this machine (Start): at the
// address BOXOFFICE_NETWORK_PRINTER names ("address:port"), by default at the host of the program's Source, port 9100.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace NormeVan.SLPrinting
{
    public sealed class NetworkPrinter : IDisposable
    {
        private readonly TcpListener _listener;

        public NetworkPrinter(int pPort) : this(IPAddress.Loopback, pPort) { }

        public NetworkPrinter(IPAddress pAddress, int pPort)
        {
            _listener = new TcpListener(pAddress, pPort);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Task.Run(AcceptJobs);
        }

        public int Port { get; }

        public string Address => ((IPEndPoint)_listener.LocalEndpoint).Address + ":" + Port;

        /// <summary>The network printer of this machine, where BOXOFFICE_NETWORK_PRINTER says, else at pHost:9100.</summary>
        public static NetworkPrinter Start(string pHost)
        {
            string[] lParts = (Environment.GetEnvironmentVariable("BOXOFFICE_NETWORK_PRINTER") is string lSetting && lSetting.Length > 0
                ? lSetting : pHost + ":9100").Split(':');
            IPAddress lAddress = IPAddress.TryParse(lParts[0], out IPAddress lParsed) ? lParsed
                : Array.Find(Dns.GetHostAddresses(lParts[0]), pAddress => pAddress.AddressFamily == AddressFamily.InterNetwork);
            return new NetworkPrinter(lAddress, int.Parse(lParts[1]));
        }

        private async Task AcceptJobs()
        {
            while (true)
            {
                TcpClient lClient;
                try
                {
                    lClient = await _listener.AcceptTcpClientAsync();
                }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { return; }
                using (lClient)
                using (var lBuffer = new MemoryStream())
                {
                    await lClient.GetStream().CopyToAsync(lBuffer);
                    PrinterService.WriteJob(new PrinterInformation { PrinterName = $"IP-{Port}" }, 0, lBuffer.ToArray());
                }
            }
        }

        public void Dispose() => _listener.Stop();
    }
}
