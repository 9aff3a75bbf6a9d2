// Stand-in for the control processor's SIMPL+ runtime: the module's inputs, outputs and
// parameters. The host drives an input with Set (its events then run in the module's turn) and
// sees each output change through Changed.
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public class SignalEventArgs : EventArgs
    {
        internal readonly uint ArrayIndex;

        internal SignalEventArgs(uint arrayIndex) => ArrayIndex = arrayIndex;
    }

    public class SocketEventInfo { }

    public class InputChangeHandlerWrapper
    {
        internal readonly Func<object, object> Handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool b) => Handler = handler;
    }

    public class SocketHandlerWrapper
    {
        internal readonly Func<object, object> Handler;

        public SocketHandlerWrapper(Func<object, object> handler, bool b) => Handler = handler;
    }

    public class DigitalInput
    {
        readonly SplusObject owner;
        readonly uint arrayIndex;

        public DigitalInput(uint join, SplusObject owner) : this(join, join, owner) { }

        public DigitalInput(uint join, uint baseJoin, SplusObject owner)
        {
            this.owner = owner;
            arrayIndex = join - baseJoin + 1;
        }

        public ushort Value { get; private set; }
        public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalChange { get; } = new List<InputChangeHandlerWrapper>();

        /// <summary>Host side: drives the input high (nonzero) or low.</summary>
        public void Set(ushort value) => owner.Post(() =>
        {
            ushort level = (ushort)(value != 0 ? 1 : 0);
            if (level == Value) return;
            Value = level;
            var e = new SignalEventArgs(arrayIndex);
            if (level == 1) OnDigitalPush.ForEach(h => h.Handler(e));
            OnDigitalChange.ForEach(h => h.Handler(e));
        });
    }

    public class AnalogInput
    {
        readonly SplusObject owner;

        public AnalogInput(uint join, SplusObject owner) => this.owner = owner;

        public ushort UshortValue { get; private set; }
        public List<InputChangeHandlerWrapper> OnAnalogChange { get; } = new List<InputChangeHandlerWrapper>();

        /// <summary>Host side: drives the input to a value; each drive is a change event.</summary>
        public void Set(ushort value) => owner.Post(() =>
        {
            UshortValue = value;
            var e = new SignalEventArgs(1);
            OnAnalogChange.ForEach(h => h.Handler(e));
        });
    }

    /// <summary>A serial input whose text piles up until the module gathers it.</summary>
    public class BufferInput : CrestronString
    {
        readonly SplusObject owner;

        public BufferInput(uint join, int size, SplusObject owner)
            : base(CrestronStringEncoding.eEncodingASCII, size, owner) => this.owner = owner;

        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

        /// <summary>Host side: text arrives on the input at once; the change event runs in the module's turn.</summary>
        public void Set(string text)
        {
            Append(text);
            owner.Post(() =>
            {
                var e = new SignalEventArgs(1);
                OnSerialChange.ForEach(h => h.Handler(e));
            });
        }
    }

    public abstract class SplusOutput
    {
        /// <summary>Host side: each change of the output, as text.</summary>
        public event Action<string> Changed;

        protected void Raise(string value) => Changed?.Invoke(value);
    }

    public class DigitalOutput : SplusOutput
    {
        uint level;

        public DigitalOutput(uint join, SplusObject owner) { }

        public uint Value
        {
            get => level;
            set
            {
                uint next = value != 0 ? 1u : 0u;
                if (next == level) return;
                level = next;
                Raise(next.ToString());
            }
        }
    }

    public class AnalogOutput : SplusOutput
    {
        ushort level;

        public AnalogOutput(uint join, SplusObject owner) { }

        public ushort Value
        {
            get => level;
            set
            {
                if (value == level) return;
                level = value;
                Raise(value.ToString());
            }
        }
    }

    /// <summary>A serial output: every update is sent on, even the same text again.</summary>
    public class StringOutput : SplusOutput
    {
        public StringOutput(uint join, SplusObject owner) { }

        public void UpdateValue(CrestronString value) => Raise(value.ToString());
    }

    public class StringParameter
    {
        string text = "";

        public StringParameter(uint join, SplusObject owner) { }

        /// <summary>Host side: sets the parameter before FunctionMain runs.</summary>
        public void Set(string value) => text = value;

        public override string ToString() => text;

        public static implicit operator CrestronString(StringParameter p) => p.text;

        public static bool operator ==(StringParameter p, string s) => p.text == s;

        public static bool operator !=(StringParameter p, string s) => p.text != s;

        public override bool Equals(object o) => o is StringParameter p && p.text == text;

        public override int GetHashCode() => text.GetHashCode();
    }

    /// <summary>An array of inputs numbered from 1.</summary>
    public class InOutArray<T>
    {
        readonly T[] items;

        public InOutArray(int size, SplusObject owner) => items = new T[size + 1];

        public T this[uint index]
        {
            get => items[index];
            set => items[index] = value;
        }
    }
}
