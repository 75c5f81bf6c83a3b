using APIFentaVia.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>
    /// Runs the API stand-in in this process on a free loopback port, over a temporary copy of its
    /// sample data, and points Settings.Default.ApiUrl at it until disposed.
    /// </summary>
    public sealed class ApiStandIn : IDisposable
    {
        private readonly ApiServer.ApiServer server;
        private readonly string oldApiUrl = Settings.Default.ApiUrl;
        public string DataFile { get; } = Path.GetTempFileName();
        public string Url { get; }

        public ApiStandIn()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"), DataFile, true);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}/";
            server = new ApiServer.ApiServer(port, DataFile);
            server.Start();
            Settings.Default.ApiUrl = Url;
        }

        /// <summary>The status updates the stand-in has recorded: objects with id, status, date.</summary>
        public JArray Updates => (JArray)JObject.Parse(File.ReadAllText(DataFile))["updates"];

        public void Dispose()
        {
            server.Stop();
            Settings.Default.ApiUrl = oldApiUrl;
            File.Delete(DataFile);
        }
    }
}
