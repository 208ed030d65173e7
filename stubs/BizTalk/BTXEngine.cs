// Stands in for BizTalk Server 2004's Microsoft.BizTalk.XLANGs.BTXEngine: the BizTalk flavour of the XLANG/s
// service, port and message base classes that generated orchestrations derive from.
using System;
using System.IO;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    [Serializable]
    public abstract class BTXService : Service
    {
        /// <summary>An activated or executed instance.</summary>
        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker) : base(instanceId, name, null) { }

        /// <summary>A called orchestration, run on behalf of its caller.</summary>
        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name) : base(instanceId, name, parent) { }
    }

    [Serializable]
    public abstract class BTXPortBase : PortBase
    {
        protected BTXPortBase(int portIndex, IServiceProxy svc) : base(portIndex, svc) { }
        protected BTXPortBase(BTXPortBase other) : base(other) { }
    }

    [Serializable]
    public abstract class BTXMessage : XMessage
    {
        protected BTXMessage(string msgName, Context ctx) : base(msgName, ctx) { }
    }

    public class BTXSession { }

    /// <summary>The tracking sink; events are not kept.</summary>
    public class BTXEvents
    {
        public static readonly BTXEvents Shared = new BTXEvents();
        public void FireEvent(Location location, EventData data, Stream stream) { }
    }

    public interface BTXLongRunningState
    {
        ProcessDataStream TrackDataStream { get; }
    }
}
