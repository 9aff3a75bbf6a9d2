// The host's part, as the processor does it: creates the module, initialises it, sets the three
// parameters, runs FunctionMain, and joins the module's signals by their names (TX$ and RX$ for
// the serial ones).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using Crestron.Logos.SplusObjects;
using UserModule_MELBEVAN;

namespace Example
{
    public sealed class Host
    {
        readonly UserModuleClass_MELBEVAN module = new UserModuleClass_MELBEVAN();
        readonly Dictionary<string, object> signals = new Dictionary<string, object>();

        /// <summary>Each output change, as its name and value.</summary>
        public event Action<string, string> OutputChanged;

        public Host(string commMode, string ip, string apiToken)
        {
            module.LogosSplusInitialize();
            foreach (var field in typeof(UserModuleClass_MELBEVAN).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                string name = field.Name.Replace("__DOLLAR__", "$");
                object signal = field.GetValue(module);
                signals[name] = signal;
                if (signal is SplusOutput output) output.Changed += value => OutputChanged?.Invoke(name, value);
            }
            ((StringParameter)signals["COMMMODE"]).Set(commMode);
            ((StringParameter)signals["IP"]).Set(ip);
            ((StringParameter)signals["APITOKEN"]).Set(apiToken);
            module.FunctionMain(null);
        }

        /// <summary>Sets a digital (0/1) or analog input; NAME[n] names member n of an input array.</summary>
        public void Set(string name, ushort value)
        {
            var member = Regex.Match(name, @"^(\w+)\[(\d+)\]$");
            object signal = member.Success
                ? ((InOutArray<DigitalInput>)signals[member.Groups[1].Value])[uint.Parse(member.Groups[2].Value)]
                : signals.GetValueOrDefault(name);
            switch (signal)
            {
                case DigitalInput d: d.Set(value); break;
                case AnalogInput a: a.Set(value); break;
                default: throw new ArgumentException("no such digital or analog input: " + name);
            }
        }

        /// <summary>Pushes and releases a digital input.</summary>
        public void Push(string name)
        {
            Set(name, 1);
            Set(name, 0);
        }

        /// <summary>The serial cable: what the module puts on TX$ goes to the switcher, its answer comes back on RX$.</summary>
        public void ConnectSerial(Func<string, string> switcher)
        {
            var rx = (BufferInput)signals["RX$"];
            OutputChanged += (name, value) =>
            {
                if (name == "TX$") rx.Set(switcher(value));
            };
        }
    }
}
