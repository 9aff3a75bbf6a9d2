// Stand-in for the meeting-room USB/HDMI switcher: the settings it keeps and the answers it gives
// to one command line (Serial and Telnet) or one REST request. It reports what was last set and
// refuses only what is clearly wrong: a value that is not a number, a flag other than 0/1, a
// source or host above 4, a USB mask above 15, or a command its model lacks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Device
{
    public class Switcher
    {
        static readonly string[] Sources = { "DISPLAYSRC", "SHARESRC", "LAPTOPSRC", "USBHOST", "HOSTMEETING", "PRIORHOSTMEETING", "PRIORUSBHOST", "PRIORDISPLAYSRC", "PRIORSHARESRC", "PRIORLAPTOPSRC" };
        static readonly string[] Flags = { "USBC4K60EN", "CECPASSTHROUGHEN", "AUTOHDMICECPWR", "CECPOWER", "TELNETEN" };
        static readonly string[] Numbers = { "OPMODE", "USBHOSTSWMODE", "DISPLAYSWMODE", "SHARESWMODE", "LAPTOPSWMODE" };
        static readonly string[] RestCommands = { "opMode", "usbHost", "displaySrc", "shareSrc", "laptopSrc", "hostMeeting", "priorHostMeeting", "usbHostSwMode", "priorUsbHost", "displaySwMode", "priorDisplaySrc", "shareSwMode", "priorShareSrc", "laptopSwMode", "priorLaptopSrc", "usbDevEn", "usbc4K60En", "cecPassthroughEn", "autoHdmiCecPwr", "cecPower", "scaler", "hostButton", "version", "reboot", "rstr" };

        readonly Dictionary<string, int> settings = new Dictionary<string, int>();

        public Switcher(string model = "XT", string token = "token")
        {
            Model = model;
            Token = token;
            Restore();
        }

        public string Model { get; }
        public string Token { get; }
        bool IsXT => Model == "XT";

        void Restore()
        {
            settings.Clear();
            foreach (var name in Sources.Concat(Flags).Concat(Numbers)) settings[name] = 0;
            settings["DISPLAYSRC"] = settings["USBHOST"] = 1;
            settings["LAPTOPSRC"] = settings["PRIORLAPTOPSRC"] = IsXT ? 1 : 0;
            for (int i = 0; i < 4; i++) settings["USBDEVEN" + i] = 15;
            for (int i = 0; i < 3; i++) settings["SCALER" + i] = 0;
        }

        /// <summary>Answers one Serial or Telnet command line; each answer line ends in CR LF.</summary>
        public string Answer(string line)
        {
            lock (settings)
            {
                var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) return "";
                return string.Concat(Run(words[0], words.Skip(1).ToArray()).Select(l => l + "\r\n"));
            }
        }

        IEnumerable<string> Run(string command, string[] args)
        {
            var values = new int[args.Length];
            for (int i = 0; i < args.Length; i++)
                if (!int.TryParse(args[i], out values[i]) || values[i] < 0) return new[] { "NACK" };
            switch (command)
            {
                case "STATUS": return Status().Append("ACK");
                case "VERSION": return new[] { "VERSION=" + Version, "ACK" };
                case "SCALER" when args.Length == 1 && Scaler(values[0]):
                    return new[] { $"SCALER {values[0]} ENABLE={settings["SCALER" + values[0]]}", "ACK" };
                case "REBOOT":
                    return new[] { "ACK" };
                case "RSTR":
                    Restore();
                    return new[] { "ACK" };
                case "HOSTBUTTON":
                    settings["DISPLAYSRC"] = settings["USBHOST"] = (settings["DISPLAYSRC"] + 1) % 3;
                    return new[] { "ACK" };
            }
            return new[] { Set(command, values) ? "ACK" : "NACK" };
        }

        bool Set(string command, int[] v)
        {
            if (v.Length == 2 && command == "USBDEVEN" && v[0] <= 3 && v[1] <= 15) return Store("USBDEVEN" + v[0], v[1]);
            if (v.Length == 2 && command == "SCALER" && Scaler(v[0]) && v[1] <= 1) return Store("SCALER" + v[0], v[1]);
            if (v.Length != 1 || !settings.ContainsKey(command) || !Offered(command)) return false;
            if (Sources.Contains(command) && v[0] > 4 || Flags.Contains(command) && v[0] > 1) return false;
            if (command == "HOSTMEETING") settings["USBHOST"] = settings["DISPLAYSRC"] = v[0];
            return Store(command, v[0]);
        }

        bool Store(string name, int value)
        {
            settings[name] = value;
            return true;
        }

        bool Scaler(int output) => output < 2 || output == 2 && IsXT;

        /// <summary>Share settings are missing on the dock, laptop settings beside the XT, and the 4K60 lanes on the XT.</summary>
        bool Offered(string command) =>
            !(command.Contains("SHARE") && Model == "TD" || command.Contains("LAPTOP") && !IsXT || command == "USBC4K60EN" && IsXT);

        string Version => "2.15";

        static readonly (string Name, string Resolution, string Hdcp)[] Video =
            { ("Laptop-USBC", "3840x2160p30", "2.2"), ("Laptop-HDMI", "", ""), ("RoomPC", "1920x1080p60", "1.4") };

        static string VideoText((string Name, string Resolution, string Hdcp) v) =>
            v.Resolution == "" ? "Not Detected" : v.Resolution + "," + v.Hdcp;

        IEnumerable<string> Status()
        {
            var lines = new List<string> { "MAJOR=2", "MINOR=15", "MAC=02:00:00:00:00:01", "IP=127.0.0.1", "SUBNET=255.0.0.0", "GATEWAY=0.0.0.0" };
            foreach (var name in new[] { "OPMODE", "USBHOST", "DISPLAYSRC", "SHARESRC", "LAPTOPSRC", "USBHOSTSWMODE", "DISPLAYSWMODE", "SHARESWMODE", "LAPTOPSWMODE", "PRIORUSBHOST", "PRIORDISPLAYSRC", "PRIORSHARESRC", "PRIORLAPTOPSRC" })
                lines.Add(name + "=" + settings[name]);
            lines.AddRange(Video.Select(v => v.Name.ToUpperInvariant() + "=" + VideoText(v)));
            foreach (var name in new[] { "USBC4K60EN", "CECPASSTHROUGHEN", "AUTOHDMICECPWR", "USBDEVEN0", "USBDEVEN1", "USBDEVEN2", "USBDEVEN3", "PRIORHOSTMEETING" })
                lines.Add(name + "=" + settings[name]);
            if (IsXT) lines.AddRange(new[] { "HDBTLINK=1", "HDBTCABLELENGTH=35" });
            return lines;
        }

        /// <summary>Answers GET /api/v1/command?query with a status code and a body.</summary>
        public (int Code, string Body) Rest(string authorization, string command, string query)
        {
            if (authorization != "Bearer " + Token) return (401, "{\"status\": \"unauthorized\"}");
            lock (settings)
            {
                if (command == "status") return (200, StatusJson());
                if (command == "link") return (200, IsXT ? "{\"HdbtLink\": 1, \"HdbtCableLength\": 35, \"status\": \"success\"}" : "{\"status\": \"failed\"}");
                if (!RestCommands.Contains(command)) return (400, "{\"status\": \"unknown command\"}");
                var args = query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Substring(p.IndexOf('=') + 1)).ToArray();
                bool done = Run(command.ToUpperInvariant(), args).Last() == "ACK";
                string version = command == "version" ? $"\"version\": \"{Version}\", " : "";
                return (200, "{" + version + "\"status\": \"" + (done ? "success" : "failed") + "\"}");
            }
        }

        string StatusJson()
        {
            var json = new StringBuilder("{\n");
            void Field(string key, object value) => json.Append($"\"{key}\": {value},\n");
            void Text(string key, string value) => Field(key, "\"" + value + "\"");
            Field("major", 2); Field("minor", 15); Field("hwmajor", 1); Field("hwminor", 0);
            Text("mac", "02:00:00:00:00:01"); Text("serial", Model + "0001"); Field("dhcp", 0);
            Text("ip", "127.0.0.1"); Text("subnet", "255.0.0.0"); Text("gateway", "0.0.0.0");
            var keys = new[] {
                ("opMode", "OPMODE"), ("usbHost", "USBHOST"), ("displaySrc", "DISPLAYSRC"), ("shareSrc", "SHARESRC"),
                ("usbHostSwMode", "USBHOSTSWMODE"), ("priorUsbHost", "PRIORUSBHOST"), ("displaySrcSwMode", "DISPLAYSWMODE"), ("priorDisplaySrc", "PRIORDISPLAYSRC"),
                ("shareSrcSwMode", "SHARESWMODE"), ("priorShareSrc", "PRIORSHARESRC"), ("laptopSrcSwMode", "LAPTOPSWMODE"), ("laptopSrc", "LAPTOPSRC"), ("priorLaptopSrc", "PRIORLAPTOPSRC"),
                ("usbc4K60En", "USBC4K60EN"), ("usbDevEn0", "USBDEVEN0"), ("usbDevEn1", "USBDEVEN1"), ("usbDevEn2", "USBDEVEN2"), ("usbDevEn3", "USBDEVEN3"),
                ("scaler0", "SCALER0"), ("scaler1", "SCALER1"), ("scaler2", "SCALER2"), ("autoHdmiCecPwr", "AUTOHDMICECPWR"),
                ("cecPassthroughEn", "CECPASSTHROUGHEN"), ("priorHostMeeting", "PRIORHOSTMEETING") };
            foreach (var (key, name) in keys) Field(key, settings[name]);
            json.Append(string.Join(",\n", Video.Select(v =>
                $"\"{v.Name}\": {{\n\"resolution\": \"{v.Resolution}\",\n\"colorspace\": \"RGB\",\n\"detected\": {(v.Resolution != "" ? "true" : "false")},\n\"colordepth\": 8,\n\"hdcp\": \"{v.Hdcp}\"\n}}")));
            return json.Append("\n}").ToString();
        }
    }
}
