/*
 * Runs two resumable steps of the audit workflow. Each is a switch over segment.Progress that
 * moves forward one numbered case at a time. Whenever the runtime stops it, the method returns
 * Paused, Blocked or InBreakpoint, and a later call picks up at the recorded case. segment10 fills
 * a scope's audit fields with fixed start values and hands them, with the shared sync message and
 * context, to ExecService for the LogAuditMessage type inside a commit sequence. segment11 reads
 * the activation document, counts the entries in the audit message list and loops that many times,
 * starting child scopes and choosing a branch by the current message's Type. Both finish by
 * committing their own state and reporting to segment 8 through PredecessorDone.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Xml;
    using System.Xml.XPath;
    using System.Globalization;
    using Microsoft.XLANGs.BaseTypes;
    internal sealed partial class Audit : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        #region SegmentScope_10 Code
        /// <summary>
        /// Emits the start-of-processing audit record. It sets scope ____scope2_9's string fields,
        /// passes them to ExecService as one positional array, then runs the scope's
        /// pending-commit, cleanup and commit steps before marking the segment done.
        /// </summary>
        public global::Microsoft.XLANGs.Core.StopConditions segment10(global::Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Locals are rebuilt from _segments and _stateMgrs on every call, because a Paused or
            // Blocked return drops them; all lasting state lives in the state-manager objects.
            global::Microsoft.XLANGs.Core.Segment segment = _segments[10];
            // _context and scope are both read from _stateMgrs[9], so the progress context used by
            // PostProgressInc/PreProgressInc is the same object whose audit fields are set below.
            global::Microsoft.XLANGs.Core.Context _context = ((global::Microsoft.XLANGs.Core.Context)(_stateMgrs[9]));
            ____scope2_9 scope = ((____scope2_9)(_stateMgrs[9]));
            __TransactAllActionSpecificLogic_7 txntrans = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            __TransactForParallelStatement_4 txntrans1 = ((__TransactForParallelStatement_4)(_stateMgrs[4]));
            __Audit_1 scopeClass = ((__Audit_1)(_stateMgrs[1]));
            // Progress selects the case to resume at. Each case ends by recording the next number
            // and either jumping to it or returning, so a resumed call never repeats a finished
            // step.
            switch ( segment.Progress) {
                case 0: 
                    // The prologue nulls every field before PrologueCompleted is set. Cases 1 to 7
                    // then give each one an empty string, each as its own recorded step.
                    scope.__AuditMessageText = null;
                    scope.__AuditMessageSource = null;
                    scope.__AuditMessageDetail = null;
                    scope.__machine = null;
                    scope.__user = null;
                    scope.__state = null;
                    scope.__auditMsg = null;
                    _context.PrologueCompleted = true;
                    // PostProgressInc records 1 as the resume point after the step. If it returns
                    // false the method returns Paused, and the next call enters at case 1. Every
                    // later PostProgressInc(…, n) call follows the same pattern with its own n.
                    if ( PostProgressInc(segment, _context, 1)) goto case 1;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1: scope.__AuditMessageText = "";
                    if ( PostProgressInc(segment, _context, 2)) goto case 2;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2: scope.__AuditMessageSource = "";
                    if ( PostProgressInc(segment, _context, 3)) goto case 3;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3: scope.__AuditMessageDetail = "";
                    if ( PostProgressInc(segment, _context, 4)) goto case 4;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4: scope.__machine = "";
                    if ( PostProgressInc(segment, _context, 5)) goto case 5;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5: scope.__user = "";
                    if ( PostProgressInc(segment, _context, 6)) goto case 6;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6: scope.__state = "";
                    if ( PostProgressInc(segment, _context, 7)) goto case 7;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7: scope.__auditMsg = "";
                    if ( PostProgressInc(segment, _context, 8)) goto case 8;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8: 
                    // PreProgressInc records 9 before the tracking event fires. If it refuses, the
                    // method pauses without firing, so on resume the event fires once from case 8.
                    if( !PreProgressInc(segment, _context, 9) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[85], __eventData[12], _stateMgrs[9].TrackDataStream);
                    // Under a debugger the method returns InBreakpoint after the event. Progress
                    // is already 9, so the next call continues at case 9.
                    if (IsDebugged == false) goto case 9;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // From here the fields get the values that reach the audit call. Source and Text
                // are fixed literals, and Detail is set to string.Empty in case 12.
                case 9: scope.__AuditMessageSource = "AUDIT ACTION";
                    if ( PostProgressInc(segment, _context, 10)) goto case 10;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10: 
                    if( !PreProgressInc(segment, _context, 11) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[86], __eventData[13], _stateMgrs[9].TrackDataStream);
                    if (IsDebugged == false) goto case 11;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 11: scope.__AuditMessageText = "AUDIT PROCESSING START";
                    if ( PostProgressInc(segment, _context, 12)) goto case 12;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12: scope.__AuditMessageDetail = string.Empty;
                    if ( PostProgressInc(segment, _context, 13)) goto case 13;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13: scope.__state = "STARTED";
                    if ( PostProgressInc(segment, _context, 14)) goto case 14;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14: scope.__user = scopeClass.__ctx.TargetUser;
                    if ((scope != null)) {
                        scope.__user = null;
                    }
                    if ( PostProgressInc(segment, _context, 15)) goto case 15;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 15: scope.__machine = scopeClass.__ctx.TargetDevice;
                    if ((scope != null)) {
                        scope.__machine = null;
                    }
                    if ( PostProgressInc(segment, _context, 16)) goto case 16;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                // __auditMsg is still an empty string when it is passed as the sixth element of
                // the array in case 19.
                case 16: scope.__auditMsg = "";
                    if ( PostProgressInc(segment, _context, 17)) goto case 17;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17: 
                    if( !PreProgressInc(segment, _context, 18) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[87], __eventData[14], _stateMgrs[9].TrackDataStream);
                    if (IsDebugged == false) goto case 18;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 18:
                    // If PrepareToPendingCommit fails, the method returns Blocked without
                    // advancing progress, so the next call runs case 18 again and retries the
                    // preparation.
                    if( !scope.PrepareToPendingCommit(segment) )
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if ( PostProgressInc(segment, _context, 19)) goto case 19;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 19: 
                    if( !PreProgressInc(segment, _context, 20) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    ____scope2_9 scope1 = scope;
                    // The LogAuditMessage type is the target that ExecService is asked to run with
                    // the argument array built next.
                    Type __CallMethod_103_15_type = typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage);
                    // The array is positional: Source, Text, the sync message held by the
                    // transaction in _stateMgrs[4], Detail, state, auditMsg, then the context from
                    // _stateMgrs[1]. With the values above it carries "AUDIT ACTION", "AUDIT
                    // PROCESSING START", the message, "", "STARTED", "", ctx. Reordering entries
                    // changes which value lands in which slot.
                    object[] variableArray = new object[] {
                            scope.__AuditMessageSource, 
                            scope.__AuditMessageText, 
                            txntrans1.__SyncMessage, 
                            scope.__AuditMessageDetail, 
                            scope.__state, 
                            scope.__auditMsg, 
                            scopeClass.__ctx};
                    ExecService(scope1, __CallMethod_103_15_type, variableArray);
                    // After the call the five scope strings are nulled; nothing later in this
                    // method reads them.
                    if ((scope != null)) {
                        scope.__auditMsg = null;
                    }
                    if ((scope != null)) {
                        scope.__state = null;
                    }
                    if ((scope != null)) {
                        scope.__AuditMessageDetail = null;
                    }
                    if ((scope != null)) {
                        scope.__AuditMessageSource = null;
                    }
                    if ((scope != null)) {
                        scope.__AuditMessageText = null;
                    }
                    // PreProgressInc at the top of case 19 already recorded 20, so control moves
                    // straight into case 20 with no further progress call.
                    goto case 20;
                case 20: 
                    if( !PreProgressInc(segment, _context, 21) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    // The tracking event here is built on the spot rather than taken from
                    // __eventData. It carries the fixed operation value shown and has the sync
                    // message attached as its one message.
                    global::Microsoft.XLANGs.RuntimeTypes.EventData __trackingData_106_20_0 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(((global::Microsoft.XLANGs.RuntimeTypes.Operation)(65538)));
                    __trackingData_106_20_0.Messages.Add((object)txntrans1.__SyncMessage);
                    Tracker.FireEvent(__eventLocations[88], __trackingData_106_20_0, _stateMgrs[9].TrackDataStream);
                    if (IsDebugged == false) goto case 21;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 21:
                    // CleanupAndPrepareToCommit failing returns Blocked with progress left at 21,
                    // so the cleanup is retried on the next call.
                    if( !scope.CleanupAndPrepareToCommit(segment) )
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if ( PostProgressInc(segment, _context, 22)) goto case 22;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 22: 
                    if( !PreProgressInc(segment, _context, 23) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    // OnCommit runs after PreProgressInc has recorded 23, so a resume after this
                    // point goes to the completion step and does not commit again.
                    scope.OnCommit();
                    goto case 23;
                case 23: 
                    // SegmentDone closes this segment, and PredecessorDone tells segment 8 that
                    // this predecessor has finished.
                    segment.SegmentDone();
                    _segments[8].PredecessorDone(this);
                    break;
            }
            // Reached only through the break in case 23; every earlier exit returns Paused,
            // Blocked or InBreakpoint from inside the switch.
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        #endregion
        #region SegmentScope_11 Code
        /// <summary>
        /// Drives the per-message audit loop. It sets up the transaction's fields, runs one child
        /// scope, loads and logs the activation document, then repeats a block once per entry in
        /// the audit message list before committing.
        /// </summary>
        public global::Microsoft.XLANGs.Core.StopConditions segment11(global::Microsoft.XLANGs.Core.StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment segment = _segments[11];
            // _context and txntrans are the same object, _stateMgrs[10]. Every field assignment
            // below therefore lives in the transaction state that progress is recorded against.
            global::Microsoft.XLANGs.Core.Context _context = ((global::Microsoft.XLANGs.Core.Context)(_stateMgrs[10]));
            // The four child-scope locals are read from slots 15, 12, 11 and 13. Each is replaced
            // by a fresh instance at its creation case before it is started.
            ____scope7_15 scope = ((____scope7_15)(_stateMgrs[15]));
            ____scope4_12 scope1 = ((____scope4_12)(_stateMgrs[12]));
            ____scope3_11 scope2 = ((____scope3_11)(_stateMgrs[11]));
            ____scope5_13 scope3 = ((____scope5_13)(_stateMgrs[13]));
            __Transaction_3_10 txntrans = ((__Transaction_3_10)(_stateMgrs[10]));
            __TransactAllActionSpecificLogic_7 txntrans1 = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            __Audit_1 scopeClass = ((__Audit_1)(_stateMgrs[1]));
            switch ( segment.Progress) {
                case 0: 
                    // The prologue nulls the text fields and gives __doc and __xmlDocument new
                    // serialization proxies, so cases 2, 3 and 11 can set UnderlyingXmlDocument on
                    // them.
                    txntrans.__msgText = null;
                    txntrans.__sb = null;
                    txntrans.__doc = new global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    txntrans.__xmlDocument = new global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    txntrans.__currentMessageType = null;
                    txntrans.__currentMessageStatus = null;
                    // __bbUtils, __auditMessages and __currentAuditMessage come from the enclosing
                    // scopes through _context.SaveObject with slots 0, 1 and 2. __loopCount is
                    // copied as a plain value from _stateMgrs[7].
                    txntrans.__bbUtils = ((global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(_context.SaveObject(txntrans1.__bbUtils, 0)));
                    txntrans.__auditMessages = ((global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessages)(_context.SaveObject(scopeClass.__auditMessages, 1)));
                    txntrans.__loopCount = txntrans1.__loopCount;
                    txntrans.__currentAuditMessage = ((global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessage)(_context.SaveObject(scopeClass.__currentAuditMessage, 2)));
                    _context.PrologueCompleted = true;
                    if ( PostProgressInc(segment, _context, 1)) goto case 1;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1: txntrans.__msgText = "";
                    if ( PostProgressInc(segment, _context, 2)) goto case 2;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2: txntrans.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if ((txntrans != null)) {
                        txntrans.__doc = null;
                    }
                    if ( PostProgressInc(segment, _context, 3)) goto case 3;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3: txntrans.__xmlDocument.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if ( PostProgressInc(segment, _context, 4)) goto case 4;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4: txntrans.__currentMessageType = "";
                    if ( PostProgressInc(segment, _context, 5)) goto case 5;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5: txntrans.__currentMessageStatus = "";
                    if ( PostProgressInc(segment, _context, 6)) goto case 6;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6: 
                    if( !PreProgressInc(segment, _context, 7) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[93], __eventData[1], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 7;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // The new child scope is stored in _stateMgrs[11] as well as in the local. After
                // the Blocked return below, the next call rebuilds scope2 from that slot, and this
                // is what lets case 9 call Finally on the same instance.
                case 7: scope2 = new ____scope3_11(this);
                    _stateMgrs[11] = scope2;
                    if ( PostProgressInc(segment, _context, 8)) goto case 8;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                // StartContext launches the child. Progress is set to 9 before Blocked is
                // returned, so when this segment runs again it resumes after the child instead of
                // starting it a second time.
                case 8: txntrans.StartContext(segment, scope2);
                    if ( !PostProgressInc(segment, _context, 9)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 9: 
                    if( !PreProgressInc(segment, _context, 10) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[98], __eventData[3], _stateMgrs[10].TrackDataStream);
                    // Finally is called on the child only after control returns from it, after its
                    // tracking event fires.
                    scope2.Finally();
                    if (IsDebugged == false) goto case 10;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 10: 
                    if( !PreProgressInc(segment, _context, 11) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[99], __eventData[12], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 11;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // The typed value of the activation message's part becomes the proxy's
                // XmlDocument, which case 13 then logs.
                case 11: txntrans.__xmlDocument.UnderlyingXmlDocument = scopeClass.__ActivationMessage.part.TypedValue;
                    if ( PostProgressInc(segment, _context, 12)) goto case 12;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12: 
                    if( !PreProgressInc(segment, _context, 13) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[100], __eventData[13], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 13;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // The debug log holds the document's full OuterXml, converted with the invariant
                // culture. __xmlDocument is then nulled, because nothing later in this method
                // reads it.
                case 13: txntrans.__bbUtils.LogBuildingBlockDebugEvent(("Audit starting loop processing for document: " 
                                + System.Convert.ToString(((System.Xml.XmlNode)(txntrans.__xmlDocument.UnderlyingXmlDocument)).OuterXml, global::System.Globalization.CultureInfo.InvariantCulture)));
                    if ((txntrans != null)) {
                        txntrans.__xmlDocument = null;
                    }
                    if ( PostProgressInc(segment, _context, 14)) goto case 14;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                // The loop counter is set to the number of entries in __auditMessages.Audit,
                // replacing the value copied in the prologue. For three entries __loopCount
                // becomes 3.
                case 14: txntrans.__loopCount = System.Convert.ToInt32(txntrans.__auditMessages.Audit.Count, global::System.Globalization.CultureInfo.InvariantCulture);
                    if ( PostProgressInc(segment, _context, 15)) goto case 15;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                // With __loopCount 3 this logs "Audit Processing 3 Message Nodes".
                case 15: txntrans.__bbUtils.LogBuildingBlockDebugEvent(("Audit Processing " 
                                + (System.Convert.ToString(txntrans.__loopCount) + " Message Nodes")));
                    if ( PostProgressInc(segment, _context, 16)) goto case 16;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16: 
                    if( !PreProgressInc(segment, _context, 17) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[101], __eventData[16], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 17;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 17:
                    // Loop test, reached first from case 16 and again from case 47 after each
                    // decrement. With __loopCount 3 the body runs at 3, 2 and 1; at 0 progress
                    // jumps to 48. A count of 0 skips the body entirely and starts no child scope.
                    bool __booleanExpr1 = txntrans.__loopCount > 0;
                    if ( !__booleanExpr1 ) { if ( PostProgressInc(segment, _context, 48)) goto case 48; else return global::Microsoft.XLANGs.Core.StopConditions.Paused; }
                    if ( PostProgressInc(segment, _context, 18)) goto case 18;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;

                case 18: 
                    if( !PreProgressInc(segment, _context, 19) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[101], __eventData[17], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 19;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 19: 
                    if( !PreProgressInc(segment, _context, 20) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[102], __eventData[1], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 20;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // Each pass creates a new ____scope4_12 and overwrites slot 12, so Finally in case
                // 22 acts on this pass's instance.
                case 20: scope1 = new ____scope4_12(this);
                    _stateMgrs[12] = scope1;
                    if ( PostProgressInc(segment, _context, 21)) goto case 21;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                // Same start-then-block pattern as case 8. Progress 22 is recorded before Blocked
                // so the resumed call continues after the child.
                case 21: txntrans.StartContext(segment, scope1);
                    if ( !PostProgressInc(segment, _context, 22)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 22: 
                    if( !PreProgressInc(segment, _context, 23) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[111], __eventData[3], _stateMgrs[10].TrackDataStream);
                    scope1.Finally();
                    if (IsDebugged == false) goto case 23;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 23: 
                    if( !PreProgressInc(segment, _context, 24) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[112], __eventData[5], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 24;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 24:
                    // The Type is compared as an invariant-culture string, so a numeric 1 and the
                    // text "1" both match. A null Type does not equal "1" or "2" and ends up on
                    // the unknown-type branch.
                    bool __booleanExpr2 = System.Convert.ToString(txntrans.__currentAuditMessage.Type, global::System.Globalization.CultureInfo.InvariantCulture) == "1";
                    if ( !__booleanExpr2 ) { if ( PostProgressInc(segment, _context, 30)) goto case 30; else return global::Microsoft.XLANGs.Core.StopConditions.Paused; }
                    if ( PostProgressInc(segment, _context, 25)) goto case 25;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;

                case 25: 
                    if( !PreProgressInc(segment, _context, 26) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[113], __eventData[1], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 26;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // Type "1" runs a ____scope5_13 child, stored in slot 13 for the resume at case
                // 28.
                case 26: scope3 = new ____scope5_13(this);
                    _stateMgrs[13] = scope3;
                    if ( PostProgressInc(segment, _context, 27)) goto case 27;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 27: txntrans.StartContext(segment, scope3);
                    if ( !PostProgressInc(segment, _context, 28)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 28: 
                    if( !PreProgressInc(segment, _context, 29) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[134], __eventData[3], _stateMgrs[10].TrackDataStream);
                    scope3.Finally();
                    if (IsDebugged == false) goto case 29;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 29:
                    // After the type-"1" child, progress jumps to 41 and skips case 40. That event
                    // fires only on the "2" and unknown-type paths.
                    if ( PostProgressInc(segment, _context, 41)) goto case 41;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;

                case 30: 
                    if( !PreProgressInc(segment, _context, 31) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[91], __eventData[5], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 31;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 31:
                    // Checked only when the Type was not "1". A value of "2" runs the
                    // ____scope7_15 child; any other value goes to case 37.
                    bool __booleanExpr3 = System.Convert.ToString(txntrans.__currentAuditMessage.Type, global::System.Globalization.CultureInfo.InvariantCulture) == "2";
                    if ( !__booleanExpr3 ) { if ( PostProgressInc(segment, _context, 37)) goto case 37; else return global::Microsoft.XLANGs.Core.StopConditions.Paused; }
                    if ( PostProgressInc(segment, _context, 32)) goto case 32;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;

                case 32: 
                    if( !PreProgressInc(segment, _context, 33) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[135], __eventData[1], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 33;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // The ____scope7_15 instance is stored in slot 15 so the call resuming at case 35
                // can call Finally on it.
                case 33: scope = new ____scope7_15(this);
                    _stateMgrs[15] = scope;
                    if ( PostProgressInc(segment, _context, 34)) goto case 34;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 34: txntrans.StartContext(segment, scope);
                    if ( !PostProgressInc(segment, _context, 35)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 35: 
                    if( !PreProgressInc(segment, _context, 36) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[162], __eventData[3], _stateMgrs[10].TrackDataStream);
                    scope.Finally();
                    if (IsDebugged == false) goto case 36;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 36:
                    // After the type-"2" child, progress goes to 40, where the "2" and
                    // unknown-type paths rejoin before case 41.
                    if ( PostProgressInc(segment, _context, 40)) goto case 40;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;

                case 37: 
                    if( !PreProgressInc(segment, _context, 38) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[163], __eventData[12], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 38;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // An unmatched Type only writes a debug log line and a tracking event. No child
                // scope runs, and the loop continues with the decrement.
                case 38: txntrans.__bbUtils.LogBuildingBlockDebugEvent("Audit Action Processing Message of unknown type");
                    if ( PostProgressInc(segment, _context, 39)) goto case 39;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 39: Tracker.FireEvent(__eventLocations[164], __eventData[13], _stateMgrs[10].TrackDataStream);
                    if ( PostProgressInc(segment, _context, 40)) goto case 40;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 40: 
                    if( !PreProgressInc(segment, _context, 41) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[92], __eventData[7], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 41;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 41: 
                    if( !PreProgressInc(segment, _context, 42) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Every pass, whichever branch ran, nulls __sb here before the decrement
                    // steps.
                    if ((txntrans != null)) {
                        txntrans.__sb = null;
                    }
                    Tracker.FireEvent(__eventLocations[165], __eventData[7], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 42;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 42: 
                    if( !PreProgressInc(segment, _context, 43) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[166], __eventData[12], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 43;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                // The test in case 17 lets only values above 0 reach this point, so the decrement
                // never drops below 0. For example, 1 becomes 0 and the next test exits.
                case 43: txntrans.__loopCount = (txntrans.__loopCount - 1);
                    if ( PostProgressInc(segment, _context, 44)) goto case 44;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 44: 
                    if( !PreProgressInc(segment, _context, 45) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[167], __eventData[13], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 45;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 45: txntrans.__bbUtils.LogBuildingBlockDebugEvent("Audit Action Decrementing Loop Counter");
                    if ( PostProgressInc(segment, _context, 46)) goto case 46;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 46: 
                    if( !PreProgressInc(segment, _context, 47) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[168], __eventData[20], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 47;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 47:
                    // Sets progress back to 17, so the loop test runs again with the decremented
                    // counter.
                    if ( PostProgressInc(segment, _context, 17)) goto case 17;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;


                // Exit path of the loop, reached when __loopCount is 0 in case 17. It nulls the
                // remaining string fields before the commit steps.
                case 48: 
                    if( !PreProgressInc(segment, _context, 49) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    if ((txntrans != null)) {
                        txntrans.__currentMessageStatus = null;
                    }
                    if ((txntrans != null)) {
                        txntrans.__currentMessageType = null;
                    }
                    if ((txntrans != null)) {
                        txntrans.__msgText = null;
                    }
                    Tracker.FireEvent(__eventLocations[168], __eventData[21], _stateMgrs[10].TrackDataStream);
                    if (IsDebugged == false) goto case 49;
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 49:
                    // If CleanupAndPrepareToCommit fails, the method returns Blocked at progress
                    // 49, and the next call repeats the attempt.
                    if( !txntrans.CleanupAndPrepareToCommit(segment) )
                        return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if ( PostProgressInc(segment, _context, 50)) goto case 50;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 50: 
                    if( !PreProgressInc(segment, _context, 51) ) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    // The transaction commits once. Progress 51 is already recorded, so a later
                    // call goes straight to completion.
                    txntrans.OnCommit();
                    goto case 51;
                case 51: 
                    // Like segment10, this closes the segment and reports completion to segment 8.
                    segment.SegmentDone();
                    _segments[8].PredecessorDone(this);
                    break;
            }
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        #endregion
    }
}
