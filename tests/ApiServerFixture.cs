using System;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace CyteZo.Tests
{
    /// <summary>
    /// Starts the API stand-in in this process on a free loopback port and points API_BASE_URL at it
    /// before any APIController is made; the tests of the "Api" collection share it.
    /// </summary>
    public class ApiServerFixture : IDisposable
    {
        readonly ApiServer.ApiServer server = new ApiServer.ApiServer();

        public ApiServerFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server.Start(port);
            Environment.SetEnvironmentVariable("API_BASE_URL", $"http://127.0.0.1:{port}/Api/");
        }

        public void Dispose() => server.Stop();
    }

    [CollectionDefinition("Api")]
    public class ApiCollection : ICollectionFixture<ApiServerFixture> { }
}
