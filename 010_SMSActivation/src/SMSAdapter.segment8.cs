/*
 * Runs one transactional scope of the SMSAdapter orchestration as a resumable step machine on the
 * BizTalk XLANG runtime. It copies shared values from the service-level state in _stateMgrs[1]
 * into the scope state in _stateMgrs[7] and runs a first child transaction. It then walks every
 * entry of __objRunSMS.SMSClass, branching on Class and Verb, checking required parameters and
 * starting one child transaction per recognized collection operation. After the loop it runs a
 * final child scope, commits, and hands control on to _segments[5]. The current step number lives
 * in _segments[8].Progress, so each entry into the method resumes at the recorded step after a
 * pause, block or breakpoint.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    
    
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        /// <summary>
        /// Each case is one step; a step either jumps straight to the next step with goto, or
        /// returns a StopConditions value to the runtime. Paused is returned whenever
        /// PreProgressInc or PostProgressInc reports false, InBreakpoint when a debugger is
        /// attached, and Blocked while waiting on a child context or on commit. Completed is
        /// returned only when the switch breaks out after the final step, or when Progress matches
        /// no case. The runtime calls the method again later, and the switch resumes at whatever
        /// step Progress names.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment8(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Resumes at the step recorded for segment 8; 0 means the scope has not started yet.
            switch (this._segments[8].Progress) {
                // Prologue: resets the scope's locals and takes its own saved copies of __excep,
                // __Utils and __exceptionRule from the service-level state, each under a distinct
                // SaveObject slot (0, 1 and 2).
                case 0:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__loopCount = 0;
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommands = null;
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objParameters = null;
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand = null;
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objParameter = null;
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep = ((System.Exception)(((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).SaveObject(((SMSAdapter.__SMSAdapter_1)_stateMgrs[1]).__excep, 0)));
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__Utils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).SaveObject(((SMSAdapter.__SMSAdapter_1)_stateMgrs[1]).__Utils, 1)));
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__exceptionRule = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)(((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).SaveObject(((SMSAdapter.__SMSAdapter_1)_stateMgrs[1]).__exceptionRule, 2)));
					// Marks the scope's locals as initialized before any later step can read them.
					_stateMgrs[7].PrologueCompleted = true;
					// This pattern repeats throughout: PostProgressInc records the next step
					// number after the current work is done. If it succeeds, control jumps on. If
					// it fails, the method returns Paused, and the next call starts at the
					// recorded step instead of redoing this one.
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 1)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 1;
                // Gives the serialization proxy a fresh, empty XmlDocument, so the scope's __doc
                // never carries content from an earlier run.
                case 1:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__doc.UnderlyingXmlDocument = new XmlDocument();
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 2)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 2;
                // Sets the loop index that steps 12 through 100 read and advance.
                case 2:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__loopCount = 0;
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 3)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 3;
                // Holds an empty RunSMSClasses until step 15 replaces it with the request's own
                // list.
                case 3:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommands = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClasses();
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 4)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 4;
                case 4:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objParameters = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClassParameters();
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objParameters != null)
					{
						((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objParameters = null;
					}
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 5)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 5;
                // Holds an empty RunSMSClass until step 17 replaces it with the entry at the
                // current index.
                case 5:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass();
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 6)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 6;
                case 6:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objParameter = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClassParameter();
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objParameter != null)
					{
						((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objParameter = null;
					}
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 7)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 7;
                // Tracking steps call PreProgressInc before firing their event, so the step number
                // is already moved on when a debugger stop returns InBreakpoint. A resume
                // therefore continues at the next case and does not fire the same event again.
                case 7:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					// Writes a tracking record to the scope's TrackDataStream; the event location
					// and data are picked by index from the class's shared tables.
					Tracker.FireEvent(__eventLocations[70], __eventData[1], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 8;
                // Creates the first child transaction context and keeps it in slot 8, where step
                // 10 finds it again after the child has run.
                case 8:
					_stateMgrs[8] = new SMSAdapter.__Transaction_2_8(this);
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 9)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 9;
                // Starts the child under this scope and segment. Progress is set to 10 before
                // returning Blocked, so the method is re-entered at case 10 for the child's
                // wrap-up.
                case 9:
					((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).StartContext(_segments[8], ((Microsoft.XLANGs.Core.Context)(_stateMgrs[8])));
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 10)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
                // Wrap-up of the first child: Finally is called on its context, then its document,
                // utilities, context and request references are cleared so the finished child no
                // longer holds them.
                case 10:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 11)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[81], __eventData[3], _stateMgrs[7].TrackDataStream);
					((Microsoft.XLANGs.Core.Context)_stateMgrs[8]).Finally();
					((SMSAdapter.__Transaction_2_8)_stateMgrs[8]).__doc = null;
					((SMSAdapter.__Transaction_2_8)_stateMgrs[8]).__Utils = null;
					((SMSAdapter.__Transaction_2_8)_stateMgrs[8]).__ctx = null;
					((SMSAdapter.__Transaction_2_8)_stateMgrs[8]).__objRunSMS = null;
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 11;
                // Tracking step that leads into the loop test; step 100 jumps back to case 12, not
                // here, so this event fires once per scope run.
                case 11:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 12)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[82], __eventData[14], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 12;
                // Loop test: ends the loop once __loopCount reaches the number of SMSClass
                // entries. With Count 3 the body runs for indexes 0, 1 and 2 and exits at 3; with
                // Count 0 it jumps straight to step 101 without running the body. If __objRunSMS
                // or its SMSClass list is null, reading Count throws NullReferenceException.
                case 12:
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__loopCount >= ((SMSAdapter.__SMSAdapter_1)_stateMgrs[1]).__objRunSMS.SMSClass.Count) {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 101)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 101;
					}
					// At least one entry remains; the body runs for the entry at __loopCount.
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 13)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 13;
                case 13:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 14)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[82], __eventData[15], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 14;
                case 14:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 15)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[83], __eventData[12], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 15;
                // Re-reads the request's SMSClass list on every pass, so __objCommands always
                // refers to the list the loop test just counted.
                case 15:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommands = ((SMSAdapter.__SMSAdapter_1)_stateMgrs[1]).__objRunSMS.SMSClass;
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 16)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 16;
                case 16:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 17)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[84], __eventData[13], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 17;
                // Picks the entry for this pass by position, using the same index the loop test
                // compared against Count.
                case 17:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand = ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommands.GetItemForIndex(((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__loopCount);
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 18)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 18;
                case 18:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 19)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[85], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 19;
                // First branch is on the entry's Class, using C# string equality, which is ordinal
                // and case-sensitive. "SMS_Collection" goes to the verb checks at step 20; any
                // other value, including null, goes to step 88.
                case 19:
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.Class == "SMS_Collection") {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 20)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 20;
					}
					else {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 88)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 88;
					}
                case 20:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 21)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[86], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 21;
                // Verb checks form a chain of else branches: AddDirectMembershipRule at 22,
                // otherwise DeleteDirectMembershipRule at 38, otherwise Create at 54, otherwise
                // Delete at 70. Any other verb reaches step 83 and leaves the collection branch
                // without running a child transaction.
                case 21:
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.Verb == "AddDirectMembershipRule") {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 22)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 22;
					}
					else {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 36)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 36;
					}
                case 22:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 23)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[87], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 23;
                // The negated OR means the child transaction at step 30 runs only when both
                // TargetDevice and CollectionID are found. If either lookup returns null, control
                // takes the error path at step 24.
                case 23:
					if (!(((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.ClassParameters.GetParameterByName("TargetDevice") == null || ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.ClassParameters.GetParameterByName("CollectionID") == null)) {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 30)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 30;
					}
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 24)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 24;
                case 24:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 25)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[88], __eventData[12], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 25;
                // The exception is stored in the scope state rather than a local variable. The
                // method can return and be re-entered during the two tracking steps that follow,
                // and step 28 must then throw this same object.
                case 25:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep = new System.Exception("Bad Parameters.  AddDirectMembershipRule expects a machine name and a target collect" +
						"ion id");
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 26)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 26;
                case 26:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 27)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[89], __eventData[13], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 27;
                case 27:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 28)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[90], __eventData[16], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 28;
                // The throw leaves segment8 and ends the loop, so entries after the failing one
                // are not processed by this run of the scope.
                case 28:
					throw ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep;
                case 29:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 34)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 34;
                case 30:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 31)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[91], __eventData[1], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 31;
                // Child transaction for AddDirectMembershipRule; each verb has its own child type
                // and its own slot, 9 through 12.
                case 31:
					_stateMgrs[9] = new SMSAdapter.__Transaction_4_9(this);
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 32)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 32;
                // Same block-and-resume handshake as step 9: Progress is set to 33, Blocked is
                // returned, and wrap-up runs when the method is entered again.
                case 32:
					((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).StartContext(_segments[8], ((Microsoft.XLANGs.Core.Context)(_stateMgrs[9])));
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 33)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
                // Wrap-up for the AddDirectMembershipRule child: Finally, then its command and
                // utility references are cleared.
                case 33:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 34)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[96], __eventData[3], _stateMgrs[7].TrackDataStream);
					((Microsoft.XLANGs.Core.Context)_stateMgrs[9]).Finally();
					((SMSAdapter.__Transaction_4_9)_stateMgrs[9]).__objCommand = null;
					((SMSAdapter.__Transaction_4_9)_stateMgrs[9]).__smsUtils = null;
					((SMSAdapter.__Transaction_4_9)_stateMgrs[9]).__Utils = null;
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 34;
                // Closing tracking event for the AddDirectMembershipRule branch; step 35 then
                // skips the other verbs' closing events and jumps to 86.
                case 34:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 35)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[97], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 35;
                // Jumps past steps 83 to 85, which close the inner else branches that this verb
                // never entered.
                case 35:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 86)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 86;
                // Entered when the verb was not AddDirectMembershipRule; the next verb check
                // starts here.
                case 36:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 37)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[68], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 37;
                case 37:
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.Verb == "DeleteDirectMembershipRule") {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 38)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 38;
					}
					else {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 52)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 52;
					}
                case 38:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 39)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[98], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 39;
                // Same rule as step 23: both TargetDevice and CollectionID must be present, or the
                // error path at step 40 builds and throws the exception.
                case 39:
					if (!(((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.ClassParameters.GetParameterByName("TargetDevice") == null || ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.ClassParameters.GetParameterByName("CollectionID") == null)) {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 46)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 46;
					}
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 40)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 40;
                case 40:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 41)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[99], __eventData[12], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 41;
                // Stored in scope state for the same reason as at step 25, because step 44 throws
                // it after two resumable tracking steps.
                case 41:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep = new System.Exception("Bad Parameters.  DeleteDirectMembershipRule expects a machine name and a targ" +
						"et collection id");
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 42)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 42;
                case 42:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 43)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[100], __eventData[13], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 43;
                case 43:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 44)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[101], __eventData[16], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 44;
                // Ends this scope run on bad DeleteDirectMembershipRule parameters, leaving the
                // remaining entries unprocessed.
                case 44:
					throw ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep;
                case 45:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 50)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 50;
                case 46:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 47)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[102], __eventData[1], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 47;
                // Child transaction for DeleteDirectMembershipRule, held in slot 10 until its
                // wrap-up at step 49.
                case 47:
					_stateMgrs[10] = new SMSAdapter.__Transaction_5_10(this);
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 48)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 48;
                // Blocked after starting the child; Progress 49 makes the next call run the
                // wrap-up.
                case 48:
					((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).StartContext(_segments[8], ((Microsoft.XLANGs.Core.Context)(_stateMgrs[10])));
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 49)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
                // Wrap-up for the DeleteDirectMembershipRule child: Finally, then its command and
                // utility references are cleared.
                case 49:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 50)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[107], __eventData[3], _stateMgrs[7].TrackDataStream);
					((Microsoft.XLANGs.Core.Context)_stateMgrs[10]).Finally();
					((SMSAdapter.__Transaction_5_10)_stateMgrs[10]).__objCommand = null;
					((SMSAdapter.__Transaction_5_10)_stateMgrs[10]).__smsUtils = null;
					((SMSAdapter.__Transaction_5_10)_stateMgrs[10]).__Utils = null;
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 50;
                case 50:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 51)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[108], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 51;
                // Jumps to 85 so only the closing events of the enclosing branches, 85 and 86,
                // still fire.
                case 51:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 85)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 85;
                // Entered when the verb was neither membership rule; next checks for Create.
                case 52:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 53)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[68], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 53;
                case 53:
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.Verb == "Create") {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 54)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 54;
					}
					else {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 68)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 68;
					}
                case 54:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 55)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[109], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 55;
                // Create needs both CollectionName and ParentCollectionID; if either lookup
                // returns null, steps 56 to 60 build and throw the exception.
                case 55:
					if (!(((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.ClassParameters.GetParameterByName("CollectionName") == null || ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.ClassParameters.GetParameterByName("ParentCollectionID") == null)) {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 62)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 62;
					}
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 56)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 56;
                case 56:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 57)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[110], __eventData[12], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 57;
                case 57:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep = new System.Exception("Bad Parameters.  Create Collection expects a collection name and a Parent co" +
						"llection ID");
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 58)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 58;
                case 58:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 59)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[111], __eventData[13], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 59;
                case 59:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 60)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[112], __eventData[16], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 60;
                // Ends this scope run on bad Create parameters; later entries are not reached.
                case 60:
					throw ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep;
                case 61:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 66)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 66;
                case 62:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 63)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[113], __eventData[1], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 63;
                // Child transaction for Create, held in slot 11 until step 65.
                case 63:
					_stateMgrs[11] = new SMSAdapter.__Transaction_6_11(this);
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 64)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 64;
                // Blocked after starting the Create child; Progress 65 makes the next call run its
                // wrap-up.
                case 64:
					((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).StartContext(_segments[8], ((Microsoft.XLANGs.Core.Context)(_stateMgrs[11])));
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 65)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
                // Wrap-up for the Create child: Finally, then its command and utility references
                // are cleared; this child has no separate SMS utility field to clear.
                case 65:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 66)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[118], __eventData[3], _stateMgrs[7].TrackDataStream);
					((Microsoft.XLANGs.Core.Context)_stateMgrs[11]).Finally();
					((SMSAdapter.__Transaction_6_11)_stateMgrs[11]).__objCommand = null;
					((SMSAdapter.__Transaction_6_11)_stateMgrs[11]).__Utils = null;
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 66;
                case 66:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 67)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[119], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 67;
                // Joins the chain at 84, so steps 84, 85 and 86 each fire one closing event for
                // the enclosing branches.
                case 67:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 84)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 84;
                case 68:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 69)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[68], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 69;
                // Delete is checked last. A verb that matches none of the four checks goes to step
                // 83 and fires only the closing events.
                case 69:
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.Verb == "Delete") {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 70)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 70;
					}
					else {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 83)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 83;
					}
                case 70:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 71)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[120], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 71;
                // Delete uses the same required pair as Create, CollectionName and
                // ParentCollectionID; if either is missing, steps 72 to 76 build and throw the
                // exception.
                case 71:
					if (!(((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.ClassParameters.GetParameterByName("CollectionName") == null || ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.ClassParameters.GetParameterByName("ParentCollectionID") == null)) {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 78)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 78;
					}
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 72)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 72;
                case 72:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 73)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[121], __eventData[12], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 73;
                // The message is kept in scope state and thrown at step 76 after two tracking
                // steps.
                case 73:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep = new System.Exception("Bad Parameters.  Create Collection expects a collection name and a Parent co" +
						"llection ID");
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 74)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 74;
                case 74:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 75)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[122], __eventData[13], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 75;
                case 75:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 76)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[123], __eventData[16], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 76;
                // Ends this scope run on bad Delete parameters.
                case 76:
					throw ((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__excep;
                case 77:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 82)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 82;
                case 78:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 79)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[124], __eventData[1], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 79;
                // Child transaction for Delete, held in slot 12 until step 81.
                case 79:
					_stateMgrs[12] = new SMSAdapter.__Transaction_7_12(this);
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 80)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 80;
                // Blocked after starting the Delete child; Progress 81 makes the next call run its
                // wrap-up.
                case 80:
					((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).StartContext(_segments[8], ((Microsoft.XLANGs.Core.Context)(_stateMgrs[12])));
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 81)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
                // Wrap-up for the Delete child: Finally, then its command and utility references
                // are cleared.
                case 81:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 82)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[129], __eventData[3], _stateMgrs[7].TrackDataStream);
					((Microsoft.XLANGs.Core.Context)_stateMgrs[12]).Finally();
					((SMSAdapter.__Transaction_7_12)_stateMgrs[12]).__objCommand = null;
					((SMSAdapter.__Transaction_7_12)_stateMgrs[12]).__Utils = null;
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 82;
                case 82:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 83)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[130], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 83;
                // Steps 83 to 86 close the nested verb branches from the inside out, and each
                // branch joins the chain at its own depth. For example, a Create entry runs 53,
                // 54, 62 through 67, then 84, 85, 86 and 87; an unknown verb enters at 83 and
                // fires all four closing events.
                case 83:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 84)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[69], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 84;
                case 84:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 85)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[69], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 85;
                case 85:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 86)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[69], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 86;
                case 86:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 87)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[131], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 87;
                // Leaves the SMS_Collection branch and joins the other Class branches at step 95.
                case 87:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 95)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 95;
                // Entered when Class is not "SMS_Collection"; the next check is for "SMS_Package".
                case 88:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 89)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[68], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 89;
                // SMS_Package and all other classes run no child transaction in this method. They
                // pass only through tracking steps and rejoin the loop at 94 or 93.
                case 89:
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.Class == "SMS_Package") {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 90)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 90;
					}
					else {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 91)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 91;
					}
                // SMS_Package skips the inner class check and its closing event, joining at step
                // 94.
                case 90:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 94)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 94;
                case 91:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 92)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[68], __eventData[5], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 92;
                case 92:
					if (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand.Class == "SMS_Advertisement") {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 93)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 93;
					}
					else {
						if (!PostProgressInc(_segments[8], _stateMgrs[7], 93)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 93;
					}
                // Steps 93 and 94 close the nested Class branches, mirroring steps 83 to 86 for
                // the verbs.
                case 93:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 94)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[69], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 94;
                case 94:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 95)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[69], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 95;
                // Every entry that does not throw reaches step 95, whichever branch it took.
                case 95:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 96)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[132], __eventData[7], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 96;
                case 96:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 97)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[133], __eventData[12], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 97;
                // Advances the index only after the entry's work and tracking are done. A pause
                // earlier in the body therefore resumes the same entry rather than skipping it.
                case 97:
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__loopCount = (((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__loopCount + 1);
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 98)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 98;
                // Tracking events after the increment; the event data used by step 99 differs from
                // the one used at step 101, which fires at the same location when the loop ends.
                case 98:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 99)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[134], __eventData[13], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 99;
                case 99:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 100)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[135], __eventData[17], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 100;
                // Jumps back to the loop test with the new index. With Count 2, indexes 0 and 1
                // each run the body, and the test at index 2 exits to step 101.
                case 100:
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 12)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 12;
                // Loop exit: drops the current entry and list references before the closing scope,
                // then records the end of the loop.
                case 101:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 102)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommand = null;
					((SMSAdapter.__TransactAllActionSpecificLogic_7)_stateMgrs[7]).__objCommands = null;
					Tracker.FireEvent(__eventLocations[135], __eventData[18], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 102;
                case 102:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 103)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[136], __eventData[1], _stateMgrs[7].TrackDataStream);
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 103;
                // Final child scope, held in slot 13; it runs once, after every entry has been
                // handled.
                case 103:
					_stateMgrs[13] = new SMSAdapter.____scope2_13(this);
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 104)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 104;
                // Blocked after starting the final scope; Progress 105 makes the next call run its
                // wrap-up.
                case 104:
					((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).StartContext(_segments[8], ((Microsoft.XLANGs.Core.Context)(_stateMgrs[13])));
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 105)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
                // Finishes the final scope with Finally; unlike the transaction children above, no
                // fields of this context are cleared here.
                case 105:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 106)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Tracker.FireEvent(__eventLocations[143], __eventData[3], _stateMgrs[7].TrackDataStream);
					((Microsoft.XLANGs.Core.Context)_stateMgrs[13]).Finally();
					if (this.IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					goto case 106;
                // If the scope cannot yet prepare to commit, Blocked is returned without moving
                // Progress. The next call repeats this check at step 106 until it succeeds.
                case 106:
					if (!((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).CleanupAndPrepareToCommit(_segments[8]))
						return Microsoft.XLANGs.Core.StopConditions.Blocked;
					if (!PostProgressInc(_segments[8], _stateMgrs[7], 107)) return Microsoft.XLANGs.Core.StopConditions.Paused; else goto case 107;
                // Progress is moved to 108 before OnCommit runs, so a re-entry lands on step 108
                // and does not reach this OnCommit call a second time.
                case 107:
					if (!PreProgressInc(_segments[8], _stateMgrs[7], 108)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					((Microsoft.XLANGs.Core.Context)_stateMgrs[7]).OnCommit();
					goto case 108;
                // Marks segment 8 finished and reports completion to _segments[5] through
                // PredecessorDone.
                case 108:
					_segments[8].SegmentDone();
					_segments[5].PredecessorDone(this);
					break;
            }
            // Reached after the final step's break, or when Progress matches none of the cases.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
