// The host's part as a console program:
//   dotnet run --project example -- <COMMMODE> <IP> <APITOKEN> [model]
// It starts the module, then reads standard input a line at a time: "NAME value" sets that input,
// "NAME" alone pushes and releases a digital input, "HOSTMEETING[n]" pushes member n. It prints
// each output change as "NAME = value". In Serial mode TX$ and RX$ are wired to the switcher
// stand-in's serial side (model XT unless named).
using System;
using Device;

namespace Example
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: example <Serial|Telnet|REST API> <IP> <APITOKEN> [model]");
                return 2;
            }
            var host = new Host(args[0], args[1], args[2]);
            host.OutputChanged += (name, value) => Console.WriteLine($"{name} = {value.Replace("\r", "\\r").Replace("\n", "\\n")}");
            if (args[0] == "Serial")
            {
                var switcher = new Switcher(args.Length > 3 ? args[3] : "XT");
                host.ConnectSerial(switcher.Answer);
            }
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (words.Length == 1) host.Push(words[0]);
                    else if (words.Length == 2) host.Set(words[0], ushort.Parse(words[1]));
                }
                catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException || e is System.Collections.Generic.KeyNotFoundException || e is IndexOutOfRangeException || e is InvalidCastException)
                {
                    Console.WriteLine(e.Message);
                }
            }
            return 0;
        }
    }
}
