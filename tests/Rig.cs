// The module as its host joins it, with what a test needs to watch: the last value of each
// output, the lines sent on TX$, and waits for a value to appear.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Device;
using Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    sealed class Rig : IDisposable
    {
        static readonly Printed printed = new Printed();

        /// <summary>Every line printed since the rig started: the module's traces and the switcher's log.</summary>
        public string[] Lines => printed.Since(start);
        readonly int start = printed.Count;

        public readonly Host Host;
        public readonly ConcurrentDictionary<string, string> Outputs = new ConcurrentDictionary<string, string>();
        public readonly List<string> Sent = new List<string>();
        /// <summary>While false, the serial switcher hears nothing and answers nothing.</summary>
        public volatile bool Answering = true;

        public Rig(string mode, string ip = "127.0.0.1", string token = "token")
        {
            Console.SetOut(printed);
            Host = new Host(mode, ip, token);
            Host.OutputChanged += (name, value) =>
            {
                Outputs[name] = value;
                if (name == "TX$") lock (Sent) Sent.Add(value.TrimEnd());
            };
        }

        /// <summary>In Serial mode, a switcher of that model on the cable.</summary>
        public static Rig Serial(string model = "XT", int answerDelay = 0)
        {
            var rig = new Rig("Serial");
            var switcher = new Switcher(model);
            rig.Host.ConnectSerial(line =>
            {
                Thread.Sleep(answerDelay);
                return rig.Answering ? switcher.Answer(line) : "";
            });
            return rig;
        }

        /// <summary>The switcher stand-in on the network: Telnet on port 23 (the module's port), HTTPS on a free port.</summary>
        public static DeviceServer Network(Switcher switcher, out int httpsPort)
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            httpsPort = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return new DeviceServer(switcher, 23, httpsPort);
        }

        public string this[string name] => Outputs.GetValueOrDefault(name, "");

        public void WaitFor(string name, string value, int seconds = 8) =>
            Until(() => this[name] == value, seconds, $"{name} = {value} (is '{this[name]}')");

        public void Until(Func<bool> condition, int seconds, string what)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > seconds) Assert.Fail("timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        /// <summary>Pushes POLL until the output shows the value (a poll right after a reply is ignored for a second).</summary>
        public void PollFor(string name, string value, int seconds = 10)
        {
            var clock = Stopwatch.StartNew();
            while (this[name] != value)
            {
                if (clock.Elapsed.TotalSeconds > seconds) Assert.Fail($"timed out polling for {name} = {value} (is '{this[name]}')");
                Host.Push("POLL");
                Thread.Sleep(300);
            }
        }

        /// <summary>Enables the module and waits for its first status.</summary>
        public Rig Enabled()
        {
            Host.Set("MODULE_ENABLE", 1);
            PollFor("FIRMV", "2.15");
            return this;
        }

        public string[] SentLines()
        {
            lock (Sent) return Sent.ToArray();
        }

        /// <summary>Waits until the module has sent that line on TX$.</summary>
        public void Sends(string line, int seconds = 8) =>
            Until(() => Array.IndexOf(SentLines(), line) >= 0, seconds, "TX$ " + line);

        public void Dispose() => Host.Set("MODULE_ENABLE", 0);
    }

    /// <summary>Console output, kept a line at a time.</summary>
    sealed class Printed : System.IO.TextWriter
    {
        readonly List<string> lines = new List<string>();
        readonly System.Text.StringBuilder line = new System.Text.StringBuilder();

        public override System.Text.Encoding Encoding => System.Text.Encoding.UTF8;

        public int Count
        {
            get { lock (lines) return lines.Count; }
        }

        public override void Write(char c)
        {
            lock (lines)
            {
                if (c == '\n')
                {
                    lines.Add(line.ToString().TrimEnd('\r'));
                    line.Clear();
                }
                else line.Append(c);
            }
        }

        public string[] Since(int start)
        {
            lock (lines) return lines.GetRange(start, lines.Count - start).ToArray();
        }
    }
}
