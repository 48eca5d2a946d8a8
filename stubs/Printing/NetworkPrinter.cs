// Stand-in for a network (IP) ticket printer: a loopback TCP listener that writes every job it receives into the
// print output folder, as the printers named by a setting do.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace NormeVan.SLPrinting
{
    public sealed class NetworkPrinter : IDisposable
    {
        private readonly TcpListener _listener;

        public NetworkPrinter(int pPort)
        {
            _listener = new TcpListener(IPAddress.Loopback, pPort);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Task.Run(AcceptJobs);
        }

        public int Port { get; }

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
                    PrinterService.WriteJob(new PrinterInformation { PrinterName = $"IP-{Port}" }, 0,
                        Encoding.Latin1.GetString(lBuffer.ToArray()));
                }
            }
        }

        public void Dispose() => _listener.Stop();
    }
}
