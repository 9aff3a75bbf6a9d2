// Stand-in for the control processor's SIMPL+ runtime: the module base class, its event turns
// and its named waits. On the processor the events of one module run one at a time; here each
// module has one thread that runs its timer, socket and input events in the order they come, and
// a SIMPL# callback or FunctionMain waits for that thread's turn.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }

        public void PopulateCustomAttributeList(bool b) { }
    }

    /// <summary>A named wait: its callback runs once, in the module's turn, unless it is cancelled first.</summary>
    public class Wait
    {
        readonly SplusObject owner;
        internal readonly string Name;
        internal Timer Timer;

        internal Wait(SplusObject owner, string name)
        {
            this.owner = owner;
            Name = name;
        }

        public void RemoveFromList() => owner.EndWait(this);
    }

    public abstract class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, BufferInput> m_StringInputList = new Dictionary<uint, BufferInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, StringParameter> m_ParameterList = new Dictionary<uint, StringParameter>();
        protected SplusStructureBase NVRAM;

        readonly BlockingCollection<Action> events = new BlockingCollection<Action>();
        readonly SemaphoreSlim turn = new SemaphoreSlim(1, 1);
        readonly Dictionary<string, Wait> waits = new Dictionary<string, Wait>();
        [ThreadStatic] static bool outsideTurnHeld;

        protected SplusObject()
        {
            new Thread(RunEvents) { IsBackground = true, Name = GetType().Name }.Start();
        }

        void RunEvents()
        {
            foreach (var e in events.GetConsumingEnumerable())
            {
                turn.Wait();
                try { e(); }
                catch (Exception x) { ObjectCatchHandler(x); }
                finally { turn.Release(); }
            }
        }

        /// <summary>Queues an event; it runs after every event queued before it.</summary>
        internal void Post(Action e) => events.Add(e);

        public virtual void LogosSplusInitialize() { }

        public virtual object FunctionMain(object obj) => obj;

        // The host sets the parameters before it calls FunctionMain.
        protected void WaitForInitializationComplete() { }

        protected SplusExecutionContext SplusThreadStartCode(object info) => new SplusExecutionContext();

        protected SplusExecutionContext SplusFunctionMainStartCode() => TakeTurn();

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() => TakeTurn();

        SplusExecutionContext TakeTurn()
        {
            turn.Wait();
            outsideTurnHeld = true;
            return new SplusExecutionContext();
        }

        protected void ObjectCatchHandler(Exception e) => Console.WriteLine(e);

        protected void ObjectFinallyHandler()
        {
            if (!outsideTurnHeld) return;
            outsideTurnHeld = false;
            turn.Release();
        }

        protected void ObjectFinallyHandler(object info) { }

        protected void Trace(string format, params object[] args) =>
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, format, args).TrimEnd('\r', '\n'));

        protected void MakeString(CrestronString destination, string format, params object[] args) =>
            destination.UpdateValue(string.Format(CultureInfo.InvariantCulture, format, args));

        /// <summary>Starts the named wait; while one of that name is pending, this does nothing.</summary>
        protected void CreateWait(string name, int hundredths, WaitFunction callback)
        {
            lock (waits)
            {
                if (waits.ContainsKey(name)) return;
                var wait = new Wait(this, name);
                waits[name] = wait;
                wait.Timer = new Timer(_ => Post(() =>
                {
                    if (!IsPending(wait)) return;
                    try { callback(wait); }
                    finally { EndWait(wait); }
                }), null, hundredths * 10, Timeout.Infinite);
            }
        }

        protected void CancelWait(string name)
        {
            lock (waits)
            {
                if (waits.Remove(name, out var wait)) wait.Timer.Dispose();
            }
        }

        bool IsPending(Wait wait)
        {
            lock (waits) return waits.TryGetValue(wait.Name, out var current) && current == wait;
        }

        internal void EndWait(Wait wait)
        {
            lock (waits)
            {
                if (!IsPending(wait)) return;
                waits.Remove(wait.Name);
                wait.Timer.Dispose();
            }
        }
    }
}
