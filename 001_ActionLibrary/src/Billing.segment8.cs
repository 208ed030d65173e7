/*
 * Runs one resumable segment of the Billing service. Each call reloads the scope state objects
 * from _stateMgrs and then switches on the segment's Progress to continue from the step it last
 * reached. The segment resets the billing variables, fills them from XPath queries on the
 * activation message, and runs two transactions and four scopes one after another. It then builds
 * a BillMessage from an XML template, sends it through SendToBillingTable and clears the variables
 * it no longer needs. Control returns to the caller as Paused, Blocked, InBreakpoint or
 * OutgoingRqst, and the segment ends by committing and signalling segment 5.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Xml;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;

    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// stopOn is consulted only in case 37, where a set OutgoingRqst bit makes the method
        /// return right after the send. Every other early exit is chosen by the progress calls, the
        /// debugging state or a child scope start.
        /// </summary>
        public StopConditions segment8(StopConditions stopOn)
        {
            // The switch dispatches on Progress held by this Segment object. That state survives
            // between calls, whereas none of the locals declared here do.
            Segment segment8_exec = this._segments[8];
            // Slot 7 is read twice: once here as the Context used for progress, message references
            // and commit calls, and once below as the scope object holding the billing variables.
            // Both locals therefore refer to the same object.
            Context segment8context = ((Context)(this._stateMgrs[7]));
            // Child scope locals are reloaded from _stateMgrs on every entry. The cases that
            // create a child also write it into its slot, which is how a child started before a
            // Blocked return is found again when the method re-enters at the following case.
            ____scope5_13 activelyScopedVar__scope5_13 = ((____scope5_13)(this._stateMgrs[13]));
            ____scope4_12 activelyScopedVar__scope4_12 = ((____scope4_12)(this._stateMgrs[12]));
            ____scope3_11 activelyScopedVar__scope3_11 = ((____scope3_11)(this._stateMgrs[11]));
            __Transaction_1_10 activelyScopedVar__Transaction_1_10 = ((__Transaction_1_10)(this._stateMgrs[10]));
            ____scope2_9 activelyScopedVar__scope2_9 = ((____scope2_9)(this._stateMgrs[9]));
            __Transaction_2_8 activelyScopedVar__Transaction_2_8 = ((__Transaction_2_8)(this._stateMgrs[8]));
            __TransactAllActionSpecificLogic_7 activelyScopedVar__TransactAllActionSpecificLogic_7 = ((__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            __TransactForParallelStatement_4 activelyScopedVar__TransactForParallelStatement_4 = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            __Billing_1 activelyScopedVar__Billing_1 = ((__Billing_1)(this._stateMgrs[1]));
            // Holds the new BillMessage only inside case 33, until it is stored in __BillMessage;
            // it stays null on every other path through the method.
            __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertBillingService_ReqRoot __tmpVar0 = null;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmpEventData;
            // Example path: a fresh segment enters at case 0. Provided each progress call returns
            // true and no debugger is attached, it runs straight through to case 18, where
            // starting the first transaction makes it return Blocked. The next entry is expected
            // at case 19, the step number passed to PostProgressInc there.
            switch (segment8_exec.Progress)
            {
                case 0:
                    {
                        // Every variable of the action-specific scope is reset to its default
                        // before use, so a re-run does not see values from an earlier pass. __Doc
                        // alone gets a fresh proxy object, because case 33 assigns into its
                        // UnderlyingXmlDocument and would fail on a null proxy.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__utilObjects = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__flowid = default(string);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__svcid = default(string);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Initiator = default(string);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__actionInstanceID = default(string);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__pol = null;
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleName = default(string);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__cost = default(string);
                        // The sync message object held by the enclosing parallel-statement scope
                        // is assigned here. RefMessage registers this context's reference only
                        // when such a message exists.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__SyncMessage = activelyScopedVar__TransactForParallelStatement_4.__SyncMessage;
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7.__SyncMessage != null))
                        {
                            segment8context.RefMessage(activelyScopedVar__TransactAllActionSpecificLogic_7.__SyncMessage);
                        }
                        // Set only after the resets and the message reference are done, marking
                        // the context's setup complete before step 1 runs.
                        segment8context.PrologueCompleted = true;
                        // Pattern used throughout: the step's work runs first, then
                        // PostProgressInc is given the next step number. A true result continues
                        // into that case through goto, and a false one returns Paused.
                        if (this.PostProgressInc(segment8_exec, segment8context, 1))
                        {
                            goto case 1;
                        }
                        return StopConditions.Paused;
                    }

                case 1:
                    {
                        // Creates the utility object nulled in case 0; case 15 uses it for debug
                        // logging.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__utilObjects = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                        if (this.PostProgressInc(segment8_exec, segment8context, 2))
                        {
                            goto case 2;
                        }
                        return StopConditions.Paused;
                    }

                case 2:
                    {
                        // Cases 2 to 7 set each string variable to the empty string, and cases 9
                        // to 14 overwrite all of them except __cost. No case in this method gives
                        // __cost another value before case 33 copies it into TotalCost.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__flowid = "";
                        if (this.PostProgressInc(segment8_exec, segment8context, 3))
                        {
                            goto case 3;
                        }
                        return StopConditions.Paused;
                    }

                case 3:
                    {
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__svcid = "";
                        if (this.PostProgressInc(segment8_exec, segment8context, 4))
                        {
                            goto case 4;
                        }
                        return StopConditions.Paused;
                    }

                case 4:
                    {
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Initiator = "";
                        if (this.PostProgressInc(segment8_exec, segment8context, 5))
                        {
                            goto case 5;
                        }
                        return StopConditions.Paused;
                    }

                case 5:
                    {
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__actionInstanceID = "";
                        if (this.PostProgressInc(segment8_exec, segment8context, 6))
                        {
                            goto case 6;
                        }
                        return StopConditions.Paused;
                    }

                case 6:
                    {
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleName = "";
                        if (this.PostProgressInc(segment8_exec, segment8context, 7))
                        {
                            goto case 7;
                        }
                        return StopConditions.Paused;
                    }

                case 7:
                    {
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__cost = "";
                        if (this.PostProgressInc(segment8_exec, segment8context, 8))
                        {
                            goto case 8;
                        }
                        return StopConditions.Paused;
                    }

                case 8:
                    {
                        // Tracking steps use PreProgressInc instead. The next step number is
                        // passed before the event fires; a false result returns Paused before the
                        // event, and an attached debugger stops the method with InBreakpoint
                        // before the goto.
                        if (this.PreProgressInc(segment8_exec, segment8context, 9))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[71], __eventData[12], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 9;
                    }

                case 9:
                    {
                        // XPath string() yields the text of the first matching node in document
                        // order, or an empty string when no ActivityFlowID is present. The root
                        // element is matched by local name in the Billing namespace, and
                        // HwsSection and its children by local name with an empty namespace.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__flowid = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__Billing_1.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityFlowID' and namespace-uri()=''])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 10))
                        {
                            goto case 10;
                        }
                        return StopConditions.Paused;
                    }

                case 10:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 11))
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
                        goto case 11;
                    }

                case 11:
                    {
                        // ServiceID here, and RequestingUser in the next case, come from Property
                        // elements under ActionProperties chosen by their Name attribute. The bare
                        // Property name test matches only elements in no namespace.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__svcid = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__Billing_1.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionProperties' and namespace-uri()='']/Property[@Name='ServiceID'])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 12))
                        {
                            goto case 12;
                        }
                        return StopConditions.Paused;
                    }

                case 12:
                    {
                        // The RequestingUser property goes into __Initiator, which case 33 copies
                        // into the Initiator attribute of the bill.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Initiator = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__Billing_1.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionProperties' and namespace-uri()='']/Property[@Name='RequestingUser'])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 13))
                        {
                            goto case 13;
                        }
                        return StopConditions.Paused;
                    }

                case 13:
                    {
                        // ActionInstanceID is later written into the BilledActions field, so the
                        // bill records this one action instance identifier.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__actionInstanceID = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__Billing_1.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()=''])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 14))
                        {
                            goto case 14;
                        }
                        return StopConditions.Paused;
                    }

                case 14:
                    {
                        // This path runs through ActionSection rather than HwsSection. With
                        // several Rule elements, string() returns only the first one's text.
                        // __ruleName is cleared in case 27 and not read by any later case here.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleName = ((string)(((object)(Microsoft.XLANGs.Core.Part.XPathLoad(activelyScopedVar__Billing_1.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='Approval' and namespace-uri()='']/*[local-name()='ApprovalRules' and namespace-uri()='']/*[local-name()='Rule' and namespace-uri()=''])", typeof(string))))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 15))
                        {
                            goto case 15;
                        }
                        return StopConditions.Paused;
                    }

                case 15:
                    {
                        // Example: with __svcid "S1" and __flowid "F9", the logged text is
                        // "Billing Action billing service S1 for service request# F9". An empty
                        // value just leaves a gap in the text.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__utilObjects.LogBuildingBlockDebugEvent(("Billing Action billing service " + (activelyScopedVar__TransactAllActionSpecificLogic_7.__svcid + (" for service request# " + activelyScopedVar__TransactAllActionSpecificLogic_7.__flowid))));
                        if (this.PostProgressInc(segment8_exec, segment8context, 16))
                        {
                            goto case 16;
                        }
                        return StopConditions.Paused;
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
                        this.Tracker.FireEvent(__eventLocations[73], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 17;
                    }

                case 17:
                    {
                        // The new transaction replaces whatever object was in slot 8, the slot
                        // that the entry code reloads into this local.
                        activelyScopedVar__Transaction_2_8 = new __Transaction_2_8(this);
                        this._stateMgrs[8] = activelyScopedVar__Transaction_2_8;
                        if (this.PostProgressInc(segment8_exec, segment8context, 18))
                        {
                            goto case 18;
                        }
                        return StopConditions.Paused;
                    }

                case 18:
                    {
                        // After StartContext, a successful PostProgressInc returns Blocked instead
                        // of continuing, so this segment yields while the started transaction
                        // runs. Case 19 then handles the transaction's completion.
                        segment8context.StartContext(segment8_exec, activelyScopedVar__Transaction_2_8);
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
                        // Once the transaction has finished, Finally is called on it and its node,
                        // document, context and utility fields are nulled or defaulted, releasing
                        // what it held.
                        this.Tracker.FireEvent(__eventLocations[82], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        activelyScopedVar__Transaction_2_8.Finally();
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__Node = null;
                        }
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__Doc = null;
                        }
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__ctx = default(Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context);
                        }
                        if ((activelyScopedVar__Transaction_2_8 != null))
                        {
                            activelyScopedVar__Transaction_2_8.__utilObjects = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
                        }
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
                        this.Tracker.FireEvent(__eventLocations[83], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 21;
                    }

                case 21:
                    {
                        // scope2_9 follows the same create, start and finish sequence as the
                        // transaction before it, using slot 9.
                        activelyScopedVar__scope2_9 = new ____scope2_9(this);
                        this._stateMgrs[9] = activelyScopedVar__scope2_9;
                        if (this.PostProgressInc(segment8_exec, segment8context, 22))
                        {
                            goto case 22;
                        }
                        return StopConditions.Paused;
                    }

                case 22:
                    {
                        segment8context.StartContext(segment8_exec, activelyScopedVar__scope2_9);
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
                        this.Tracker.FireEvent(__eventLocations[90], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        // Unlike the transactions, scope2_9 has no fields cleared here after
                        // Finally.
                        activelyScopedVar__scope2_9.Finally();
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
                        this.Tracker.FireEvent(__eventLocations[91], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 25;
                    }

                case 25:
                    {
                        // Second transaction, stored in slot 10; it is started in case 26 and
                        // finished in case 27.
                        activelyScopedVar__Transaction_1_10 = new __Transaction_1_10(this);
                        this._stateMgrs[10] = activelyScopedVar__Transaction_1_10;
                        if (this.PostProgressInc(segment8_exec, segment8context, 26))
                        {
                            goto case 26;
                        }
                        return StopConditions.Paused;
                    }

                case 26:
                    {
                        segment8context.StartContext(segment8_exec, activelyScopedVar__Transaction_1_10);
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
                        // __ruleName on the action-specific scope is cleared before the event
                        // fires, since no later case in this method reads it.
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__ruleName = default(string);
                        }
                        this.Tracker.FireEvent(__eventLocations[100], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        // Finally runs on the transaction before its __doc, __pol, __cost and
                        // utility fields are released; the action-specific scope's __pol is
                        // cleared last.
                        activelyScopedVar__Transaction_1_10.Finally();
                        if ((activelyScopedVar__Transaction_1_10 != null))
                        {
                            activelyScopedVar__Transaction_1_10.__doc = null;
                        }
                        if ((activelyScopedVar__Transaction_1_10 != null))
                        {
                            activelyScopedVar__Transaction_1_10.__pol = null;
                        }
                        if ((activelyScopedVar__Transaction_1_10 != null))
                        {
                            activelyScopedVar__Transaction_1_10.__cost = default(string);
                        }
                        if ((activelyScopedVar__Transaction_1_10 != null))
                        {
                            activelyScopedVar__Transaction_1_10.__utilObjects = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
                        }
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__pol = null;
                        }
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
                        this.Tracker.FireEvent(__eventLocations[101], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 29;
                    }

                case 29:
                    {
                        // scope3_11 uses slot 11. It is the last child run before the bill is
                        // built, and it follows the same Blocked hand-off as the others.
                        activelyScopedVar__scope3_11 = new ____scope3_11(this);
                        this._stateMgrs[11] = activelyScopedVar__scope3_11;
                        if (this.PostProgressInc(segment8_exec, segment8context, 30))
                        {
                            goto case 30;
                        }
                        return StopConditions.Paused;
                    }

                case 30:
                    {
                        segment8context.StartContext(segment8_exec, activelyScopedVar__scope3_11);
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
                        this.Tracker.FireEvent(__eventLocations[108], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        activelyScopedVar__scope3_11.Finally();
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 32;
                    }

                case 32:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 33))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[109], __eventData[4], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 33;
                    }

                case 33:
                    {
                        // A new message named BillMessage is bound to this context, its part is
                        // loaded from a fixed template whose single Billing element has five empty
                        // attributes, and SetDistinguishedField fills those attributes. Example:
                        // flowid "F9", svcid "S1", initiator "u1", action id "A7" and an empty
                        // cost give ActivityFlowID="F9" ServiceID="S1" Initiator="u1"
                        // BilledActions="A7" TotalCost="".
                        __tmpVar0 = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertBillingService_ReqRoot("BillMessage", segment8context);
                        // __Doc receives a new XmlDocument each time, so the template is parsed
                        // fresh rather than layered onto an earlier document.
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc.UnderlyingXmlDocument.LoadXml("<ns0:ReqRoot xmlns:ns0=\"http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable\"><ns0:sync><ns0:after><ns0:Billing ActivityFlowID=\"\" ServiceID=\"\" Initiator=\"\" BilledActions=\"\" TotalCost=\"\" /></ns0:after></ns0:sync></ns0:ReqRoot>");
                        ((Microsoft.XLANGs.BaseTypes.XLANGPart)(__tmpVar0.part)).LoadFrom(((object)(activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc.UnderlyingXmlDocument)));
                        ((Microsoft.XLANGs.Core.Part)(__tmpVar0.part)).SetDistinguishedField("sync.after.Billing.ActivityFlowID", ((object)(activelyScopedVar__TransactAllActionSpecificLogic_7.__flowid)));
                        ((Microsoft.XLANGs.Core.Part)(__tmpVar0.part)).SetDistinguishedField("sync.after.Billing.ServiceID", ((object)(activelyScopedVar__TransactAllActionSpecificLogic_7.__svcid)));
                        ((Microsoft.XLANGs.Core.Part)(__tmpVar0.part)).SetDistinguishedField("sync.after.Billing.Initiator", ((object)(activelyScopedVar__TransactAllActionSpecificLogic_7.__Initiator)));
                        ((Microsoft.XLANGs.Core.Part)(__tmpVar0.part)).SetDistinguishedField("sync.after.Billing.BilledActions", ((object)(activelyScopedVar__TransactAllActionSpecificLogic_7.__actionInstanceID)));
                        ((Microsoft.XLANGs.Core.Part)(__tmpVar0.part)).SetDistinguishedField("sync.after.Billing.TotalCost", ((object)(activelyScopedVar__TransactAllActionSpecificLogic_7.__cost)));
                        // Any earlier BillMessage is unreferenced before it is replaced. The new
                        // message is then referenced and marked constructed, in that order.
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage != null))
                        {
                            segment8context.UnrefMessage(activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage);
                        }
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage = __tmpVar0;
                        segment8context.RefMessage(activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage);
                        activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage.ConstructionCompleteEvent();
                        if (this.PostProgressInc(segment8_exec, segment8context, 34))
                        {
                            goto case 34;
                        }
                        return StopConditions.Paused;
                    }

                case 34:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 35))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // The template document is released once the message part has been loaded
                        // from it; the Construct end event then reports the finished BillMessage.
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__Doc = null;
                        }
                        __tmpEventData = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct));
                        __tmpEventData.Messages.Add(activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage);
                        this.Tracker.FireEvent(__eventLocations[110], __tmpEventData, this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 35;
                    }

                case 35:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 36))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[111], __eventData[6], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 36;
                    }

                case 36:
                    {
                        // PrepareToPendingCommit gates the send. A false result returns Blocked
                        // without calling PostProgressInc, so this method does not move past case
                        // 36 until the gate passes.
                        if (segment8context.PrepareToPendingCommit(segment8_exec))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment8_exec, segment8context, 37))
                        {
                            goto case 37;
                        }
                        return StopConditions.Paused;
                    }

                case 37:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 38))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // Sends BillMessage on operation 0 of SendToBillingTable with no
                        // correlation sets initialized or followed, passing this context and
                        // segment along with it.
                        this.SendToBillingTable.SendMessage(0, activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage, ((Microsoft.XLANGs.Core.Correlation[])(null)), ((Microsoft.XLANGs.Core.Correlation[])(null)), segment8context, segment8_exec, Microsoft.XLANGs.Core.ActivityFlags.None);
                        // If the caller asked to stop on outgoing requests, the method returns
                        // here, before the send-end tracking in case 38, which runs on a later
                        // entry.
                        if (((stopOn & StopConditions.OutgoingRqst) == StopConditions.OutgoingRqst))
                        {
                            return StopConditions.OutgoingRqst;
                        }
                        goto case 38;
                    }
                case 38:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 39))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // The send-end event names the port explicitly. After it fires,
                        // BillMessage is unreferenced and nulled, because no later step uses it.
                        __tmpEventData = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send));
                        __tmpEventData.Messages.Add(activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage);
                        __tmpEventData.PortName = "SendToBillingTable";
                        this.Tracker.FireEvent(__eventLocations[112], __tmpEventData, this._stateMgrs[7].TrackDataStream);
                        if (((activelyScopedVar__TransactAllActionSpecificLogic_7 != null) && (activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage != null)))
                        {
                            segment8context.UnrefMessage(activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage);
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__BillMessage = null;
                        }
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 39;
                    }

                case 39:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 40))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // The five remaining billing strings are cleared after the send; none of
                        // them is read again in this method.
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__flowid = default(string);
                        }
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__svcid = default(string);
                        }
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__Initiator = default(string);
                        }
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__actionInstanceID = default(string);
                        }
                        if ((activelyScopedVar__TransactAllActionSpecificLogic_7 != null))
                        {
                            activelyScopedVar__TransactAllActionSpecificLogic_7.__cost = default(string);
                        }
                        this.Tracker.FireEvent(__eventLocations[113], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 40;
                    }

                case 40:
                    {
                        // scope4_12 and then scope5_13 run after the bill is sent, in slots 12 and
                        // 13, each with the same create, start and finish steps.
                        activelyScopedVar__scope4_12 = new ____scope4_12(this);
                        this._stateMgrs[12] = activelyScopedVar__scope4_12;
                        if (this.PostProgressInc(segment8_exec, segment8context, 41))
                        {
                            goto case 41;
                        }
                        return StopConditions.Paused;
                    }

                case 41:
                    {
                        segment8context.StartContext(segment8_exec, activelyScopedVar__scope4_12);
                        if (this.PostProgressInc(segment8_exec, segment8context, 42))
                        {
                            return StopConditions.Blocked;
                        }
                        return StopConditions.Paused;
                    }

                case 42:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 43))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[120], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        activelyScopedVar__scope4_12.Finally();
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 43;
                    }

                case 43:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 44))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[121], __eventData[1], this._stateMgrs[7].TrackDataStream);
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 44;
                    }

                case 44:
                    {
                        activelyScopedVar__scope5_13 = new ____scope5_13(this);
                        this._stateMgrs[13] = activelyScopedVar__scope5_13;
                        if (this.PostProgressInc(segment8_exec, segment8context, 45))
                        {
                            goto case 45;
                        }
                        return StopConditions.Paused;
                    }

                case 45:
                    {
                        // Like every child start in this method, a successful progress step
                        // returns Blocked so that scope5_13 can run before case 46 finishes it.
                        segment8context.StartContext(segment8_exec, activelyScopedVar__scope5_13);
                        if (this.PostProgressInc(segment8_exec, segment8context, 46))
                        {
                            return StopConditions.Blocked;
                        }
                        return StopConditions.Paused;
                    }

                case 46:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 47))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[140], __eventData[3], this._stateMgrs[7].TrackDataStream);
                        activelyScopedVar__scope5_13.Finally();
                        if (this.IsDebugged)
                        {
                            return StopConditions.InBreakpoint;
                        }
                        goto case 47;
                    }

                case 47:
                    {
                        // Works like the earlier pending-commit gate: a false result returns
                        // Blocked without advancing past case 47.
                        if (segment8context.CleanupAndPrepareToCommit(segment8_exec))
                        {
                        }
                        else
                        {
                            return StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment8_exec, segment8context, 48))
                        {
                            goto case 48;
                        }
                        return StopConditions.Paused;
                    }
                case 48:
                    {
                        if (this.PreProgressInc(segment8_exec, segment8context, 49))
                        {
                        }
                        else
                        {
                            return StopConditions.Paused;
                        }
                        // The commit runs only after every child context has been finished and the
                        // cleanup gate has passed.
                        segment8context.OnCommit();
                        goto case 49;
                    }
                case 49:
                    {
                        // Marks this segment done and then tells segment 5 that its predecessor
                        // has finished; the break leads to the final return.
                        segment8_exec.SegmentDone();
                        this._segments[5].PredecessorDone(this);
                        break;
                    }
            }
            // Reached after case 49's break. It is also reached when Progress matches none of the
            // cases, because the switch has no default branch.
            return StopConditions.Completed;
        }
    }
}
