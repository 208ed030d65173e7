// Stands in for BizTalk Server 2004's XLANG/s runtime host and MessageBox: runs orchestration instances one segment
// at a time on one thread, routes published messages to subscriptions, keeps timers on a virtual clock, and collects
// the messages that leave the engine (sends that no orchestration in it receives, and direct-bound publications that
// outside subscribers such as HWS see) for the host to print.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.BizTalk.Hws.HwsPromotedProperties;

namespace Microsoft.XLANGs.Core
{
    /// <summary>A message in the message box: a snapshot of its parts and context properties.</summary>
    public class Envelope
    {
        internal string MessageType;
        internal readonly List<object> Parts = new List<object>();
        internal readonly List<string> PartNames = new List<string>();
        internal readonly Dictionary<Type, object> Properties = new Dictionary<Type, object>();
        internal string Port, PortType, Operation, Sender;
        internal object Address;

        internal static Envelope FromMessage(XMessage m, PortBase port, int operation)
        {
            Envelope e = new Envelope();
            e.MessageType = m.XmlMessageType;
            foreach (Part p in m._parts)
            {
                e.Parts.Add(p == null ? null : Engine.CopyContent(p.Content));
                e.PartNames.Add(p == null ? null : p._partName);
            }
            foreach (KeyValuePair<Type, object> kv in m._properties) e.Properties[kv.Key] = kv.Value;
            e.Port = port.Name;
            e.PortType = port.GetType().Name;
            OperationInfo op = port.Operation(operation);
            e.Operation = op != null ? op._name : operation.ToString();
            port._portProperties.TryGetValue(typeof(Address), out e.Address);
            e.Sender = port._service._name;
            return e;
        }

        /// <summary>A message from outside (a file the host delivers): its type is namespace#root, its properties
        /// are promoted from the schema of that type.</summary>
        public static Envelope FromXml(XmlDocument doc)
        {
            Envelope e = new Envelope();
            XmlElement root = doc.DocumentElement;
            e.MessageType = root.NamespaceURI + "#" + root.LocalName;
            e.Parts.Add(doc);
            e.PartNames.Add("part");
            Type schema = Engine.FindSchema(root.NamespaceURI, root.LocalName);
            if (schema != null) Engine.Promote(schema, doc, e.Properties);
            return e;
        }

        internal void CopyTo(XMessage m)
        {
            for (int i = 0; i < Parts.Count && i < m._parts.Count; i++)
                if (m._parts[i] != null) m._parts[i].Content = Engine.CopyContent(Parts[i]);
            foreach (KeyValuePair<Type, object> kv in Properties) m._properties[kv.Key] = kv.Value;
            if (m._parts.Count > 0 && m._parts[0] != null && m._parts[0].Content is XmlDocument)
            {
                Type schema = m._parts[0].SchemaType;
                if (schema != null) Engine.Promote(schema, (XmlDocument)m._parts[0].Content, m._properties);
            }
        }
    }

    /// <summary>A message that left the engine.</summary>
    public class SentMessage
    {
        public string Sender, Port, PortType, Operation, Address, MessageType;
        public List<KeyValuePair<string, string>> Properties = new List<KeyValuePair<string, string>>();
        public string Body;
    }

    /// <summary>The engine: instances, run queue, subscriptions, timers and the messages that left it.</summary>
    public sealed class Engine
    {
        [ThreadStatic] private static Engine _current;
        public static Engine Current { get { return _current ?? (_current = new Engine()); } set { _current = value; } }

        private readonly Queue<Segment> _queue = new Queue<Segment>();
        private readonly List<Segment> _waiting = new List<Segment>();
        private readonly List<Subscription> _subscriptions = new List<Subscription>();
        private readonly Dictionary<Guid, Subscription> _timers = new Dictionary<Guid, Subscription>();
        public readonly List<Service> Instances = new List<Service>();
        public readonly List<SentMessage> Output = new List<SentMessage>();
        private readonly Dictionary<Service, Envelope> _activations = new Dictionary<Service, Envelope>();

        /// <summary>Creates an instance of the orchestration and hands it the activation message.</summary>
        public Service Activate(Type orchestration, XmlDocument activation)
        {
            Service svc = Create(orchestration);
            svc._activationMessage = Envelope.FromXml(activation);
            _activations[svc] = svc._activationMessage;
            Start(svc);
            return svc;
        }

