using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine.StandIn;

/// <summary>The content server stand-in (stubs/server) served by python3 -m http.server on a free local port.</summary>
static class ContentServer
{
    static Process server;
    static int port;

    static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int p = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return p;
    }

    /// <summary>Set by Use, for the next start only: other starts find no server.</summary>
    public static bool Armed;

    /// <summary>Points the program at the server (or at a port where nothing answers) for the next start.</summary>
    public static void Use(bool up = true)
    {
        Armed = true;
        if (up && server == null)
        {
            port = FreePort();
            server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory " + Path.Combine(Player.Root, "stubs", "server"))
            { RedirectStandardError = true, RedirectStandardOutput = true });
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { server.Kill(); } catch (Exception) { } };
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { System.Threading.Thread.Sleep(50); }
            }
        }
        int target = up ? port : FreePort();
        Environment.SetEnvironmentVariable("ANATOMY_SERVER", "http://127.0.0.1:" + target + "/");
        Settings.Hosts = "content.example=127.0.0.1:" + target;
    }
}
