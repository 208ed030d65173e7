/*
 * Runs two resumable segments of the Audit orchestration on the BizTalk XLANG runtime, each a
 * switch on segment.Progress that continues through numbered cases and returns Paused, Blocked,
 * InBreakpoint or OutgoingRqst when it must stop, so the runtime can call it again and resume at
 * the saved case. segment5 reads the activation message's IsDependentOnParent property. When it is
 * true, segment5 waits for either a parent Finish message or a Synchronize message. Each child
 * scope or transaction it then starts is stored in a _stateMgrs slot, so that a later run can
 * finalize it. segment6 is the body of scope1: it builds a Finish message, sends it on
 * ActionDirectBoundOutPort, commits the scope and signals segment 5 through PredecessorDone so
 * that segment5 can leave its Blocked state at case 9.
 */
using System.Xml;
using System;
using System.Xml.XPath;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.Services.ZeroTouch;
using Microsoft.Services.ZeroTouch.BuildingBlocks;
using Microsoft.BizTalk.Hws;
using Microsoft.BizTalk.HwsUtilities;
using Microsoft.BizTalk.Hws.HwsPromotedProperties;
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
   internal sealed partial class Audit : BTXService
   {
        /// <summary>
        /// Drives the parallel-statement context through a fixed chain of child scopes. A dependent
        /// instance first waits for a parent message: a Finish message sends it to termination and
        /// a Synchronize message sends it on to the shared chain. A non-dependent instance runs
        /// transaction2 instead and then joins the same chain. Each StartContext step returns
        /// Blocked after saving the next case number. The following case, reached on a later call,
        /// calls Finally on that child before the chain moves on.
        /// </summary>
        public StopConditions segment5(StopConditions stopOn)
        {
           // Compared against the promoted property in case 1, so only a stored value of true
           // selects the dependent path.
           bool trueValue = true;
           Microsoft.XLANGs.Core.Envelope envelope;
           // Slot 4 of _stateMgrs serves both as this segment's Context and, cast below, as the
           // parallel-statement state manager, so both variables refer to the same object.
           Microsoft.XLANGs.Core.Segment segment = this._segments[5];
           Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)this._stateMgrs[4];
           // All child state managers are read back from their slots on every call. A run that
           // resumes at a Finally case therefore finds the instance that an earlier run created
           // and stored.
           Audit.__Transaction_4_18 transaction4 = (Audit.__Transaction_4_18)this._stateMgrs[18];
           Audit.__TransactAllActionSpecificLogic_7 actionLogic = (Audit.__TransactAllActionSpecificLogic_7)this._stateMgrs[7];
           Audit.__Transaction_2_6 transaction2 = (Audit.__Transaction_2_6)this._stateMgrs[6];
           Audit.____scope1_5 scope1 = (Audit.____scope1_5)this._stateMgrs[5];
           Audit.__TransactForParallelStatement_4 parallelStatement = (Audit.__TransactForParallelStatement_4)this._stateMgrs[4];
           Audit.__Audit_1 auditBody = (Audit.__Audit_1)this._stateMgrs[1];
           Audit.____scope10_19 scope10 = (Audit.____scope10_19)this._stateMgrs[19];
           int messageIndex;
           bool isDependent;
           Microsoft.XLANGs.RuntimeTypes.EventData syncEvent;
           Microsoft.XLANGs.RuntimeTypes.EventData finishEvent;
           // Progress is the case to enter. Each PreProgressInc or PostProgressInc call stores the
           // case number it is given, and a false return stops the method with Paused, so the next
           // call resumes from the stored number.
           switch (segment.Progress)
           {
              case 0: 
                   // PreProgressInc records case 1 before the tracking event fires. If the method
                   // then stops for a breakpoint, the next call starts at case 1 and does not fire
                   // the event again.
                   if (!this.PreProgressInc(segment, context, 1))
                   {
                      return StopConditions.Paused;
                   }
        
                    // Writes a tracking event for this point, using the location and event data at
                    // fixed indexes and the track data stream of the slot-4 state manager.
                    this.Tracker.FireEvent(__eventLocations[45], __eventData[5], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    // A debugged instance stops here with InBreakpoint. Progress has already moved
                    // on, so continuing resumes at case 1.
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 1;
    
              case 1: 
                    // The property value is cast to bool and compared with true. A dependent
                    // instance (true) waits for a parent message at case 3, and any other value
                    // jumps to case 18.
                    isDependent = (bool)(auditBody.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent))) == trueValue;
                    if (!(isDependent))
                    {
                       if (!(this.PostProgressInc(segment, context, 18)))
        
                       {
                          return StopConditions.Paused;
                       }
                       goto case 18;
                    }
    
                    if (!(this.PostProgressInc(segment, context, 2)))
                    {
                       return StopConditions.Paused;
                    }
                    goto case 2;
    
              case 2: 
                   if (!this.PreProgressInc(segment, context, 3))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[46], __eventData[9], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 3;
    
              case 3: 
                    // The order of the two subscriptions fixes the index that ListenForMessageId
                    // returns. Index 0 is the parent Finish message and index 1 is the Synchronize
                    // message, as the branches below expect.
                    Microsoft.XLANGs.Core.Subscription[] subscriptions = new Microsoft.XLANGs.Core.Subscription[2];
                    subscriptions[0] = auditBody.__subWrapper5.getSubscription(this);
                    subscriptions[1] = auditBody.__subWrapper6.getSubscription(this);
                    // A negative index means neither subscription has a message yet. The method
                    // returns Blocked with Progress still at 3, so the listen runs again on the
                    // next call.
                    messageIndex = PortBase.ListenForMessageId(subscriptions, segment, (Microsoft.XLANGs.Core.Context)parallelStatement, out envelope, _locations[5]);
                    if ((messageIndex < 0))
                    {
                       return StopConditions.Blocked;
                    }
        
                    if ((messageIndex==0))
                    {
                       // The message slot holds one counted reference. Any earlier message is
                       // released before the slot is replaced with a new message object, and that
                       // object is referenced before the port fills it.
                       if ((parallelStatement.__FinishMessageFromParent != null))
                       {
                          parallelStatement.UnrefMessage(parallelStatement.__FinishMessageFromParent);
                       }
        
                       parallelStatement.__FinishMessageFromParent = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromParent", parallelStatement);
                       parallelStatement.RefMessage(parallelStatement.__FinishMessageFromParent);
                       // Operation 0 of ActionDirectBoundInPort fills FinishMessageFromParent from
                       // the received envelope, with no correlation sets, in the slot-4 context.
                       this.ActionDirectBoundInPort.ReceiveMessage(0, envelope, parallelStatement.__FinishMessageFromParent, ((Microsoft.XLANGs.Core.Correlation[])(null)), (Microsoft.XLANGs.Core.Context)this._stateMgrs[4], segment);
                       if (!(this.PostProgressInc(segment, context, 4)))
        
                       {
                          return StopConditions.Paused;
                       }
                       goto case 4;
                    }
    
                    if ((messageIndex==1))
                    {
                       if ((parallelStatement.__SyncMessage != null))
                       {
                          parallelStatement.UnrefMessage(parallelStatement.__SyncMessage);
                       }
        
                       parallelStatement.__SyncMessage = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", parallelStatement);
                       parallelStatement.RefMessage(parallelStatement.__SyncMessage);
                       // Operation 1 of ActionDirectBoundInPort fills SyncMessage. Progress then
                       // jumps to case 13, where the Synchronize branch continues.
                       this.ActionDirectBoundInPort.ReceiveMessage(1, envelope, parallelStatement.__SyncMessage, ((Microsoft.XLANGs.Core.Correlation[])(null)), (Microsoft.XLANGs.Core.Context)this._stateMgrs[4], segment);
                       if (!(this.PostProgressInc(segment, context, 13)))
                       {
                          return StopConditions.Paused;
                       }
                       goto case 13;
                    }
                    break;
    
              case 4: 
                   if (!this.PreProgressInc(segment, context, 5))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[47], __eventData[2], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 5;
    
              case 5: 
                   if (!this.PreProgressInc(segment, context, 6))
                   {
                      return StopConditions.Paused;
                   }
        
                    // Records the end of the receive on ActionDirectBoundInPort with the Finish
                    // message attached, so tracking shows which message ended the wait.
                    finishEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    finishEvent.Messages.Add(parallelStatement.__FinishMessageFromParent);
                    finishEvent.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(__eventLocations[48], finishEvent, ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 6;
    
              case 6: 
                   if (!this.PreProgressInc(segment, context, 7))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[49], __eventData[1], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 7;
    
              case 7: 
                   // The new scope is stored in slot 5 before it starts. Case 9, reached on a
                   // later call, reads it from that slot, and segment6 also uses slot 5 as its
                   // context.
                   scope1 = new Audit.____scope1_5(this);
                   this._stateMgrs[5] = scope1;
                   if (!this.PostProgressInc(segment, context, 8))
                   {
                      return StopConditions.Paused;
                   }
                   goto case 8;
    
              case 8: 
                    // Starts scope1 as a child of the parallel statement. Progress is saved as 9
                    // and the method returns Blocked. Case 9 only runs when the runtime calls this
                    // segment again, which segment6 prepares through its PredecessorDone call on
                    // segment 5.
                    parallelStatement.StartContext(segment, scope1);
                   if (!this.PostProgressInc(segment, context, 9))
                   {
                      return StopConditions.Paused;
                   }
                   return StopConditions.Blocked;
    
              case 9: 
                   if (!this.PreProgressInc(segment, context, 10))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[56], __eventData[3], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    // Finalizes scope1 once its body has completed, before the termination steps
                    // that follow.
                    scope1.Finally();
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 10;
    
              case 10: 
                   if (!this.PreProgressInc(segment, context, 11))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[57], __eventData[10], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 11;
    
              case 11: 
                    // Requests termination of the parallel statement with the text that the
                    // resource manager resolves for the PARENT_FINISH_MESSAGE key. The segment is
                    // then marked done and the switch is left.
                    this.RequestTerminate(parallelStatement, parallelStatement.__resourceManager.ResolveString("PARENT_FINISH_MESSAGE"));
                   // This path calls SegmentDone without the PredecessorDone signal to segment 4
                   // that case 35 sends.
                   segment.SegmentDone();
                   break;
    
              case 12: 
                   if (!this.PostProgressInc(segment, context, 16))
                   {
                      return StopConditions.Paused;
                   }
                   goto case 16;
    
              case 13: 
                   if (!this.PreProgressInc(segment, context, 14))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[58], __eventData[2], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 14;
    
              case 14: 
                   if (!this.PreProgressInc(segment, context, 15))
                   {
                      return StopConditions.Paused;
                   }
        
                    // Records the end of the receive of the Synchronize message on
                    // ActionDirectBoundInPort, the counterpart of the Finish event in case 5.
                    syncEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    syncEvent.Messages.Add(parallelStatement.__SyncMessage);
                    syncEvent.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(__eventLocations[59], syncEvent, ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 15;
    
              case 15: 
                   // The Synchronize branch joins case 16, and from there case 22, where the
                   // shared chain of child scopes starts.
                   if (!this.PostProgressInc(segment, context, 16))
                   {
                      return StopConditions.Paused;
                   }
                   goto case 16;
    
              case 16: 
                   if (!this.PreProgressInc(segment, context, 17))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[60], __eventData[11], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 17;
    
              case 17: 
                   // Progress is stored as 22, the case where the dependent and non-dependent
                   // paths meet.
                   if (!this.PostProgressInc(segment, context, 22))
                   {
                      return StopConditions.Paused;
                   }
                   goto case 22;
    
              case 18: 
                   if (!this.PreProgressInc(segment, context, 19))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[61], __eventData[1], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 19;
    
              case 19: 
                    // A non-dependent instance runs transaction2 in place of the parent wait. It
                    // is stored in slot 6 so that case 21 can finalize it after the block.
                    transaction2 = new Audit.__Transaction_2_6(this);
                    this._stateMgrs[6] = transaction2;
                    if (!this.PostProgressInc(segment, context, 20))
                    {
                       return StopConditions.Paused;
                    }
                   goto case 20;
    
              case 20: 
                    // Same start-and-block pattern as case 8. The next call resumes at case 21.
                    parallelStatement.StartContext(segment, transaction2);
                   if (!this.PostProgressInc(segment, context, 21))
                   {
                      return StopConditions.Paused;
                   }
                   return StopConditions.Blocked;
    
              case 21: 
                   if (!this.PreProgressInc(segment, context, 22))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[65], __eventData[3], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    // After Finally, the transaction's own Synchronize message is released and
                    // cleared, so the transaction holds no reference once it has finished.
                    transaction2.Finally();
                    if (!(transaction2 == null))
                    {
                       if (!(transaction2.__SyncMessage == null))
                       {
                          transaction2.UnrefMessage(transaction2.__SyncMessage);
                          transaction2.__SyncMessage = null;
                       }
                    }
    
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 22;
    
              case 22: 
                   if (!this.PreProgressInc(segment, context, 23))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[66], __eventData[7], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 23;
    
              case 23: 
                   if (!this.PreProgressInc(segment, context, 24))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[67], __eventData[1], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 24;
    
              case 24: 
                    // actionLogic is stored in slot 7, started at case 25 and finalized at case 26
                    // on a later call. Both paths run it.
                    actionLogic = new Audit.__TransactAllActionSpecificLogic_7(this);
                    this._stateMgrs[7] = actionLogic;
                    if (!this.PostProgressInc(segment, context, 25))
                    {
                       return StopConditions.Paused;
                    }
                   goto case 25;
    
              case 25: 
                    // Blocks until the action-specific child is done. Progress 26 selects its
                    // Finally on re-entry.
                    parallelStatement.StartContext(segment, actionLogic);
                   if (!this.PostProgressInc(segment, context, 26))
                   {
                      return StopConditions.Paused;
                   }
                   return StopConditions.Blocked;
    
              case 26: 
                   if (!this.PreProgressInc(segment, context, 27))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[196], __eventData[3], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    actionLogic.Finally();
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 27;
    
              case 27: 
                   if (!this.PreProgressInc(segment, context, 28))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[197], __eventData[1], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 28;
    
              case 28: 
                    // transaction4 is kept in slot 18 across the block at case 29.
                    transaction4 = new Audit.__Transaction_4_18(this);
                    this._stateMgrs[18] = transaction4;
                    if (!this.PostProgressInc(segment, context, 29))
                    {
                       return StopConditions.Paused;
                    }
                   goto case 29;
    
              case 29: 
                    parallelStatement.StartContext(segment, transaction4);
                   if (!this.PostProgressInc(segment, context, 30))
                   {
                      return StopConditions.Paused;
                   }
                   return StopConditions.Blocked;
    
              case 30: 
                   if (!this.PreProgressInc(segment, context, 31))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[210], __eventData[3], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    // After Finally, transaction4 drops its __bbUtils field and releases its
                    // Synchronize message, so neither outlives the transaction.
                    transaction4.Finally();
                    if (!(transaction4 == null))
                    {
                       transaction4.__bbUtils = null;
                    }
    
                    if (!(transaction4 == null))
                    {
                       if (!(transaction4.__SyncMessage == null))
                       {
                          transaction4.UnrefMessage(transaction4.__SyncMessage);
                          transaction4.__SyncMessage = null;
                       }
                    }
    
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 31;
    
              case 31: 
                   if (!this.PreProgressInc(segment, context, 32))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[211], __eventData[1], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 32;
    
              case 32: 
                    // scope10 is the last child in the chain. It is stored in slot 19, started at
                    // case 33 and finalized at case 34.
                    scope10 = new Audit.____scope10_19(this);
                    this._stateMgrs[19] = scope10;
                    if (!this.PostProgressInc(segment, context, 33))
                    {
                       return StopConditions.Paused;
                    }
                   goto case 33;
    
              case 33: 
                    parallelStatement.StartContext(segment, scope10);
                   if (!this.PostProgressInc(segment, context, 34))
                   {
                      return StopConditions.Paused;
                   }
                   return StopConditions.Blocked;
    
              case 34: 
                   if (!this.PreProgressInc(segment, context, 35))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[218], __eventData[3], ((BTXLongRunningState)(this._stateMgrs[4])).TrackDataStream);      
                    scope10.Finally();
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 35;
    
              case 35: 
                   // Marks this segment done and tells segment 4 that one of its predecessors has
                   // finished. Only this end of the chain sends that signal.
                   segment.SegmentDone();
                   this._segments[4].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                   break;
           }
   
           return StopConditions.Completed;
        }
   
                /// <summary>
                /// Shared location objects for the port operations in this class, indexed by
                /// position. Entry 5 marks the two-way listen in segment5.
                /// </summary>
                [global::System.NonSerialized]
                private static Microsoft.XLANGs.Core.CachedObject[] _locations;
        /// <summary>
        /// Body of scope1, started by segment5 at case 8 and run in the slot-5 context. It builds a
        /// Finish message and sends it on ActionDirectBoundOutPort within the scope's commit steps.
        /// It then tells segment 5 that it has finished, so that segment5 can go on to finalize the
        /// scope.
        /// </summary>
        public StopConditions segment6(StopConditions stopOn)
        {
           Microsoft.XLANGs.Core.Segment segment = this._segments[6];
           // The context and scope1 are the same slot-5 object, created and stored by segment5 at
           // case 7.
           Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)this._stateMgrs[5];
           Audit.____scope1_5 scope1 = (Audit.____scope1_5)this._stateMgrs[5];
           Audit.__Audit_1 auditBody = (Audit.__Audit_1)this._stateMgrs[1];
           switch (segment.Progress)
           {
              case 0: 
                   // The XML variable gets a serialization proxy so that it can be kept with the
                   // instance state. PrologueCompleted is then set, marking the end of the scope's
                   // setup.
                   scope1.__finishMessageXml_1 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                   context.PrologueCompleted = true;
                   if (!(this.PostProgressInc(segment, context, 1)))
                   {
                      return StopConditions.Paused;
                   }
                   goto case 1;
    
              case 1: 
                   // A new, empty XmlDocument is placed behind the proxy. Case 3 loads text into
                   // it.
                   scope1.__finishMessageXml_1.UnderlyingXmlDocument = new System.Xml.XmlDocument();
        
                    if (!(this.PostProgressInc(segment, context, 2)))
                    {
                       return StopConditions.Paused;
                    }
                   goto case 2;
    
              case 2: 
                   if (!this.PreProgressInc(segment, context, 3))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[52], __eventData[4], ((BTXLongRunningState)(this._stateMgrs[5])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 3;
    
              case 3: 
                    // The outgoing message is built from a fixed XML literal that is loaded into
                    // the variable's document and then copied into the message part. After the
                    // copy the scope no longer needs the variable, and the next step clears it.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish finishMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_1", scope1);
                    scope1.__finishMessageXml_1.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> " + "<HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> " + "</HwsSection> </HwsMessage>");
                    finishMessage.part.LoadFrom(scope1.__finishMessageXml_1.UnderlyingXmlDocument);
                    if ((scope1 != null))
                    {
                       scope1.__finishMessageXml_1 = null;
                    }
        
                    // Copies ScheduleInstanceID from the activation message onto the new message
                    // as a promoted property, so the outgoing Finish carries this instance's
                    // schedule ID.
                    finishMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(auditBody.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // As in segment5, any earlier message in the scope slot is released before the
                    // slot is replaced, and the new message is referenced, so the slot holds one
                    // counted reference.
                    if ((scope1.__SelfFinishMessage_Out_1 != null))
                    {
                       scope1.UnrefMessage(scope1.__SelfFinishMessage_Out_1);
                    }
        
                    scope1.__SelfFinishMessage_Out_1 = finishMessage;
                    scope1.RefMessage(scope1.__SelfFinishMessage_Out_1);
                    // Construction of the message ends here. Case 4 records it to tracking.
                    scope1.__SelfFinishMessage_Out_1.ConstructionCompleteEvent();
                    if (!(this.PostProgressInc(segment, context, 4)))
                    {
                       return StopConditions.Paused;
                    }
                   goto case 4;
    
              case 4: 
                   if (!this.PreProgressInc(segment, context, 5))
                   {
                      return StopConditions.Paused;
                   }
        
                    // Records a Construct end event with the new message attached.
                    Microsoft.XLANGs.RuntimeTypes.EventData constructEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    constructEvent.Messages.Add(scope1.__SelfFinishMessage_Out_1);
                    this.Tracker.FireEvent(__eventLocations[53], constructEvent, ((BTXLongRunningState)(this._stateMgrs[5])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 5;
    
              case 5: 
                   if (!this.PreProgressInc(segment, context, 6))
                   {
                      return StopConditions.Paused;
                   }
        
                    this.Tracker.FireEvent(__eventLocations[54], __eventData[6], ((BTXLongRunningState)(this._stateMgrs[5])).TrackDataStream);      
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 6;
    
              case 6: 
                    // The scope must reach its pending-commit state before it sends. A false
                    // return yields Blocked with Progress still at 6, so this check runs again on
                    // the next call.
                    if (!(scope1.PrepareToPendingCommit(segment) == true))
                    {
                       return StopConditions.Blocked;
                    }
        
                    if (!(this.PostProgressInc(segment, context, 7)))
                    {
                       return StopConditions.Paused;
                    }
                   goto case 7;
    
              case 7: 
                   // PreProgressInc stores case 8 before the send. A method that stops after the
                   // send resumes at case 8 and does not send the message again.
                   if (!this.PreProgressInc(segment, context, 8))
                   {
                      return StopConditions.Paused;
                   }
        
                    // Sends the message on operation 0 of ActionDirectBoundOutPort, with no
                    // correlation sets, within scope1. NextActivityPersists is passed with the
                    // send.
                    this.ActionDirectBoundOutPort.SendMessage(0, scope1.__SelfFinishMessage_Out_1, ((Microsoft.XLANGs.Core.Correlation[])(null)), ((Microsoft.XLANGs.Core.Correlation[])(null)), scope1, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);      
                    // When the caller asked to stop at outgoing requests, the method returns
                    // OutgoingRqst here, and the next call continues with the tracking in case 8.
                    if (((stopOn & StopConditions.OutgoingRqst) != 0))
                    {
                       return StopConditions.OutgoingRqst;
                    }
                    goto case 8;
    
              case 8: 
                   if (!this.PreProgressInc(segment, context, 9))
                   {
                      return StopConditions.Paused;
                   }
        
                    Microsoft.XLANGs.RuntimeTypes.EventData sendEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    sendEvent.Messages.Add(scope1.__SelfFinishMessage_Out_1);
                    sendEvent.PortName = "ActionDirectBoundOutPort";
                    // After the Send event is recorded, the scope releases the message and clears
                    // its slot, since no later case uses it.
                    this.Tracker.FireEvent(__eventLocations[55], sendEvent, ((BTXLongRunningState)(this._stateMgrs[5])).TrackDataStream);      
                    if (!(scope1 == null))
                    {
                       if (!(scope1.__SelfFinishMessage_Out_1 == null))
                       {
                          scope1.UnrefMessage(scope1.__SelfFinishMessage_Out_1);
                          scope1.__SelfFinishMessage_Out_1 = null;
                       }
                    }
    
                    if ((this.IsDebugged == true))
                    {
                       return StopConditions.InBreakpoint;
                    }
                    goto case 9;
    
              case 9: 
                    // Cleanup and preparation for commit may not finish at once. A false return
                    // yields Blocked, and case 9 runs again on the next call.
                    if (!(scope1.CleanupAndPrepareToCommit(segment) == true))
                    {
                       return StopConditions.Blocked;
                    }
        
                    if (!(this.PostProgressInc(segment, context, 10)))
                    {
                       return StopConditions.Paused;
                    }
                   goto case 10;
    
              case 10: 
                   if (!this.PreProgressInc(segment, context, 11))
                   {
                      return StopConditions.Paused;
                   }
                   // Commits scope1. Progress was stored as 11 first, so a resumed call does not
                   // commit it twice.
                   scope1.OnCommit();
                   goto case 11;
    
              case 11: 
                   // Marks this segment done and signals segment 5, the segment that started
                   // scope1 and is waiting to finalize it.
                   segment.SegmentDone();
                   this._segments[5].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                   break;
           }
   
           return StopConditions.Completed;
        }
   }
}
