/*
 * Runs one segment of the SMSAdapter service as a resumable step machine. It locks the
 * transaction's state, takes over the synchronisation message from the enclosing parallel scope,
 * builds a new Hws_Synchronize message from the activation message, tracks that construction,
 * commits the transaction and hands control to segment 5. Progress on the segment records the step
 * reached, so each call resumes there; a step that cannot go on returns Blocked or Paused, and
 * Completed comes only after the commit.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        public Microsoft.XLANGs.Core.StopConditions segment7(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment currentSegment = this._segments[7];
            // dispatchCtxt and the transaction context are the same state manager, slot 6, seen
            // through two types: one drives progress and tracking, the other holds the
            // transaction's messages and locks.
            Microsoft.XLANGs.Core.Context dispatchCtxt = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[6]));
            SMSAdapter.__Transaction_3_6 ____Transaction_3_ctxt = ((SMSAdapter.__Transaction_3_6)(this._stateMgrs[6]));
            SMSAdapter.__TransactForParallelStatement_4 ____TransactForParallelStatement_4_ctxt = ((SMSAdapter.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            SMSAdapter.__SMSAdapter_1 ____SMSAdapter_1_ctxt = ((SMSAdapter.__SMSAdapter_1)(this._stateMgrs[1]));
            // Cases chain with goto, so an uninterrupted run goes from 0 to 9 in one call, while a
            // resumed call enters at the recorded step.
            switch (currentSegment.Progress)
            {
                case 0:
                    // Steps 0 to 2 take read locks 0 and 5, then write lock 10, in that order; if
                    // a lock is not free, Blocked is returned before progress moves, so the same
                    // lock is tried again.
                    if (!____Transaction_3_ctxt.LockRead(0L, currentSegment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // PostProgressInc is given the next step number; when it returns false the
                    // method pauses instead of falling into that step.
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 1))
                    {
                        goto case 1;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!____Transaction_3_ctxt.LockRead(5L, currentSegment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 2))
                    {
                        goto case 2;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!____Transaction_3_ctxt.LockWrite(10L, currentSegment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 3))
                    {
                        goto case 3;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                    // The transaction starts from the parallel scope's SyncMessage and takes its
                    // own reference to it; a null message is copied without one.
                    ____Transaction_3_ctxt.__SyncMessage = ____TransactForParallelStatement_4_ctxt.__SyncMessage;
                    if ((____Transaction_3_ctxt.__SyncMessage != null))
                    {
                        ____Transaction_3_ctxt.RefMessage(____Transaction_3_ctxt.__SyncMessage);
                    }
                    dispatchCtxt.PrologueCompleted = true;
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 4))
                    {
                        goto case 4;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    // PreProgressInc is checked before the step's work, and when it returns false
                    // Paused is returned and none of the step runs.
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 5))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[63], SMSAdapter.__eventData[9], _stateMgrs[6].TrackDataStream);
                    // Under a debugger the method stops with InBreakpoint after the event; the
                    // step number given to PreProgressInc was 5, the case that follows.
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 5;
                case 5:
                    // The new message is filled from the activation message's typed value through
                    // __Utils.SetupSyncMsgInstance and is bound to the transaction context.
                    __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize syncMessage = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", ____Transaction_3_ctxt);
                    syncMessage.part.LoadFrom(____SMSAdapter_1_ctxt.__Utils.SetupSyncMsgInstance(____SMSAdapter_1_ctxt.__ActivationMessage.part.TypedValue));
                    // The old SyncMessage loses its reference before the field is replaced and the
                    // new one gains one, keeping each message's count balanced; skipping the unref
                    // would leave the old message held.
                    if ((____Transaction_3_ctxt.__SyncMessage != null))
                    {
                        ____Transaction_3_ctxt.UnrefMessage(____Transaction_3_ctxt.__SyncMessage);
                    }
                    ____Transaction_3_ctxt.__SyncMessage = syncMessage;
                    ____Transaction_3_ctxt.RefMessage(____Transaction_3_ctxt.__SyncMessage);
                    ____Transaction_3_ctxt.__SyncMessage.ConstructionCompleteEvent();
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 6))
                    {
                        goto case 6;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 7))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Tracks the end of the construct, listing the new SyncMessage as the message
                    // it produced.
                    Microsoft.XLANGs.RuntimeTypes.EventData constructEvtData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    constructEvtData.Messages.Add(____Transaction_3_ctxt.__SyncMessage);
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[64], constructEvtData, _stateMgrs[6].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 7;
                case 7:
                    // Commit preparation can block; Blocked is returned before progress moves, so
                    // cleanup is retried on the next call.
                    if (!____Transaction_3_ctxt.CleanupAndPrepareToCommit(currentSegment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 8))
                    {
                        goto case 8;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 9))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ____Transaction_3_ctxt.OnCommit();
                    goto case 9;
                case 9:
                    // Marks this segment finished, then tells segment 5 that its predecessor is
                    // done; the break leads to Completed.
                    currentSegment.SegmentDone();
                    this._segments[5].PredecessorDone(this);
                    break;
            }

            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
