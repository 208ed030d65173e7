/*
 * Drives two resumable steps of the RunScript orchestration. Each step is a switch on its
 * segment's Progress, and its cases fall through with goto, so a later call re-enters at the
 * recorded step instead of repeating earlier ones. segment2 takes write locks, snapshots
 * service-level variables into the transaction state, subscribes on a correlation, receives the
 * activation message and resets the working variables before committing. segment3 builds a
 * response message from a fixed XML template and copies four promoted properties onto it from the
 * service's activation message. Both steps share state through the _segments and _stateMgrs
 * arrays, treat slot 1 as the service context, and end by reporting completion to segment 1.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;
    using System;
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    
    /// <summary>
    ///  Describes a running instance of the orchestration 
    ///  RunScript
    ///  </summary>
    internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {


        /// <summary>
        /// Static tracking payloads shared by every instance of the class. segment2 passes element
        /// 2 and segment3 passes element 4 to Tracker.FireEvent, each paired with an entry of
        /// __eventLocations.
        /// </summary>
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;

        /// <summary>
        /// Returns MayYield when a lock, the awaited message or the commit preparation is not yet
        /// available, and Paused when a progress update is refused. Returns InBreakpoint under a
        /// debugger, and Completed once the segment finishes or when Progress matches no case. The
        /// stopOn argument is not read here.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Stays null until case 18, where GetMessageId fills it with the envelope that
            // ReceiveMessage then consumes.
            Microsoft.XLANGs.Core.Envelope envelope = null;
            Microsoft.XLANGs.Core.Segment segment = this._segments[2];
            // context and transactionContext are the same _stateMgrs[2] entry seen through two
            // types. Message ref-counting, SaveObject and commit calls go through context, while
            // variables and LockWrite go through transactionContext.
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)this._stateMgrs[2];
            RunScript.__RunScript_root_0 rootContext = (RunScript.__RunScript_root_0 )this._stateMgrs[0];
            RunScript.__RunScript_1 serviceContext = (RunScript.__RunScript_1 )this._stateMgrs[1];
            RunScript.__TransactionForCreatingActionInstanceIdCorrelation_2 transactionContext = (RunScript.__TransactionForCreatingActionInstanceIdCorrelation_2 )this._stateMgrs[2];
            // Assigned only in case 19. The tracking event in case 17 uses a prebuilt __eventData
            // entry instead.
            Microsoft.XLANGs.RuntimeTypes.EventData evtData;
            // Each case finishes by handing the number of the next case to PostProgressInc or
            // PreProgressInc. For example, a call that finds Progress at 5 starts at case 5 and
            // skips the locks taken by cases 0 to 4 on earlier calls.
            switch (segment.Progress) {
                case 0: {
                    // Cases 0 through 15 request write locks 0 to 15 one at a time, in ascending
                    // order. When a lock is refused, the method returns MayYield without calling
                    // PostProgressInc, so the next call retries that same lock.
                    if( !transactionContext.LockWrite(0,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    // Called only after the lock succeeds, so the recorded progress never gets
                    // ahead of the locks actually held. A false result stops the method with
                    // Paused.
                    if( !(this.PostProgressInc(segment,context,1)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 1;
                case 1: {
                    if( !transactionContext.LockWrite(1,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,2)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 2;
                case 2: {
                    if( !transactionContext.LockWrite(2,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,3)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 3;
                case 3: {
                    if( !transactionContext.LockWrite(3,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,4)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 4;
                case 4: {
                    if( !transactionContext.LockWrite(4,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,5)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 5;
                case 5: {
                    if( !transactionContext.LockWrite(5,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,6)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 6;
                case 6: {
                    if( !transactionContext.LockWrite(6,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,7)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 7;
                case 7: {
                    if( !transactionContext.LockWrite(7,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,8)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 8;
                case 8: {
                    if( !transactionContext.LockWrite(8,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,9)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 9;
                case 9: {
                    if( !transactionContext.LockWrite(9,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,10)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 10;
                case 10: {
                    if( !transactionContext.LockWrite(10,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,11)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 11;
                case 11: {
                    if( !transactionContext.LockWrite(11,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,12)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 12;
                case 12: {
                    if( !transactionContext.LockWrite(12,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,13)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 13;
                case 13: {
                    if( !transactionContext.LockWrite(13,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,14)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 14;
                case 14: {
                    if( !transactionContext.LockWrite(14,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,15)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 15;
                case 15: {
                    if( !transactionContext.LockWrite(15,this._segments[2]) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,16)) ) {
                           return StopConditions.Paused;
                    }
                }
                // Once the last of the sixteen locks is held, control falls into the prologue that
                // copies the service variables.
                goto case 16;
                case 16: {
                    // The transaction takes its own reference to the service's activation message
                    // and counts it on this context only when it is non-null. Case 18 releases
                    // that reference before replacing the message.
                    transactionContext.__ActivationMessage = serviceContext.__ActivationMessage;
                    if( transactionContext.__ActivationMessage != null) {
                            context.RefMessage(transactionContext.__ActivationMessage);
                    }
                    // Each of the fifteen service variables is passed through SaveObject with its
                    // own slot number, 0 to 14, in the order listed. The returned object, cast
                    // back to the variable's declared type, becomes the transaction's copy. Cases
                    // 20 to 34 later overwrite these same variables in the same order.
                    transactionContext.__stringCmdLine = (System.String)context.SaveObject( serviceContext.__stringCmdLine, 0);
                    transactionContext.__abortException = (Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)context.SaveObject( serviceContext.__abortException, 1);
                    transactionContext.__rollbackException = (Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)context.SaveObject( serviceContext.__rollbackException, 2);
                    transactionContext.__resourceManager = (Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)context.SaveObject( serviceContext.__resourceManager, 3);
                    transactionContext.__BBUtils = (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)context.SaveObject( serviceContext.__BBUtils, 4);
                    transactionContext.__stdErr = (System.String)context.SaveObject( serviceContext.__stdErr, 5);
                    transactionContext.__stdOut = (System.String)context.SaveObject( serviceContext.__stdOut, 6);
                    transactionContext.__expectedReturnCode = (System.String)context.SaveObject( serviceContext.__expectedReturnCode, 7);
                    transactionContext.__ctx = (Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)context.SaveObject( serviceContext.__ctx, 8);
                    transactionContext.__runScriptParameters = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript)context.SaveObject( serviceContext.__runScriptParameters, 9);
                    transactionContext.__currentScriptItem = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem)context.SaveObject( serviceContext.__currentScriptItem, 10);
                    transactionContext.__namedParameter = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter)context.SaveObject( serviceContext.__namedParameter, 11);
                    transactionContext.__orderedParameter = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter)context.SaveObject( serviceContext.__orderedParameter, 12);
                    transactionContext.__exceptionRule = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)context.SaveObject( serviceContext.__exceptionRule, 13);
                    transactionContext.__timeoutException = (System.Exception)context.SaveObject( serviceContext.__timeoutException, 14);
                    // Set only after all fifteen variables and the message reference have been
                    // copied, just before progress moves to 17.
                    context.PrologueCompleted = true;
                    if( !(this.PostProgressInc(segment,context,17)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 17;
                case 17: {
                    // Unlike most cases, this step advances progress to 18 before its work rather
                    // than after. A Paused return here therefore happens before any subscription
                    // is created.
                    if( !this.PreProgressInc(segment,context,18) ) {
                           return StopConditions.Paused;
                    }
                    // The first four wrappers are built with identical arguments on
                    // ActionDirectBoundInPort. The fifth uses ActionInterruptPort and 0 in place
                    // of 2. All five are stored on serviceContext, not on the transaction state.
                    serviceContext.__subWrapper1 = new SubscriptionWrapper(1,System.Guid.Empty,this.ActionDirectBoundInPort,2,rootContext);
                    serviceContext.__subWrapper2 = new SubscriptionWrapper(1,System.Guid.Empty,this.ActionDirectBoundInPort,2,rootContext);
                    serviceContext.__subWrapper3 = new SubscriptionWrapper(1,System.Guid.Empty,this.ActionDirectBoundInPort,2,rootContext);
                    serviceContext.__subWrapper4 = new SubscriptionWrapper(1,System.Guid.Empty,this.ActionDirectBoundInPort,2,rootContext);
                    serviceContext.__subWrapper8 = new SubscriptionWrapper(1,System.Guid.Empty,this.ActionInterruptPort,0,rootContext);
                    // One correlation, also held by serviceContext, collects the subscriptions of
                    // all five wrappers, adding each against serviceContext.
                    serviceContext.__corActionInstanceInterruptCorrelation = new Correlation(this,1,5);
                    serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper1.getSubscription(this),serviceContext);
                    serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper2.getSubscription(this),serviceContext);
                    serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper3.getSubscription(this),serviceContext);
                    serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper4.getSubscription(this),serviceContext);
                    serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper8.getSubscription(this),serviceContext);
                    // Reports the step to tracking with location 3 and the prebuilt payload at
                    // index 2.
                    Tracker.FireEvent(__eventLocations[3], __eventData[2], this._stateMgrs[2].TrackDataStream);
                    // Under a debugger the method stops after the step's work is done. Progress
                    // was already set to 18, so the next call resumes at the receive.
                    if( this.IsDebugged ) {
                            return StopConditions.InBreakpoint;
                    }
                }
                goto case 18;
                case 18: {
                    // Looks for a message matching the subscription held by
                    // rootContext.__subWrapper0. If none is ready it returns MayYield, and because
                    // progress is still 18 the next call waits again here.
                    if( !this.ActionActivationPort.GetMessageId(rootContext.__subWrapper0.getSubscription(this),segment,transactionContext,out envelope) ) {
                            return StopConditions.MayYield;
                    }
                    // The reference taken on the copied message in case 16 is released before the
                    // field is replaced, so each message held by the field carries exactly one
                    // reference from this context.
                    if( transactionContext.__ActivationMessage != null) {
                            context.UnrefMessage(transactionContext.__ActivationMessage);
                    }
                    // A fresh activation-message object named "ActivationMessage" is created on
                    // the transaction state and referenced. ReceiveMessage then fills it from the
                    // envelope.
                    transactionContext.__ActivationMessage = new __messagetype_RunScriptBB_Hws_Activate("ActivationMessage",transactionContext);
                    context.RefMessage(transactionContext.__ActivationMessage);
                    // The single correlation built in case 17, which already carries the five
                    // subscriptions, is the only one passed with the receive.
                    Microsoft.XLANGs.Core.Correlation[] correlations = new Microsoft.XLANGs.Core.Correlation[1];
                    correlations[0] = serviceContext.__corActionInstanceInterruptCorrelation;
                    this.ActionActivationPort.ReceiveMessage(0,envelope,transactionContext.__ActivationMessage,correlations,context,segment);
                    if( !(this.PostProgressInc(segment,context,19)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 19;
                case 19: {
                    if( !this.PreProgressInc(segment,context,20) ) {
                           return StopConditions.Paused;
                    }
                    // Tracks the end of the receive with the received message and the port name.
                    // As in case 17, progress is set to 20 beforehand, so a debugger stop resumes
                    // at case 20.
                    evtData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evtData.Messages.Add(transactionContext.__ActivationMessage);
                    evtData.PortName = "ActionActivationPort";
                    Tracker.FireEvent(__eventLocations[4], evtData, this._stateMgrs[2].TrackDataStream);
                    if( this.IsDebugged ) {
                            return StopConditions.InBreakpoint;
                    }
                }
                goto case 20;
                case 20: {
                    // Cases 20 to 34 give the fifteen variables copied in case 16 fresh values,
                    // each as its own resumable step. Strings become empty, and the other
                    // variables become newly constructed instances of their declared types.
                    transactionContext.__stringCmdLine = "";
                    if( !(this.PostProgressInc(segment,context,21)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 21;
                case 21: {
                    transactionContext.__abortException = new Microsoft.BizTalk.Hws.TemplateExceptions.AbortException();
                    if( !(this.PostProgressInc(segment,context,22)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 22;
                case 22: {
                    transactionContext.__rollbackException = new Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException();
                    if( !(this.PostProgressInc(segment,context,23)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 23;
                case 23: {
                    transactionContext.__resourceManager = new Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager();
                    if( !(this.PostProgressInc(segment,context,24)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 24;
                case 24: {
                    // BuildingBlockUtils is newly constructed here, so the instance copied from
                    // the service in case 16 is replaced on the transaction state.
                    transactionContext.__BBUtils = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if( !(this.PostProgressInc(segment,context,25)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 25;
                case 25: {
                    transactionContext.__stdErr = "";
                    if( !(this.PostProgressInc(segment,context,26)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 26;
                case 26: {
                    transactionContext.__stdOut = "";
                    if( !(this.PostProgressInc(segment,context,27)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 27;
                case 27: {
                    transactionContext.__expectedReturnCode = "";
                    if( !(this.PostProgressInc(segment,context,28)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 28;
                case 28: {
                    // The payload context and the run-script parameter objects in the next cases
                    // start empty at this point. Nothing in this segment fills them.
                    transactionContext.__ctx = new Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context();
                    if( !(this.PostProgressInc(segment,context,29)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 29;
                case 29: {
                    transactionContext.__runScriptParameters = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript();
                    if( !(this.PostProgressInc(segment,context,30)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 30;
                case 30: {
                    transactionContext.__currentScriptItem = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem();
                    if( !(this.PostProgressInc(segment,context,31)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 31;
                case 31: {
                    transactionContext.__namedParameter = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter();
                    if( !(this.PostProgressInc(segment,context,32)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 32;
                case 32: {
                    transactionContext.__orderedParameter = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter();
                    if( !(this.PostProgressInc(segment,context,33)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 33;
                case 33: {
                    transactionContext.__exceptionRule = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule();
                    if( !(this.PostProgressInc(segment,context,34)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 34;
                case 34: {
                    // The timeout variable is declared as System.Exception, so it gets a plain
                    // Exception instance.
                    transactionContext.__timeoutException = new System.Exception();
                    if( !(this.PostProgressInc(segment,context,35)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 35;
                case 35: {
                    // Commit preparation can be refused. In that case the method returns MayYield
                    // with progress still at 35, and the next call tries again.
                    if( !context.CleanupAndPrepareToCommit(segment) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,36)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 36;
                case 36: {
                    // Progress moves to 37 before OnCommit runs, so a call that resumes after this
                    // point goes straight to case 37 instead of committing a second time.
                    if( !this.PreProgressInc(segment,context,37) ) {
                           return StopConditions.Paused;
                    }
                    context.OnCommit();
                    goto case 37;
                }
                case 37: {
                    // Marks this segment finished and then notifies segment 1 that a predecessor
                    // is done. The break leads to the Completed return.
                    segment.SegmentDone();
                    this._segments[1].PredecessorDone((Microsoft.XLANGs.Core.Service)this);
                    break;
                }
                // A Progress value outside 0 to 37 does no work and reports Completed.
                default: {
                    break;
                }
            }
            return StopConditions.Completed;
        }

        /// <summary>
        /// Same resumable pattern as segment2, using slot 3 of _segments and _stateMgrs. It returns
        /// MayYield only while commit preparation is refused. The stopOn argument is not read.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[3];
            // context and scopeContext are the same _stateMgrs[3] entry. The commit calls in cases
            // 5 and 6 go through scopeContext.
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)this._stateMgrs[3];
            RunScript.__RunScript_1 serviceContext = (RunScript.__RunScript_1 )this._stateMgrs[1];
            RunScript.____scope0_3 scopeContext = (RunScript.____scope0_3 )this._stateMgrs[3];

            switch (segment.Progress) {
                case 0: {
                    // The serialization proxy is created in the prologue, before PrologueCompleted
                    // is set. Its XmlDocument is attached in the next step and filled in case 3.
                    scopeContext.__responseMessageXml = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    context.PrologueCompleted = true;
                    if( !(this.PostProgressInc(segment,context,1)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 1;
                case 1: {
                    scopeContext.__responseMessageXml.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if( !(this.PostProgressInc(segment,context,2)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 2;
                case 2: {
                    if( !this.PreProgressInc(segment,context,3) ) {
                           return StopConditions.Paused;
                    }
                    // Tracks the start of construction with location 10 and the prebuilt payload
                    // at index 4. Progress is already 3, so a debugger stop resumes at
                    // construction.
                    Tracker.FireEvent(__eventLocations[10], __eventData[4], this._stateMgrs[3].TrackDataStream);
                    if( this.IsDebugged ) {
                            return StopConditions.InBreakpoint;
                    }
                }
                goto case 3;
                case 3: {
                    // The response message is created against serviceContext rather than the
                    // scope, under the name "ResponseMessage_1". It therefore remains held by the
                    // service after this scope commits.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse responseMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_1", serviceContext);
                    // Loads a fixed XML template whose elements hold placeholder values into the
                    // proxy's document. That document is then loaded into the message part, so the
                    // part's content comes only from this literal.
                    scopeContext.__responseMessageXml.UnderlyingXmlDocument.LoadXml( @"<ns0:HwsMessage xmlns:ns0='http://schemas.microsoft.com/Hws/2003/Hws_ActivateResponse'> <HwsSection HwsMessageType='Hws_ActivateResponse'>  <ActivityFlowID>ActivityFlowID_0</ActivityFlowID> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> <ActivityModelInstanceID>ActivityModelInstanceID_0</ActivityModelInstanceID> <ParentActionInstanceID>ParentActionInstanceID_0</ParentActionInstanceID> </HwsSection> </ns0:HwsMessage>");((Microsoft.XLANGs.BaseTypes.XLANGPart) responseMessage.part).LoadFrom((System.Object)scopeContext.__responseMessageXml.UnderlyingXmlDocument);
                    // The proxy is dropped once its document has been loaded into the message
                    // part.
                    if( scopeContext != null) {
                            scopeContext.__responseMessageXml = null;
                    }
                    // Copies four promoted properties, one per line, from the service's activation
                    // message onto the response. Each value is read with GetPropertyValueThrows
                    // and cast to string before it is set.
                    responseMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (System.String)serviceContext.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
                    responseMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), (System.String)serviceContext.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID)));
                    responseMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), (System.String)serviceContext.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID)));
                    responseMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID), (System.String)serviceContext.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID)));
                    // Any earlier response held in the field gets its reference released before
                    // being replaced. The new message is referenced once and marked
                    // construction-complete only after its content and properties are set.
                    if( serviceContext.__ResponseMessage_1 != null) {
                            serviceContext.UnrefMessage(serviceContext.__ResponseMessage_1);
                    }
                    serviceContext.__ResponseMessage_1 = responseMessage;
                    serviceContext.RefMessage(serviceContext.__ResponseMessage_1);
                    serviceContext.__ResponseMessage_1.ConstructionCompleteEvent();
                    if( !(this.PostProgressInc(segment,context,4)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 4;
                case 4: {
                    if( !this.PreProgressInc(segment,context,5) ) {
                           return StopConditions.Paused;
                    }
                    // Tracks the end of construction with the finished response attached. Progress
                    // is already 5, so a debugger stop resumes at commit preparation.
                    Microsoft.XLANGs.RuntimeTypes.EventData evtData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    evtData.Messages.Add(serviceContext.__ResponseMessage_1);
                    Tracker.FireEvent(__eventLocations[11], evtData, this._stateMgrs[3].TrackDataStream);
                    if( this.IsDebugged ) {
                            return StopConditions.InBreakpoint;
                    }
                }
                goto case 5;
                case 5: {
                    // When preparation is refused the method returns MayYield at progress 5, and
                    // the next call retries it.
                    if( !scopeContext.CleanupAndPrepareToCommit(segment) ) {
                            return StopConditions.MayYield;
                    }
                    if( !(this.PostProgressInc(segment,context,6)) ) {
                           return StopConditions.Paused;
                    }
                }
                goto case 6;
                case 6: {
                    // Progress moves to 7 before OnCommit, so a resumed call skips straight to
                    // completion.
                    if( !this.PreProgressInc(segment,context,7) ) {
                           return StopConditions.Paused;
                    }
                    scopeContext.OnCommit();
                    goto case 7;
                }
                case 7: {
                    // Finishes the same way as segment2: the segment is marked done and segment 1
                    // is told a predecessor finished.
                    segment.SegmentDone();
                    this._segments[1].PredecessorDone((Microsoft.XLANGs.Core.Service)this);
                    break;
                }
                // Progress values outside 0 to 7 do nothing and return Completed.
                default: {
                    break;
                }
            }
            return StopConditions.Completed;
        }
    }
}
