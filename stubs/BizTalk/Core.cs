// Stands in for BizTalk Server 2004's Microsoft.XLANGs.Core: the XLANG/s engine's segments, scopes (contexts),
// services, ports, subscriptions and correlations, as a plain single-threaded in-memory scheduler (see Engine.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.BizTalk.XLANGs.BTXEngine;

namespace Microsoft.XLANGs.Core
{
    /// <summary>What a segment returns. The generated code runs each segment until it blocks or completes; the
    /// names that restyled code uses instead of the standard ones carry the standard ones' values.</summary>
    [Flags]
    public enum StopConditions
    {
        None = 0,
        Initialized = 1,
        Blocked = 4,
        MayYield = 8,
        OutgoingRqst = 16,
        Completed = 64,
        InBreakpoint = 256,
        Paused = 512,
        // same as Completed
        Done = Completed, AllDone = Paused, NoSegment = Completed,
        // same as Blocked
        Dehydrate = Blocked,
        // same as InBreakpoint
        Breakpoint = InBreakpoint, Breakpointed = InBreakpoint, DebugBreak = InBreakpoint, OrchestrationDebugEvent = InBreakpoint,
        Peek = InBreakpoint, StopOnBreakpoint = InBreakpoint,
        // same as OutgoingRqst (tested in stopOn after a send)
        SendingMessage = OutgoingRqst, OutblockRequested = OutgoingRqst, OutblockBlocked = OutgoingRqst, OutblockAfterOp = OutgoingRqst,
        NonDeterministicMethodCall = OutgoingRqst,
        // same as Paused / MayYield (returned when a persistence point, lock or commit is refused)
        Persistence = Paused, Error = Paused, ErrorEncountered = Paused, Terminated = Paused, StopOnPendingCommit = Paused,
        StopOnThrottle = Paused, Change = Paused, AbortRequested = Paused, MajorRetry = MayYield, RetryTransaction = MayYield,
        AtomicScope = MayYield
    }

    /// <summary>One piece of an orchestration's code; runs in the context _stateMgrs[contextIndex].</summary>
    public class Segment
    {
        public delegate StopConditions SegmentCode(StopConditions stopOn);

        internal readonly SegmentCode _code;
        internal readonly int _contextIndex, _index;
        internal int _pending, _progress;
        internal bool _done, _queued, _started;

        public Segment(SegmentCode code, int predecessors, int contextIndex, int index)
        {
            _code = code; _pending = predecessors; _contextIndex = contextIndex; _index = index;
        }

        internal Service Service { get { return (Service)_code.Target; } }
        public int Progress { get { return _progress; } }
        public void SegmentDone() { _done = true; }

        public void PredecessorDone(Service svc)
        {
            if (_pending == 0) return; // not waiting (e.g. cancelled with its scope)
            if (--_pending == 0) { _done = false; Service._engine.Schedule(this); }
        }

        public void Reset(int predecessors) { _pending = predecessors; _progress = 0; _done = false; _started = false; }

        public void RunSegments(Segment[] branches, Service svc)
        {
            _pending += branches.Length;
            foreach (Segment b in branches) { b.Reset(1); b.PredecessorDone(svc); }
        }
    }

    public interface IServiceProxy { }

    public interface IStateManager
    {
        ProcessDataStream TrackDataStream { get; }
        bool PrologueCompleted { set; }
        void RunChildCompensation(Segment seg, int childIndex, bool b, object[] args);
    }

    public abstract class StateMgr : IStateManager
    {
        public ProcessDataStream TrackDataStream { get { return ProcessDataStream.Shared; } }
        public bool PrologueCompleted { set { } }
        public abstract void RunChildCompensation(Segment seg, int childIndex, bool b, object[] args);
    }

    /// <summary>A scope's state: the generated subclasses hold its variables and say which segments belong to it.</summary>
    [Serializable]
    public abstract class Context : StateMgr, BTXLongRunningState
    {
        protected Service _service;
        protected object _exception;
        internal readonly string _name;
        internal Context _parent;
        internal Segment _starter, _compensationCaller;
        internal bool _inCatch;

        public Context(Service svc, string name) { _service = svc; _name = name; }

        public virtual int Index { get { return -1; } }
        public virtual Segment InitialSegment { get { return null; } }
        public virtual Segment FinalSegment { get { return null; } }
        public virtual int CompensationSegment { get { return -1; } }
        public virtual bool CombineParentCommit { get { return true; } }
        public virtual bool OnError() { Finally(); return false; }
        public virtual void Finally() { }

