// Stand-in for the meeting-room USB/HDMI switcher, as a program:
//   dotnet run --project stubs/Device -- [model] [token] [--telnet-port N] [--https-port N]
// model is XT (default), TR or TD; token is the API token (default "token"); it listens on
// 127.0.0.1, Telnet on port 23 and HTTPS on port 443 unless told otherwise, until it is stopped
// (Ctrl+C).
using System;
using System.Collections.Generic;

namespace Device
{
    static class Program
    {
        static void Main(string[] args)
        {
            var words = new List<string>(args);
            int Port(string option, int port)
            {
                int at = words.IndexOf(option);
                if (at < 0) return port;
                port = int.Parse(words[at + 1]);
                words.RemoveRange(at, 2);
                return port;
            }
            int telnetPort = Port("--telnet-port", 23), httpsPort = Port("--https-port", 443);
            var switcher = new Switcher(words.Count > 0 ? words[0] : "XT", words.Count > 1 ? words[1] : "token");
            using var server = new DeviceServer(switcher, telnetPort, httpsPort);
            Console.WriteLine($"Switcher {switcher.Model} on 127.0.0.1: Telnet {telnetPort}, HTTPS {httpsPort}, token {switcher.Token}");
            server.WaitForShutdown();
        }
    }
}