        /// <summary>Publishes a message from outside to the subscriptions in the engine.</summary>
        public int Deliver(XmlDocument doc)
        {
            Envelope e = Envelope.FromXml(doc);
            e.Sender = "(host)";
            return Route(e);
        }

        /// <summary>HWS's side of an action's request to interrupt its activity flow: the request is an Hws_Interrupt
        /// naming the asking action instance (ActionInstanceID) and the InterruptType. Every instance activated in
        /// that action's flow and still running is sent the interrupt for its own action instance; each interrupt
        /// sent is kept in the output. Returns how many receives got one.</summary>
        public int InterruptActivityFlow(XmlDocument request)
        {
            object action = HwsValue(Envelope.FromXml(request), typeof(ScheduleInstanceID)), flow = null;
            foreach (Envelope a in _activations.Values)
                if (action != null && Equals(HwsValue(a, typeof(ScheduleInstanceID)), action)) flow = HwsValue(a, typeof(ActivityFlowID));
            int n = 0;
            foreach (KeyValuePair<Service, Envelope> a in _activations)
            {
                if (flow == null || a.Key._status != null || !Equals(HwsValue(a.Value, typeof(ActivityFlowID)), flow)) continue;
                XmlDocument interrupt = (XmlDocument)request.CloneNode(true);
                XmlNode section = interrupt.DocumentElement.SelectSingleNode("*[local-name()='HwsSection']");
                section.SelectSingleNode("ActivityFlowID").InnerText = Convert.ToString(flow);
                section.SelectSingleNode("ActionInstanceID").InnerText = Convert.ToString(HwsValue(a.Value, typeof(ScheduleInstanceID)));
                section.SelectSingleNode("ActivityModelInstanceID").InnerText = Convert.ToString(HwsValue(a.Value, typeof(ActivityModelInstanceID)));
                Envelope e = Envelope.FromXml(interrupt);
                e.Sender = "HWS"; e.Port = "InterruptActivityFlow"; e.PortType = "Hws_Interrupt"; e.Operation = "Interrupt";
                Output.Add(Describe(e));
                n += Route(e);
            }
            return n;
        }

        static object HwsValue(Envelope e, Type property)
        {
            object value;
            e.Properties.TryGetValue(property, out value);
            return value;
        }

        /// <summary>Runs segments until none can run.</summary>
        public void Run()
        {
            while (_queue.Count > 0)
            {
                Segment seg = _queue.Dequeue();
                seg._queued = false;
                Service svc = seg.Service;
                if (seg._done || svc._status != null) continue;
                try
                {
                    seg._code(StopConditions.None);
                }
                catch (Exception ex)
                {
                    seg._done = true;
                    Fault(svc, seg._contextIndex, ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex);
                }
                if (!seg._done && !seg._queued && seg._pending == 0 && svc._status == null) _waiting.Add(seg);
            }
        }

        /// <summary>Moves the virtual clock to the earliest pending timer and fires it; false if there is none.</summary>
        public bool FireNextTimer()
        {
            Subscription next = null;
            foreach (Subscription t in _timers.Values)
                if (!t._destroyed && t._messages.Count == 0 && t._service._status == null && (next == null || t._due < next._due)) next = t;
            if (next == null) return false;
            next._destroyed = true;
            next._messages.Enqueue(new Envelope());
            WakeWaiting();
            return true;
        }

        internal static Service Create(Type orchestration)
        {
            return (Service)Activator.CreateInstance(orchestration, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { Guid.NewGuid(), new BTXSession(), BTXEvents.Shared }, null);
        }

        internal void Start(Service svc)
        {
            svc._engine = this;
            svc.EnsureActivationSubGuids();
            Instances.Add(svc);
            Segment first = svc._segments[0];
            first.Reset(1);
            first.PredecessorDone(svc);
        }

        internal void Exec(Type orchestration, object[] args)
        {
            Engine saved = _current;
            _current = this;
            try
            {
                Service svc = Create(orchestration);
                svc.Args = args;
                Start(svc);
            }
            finally { _current = saved; }
        }

        internal void Schedule(Segment seg)
        {
            if (seg._queued) return;
            _waiting.Remove(seg);
            seg._queued = true;
            seg._started = true;
            _queue.Enqueue(seg);
        }

