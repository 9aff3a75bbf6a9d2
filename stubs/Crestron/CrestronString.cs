// Stand-in for the control processor's SIMPL+ runtime: the SIMPL+ string, which holds at most its
// declared length (longer text is cut), and the buffer operations that Gather and the socket use.
using System;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public class CrestronString
    {
        readonly int maxLength;
        string text = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) => this.maxLength = maxLength;

        CrestronString(string value)
        {
            maxLength = int.MaxValue;
            text = value;
        }

        public void UpdateValue(CrestronString value)
        {
            lock (this) text = Fit(value.ToString());
        }

        string Fit(string value) => value.Length > maxLength ? value.Substring(0, maxLength) : value;

        internal void Append(string value)
        {
            lock (this)
            {
                text = Fit(text + value);
                Monitor.PulseAll(this);
            }
        }

        /// <summary>Removes and returns the text up to and with the delimiter, waiting until it has come.</summary>
        internal string Gather(string delimiter)
        {
            lock (this)
            {
                int at;
                while ((at = text.IndexOf(delimiter, StringComparison.Ordinal)) < 0) Monitor.Wait(this);
                string line = text.Substring(0, at + delimiter.Length);
                text = text.Substring(line.Length);
                return line;
            }
        }

        public override string ToString()
        {
            lock (this) return text;
        }

        public static implicit operator CrestronString(string value) => new CrestronString(value);

        public static CrestronString operator +(CrestronString a, CrestronString b) => new CrestronString(a.ToString() + b.ToString());

        public static bool operator ==(CrestronString a, CrestronString b) => a?.ToString() == b?.ToString();

        public static bool operator !=(CrestronString a, CrestronString b) => !(a == b);

        public override bool Equals(object o) => o is CrestronString s && this == s;

        public override int GetHashCode() => ToString().GetHashCode();
    }
}

namespace Crestron.SimplSharp
{
    public class SimplSharpString
    {
        readonly string text;

        public SimplSharpString(string value) => text = value;

        public override string ToString() => text;
    }
}
