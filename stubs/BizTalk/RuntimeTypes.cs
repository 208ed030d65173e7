// Stands in for BizTalk Server 2004's Microsoft.XLANGs.RuntimeTypes: tracking (no-op here) and the XmlDocument
// holder that orchestration variables use.
using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace Microsoft.XLANGs.RuntimeTypes
{
    [Flags]
    public enum Operation
    {
        Start = 1, End = 2, Body = 4, Call = 8, Compensate = 16, Construct = 32, Decide = 64, DecisionBranch = 128,
        Exec = 256, ExecService = 512, Expression = 1024, Listen = 2048, Loop = 4096, MessageAssignment = 8192,
        MessageConstructionComplete = 16384, PortSendCompleteBegin = 32768, Receive = 65536, ReceiveMessage = 131072,
        Scope = 262144, Send = 524288, SendMessage = 1048576, SetMessage = 2097152, SnapCreateOutgoingMessage = 4194304,
        Suspend = 8388608, Terminate = 16777216, Throw = 33554432, Transform = 67108864
    }

    /// <summary>A shape's place in the orchestration, for tracking.</summary>
    public class Location
    {
        public Location(int index, string shapeId, int scopeIndex, bool isBegin) { }
    }

    /// <summary>What a tracking event carries.</summary>
    public class EventData
    {
        private readonly ArrayList _messages = new ArrayList();
        public EventData(Operation op) { }
        public ArrayList Messages { get { return _messages; } }
        public string PortName { get; set; }
    }

    /// <summary>The tracking stream of a scope; nothing is written to it.</summary>
    public class ProcessDataStream : MemoryStream
    {
        public static readonly ProcessDataStream Shared = new ProcessDataStream();
    }

    [Serializable]
    public class XmlDocumentSerializationProxy
    {
        public XmlDocument UnderlyingXmlDocument { get; set; }
    }
}
