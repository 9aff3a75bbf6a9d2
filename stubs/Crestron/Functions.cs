// Stand-in for the control processor's SIMPL+ runtime: the SIMPL+ functions the module calls,
// with their rules (positions start at 1, 0 means not found; integers are 16 bits).
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(long value) => value != 0;

        public static bool TestForTrue(bool value) => value;

        public static int BoolToInt(bool value) => value ? 1 : 0;

        public static int BoolToInt(long value) => value != 0 ? 1 : 0;

        public static int Not(long value) => value == 0 ? 1 : 0;

        public static ushort LowWord(uint value) => (ushort)(value & 0xFFFF);

        public static int Find(CrestronString needle, CrestronString haystack) => Find(needle, haystack, 1);

        public static int Find(CrestronString needle, CrestronString haystack, int start)
        {
            string n = needle.ToString(), h = haystack.ToString();
            if (n.Length == 0 || start > h.Length) return 0;
            return h.IndexOf(n, Math.Max(start, 1) - 1, StringComparison.Ordinal) + 1;
        }

        public static int Length(CrestronString s) => s.ToString().Length;

        public static string Mid(CrestronString s, int start, int length)
        {
            string t = s.ToString();
            int from = Math.Max(start, 1) - 1;
            if (from >= t.Length || length <= 0) return "";
            return t.Substring(from, Math.Min(length, t.Length - from));
        }

        /// <summary>The first run of digits as a number; 0 when there is none.</summary>
        public static int Atoi(CrestronString s)
        {
            string t = s.ToString();
            int i = 0, value = 0;
            while (i < t.Length && !char.IsAsciiDigit(t[i])) i++;
            for (; i < t.Length && char.IsAsciiDigit(t[i]); i++) value = (value * 10 + t[i] - '0') & 0xFFFF;
            return value;
        }

        public static string Gather(CrestronString delimiter, CrestronString buffer) => buffer.Gather(delimiter.ToString());

        public static void ClearBuffer(CrestronString buffer) => buffer.UpdateValue("");

        public static void SetArray(CrestronString[] array, CrestronString value)
        {
            foreach (var s in array) s.UpdateValue(value);
        }

        public static int GetNumArrayRows(Array array) => array.Length - 1;

        public static int GetLastModifiedArrayIndex(SignalEventArgs e) => (int)e.ArrayIndex;

        public static void Delay(int hundredths) => Thread.Sleep(hundredths * 10);

        /// <summary>
        /// The reconnect argument is ignored in this stub, unlike the processor, where a nonzero
        /// value makes the client reconnect on its own after the link drops.
        /// </summary>
        public static int SocketConnectClient(SplusTcpClient client, StringParameter address, ushort port, ushort reconnect) =>
            client.Connect(address.ToString(), port);

        public static int SocketDisconnectClient(SplusTcpClient client) => client.Disconnect();

        public static int SocketSend(SplusTcpClient client, CrestronString data) => client.Send(data.ToString());
    }
}
