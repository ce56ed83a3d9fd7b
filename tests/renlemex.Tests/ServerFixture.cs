using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace renlemex.Tests
{
    /// <summary>
    /// Runs the management-server stand-in (stubs/server) on a free port with the account
    /// admin:secret and site 1, for the tests that talk to a server.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string Url;
        public readonly string OutFolder = Path.Combine(TestEnvironment.AllUsersProfile, "server");
        private readonly Process server;

        public ServerFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";

            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + TestEnvironment.FromRepository("stubs/server/bin/Debug/net10.0/server.dll") + "\" " + port + " admin:secret --site 1=HQ --out \"" + OutFolder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("Listening"))
            {
            }

            if (line == null)
            {
                throw new InvalidOperationException("The server stand-in (stubs/server) did not start.");
            }

            new System.Threading.Thread(() => server.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        public string Inventory(string uuid)
        {
            return File.ReadAllText(Path.Combine(OutFolder, "inventory-" + uuid + ".xml"));
        }

        public void Dispose()
        {
            server.Kill();
        }
    }
}