        public void StartContext(Segment current, Context child)
        {
            child._parent = this;
            child._starter = current;
            current._pending = 1;
            Segment first = child.InitialSegment;
            first.Reset(1);
            first.PredecessorDone(_service);
        }

        public bool CleanupAndPrepareToCommit(Segment seg) { return true; }
        public bool PrepareToPendingCommit(Segment seg) { return true; }
        public bool LockRead(long varId, Segment seg) { return true; }
        public bool LockWrite(long varId, Segment seg) { return true; }
        public object SaveObject(object value, int slot) { return value; }
        public void RefMessage(XMessage msg) { }
        public void UnrefMessage(XMessage msg) { }

        public virtual void OnCommit()
        {
            int i = Index;
            if (i >= 0 && i < _service._stateSucceeded.Length) _service._stateSucceeded[i] = true;
        }

        public void ExceptionRaised()
        {
            int i = Index;
            if (i >= 0 && i < _service._stateSucceeded.Length) _service._stateSucceeded[i] = false;
        }

        public Guid PostTimeout(DateTime dueUtc) { return _service._engine.PostTimeout(_service, dueUtc); }

        public void StartCall(Segment seg, Service callee, Location location, object[] args)
        {
            callee.Args = args;
            callee._callerSegment = seg;
            seg._pending = 1;
            _service._engine.Start(callee);
        }

        public override void RunChildCompensation(Segment seg, int childIndex, bool b, object[] args)
        {
            Context child = _service._stateMgrs[childIndex] as Context;
            seg._pending = 1;
            if (child == null || child.CompensationSegment < 0 || !_service._stateSucceeded[childIndex])
            {
                seg.PredecessorDone(_service);
                return;
            }
            child._compensationCaller = seg;
            Segment comp = _service._segments[child.CompensationSegment];
            comp.Reset(1);
            comp.PredecessorDone(_service);
        }

        /// <summary>Copies every user variable of this scope to the nearest enclosing scope that has a user
        /// variable of the same name.</summary>
        protected void CopyBack()
        {
            foreach (FieldInfo f in UserVariables(GetType()))
            {
                string name = UserVariableName(f);
                for (Context outer = _parent; outer != null; outer = outer._parent)
                {
                    FieldInfo target = null;
                    foreach (FieldInfo o in UserVariables(outer.GetType()))
                        if (UserVariableName(o) == name && o.FieldType.IsAssignableFrom(f.FieldType)) { target = o; break; }
                    if (target != null) { target.SetValue(outer, f.GetValue(this)); break; }
                }
            }
        }

        static IEnumerable<FieldInfo> UserVariables(Type t)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (f.IsDefined(typeof(UserVariableAttribute), false)) yield return f;
        }

        static string UserVariableName(FieldInfo f)
        {
            return ((UserVariableAttribute)f.GetCustomAttributes(typeof(UserVariableAttribute), false)[0]).Name;
        }