        void WakeWaiting()
        {
            List<Segment> w = new List<Segment>(_waiting);
            _waiting.Clear();
            foreach (Segment s in w) if (!s._done && s.Service._status == null) Schedule(s);
        }

        internal void AddSubscription(Subscription s) { _subscriptions.Add(s); }
        internal void RemoveSubscription(Subscription s) { _subscriptions.Remove(s); }

        internal void Publish(Envelope env, PortBase port)
        {
            int received = Route(env);
            // Here a publication that no subscription in the engine matches is collected into
            // Output. In BizTalk, a message with no matching subscription raises a routing failure
            // in the MessageBox and is suspended.
            if (received == 0 || port.IsDirectBound) Output.Add(Describe(env));
        }

        int Route(Envelope env)
        {
            int n = 0;
            foreach (Subscription s in _subscriptions)
                if (s._service._status == null && s.Matches(env)) { s._messages.Enqueue(env); n++; }
            WakeWaiting();
            return n;
        }

        internal Guid PostTimeout(Service svc, DateTime due)
        {
            Guid id = Guid.NewGuid();
            Subscription t = new Subscription();
            t._service = svc; t._timer = true; t._due = due;
            _timers[id] = t;
            return id;
        }

        internal Subscription LookupTimer(Guid id)
        {
            Subscription t;
            if (!_timers.TryGetValue(id, out t)) throw new InvalidOperationException("No timer " + id + ".");
            return t;
        }

        internal void DeleteTimer(Subscription timer)
        {
            timer._destroyed = true;
            foreach (KeyValuePair<Guid, Subscription> kv in _timers) if (kv.Value == timer) { _timers.Remove(kv.Key); break; }
        }

        /// <summary>An exception left a segment: its scope and the enclosing ones are asked, innermost first, to
        /// handle it; the segments of each scope asked are cancelled first.</summary>
        internal void Fault(Service svc, int contextIndex, Exception ex)
        {
            Context c = ScopeOf(svc, contextIndex);
            while (c != null)
            {
                Cancel(svc, c);
                if (c._inCatch) { c._inCatch = false; c = c._parent; continue; }
                SetException(c, ex);
                if (c.OnError()) return;
                c = c._parent;
            }
            if (svc._caller != null && svc._callerSegment != null)
            {
                svc._status = "failed";
                Service caller = svc._caller;
                Instances.Remove(svc);
                Fault(caller, svc._callerSegment._contextIndex, ex);
                return;
            }
            End(svc, "suspended", ex.GetType().FullName + ": " + ex.Message);
        }

        static void SetException(Context c, Exception ex)
        {
            typeof(Context).GetField("_exception", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, ex);
        }

        void Cancel(Service svc, Context scope)
        {
            foreach (Segment s in svc._segments)
            {
                if (s == null || s._done || !s._started) continue;
                Context c = ScopeOf(svc, s._contextIndex);
                if (c == null || !c.IsWithin(scope)) continue;
                Stop(s);
            }
        }

        static Context ScopeOf(Service svc, int contextIndex)
        {
            return contextIndex < svc._stateMgrs.Length ? svc._stateMgrs[contextIndex] as Context : null;
        }

        /// <summary>The segment will not run again: it is done, waits for nothing, and leaves the waiting list.</summary>
        void Stop(Segment s)
        {
            s._done = true; s._pending = 0;
            _waiting.Remove(s);
        }

        internal void ServiceDone(Service svc)
        {
            if (svc._status != null) return;
            svc._status = "completed";
            if (svc._caller != null && svc._callerSegment != null)
            {
                Instances.Remove(svc);
                svc._callerSegment.PredecessorDone(svc._caller);
            }
        }

        internal void End(Service svc, string status, string reason)
        {
            if (svc._status != null && svc._status != "completed") return;
            svc._status = status; svc._reason = reason;
            foreach (Segment s in svc._segments) if (s != null) Stop(s);
            if (svc._caller != null) { Instances.Remove(svc); End(svc._caller, status, reason); }
        }

        /// <summary>How an instance ended: completed, terminated (with the reason), suspended (with the exception),
        /// or waiting when nothing more came for it.</summary>
        public static string StatusOf(Service svc)
        {
            if (svc._status == null) return "waiting";
            return svc._reason == null ? svc._status : svc._status + ": " + svc._reason;
        }

        public static string NameOf(Service svc) { return svc._name; }

