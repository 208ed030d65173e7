/*
 * Three resumable step methods of an orchestration service drive one audit flow. segment8 runs the
 * action-specific logic and starts three child contexts one after another, tidying up after each
 * one. segment9 runs inside the first child and builds a context object from XML, while segment7
 * builds a new synchronize message in its own transaction. Each method switches on its segment's
 * Progress, advances it with PostProgressInc or PreProgressInc, and returns Paused, Blocked,
 * InBreakpoint or Completed so that a later call continues at the recorded step. Shared state
 * lives in the Context objects kept in numbered _stateMgrs slots. Order matters: segment8 stores
 * each child in its slot before starting it and returns Blocked, and segment9 ends by calling
 * PredecessorDone on _segments[8], the segment segment8 runs on.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    #pragma warning disable 162
    #pragma warning disable 202
    #pragma warning disable 618
    #pragma warning disable 649
    
    
    #region Service Class
    internal sealed partial class Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// Runs the steps of the transaction context in slot 6. After taking its locks it replaces
        /// the current SyncMessage with a newly built synchronize message, records tracking events,
        /// commits and reports completion to segment 5. Each call resumes at segment.Progress, so
        /// steps already passed are not repeated after a Paused, Blocked or InBreakpoint return.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment7(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[7];
            // stateMgr and __Transaction_2st are the same slot-6 object seen under two types:
            // progress is recorded against the first, and transaction operations are called on the
            // second.
            Microsoft.XLANGs.Core.Context stateMgr = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[6]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_2_6 __Transaction_2st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_2_6)(_stateMgrs[6]));
            // The parallel-statement context in slot 4 supplies the current SyncMessage. __Audit_1
            // in slot 1 supplies the activation message and the __bbUtils helper used to build the
            // replacement.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4 __TransactForParallelStatement_4st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1 __Audit_1st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1)(_stateMgrs[1]));
            // Every case either jumps with goto or returns, so the loop body runs once per call;
            // the switch on Progress is what lets a recalled method continue at the right step.
            for (; ; ) 
            {
                switch (segment.Progress) {
                    case 0:
                        // Locks are taken one per case in a fixed order: read 0, write 6, write 9.
                        // If one is refused, the method returns Blocked with Progress unchanged,
                        // so the next call retries only that lock and not the ones already passed.
                        if (!(__Transaction_2st.LockRead(0, _segments[7]))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        // PostProgressInc is given the next case number. When it returns true the
                        // step continues at once via goto; otherwise the method returns Paused and
                        // the next call enters the switch at that case.
                        if (PostProgressInc(segment, stateMgr, 1)) {
                            goto case 1;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 1:
                        if (!(__Transaction_2st.LockWrite(6, _segments[7]))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (PostProgressInc(segment, stateMgr, 2)) {
                            goto case 2;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 2:
                        if (!(__Transaction_2st.LockWrite(9, _segments[7]))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (PostProgressInc(segment, stateMgr, 3)) {
                            goto case 3;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 3:
                        // Copies the parallel statement's SyncMessage reference into this
                        // transaction. When the reference is not null, RefMessage registers it,
                        // which balances the UnrefMessage done in case 5 before the field is
                        // replaced; a null value is copied but not referenced.
                        __Transaction_2st.__SyncMessage = __TransactForParallelStatement_4st.__SyncMessage;
                        if ((!((__Transaction_2st.__SyncMessage) == (System.Object)(null)))) {
                            ((Microsoft.XLANGs.Core.Context)(__Transaction_2st)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(__Transaction_2st.__SyncMessage)));
                        }
                        // Marks the prologue of locking and copying outer values as finished,
                        // before any action step of this context runs.
                        stateMgr.PrologueCompleted = true;
                        if (PostProgressInc(segment, stateMgr, 4)) {
                            goto case 4;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 4:
                        // Progress moves to 5 before the tracking event fires. A call that resumes
                        // after the InBreakpoint return therefore starts at case 5 and does not
                        // fire this event a second time.
                        if (!(PreProgressInc(segment, stateMgr, 5))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[63], __eventData[4], _stateMgrs[6].TrackDataStream);
                        // With a debugger attached the method stops with InBreakpoint after the
                        // event; otherwise it falls straight into the next step.
                        if (!(IsDebugged)) {
                            goto case 5;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 5:
                        Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __Synchronize_temp_0;
                        // Creates a message named SyncMessage owned by this transaction and loads
                        // its part from what SetupSyncMsgInstance returns for the activation
                        // message's typed value. The old message stays in the field until the new
                        // one is loaded.
                        __Synchronize_temp_0 = new Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", __Transaction_2st);
                        ((Microsoft.XLANGs.BaseTypes.XLANGPart)(__Synchronize_temp_0.part)).LoadFrom(((System.Object)(__Audit_1st.__bbUtils.SetupSyncMsgInstance(__Audit_1st.__ActivationMessage.part.TypedValue))));
                        // Reference counts stay balanced: a non-null old message gives up the
                        // reference added in case 3 before the field is overwritten.
                        if ((!((__Transaction_2st.__SyncMessage) == (System.Object)(null)))) {
                            ((Microsoft.XLANGs.Core.Context)(__Transaction_2st)).UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__Transaction_2st.__SyncMessage)));
                        }
                        // The new message gets its own reference right after assignment.
                        // ConstructionCompleteEvent then marks it as fully built before case 6
                        // reports it.
                        __Transaction_2st.__SyncMessage = __Synchronize_temp_0;
                        ((Microsoft.XLANGs.Core.Context)(__Transaction_2st)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(__Transaction_2st.__SyncMessage)));
                        ((Microsoft.XLANGs.Core.XMessage)(__Transaction_2st.__SyncMessage)).ConstructionCompleteEvent();
                        if (PostProgressInc(segment, stateMgr, 6)) {
                            goto case 6;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 6:
                        if (!(PreProgressInc(segment, stateMgr, 7))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Microsoft.XLANGs.RuntimeTypes.EventData __temp_EventData_17;
                        // The event carries both End and Construct flags and lists the new
                        // SyncMessage, so tracking records that construction of that message has
                        // finished.
                        __temp_EventData_17 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        __temp_EventData_17.Messages.Add(((Microsoft.XLANGs.Core.XMessage)(__Transaction_2st.__SyncMessage)));
                        Tracker.FireEvent(__eventLocations[64], __temp_EventData_17, _stateMgrs[6].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 7;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 7:
                        // Preparing to commit may not succeed at once. A false result returns
                        // Blocked with Progress left at 7, so the next call repeats this step.
                        if (!(__Transaction_2st.CleanupAndPrepareToCommit(segment))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (PostProgressInc(segment, stateMgr, 8)) {
                            goto case 8;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 8:
                        // OnCommit is reached only after CleanupAndPrepareToCommit has returned
                        // true in case 7.
                        if (!(PreProgressInc(segment, stateMgr, 9))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        ((Microsoft.XLANGs.Core.Context)(__Transaction_2st)).OnCommit();
                        goto case 9;
                    case 9:
                        // SegmentDone closes this segment. PredecessorDone then tells segment 5
                        // that this branch is complete; segment8 sends segment 5 the same notice
                        // when it finishes.
                        segment.SegmentDone();
                        _segments[5].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                        return Microsoft.XLANGs.Core.StopConditions.Completed;
                    // A Progress value past the last step means the work is already done, so
                    // Completed is returned again with no other effect.
                    default:
                        return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
        }
        
        /// <summary>
        /// Runs the action-specific logic context in slot 7. It initializes that context's fields,
        /// then starts three children in turn: __Transaction_1_8 in slot 8, ____scope2_9 in slot 9
        /// and __Transaction_3_10 in slot 10. It waits for each child to finish and runs its
        /// Finally, then prepares, commits and reports to segment 5.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment8(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[8];
            Microsoft.XLANGs.Core.Context stateMgr = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[7]));
            // These locals are re-read from _stateMgrs on every call. Slots 8, 9 and 10 are filled
            // by this method's own steps 3, 7 and 11, so on a first call these locals may not yet
            // hold the children started later, and on later calls they pick up the stored objects.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_3_10 __Transaction_3st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_3_10)(_stateMgrs[10]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope2_9 ___scope2_9st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope2_9)(_stateMgrs[9]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_1_8 __Transaction_1st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_1_8)(_stateMgrs[8]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4 __TransactForParallelStatement_4st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1 __Audit_1st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1)(_stateMgrs[1]));
            for (; ; ) 
            {
                switch (segment.Progress) {
                    case 0:
                        // The prologue resets the loop counter and exception rule. It also gives
                        // this context its own saved copies of __bbUtils and __exceptionObject
                        // from __Audit_1, under SaveObject indexes 0 and 1.
                        __TransactAllActionSpecificLogic_7st.__loopCount = 0;
                        __TransactAllActionSpecificLogic_7st.__exceptionRule = null;
                        __TransactAllActionSpecificLogic_7st.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(((Microsoft.XLANGs.Core.Context)(__TransactAllActionSpecificLogic_7st)).SaveObject(((System.Object)(__Audit_1st.__bbUtils)), ((System.Int32)(0)))));
                        __TransactAllActionSpecificLogic_7st.__exceptionObject = ((System.Exception)(((Microsoft.XLANGs.Core.Context)(__TransactAllActionSpecificLogic_7st)).SaveObject(((System.Object)(__Audit_1st.__exceptionObject)), ((System.Int32)(1)))));
                        stateMgr.PrologueCompleted = true;
                        if (PostProgressInc(segment, stateMgr, 1)) {
                            goto case 1;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 1:
                        // A new ActionExceptionRule replaces the null set in the prologue.
                        __TransactAllActionSpecificLogic_7st.__exceptionRule = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule();
                        if (PostProgressInc(segment, stateMgr, 2)) {
                            goto case 2;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 2:
                        if (!(PreProgressInc(segment, stateMgr, 3))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracking events in this method go to slot 7's TrackDataStream, the
                        // context whose progress this method records.
                        Tracker.FireEvent(__eventLocations[70], __eventData[1], _stateMgrs[7].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 3;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 3:
                        // The child must be stored in _stateMgrs[8] before it starts. segment9
                        // takes its state manager from that slot, and this method re-reads the
                        // local from it when it resumes after the Blocked return below.
                        __Transaction_1st = new Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_1_8(this);
                        _stateMgrs[8] = __Transaction_1st;
                        if (PostProgressInc(segment, stateMgr, 4)) {
                            goto case 4;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 4:
                        ((Microsoft.XLANGs.Core.Context)(__TransactAllActionSpecificLogic_7st)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(__Transaction_1st)));
                        // StartContext hands the child to the engine, Progress moves to 5 and the
                        // method returns Blocked. No further work happens here until it is called
                        // again at case 5; segment9 signals _segments[8] with PredecessorDone when
                        // the child ends.
                        if (!(PostProgressInc(segment, stateMgr, 5))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    case 5:
                        if (!(PreProgressInc(segment, stateMgr, 6))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Runs once the first child has ended. Finally does the child's closing
                        // work, and its __ctx and __bbUtils fields are then set to null, each only
                        // when the child object is not null.
                        Tracker.FireEvent(__eventLocations[81], __eventData[3], _stateMgrs[7].TrackDataStream);
                        ((Microsoft.XLANGs.Core.Context)(__Transaction_1st)).Finally();
                        if ((!((__Transaction_1st) == (System.Object)(null)))) {
                            __Transaction_1st.__ctx = null;
                        }
                        if ((!((__Transaction_1st) == (System.Object)(null)))) {
                            __Transaction_1st.__bbUtils = null;
                        }
                        if (!(IsDebugged)) {
                            goto case 6;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 6:
                        if (!(PreProgressInc(segment, stateMgr, 7))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[82], __eventData[1], _stateMgrs[7].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 7;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 7:
                        // The second child in slot 9 follows the same pattern: create it, store
                        // it, StartContext, return Blocked, then resume at case 9.
                        ___scope2_9st = new Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope2_9(this);
                        _stateMgrs[9] = ___scope2_9st;
                        if (PostProgressInc(segment, stateMgr, 8)) {
                            goto case 8;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 8:
                        ((Microsoft.XLANGs.Core.Context)(__TransactAllActionSpecificLogic_7st)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(___scope2_9st)));
                        if (!(PostProgressInc(segment, stateMgr, 9))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    case 9:
                        if (!(PreProgressInc(segment, stateMgr, 10))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Runs after the second child completes and calls only its Finally.
                        Tracker.FireEvent(__eventLocations[89], __eventData[3], _stateMgrs[7].TrackDataStream);
                        ((Microsoft.XLANGs.Core.Context)(___scope2_9st)).Finally();
                        if (!(IsDebugged)) {
                            goto case 10;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 10:
                        if (!(PreProgressInc(segment, stateMgr, 11))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[90], __eventData[1], _stateMgrs[7].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 11;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 11:
                        // The third and last child is stored in slot 10 and started the same way,
                        // resuming at case 13.
                        __Transaction_3st = new Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_3_10(this);
                        _stateMgrs[10] = __Transaction_3st;
                        if (PostProgressInc(segment, stateMgr, 12)) {
                            goto case 12;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 12:
                        ((Microsoft.XLANGs.Core.Context)(__TransactAllActionSpecificLogic_7st)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(__Transaction_3st)));
                        if (!(PostProgressInc(segment, stateMgr, 13))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    case 13:
                        if (!(PreProgressInc(segment, stateMgr, 14))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[169], __eventData[3], _stateMgrs[7].TrackDataStream);
                        ((Microsoft.XLANGs.Core.Context)(__Transaction_3st)).Finally();
                        // After Finally, the third child's __bbUtils, __currentAuditMessage and
                        // __auditMessages are each set to null, each guarded by a null check on
                        // the child.
                        if ((!((__Transaction_3st) == (System.Object)(null)))) {
                            __Transaction_3st.__bbUtils = null;
                        }
                        if ((!((__Transaction_3st) == (System.Object)(null)))) {
                            __Transaction_3st.__currentAuditMessage = null;
                        }
                        if ((!((__Transaction_3st) == (System.Object)(null)))) {
                            __Transaction_3st.__auditMessages = null;
                        }
                        if (!(IsDebugged)) {
                            goto case 14;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 14:
                        // The action-specific context prepares to commit only after all three
                        // children have run. A false result returns Blocked and this step is
                        // retried on the next call.
                        if (!(__TransactAllActionSpecificLogic_7st.CleanupAndPrepareToCommit(segment))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (PostProgressInc(segment, stateMgr, 15)) {
                            goto case 15;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 15:
                        if (!(PreProgressInc(segment, stateMgr, 16))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        ((Microsoft.XLANGs.Core.Context)(__TransactAllActionSpecificLogic_7st)).OnCommit();
                        goto case 16;
                    case 16:
                        // As in segment7, completion is reported to segment 5.
                        segment.SegmentDone();
                        _segments[5].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                        return Microsoft.XLANGs.Core.StopConditions.Completed;
                    default:
                        return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
        }
        
        /// <summary>
        /// Runs the first child transaction (slot 8) that segment8 starts. After taking its locks
        /// it logs debug events and uses the activation message's IsDependentOnParent property to
        /// choose where the Context XML comes from. It turns that XML into the context object held
        /// in __ctx, clears its XML working fields and commits.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment9(Microsoft.XLANGs.Core.StopConditions stopOn) {
            System.Boolean __temp_IsDependentOnParent_327;
            // The constant compared with the promoted property in case 10; only a property value
            // equal to true takes the SyncMessage branch.
            __temp_IsDependentOnParent_327 = true;
            System.Boolean __temp_switch_result_100;
            Microsoft.XLANGs.Core.Segment segment = _segments[9];
            // stateMgr is the slot-8 child stored by segment8's step 3. The slot-7 context
            // provides __bbUtils, and the slot-4 context provides the SyncMessage read in case 14.
            Microsoft.XLANGs.Core.Context stateMgr = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[8]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_1_8 __Transaction_1st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Transaction_1_8)(_stateMgrs[8]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4 __TransactForParallelStatement_4st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1 __Audit_1st = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1)(_stateMgrs[1]));
            for (; ; ) 
            {
                switch (segment.Progress) {
                    case 0:
                        // Locks are taken in a fixed order: read 0, write 7, read 9. A refused
                        // lock returns Blocked and only that lock is retried on the next call.
                        if (!(__Transaction_1st.LockRead(0, _segments[9]))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (PostProgressInc(segment, stateMgr, 1)) {
                            goto case 1;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 1:
                        if (!(__Transaction_1st.LockWrite(7, _segments[9]))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (PostProgressInc(segment, stateMgr, 2)) {
                            goto case 2;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 2:
                        if (!(__Transaction_1st.LockRead(9, _segments[9]))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (PostProgressInc(segment, stateMgr, 3)) {
                            goto case 3;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 3:
                        // The prologue starts each run with a new XmlDocument serialization proxy
                        // and a null node. It saves __bbUtils from the parent action context and
                        // __ctx from __Audit_1, under indexes 0 and 1.
                        __Transaction_1st.__Doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                        __Transaction_1st.__Node = null;
                        __Transaction_1st.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(((Microsoft.XLANGs.Core.Context)(__Transaction_1st)).SaveObject(((System.Object)(__TransactAllActionSpecificLogic_7st.__bbUtils)), ((System.Int32)(0)))));
                        __Transaction_1st.__ctx = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)(((Microsoft.XLANGs.Core.Context)(__Transaction_1st)).SaveObject(((System.Object)(__Audit_1st.__ctx)), ((System.Int32)(1)))));
                        stateMgr.PrologueCompleted = true;
                        if (PostProgressInc(segment, stateMgr, 4)) {
                            goto case 4;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 4:
                        // The proxy first gets an empty XmlDocument, which step 8 replaces with
                        // the activation message's document.
                        __Transaction_1st.__Doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                        if (PostProgressInc(segment, stateMgr, 5)) {
                            goto case 5;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 5:
                        if (!(PreProgressInc(segment, stateMgr, 6))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[73], __eventData[12], _stateMgrs[8].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 6;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 6:
                        // Debug logging goes through __bbUtils, so the prologue's SaveObject of
                        // __bbUtils must run before this step.
                        __Transaction_1st.__bbUtils.LogBuildingBlockDebugEvent("Audit Building Block Started");
                        if (PostProgressInc(segment, stateMgr, 7)) {
                            goto case 7;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 7:
                        if (!(PreProgressInc(segment, stateMgr, 8))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[74], __eventData[13], _stateMgrs[8].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 8;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 8:
                        // The activation document is loaded before the branch. Both branches
                        // assign the proxy again (cases 14 and 22), so this value is replaced
                        // whichever way case 10 goes.
                        __Transaction_1st.__Doc.UnderlyingXmlDocument = __Audit_1st.__ActivationMessage.part.TypedValue;
                        if (PostProgressInc(segment, stateMgr, 9)) {
                            goto case 9;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 9:
                        if (!(PreProgressInc(segment, stateMgr, 10))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[75], __eventData[5], _stateMgrs[8].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 10;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 10:
                        // Reads the activation message's IsDependentOnParent promoted property as
                        // a bool. Example: true equals the constant, so Progress goes to 11 and
                        // the Context is read from SyncMessage in cases 11 to 18. False differs,
                        // so Progress jumps to 19 and the Context is read from the activation
                        // message in cases 19 to 25.
                        __temp_switch_result_100 = ((System.Boolean)(__Audit_1st.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent))));
                        if ((__temp_switch_result_100 != __temp_IsDependentOnParent_327)) {
                            if (PostProgressInc(segment, stateMgr, 19)) {
                                goto case 19;
                            }
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        if (PostProgressInc(segment, stateMgr, 11)) {
                            goto case 11;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 11:
                        if (!(PreProgressInc(segment, stateMgr, 12))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[76], __eventData[12], _stateMgrs[8].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 12;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 12:
                        __Transaction_1st.__bbUtils.LogBuildingBlockDebugEvent("Audit Action Getting Context Information From SyncMessage");
                        if (PostProgressInc(segment, stateMgr, 13)) {
                            goto case 13;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 13:
                        if (!(PreProgressInc(segment, stateMgr, 14))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[77], __eventData[13], _stateMgrs[8].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 14;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 14:
                        // In the dependent case the SyncMessage held by the parallel-statement
                        // context supplies the XML.
                        __Transaction_1st.__Doc.UnderlyingXmlDocument = __TransactForParallelStatement_4st.__SyncMessage.part.TypedValue;
                        if (PostProgressInc(segment, stateMgr, 15)) {
                            goto case 15;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 15:
                        // The XPath //Context selects the first Context element anywhere in the
                        // document. If there is none, __Node stays null and reading OuterXml in
                        // the next step throws.
                        __Transaction_1st.__Node = __Transaction_1st.__Doc.UnderlyingXmlDocument.SelectSingleNode("//Context");
                        if (PostProgressInc(segment, stateMgr, 16)) {
                            goto case 16;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 16:
                        // GetContextObject turns the Context element's outer XML into the object
                        // that replaces the __ctx value saved in the prologue.
                        __Transaction_1st.__ctx = __Transaction_1st.__bbUtils.GetContextObject(__Transaction_1st.__Node.OuterXml);
                        if (PostProgressInc(segment, stateMgr, 17)) {
                            goto case 17;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 17:
                        __Transaction_1st.__bbUtils.LogBuildingBlockDebugEvent("Audit Action Complete Getting Context Information");
                        if (PostProgressInc(segment, stateMgr, 18)) {
                            goto case 18;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 18:
                        // Ends the dependent branch by skipping cases 19 to 25 and going straight
                        // to the shared closing step 26.
                        if (PostProgressInc(segment, stateMgr, 26)) {
                            goto case 26;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 19:
                        if (!(PreProgressInc(segment, stateMgr, 20))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[78], __eventData[12], _stateMgrs[8].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 20;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 20:
                        // The independent case repeats the steps of cases 14 to 16, but reads the
                        // Context element from the activation message.
                        __Transaction_1st.__bbUtils.LogBuildingBlockDebugEvent("Audit Action Getting Context Information from Activation Message");
                        if (PostProgressInc(segment, stateMgr, 21)) {
                            goto case 21;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 21:
                        if (!(PreProgressInc(segment, stateMgr, 22))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        Tracker.FireEvent(__eventLocations[79], __eventData[13], _stateMgrs[8].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 22;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 22:
                        __Transaction_1st.__Doc.UnderlyingXmlDocument = __Audit_1st.__ActivationMessage.part.TypedValue;
                        if (PostProgressInc(segment, stateMgr, 23)) {
                            goto case 23;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 23:
                        __Transaction_1st.__Node = __Transaction_1st.__Doc.UnderlyingXmlDocument.SelectSingleNode("//Context");
                        if (PostProgressInc(segment, stateMgr, 24)) {
                            goto case 24;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 24:
                        // As in case 16, a document without a Context element leaves __Node null
                        // and this call throws.
                        __Transaction_1st.__ctx = __Transaction_1st.__bbUtils.GetContextObject(__Transaction_1st.__Node.OuterXml);
                        if (PostProgressInc(segment, stateMgr, 25)) {
                            goto case 25;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 25:
                        __Transaction_1st.__bbUtils.LogBuildingBlockDebugEvent("Audit Action Complete Getting Context Information");
                        if (PostProgressInc(segment, stateMgr, 26)) {
                            goto case 26;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 26:
                        if (!(PreProgressInc(segment, stateMgr, 27))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Both branches meet here. __Node and __Doc are set to null once the
                        // context object exists, so this transaction no longer holds the XML when
                        // it commits; __ctx is kept and is cleared later by segment8 after
                        // Finally.
                        if ((!((__Transaction_1st) == (System.Object)(null)))) {
                            __Transaction_1st.__Node = null;
                        }
                        if ((!((__Transaction_1st) == (System.Object)(null)))) {
                            __Transaction_1st.__Doc = null;
                        }
                        Tracker.FireEvent(__eventLocations[80], __eventData[7], _stateMgrs[8].TrackDataStream);
                        if (!(IsDebugged)) {
                            goto case 27;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    case 27:
                        // Prepares to commit. A false result returns Blocked and leaves Progress
                        // at 27 so the step can be tried again.
                        if (!(__Transaction_1st.CleanupAndPrepareToCommit(segment))) {
                            return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (PostProgressInc(segment, stateMgr, 28)) {
                            goto case 28;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 28:
                        if (!(PreProgressInc(segment, stateMgr, 29))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        ((Microsoft.XLANGs.Core.Context)(__Transaction_1st)).OnCommit();
                        goto case 29;
                    case 29:
                        segment.SegmentDone();
                        // Notifies _segments[8], the segment that segment8 runs on and that
                        // returned Blocked after starting this child, so segment8 can continue at
                        // its case 5.
                        _segments[8].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                        return Microsoft.XLANGs.Core.StopConditions.Completed;
                    default:
                        return Microsoft.XLANGs.Core.StopConditions.Completed;
                }
            }
        }
    }
    #endregion
}
