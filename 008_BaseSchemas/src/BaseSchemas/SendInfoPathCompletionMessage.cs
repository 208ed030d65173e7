/*
 * Builds and sends one mail message through the SendInfoPathMessage port. The message's XML
 * attachment is a copy of the completion message's part, with two processing instructions added
 * before its root element. The service takes four arguments: a form location, the message text,
 * the completion message and the target addresses. The work runs as two segments that can be
 * resumed: segment0 drives the root context, and segment1 runs the body scope, which reads Args,
 * builds the message, sends it and fires tracking events. Each segment switches on its saved
 * Progress value, so a later call picks up at the step where the last one stopped. The segments
 * share state only through _stateMgrs, the service-level port and the body scope's fields, while
 * the static constructor builds the port, event and progress tables once.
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
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new EXLangSParameter[] { (EXLangSParameter)162}, new Type[] { typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.PortType_1)}, new string[] { "SendInfoPathMessage"}, new Type[] { null})]
    [Serializable()]
    public sealed partial class SendInfoPathCompletionMessage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        // __access and __execable are readonly and get their only values in the static
        // constructor, where __access repeats the first ServiceAttribute argument.
        public readonly static Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        public readonly static bool __execable;
        
        // Hash of this class's type, computed once in the static constructor; UUID and ServiceId
        // both return it, so every instance reports the same service id.
        [NonSerialized()]
        private static System.Guid _serviceId;
        
        // This field is static, so a value set through ActivationSubGuids on any instance is seen
        // by all instances; the static constructor never assigns it, so it reads null until that
        // setter runs.
        [NonSerialized()]
        private static System.Guid[] _activationSubIds;

        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
        
        // Follows the same static pattern as _activationSubIds: it is exposed through
        // ConvoySetGuids, the static constructor leaves it unassigned, and it is shared by every
        // instance.
        [NonSerialized()]
        private static System.Guid[] _convoySetIds;
        
        // Service-level port, null until segment0 step 0 creates it. segment1 gives the body scope
        // its own Clone of it, and segment0 step 4 closes both. The static constructor finds this
        // field by name through reflection, so renaming it makes GetField return null for the
        // PortInfo entry.
        [Microsoft.XLANGs.Core.UserVariable("SendInfoPathMessage")]
        [Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute(typeof(InfoPathMailPipeline.InfoPathMailPipeline))]
        [Microsoft.XLANGs.BaseTypes.PortAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)160)]
        internal Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.PortType_1 SendInfoPathMessage;
        
        // Holds exactly one PortInfo, built in the static constructor; PortInformation returns the
        // array and PortsInformation reads element 0.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        
        // Six entries built in the static constructor; segment1 fires tracking events at indexes
        // 0, 2 and 4.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        
        public static int[] __progressLocation0;
        
        public static int[] __progressLocation1;
        
        // Indexed by segment number: element 0 is __progressLocation0 for segment0, and element 1
        // is __progressLocation1 for segment1.
        public static int[][] __progressLocations;
        
        // The four parameters appear in the same order that segment1 step 0 reads them from Args:
        // formLocation is Args[0], msgText is Args[1], outMessage is Args[2] and targetAddresses
        // is Args[3].
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute((Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo)0, new string[0], new string[0])]
        public static void __bodyProxy([Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] string __formLocation, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] string __msgText, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage __outMessage, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] string __targetAddresses)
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

        protected override bool HasActivation
        {
            get
            {
                return false;
            }
        }
        
        internal bool IsExeced = false;
        
        // Runs once, before the type is first used, and fills every static table; CacheStaticState
        // is called last, once _serviceId and all the arrays have been assigned.
        static SendInfoPathCompletionMessage()
        {
            __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
            __execable = false;
            _serviceId = HashHelper.HashServiceType(typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.SendInfoPathCompletionMessage));
            _correlationTypes = null;
            // The single PortInfo ties the operation PortType_1.Operation_1 to the instance field
            // SendInfoPathMessage, and its port id is hashed from this type and that same name.
            // The field is looked up with NonPublic | Instance because it is internal.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                    new PortInfo(
                        new Microsoft.XLANGs.Core.OperationInfo[] {
                                PortType_1.Operation_1}, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.SendInfoPathCompletionMessage).GetField("SendInfoPathMessage", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), (Microsoft.XLANGs.BaseTypes.Polarity)0, true, HashHelper.HashPort(typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.SendInfoPathCompletionMessage), "SendInfoPathMessage"), null)};
            // Entries 1 and 2 share one identifier and entries 3 and 4 share another, each pair
            // differing only in the final flag; entries 0 and 5 likewise share an identifier and
            // carry opposite flags.
            __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[] {
                    new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(1, "543b061f-147b-4059-9dce-ee546cce0bac", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(2, "543b061f-147b-4059-9dce-ee546cce0bac", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(3, "c1872e8f-6568-4d31-b215-9daf6539599c", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(4, "c1872e8f-6568-4d31-b215-9daf6539599c", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(5, "00000000-0000-0000-0000-000000000000", 1, false)};
            __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[] {
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)5),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)1048577),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)129),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)6)};
            // One entry per progress value of segment0, whose switch has cases 0 to 4, giving five
            // entries; every value lies between 0 and 5, the index range of __eventLocations.
            // __progressLocation1 follows the same rule with twelve entries for segment1's cases 0
            // to 11.
            __progressLocation0 = new int[] {
                    0,
                    0,
                    0,
                    5,
                    5};
            __progressLocation1 = new int[] {
                    0,
                    0,
                    0,
                    1,
                    1,
                    2,
                    3,
                    3,
                    4,
                    5,
                    5,
                    5};
            __progressLocations = new int[][] {
                    __progressLocation0,
                    __progressLocation1};
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        
        // Shared by both constructors: builds the two segments, the root context and the
        // state-manager array, then calls FinalConstruct.
        private void ConstructorHelper()
        {
            // Segment 0 runs segment0 and segment 1 runs segment1; these indexes must match the
            // _segments lookups in both segment methods and in both contexts' InitialSegment and
            // FinalSegment.
            this._segments = new Segment[] {
                    new Segment(new Segment.SegmentCode(this.segment0), 0, 0, 0),
                    new Segment(new Segment.SegmentCode(this.segment1), 1, 1, 1)};
            this._Locks = 2;
            // Created after _segments because the root context's InitialSegment and FinalSegment
            // read _service._segments[0].
            this._rootContext = new __SendInfoPathCompletionMessage_root_0(this);
            // Slot 0 holds the root context. Slot 1 stays null until segment0 step 1 stores the
            // body scope there, and each segment method reloads its locals from these slots on
            // every call.
            this._stateMgrs = new IStateManager[2];
            this._stateMgrs[0] = this._rootContext;
            this.FinalConstruct();
        }
        
        public SendInfoPathCompletionMessage(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "SendInfoPathCompletionMessage", tracker)
        {
            this.ConstructorHelper();
        }
        
        public SendInfoPathCompletionMessage(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "SendInfoPathCompletionMessage")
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
        
        public static object[] StaticConvoySetInformation
        {
            get
            {
                return null;
            }
        }
        
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation
        {
            get
            {
                return _portInfo;
            }
        }
        
        public static System.Collections.Hashtable PortsInformation
        {
            get
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable[_portInfo[0].Name] = _portInfo[0];
                return hashtable;
            }
        }
        
        public static System.Type[] InvokedServicesTypes
        {
            get
            {
                System.Type[] types = new System.Type[0];
                return types;
            }
        }
        
        public static System.Type[] CalledServicesTypes
        {
            get
            {
                System.Type[] types = new System.Type[0];
                return types;
            }
        }
        
        public static System.Type[] ExecedServicesTypes
        {
            get
            {
                System.Type[] types = new System.Type[0];
                return types;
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
        
        // Root segment. On its first call it creates the port and the body scope, starts the body
        // and returns. On a later call it clears the body's variables, closes both ports and
        // commits. Each call switches on the segment's saved Progress, so a stop at any return
        // resumes at the next case. A Progress outside 0 to 4 matches no case and returns the same
        // value as a finished run.
        public StopConditions segment0(StopConditions stopOn)
        {
            Segment segment = this._segments[0];
            Context root = (Context)this._stateMgrs[0];
            __SendInfoPathCompletionMessage_1 body = (__SendInfoPathCompletionMessage_1)this._stateMgrs[1];
            __SendInfoPathCompletionMessage_root_0 __root = (__SendInfoPathCompletionMessage_root_0)this._stateMgrs[0];
            switch (segment.Progress)
            {
                case 0:
                    this.SendInfoPathMessage = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.PortType_1(0, this);
                    root.PrologueCompleted = true;
                    // Every step follows this pattern: the step's work runs first, then
                    // PostProgressInc records the next progress value, and a false result ends the
                    // call at once without running later steps.
                    if (!this.PostProgressInc(segment, root, 1))
                    {
                        return (StopConditions)512;
                    }
                    // Goes straight on to step 1 only when stopOn lacks bit 1; otherwise the call
                    // returns with Progress already at 1, so the next call starts by creating the
                    // body scope.
                    if ((0 == ((int)(stopOn & (StopConditions)1))))
                    {
                        goto case 1;
                    }
                    return (StopConditions)1;
                case 1:
                    body = new __SendInfoPathCompletionMessage_1(this);
                    this._stateMgrs[1] = body;
                    if (!this.PostProgressInc(segment, root, 2))
                    {
                        return (StopConditions)512;
                    }
                    goto case 2;
                case 2:
                    // Starts the body scope and returns with Progress at 3, so the cleanup in step
                    // 3 runs only on a later call; segment1's final step calls PredecessorDone on
                    // this segment.
                    __root.StartContext(segment, body);
                    if (!this.PostProgressInc(segment, root, 3))
                    {
                        return (StopConditions)512;
                    }
                    return (StopConditions)4;
                case 3:
                    // Clears the body's variables before committing. Each null check keeps this
                    // step repeatable, so running it again after a failed
                    // CleanupAndPrepareToCommit only reassigns nulls.
                    if ((null != body))
                    {
                        body.__targetAddresses = null;
                    }
                    if ((null != body))
                    {
                        body.__msgText = null;
                    }
                    if ((null != body))
                    {
                        body.__formLocation = null;
                    }
                    if ((null != body))
                    {
                        body.__formDoc = null;
                    }
                    if ((null != body))
                    {
                        body.__bbUtils = null;
                    }
                    // Releases the reference that segment1 step 0 took on the incoming message,
                    // then drops the field so that repeating this step does not release it twice.
                    if (((null != body) 
                                && (null != body.__outMessage)))
                    {
                        body.UnrefMessage(body.__outMessage);
                        body.__outMessage = null;
                    }
                    // On failure the call returns before Progress moves to 4, so the next call
                    // repeats step 3.
                    if (!__root.CleanupAndPrepareToCommit(segment))
                    {
                        return (StopConditions)4;
                    }
                    if (!this.PostProgressInc(segment, root, 4))
                    {
                        return (StopConditions)512;
                    }
                    goto case 4;
                case 4:
                    // Runs the body's Finally and closes the body's port clone, then the service
                    // port, setting each to null; only after that does it report the service done
                    // and commit the root.
                    body.Finally();
                    if (((null != body) 
                                && (null != body.SendInfoPathMessage)))
                    {
                        body.SendInfoPathMessage.Close(__root, segment);
                        body.SendInfoPathMessage = null;
                    }
                    this.SendInfoPathMessage.Close(__root, segment);
                    this.SendInfoPathMessage = null;
                    this.ServiceDone(segment, (Context)this._stateMgrs[0]);
                    __root.OnCommit();
                    break;
            }
            return (StopConditions)64;
        }
        
        // Body scope segment. Step 0 copies the arguments, steps 1 to 4 set up variables and build
        // the outgoing message, step 7 sends it, and steps 9 to 11 commit and hand control back to
        // segment0. Steps 2, 5 and 8 fire tracking events, and when IsDebugged is true they return
        // early, with the progress call made before the event.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment __currentSegment = _segments[1];
            Microsoft.XLANGs.Core.Context __IMMEDIATE__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[1];
            __SendInfoPathCompletionMessage_1 __INSTANCE__ = (__SendInfoPathCompletionMessage_1)_stateMgrs[1];
            switch (__currentSegment.Progress)
            {
                case 0:
                    __INSTANCE__.__formLocation = (string)Args[0];
                    __INSTANCE__.__msgText = (string)Args[1];
                    __INSTANCE__.__outMessage = (Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage)Args[2];
                    if (__INSTANCE__.__outMessage != null)
                    {
                        __INSTANCE__.RefMessage(__INSTANCE__.__outMessage);
                    }
                    __INSTANCE__.__targetAddresses = (string)Args[3];
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 1))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 1;
                case 1:
                    __INSTANCE__.__bbUtils = null;
                    __INSTANCE__.__formDoc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    // The address set and the send call below go to this clone, not to the
                    // service-level port.
                    __INSTANCE__.SendInfoPathMessage = ((PortType_1) SendInfoPathMessage.Clone());
                    __IMMEDIATE__.PrologueCompleted = true;
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 2))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 2;
                case 2:
                    // Unlike the steps that call PostProgressInc after their work, this step
                    // records progress 3 before firing the event, so a debugger stop at the return
                    // resumes at step 3 rather than repeating the event.
                    if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 3))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged)
                    {
                        goto case 3;
                    }
                    else
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)256;
                    }
                case 3:
                    // BuildingBlockUtils is created here and used in step 4 for the From value and
                    // the debug log; it is null between steps 1 and 3.
                    __INSTANCE__.__bbUtils = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 4))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 4;
                case 4:
                    InfoPathApprovalMessage __InfoPathMessage__u1 = new InfoPathApprovalMessage("InfoPathMessage", __INSTANCE__);
                    // outMessage must be non-null here. Its part is cloned, which gives a deep
                    // copy for an XmlDocument, so inserting the processing instructions below
                    // leaves the incoming message unchanged.
                    __INSTANCE__.__formDoc.UnderlyingXmlDocument = (System.Xml.XmlDocument)__INSTANCE__.__outMessage.part.TypedValue.Clone();
                    __INSTANCE__.__formDoc.UnderlyingXmlDocument.InsertBefore(__INSTANCE__.__formDoc.UnderlyingXmlDocument.CreateProcessingInstruction("mso-infoPathSolution", "href=\"" + __INSTANCE__.__formLocation + "\" PIVersion=\"1.0.0.0\""), __INSTANCE__.__formDoc.UnderlyingXmlDocument.DocumentElement);
                    __INSTANCE__.__formDoc.UnderlyingXmlDocument.InsertBefore(__INSTANCE__.__formDoc.UnderlyingXmlDocument.CreateProcessingInstruction("mso-application", "progid=\"InfoPath.Document\""), __INSTANCE__.__formDoc.UnderlyingXmlDocument.DocumentElement);
                    __InfoPathMessage__u1.XMLAttachment.LoadFrom(__INSTANCE__.__formDoc.UnderlyingXmlDocument);
                    __InfoPathMessage__u1.MessageBody.LoadFrom(new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString(__INSTANCE__.__msgText));
                    // The target is set on the body's port, not on the message, and
                    // targetAddresses follows the mailto: prefix unchanged.
                    __INSTANCE__.SendInfoPathMessage.SetPropertyValue((typeof(Microsoft.XLANGs.BaseTypes.Address)), ("mailto:" + __INSTANCE__.__targetAddresses));
                    __InfoPathMessage__u1.SetPropertyValue((typeof(SMTP.Subject)), ("Provisioning Service Alert"));
                    // From comes from the ProvisioningAdministratorEmail application setting
                    // through BuildingBlockUtils; the subject is a fixed string.
                    __InfoPathMessage__u1.SetPropertyValue((typeof(SMTP.From)), (__INSTANCE__.__bbUtils.GetAppSettingsValue("ProvisioningAdministratorEmail")));
                    __INSTANCE__.__formDoc = null;
                    __INSTANCE__.__bbUtils.LogBuildingBlockDebugEvent(("SendInfoPathCompletionMessage sending InfoPath message to: " + __INSTANCE__.__targetAddresses));
                    // Any earlier message in __InfoPathMessage is unreferenced before the new one
                    // replaces it and is referenced; step 8 releases this reference after the
                    // send.
                    if (__INSTANCE__.__InfoPathMessage != null)
                    {
                        __INSTANCE__.UnrefMessage(__INSTANCE__.__InfoPathMessage);
                    }
                    __INSTANCE__.__InfoPathMessage = __InfoPathMessage__u1;
                    __INSTANCE__.RefMessage(__INSTANCE__.__InfoPathMessage);
                    __INSTANCE__.__InfoPathMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 5))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 5;
                case 5:
                    if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 6))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    // This event carries the constructed message itself, so it builds its own
                    // EventData instead of using the static table.
                    Microsoft.XLANGs.RuntimeTypes.EventData __SAVED_EVENTDATA__1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __SAVED_EVENTDATA__1.Messages.Add(__INSTANCE__.__InfoPathMessage);
                    Tracker.FireEvent(__eventLocations[2], __SAVED_EVENTDATA__1, _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged)
                    {
                        goto case 6;
                    }
                    else
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)256;
                    }
                case 6:
                    // Must succeed before the send in step 7; on failure the call returns before
                    // PostProgressInc runs, and the next call retries this step.
                    if (!__INSTANCE__.PrepareToPendingCommit(__currentSegment))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                    }
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 7))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 7;
                case 7:
                    if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 8))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    // Sends on operation 0 of the body's port clone with no correlations. Progress
                    // was recorded as 8 before the send, so resuming after a stop on bit 16 of
                    // stopOn goes to the tracking step rather than sending again.
                    __INSTANCE__.SendInfoPathMessage.SendMessage((int)0, __INSTANCE__.__InfoPathMessage, (Microsoft.XLANGs.Core.Correlation[])null, (Microsoft.XLANGs.Core.Correlation[])null, __INSTANCE__, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                    if ((stopOn&(Microsoft.XLANGs.Core.StopConditions)16)!=0)
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)16;
                    }
                    goto case 8;
                case 8:
                    if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 9))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __SAVED_EVENTDATA__2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __SAVED_EVENTDATA__2.Messages.Add(__INSTANCE__.__InfoPathMessage);
                    __SAVED_EVENTDATA__2.PortName = ("SendInfoPathMessage");
                    Tracker.FireEvent(__eventLocations[4], __SAVED_EVENTDATA__2, _stateMgrs[1].TrackDataStream);
                    // The message reference taken in step 4 is released only after the tracking
                    // event has recorded the message.
                    if ((__INSTANCE__ != null) && (__INSTANCE__.__InfoPathMessage != null))
                    {
                        __INSTANCE__.UnrefMessage(__INSTANCE__.__InfoPathMessage);
                        __INSTANCE__.__InfoPathMessage = null;
                    }
                    if (!IsDebugged)
                    {
                        goto case 9;
                    }
                    else
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)256;
                    }
                case 9:
                    if (!__INSTANCE__.CleanupAndPrepareToCommit(__currentSegment))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                    }
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 10))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 10;
                case 10:
                    if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 11))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    __INSTANCE__.OnCommit();
                    goto case 11;
                case 11:
                    // Marks this segment finished, then calls PredecessorDone on segment 0, which
                    // has been waiting at progress 3 since it started this body scope.
                    __currentSegment.SegmentDone();
                    _segments[0].PredecessorDone(this);
                    break;
            }
            return (Microsoft.XLANGs.Core.StopConditions)64;
        }
        
        // Root context in slot 0 of _stateMgrs: its index is 0, segment 0 is both its first and
        // last segment, and it has no compensation segment.
        [Serializable()]
        public class __SendInfoPathCompletionMessage_root_0 : ServiceContext
        {
            public __SendInfoPathCompletionMessage_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SendInfoPathCompletionMessage")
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
            /// -1 lies outside _segments' indexes 0 and 1.
            /// </summary>
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }

            /// <summary>
            /// Runs Finally and returns false; the body scope's OnError does the same.
            /// </summary>
            public override bool OnError()
            {
                Finally();
                return false;
            }
        }
        
        // Body scope, stored in slot 1 of _stateMgrs and driven by segment1. Its argument and
        // working-variable fields are cleared in segment0 step 3, and its port clone in segment0
        // step 4.
        [Serializable()]
        public class __SendInfoPathCompletionMessage_1 : LongRunningTransaction
        {
            /// <summary>
            /// Set and referenced in segment1 step 4; step 8 unreferences it and sets it to null
            /// after the send.
            /// </summary>
            [UserVariableAttribute("InfoPathMessage")]
            internal InfoPathApprovalMessage __InfoPathMessage;

            [UserVariableAttribute("outMessage")]
            public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage __outMessage;

            [UserVariableAttribute("formLocation")]
            internal string __formLocation;

            [UserVariableAttribute("msgText")]
            internal string __msgText;

            [UserVariableAttribute("targetAddresses")]
            internal string __targetAddresses;

            /// <summary>
            /// Holds the form XmlDocument only while segment1 step 4 runs: it is created empty in
            /// step 1 and cleared at the end of step 4.
            /// </summary>
            [UserVariableAttribute("formDoc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __formDoc;

            [UserVariableAttribute("bbUtils")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;

            [PortAttribute(EXLangSParameter.eUses | EXLangSParameter.eLinkType)]
            [PhysicalBindingAttribute(typeof(InfoPathMailPipeline.InfoPathMailPipeline))]
            [UserVariableAttribute("SendInfoPathMessage")]
            internal PortType_1 SendInfoPathMessage;
            
            public __SendInfoPathCompletionMessage_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SendInfoPathCompletionMessage")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 1;
                }
            }
            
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
                this.Finally();
                return false;
            }
        }
    }
}