        static SentMessage Describe(Envelope env)
        {
            SentMessage m = new SentMessage();
            m.Sender = env.Sender; m.Port = env.Port; m.PortType = env.PortType; m.Operation = env.Operation; m.MessageType = env.MessageType;
            m.Address = env.Address == null ? null : Convert.ToString(env.Address);
            List<Type> keys = new List<Type>(env.Properties.Keys);
            keys.Sort((a, b) => string.CompareOrdinal(a.FullName, b.FullName));
            foreach (Type k in keys) m.Properties.Add(new KeyValuePair<string, string>(k.FullName, Convert.ToString(env.Properties[k])));
            StringBuilder body = new StringBuilder();
            foreach (object p in env.Parts)
            {
                if (body.Length > 0) body.Append('\n');
                XmlDocument d = p as XmlDocument;
                body.Append(d != null ? d.OuterXml : Convert.ToString(p));
            }
            m.Body = body.ToString();
            return m;
        }

        // ---------------- XML helpers ----------------

        internal static object CopyContent(object content)
        {
            XmlDocument d = content as XmlDocument;
            if (d == null) return content;
            return (XmlDocument)d.CloneNode(true);
        }

        internal static XmlDocument ToXml(object source)
        {
            if (source == null) return null;
            XmlDocument doc = new XmlDocument();
            if (source is XmlDocument) return (XmlDocument)((XmlDocument)source).CloneNode(true);
            if (source is XmlNode) { doc.AppendChild(doc.ImportNode((XmlNode)source, true)); return doc; }
            if (source is Stream) { doc.Load((Stream)source); return doc; }
            if (source is XmlReader) { doc.Load((XmlReader)source); return doc; }
            if (source is string) { doc.LoadXml((string)source); return doc; }
            throw new ArgumentException("Cannot load a part from " + source.GetType() + ".");
        }

        internal static object EvaluateXPath(XmlDocument doc, string xpath, Type resultType)
        {
            object r = doc.CreateNavigator().Evaluate(xpath);
            XPathNodeIterator it = r as XPathNodeIterator;
            if (it != null)
            {
                if (!it.MoveNext()) return resultType == typeof(string) ? "" : null;
                XmlNode node = ((IHasXmlNode)it.Current).GetNode();
                if (resultType == typeof(XmlDocument))
                {
                    XmlDocument result = new XmlDocument();
                    result.AppendChild(result.ImportNode(node is XmlDocument ? ((XmlDocument)node).DocumentElement : node, true));
                    return result;
                }
                if (resultType == typeof(XmlNode)) return node;
                r = node.InnerText;
            }
            if (resultType == typeof(string) || resultType == typeof(object)) return Convert.ToString(r, System.Globalization.CultureInfo.InvariantCulture);
            if (resultType == typeof(bool) && r is string) return XmlConvert.ToBoolean((string)r);
            return Convert.ChangeType(r, resultType, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Fills the properties the schema promotes (and the message lacks) from the document.</summary>
        internal static void Promote(Type schema, XmlDocument doc, Dictionary<Type, object> properties)
        {
            foreach (PropertyAttribute p in schema.GetCustomAttributes(typeof(PropertyAttribute), false))
            {
                if (p.XPath == null || properties.ContainsKey(p.PropertyType)) continue;
                XmlNode node = doc.SelectSingleNode(p.XPath);
                if (node == null) continue;
                string text = node.InnerText;
                object value = text;
                if (p.XsdType != null && p.XsdType != "string" && text.Trim().Length == 0) continue;
                // Only the XSD types boolean and int are converted; a value of any other type,
                // such as dateTime or decimal, is stored as its trimmed-or-not text string.
                // BizTalk instead types a promoted value by its property schema.
                if (p.XsdType == "boolean") value = XmlConvert.ToBoolean(text.Trim());
                else if (p.XsdType == "int") value = XmlConvert.ToInt32(text.Trim());
                properties[p.PropertyType] = value;
            }
        }

        internal static Type FindSchema(string ns, string root)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                {
                    if (t == null || !typeof(SchemaBase).IsAssignableFrom(t)) continue;
                    foreach (SchemaAttribute s in t.GetCustomAttributes(typeof(SchemaAttribute), false))
                        if (s.TargetNamespace == ns && s.RootElement == root) return t;
                }
            }
            return null;
        }
    }
}
