// Stand-in for the meeting-room USB/HDMI switcher on the network: Telnet (no login) and HTTPS
// (with a self-signed certificate made at start) on 127.0.0.1, both answering as Switcher does.
// Each command received and its answer are printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Device
{
    public sealed class DeviceServer : IDisposable
    {
        readonly Switcher switcher;
        readonly TcpListener telnet;
        readonly List<TcpClient> clients = new List<TcpClient>();
        readonly WebApplication web;

        public DeviceServer(Switcher switcher, int telnetPort, int httpsPort)
        {
            this.switcher = switcher;
            telnet = new TcpListener(IPAddress.Loopback, telnetPort);
            telnet.Start();
            _ = Accept();
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            var certificate = SelfSigned();
            builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, httpsPort, l => l.UseHttps(certificate)));
            web = builder.Build();
            web.MapGet("/api/v1/{command}", (string command, HttpRequest request) =>
            {
                var (code, body) = switcher.Rest(request.Headers.Authorization.ToString(), command, request.QueryString.Value ?? "");
                Console.WriteLine($"REST < {command}{request.QueryString.Value}");
                Console.WriteLine($"REST > {code} {body.Replace("\n", " ")}");
                return Results.Text(body, "application/json", Encoding.ASCII, code);
            });
            web.StartAsync().Wait();
        }

        static X509Certificate2 SelfSigned()
        {
            using var rsa = RSA.Create(2048);
            var request = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            using var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
            return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
        }

        async Task Accept()
        {
            try
            {
                while (true)
                {
                    var client = await telnet.AcceptTcpClientAsync();
                    lock (clients) clients.Add(client);
                    _ = Serve(client);
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { }
        }

        async Task Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.Latin1);
                try
                {
                    string line;
                    while ((line = await reader.ReadLineAsync()) != null)
                    {
                        string answer = switcher.Answer(line);
                        Console.WriteLine($"Telnet < {line}");
                        Console.WriteLine($"Telnet > {answer.TrimEnd().Replace("\r\n", " | ")}");
                        await stream.WriteAsync(Encoding.Latin1.GetBytes(answer));
                    }
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
            }
        }

        /// <summary>Returns once the program is told to stop (Ctrl+C).</summary>
        public void WaitForShutdown() => web.WaitForShutdown();

        public void Dispose()
        {
            telnet.Stop();
            lock (clients) clients.ForEach(c => c.Dispose());
            web.StopAsync().Wait();
        }
    }
}
