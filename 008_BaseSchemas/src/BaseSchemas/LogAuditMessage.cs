/*
 * Runs as a BizTalk orchestration service that builds one audit-log insert request and sends it
 * through SendAuditLogPort. The caller supplies a source, message text, a Hws_Synchronize message,
 * detail text, a state, an extra message and a ZeroTouch context. Work is split into two segments
 * that share _stateMgrs: slot 0 holds the root context and slot 1 holds the body transaction
 * scope. segment0 opens the port, creates and starts the body, then stops. segment1 reads the
 * arguments, builds and sends the request, releases its messages and commits. It then calls
 * PredecessorDone so segment0 can resume at progress 3, clear the body and close the port. Every
 * step advances Segment.Progress, so a rerun segment re-enters its switch at the recorded case.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas
{
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.XLANGs.Core;
    
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, (Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo)11)]
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new EXLangSParameter[] { (EXLangSParameter)34}, new Type[] { typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.SendToAuditTable)}, new string[] { "SendAuditLogPort"}, new Type[] { null})]
    [Serializable()]
    public sealed partial class LogAuditMessage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        public static Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        public static bool __execable;
        
        // Computed once in the static constructor by hashing this type; UUID and ServiceId both
        // return it.
        [NonSerialized()]
        private static System.Guid _serviceId;
        
        [NonSerialized()]
        private static System.Guid[] _activationSubIds;

        // Stays null because the service declares no correlation types; SendMessage in segment1
        // also passes null for both correlation lists.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
        
        [NonSerialized()]
        private static System.Guid[] _convoySetIds;
        
        // Created in segment0 case 0, used for the send in segment1 case 4, then closed and set to
        // null in segment0 case 4. _portInfo finds this field by name through reflection, so
        // renaming it makes that GetField call return null.
        [Microsoft.XLANGs.Core.UserVariable("SendAuditLogPort")]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)32)]
        internal Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.SendToAuditTable SendAuditLogPort;
        
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        
        public static int[] __progressLocation0;
        
        public static int[] __progressLocation1;
        
        public static int[][] __progressLocations;
        
        // The body is empty; the parameter list defines the call signature. segment1 reads Args[0]
        // to Args[6] in exactly this parameter order, so reordering parameters means changing
        // those indices too.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute((Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo)0, new string[0], new string[0])]
        public static void __bodyProxy([Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] System.String __AuditMessageSource, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] System.String __AuditMessageText, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] System.String __AuditMessageDetail, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] System.String __state, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] System.String __auditMsg, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx)
        {
        }
        
        public static System.Guid UUID
        {
            get
            {
                return _serviceId;
            }
        }
        
        public override System.Guid ServiceId
        {
            get
            {
                return UUID;
            }
        }
        
        // Backed by a static field, so a value set through one instance is seen by all of them.
        protected override System.Guid[] ActivationSubGuids
        {
            get
            {
                return _activationSubIds;
            }
            set
            {
                _activationSubIds = value;
            }
        }

        // Returns false, so an instance takes its input from Args in segment1 rather than from an
        // activating received message.
        protected override bool HasActivation
        {
            get
            {
                return false;
            }
        }
        
        internal bool IsExeced = false;
        
        // Assigns all static tables first and calls CacheStaticState last, passing the hashed
        // service id, so the cache is filled only after every table it may read exists.
        static LogAuditMessage()
        {
            __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
            __execable = true;
            _serviceId = HashHelper.HashServiceType(typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage));
            _correlationTypes = null;
            // Holds one PortInfo with the single Operation_1 of SendToAuditTable. The field is
            // looked up with NonPublic | Instance because SendAuditLogPort is internal, and the
            // port hash is built from this type and the port name.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                    new PortInfo(
                        new Microsoft.XLANGs.Core.OperationInfo[] {
                                SendToAuditTable.Operation_1}, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage).GetField("SendAuditLogPort", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), (Microsoft.XLANGs.BaseTypes.Polarity)0, false, HashHelper.HashPort(typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), "SendAuditLogPort"), null)};
            __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[] {
                    new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(1, "00000000-0000-0000-0000-000000000000", 1, false)};
            // Five entries, the same count as segment0's progress cases 0 to 4;
            // __progressLocation1 has seven, the same count as segment1's cases 0 to 6.
            __progressLocation0 = new int[] {
                    0,
                    0,
                    0,
                    1,
                    1};
            __progressLocation1 = new int[] {
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    1};
            __progressLocations = new int[][] {
                    __progressLocation0,
                    __progressLocation1};
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        
        // The position of each segment in _segments must match the Index and InitialSegment of its
        // context: 0 for the root and 1 for the body. _stateMgrs[1] stays null until segment0 case
        // 1 fills it.
        private void ConstructorHelper()
        {
            this._segments = new Segment[] {
                    new Segment(new Segment.SegmentCode(this.segment0), 0, 0, 0),
                    new Segment(new Segment.SegmentCode(this.segment1), 1, 1, 1)};
            this._Locks = 1;
            this._rootContext = new __LogAuditMessage_root_0(this);
            this._stateMgrs = new IStateManager[2];
            this._stateMgrs[0] = this._rootContext;
            this.FinalConstruct();
        }
        
        // Constructor for an instance that runs in its own session with an event tracker.
        public LogAuditMessage(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "LogAuditMessage", tracker)
        {
            this.ConstructorHelper();
        }
        
        // Constructor for an instance started from a parent service at the given call index; it
        // runs the same ConstructorHelper setup.
        public LogAuditMessage(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "LogAuditMessage")
        {
            this.ConstructorHelper();
        }
        
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes
        {
            get
            {
                return _correlationTypes;
            }
        }
        
        public override System.Guid[] ConvoySetGuids
        {
            get
            {
                return _convoySetIds;
            }
            set
            {
                _convoySetIds = value;
            }
        }
        
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation
        {
            get
            {
                return _portInfo;
            }
        }
        
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations
        {
            get
            {
                return __eventLocations;
            }
        }
        
        public override int[][] ProgressLocations
        {
            get
            {
                return __progressLocations;
            }
        }
        
        // Runs the root scope. On first entry it works through cases 0–2 and stops. After segment1
        // finishes, it resumes at case 3 to tear down and commit.
        public StopConditions segment0(StopConditions stopOn)
        {
            Segment segment = this._segments[0];
            Context root = (Context)this._stateMgrs[0];
            // On the first run _stateMgrs[1] is still null, and casting null is allowed, so body
            // is null until case 1 assigns it. On resume it holds the body created earlier.
            __LogAuditMessage_1 body = (__LogAuditMessage_1)this._stateMgrs[1];
            __LogAuditMessage_root_0 __root = (__LogAuditMessage_root_0)this._stateMgrs[0];
            switch (segment.Progress)
            {
                case 0:
                    this.SendAuditLogPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.SendToAuditTable(0, this);
                    root.PrologueCompleted = true;
                    if (!this.PostProgressInc(segment, root, 1))
                    {
                        return (StopConditions)512;
                    }
                    // When stopOn lacks bit 1, control falls straight into case 1. Otherwise it
                    // returns with progress already at 1, so the next run starts at case 1.
                    if ((0 == ((int)(stopOn & (StopConditions)1))))
                    {
                        goto case 1;
                    }
                    return (StopConditions)1;
                // The body is stored in slot 1 before StartContext, because segment1 fetches its
                // scope from _stateMgrs[1].
                case 1:
                    body = new __LogAuditMessage_1(this);
                    this._stateMgrs[1] = body;
                    if (!this.PostProgressInc(segment, root, 2))
                    {
                        return (StopConditions)512;
                    }
                    goto case 2;
                // StartContext starts the body scope, whose InitialSegment is segment1. Returning
                // 4 stops segment0 with progress at 3 until segment1 calls PredecessorDone.
                case 2:
                    __root.StartContext(segment, body);
                    if (!this.PostProgressInc(segment, root, 3))
                    {
                        return (StopConditions)512;
                    }
                    return (StopConditions)4;
                // Drops the body's references to the caller's context and the XML document before
                // commit. If CleanupAndPrepareToCommit returns false, progress stays at 3, so this
                // case runs again on the next call.
                case 3:
                    if ((null != body))
                    {
                        body.__ctx = null;
                    }
                    if ((null != body))
                    {
                        body.__xmlDoc = null;
                    }
                    if (!__root.CleanupAndPrepareToCommit(segment))
                    {
                        return (StopConditions)4;
                    }
                    if (!this.PostProgressInc(segment, root, 4))
                    {
                        return (StopConditions)512;
                    }
                    goto case 4;
                // Ordered teardown: finish the body, close the port using the root context, clear
                // the field, mark the service done, then commit the root.
                case 4:
                    body.Finally();
                    this.SendAuditLogPort.Close(__root, segment);
                    this.SendAuditLogPort = null;
                    this.ServiceDone(segment, (Context)this._stateMgrs[0]);
                    __root.OnCommit();
                    break;
            }
            return (StopConditions)64;
        }
        
        // Runs the body transaction scope. It copies the arguments into scope fields, builds the
        // request, sends it, releases message references, commits, and then hands control back to
        // segment0.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment __currentSegment = _segments[1];
            Microsoft.XLANGs.Core.Context __IMMEDIATE__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[1];
            __LogAuditMessage_1 __INSTANCE__ = (__LogAuditMessage_1)_stateMgrs[1];
            switch (__currentSegment.Progress)
            {
                case 0:
                    __INSTANCE__.__AuditMessageSource = (System.String)Args[0];
                    __INSTANCE__.__AuditMessageText = (System.String)Args[1];
                    __INSTANCE__.__SyncMessage = (Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize)Args[2];
                    __INSTANCE__.__AuditMessageDetail = (System.String)Args[3];
                    __INSTANCE__.__state = (System.String)Args[4];
                    __INSTANCE__.__auditMsg = (System.String)Args[5];
                    __INSTANCE__.__ctx = (Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)Args[6];
                    // The sync message may be null. It is reference-counted only when present, and
                    // case 5 releases it with a matching UnrefMessage.
                    if (__INSTANCE__.__SyncMessage != null)
                    {
                        __INSTANCE__.RefMessage(__INSTANCE__.__SyncMessage);
                    }
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 1))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 1;
                case 1:
                    // The serialization proxy wraps the XmlDocument used in case 2. segment0 case
                    // 3 sets it to null again.
                    __INSTANCE__.__xmlDoc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    __IMMEDIATE__.PrologueCompleted = true;
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 2))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 2;
                case 2:
                    // Each pass builds a new message named AuditLogRequest; its type is the
                    // ReqRoot message of the audit-log insert service.
                    __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot __AuditLogRequest__u1 = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot("AuditLogRequest", __INSTANCE__);
                    // Context fields fill ServiceID, ActivityFlowID, InitiatingActor (from
                    // RequestingUser), TargetActor (from TargetUser) and TargetDevice. The
                    // arguments fill Source, State and MessageDetails. Message is the text alone
                    // when auditMsg is null or empty. Otherwise it is text + " " + auditMsg, so
                    // "Started" plus "step 2" becomes "Started step 2".
                    __INSTANCE__.__xmlDoc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    // The template already contains, each with an empty value, all nine
                    // tblAuditLog attributes that the following SetDistinguishedField calls write.
                    __INSTANCE__.__xmlDoc.UnderlyingXmlDocument.LoadXml("<ns0:ReqRoot xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert'><ns0:sync><ns0:after><ns0:tblAuditLog ServiceID='' ActivityFlowID='' InitiatingActor='' TargetActor='' TargetDevice='' Source='' State='' Message='' MessageDetails='' /></ns0:after></ns0:sync></ns0:ReqRoot>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(__AuditLogRequest__u1.part)).LoadFrom((object)__INSTANCE__.__xmlDoc.UnderlyingXmlDocument);
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.ServiceID", __INSTANCE__.__ctx.ServiceID);
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.ActivityFlowID", __INSTANCE__.__ctx.ActivityFlowID);
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.InitiatingActor", __INSTANCE__.__ctx.RequestingUser);
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.TargetActor", __INSTANCE__.__ctx.TargetUser);
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.TargetDevice", __INSTANCE__.__ctx.TargetDevice);
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.Source", __INSTANCE__.__AuditMessageSource);
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.State", __INSTANCE__.__state);
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.Message", (System.String.IsNullOrEmpty(__INSTANCE__.__auditMsg) ? __INSTANCE__.__AuditMessageText : (__INSTANCE__.__AuditMessageText + " " + __INSTANCE__.__auditMsg)));
                    ((Microsoft.XLANGs.Core.Part)(__AuditLogRequest__u1.part)).SetDistinguishedField("sync.after.tblAuditLog.MessageDetails", __INSTANCE__.__AuditMessageDetail);
                    // Releases any previous request before the field is replaced, so that each
                    // assigned message carries exactly one reference.
                    if (__INSTANCE__.__AuditLogRequest != null)
                    {
                        __INSTANCE__.UnrefMessage(__INSTANCE__.__AuditLogRequest);
                    }
                    __INSTANCE__.__AuditLogRequest = __AuditLogRequest__u1;
                    __INSTANCE__.RefMessage(__INSTANCE__.__AuditLogRequest);
                    // Raised only after the message has been referenced and stored in the scope
                    // field.
                    __INSTANCE__.__AuditLogRequest.ConstructionCompleteEvent();
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 3))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 3;
                // If PrepareToPendingCommit returns false, the segment returns 4 with progress
                // still at 3, so this check runs again.
                case 3:
                    if (!__INSTANCE__.PrepareToPendingCommit(__currentSegment))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                    }
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 4))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 4;
                // Unlike the other steps, this one advances progress to 5 before the send rather
                // than after it. A later run of this segment therefore enters case 5 instead of
                // reaching SendMessage again.
                case 4:
                    if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 5))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    this.SendAuditLogPort.SendMessage((int)0, __INSTANCE__.__AuditLogRequest, (Microsoft.XLANGs.Core.Correlation[])null, (Microsoft.XLANGs.Core.Correlation[])null, __INSTANCE__, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                    // When stopOn has bit 16 set, the segment stops right after the send with
                    // progress at 5. Otherwise it continues straight into cleanup.
                    if ((stopOn & (Microsoft.XLANGs.Core.StopConditions)16) != 0)
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)16;
                    }
                    goto case 5;
                // Releases both message references taken earlier and clears the fields. If
                // CleanupAndPrepareToCommit returns false, the segment returns 4 and this case
                // reruns.
                case 5:
                    if (__INSTANCE__.__AuditLogRequest != null)
                    {
                        __INSTANCE__.UnrefMessage(__INSTANCE__.__AuditLogRequest);
                        __INSTANCE__.__AuditLogRequest = null;
                    }
                    if (__INSTANCE__.__SyncMessage != null)
                    {
                        __INSTANCE__.UnrefMessage(__INSTANCE__.__SyncMessage);
                        __INSTANCE__.__SyncMessage = null;
                    }
                    if (!__IMMEDIATE__.CleanupAndPrepareToCommit(__currentSegment))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                    }
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 6))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 6;
                // Commits the body scope, marks this segment done, and signals segment0 so that it
                // resumes at its progress 3.
                case 6:
                    __IMMEDIATE__.OnCommit();
                    __currentSegment.SegmentDone();
                    _segments[0].PredecessorDone((Microsoft.XLANGs.Core.Service)this);
                    break;
            }
            return (Microsoft.XLANGs.Core.StopConditions)64;
        }
        
        // Root scope stored in _stateMgrs[0]. Both its initial and final segment are segment0.
        [Serializable()]
        public class __LogAuditMessage_root_0 : ServiceContext
        {
            
            public __LogAuditMessage_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "LogAuditMessage")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 0;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[0];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[0];
                }
            }
            
            /// <summary>
            /// Returns -1 instead of an index into _segments.
            /// </summary>
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            /// <summary>
            /// Runs Finally before returning false.
            /// </summary>
            public override bool OnError()
            {
                Finally();
                return false;
            }
        }
        
        // Long-running transaction scope stored in _stateMgrs[1]. It holds the caller's arguments
        // and the messages built in segment1.
        [Serializable()]
        public class __LogAuditMessage_1 : LongRunningTransaction
        {
            
            [UserVariableAttribute("AuditLogRequest")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot __AuditLogRequest;
            
            [UserVariableAttribute("SyncMessage")]
            public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            
            [UserVariableAttribute("AuditMessageSource")]
            internal string __AuditMessageSource;
            
            [UserVariableAttribute("AuditMessageText")]
            internal string __AuditMessageText;
            
            [UserVariableAttribute("AuditMessageDetail")]
            internal string __AuditMessageDetail;
            
            [UserVariableAttribute("state")]
            internal string __state;
            
            [UserVariableAttribute("auditMsg")]
            internal string __auditMsg;
            
            [UserVariableAttribute("ctx")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            
            /// <summary>
            /// Set in segment1 case 1, filled with the request template in case 2, and cleared by
            /// segment0 case 3.
            /// </summary>
            [UserVariableAttribute("xmlDoc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __xmlDoc;
            
            public __LogAuditMessage_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "LogAuditMessage")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 1;
                }
            }
            
            /// <summary>
            /// Returns true, so this scope's commit is combined with its parent's; segment0 commits
            /// the root in case 4.
            /// </summary>
            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[1];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            public override bool OnError()
            {
                Finally();
                return false;
            }
        }
    }
}
