/*
 * Runs two resumable stages of the ValidateAction orchestration on the XLANG runtime. segment8
 * drives the scope held in _stateMgrs[7]. It reads the flow, service, initiator and
 * action-instance identifiers out of the activation message, then creates five child scopes in
 * slots 8 to 12 of _stateMgrs, starting each one and waiting for it before the next. segment9 is
 * the body of the first child, in slot 8: it reads the rule name and builds a context object from
 * the sync message or the activation message. Each method switches on its segment's Progress, so
 * each call resumes where the last one stopped.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Xml;
 
    using System.Xml.XPath;
    using System.Security.Policy;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.BizTalk.Engine;
    using Microsoft.XLANGs.RuntimeTypes;

    using System.Diagnostics;

    using Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks;

    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    internal sealed partial class ValidateAction : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// Steps the outer scope (state manager slot 7) forward from its saved progress and returns
        /// how it stopped. It returns Completed after commit, Paused when a progress call refuses
        /// to continue, Blocked while a child scope runs or commit cannot proceed yet, and
        /// InBreakpoint when a debugger is attached after a tracking event. The child scopes run in
        /// their own segments; this method only creates and starts them, then picks up again at the
        /// step after each start once the child reports back.
        /// </summary>
        public StopConditions segment8(StopConditions stopOn)
        {
            Segment segment8_exec = this._segments[8];
            // The outer scope object serves both as the Context used for progress, SaveObject and
            // commit, and as the typed variable holder read just below. Both come from the same
            // slot 7.
            Context segment8context = ((Context)(this._stateMgrs[7]));
            // These locals are re-read from _stateMgrs on every call, because the method may
            // return and be called again at any step. Slots 8 to 12 may still be empty on an early
            // call. That is why each case that creates a child scope also writes it back into its
            // slot: a later call then finds the same instance rather than a stale or null local.
            ____scope4_12 activelyScopedVar__scope4_12 = ((____scope4_12)(this._stateMgrs[12]));
            ____scope3_11 activelyScopedVar__scope3_11 = ((____scope3_11)(this._stateMgrs[11]));
            __Transaction_1_10 activelyScopedVar__Transaction_1_10 = ((__Transaction_1_10)(this._stateMgrs[10]));
            ____scope2_9 activelyScopedVar__scope2_9 = ((____scope2_9)(this._stateMgrs[9]));
            __Transaction_2_8 activelyScopedVar__Transaction_2_8 = ((__Transaction_2_8)(this._stateMgrs[8]));
            __TransactAllActionSpecificLogic_7 activelyScopedVar__TransactAllActionSpecificLogic_7 = ((__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            __TransactForParallelStatement_4 activelyScopedVar__TransactForParallelStatement_4 = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            __ValidateAction_1 activelyScopedVar__ValidateAction_1 = ((__ValidateAction_1)(this._stateMgrs[1]));
            // Progress is the step where the previous call stopped, or 0 on the first call. Each
            // case either falls through to the next with goto or returns, and the numbers passed
            // to the progress calls name the case a later call will enter.
            switch (segment8_exec.Progress)
            {
                // Prologue. It resets every outer-scope variable to its default and takes copies
                // of the four identifiers from the service-level scope in slot 1 before any step
                // uses them.
                case 0:
                    {
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Utils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__pol = null;
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleName = default(string);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleMajorVersion = default(string);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleMinorVersion = default(string);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                        // The second SaveObject argument is a per-context slot index, so the four
                        // identifiers occupy slots 0 to 3 of this context. Keep the indices
                        // distinct and in step with the fields if variables are added.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__flowid = ((string)(segment8context.SaveObject(activelyScopedVar__ValidateAction_1.__flowid, 0)));
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__svcid = ((string)(segment8context.SaveObject(activelyScopedVar__ValidateAction_1.__svcid, 1)));
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Initiator = ((string)(segment8context.SaveObject(activelyScopedVar__ValidateAction_1.__Initiator, 2)));
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__actionInstanceID = ((string)(segment8context.SaveObject(activelyScopedVar__ValidateAction_1.__actionInstanceID, 3)));
                        // The sync message is shared by reference with the scope in slot 4 rather
                        // than re-read. RefMessage is called only when that message exists, so a
                        // null sync message passes through the prologue without error. segment9
                        // later relies on it being non-null on its sync-message branch.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__SyncMessage = activelyScopedVar__TransactForParallelStatement_4.__SyncMessage;
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7.__SyncMessage != null))
                        {
                            segment8context.RefMessage(activelyScopedVar__TransactAllActionSpecificLogic_7.__SyncMessage);
                        }
                        // Marks the prologue as done on this context. The steps after this run the
                        // scope body proper.
                        segment8context.PrologueCompleted = true;
                        // Each PostProgressInc call here and below passes the next case number. On
                        // true the method jumps straight on; on false it returns Paused, and the
                        // next call enters at that case, so no completed step is run twice.
                        if (this.PostProgressInc(segment8_exec, segment8context, 1))
                        {
                            goto case 1;
                        }
                        return StopConditions.Paused;
                    }

                case 1:
                    {
                        // The utility object must be created here, before the first child scope is
                        // started at case 14. segment9 copies this instance into its own scope in
                        // its prologue and calls it for logging and context deserialization.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Utils = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                        if (this.PostProgressInc(segment8_exec, segment8context, 2))
                        {
                            goto case 2;
                        }
                        return StopConditions.Paused;
                    }

                case 2:
                    {
                        // The empty rule name is only a starting value. segment9 receives it in
                        // its prologue and replaces it with the text of the RuleName element.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleName = "";
                        if (this.PostProgressInc(segment8_exec, segment8context, 3))
                        {
                            goto case 3;
                        }
                        return StopConditions.Paused;
                    }

                case 3:
                    {
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleMajorVersion = "";
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleMajorVersion = default(string);
                        }
                        if (this.PostProgressInc(segment8_exec, segment8context, 4))
                        {
                            goto case 4;
                        }
                        return StopConditions.Paused;
                    }

                case 4:
                    {
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleMinorVersion = "";
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleMinorVersion = default(string);
                        }
                        if (this.PostProgressInc(segment8_exec, segment8context, 5))
                        {
                            goto case 5;
                        }
                        return StopConditions.Paused;
                    }

                case 5:
                    {
                        // Gives the outer Doc proxy an empty XmlDocument. segment9 copies this
                        // proxy and points its underlying document first at the activation message
                        // and, on one branch, at the sync message.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                        if (this.PostProgressInc(segment8_exec, segment8context, 6))
                        {
                            goto case 6;
                        }
                        return StopConditions.Paused;
                    }

                case 6:
                    {
                        // PreProgressInc advances the progress before the tracking event fires. A
                        // stop for the debugger below therefore resumes at the next case instead
                        // of firing the same event again.
                        if (this.PreProgressInc(segment8_exec, segment8context, 7))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // Tracking events carry this scope's track data stream from slot 7. The
                        // location and data table indices only pair an event with its shape and
                        // carry no logic here.
                        this.Tracker.FireEvent(__eventLocations[71], __eventData[12], this._stateMgrs[7].TrackDataStream);
                        // Under a debugger the method returns InBreakpoint after each tracking
                        // event. The progress is already advanced, so resuming continues with the
                        // following case.
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 7;
                    }

                case 7:
                    {
                        // Reads the ActivityFlowID child of HwsSection under the namespaced
                        // HwsMessage root. The XPath string() function yields an empty string, not
                        // null, when no such element exists, so the flow id is "" for a message
                        // without it.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__flowid = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__ValidateAction_1.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTo" +
                            "uch/BuildingBlocks/Validate\']/*[local-name()=\'HwsSection\' and namespace-uri()=" +
                            "\'\']/*[local-name()=\'ActivityFlowID\' and namespace-uri()=\'\'])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 8))
                        {
                            goto case 8;
                        }
                        return StopConditions.Paused;
                    }

                case 8:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 9))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[72], __eventData[13], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 9;
                    }

                case 9:
                    {
                        // The Property step has no namespace test and no prefix. Under XPath 1.0
                        // it matches only un-namespaced Property elements whose Name attribute
                        // equals ServiceID, and when more than one matches, string() takes the
                        // first in document order.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__svcid = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__ValidateAction_1.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTo" +
                            "uch/BuildingBlocks/Validate\']/*[local-name()=\'HwsSection\' and namespace-uri()=" +
                            "\'\']/*[local-name()=\'ActionProperties\' and namespace-uri()=\'\']/Property[@Name=" +
                            "\'ServiceID\'])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 10))
                        {
                            goto case 10;
                        }
                        return StopConditions.Paused;
                    }

                case 10:
                    {
                        // Same lookup as the service id, but for the Property whose Name attribute
                        // is RequestingUser. The result is "" when it is absent.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Initiator = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__ValidateAction_1.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTo" +
                            "uch/BuildingBlocks/Validate\']/*[local-name()=\'HwsSection\' and namespace-uri()=" +
                            "\'\']/*[local-name()=\'ActionProperties\' and namespace-uri()=\'\']/Property[@Name=" +
                            "\'RequestingUser\'])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 11))
                        {
                            goto case 11;
                        }
                        return StopConditions.Paused;
                    }

                case 11:
                    {
                        // Reads ActionInstanceID directly under HwsSection, a sibling of
                        // ActivityFlowID rather than a Property entry.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__actionInstanceID = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__ValidateAction_1.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTo" +
                            "uch/BuildingBlocks/Validate\']/*[local-name()=\'HwsSection\' and namespace-uri()=" +
                            "\'\']/*[local-name()=\'ActionInstanceID\' and namespace-uri()=\'\'])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 12))
                        {
                            goto case 12;
                        }
                        return StopConditions.Paused;
                    }

                case 12:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 13))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[73], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 13;
                    }

                case 13:
                    {
                        // Creating the first child scope and storing it in slot 8 happen in their
                        // own step, before it is started. segment9 takes its Context from slot 8,
                        // so the slot must hold this instance before StartContext runs.
                        activelyScopedVar__Transaction_2_8 = new __Transaction_2_8(this);
                        this._stateMgrs[8] = activelyScopedVar__Transaction_2_8;
                        if (this.PostProgressInc(segment8_exec, segment8context, 14))
                        {
                            goto case 14;
                        }
                        return StopConditions.Paused;
                    }

                case 14:
                    {
                        // After starting the child, a successful progress call returns Blocked
                        // rather than continuing. The child's body runs in segment9, and this
                        // method re-enters at case 15 once segment9 reports completion to segment
                        // 8.
                        segment8context.StartContext(segment8_exec, activelyScopedVar__Transaction_2_8);
                        if (this.PostProgressInc(segment8_exec, segment8context, 15))
                        {
                            return StopConditions.Blocked;
                        }
                        return StopConditions.Paused;
                    }

                case 15:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 16))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // Once the child scope has finished, Finally is called on it. Its
                        // variables are then set to null or their defaults so that the document,
                        // strings, utility object and context it held are no longer referenced
                        // from this scope.
                        this.Tracker.FireEvent(__eventLocations[84], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        activelyScopedVar__Transaction_2_8.Finally();
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__Doc = null;
                        }
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__ruleName = null;
                        }
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__Utils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
                        }
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__ctx = default(Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context);
                        }
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__ActivationMessageAsString = default(string);
                        }
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 16;
                    }

                case 16:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 17))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[85], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 17;
                    }

                case 17:
                    {
                        // Second child scope. It follows the same create, store in slot 9, start,
                        // wait and finish pattern as the first, using slot 9 of _stateMgrs.
                        activelyScopedVar__scope2_9 = new ____scope2_9(this);
                        this._stateMgrs[9] = activelyScopedVar__scope2_9;
                        if (this.PostProgressInc(segment8_exec, segment8context, 18))
                        {
                            goto case 18;
                        }
                        return StopConditions.Paused;
                    }

                case 18:
                    {
                        // Returns Blocked after the start, as with the first child. This method
                        // continues at case 19 only after that child finishes.
                        segment8context.StartContext(segment8_exec, activelyScopedVar__scope2_9);
                        if (this.PostProgressInc(segment8_exec, segment8context, 19))
                        {
                            return StopConditions.Blocked;
                        }
                        return StopConditions.Paused;
                    }

                case 19:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 20))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[92], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        activelyScopedVar__scope2_9.Finally();
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 20;
                    }

                case 20:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 21))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[93], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 21;
                    }

                case 21:
                    {
                        // Third child scope, stored in slot 10. The later steps of this segment
                        // start it and wait for it in the same way.
                        activelyScopedVar__Transaction_1_10 = new __Transaction_1_10(this);
                        this._stateMgrs[10] = activelyScopedVar__Transaction_1_10;
                        if (this.PostProgressInc(segment8_exec, segment8context, 22))
                        {
                            goto case 22;
                        }
                        return StopConditions.Paused;
                    }

                case 22:
                    {
                        // Starts the slot-10 scope and waits in Blocked. The method re-enters at
                        // case 23.
                        segment8context.StartContext(segment8_exec, activelyScopedVar__Transaction_1_10);
                        if (this.PostProgressInc(segment8_exec, segment8context, 23))
                        {
                            return StopConditions.Blocked;
                        }
                        return StopConditions.Paused;
                    }

                case 23:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 24))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // The outer rule name is cleared here, after the third child has finished
                        // and before the remaining two children start. The steps of this method
                        // after this point do not read it.
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleName = default(string);
                        }
                        this.Tracker.FireEvent(__eventLocations[106], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        // After Finally on the third child, its Doc, pol and Utils references are
                        // released. The outer scope's Doc and pol are released with them, since
                        // the steps of this method after this point do not use them.
                        activelyScopedVar__Transaction_1_10.Finally();
                        if ((activelyScopedVar__Transaction_1_10 != null))
                        {
                            activelyScopedVar__Transaction_1_10.__Doc = null;
                        }
                        if ((activelyScopedVar__Transaction_1_10 != null))
                        {
                            activelyScopedVar__Transaction_1_10.__pol = null;
                        }
                        if ((activelyScopedVar__Transaction_1_10 != null))
                        {
                            activelyScopedVar__Transaction_1_10.__Utils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
                        }
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc = null;
                        }
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__pol = null;
                        }
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 24;
                    }

                case 24:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 25))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[107], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 25;
                    }

                case 25:
                    {
                        // Fourth child scope in slot 11, handled with the same create, store,
                        // start and wait sequence.
                        activelyScopedVar__scope3_11 = new ____scope3_11(this);
                        this._stateMgrs[11] = activelyScopedVar__scope3_11;
                        if (this.PostProgressInc(segment8_exec, segment8context, 26))
                        {
                            goto case 26;
                        }
                        return StopConditions.Paused;
                    }

                case 26:
                    {
                        segment8context.StartContext(segment8_exec, activelyScopedVar__scope3_11);
                        if (this.PostProgressInc(segment8_exec, segment8context, 27))
                        {
                            return StopConditions.Blocked;
                        }
                        return StopConditions.Paused;
                    }

                case 27:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 28))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[114], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        activelyScopedVar__scope3_11.Finally();
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 28;
                    }

                case 28:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 29))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[115], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 29;
                    }

                case 29:
                    {
                        // Fifth and last child scope in slot 12. After it finishes the outer scope
                        // only has cleanup and commit left.
                        activelyScopedVar__scope4_12 = new ____scope4_12(this);
                        this._stateMgrs[12] = activelyScopedVar__scope4_12;
                        if (this.PostProgressInc(segment8_exec, segment8context, 30))
                        {
                            goto case 30;
                        }
                        return StopConditions.Paused;
                    }

                case 30:
                    {
                        segment8context.StartContext(segment8_exec, activelyScopedVar__scope4_12);
                        if (this.PostProgressInc(segment8_exec, segment8context, 31))
                        {
                            return StopConditions.Blocked;
                        }
                        return StopConditions.Paused;
                    }

                case 31:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 32))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // The outer utility object is released only here, after the last child has
                        // finished. All five children are done with any copy they took of it by
                        // this point.
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__Utils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
                        }
                        this.Tracker.FireEvent(__eventLocations[126], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        activelyScopedVar__scope4_12.Finally();
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 32;
                    }

                case 32:
                    {
                        // When the context cannot yet clean up and prepare to commit, the method
                        // returns Blocked without advancing. The next call retries this same step.
                        if (segment8context.CleanupAndPrepareToCommit(segment8_exec))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment8_exec, segment8context, 33))
                        {
                            goto case 33;
                        }
                        return StopConditions.Paused;
                    }

                case 33:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 34))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // Commits the outer scope after progress has moved to 34. A stop after
                        // this point resumes at case 34 and does not commit twice.
                        segment8context.OnCommit();
                        goto case 34;
                    }

                case 34:
                    {
                        // Marks this segment done, then reports completion to segment 5, the
                        // segment this method reports back to once its work is committed.
                        segment8_exec.SegmentDone();
                        this._segments[5].PredecessorDone(this);
                        break;
                    }
            }
            // Reached only through the break in case 34. Every other exit returns from inside a
            // case.
            return StopConditions.Completed;
        }
        
        /// <summary>
        /// Runs the body of the first child scope, whose Context and variables are the object in
        /// _stateMgrs[8] created by segment8. It locks the scope's variables and copies its inputs
        /// from the outer and service-level scopes. It reads the rule name from the activation
        /// message, then builds a context object from the sync message or the activation message,
        /// depending on a promoted property. Finally it commits and hands control back to segment8.
        /// </summary>
        public StopConditions segment9(StopConditions stopOn)
        {
            // The initial true is overwritten at case 15 before it is read. It only holds the
            // result of the dependency test between that step and the branch.
            bool returnCondition249 = true;
            Segment segment9_exec = this._segments[9];
            // Slot 8 is read both as the Context for progress and commit and as the typed scope
            // holding this body's variables. segment8 must have stored the scope there at its case
            // 13.
            Context segment9context = ((Context)(this._stateMgrs[8]));
            __Transaction_2_8 activelyScopedVar__Transaction_2_8 = ((__Transaction_2_8)(this._stateMgrs[8]));
            __TransactAllActionSpecificLogic_7 activelyScopedVar__TransactAllActionSpecificLogic_7 = ((__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            __ValidateAction_1 activelyScopedVar__ValidateAction_1 = ((__ValidateAction_1)(this._stateMgrs[1]));
            switch (segment9_exec.Progress)
            {
                case 0:
                    {
                        // Locks are taken one per step: a read lock on slot 0, then write locks on
                        // slots 4, 9, 11, 12 and 13. A refused lock returns Blocked without
                        // advancing, so the next call retries that same lock and never re-takes
                        // ones already held.
                        if (activelyScopedVar__Transaction_2_8.LockRead(0, this._segments[9]))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment9_exec, segment9context, 1))
                        {
                            goto case 1;
                        }
                        return StopConditions.Paused;
                    }

                case 1:
                    {
                        // Each write lock is requested for this segment. The indices are those of
                        // the scope's lockable variables, and the order of the steps fixes the
                        // order in which they are acquired.
                        if (activelyScopedVar__Transaction_2_8.LockWrite(4, this._segments[9]))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment9_exec, segment9context, 2))
                        {
                            goto case 2;
                        }
                        return StopConditions.Paused;
                    }

                case 2:
                    {
                        if (activelyScopedVar__Transaction_2_8.LockWrite(9, this._segments[9]))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment9_exec, segment9context, 3))
                        {
                            goto case 3;
                        }
                        return StopConditions.Paused;
                    }

                case 3:
                    {
                        if (activelyScopedVar__Transaction_2_8.LockWrite(11, this._segments[9]))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment9_exec, segment9context, 4))
                        {
                            goto case 4;
                        }
                        return StopConditions.Paused;
                    }

                case 4:
                    {
                        if (activelyScopedVar__Transaction_2_8.LockWrite(12, this._segments[9]))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment9_exec, segment9context, 5))
                        {
                            goto case 5;
                        }
                        return StopConditions.Paused;
                    }

                case 5:
                    {
                        if (activelyScopedVar__Transaction_2_8.LockWrite(13, this._segments[9]))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment9_exec, segment9context, 6))
                        {
                            goto case 6;
                        }
                        return StopConditions.Paused;
                    }

                case 6:
                    {
                        activelyScopedVar__Transaction_2_8.__Node = default(System.Xml.XmlNode);
                        // Prologue of the child scope. Doc, rule name and utility object come from
                        // the outer scope in slot 7; the activation-message string and context
                        // come from the service scope in slot 1. They go into this context's
                        // SaveObject slots 0 to 4, and __Node starts as null.
                        activelyScopedVar__Transaction_2_8.__Doc = ((Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy)(segment9context.SaveObject(activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc, 0)));
                        activelyScopedVar__Transaction_2_8.__ActivationMessageAsString = ((string)(segment9context.SaveObject(activelyScopedVar__ValidateAction_1.__ActivationMessageAsString, 1)));
                        activelyScopedVar__Transaction_2_8.__ruleName = ((string)(segment9context.SaveObject(activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleName, 2)));
                        activelyScopedVar__Transaction_2_8.__Utils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(segment9context.SaveObject(activelyScopedVar__TransactAllActionSpecificLogic_7.__Utils, 3)));
                        activelyScopedVar__Transaction_2_8.__ctx = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)(segment9context.SaveObject(activelyScopedVar__ValidateAction_1.__ctx, 4)));
                        segment9context.PrologueCompleted = true;
                        if (this.PostProgressInc(segment9_exec, segment9context, 7))
                        {
                            goto case 7;
                        }
                        return StopConditions.Paused;
                    }

                case 7:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 8))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[75], __eventData[12], this._stateMgrs[8].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 8;
                    }

                case 8:
                    {
                        // EventLog.WriteEntry with a source name and message writes an Information
                        // entry to the Windows Application log. If that source is not yet
                        // registered, EventLog attempts to create it, which can throw when the
                        // process lacks the rights to do so.
                        System.Diagnostics.EventLog.WriteEntry("Validate Building Block", "Pre-Loop Scope Started");
                        if (this.PostProgressInc(segment9_exec, segment9context, 9))
                        {
                            goto case 9;
                        }
                        return StopConditions.Paused;
                    }

                case 9:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 10))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[76], __eventData[13], this._stateMgrs[8].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 10;
                    }

                case 10:
                    {
                        // Points the copied Doc proxy at the activation message body, so the next
                        // two steps read that message.
                        activelyScopedVar__Transaction_2_8.__Doc.UnderlyingXmlDocument = activelyScopedVar__ValidateAction_1.__ActivationMessage.part.TypedValue;
                        if (this.PostProgressInc(segment9_exec, segment9context, 11))
                        {
                            goto case 11;
                        }
                        return StopConditions.Paused;
                    }

                case 11:
                    {
                        // Keeps the whole activation message as serialized XML text in the scope's
                        // string variable.
                        activelyScopedVar__Transaction_2_8.__ActivationMessageAsString = activelyScopedVar__Transaction_2_8.__Doc.UnderlyingXmlDocument.OuterXml;
                        if (this.PostProgressInc(segment9_exec, segment9context, 12))
                        {
                            goto case 12;
                        }
                        return StopConditions.Paused;
                    }

                case 12:
                    {
                        // //RuleName returns the first RuleName element anywhere in the document,
                        // in document order. An unprefixed name matches only elements with no
                        // namespace, and the call returns null when none exists.
                        activelyScopedVar__Transaction_2_8.__Node = activelyScopedVar__Transaction_2_8.__Doc.UnderlyingXmlDocument.SelectSingleNode("//RuleName");
                        if (this.PostProgressInc(segment9_exec, segment9context, 13))
                        {
                            goto case 13;
                        }
                        return StopConditions.Paused;
                    }

                case 13:
                    {
                        // The activation message must contain a matching RuleName element. When
                        // SelectSingleNode found none, __Node is null and reading InnerText
                        // throws.
                        activelyScopedVar__Transaction_2_8.__ruleName = activelyScopedVar__Transaction_2_8.__Node.InnerText;
                        if (this.PostProgressInc(segment9_exec, segment9context, 14))
                        {
                            goto case 14;
                        }
                        return StopConditions.Paused;
                    }

                case 14:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 15))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[78], __eventData[5], this._stateMgrs[8].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 15;
                    }

                case 15:
                    {
                        // Reads the IsDependentOnParent promoted property from the activation
                        // message and casts it to bool. True sends the method down the
                        // sync-message path at case 16. False jumps to case 24 and takes the
                        // context from the activation message itself.
                        returnCondition249 = (true == ((bool)(activelyScopedVar__ValidateAction_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent)))));
                        if (returnCondition249)
                        {
                        }
                        else
                        {
                            // Skipping straight to 24 bypasses all of cases 16 to 23, so on this
                            // path the sync message is never read.
                            if (this.PostProgressInc(segment9_exec, segment9context, 24))
                            {
                                goto case 24;
                            }
                            return StopConditions.Paused;
                        }
                        if (this.PostProgressInc(segment9_exec, segment9context, 16))
                        {
                            goto case 16;
                        }
                        return StopConditions.Paused;
                    }

                case 16:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 17))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[79], __eventData[12], this._stateMgrs[8].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 17;
                    }

                case 17:
                    {
                        // The utility object used here is the instance segment8 created at its
                        // case 1 and this scope copied in its prologue.
                        activelyScopedVar__Transaction_2_8.__Utils.LogBuildingBlockDebugEvent("Validate Action Getting Context Information From SyncMessage");
                        if (this.PostProgressInc(segment9_exec, segment9context, 18))
                        {
                            goto case 18;
                        }
                        return StopConditions.Paused;
                    }

                case 18:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 19))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[80], __eventData[13], this._stateMgrs[8].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 19;
                    }

                case 19:
                    {
                        // Repoints the same Doc proxy from the activation message to the sync
                        // message body. On this path the sync message taken over by segment8's
                        // prologue must not be null, or this step throws.
                        activelyScopedVar__Transaction_2_8.__Doc.UnderlyingXmlDocument = activelyScopedVar__TransactAllActionSpecificLogic_7.__SyncMessage.part.TypedValue;
                        if (this.PostProgressInc(segment9_exec, segment9context, 20))
                        {
                            goto case 20;
                        }
                        return StopConditions.Paused;
                    }

                case 20:
                    {
                        // Like the RuleName lookup, //Context takes the first un-namespaced
                        // Context element anywhere in the sync message, or null when none exists.
                        activelyScopedVar__Transaction_2_8.__Node = activelyScopedVar__Transaction_2_8.__Doc.UnderlyingXmlDocument.SelectSingleNode("//Context");
                        if (this.PostProgressInc(segment9_exec, segment9context, 21))
                        {
                            goto case 21;
                        }
                        return StopConditions.Paused;
                    }

                case 21:
                    {
                        // The Context element's full outer XML, tag included, is passed to
                        // GetContextObject, and its result becomes the scope's context object.
                        activelyScopedVar__Transaction_2_8.__ctx = activelyScopedVar__Transaction_2_8.__Utils.GetContextObject(activelyScopedVar__Transaction_2_8.__Node.OuterXml);
                        if (this.PostProgressInc(segment9_exec, segment9context, 22))
                        {
                            goto case 22;
                        }
                        return StopConditions.Paused;
                    }

                case 22:
                    {
                        activelyScopedVar__Transaction_2_8.__Utils.LogBuildingBlockDebugEvent("Validate Action Complete Getting Context Information");
                        if (this.PostProgressInc(segment9_exec, segment9context, 23))
                        {
                            goto case 23;
                        }
                        return StopConditions.Paused;
                    }

                case 23:
                    {
                        // Ends the sync-message path by jumping to case 32 and skipping the
                        // activation-message steps 24 to 31, so exactly one of the two paths sets
                        // __ctx.
                        if (this.PostProgressInc(segment9_exec, segment9context, 32))
                        {
                            goto case 32;
                        }
                        return StopConditions.Paused;
                    }

                case 24:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 25))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[81], __eventData[12], this._stateMgrs[8].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 25;
                    }

                case 25:
                    {
                        activelyScopedVar__Transaction_2_8.__Utils.LogBuildingBlockDebugEvent("Validate Action Getting Context Information from Activation Message");
                        if (this.PostProgressInc(segment9_exec, segment9context, 26))
                        {
                            goto case 26;
                        }
                        return StopConditions.Paused;
                    }

                case 26:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 27))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[82], __eventData[13], this._stateMgrs[8].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 27;
                    }

                case 27:
                    {
                        // Points Doc back at the activation message, which the earlier steps also
                        // loaded. Case 19 on the other path never ran here, so this reload is what
                        // the next lookup reads.
                        activelyScopedVar__Transaction_2_8.__Doc.UnderlyingXmlDocument = activelyScopedVar__ValidateAction_1.__ActivationMessage.part.TypedValue;
                        if (this.PostProgressInc(segment9_exec, segment9context, 28))
                        {
                            goto case 28;
                        }
                        return StopConditions.Paused;
                    }

                case 28:
                    {
                        // Finds the first un-namespaced Context element in the activation message.
                        // The null result for a missing element is not checked before the next two
                        // steps use __Node.
                        activelyScopedVar__Transaction_2_8.__Node = activelyScopedVar__Transaction_2_8.__Doc.UnderlyingXmlDocument.SelectSingleNode("//Context");
                        if (this.PostProgressInc(segment9_exec, segment9context, 29))
                        {
                            goto case 29;
                        }
                        return StopConditions.Paused;
                    }

                case 29:
                    {
                        // Logs the raw Context XML before it is deserialized, so the text that was
                        // passed in is on record if GetContextObject fails at the next step.
                        activelyScopedVar__Transaction_2_8.__Utils.LogBuildingBlockDebugEvent(@"Validate Action DeSerializing Context object from text: " + activelyScopedVar__Transaction_2_8.__Node.OuterXml);
                        if (this.PostProgressInc(segment9_exec, segment9context, 30))
                        {
                            goto case 30;
                        }
                        return StopConditions.Paused;
                    }

                case 30:
                    {
                        // Same conversion as on the sync-message path, but from the activation
                        // message's Context element.
                        activelyScopedVar__Transaction_2_8.__ctx = activelyScopedVar__Transaction_2_8.__Utils.GetContextObject(activelyScopedVar__Transaction_2_8.__Node.OuterXml);
                        if (this.PostProgressInc(segment9_exec, segment9context, 31))
                        {
                            goto case 31;
                        }
                        return StopConditions.Paused;
                    }

                case 31:
                    {
                        activelyScopedVar__Transaction_2_8.__Utils.LogBuildingBlockDebugEvent("Validate Action Complete Getting Context Information");
                        if (this.PostProgressInc(segment9_exec, segment9context, 32))
                        {
                            goto case 32;
                        }
                        return StopConditions.Paused;
                    }

                case 32:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 33))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // Both paths meet here. __Node is released before commit because nothing
                        // after this point reads it.
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__Node = default(System.Xml.XmlNode);
                        }
                        this.Tracker.FireEvent(__eventLocations[83], __eventData[7], this._stateMgrs[8].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 33;
                    }

                case 33:
                    {
                        // When the context cannot prepare to commit yet, the method returns
                        // Blocked and retries this step on the next call.
                        if (segment9context.CleanupAndPrepareToCommit(segment9_exec))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment9_exec, segment9context, 34))
                        {
                            goto case 34;
                        }
                        return StopConditions.Paused;
                    }

                case 34:
                    {
                        if (this.PreProgressInc(segment9_exec, segment9context, 35))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // Commits the child scope once progress has moved past it, so a resumed
                        // call does not commit it again.
                        segment9context.OnCommit();
                        goto case 35;
                    }

                case 35:
                    {
                        // Marks this segment done and reports completion to segment 8, the segment
                        // segment8 drives. segment8 is waiting in Blocked after starting this
                        // scope and can then go on at its case 15.
                        segment9_exec.SegmentDone();
                        this._segments[8].PredecessorDone(this);
                        break;
                    }
            }
            // Reached only through the break in case 35. Every earlier stop returns Paused,
            // Blocked or InBreakpoint from inside a case.
            return StopConditions.Completed;
        }
    }
}
