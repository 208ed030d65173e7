/*
 * Runs three resumable steps of the SendCompletionAlert XLANGs service. Each method starts at the
 * step stored in its Segment's Progress and walks a switch until it finishes or has to stop.
 * segment7 locks the transaction state in _stateMgrs[6], copies in the parallel statement's
 * SyncMessage, builds a new SyncMessage from the activation message, commits and notifies segment
 * 5. segment8 fills the action-logic state in _stateMgrs[7], then starts four child scopes one
 * after another, suspending after each start and finalising each scope when it is called again.
 * segment9 runs under the first of those scope contexts: it picks where the Context XML comes
 * from, turns it into a context object, commits the scope and notifies segment 8.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
using System.Xml;
using Microsoft.XLANGs.Core;
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    #pragma warning disable 183
    #pragma warning disable 162
    #pragma warning disable 109
    #pragma warning disable 642

    sealed internal partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        /// <summary>
        /// Drives the transaction whose state sits in slot 6 of _stateMgrs. It takes three locks,
        /// replaces the shared SyncMessage, tracks it, commits and signals segment 5. Every early
        /// return hands a StopConditions value back to the caller, and the loop restarts from
        /// s.Progress, so a later call continues from the step that stopped.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment7 (Microsoft.XLANGs.Core.StopConditions stopOn)
          { 
            // The segment and state managers are fetched by fixed index. A cast throws
            // InvalidCastException if a slot holds a different type, so these indices must match
            // where the states were stored.
            Microsoft.XLANGs.Core.Segment s = _segments[7];
            // Slot 6 is read twice: here as the generic Context that takes progress and commit
            // calls, and on the next line as the typed transaction state TCS.
            Microsoft.XLANGs.Core.Context sControlBlock = (Microsoft.XLANGs.Core.Context)_stateMgrs[6];
            __Transaction_2_6 TCS = (__Transaction_2_6)_stateMgrs[6];
            __TransactForParallelStatement_4 PF  = ( __TransactForParallelStatement_4) _stateMgrs[4];
            __SendCompletionAlert_1 svc= (__SendCompletionAlert_1) _stateMgrs[1];
            // Progress comes from the stored value, not from zero, so each case must give the same
            // result when it is entered again after an early return.
            int progress = s.Progress;
            // Each case either sets progress and breaks back into this loop, or returns. Only case
            // 10 and the default end the method without an early-exit check.
            while (true)
            {
                switch(progress) 
                { 
                    // Takes read lock 0 on the transaction state. If the lock is refused the
                    // method returns 4 with progress still at 0, so the next call retries this
                    // same lock.
                    case 0: 
                       // Acquire Pre-Read
                       
                            if(!TCS.LockRead(0L,s)) return (Microsoft.XLANGs.Core.StopConditions)4; 
                        // PostProgressInc receives the number of the next case after this step's
                        // work is done. A false result ends the call with 512 before the local
                        // progress moves on.
                        if(!PostProgressInc(s,sControlBlock,1)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 1;
                        break;
                        
                    // Takes write lock 2 only after the read lock has succeeded. A call that was
                    // refused resumes at the lock it failed on, so the three locks are always
                    // requested in case order.
                    case 1: 
                       // Acquire Content-Write
                       
                            if(!TCS.LockWrite(2L,s)) return (Microsoft.XLANGs.Core.StopConditions)4; 
                        // The step pattern is the same as in case 0: record case 2, then advance
                        // the local progress.
                        if(!PostProgressInc(s,sControlBlock,2)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 2;
                        break;
                        
                    // Write lock 10 is the last acquisition, and nothing in the transaction state
                    // is touched before it succeeds.
                    case 2: 
                       // Acquire Completed-Write
                       
                            if(!TCS.LockWrite(10L,s)) return (Microsoft.XLANGs.Core.StopConditions)4; 
                        if(!PostProgressInc(s,sControlBlock,3)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 3;
                        break;
                        
                    // Copy-in prologue. It clears __UtilObjects and makes this transaction's
                    // SyncMessage the same message the parallel statement holds in slot 4.
                    case 3: 
                       // Copy
                       
                            ((__Transaction_2_6)_stateMgrs[6]).__UtilObjects = 
                            null;
                            ((__Transaction_2_6)_stateMgrs[6]).__SyncMessage = 
                            ((__TransactForParallelStatement_4)_stateMgrs[4]).__SyncMessage;
                            // RefMessage is called only when a message was actually copied, so an
                            // empty slot 4 leaves nothing referenced here.
                            if (((__Transaction_2_6)_stateMgrs[6]).__SyncMessage!=null)
                            sControlBlock.RefMessage(((__Transaction_2_6)_stateMgrs[6]).__SyncMessage);
                        // Set only after the copy-in above has finished.
                        sControlBlock.PrologueCompleted=true;
                        if(!PostProgressInc(s,sControlBlock,4)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 4;
                        break;
                        
                    case 4: 
                       // Copy
                       
                            ((__Transaction_2_6)_stateMgrs[6]).__UtilObjects = 
                            new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                            if(_stateMgrs[6]!=null) ((__Transaction_2_6)_stateMgrs[6]).__UtilObjects =null; 
                        if(!PostProgressInc(s,sControlBlock,5)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 5;
                        break;
                        
                    // For tracking steps, PreProgressInc receives the next case before the event
                    // fires. When IsDebugged is true, the method returns 256 right after the event
                    // instead of moving on.
                    case 5: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,6)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[65],__eventData[4],_stateMgrs[6].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 6;
                        break;
                        
                    // Builds a new SyncMessage owned by the transaction context TCS. Its part is
                    // loaded from what __bbUtils.SetupSyncMsgInstance returns for the activation
                    // message's typed value.
                    case 6: 
                       // Construct
                       
                            __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize syncMessage = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage",TCS);
                            syncMessage.part.LoadFrom(svc.__bbUtils.SetupSyncMsgInstance(svc.__ActivationMessage.part.TypedValue));
                            // The swap order matters. The message taken in case 3 is unreferenced
                            // before the field is overwritten, and the new message is referenced
                            // afterwards, so the earlier reference is not left held on this
                            // context.
                            if (((__Transaction_2_6)_stateMgrs[6]).__SyncMessage!=null)
                              sControlBlock.UnrefMessage(((__Transaction_2_6)_stateMgrs[6]).__SyncMessage);
                            ((__Transaction_2_6)_stateMgrs[6]).__SyncMessage = syncMessage;
                            sControlBlock.RefMessage(((__Transaction_2_6)_stateMgrs[6]).__SyncMessage);
                            // Raised only once the new message is stored in the transaction state
                            // and referenced.
                            syncMessage.ConstructionCompleteEvent();
                        if(!PostProgressInc(s,sControlBlock,7)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 7;
                        break;
                        
                    case 7: 
                       // TrackMessage
                       
                        if(!PreProgressInc(s,sControlBlock,8)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        
                        // Message tracking builds an EventData for the given operation code and
                        // adds the message now held in slot 6. That is the one constructed in case
                        // 6, not the copy from case 3.
                        Microsoft.XLANGs.RuntimeTypes.EventData trackData = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)1048578);
                        trackData.Messages.Add(((Microsoft.XLANGs.Core.XMessage)((__Transaction_2_6)_stateMgrs[6]).__SyncMessage));
                        // The event goes out on slot 6's TrackDataStream, the same stream as the
                        // earlier tracking point in case 5.
                        Tracker.FireEvent(__eventLocations[66],trackData,_stateMgrs[6].TrackDataStream);
                        
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 8;
                        break;
                        
                    // Prepares the transaction to commit. A false result returns 4 with progress
                    // still at 8, so a later call repeats this step.
                    case 8: 
                       // Acquire-Release Pre-Write
                       
                            if(!TCS.CleanupAndPrepareToCommit(s)) return (Microsoft.XLANGs.Core.StopConditions)4; 
                        if(!PostProgressInc(s,sControlBlock,9)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 9;
                        break;
                        
                    // OnCommit runs after case 10 has been recorded. Control then falls straight
                    // through to case 10 without returning.
                    case 9: 
                       // Yield
                       
                        if(!PreProgressInc(s,sControlBlock,10)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        sControlBlock.OnCommit();
                        progress = 10;
                        break;
                        
                    // Marks this segment done and tells segment 5 that one of its predecessors has
                    // finished. It returns 64, the same value the default branch gives.
                    case 10: 
                        s.SegmentDone();
                        _segments[5].PredecessorDone(this);
                        return (Microsoft.XLANGs.Core.StopConditions)64; 
                    // Any progress value outside 0 to 10 ends the call with the same value as a
                    // normal finish.
                    default: 
                        return (Microsoft.XLANGs.Core.StopConditions)64; 
                } 
            }
          }
          
        /// <summary>
        /// Drives the action-logic state in slot 7. It copies inputs in, resets its strings, then
        /// runs scope2, scope3, scope4 and scope8 strictly one after another. Each scope is
        /// created, started as a child context, and finalised once this method is called again.
        /// Last, it commits and signals segment 5.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment8 (Microsoft.XLANGs.Core.StopConditions stopOn)
          { 
            Microsoft.XLANGs.Core.Segment s = _segments[8];
            // Slot 7 is both the Context for progress calls and, below, the typed state TCS. The
            // four scope variables read here are overwritten when each scope is created in cases
            // 6, 10, 14 and 18.
            Microsoft.XLANGs.Core.Context sControlBlock = (Microsoft.XLANGs.Core.Context)_stateMgrs[7];
            ____scope8_14 scope8State  = (____scope8_14)_stateMgrs[14];
            ____scope4_10 scope4State  = (____scope4_10)_stateMgrs[10];
            ____scope3_9 scope3State  = (____scope3_9)_stateMgrs[9];
            ____scope2_8 scope2State  = (____scope2_8)_stateMgrs[8];
            __TransactAllActionSpecificLogic_7 TCS = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            __TransactForParallelStatement_4 PF  = ( __TransactForParallelStatement_4) _stateMgrs[4];
            __SendCompletionAlert_1 svc= (__SendCompletionAlert_1) _stateMgrs[1];
            __SendCompletionAlert_root_0 root = (__SendCompletionAlert_root_0) _stateMgrs[0];
            // Progress again resumes from the Segment. Cases 8, 12, 16 and 20 are reached only on
            // a later call, after the matching scope has been started and the method has returned.
            int progress = s.Progress;
            while (true)
            {
                switch(progress) 
                { 
                    // Copy-in prologue. Strings and __loopCount are reset. Objects from the
                    // service state in slot 1 and the parallel-statement state in slot 4 pass
                    // through SaveObject with slot numbers 0 to 6, one distinct number per saved
                    // object.
                    case 0: 
                       // Copy
                       
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__svcid = 
                            null;
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__Initiator = 
                            null;
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__targetAddresses = 
                            null;
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__loopCount = 
                            0;
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__currentMsgDocString = 
                            null;
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__bbUtils = 
                            (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)sControlBlock.SaveObject(((__SendCompletionAlert_1)_stateMgrs[1]).__bbUtils, 0);
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__xmlDoc = 
                            (Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy)sControlBlock.SaveObject(((__SendCompletionAlert_1)_stateMgrs[1]).__xmlDoc, 1);
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__ctx = 
                            (Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)sControlBlock.SaveObject(((__SendCompletionAlert_1)_stateMgrs[1]).__ctx, 2);
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__completionAlertMessages = 
                            (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.CompletionAlert)sControlBlock.SaveObject(((__TransactForParallelStatement_4)_stateMgrs[4]).__completionAlertMessages, 3);
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__currentAlertMessage = 
                            (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.CompletionAlertMessage)sControlBlock.SaveObject(((__TransactForParallelStatement_4)_stateMgrs[4]).__currentAlertMessage, 4);
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__outMessage = 
                            ((__TransactForParallelStatement_4)_stateMgrs[4]).__outMessage;
                            // __outMessage is assigned directly rather than saved, and it is
                            // referenced on this context only when a message is present.
                            if (((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__outMessage!=null)
                            sControlBlock.RefMessage(((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__outMessage);
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).SendSimpleCompletionMessage = 
                            (PortType_1)SendSimpleCompletionMessage.Clone();
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__exceptionRule = 
                            (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)sControlBlock.SaveObject(((__SendCompletionAlert_1)_stateMgrs[1]).__exceptionRule, 5);
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__exceptionObject = 
                            (System.Exception)sControlBlock.SaveObject(((__SendCompletionAlert_1)_stateMgrs[1]).__exceptionObject, 6);
                        // Set once every field above is filled, including the port copied from
                        // SendSimpleCompletionMessage.Clone().
                        sControlBlock.PrologueCompleted=true;
                        if(!PostProgressInc(s,sControlBlock,1)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 1;
                        break;
                        
                    // Cases 1 to 3 each set one string field to an empty string and record the
                    // next case, so every write is its own resumable step.
                    case 1: 
                       // Assignment
                       
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__svcid = 
                            "";
                        if(!PostProgressInc(s,sControlBlock,2)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 2;
                        break;
                        
                    case 2: 
                       // Assignment
                       
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__Initiator = 
                            "";
                        if(!PostProgressInc(s,sControlBlock,3)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 3;
                        break;
                        
                    case 3: 
                       // Assignment
                       
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__targetAddresses = 
                            "";
                        if(!PostProgressInc(s,sControlBlock,4)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 4;
                        break;
                        
                    case 4: 
                       // Assignment
                       
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__currentMsgDocString = 
                            "";
                            if(_stateMgrs[7]!=null) ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__currentMsgDocString =null; 
                        if(!PostProgressInc(s,sControlBlock,5)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 5;
                        break;
                        
                    // Tracking point before the first scope. As in every tracking case here, the
                    // method returns 256 after the event when IsDebugged is true.
                    case 5: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,6)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[72],__eventData[1],_stateMgrs[7].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 6;
                        break;
                        
                    // Creates the scope2 state and stores it in slot 8. It must be in that slot
                    // before case 7 starts it, because segment9 reads slot 8 as its control block.
                    case 6: 
                       // Scope
                       
                        scope2State = new ____scope2_8(this);
                        _stateMgrs[8] = scope2State;
                        if(!PostProgressInc(s,sControlBlock,7)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 7;
                        break;
                        
                    // Starts scope2 as a child of this context and records case 8. It then returns
                    // 4, so this method stops here, and case 8 runs only when it is called again.
                    case 7: 
                       // scope2
                       
                        sControlBlock.StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[8]);
                        if(!PostProgressInc(s,sControlBlock,8)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                        
                    // Runs after scope2: fires its closing tracking event, then calls Finally on
                    // the scope context in slot 8 before moving on.
                    case 8: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,9)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[83],__eventData[3],_stateMgrs[7].TrackDataStream);
                        ((Microsoft.XLANGs.Core.Context)_stateMgrs[8]).Finally();
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 9;
                        break;
                        
                    // Tracking point between scope2 and scope3.
                    case 9: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,10)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[84],__eventData[1],_stateMgrs[7].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 10;
                        break;
                        
                    // Repeats the create, start, return and finalise pattern. scope3 uses slot 9
                    // in cases 10 to 13, scope4 uses slot 10 in cases 14 to 17, and scope8 uses
                    // slot 14 in cases 18 to 20.
                    case 10: 
                       // Scope
                       
                        scope3State = new ____scope3_9(this);
                        _stateMgrs[9] = scope3State;
                        if(!PostProgressInc(s,sControlBlock,11)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 11;
                        break;
                        
                    // Returning 4 right after StartContext suspends the segment, so case 12 runs
                    // only on a later call.
                    case 11: 
                       // scope3
                       
                        sControlBlock.StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[9]);
                        if(!PostProgressInc(s,sControlBlock,12)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                        
                    // Finally is called on the scope3 context in slot 9. This happens before
                    // scope4 is created in case 14, so scope3 is closed before scope4 starts.
                    case 12: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,13)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[91],__eventData[3],_stateMgrs[7].TrackDataStream);
                        ((Microsoft.XLANGs.Core.Context)_stateMgrs[9]).Finally();
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 13;
                        break;
                        
                    case 13: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,14)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[92],__eventData[1],_stateMgrs[7].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 14;
                        break;
                        
                    // scope4 is created only after scope3's Finally has run in case 12.
                    case 14: 
                       // Scope
                       
                        scope4State = new ____scope4_10(this);
                        _stateMgrs[10] = scope4State;
                        if(!PostProgressInc(s,sControlBlock,15)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 15;
                        break;
                        
                    case 15: 
                       // scope4
                       
                        sControlBlock.StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[10]);
                        if(!PostProgressInc(s,sControlBlock,16)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                        
                    case 16: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,17)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[138],__eventData[3],_stateMgrs[7].TrackDataStream);
                        ((Microsoft.XLANGs.Core.Context)_stateMgrs[10]).Finally();
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 17;
                        break;
                        
                    case 17: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,18)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[139],__eventData[1],_stateMgrs[7].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 18;
                        break;
                        
                    // scope8 is the last child scope. After it is finalised in case 20, the next
                    // step is commit preparation rather than another tracking point.
                    case 18: 
                       // Scope
                       
                        scope8State = new ____scope8_14(this);
                        _stateMgrs[14] = scope8State;
                        if(!PostProgressInc(s,sControlBlock,19)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 19;
                        break;
                        
                    case 19: 
                       // scope8
                       
                        sControlBlock.StartContext(s, (Microsoft.XLANGs.Core.Context)_stateMgrs[14]);
                        if(!PostProgressInc(s,sControlBlock,20)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        return (Microsoft.XLANGs.Core.StopConditions)4;
                        
                    // Closes scope8 with its tracking event and a call to Finally on slot 14.
                    case 20: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,21)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[150],__eventData[3],_stateMgrs[7].TrackDataStream);
                        ((Microsoft.XLANGs.Core.Context)_stateMgrs[14]).Finally();
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 21;
                        break;
                        
                    // Prepares the action-logic state to commit. A false result returns 4 and
                    // keeps progress at 21.
                    case 21: 
                       // Acquire-Release Pre-Write
                       
                            if(!TCS.CleanupAndPrepareToCommit(s)) return (Microsoft.XLANGs.Core.StopConditions)4; 
                        if(!PostProgressInc(s,sControlBlock,22)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 22;
                        break;
                        
                    // OnCommit runs, then control falls through to case 23.
                    case 22: 
                       // Yield
                       
                        if(!PreProgressInc(s,sControlBlock,23)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        sControlBlock.OnCommit();
                        progress = 23;
                        break;
                        
                    // Like segment7, this method signals segment 5 on completion, so segment 5 is
                    // notified by both methods.
                    case 23: 
                        s.SegmentDone();
                        _segments[5].PredecessorDone(this);
                        return (Microsoft.XLANGs.Core.StopConditions)64; 
                    default: 
                        return (Microsoft.XLANGs.Core.StopConditions)64; 
                } 
            }
          }
          
        /// <summary>
        /// Runs under the scope2 context in slot 8. It chooses the source of the Context XML,
        /// converts it into the context object stored in the action-logic state, commits the scope
        /// and notifies segment 8.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment9 (Microsoft.XLANGs.Core.StopConditions stopOn)
          { 
            Microsoft.XLANGs.Core.Segment s = _segments[9];
            // The control block is the scope2 state from slot 8, but the fields filled here live
            // in slot 7. Commit calls go to the scope, and data writes go to the action-logic
            // state.
            Microsoft.XLANGs.Core.Context sControlBlock = (Microsoft.XLANGs.Core.Context)_stateMgrs[8];
            ____scope2_8 scope2State  = (____scope2_8)_stateMgrs[8];
            __TransactAllActionSpecificLogic_7 TCS = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            __TransactForParallelStatement_4 PF  = ( __TransactForParallelStatement_4) _stateMgrs[4];
            __SendCompletionAlert_1 svc= (__SendCompletionAlert_1) _stateMgrs[1];
            int progress = s.Progress;
            while (true)
            {
                switch(progress) 
                { 
                    // Case 0 only marks the prologue complete, because this scope copies nothing
                    // in.
                    case 0: 
                       // Assignment
                       
                        sControlBlock.PrologueCompleted=true;
                        if(!PostProgressInc(s,sControlBlock,1)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 1;
                        break;
                        
                    case 1: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,2)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[74],__eventData[5],_stateMgrs[8].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 2;
                        break;
                        
                    // Branches on the activation message's IsDependentOnParent property. True goes
                    // to case 3, which reads Context from SyncMessage. Any other value goes to
                    // case 10, which reads it from the activation message. The value is unboxed to
                    // bool, so a null result throws instead of taking the else branch.
                    case 2: 
                       // If
                       
                            if((bool)((Microsoft.XLANGs.Core.XMessage)svc.__ActivationMessage).GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent))==true)
                            {
                                if(!PostProgressInc(s,sControlBlock,3)) return (Microsoft.XLANGs.Core.StopConditions)512;
                                progress = 3;
                            }
                            else
                            {
                                if(!PostProgressInc(s,sControlBlock,10)) return (Microsoft.XLANGs.Core.StopConditions)512;
                                progress = 10;
                            }
                        break;
                        
                    // Start of the dependent branch, cases 3 to 9.
                    case 3: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,4)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        // The tracking events in this branch go to slot 8's stream, the scope's
                        // stream, not to slot 7.
                        Tracker.FireEvent(__eventLocations[75],__eventData[12],_stateMgrs[8].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 4;
                        break;
                        
                    case 4: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__bbUtils.LogBuildingBlockDebugEvent("Send Completion Alert Action Getting Context Information From SyncMessage");
                        if(!PostProgressInc(s,sControlBlock,5)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 5;
                        break;
                        
                    case 5: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,6)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[76],__eventData[13],_stateMgrs[8].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 6;
                        break;
                        
                    // Loads the Context element under HwsMessage/ActionSection, in the
                    // synchronization namespace, into __xmlDoc. The source is the parallel
                    // statement's SyncMessage in slot 4. Elements are matched by local-name() and
                    // namespace-uri(), so prefixes in the document make no difference.
                    case 6: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__xmlDoc.UnderlyingXmlDocument = (System.Xml.XmlDocument)Microsoft.XLANGs.Core.Part.XPathLoad((Microsoft.XLANGs.Core.Part)((__TransactForParallelStatement_4)_stateMgrs[4]).__SyncMessage.part, "/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='Context' and namespace-uri()='']", typeof(System.Xml.XmlDocument));
                        if(!PostProgressInc(s,sControlBlock,7)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 7;
                        break;
                        
                    // GetContextObject receives the Context element serialized through OuterXml,
                    // and its result replaces the __ctx that was saved during segment8's prologue.
                    case 7: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__ctx = ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__bbUtils.GetContextObject(((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__xmlDoc.UnderlyingXmlDocument.OuterXml);
                        if(!PostProgressInc(s,sControlBlock,8)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 8;
                        break;
                        
                    case 8: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__bbUtils.LogBuildingBlockDebugEvent("Send Completion Alert Action Complete Getting Context Information");
                        if(!PostProgressInc(s,sControlBlock,9)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 9;
                        break;
                        
                    // Only jumps to case 16, so the dependent path skips the independent branch in
                    // cases 10 to 15.
                    case 9: 
                        if(!PostProgressInc(s,sControlBlock,16)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 16;
                        break;
                        
                    // Start of the independent branch, cases 10 to 15, taken when
                    // IsDependentOnParent is not true.
                    case 10: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,11)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[78],__eventData[12],_stateMgrs[8].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 11;
                        break;
                        
                    case 11: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__bbUtils.LogBuildingBlockDebugEvent("Send Completion Alert Action Getting Context Information from Activation Message");
                        if(!PostProgressInc(s,sControlBlock,12)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 12;
                        break;
                        
                    case 12: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,13)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[79],__eventData[13],_stateMgrs[8].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 13;
                        break;
                        
                    // Same XPath form, but applied to the activation message: it selects Context
                    // under HwsMessage/Payloads in the SendCompletionAlert namespace.
                    case 13: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__xmlDoc.UnderlyingXmlDocument = (System.Xml.XmlDocument)Microsoft.XLANGs.Core.Part.XPathLoad((Microsoft.XLANGs.Core.Part)((__SendCompletionAlert_1)_stateMgrs[1]).__ActivationMessage.part, "/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SendCompletionAlert']/*[local-name()='Payloads' and namespace-uri()='']/*[local-name()='Context' and namespace-uri()='']", typeof(System.Xml.XmlDocument));
                        if(!PostProgressInc(s,sControlBlock,14)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 14;
                        break;
                        
                    // Same conversion as case 7, so both branches leave __ctx built from a Context
                    // element before reaching case 16.
                    case 14: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__ctx = ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__bbUtils.GetContextObject(((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__xmlDoc.UnderlyingXmlDocument.OuterXml);
                        if(!PostProgressInc(s,sControlBlock,15)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 15;
                        break;
                        
                    case 15: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__bbUtils.LogBuildingBlockDebugEvent("Send Completion Alert Action Complete Getting Context Information");
                        if(!PostProgressInc(s,sControlBlock,16)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 16;
                        break;
                        
                    // Shared tail. Both branches arrive here with progress 16.
                    case 16: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,17)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[80],__eventData[7],_stateMgrs[8].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 17;
                        break;
                        
                    case 17: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,18)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[81],__eventData[12],_stateMgrs[8].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 18;
                        break;
                        
                    case 18: 
                       // Action
                       
                        ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__bbUtils.LogBuildingBlockDebugEvent("Send Completion Alert Building Block Started");
                        if(!PostProgressInc(s,sControlBlock,19)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 19;
                        break;
                        
                    // Last tracking point before __ctx is read, in cases 20 and 21.
                    case 19: 
                       // TrackPoint
                       
                        if(!PreProgressInc(s,sControlBlock,20)) return (Microsoft.XLANGs.Core.StopConditions)512; 
                        Tracker.FireEvent(__eventLocations[82],__eventData[13],_stateMgrs[8].TrackDataStream);
                        if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions)256;
                        progress = 20;
                        break;
                        
                    case 20: 
                       // Copy
                       
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__svcid = 
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__ctx.ServiceID;
                            if(_stateMgrs[7]!=null) ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__svcid =null; 
                        if(!PostProgressInc(s,sControlBlock,21)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 21;
                        break;
                        
                    case 21: 
                       // Copy
                       
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__Initiator = 
                            ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__ctx.RequestingUser;
                            if(_stateMgrs[7]!=null) ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__Initiator =null; 
                        if(!PostProgressInc(s,sControlBlock,22)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 22;
                        break;
                        
                    // Commit preparation is asked of scope2State, not TCS, because this method
                    // commits the scope. A false result returns 4 and keeps progress at 22.
                    case 22: 
                       // Acquire-Release Pre-Write
                       
                            if(!scope2State.CleanupAndPrepareToCommit(s)) return (Microsoft.XLANGs.Core.StopConditions)4; 
                        if(!PostProgressInc(s,sControlBlock,23)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        progress = 23;
                        break;
                        
                    // OnCommit runs on the scope context, then control falls through to case 24.
                    case 23: 
                       // Yield
                       
                        if(!PreProgressInc(s,sControlBlock,24)) return (Microsoft.XLANGs.Core.StopConditions)512;
                        sControlBlock.OnCommit();
                        progress = 24;
                        break;
                        
                    // Notifies segment 8 instead of segment 5. Segment 8 is the method that
                    // started this scope in its case 7 and continues with case 8.
                    case 24: 
                        s.SegmentDone();
                        _segments[8].PredecessorDone(this);
                        return (Microsoft.XLANGs.Core.StopConditions)64; 
                    // Any progress value outside 0 to 24 ends the call with the same value as a
                    // normal finish.
                    default: 
                        return (Microsoft.XLANGs.Core.StopConditions)64; 
                } 
            }
          }
          
        
    #region schema metadata
    #endregion
    }
#pragma warning restore 642
#pragma warning restore 109
#pragma warning restore 162
#pragma warning restore 183
}
