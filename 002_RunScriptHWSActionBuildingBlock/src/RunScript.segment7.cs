/*
 * Runs one resumable step of the RunScript service, an atomic transaction scope that builds a
 * fresh Synchronize message from the activation message. The segment's Progress value selects the
 * case to resume at, and each case records the next value before it falls through, so a stop can
 * pick up where it left off. The transaction's state object, shared through _stateMgrs, holds the
 * sync message and a BuildingBlockUtils helper. After committing, the method tells segment 5 that
 * this segment has finished.
 */
using System;
using System.Drawing.Design;
using Microsoft.Services.ZeroTouch.ServiceObjects;
using Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.Services.ZeroTouch.BuildingBlocks;

// service class
// NOTE : this class inherits from the corresponding BTXService class
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	internal sealed partial class RunScript : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService 	{	
		/// <summary>
		/// Returns why execution stopped: AtomicScope when a lock or commit preparation fails,
		/// Terminated when progress cannot be recorded, Breakpoint under a debugger, and Done
		/// otherwise.
		/// </summary>
		public global::Microsoft.XLANGs.Core.StopConditions segment7(global::Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			global::Microsoft.XLANGs.Core.Segment __currentSegment  = _segments[7];
			// __pc and __Transaction_2_6_locvar6 are the same entry, _stateMgrs[6], cast to two
			// types, so message references and the transaction's fields belong to one scope.
			global::Microsoft.XLANGs.Core.Context __pc = (global::Microsoft.XLANGs.Core.Context)_stateMgrs[(int)6];
			global::Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__RunScript_1 __RunScript_1_locvar1 = (global::Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__RunScript_1)_stateMgrs[(int)1];
			global::Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactForParallelStatement_4 __TransactForParallelStatement_4_locvar4 = (global::Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactForParallelStatement_4)_stateMgrs[(int)4];
			global::Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__Transaction_2_6 __Transaction_2_6_locvar6 = (global::Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__Transaction_2_6)_stateMgrs[(int)6];
			// Each case ends with goto or return, so the loop body runs only once per call.
			while (true)
			{
				switch (__currentSegment.Progress)
				{
					case 0:
						// If a lock is not granted, the method returns AtomicScope without
						// recording progress, so a later call retries this same case.
						if(!__pc.LockRead(0L, _segments[7])) {
							return global::Microsoft.XLANGs.Core.StopConditions.AtomicScope; 
						}
						if (!PostProgressInc(__currentSegment, __pc, 1)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						goto case 1;
					case 1:
						if(!__pc.LockWrite(16L, _segments[7])) {
							return global::Microsoft.XLANGs.Core.StopConditions.AtomicScope; 
						}
						if (!PostProgressInc(__currentSegment, __pc, 2)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						goto case 2;
					case 2:
						// The helper is cleared, and the sync message is inherited from the
						// enclosing parallel scope and referenced so this scope keeps it alive.
						__Transaction_2_6_locvar6.__UtilObjects = null;
						__Transaction_2_6_locvar6.__SyncMessage = __TransactForParallelStatement_4_locvar4.__SyncMessage;
						if (__Transaction_2_6_locvar6.__SyncMessage != null) {
							__pc.RefMessage(__Transaction_2_6_locvar6.__SyncMessage);
						}
						__pc.PrologueCompleted = true;
						if (!PostProgressInc(__currentSegment, __pc, 3)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						goto case 3;
					case 3:
						__Transaction_2_6_locvar6.__UtilObjects = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
						if (!PostProgressInc(__currentSegment, __pc, 4)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						goto case 4;
					case 4:
						// Progress is advanced before the tracking event, so resuming after a
						// breakpoint continues at case 5 instead of firing the event again.
						if (!PreProgressInc(__currentSegment, __pc, 5)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						this.Tracker.FireEvent(__eventLocations[64], RunScript.__eventData[4], _stateMgrs[6].TrackDataStream);
						if(base.IsDebugged) { 
							return global::Microsoft.XLANGs.Core.StopConditions.Breakpoint;
						}
						goto case 5;
					case 5:
						// The new message is filled from the activation message through the
						// helper's SetupSyncMsgInstance.
						global::Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __Transaction_2_6___SyncMessage2__out = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage",__Transaction_2_6_locvar6);
						((Microsoft.XLANGs.BaseTypes.XLANGPart)__Transaction_2_6___SyncMessage2__out.part).LoadFrom(__Transaction_2_6_locvar6.__UtilObjects.SetupSyncMsgInstance(
							__RunScript_1_locvar1.__ActivationMessage.part.TypedValue
						)
						);
						if ((__Transaction_2_6_locvar6) != null) {
							// The helper is released once the message has been built.
							__Transaction_2_6_locvar6.__UtilObjects = null;
						}
						// The old message is unreferenced before the new one replaces it and is
						// referenced, which keeps reference counts balanced.
						if (__Transaction_2_6_locvar6.__SyncMessage != null) {
							__pc.UnrefMessage(__Transaction_2_6_locvar6.__SyncMessage);
						}
						__Transaction_2_6_locvar6.__SyncMessage = __Transaction_2_6___SyncMessage2__out;
						__pc.RefMessage(__Transaction_2_6_locvar6.__SyncMessage);
						__Transaction_2_6_locvar6.__SyncMessage.ConstructionCompleteEvent();
						if (!PostProgressInc(__currentSegment, __pc, 6)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						goto case 6;
					case 6:
						if (!PreProgressInc(__currentSegment, __pc, 7)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						global::Microsoft.XLANGs.RuntimeTypes.EventData eventData0;
						// The tracking event carries the new sync message.
						eventData0 = new global::Microsoft.XLANGs.RuntimeTypes.EventData((global::Microsoft.XLANGs.RuntimeTypes.Operation) 1048578);
						eventData0.Messages.Add((object) __Transaction_2_6_locvar6.__SyncMessage);
						this.Tracker.FireEvent(__eventLocations[65], eventData0, _stateMgrs[6].TrackDataStream);
						if(base.IsDebugged) { 
							return global::Microsoft.XLANGs.Core.StopConditions.Breakpoint;
						}
						goto case 7;
					case 7:
						// If the scope cannot be prepared for commit, the method returns
						// AtomicScope and case 7 runs again on the next call.
						if (!__pc.CleanupAndPrepareToCommit((Microsoft.XLANGs.Core.Segment)this._segments[7]))
						                       return Microsoft.XLANGs.Core.StopConditions.AtomicScope;
						if (!PostProgressInc(__currentSegment, __pc, 8)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						goto case 8;
					case 8:
						if (!PreProgressInc(__currentSegment, __pc, 9)) return global::Microsoft.XLANGs.Core.StopConditions.Terminated;
						__pc.OnCommit();
						goto case 9;
					case 9:
						__currentSegment.SegmentDone();
						// Segment 5 is notified only after this segment is marked done.
						_segments[5].PredecessorDone(this);
						return global::Microsoft.XLANGs.Core.StopConditions.Done;
					// Any progress value outside 0 to 9 ends the segment without doing anything.
					default:
						return global::Microsoft.XLANGs.Core.StopConditions.Done;
				}
			}
		}
	}
}