        internal bool IsWithin(Context scope)
        {
            for (Context c = this; c != null; c = c._parent) if (c == scope) return true;
            return false;
        }
    }

    [Serializable] public abstract class ServiceContext : Context { public ServiceContext(Service svc, string name) : base(svc, name) { } }
    [Serializable] public abstract class ExceptionHandlingContext : Context { public ExceptionHandlingContext(Service svc, string name) : base(svc, name) { } }

    /// <summary>A long-running scope: it works on copies of the outer variables it uses (SaveObject), which are
    /// copied back to the enclosing scopes when it commits.</summary>
    [Serializable]
    public abstract class LongRunningTransaction : Context
    {
        public LongRunningTransaction(Service svc, string name) : base(svc, name) { }
        public override void OnCommit() { base.OnCommit(); CopyBack(); }
    }

    /// <summary>An atomic scope: no real transaction; on commit its variables are copied back to the enclosing scopes.</summary>
    [Serializable]
    public abstract class AtomicTransaction : Context
    {
        public AtomicTransaction(Service svc, string name) : base(svc, name) { }
        /// <summary>
        /// In this stub the setters for Retry, Batch, Timeout and TranIsolationLevel drop their
        /// values. In BizTalk these are the atomic scope's settings, and its Timeout and Isolation
        /// Level apply to the scope's transaction.
        /// </summary>
        public bool Retry { set { } }
        public bool Batch { set { } }
        public int Timeout { set { } }
        public System.Data.IsolationLevel TranIsolationLevel { set { } }
        public override void OnCommit() { base.OnCommit(); CopyBack(); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class UserVariableAttribute : Attribute
    {
        public readonly string Name;
        public UserVariableAttribute(string name) { Name = name; }
    }

    public class UnknownException : Exception { public UnknownException() { } public UnknownException(string m) : base(m) { } }
    public class FaultReceiveException : Exception { public FaultReceiveException() { } public FaultReceiveException(string m) : base(m) { } }

    public enum ActivityFlags { None = 0, NextActivityPersists = 1, IsOrderedDelivery = 2 }

    /// <summary>An orchestration instance (or a called orchestration): its segments, scopes and lifecycle hooks.</summary>
    [Serializable]
    public abstract class Service : IStateManager, IServiceProxy
    {
        public Segment[] _segments;
        public IStateManager[] _stateMgrs;
        public bool[] _stateSucceeded = new bool[256];
        protected Context _rootContext;
        protected int _Locks;
        private object[] _args;
        private Guid[] _activationSubGuids;

        internal Engine _engine;
        internal Guid _instanceId;
        internal string _name;
        internal Service _caller;
        internal Segment _callerSegment;
        internal Envelope _activationMessage;
        internal string _status, _reason;

        protected Service(Guid instanceId, string name, Service caller)
        {
            _instanceId = instanceId; _name = name; _caller = caller;
            _engine = caller != null ? caller._engine : Engine.Current;
        }

        public object[] Args { get { return _args; } set { _args = value; } }
        public Guid InstanceId { get { return _instanceId; } }
        public ProcessDataStream TrackDataStream { get { return ProcessDataStream.Shared; } }
        public bool PrologueCompleted { set { } }
        public void RunChildCompensation(Segment seg, int childIndex, bool b, object[] args)
        { ((Context)_stateMgrs[0]).RunChildCompensation(seg, childIndex, b, args); }

        public virtual Guid[] ConvoySetGuids { get { return null; } set { } }
        public virtual CorrelationType[] CorrelationTypes { get { return null; } }
        public virtual Location[] EventLocations { get { return null; } }
        public virtual PortInfo[] PortInformation { get { return null; } }
        public virtual int[][] ProgressLocations { get { return null; } }
        public virtual Guid ServiceId { get { return Guid.Empty; } }
        protected virtual Guid[] ActivationSubGuids { get { return _activationSubGuids; } set { _activationSubGuids = value; } }
        protected virtual bool HasActivation { get { return false; } }
        internal void EnsureActivationSubGuids() { if (ActivationSubGuids == null) ActivationSubGuids = new Guid[] { Guid.NewGuid() }; }

        protected bool IsDebugged { get { return false; } }
        protected BTXEvents Tracker { get { return BTXEvents.Shared; } }

        protected bool PostProgressInc(Segment seg, Context ctx, int next) { seg._progress = next; return true; }
        protected bool PreProgressInc(Segment seg, Context ctx, int next) { seg._progress = next; return true; }
        protected bool PostProgressInc(Segment seg, IStateManager ctx, int next) { seg._progress = next; return true; }
        protected bool PreProgressInc(Segment seg, IStateManager ctx, int next) { seg._progress = next; return true; }

        protected void FinalConstruct() { }
        public static void CacheStaticState(Guid serviceId) { }

        protected void OnBeginCatchHandler(int stateMgrIndex)
        {
            Context c = _stateMgrs[stateMgrIndex] as Context;
            if (c != null) c._inCatch = true;
        }

        protected void OnEndCatchHandler(int stateMgrIndex, Segment seg)
        {
            Context c = (Context)_stateMgrs[stateMgrIndex];
            c._inCatch = false;
            if (stateMgrIndex < _stateSucceeded.Length) _stateSucceeded[stateMgrIndex] = false;
            if (c._starter != null) c._starter.PredecessorDone(this);
        }

        protected void OnBeginCompensation(int stateMgrIndex) { }

        protected bool OnEndCompensation(int stateMgrIndex, Segment seg)
        {
            Context c = (Context)_stateMgrs[stateMgrIndex];
            Segment caller = c._compensationCaller;
            c._compensationCaller = null;
            if (caller != null) caller.PredecessorDone(this);
            return false;
        }

        protected void ExecService(Context ctx, Type orchestration, object[] args) { _engine.Exec(orchestration, args); }

        protected void RequestTerminate(Context ctx, string message) { _engine.End(this, "terminated", message); }

        protected void ServiceDone(Segment seg, Context root) { _engine.ServiceDone(this); }
        protected void ServiceDone(Segment seg, IStateManager root) { _engine.ServiceDone(this); }

        protected Subscription LookupSubscription(Guid timeoutId) { return _engine.LookupTimer(timeoutId); }
        protected void DeleteTimeout(Subscription timer) { _engine.DeleteTimer(timer); }
    }

    // ---------------- messages and parts ----------------

    [Serializable]
    public abstract class XMessage : XLANGMessage
    {
        internal readonly string _name;
        internal readonly List<Part> _parts = new List<Part>();

        protected XMessage(string name, Context ctx) { _name = name; }

        public void AddPart(string name, int index, XLANGPart part)
        {
            while (_parts.Count <= index) _parts.Add(null);
            _parts[index] = (Part)part;
        }

        public void ConstructionCompleteEvent() { }

        public void CopyFrom(XMessage source)
        {
            for (int i = 0; i < source._parts.Count && i < _parts.Count; i++)
                if (source._parts[i] != null && _parts[i] != null) _parts[i].Content = Engine.CopyContent(source._parts[i].Content);
            foreach (KeyValuePair<Type, object> p in source._properties) _properties[p.Key] = p.Value;
        }

        internal string XmlMessageType { get { return XmlMessageTypeOf(GetType()); } }

        /// <summary>"namespace#root" of a message type, from its generated MessageType attribute.</summary>
        internal static string XmlMessageTypeOf(Type messageType)
        {
            object[] a = messageType.GetCustomAttributes(typeof(MessageTypeAttribute), false);
            return a.Length > 0 ? ((MessageTypeAttribute)a[0]).XmlMessageType : messageType.FullName;
        }
    }

    [Serializable]
    public abstract class Part : XLANGPart
    {
        internal readonly XMessage _message;
        internal readonly string _partName;

        protected Part(XMessage msg, string name, int index) { _message = msg; _partName = name; }

        internal abstract object Content { get; set; }

        /// <summary>The schema class of this part, from the generated static PartSchema property.</summary>
        internal Type SchemaType
        {
            get
            {
                PropertyInfo p = GetType().GetProperty("PartSchema", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                object s = p == null ? null : p.GetValue(null, null);
                return s == null ? null : s.GetType();
            }
        }

        public static object XPathLoad(Part part, string xpath, Type resultType) { return part.XPathLoad(xpath, resultType); }

        public object XPathLoad(string xpath, Type resultType)
        {
            System.Xml.XmlDocument doc = Content as System.Xml.XmlDocument;
            if (doc == null) throw new InvalidOperationException("Part '" + _partName + "' of message '" + _message._name + "' has no XML content.");
            return Engine.EvaluateXPath(doc, xpath, resultType);
        }

        public void SetDistinguishedField(string fieldName, object value)
        {
            Type schema = SchemaType;
            System.Xml.XmlDocument doc = (System.Xml.XmlDocument)Content;
            foreach (DistinguishedFieldAttribute d in schema.GetCustomAttributes(typeof(DistinguishedFieldAttribute), false))
            {
                if (d.FieldName != fieldName) continue;
                System.Xml.XmlNode node = doc.SelectSingleNode(d.XPath);
                if (node == null) throw new InvalidOperationException("The distinguished field '" + fieldName + "' is not in the message '" + _message._name + "'.");
                node.InnerText = Convert.ToString(value);
                return;
            }
            throw new InvalidOperationException("The schema " + schema + " has no distinguished field '" + fieldName + "'.");
        }
    }

    /// <summary>A part holding an XML document of a schema.</summary>
    [Serializable]
    public class XSDPart : Part
    {
        private System.Xml.XmlDocument _doc;

        public XSDPart(XMessage msg, string name, int index) : base(msg, name, index) { }

        internal override object Content { get { return _doc; } set { _doc = (System.Xml.XmlDocument)value; } }

        public System.Xml.XmlDocument TypedValue { get { return _doc; } }

        public override void LoadFrom(object source) { _doc = Engine.ToXml(source); }
    }

    /// <summary>A part holding a .NET object (e.g. a RawString for a mail body).</summary>
    [Serializable]
    public class CustomFormattedPart : Part
    {
        private object _value;

        public CustomFormattedPart(XMessage msg, string name, int index) : base(msg, name, index) { }

        public virtual Type Type { get { return typeof(object); } }
        internal override object Content { get { return _value; } set { _value = value; } }

        public override void LoadFrom(object source) { _value = source; }
        public object RetrieveAs(Type t) { return _value; }

        public object RetrieveForWriteAs(Type t)
        {
            if (_value == null) _value = Activator.CreateInstance(t);
            return _value;
        }
    }

    // ---------------- ports ----------------

    [Serializable]
    public abstract class PortBase
    {
        internal readonly Service _service;
        internal readonly int _portIndex;
        internal readonly Dictionary<Type, object> _portProperties = new Dictionary<Type, object>();

        protected PortBase(int portIndex, IServiceProxy svc) { _portIndex = portIndex; _service = (Service)svc; }
        protected PortBase(PortBase other) { _portIndex = other._portIndex; _service = other._service; }

        public virtual PortBase Clone() { return (PortBase)MemberwiseClone(); }

        internal PortInfo Info
        {
            get
            {
                PortInfo[] infos = _service.PortInformation;
                return infos != null && _portIndex < infos.Length ? infos[_portIndex] : null;
            }
        }

        internal string Name { get { PortInfo i = Info; return i != null ? i.Name : GetType().Name; } }
        internal bool IsDirectBound { get { PortInfo i = Info; return i != null && i._field != null && i._field.IsDefined(typeof(DirectBindingAttribute), false); } }

        internal OperationInfo Operation(int index)
        {
            PortInfo i = Info;
            if (i != null && i._operations != null && index < i._operations.Length) return i._operations[index];
            List<OperationInfo> ops = new List<OperationInfo>();
            List<FieldInfo> fields = new List<FieldInfo>(GetType().GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic));
            fields.Sort((a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            foreach (FieldInfo f in fields) if (f.FieldType == typeof(OperationInfo)) ops.Add((OperationInfo)f.GetValue(null));
            return index < ops.Count ? ops[index] : null;
        }

        public void SetPropertyValue(Type property, object value) { _portProperties[property] = value; }

        public void SendMessage(int operation, XLANGMessage msg, Correlation[] initializing, Correlation[] following, Context ctx, Segment seg, ActivityFlags flags)
        {
            XMessage m = (XMessage)msg;
            if (initializing != null) foreach (Correlation c in initializing) if (c != null) c.Initialize(m);
            _service._engine.Publish(Envelope.FromMessage(m, this, operation), this);
        }

        public void ReceiveMessage(int operation, Envelope env, XLANGMessage msg, Correlation[] initializing, Context ctx, Segment seg)
        {
            XMessage m = (XMessage)msg;
            env.CopyTo(m);
            if (initializing != null) foreach (Correlation c in initializing) if (c != null) c.Initialize(m);
        }

        public void ReceiveMessage(int operation, Envelope env, XLANGMessage msg, Correlation[] initializing, IStateManager ctx, Segment seg)
        { ReceiveMessage(operation, env, msg, initializing, (Context)ctx, seg); }

        public bool GetMessageId(Subscription sub, Segment seg, Context ctx, out Envelope env) { return sub.TryTake(out env); }
        public bool GetMessageId(Subscription sub, Segment seg, Context ctx, out Envelope env, CachedObject location) { return sub.TryTake(out env); }
        public bool GetMessageId(Subscription sub, Segment seg, IStateManager ctx, out Envelope env, CachedObject location) { return sub.TryTake(out env); }

        public static int ListenForMessageId(Subscription[] subs, Segment seg, Context ctx, out Envelope env, CachedObject location)
        {
            foreach (Subscription s in subs) s._listening = true;
            for (int i = 0; i < subs.Length; i++) if (subs[i].TryTake(out env)) return i;
            env = null;
            return -1;
        }

        public static bool GetMessageIdForSubscription(Subscription sub, Segment seg, Context ctx, out Envelope env, CachedObject location) { return sub.TryTake(out env); }

        public void Close(Context ctx, Segment seg) { }
    }

    public class PortInfo
    {
        internal readonly OperationInfo[] _operations;
        internal readonly FieldInfo _field;

        public PortInfo(OperationInfo[] operations, FieldInfo portField, Polarity polarity, bool b, Guid portId, object x)
        { _operations = operations; _field = portField; }

        public string Name { get { return _field != null ? _field.Name : ""; } }
    }

    public class OperationInfo
    {
        internal readonly string _name;
        internal readonly Type _messageType;

        public OperationInfo(string name, System.Web.Services.Description.OperationFlow flow, Type portType, Type messageType, Type faultType, Type[] a, string[] b)
        { _name = name; _messageType = messageType; }

        internal string XmlMessageType { get { return _messageType == null ? null : XMessage.XmlMessageTypeOf(_messageType); } }
    }

    public static class HashHelper
    {
        public static Guid HashServiceType(Type t) { return Hash(t.FullName); }
        public static Guid HashPort(Type t, string portName) { return Hash(t.FullName + "/" + portName); }

        static Guid Hash(string s)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                return new Guid(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(s)));
        }
    }

    public class CachedObject { public CachedObject(Guid id) { } }

    // ---------------- subscriptions and correlations ----------------

    public class CorrelationClient { }

    /// <summary>What a receive waits for: messages of its port operation whose properties match its correlations
    /// (or the instance's activation message, or a timer).</summary>
    public class Subscription : CorrelationClient
    {
        internal Service _service;
        internal PortBase _port;
        internal int _operation;
        internal bool _activation, _listening, _destroyed, _timer;
        internal DateTime _due;
        internal readonly List<Correlation> _correlations = new List<Correlation>();
        internal readonly Queue<Envelope> _messages = new Queue<Envelope>();

        internal bool TryTake(out Envelope env)
        {
            _listening = true;
            if (_messages.Count > 0) { env = _messages.Dequeue(); return true; }
            env = null;
            return false;
        }

        internal bool Matches(Envelope env)
        {
            if (_activation || _timer || _destroyed || _port == null) return false;
            if (!_listening && _correlations.Count == 0) return false;
            OperationInfo op = _port.Operation(_operation);
            if (op == null || op.XmlMessageType != env.MessageType) return false;
            foreach (Correlation c in _correlations) if (!c.Matches(env)) return false;
            return true;
        }
    }

    public class SubscriptionWrapper
    {
        private readonly Subscription _subscription = new Subscription();

        public SubscriptionWrapper(int kind, Guid convoySet, PortBase port, int operation, Context ctx)
        {
            _subscription._service = port._service; _subscription._port = port; _subscription._operation = operation;
            port._service._engine.AddSubscription(_subscription);
        }

        public SubscriptionWrapper(Guid activationSubscriptionId, PortBase port, Service svc)
        {
            _subscription._service = svc; _subscription._port = port; _subscription._activation = true;
            if (svc._activationMessage != null) { _subscription._messages.Enqueue(svc._activationMessage); svc._activationMessage = null; }
        }

        public Subscription getSubscription(Service svc) { return _subscription; }

        public void Destroy(Service svc, Context ctx) { _subscription._destroyed = true; svc._engine.RemoveSubscription(_subscription); }
    }

    /// <summary>A correlation set: the values of its type's properties, captured when it is initialised.</summary>
    public class Correlation
    {
        private readonly CorrelationType _type;
        private Dictionary<Type, object> _values;

        public Correlation(Service svc, int correlationTypeIndex, int n)
        {
            CorrelationType[] types = svc.CorrelationTypes;
            _type = types != null && correlationTypeIndex < types.Length ? types[correlationTypeIndex] : null;
        }

        public void AddSubscription(CorrelationClient sub, Context ctx) { ((Subscription)sub)._correlations.Add(this); }

        internal void Initialize(XMessage msg)
        {
            _values = new Dictionary<Type, object>();
            if (_type == null) return;
            foreach (PropertyBase p in _type.Properties)
            {
                object v;
                if (!msg._properties.TryGetValue(p.GetType(), out v))
                    throw new InvalidOperationException("The correlation " + _type.GetType().Name + " cannot be initialised: message '" + msg._name + "' has no property " + p.GetType().Name + ".");
                _values[p.GetType()] = v;
            }
        }

        internal bool Matches(Envelope env)
        {
            if (_values == null) return false;
            foreach (KeyValuePair<Type, object> kv in _values)
            {
                object v;
                if (!env.Properties.TryGetValue(kv.Key, out v) || Convert.ToString(v) != Convert.ToString(kv.Value)) return false;
            }
            return true;
        }
    }

    [Serializable]
    public abstract class CorrelationType
    {
        public virtual PropertyBase[] Properties { get { return new PropertyBase[0]; } }
    }
}
