/*
 * Runs one resumable step sequence of an XLANG orchestration that runs a script action, checks its
 * exit code and commits. A switch on the segment's saved Progress lets each call resume at the
 * recorded step. The prologue takes utilities, the context, the parameters and the current script
 * item from state managers 1 and 4 and stores them in slot 7, which later steps read. Child scopes
 * are created in _stateMgrs, started, awaited by returning Blocked, then closed with Finally. A
 * mismatched exit code leads to failure handling and a thrown exception; a match runs further
 * scopes, commits the context and notifies segment 5.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks { internal sealed partial class RunScript:Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
public Microsoft.XLANGs.Core.StopConditions segment8(Microsoft.XLANGs.Core.StopConditions stopOn)
{
var __segment = _segments[8];
// Slot 7 of _stateMgrs is read twice: here as the Context that owns progress, saved objects and
// child scopes, and again below as the typed state that holds this segment's variables.
var __context = (Microsoft.XLANGs.Core.Context)_stateMgrs[7];
var __state1 = (__RunScript_1)_stateMgrs[1];
var __state4 = (__TransactForParallelStatement_4)_stateMgrs[4];
var __state7 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
// These locals hold whatever is in their slots on entry. Each case that creates a new scope
// replaces both the local and the slot, so a later call that resumes past that creation reloads
// the same instance here.
var __state8 = (____scope2_8)_stateMgrs[8];
var __state9 = (____scope3_9)_stateMgrs[9];
var __state10 = (____scope4_10)_stateMgrs[10];
var __state11 = (__RunScriptExecutionTransaction_11)_stateMgrs[11];
var __state16 = (__Transaction_6_16)_stateMgrs[16];
var __state12 = (____scope5_12)_stateMgrs[12];
var __state13 = (____scope6_13)_stateMgrs[13];
var __state14 = (__Transaction_5_14)_stateMgrs[14];
var __state18 = (____scope9_18)_stateMgrs[18];
var __state17 = (____scope8_17)_stateMgrs[17];
// Each case is one resumable step. Cases that end in goto continue in the same call. The number
// passed to PostProgressInc or PreProgressInc is the step a later call resumes at.
switch (__segment.Progress) {
case 0: 
// Cleared during the prologue; the instance used by later steps is only created in case 1.
__state7.__bbUtils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
// SaveObject registers each object with the context under its own index, 0 through 5 here. The
// returned object is the one this segment uses from then on, and the sources are the state
// managers in slots 4 and 1.
__state7.__BBUtils = (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)__context.SaveObject(__state4.__BBUtils, 0);
__state7.__ctx = (Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)__context.SaveObject(__state1.__ctx, 1);
__state7.__runScriptParameters = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript)__context.SaveObject(__state1.__runScriptParameters, 2);
__state7.__currentScriptItem = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem)__context.SaveObject(__state1.__currentScriptItem, 3);
// The outgoing message is assigned directly rather than saved. When one exists, RefMessage
// registers it with this context; a null message is simply not referenced.
__state7.__outgoingSyncMessage = __state4.__outgoingSyncMessage;
if (__state7.__outgoingSyncMessage != null)
__context.RefMessage((Microsoft.XLANGs.Core.XMessage)__state7.__outgoingSyncMessage);
__state7.__timeoutException = (System.Exception)__context.SaveObject(__state1.__timeoutException, 4);
__state7.__exceptionRule = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)__context.SaveObject(__state1.__exceptionRule, 5);
// Set only after all six saved objects and the message are in place.
__context.PrologueCompleted = true;
// When PostProgressInc accepts the new Progress, the same call continues into the next case. When
// it refuses, the method stops with AllDone, and a later call resumes at the stored step.
if (PostProgressInc(__segment, __context, 1))
goto case 1;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 1: 
// One BuildingBlockUtils instance is created per run of this segment; the failure-path logging in
// case 30 uses it.
__state7.__bbUtils = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
if (PostProgressInc(__segment, __context, 2))
goto case 2;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 2: 
if (!PreProgressInc(__segment, __context, 3))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
// Tracking events go to the stream of state manager 7. With a debugger attached, the method
// returns Breakpointed here. Because Progress was already advanced, resuming continues at the next
// case instead of firing the event again.
Tracker.FireEvent(__eventLocations[71], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 3;
case 3: 
// The new scope state manager is stored both in the local and in slot 8, because later cases and
// later calls find it through the slot.
__state8 = new ____scope2_8(this);
_stateMgrs[8] = __state8;
if (PostProgressInc(__segment, __context, 4))
goto case 4;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 4: 
// After StartContext, the segment returns Blocked with Progress already set to 5, so it does no
// more work until it is called again. Case 5 then closes the scope with Finally.
__context.StartContext(__segment, __state8);
if (!PostProgressInc(__segment, __context, 5))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 5: 
if (!PreProgressInc(__segment, __context, 6))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[82], __eventData[3], _stateMgrs[7].TrackDataStream);
__state8.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 6;
case 6: 
if (!PreProgressInc(__segment, __context, 7))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[83], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 7;
case 7: 
__state9 = new ____scope3_9(this);
_stateMgrs[9] = __state9;
if (PostProgressInc(__segment, __context, 8))
goto case 8;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 8: 
__context.StartContext(__segment, __state9);
if (!PostProgressInc(__segment, __context, 9))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 9: 
if (!PreProgressInc(__segment, __context, 10))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[90], __eventData[3], _stateMgrs[7].TrackDataStream);
__state9.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 10;
case 10: 
if (!PreProgressInc(__segment, __context, 11))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[91], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 11;
case 11: 
// Scopes 2, 3 and 4 and then the execution transaction run strictly one after another. Each goes
// through the same create, start, block and Finally sequence.
__state10 = new ____scope4_10(this);
_stateMgrs[10] = __state10;
if (PostProgressInc(__segment, __context, 12))
goto case 12;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 12: 
__context.StartContext(__segment, __state10);
if (!PostProgressInc(__segment, __context, 13))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 13: 
if (!PreProgressInc(__segment, __context, 14))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[96], __eventData[3], _stateMgrs[7].TrackDataStream);
__state10.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 14;
case 14: 
if (!PreProgressInc(__segment, __context, 15))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[97], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 15;
case 15: 
// After this transaction finishes, case 19 tests the __retVal held by state manager 1.
__state11 = new __RunScriptExecutionTransaction_11(this);
_stateMgrs[11] = __state11;
if (PostProgressInc(__segment, __context, 16))
goto case 16;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 16: 
__context.StartContext(__segment, __state11);
if (!PostProgressInc(__segment, __context, 17))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 17: 
if (!PreProgressInc(__segment, __context, 18))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[112], __eventData[3], _stateMgrs[7].TrackDataStream);
__state11.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 18;
case 18: 
if (!PreProgressInc(__segment, __context, 19))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[113], __eventData[5], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 19;
case 19: 
// The result counts as expected only when __retVal equals ExpectedReturnCode converted to Int32.
// For example, __retVal 0 with an ExpectedReturnCode of 0 goes on to case 20, while __retVal 3
// against 0 takes the failure path at case 29.
var __exprStmtRes0 = __state1.__retVal == System.Convert.ToInt32(__state7.__currentScriptItem.ExpectedReturnCode);
if (!__exprStmtRes0)
{
if (PostProgressInc(__segment, __context, 29))
goto case 29;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
}
if (PostProgressInc(__segment, __context, 20))
goto case 20;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 20: 
if (!PreProgressInc(__segment, __context, 21))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[114], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 21;
case 21: 
// On the success path, scopes 5 and 6 run in turn before case 28 skips every failure case.
__state12 = new ____scope5_12(this);
_stateMgrs[12] = __state12;
if (PostProgressInc(__segment, __context, 22))
goto case 22;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 22: 
__context.StartContext(__segment, __state12);
if (!PostProgressInc(__segment, __context, 23))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 23: 
if (!PreProgressInc(__segment, __context, 24))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[121], __eventData[3], _stateMgrs[7].TrackDataStream);
__state12.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 24;
case 24: 
if (!PreProgressInc(__segment, __context, 25))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[122], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 25;
case 25: 
__state13 = new ____scope6_13(this);
_stateMgrs[13] = __state13;
if (PostProgressInc(__segment, __context, 26))
goto case 26;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 26: 
__context.StartContext(__segment, __state13);
if (!PostProgressInc(__segment, __context, 27))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 27: 
if (!PreProgressInc(__segment, __context, 28))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[133], __eventData[3], _stateMgrs[7].TrackDataStream);
__state13.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 28;
case 28: 
// Jumps from the end of the success path straight to case 58, bypassing cases 29 through 57.
if (PostProgressInc(__segment, __context, 58))
goto case 58;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 29: 
if (!PreProgressInc(__segment, __context, 30))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[134], __eventData[12], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 30;
case 30: 
// The failure path starts by logging a debug event through the utilities created in case 1.
// Transaction_5 then runs in cases 33 to 35.
__state7.__bbUtils.LogBuildingBlockDebugEvent("RunScript Action Did not receive expected exit code.  Running compensation scripts.");
if (PostProgressInc(__segment, __context, 31))
goto case 31;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 31: 
if (!PreProgressInc(__segment, __context, 32))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[135], __eventData[13], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 32;
case 32: 
if (!PreProgressInc(__segment, __context, 33))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[136], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 33;
case 33: 
// Transaction_5 runs on every mismatch, whether or not a failure script is set.
__state14 = new __Transaction_5_14(this);
_stateMgrs[14] = __state14;
if (PostProgressInc(__segment, __context, 34))
goto case 34;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 34: 
__context.StartContext(__segment, __state14);
if (!PostProgressInc(__segment, __context, 35))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 35: 
if (!PreProgressInc(__segment, __context, 36))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[146], __eventData[3], _stateMgrs[7].TrackDataStream);
__state14.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 36;
case 36: 
if (!PreProgressInc(__segment, __context, 37))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[147], __eventData[5], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 37;
case 37: 
// A failure script is present when ScriptToExecuteOnFailure is not null. In that case
// Transaction_6 and scope 8 run in cases 38 to 46 before the exception is built. When it is null,
// the flow goes to case 52, which builds the same exception without them.
var __exprStmtRes1 = !(__state7.__currentScriptItem.ScriptToExecuteOnFailure==null);
if (!__exprStmtRes1)
{
if (PostProgressInc(__segment, __context, 52))
goto case 52;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
}
if (PostProgressInc(__segment, __context, 38))
goto case 38;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 38: 
if (!PreProgressInc(__segment, __context, 39))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[148], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 39;
case 39: 
__state16 = new __Transaction_6_16(this);
_stateMgrs[16] = __state16;
if (PostProgressInc(__segment, __context, 40))
goto case 40;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 40: 
__context.StartContext(__segment, __state16);
if (!PostProgressInc(__segment, __context, 41))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 41: 
if (!PreProgressInc(__segment, __context, 42))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[155], __eventData[3], _stateMgrs[7].TrackDataStream);
__state16.Finally();
// After Finally, the utilities and the two output fields of Transaction_6 are cleared, so the
// state manager left in slot 16 no longer references them.
if ((object)__state16!=null)
__state16.__bbUtils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
if ((object)__state16!=null)
__state16.__stdOut = null;
if ((object)__state16!=null)
__state16.__stdErr = null;
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 42;
case 42: 
if (!PreProgressInc(__segment, __context, 43))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[156], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 43;
case 43: 
__state17 = new ____scope8_17(this);
_stateMgrs[17] = __state17;
if (PostProgressInc(__segment, __context, 44))
goto case 44;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 44: 
__context.StartContext(__segment, __state17);
if (!PostProgressInc(__segment, __context, 45))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 45: 
if (!PreProgressInc(__segment, __context, 46))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[163], __eventData[3], _stateMgrs[7].TrackDataStream);
__state17.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 46;
case 46: 
if (!PreProgressInc(__segment, __context, 47))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[164], __eventData[12], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 47;
case 47: 
// The message joins the context's ActivityFlowID and __retVal. With ActivityFlowID "A1" and
// __retVal 3, it reads "The RunScript action for Service Request # A1 has encountered an error.
// Error Number: 3". It is stored in __timeoutException, which the prologue saved at index 4.
__state7.__timeoutException = new System.Exception(string.Concat("The RunScript action for Service Request # ", __state7.__ctx.ActivityFlowID, " has encountered an error.  Error Number: ", System.Convert.ToString(__state1.__retVal)));
if (PostProgressInc(__segment, __context, 48))
goto case 48;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 48: 
if (!PreProgressInc(__segment, __context, 49))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[165], __eventData[13], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 49;
case 49: 
if (!PreProgressInc(__segment, __context, 50))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[166], __eventData[26], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 50;
case 50: 
// Throwing here leaves the method without reaching cases 58 to 65. On this path the last scope
// does not run, the context is not committed, and segment 5 is not notified.
throw __state7.__timeoutException;
case 51: 
// Case 51 continues to case 57, which fires one tracking event and then joins the shared ending at
// case 58.
if (PostProgressInc(__segment, __context, 57))
goto case 57;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 52: 
if (!PreProgressInc(__segment, __context, 53))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[167], __eventData[12], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 53;
case 53: 
// Builds the same exception as case 47, for when no failure script was set.
__state7.__timeoutException = new System.Exception(string.Concat("The RunScript action for Service Request # ", __state7.__ctx.ActivityFlowID, " has encountered an error.  Error Number: ", System.Convert.ToString(__state1.__retVal)));
if (PostProgressInc(__segment, __context, 54))
goto case 54;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 54: 
if (!PreProgressInc(__segment, __context, 55))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[168], __eventData[13], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 55;
case 55: 
if (!PreProgressInc(__segment, __context, 56))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[169], __eventData[26], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 56;
case 56: 
// Like case 50, this throw ends the method before the commit steps.
throw __state7.__timeoutException;
case 57: 
if (!PreProgressInc(__segment, __context, 58))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[170], __eventData[7], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 58;
case 58: 
if (!PreProgressInc(__segment, __context, 59))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[171], __eventData[7], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 59;
case 59: 
if (!PreProgressInc(__segment, __context, 60))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[172], __eventData[1], _stateMgrs[7].TrackDataStream);
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 60;
case 60: 
// Shared ending: both the success path and case 57 reach scope 9 here.
__state18 = new ____scope9_18(this);
_stateMgrs[18] = __state18;
if (PostProgressInc(__segment, __context, 61))
goto case 61;
return Microsoft.XLANGs.Core.StopConditions.AllDone;
case 61: 
__context.StartContext(__segment, __state18);
if (!PostProgressInc(__segment, __context, 62))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
return Microsoft.XLANGs.Core.StopConditions.Blocked;
case 62: 
if (!PreProgressInc(__segment, __context, 63))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
Tracker.FireEvent(__eventLocations[179], __eventData[3], _stateMgrs[7].TrackDataStream);
__state18.Finally();
if (IsDebugged)
return Microsoft.XLANGs.Core.StopConditions.Breakpointed;
goto case 63;
case 63: 
// When the context is not ready to commit, the method returns Blocked without advancing Progress,
// so the next call retries this check from case 63.
if (!__context.CleanupAndPrepareToCommit(__segment))
return Microsoft.XLANGs.Core.StopConditions.Blocked;
if (!PostProgressInc(__segment, __context, 64))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
goto case 64;
case 64: 
if (!PreProgressInc(__segment, __context, 65))
return Microsoft.XLANGs.Core.StopConditions.AllDone;
// OnCommit runs only after the cleanup check in case 63 has succeeded and Progress has moved to
// 65.
__context.OnCommit();
goto case 65;
case 65: 
// Marks this segment finished and reports it to segment 5 as a completed predecessor before
// returning Completed.
__segment.SegmentDone();
_segments[5].PredecessorDone(this);
return Microsoft.XLANGs.Core.StopConditions.Completed;
default: 
// Any Progress value outside 0 to 65 does nothing and reports Completed.
return Microsoft.XLANGs.Core.StopConditions.Completed;
}
}
}}
