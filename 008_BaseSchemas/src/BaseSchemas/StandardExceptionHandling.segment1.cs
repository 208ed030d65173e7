/*
 * Handles an exception raised elsewhere in a flow: it takes a context, the exception and an
 * ActionExceptionRule, and chooses a path by the rule's Type string. The method is a resumable
 * state machine: the segment's Progress picks the case to enter, each step passes the next step
 * number to PreProgressInc or PostProgressInc, and a false result from either exits with 512 so a
 * later call can pick up from the recorded step. On the ENDFLOW path, on the SCRIPT path when
 * ContinueOnException is "false", and on the path for unmatched types, it builds a
 * StandardExceptionSchema message through BuildingBlockUtils and mails it to the requesting user
 * over the SendStandardExceptionMessage port. The ENDFLOW path and that SCRIPT case also interrupt
 * the activity flow. All paths meet at closing steps that release the message, commit and notify
 * segment 0.
 */
using System;
using Microsoft.XLANGs.BaseTypes;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas
{
    public sealed partial class StandardExceptionHandling: Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// Runs from the step stored in segment 1's Progress until the segment finishes, must wait
        /// or a stop is requested, and returns that as a StopConditions value. It returns 64 only
        /// after case 73 or 74 breaks out of the switch. stopOn is tested only right after each of
        /// the three sends, and only against bit 16.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Segment 1 is the segment this method drives. Its Progress selects the case below,
            // and its SegmentDone call at the end closes it before segment 0 is told.
            Microsoft.XLANGs.Core.Segment __currentSegment = _segments[1];
                    // Slot 1 is read twice under two types. As a Context it receives the progress,
                    // StartContext and commit calls. As the instance state it holds every variable
                    // of this handler. Both locals point at the same object, so values written
                    // through __INSTANCE__ belong to the context that later cleans up and commits.
                    Microsoft.XLANGs.Core.Context __IMMEDIATE__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[1];
                    __StandardExceptionHandling_1 __INSTANCE__ = (__StandardExceptionHandling_1)_stateMgrs[1];
            __StandardExceptionHandling_root_0 __GLOBAL__ = (__StandardExceptionHandling_root_0)_stateMgrs[0];
                    // Slots 4 and 2 hold the two transaction scopes. They are read again on every
                    // entry because locals do not survive a return. Cases 36 and 29 write both the
                    // local and the slot, so a call that resumes at case 38 or 31 finds the scope
                    // that was started.
                    __RunScriptExecutionTransaction_4 __SJT4_txn2 = (__RunScriptExecutionTransaction_4)_stateMgrs[4];
                    __Transaction_3_2 __INT3_txn1 = (__Transaction_3_2)_stateMgrs[2];
            
            // Holds the result of each rule test in turn: the four Type comparisons and the
            // ContinueOnException check all write here before branching.
            bool __typecheckCPBool_;
            // Entering at the stored Progress lets a call that returned early carry on where it
            // stopped. Inside the switch, steps chain to each other with goto case rather than
            // loops, and the case numbers double as the step numbers handed to the progress calls.
            switch (__currentSegment.Progress)
            {
                // Step 0 copies the three arguments in a fixed order: Args[0] is the context,
                // Args[1] the exception and Args[2] the rule. They go onto the instance state
                // rather than locals because later steps may run in a different call, after a
                // return.
                case 0:
                    __INSTANCE__.__ctx = (Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)Args[0];
                    __INSTANCE__.__exceptionObject = (System.Exception)Args[1];
                    __INSTANCE__.__exceptionRule = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)Args[2];
                    // Each PostProgressInc or PreProgressInc call names the step to run next.
                    // Whenever one returns false, the method returns 512 at once and leaves the
                    // rest of the work for a later call.
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 1))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 1;
                case 1:
                    
                    // These resets run before PrologueCompleted is set. __bbUtils stays null until
                    // case 3, and every step from case 7 onward dereferences it. The port field is
                    // replaced with the result of Clone(), and the Address values set in the send
                    // branches are written on that instance.
                    __INSTANCE__.__bbUtils = null;
                    __INSTANCE__.__InitiatorEmail = null;
                    __INSTANCE__.__xmlDoc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    __INSTANCE__.SendStandardExceptionMessage = ((StandardErrorMessage) SendStandardExceptionMessage.Clone());
                    // Marks the variable set-up as finished before any real work starts in case 2.
                    __IMMEDIATE__.PrologueCompleted = true;
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 2))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 2;
                case 2:
                    // This shape recurs at each tracking point. PreProgressInc records the next
                    // step, FireEvent reports the location, and if a debugger is attached the
                    // method returns 256 there. Otherwise it falls straight into the next case.
                    // Because the next step is already recorded, a call made after the debugger
                    // stop does not fire the same event again.
                    if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 3))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (!IsDebugged)
                    {
                        goto case 3;
                    }
                    else
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)256;
                    }
                case 3:
                    
                    // Creates the helper that every later path uses for debug logging, message
                    // building, e-mail and app-setting lookups, and flow interruption. It must
                    // exist before case 7, which is its first use.
                    __INSTANCE__.__bbUtils = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 4))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 4;
                case 4:
                    
                    // Starts as an empty string. Only the three send branches replace it, with the
                    // result of the user-name lookup.
                    __INSTANCE__.__InitiatorEmail = ("");
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 5))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 5;
                case 5:
                    
                    // Gives the serialization proxy an empty XmlDocument. Only the ENDFLOW branch
                    // later swaps in the built message so that its OuterXml can be logged.
                    __INSTANCE__.__xmlDoc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 6))
                    {
                        return (Microsoft.XLANGs.Core.StopConditions)512;
                    }
                    goto case 6;
                    case 6:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 7))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[2], __eventData[2], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 7;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 7:
                        // The start log line includes the context's ActivityFlowID, so the
                        // handler's entries can be matched to the request that failed.
                        __INSTANCE__.__bbUtils.LogBuildingBlockDebugEvent(("Standard Exception Handler Starting Execution for service request#" + __INSTANCE__.__ctx.ActivityFlowID));
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 8))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 8;
                    case 8:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 9))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[3], __eventData[3], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 9;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 9:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 10))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[4], __eventData[4], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 10;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 10:
                        // Type comparisons use C# string ==, which is ordinal and case-sensitive.
                        // A rule type of "continueflow" does not match here and is tested again at
                        // cases 13, 27 and 34. If it matches none of them, it ends up on the
                        // default path at case 57.
                        __typecheckCPBool_=(__INSTANCE__.__exceptionRule.Type == "CONTINUEFLOW");
                        if (!__typecheckCPBool_)
                        {
                            // A non-matching type moves on to the ENDFLOW test. A match goes
                            // through case 11.
                            if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 12))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            goto case 12;
                        }
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 11))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 11;
                    case 11:
                        // CONTINUEFLOW does nothing but jump to case 70. This skips message
                        // building, both transactions and the release in case 69. Nothing was
                        // constructed on this path, so there is nothing for case 69 to release.
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 70))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 70;
                    case 12:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 13))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Tracking point ahead of the ENDFLOW test, which is reached only when the
                        // type is not CONTINUEFLOW.
                        Tracker.FireEvent(__eventLocations[1], __eventData[4], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 13;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 13:
                        // Exact match on "ENDFLOW" leads to the build, send and interrupt steps
                        // starting at case 14. Any other value goes to case 26 and the RULE test.
                        __typecheckCPBool_=(__INSTANCE__.__exceptionRule.Type == "ENDFLOW");
                        if (!__typecheckCPBool_)
                        {
                            if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 26))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            goto case 26;
                        }
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 14))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 14;
                    case 14:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 15))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Tracking point that opens the message construction on the ENDFLOW path.
                        Tracker.FireEvent(__eventLocations[5], __eventData[5], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 15;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 15:
                        
                        // Creates a message named "StandardExceptionMessage" bound to this
                        // instance and loads its part from BuildStandardExceptionMessage. The
                        // exception's Message is passed twice, first and third, with the rule's
                        // ExceptionDescription between them. These are followed by the flow ID,
                        // service name, service ID, requesting user, target user and target device
                        // from the context.
                        __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema __StandardExceptionMessage__u53 = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema("StandardExceptionMessage",__INSTANCE__);
                        ( __StandardExceptionMessage__u53.part).LoadFrom((object)__INSTANCE__.__bbUtils.BuildStandardExceptionMessage(__INSTANCE__.__exceptionObject.Message, __INSTANCE__.__exceptionRule.ExceptionDescription, __INSTANCE__.__exceptionObject.Message, __INSTANCE__.__ctx.ActivityFlowID, __INSTANCE__.__ctx.ServiceName, __INSTANCE__.__ctx.ServiceID, __INSTANCE__.__ctx.RequestingUser, __INSTANCE__.__ctx.TargetUser, __INSTANCE__.__ctx.TargetDevice));
                        // The recipient is the requesting user's address from the lookup, prefixed
                        // with "mailto:". If the lookup returns null or an empty string,
                        // concatenation leaves the Address as just "mailto:".
                        __INSTANCE__.__InitiatorEmail = __INSTANCE__.__bbUtils.GetEMailAddressForUserName(__INSTANCE__.__ctx.RequestingUser);
                        __INSTANCE__.SendStandardExceptionMessage.SetPropertyValue((typeof(Microsoft.XLANGs.BaseTypes.Address)), ("mailto:" + __INSTANCE__.__InitiatorEmail));
                        // The subject is fixed text. The sender is whatever the
                        // ProvisioningAdministratorEmail app setting returns. Both are set as
                        // message properties, while the Address is set on the port.
                        __StandardExceptionMessage__u53.SetPropertyValue((typeof(SMTP.Subject)), ("Zero Touch Service Status Update"));
                        __StandardExceptionMessage__u53.SetPropertyValue((typeof(SMTP.From)), (__INSTANCE__.__bbUtils.GetAppSettingsValue("ProvisioningAdministratorEmail")));
                        // Only this branch copies the message's typed XML into __xmlDoc and logs
                        // its full OuterXml before sending.
                        __INSTANCE__.__xmlDoc.UnderlyingXmlDocument = __StandardExceptionMessage__u53.part.TypedValue;
                        __INSTANCE__.__bbUtils.LogBuildingBlockDebugEvent(("Standard Exception Handler sending message to user: " + __INSTANCE__.__xmlDoc.UnderlyingXmlDocument.OuterXml));
                        // Releases any message the instance already holds before installing the
                        // new one, then takes a reference on the new message and marks its
                        // construction complete. Dropping the UnrefMessage would leave the old
                        // message referenced; dropping RefMessage would leave the new one unowned
                        // before the send.
                        if (__INSTANCE__.__StandardExceptionMessage != null)
                        {
                            __INSTANCE__.UnrefMessage(__INSTANCE__.__StandardExceptionMessage);
                        }
                        __INSTANCE__.__StandardExceptionMessage = __StandardExceptionMessage__u53;
                        __INSTANCE__.RefMessage(__INSTANCE__.__StandardExceptionMessage);
                        __INSTANCE__.__StandardExceptionMessage.ConstructionCompleteEvent();
                        // Moves progress to 16 only after construction is complete, so a resumed
                        // call does not build the message a second time.
                        if(!PostProgressInc(__currentSegment, __IMMEDIATE__, 16))
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        goto case 16;
                    case 16:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 17))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Reports the end of construction with the finished message attached to
                        // the event data.
                        Microsoft.XLANGs.RuntimeTypes.EventData __SAVED_EVENTDATA__48 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        __SAVED_EVENTDATA__48.Messages.Add( __INSTANCE__.__StandardExceptionMessage);
                        Tracker.FireEvent(__eventLocations[6],__SAVED_EVENTDATA__48, _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 17;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 17:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 18))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[7], __eventData[6], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 18;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 18:
                        // The send is gated on PrepareToPendingCommit. If it returns false, the
                        // method returns 4 before the PostProgressInc to 19, so the next call
                        // enters case 18 again and repeats the check.
                        if (!__INSTANCE__.PrepareToPendingCommit(__currentSegment))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)4;
                        }
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 19))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 19;
                    case 19:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 20))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Sends on operation 0 of the cloned port, with no correlation sets
                        // passed. PreProgressInc has already been given 20, the case after the
                        // send. So when bit 16 of stopOn causes an early return of 16, the next
                        // call goes on from case 20.
                        __INSTANCE__.SendStandardExceptionMessage.SendMessage((int)0, __INSTANCE__.__StandardExceptionMessage, (Microsoft.XLANGs.Core.Correlation[])null, (Microsoft.XLANGs.Core.Correlation[])null, __INSTANCE__, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                        if ((stopOn&(Microsoft.XLANGs.Core.StopConditions)16)!=0)
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)16;
                        }
                        goto case 20;
                    case 20:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 21))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Reports the end of the send, with the message and the port name
                        // "SendStandardExceptionMessage" attached.
                        Microsoft.XLANGs.RuntimeTypes.EventData __SAVED_EVENTDATA__49 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                        __SAVED_EVENTDATA__49.Messages.Add( __INSTANCE__.__StandardExceptionMessage);
                        __SAVED_EVENTDATA__49.PortName = ("SendStandardExceptionMessage");
                        Tracker.FireEvent(__eventLocations[8],__SAVED_EVENTDATA__49, _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 21;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 21:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 22))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[9], __eventData[2], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 22;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 22:
                        // Logs completion with the flow ID and the words "terminating request",
                        // which leads into the interrupt in case 24.
                        __INSTANCE__.__bbUtils.LogBuildingBlockDebugEvent(("Standard Exception Handler Execution Complete for service request# " + __INSTANCE__.__ctx.ActivityFlowID + " terminating request."));
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 23))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 23;
                    case 23:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 24))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[10], __eventData[3], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 24;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 24:
                        // Interrupts the activity flow identified by the context's
                        // PreviousZeroTouchActionID, passing true. This is the last action on the
                        // ENDFLOW path.
                        __INSTANCE__.__bbUtils.InterruptActivityFlow(__INSTANCE__.__ctx.PreviousZeroTouchActionID, true);
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 25))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 25;
                    case 25:
                        // ENDFLOW jumps to case 69, skipping the tracking in cases 67 and 68, and
                        // case 69 then releases the message built in case 15.
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 69))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 69;
                    case 26:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 27))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[1], __eventData[4], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 27;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 27:
                        // Exact match on "RULE" leads to the transaction at case 28. Any other
                        // value goes to case 33 and the SCRIPT test.
                        __typecheckCPBool_=(__INSTANCE__.__exceptionRule.Type == "RULE");
                        if (!__typecheckCPBool_)
                        {
                            if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 33))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            goto case 33;
                        }
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 28))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 28;
                    case 28:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 29))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[11], __eventData[7], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 29;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 29:
                        // Creates the RULE transaction scope and stores it in slot 2. The read at
                        // the top of the method then finds it when a later call resumes at case
                        // 31.
                        __INT3_txn1 = new __Transaction_3_2((Microsoft.BizTalk.XLANGs.BTXEngine.BTXService)this);
                        _stateMgrs[2] = __INT3_txn1;
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 30))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 30;
                    case 30:
                        
                        // Starts the scope, records 31, and returns 4 instead of continuing. Case
                        // 31 is only reached by a later call into this method.
                        __IMMEDIATE__.StartContext(__currentSegment, __INT3_txn1);
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 31))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                    case 31:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 32))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // After the scope, Finally runs and then the scope's own fields are
                        // cleared in order. The helper is nulled, its message reference is
                        // released and nulled, and its port is closed with this instance and
                        // segment and then nulled. Each step is guarded against a null scope or
                        // field.
                        Tracker.FireEvent(__eventLocations[34], __eventData[9], _stateMgrs[1].TrackDataStream);
                        __INT3_txn1.Finally();
                        if (__INT3_txn1 != null)
                        {
                            __INT3_txn1.__bbUtils = null;
                        }
                        if (__INT3_txn1 != null && __INT3_txn1.__StandardExceptionMessage != null)
                        {
                            __INT3_txn1.UnrefMessage(__INT3_txn1.__StandardExceptionMessage);
                            __INT3_txn1.__StandardExceptionMessage = null;
                        }
                        if (__INT3_txn1 != null && __INT3_txn1.SendStandardExceptionMessage != null)
                        {
                            __INT3_txn1.SendStandardExceptionMessage.Close(__INSTANCE__, __currentSegment);
                            __INT3_txn1.SendStandardExceptionMessage = null;
                        }
                        if (!IsDebugged)
                        {
                            goto case 32;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 32:
                        // The RULE path goes to case 68 and skips case 67's tracking. No message
                        // was built on the instance on this path, so case 69's release finds
                        // nothing.
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 68))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 68;
                    case 33:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 34))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[1], __eventData[4], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 34;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 34:
                        // Exact match on "SCRIPT" leads to the script transaction at case 35.
                        // Every other value, including null or an empty string, goes to the
                        // default path at case 57.
                        __typecheckCPBool_=(__INSTANCE__.__exceptionRule.Type == "SCRIPT");
                        if (!__typecheckCPBool_)
                        {
                            if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 57))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            goto case 57;
                        }
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 35))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 35;
                    case 35:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 36))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[35], __eventData[7], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 36;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 36:
                        // Same pattern as the RULE scope, but in slot 4. The scope is started in
                        // case 37, and the method returns 4 and resumes at case 38.
                        __SJT4_txn2 = new __RunScriptExecutionTransaction_4((Microsoft.BizTalk.XLANGs.BTXEngine.BTXService)this);
                        _stateMgrs[4] = __SJT4_txn2;
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 37))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 37;
                    case 37:
                        
                        __IMMEDIATE__.StartContext(__currentSegment, __SJT4_txn2);
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 38))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                    case 38:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 39))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[44], __eventData[9], _stateMgrs[1].TrackDataStream);
                        // Runs Finally on the script scope. Unlike the RULE path, none of the
                        // scope's fields are cleared here.
                        __SJT4_txn2.Finally();
                        if (!IsDebugged)
                        {
                            goto case 39;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 39:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 40))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[45], __eventData[4], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 40;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 40:
                        // The message is sent only when ContinueOnException is exactly "false".
                        // "False", "true", null or an empty string all go to case 52, so no e-mail
                        // is sent and the flow is not interrupted. The equal case goes through
                        // cases 41 to 51 first.
                        __typecheckCPBool_=(__INSTANCE__.__exceptionRule.ContinueOnException == "false");
                        if (!__typecheckCPBool_)
                        {
                            if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 52))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            goto case 52;
                        }
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 41))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 41;
                    case 41:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 42))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[46], __eventData[5], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 42;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 42:
                        
                        // Builds the same message from the same arguments as the ENDFLOW branch.
                        // Here, though, the port Address is set after Subject and From, and the
                        // XML is not logged.
                        __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema __StandardExceptionMessage__u5f = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema("StandardExceptionMessage",__INSTANCE__);
                        ( __StandardExceptionMessage__u5f.part).LoadFrom((object)__INSTANCE__.__bbUtils.BuildStandardExceptionMessage(__INSTANCE__.__exceptionObject.Message, __INSTANCE__.__exceptionRule.ExceptionDescription, __INSTANCE__.__exceptionObject.Message, __INSTANCE__.__ctx.ActivityFlowID, __INSTANCE__.__ctx.ServiceName, __INSTANCE__.__ctx.ServiceID, __INSTANCE__.__ctx.RequestingUser, __INSTANCE__.__ctx.TargetUser, __INSTANCE__.__ctx.TargetDevice));
                        __INSTANCE__.__InitiatorEmail = __INSTANCE__.__bbUtils.GetEMailAddressForUserName(__INSTANCE__.__ctx.RequestingUser);
                        __StandardExceptionMessage__u5f.SetPropertyValue((typeof(SMTP.Subject)), ("Zero Touch Service Status Update"));
                        __StandardExceptionMessage__u5f.SetPropertyValue((typeof(SMTP.From)), (__INSTANCE__.__bbUtils.GetAppSettingsValue("ProvisioningAdministratorEmail")));
                        __INSTANCE__.SendStandardExceptionMessage.SetPropertyValue((typeof(Microsoft.XLANGs.BaseTypes.Address)), ("mailto:" + __INSTANCE__.__InitiatorEmail));
                        // Same release-then-reference swap as the ENDFLOW branch, followed by
                        // marking the new message's construction complete.
                        if (__INSTANCE__.__StandardExceptionMessage != null)
                        {
                            __INSTANCE__.UnrefMessage(__INSTANCE__.__StandardExceptionMessage);
                        }
                        __INSTANCE__.__StandardExceptionMessage = __StandardExceptionMessage__u5f;
                        __INSTANCE__.RefMessage(__INSTANCE__.__StandardExceptionMessage);
                        __INSTANCE__.__StandardExceptionMessage.ConstructionCompleteEvent();
                        // Progress moves to 43 only once the message is complete, so a resumed
                        // call will not rebuild it.
                        if(!PostProgressInc(__currentSegment, __IMMEDIATE__, 43))
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        goto case 43;
                    case 43:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 44))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Microsoft.XLANGs.RuntimeTypes.EventData __SAVED_EVENTDATA__50 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        __SAVED_EVENTDATA__50.Messages.Add( __INSTANCE__.__StandardExceptionMessage);
                        Tracker.FireEvent(__eventLocations[47],__SAVED_EVENTDATA__50, _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 44;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 44:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 45))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[48], __eventData[6], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 45;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 45:
                        // Same commit gate as on the ENDFLOW path. On a false result the method
                        // returns 4, and case 45 is entered again by the next call.
                        if (!__INSTANCE__.PrepareToPendingCommit(__currentSegment))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)4;
                        }
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 46))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 46;
                    case 46:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 47))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Send for the SCRIPT case. PreProgressInc already holds 47, so a stop on
                        // bit 16 resumes after the send rather than repeating it.
                        __INSTANCE__.SendStandardExceptionMessage.SendMessage((int)0, __INSTANCE__.__StandardExceptionMessage, (Microsoft.XLANGs.Core.Correlation[])null, (Microsoft.XLANGs.Core.Correlation[])null, __INSTANCE__, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                        if ((stopOn&(Microsoft.XLANGs.Core.StopConditions)16)!=0)
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)16;
                        }
                        goto case 47;
                    case 47:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 48))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Microsoft.XLANGs.RuntimeTypes.EventData __SAVED_EVENTDATA__51 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                        __SAVED_EVENTDATA__51.Messages.Add( __INSTANCE__.__StandardExceptionMessage);
                        __SAVED_EVENTDATA__51.PortName = ("SendStandardExceptionMessage");
                        Tracker.FireEvent(__eventLocations[49],__SAVED_EVENTDATA__51, _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 48;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 48:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 49))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[50], __eventData[2], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 49;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 49:
                        // Completion log for the SCRIPT case that ends the request.
                        __INSTANCE__.__bbUtils.LogBuildingBlockDebugEvent(("Standard Exception Handler Execution Complete for service request# " + __INSTANCE__.__ctx.ActivityFlowID + " terminating request."));
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 50))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 50;
                    case 50:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 51))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[51], __eventData[3], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 51;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 51:
                        // Interrupts the flow identified by PreviousZeroTouchActionID, then joins
                        // case 52, the step that the other ContinueOnException outcome also
                        // reaches.
                        __INSTANCE__.__bbUtils.InterruptActivityFlow(__INSTANCE__.__ctx.PreviousZeroTouchActionID, true);
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 52))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 52;
                    case 52:
                        // Cases 52 to 56 are shared by both ContinueOnException outcomes. They log
                        // a plain completion line and then hand over to case 67.
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 53))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[52], __eventData[8], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 53;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 53:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 54))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[53], __eventData[2], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 54;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 54:
                        // The fixed completion line has no flow ID, unlike the lines logged before
                        // an interrupt.
                        __INSTANCE__.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Handler Execution Complete");
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 55))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 55;
                    case 55:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 56))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[54], __eventData[3], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 56;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 56:
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 67))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 67;
                    case 57:
                        // Default path for any Type that matched none of the four strings. For
                        // example, null fails every == test and lands here. It builds and sends
                        // the same message but does not interrupt the flow.
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 58))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[55], __eventData[5], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 58;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 58:
                        
                        // Built and addressed in the same way as in the SCRIPT send branch: same
                        // arguments, Subject and From on the message, and "mailto:" plus the
                        // looked-up address on the port.
                        __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema __StandardExceptionMessage__u60 = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema("StandardExceptionMessage",__INSTANCE__);
                        ( __StandardExceptionMessage__u60.part).LoadFrom((object)__INSTANCE__.__bbUtils.BuildStandardExceptionMessage(__INSTANCE__.__exceptionObject.Message, __INSTANCE__.__exceptionRule.ExceptionDescription, __INSTANCE__.__exceptionObject.Message, __INSTANCE__.__ctx.ActivityFlowID, __INSTANCE__.__ctx.ServiceName, __INSTANCE__.__ctx.ServiceID, __INSTANCE__.__ctx.RequestingUser, __INSTANCE__.__ctx.TargetUser, __INSTANCE__.__ctx.TargetDevice));
                        __INSTANCE__.__InitiatorEmail = __INSTANCE__.__bbUtils.GetEMailAddressForUserName(__INSTANCE__.__ctx.RequestingUser);
                        __StandardExceptionMessage__u60.SetPropertyValue((typeof(SMTP.Subject)), ("Zero Touch Service Status Update"));
                        __StandardExceptionMessage__u60.SetPropertyValue((typeof(SMTP.From)), (__INSTANCE__.__bbUtils.GetAppSettingsValue("ProvisioningAdministratorEmail")));
                        __INSTANCE__.SendStandardExceptionMessage.SetPropertyValue((typeof(Microsoft.XLANGs.BaseTypes.Address)), ("mailto:" + __INSTANCE__.__InitiatorEmail));
                        // Releases any message already held, then references and completes the new
                        // one, as in the other two branches.
                        if (__INSTANCE__.__StandardExceptionMessage != null)
                        {
                            __INSTANCE__.UnrefMessage(__INSTANCE__.__StandardExceptionMessage);
                        }
                        __INSTANCE__.__StandardExceptionMessage = __StandardExceptionMessage__u60;
                        __INSTANCE__.RefMessage(__INSTANCE__.__StandardExceptionMessage);
                        __INSTANCE__.__StandardExceptionMessage.ConstructionCompleteEvent();
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 59))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 59;
                    case 59:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 60))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Microsoft.XLANGs.RuntimeTypes.EventData __SAVED_EVENTDATA__52 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        __SAVED_EVENTDATA__52.Messages.Add( __INSTANCE__.__StandardExceptionMessage);
                        Tracker.FireEvent(__eventLocations[56],__SAVED_EVENTDATA__52, _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 60;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 60:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 61))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[57], __eventData[6], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 61;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 61:
                        // Commit gate for the default path. A false result returns 4, and case 61
                        // is entered again by the next call.
                        if (!__INSTANCE__.PrepareToPendingCommit(__currentSegment))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)4;
                        }
                        if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 62))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        goto case 62;
                    case 62:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 63))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Send for the default path. Progress already points at case 63, so an
                        // early return on bit 16 does not repeat it.
                        __INSTANCE__.SendStandardExceptionMessage.SendMessage((int)0, __INSTANCE__.__StandardExceptionMessage, (Microsoft.XLANGs.Core.Correlation[])null, (Microsoft.XLANGs.Core.Correlation[])null, __INSTANCE__, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                        if ((stopOn&(Microsoft.XLANGs.Core.StopConditions)16)!=0)
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)16;
                        }
                        goto case 63;
                    case 63:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 64))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Microsoft.XLANGs.RuntimeTypes.EventData __SAVED_EVENTDATA__53 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                        __SAVED_EVENTDATA__53.Messages.Add( __INSTANCE__.__StandardExceptionMessage);
                        __SAVED_EVENTDATA__53.PortName = ("SendStandardExceptionMessage");
                        Tracker.FireEvent(__eventLocations[58],__SAVED_EVENTDATA__53, _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 64;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 64:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 65))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[59], __eventData[2], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 65;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                        case 65:
                            // Logs the same fixed completion line as the SCRIPT path before
                            // joining case 67.
                            __INSTANCE__.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Handler Execution Complete");
                            if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 66))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            goto case 66;
                        case 66:
                            // Fires the closing tracking event and then records 67, where the
                            // default path joins the SCRIPT path.
                            Tracker.FireEvent(__eventLocations[60], __eventData[3], _stateMgrs[1].TrackDataStream);
                            if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 67))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            goto case 67;
                    case 67:
                        // Case 67 is the join point for the SCRIPT and default paths.
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 68))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[0], __eventData[8], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 68;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 68:
                        // Case 68 is where the RULE path joins, after its transaction.
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 69))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        Tracker.FireEvent(__eventLocations[0], __eventData[8], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 69;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 69:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 70))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Case 69, also entered straight from ENDFLOW, releases the instance's
                        // message reference and nulls it if one is held. The null checks cover
                        // paths such as RULE that never set one.
                        if (__INSTANCE__ != null && __INSTANCE__.__StandardExceptionMessage != null)
                        {
                            __INSTANCE__.UnrefMessage(__INSTANCE__.__StandardExceptionMessage);
                            __INSTANCE__.__StandardExceptionMessage = null;
                        }
                        Tracker.FireEvent(__eventLocations[0], __eventData[8], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 70;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                    case 70:
                        if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 71))
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)512;
                        }
                        // Case 70 is where CONTINUEFLOW joins, so every path passes this tracking
                        // point.
                        Tracker.FireEvent(__eventLocations[61], __eventData[8], _stateMgrs[1].TrackDataStream);
                        if (!IsDebugged)
                        {
                            goto case 71;
                        }
                        else
                        {
                            return (Microsoft.XLANGs.Core.StopConditions)256;
                        }
                        case 71:
                            if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 72))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                            if (!IsDebugged)
                            {
                                goto case 72;
                            }
                            else
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)256;
                            }
                        case 72:
                            // If CleanupAndPrepareToCommit returns false, the method returns 4
                            // with progress still at 72, and the next call repeats the attempt.
                            if (!__IMMEDIATE__.CleanupAndPrepareToCommit(__currentSegment))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)4;
                            }
                            if (!PostProgressInc(__currentSegment, __IMMEDIATE__, 73))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            goto case 73;
                        case 73:
                            if (!PreProgressInc(__currentSegment, __IMMEDIATE__, 74))
                            {
                                return (Microsoft.XLANGs.Core.StopConditions)512;
                            }
                            // Commits the context, closes this segment and tells segment 0 that
                            // its predecessor is done, then breaks out of the switch to return 64.
                            __IMMEDIATE__.OnCommit();
                            __currentSegment.SegmentDone();
                            _segments[0].PredecessorDone((Microsoft.XLANGs.Core.Service)this);
                            break;
                        case 74:
                            // A call that enters with progress already at 74 skips OnCommit and
                            // only repeats the segment-done and predecessor notices.
                            __currentSegment.SegmentDone();
                            _segments[0].PredecessorDone((Microsoft.XLANGs.Core.Service)this);
                            break;
                    }
                    // Reached only through the break in case 73 or 74. Every other exit has
                    // already returned with its own stop condition.
                    return (Microsoft.XLANGs.Core.StopConditions)64;
        }
    }
}
