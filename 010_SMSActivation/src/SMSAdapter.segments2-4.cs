/*
 * Runs three resumable steps of an orchestration that handles an SMS action. The first receives
 * the activation message inside a transaction, the second builds an activate-response message, and
 * the third starts two child segments in parallel. Each method switches on its segment's Progress
 * and falls through numbered cases with goto. After a Blocked, Paused or InBreakpoint return, a
 * later call continues at the stored case instead of starting over. Each method copies what it
 * needs from the service context in _stateMgrs[1] into its own scope context. It then prepares to
 * commit, commits, marks its segment done and reports to _segments[1] through PredecessorDone.
 */
using System;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
{

	/// <summary>
	/// Transactional activation step: takes ten write locks, brings the service variables into the
	/// transaction scope and sets up the interrupt correlation. It then receives the activation
	/// message and gives each saved service variable a fresh instance before committing.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Envelope msgEnvelope = null;
		Microsoft.XLANGs.Core.Segment segment = _segments[2];
		Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
	
		// Typed views of the shared state managers: root in slot 0, service in slot 1, this
		// transaction in slot 2; context and transactionContext are the same slot-2 object seen
		// through two types.
		__SMSAdapter_root_0 rootContext = ((__SMSAdapter_root_0)_stateMgrs[0]);
 		__TransactionForCreatingActionInstanceIdCorrelation_2 transactionContext = ((__TransactionForCreatingActionInstanceIdCorrelation_2)_stateMgrs[2]);
		__SMSAdapter_1 serviceContext = ((__SMSAdapter_1)_stateMgrs[1]);
	
		// Progress is the resume point: a first call starts at case 0, and a later call continues
		// where the last one stopped.
		switch (segment.Progress)
		{
			// Cases 0 to 9 take write locks 0L to 9L one at a time, with a progress mark after
			// each. If LockWrite(3L) fails, the method returns Blocked with progress still 3, so
			// the next call retries from that lock and not from lock 0.
			case 0:
				if (!transactionContext.LockWrite(0L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				// When PostProgressInc reports false, the method returns Paused and leaves the
				// remaining cases for a later call.
				if (!PostProgressInc(segment, context, 1))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 1;
			case 1:
				if (!transactionContext.LockWrite(1L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 2))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 2;
			case 2:
				if (!transactionContext.LockWrite(2L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 3))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 3;
			case 3:
				if (!transactionContext.LockWrite(3L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 4))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 4;
			case 4:
				if (!transactionContext.LockWrite(4L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 5))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 5;
			case 5:
				if (!transactionContext.LockWrite(5L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 6))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 6;
			case 6:
				if (!transactionContext.LockWrite(6L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 7))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 7;
			case 7:
				if (!transactionContext.LockWrite(7L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 8))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 8;
			case 8:
				if (!transactionContext.LockWrite(8L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 9))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 9;
			case 9:
				if (!transactionContext.LockWrite(9L, _segments[2]))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 10))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 10;
			case 10:
				// Prologue: the activation message is taken into the transaction scope and counted
				// with RefMessage only when it is non-null.
				transactionContext.__ActivationMessage = serviceContext.__ActivationMessage;
				if (transactionContext.__ActivationMessage != null)
					transactionContext.RefMessage(transactionContext.__ActivationMessage);
				// Each service variable goes through SaveObject with its own index, 0 through 8,
				// and is cast back and held in the transaction scope; PrologueCompleted is set
				// once all nine are in place.
				transactionContext.__objRunSMS = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMS)transactionContext.SaveObject(serviceContext.__objRunSMS, 0));
					transactionContext.__abortException = ((Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)transactionContext.SaveObject(serviceContext.__abortException, 1));
					transactionContext.__rollbackException = ((Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)transactionContext.SaveObject(serviceContext.__rollbackException, 2));
					transactionContext.__resourceManager = ((Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)transactionContext.SaveObject(serviceContext.__resourceManager, 3));
					transactionContext.__ctx = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)transactionContext.SaveObject(serviceContext.__ctx, 4));
					transactionContext.__Utils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)transactionContext.SaveObject(serviceContext.__Utils, 5));
					transactionContext.__excep = ((global::System.Exception)transactionContext.SaveObject(serviceContext.__excep, 6));
					transactionContext.__smsUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.SMSUtility)transactionContext.SaveObject(serviceContext.__smsUtils, 7));
					transactionContext.__exceptionRule = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)transactionContext.SaveObject(serviceContext.__exceptionRule, 8));context.PrologueCompleted = true;
	
				if (!PostProgressInc(segment, context, 11))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 11;
			case 11:
				// PreProgressInc moves the resume point to 12 before the work. A later
				// InBreakpoint return therefore leads the next call straight to case 12 and does
				// not build the subscriptions again.
				if (!PreProgressInc(segment, context, 12))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				// Five subscription wrappers over the root context are joined to one new
				// correlation, four on ActionDirectBoundInPort and one on ActionInterruptPort.
				serviceContext.__subWrapper1 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, (Microsoft.XLANGs.Core.Context)rootContext);
	 			serviceContext.__subWrapper2 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, (Microsoft.XLANGs.Core.Context)rootContext);
				serviceContext.__subWrapper3 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, (Microsoft.XLANGs.Core.Context)rootContext);
	 			serviceContext.__subWrapper4 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, (Microsoft.XLANGs.Core.Context)rootContext);
					serviceContext.__subWrapper8 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionInterruptPort, 0, (Microsoft.XLANGs.Core.Context)rootContext);serviceContext.__corActionInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 1, 5);
				serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper1.getSubscription(this), serviceContext);
				serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper2.getSubscription(this), serviceContext);
				serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper3.getSubscription(this), serviceContext);
				serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper4.getSubscription(this), serviceContext);
				serviceContext.__corActionInstanceInterruptCorrelation.AddSubscription(serviceContext.__subWrapper8.getSubscription(this), serviceContext);
				// Tracking event for the finished setup; under a debugger the method stops here
				// with InBreakpoint.
				this.Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[2].TrackDataStream);if (this.IsDebugged)
					return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
				goto case 12;
			case 12:
				// GetMessageId looks for a message on ActionActivationPort through the root
				// subscription. If none is available yet, the method returns Blocked and the next
				// call retries case 12.
				if (!ActionActivationPort.GetMessageId(rootContext.__subWrapper0.getSubscription(this), segment, transactionContext, out msgEnvelope))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				// The earlier activation message is released before the variable is replaced, so
				// each message's reference count stays balanced.
				if (transactionContext.__ActivationMessage != null)
					transactionContext.UnrefMessage(transactionContext.__ActivationMessage);
				transactionContext.__ActivationMessage = new __messagetype_SMSAction_Hws_Activate("ActivationMessage", transactionContext);
				transactionContext.RefMessage(transactionContext.__ActivationMessage);
				// The receive fills the new message from the envelope and is handed the interrupt
				// correlation built in case 11.
				ActionActivationPort.ReceiveMessage(0, msgEnvelope, transactionContext.__ActivationMessage, new global::Microsoft.XLANGs.Core.Correlation[] {serviceContext.__corActionInstanceInterruptCorrelation}, _stateMgrs[2], segment);
				if (!PostProgressInc(segment, context, 13))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 13;
			case 13:
				// End-of-receive tracking record listing the activation message and its port name.
				if (!PreProgressInc(segment, context, 14))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				Microsoft.XLANGs.RuntimeTypes.EventData receiveEventData;
				receiveEventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
				receiveEventData.Messages.Add(transactionContext.__ActivationMessage);
				receiveEventData.PortName = "ActionActivationPort";
				this.Tracker.FireEvent(__eventLocations[4], receiveEventData, _stateMgrs[2].TrackDataStream);if (this.IsDebugged)
					return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
				goto case 14;
			case 14:
				// Cases 14 to 22 give each of the nine variables saved in case 10 a new instance,
				// one variable per case, each followed by a progress mark.
				transactionContext.__objRunSMS = (new global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMS());
				if (!PostProgressInc(segment, context, 15))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 15;
			case 15:
				transactionContext.__abortException = (new global::Microsoft.BizTalk.Hws.TemplateExceptions.AbortException());
				if (!PostProgressInc(segment, context, 16))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 16;
			case 16:
				transactionContext.__rollbackException = (new global::Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException());
				if (!PostProgressInc(segment, context, 17))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 17;
			case 17:
				transactionContext.__resourceManager = (new global::Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager());
				if (!PostProgressInc(segment, context, 18))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 18;
			case 18:
				transactionContext.__ctx = (new global::Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context());
				if (!PostProgressInc(segment, context, 19))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 19;
			case 19:
				transactionContext.__Utils = (new global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils());
				if (!PostProgressInc(segment, context, 20))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 20;
			case 20:
				// __excep just holds a new plain Exception; nothing is thrown here.
				transactionContext.__excep = (new global::System.Exception());
				if (!PostProgressInc(segment, context, 21))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 21;
			case 21:
				transactionContext.__smsUtils = (new global::Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.SMSUtility());
				if (!PostProgressInc(segment, context, 22))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 22;
			case 22:
				transactionContext.__exceptionRule = (new global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule());
				if (!PostProgressInc(segment, context, 23))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 23;
			case 23:
				// Commit preparation may have to wait; a Blocked return here leaves progress at
				// 23, so the next call retries this preparation.
				if (!transactionContext.CleanupAndPrepareToCommit(segment))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 24))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 24;
			case 24:
				// Progress moves to 25 before OnCommit runs, and the method then falls straight
				// into case 25.
				if (!PreProgressInc(segment, context, 25))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				transactionContext.OnCommit();
				goto case 25;
			case 25:
				// Marks this segment finished and reports its completion to segment 1.
				segment.SegmentDone();
				_segments[1].PredecessorDone(this);
				break;
		}
	
		return Microsoft.XLANGs.Core.StopConditions.Completed;
	}

	/// <summary>
	/// Builds the activate response inside its own scope. It fills an XML document from fixed text,
	/// loads it into a new response message and copies four identifying properties from the
	/// activation message. The result is stored as the service's ResponseMessage_1.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment segment = _segments[3];
		Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[3];
	
		____scope0_3 scopeContext = ((____scope0_3)_stateMgrs[3]);
 		__SMSAdapter_1 serviceContext = ((__SMSAdapter_1)_stateMgrs[1]);
	
		switch (segment.Progress)
		{
			case 0:
				// The serialization proxy is created in case 0 and given its XmlDocument in case
				// 1, with a progress mark after each case.
				scopeContext.__responseMessageXml = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
				context.PrologueCompleted = true;
	
				if (!PostProgressInc(segment, context, 1))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 1;
			case 1:
				scopeContext.__responseMessageXml.UnderlyingXmlDocument = new global::System.Xml.XmlDocument();

				if (!PostProgressInc(segment, context, 2))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 2;
			case 2:
				if (!PreProgressInc(segment, context, 3))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				this.Tracker.FireEvent(__eventLocations[10], __eventData[4], _stateMgrs[3].TrackDataStream);if (this.IsDebugged)
					return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
				goto case 3;
			case 3:
				// The whole response is built in this one case. Its element values stay as the
				// fixed text gives them, while the four IDs are set as promoted properties.
				__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse responseMessage;
				responseMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_1", serviceContext);
				scopeContext.__responseMessageXml.UnderlyingXmlDocument.LoadXml("<ns0:HwsMessage xmlns:ns0='http://schemas.microsoft.com/Hws/2003/Hws_ActivateResponse'> <HwsSection HwsMessageType='Hws_ActivateResponse'> " +
				" <ActivityFlowID>ActivityFlowID_0</ActivityFlowID>" +
				" <ActionInstanceID>ActionInstanceID_0</ActionInstanceID>" +
				" <ActivityModelInstanceID>ActivityModelInstanceID_0</ActivityModelInstanceID>" +
				" <ParentActionInstanceID>ParentActionInstanceID_0</ParentActionInstanceID>" +
				" </HwsSection> </ns0:HwsMessage>");
				responseMessage.part.LoadFrom(scopeContext.__responseMessageXml.UnderlyingXmlDocument);
				// The proxy is cleared once its document has been loaded into the message part, so
				// the scope no longer holds it.
				if (scopeContext != null)
					scopeContext.__responseMessageXml = null;
				// Each promoted property is read from the activation message in the service
				// context. The response thus carries the same schedule instance, parent instance,
				// activity model instance and activity flow IDs.
				responseMessage.SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (System.String)serviceContext.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
				responseMessage.SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), (System.String)serviceContext.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID)));
				responseMessage.SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), (System.String)serviceContext.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID)));
				responseMessage.SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID), (System.String)serviceContext.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID)));
				// Any earlier ResponseMessage_1 is released before the new one is stored and
				// referenced; ConstructionCompleteEvent then marks construction as finished.
				if (serviceContext.__ResponseMessage_1 != null)
					serviceContext.UnrefMessage(serviceContext.__ResponseMessage_1);
				serviceContext.__ResponseMessage_1 = responseMessage;
				serviceContext.RefMessage(serviceContext.__ResponseMessage_1);
				serviceContext.__ResponseMessage_1.ConstructionCompleteEvent();
				if (!PostProgressInc(segment, context, 4))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 4;
			case 4:
				if (!PreProgressInc(segment, context, 5))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				Microsoft.XLANGs.RuntimeTypes.EventData constructEventData;
				// End-of-construct tracking record naming the finished response.
				constructEventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
				constructEventData.Messages.Add(serviceContext.__ResponseMessage_1);
				this.Tracker.FireEvent(__eventLocations[11], constructEventData, _stateMgrs[3].TrackDataStream);if (this.IsDebugged)
					return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
				goto case 5;
			case 5:
				// Same close-out as the transaction step: prepare to commit (Blocked retries case
				// 5), commit, mark done and report to segment 1.
				if (!scopeContext.CleanupAndPrepareToCommit(segment))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 6))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 6;
			case 6:
				if (!PreProgressInc(segment, context, 7))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				scopeContext.OnCommit();
				goto case 7;
			case 7:
				segment.SegmentDone();
				_segments[1].PredecessorDone(this);
				break;
		}
	
		return Microsoft.XLANGs.Core.StopConditions.Completed;
	}

	/// <summary>
	/// Parallel step: brings four messages and the resource manager into the parallel scope, starts
	/// segments 5 and 22 together, and finishes only when it is called again at case 3.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment4(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment segment = _segments[4];
		Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
	
		__TransactForParallelStatement_4 parallelContext = ((__TransactForParallelStatement_4)_stateMgrs[4]);
		__SMSAdapter_1 serviceContext = ((__SMSAdapter_1)_stateMgrs[1]);
	
		switch (segment.Progress)
		{
			case 0:
				// Each message is shared into the scope and counted with RefMessage only when
				// non-null; the resource manager goes through SaveObject under index 0.
				parallelContext.__FinishMessageFromParent = serviceContext.__FinishMessageFromParent;
				if (parallelContext.__FinishMessageFromParent != null)
					parallelContext.RefMessage(parallelContext.__FinishMessageFromParent);
				parallelContext.__resourceManager = ((Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)parallelContext.SaveObject(serviceContext.__resourceManager, 0));
					parallelContext.__SyncMessage = serviceContext.__SyncMessage;
					if (parallelContext.__SyncMessage != null)
					parallelContext.RefMessage(parallelContext.__SyncMessage);
					parallelContext.__FinishMessageFromSelf = serviceContext.__FinishMessageFromSelf;
					if (parallelContext.__FinishMessageFromSelf != null)
					parallelContext.RefMessage(parallelContext.__FinishMessageFromSelf);
					parallelContext.__InterruptMessage = serviceContext.__InterruptMessage;
					if (parallelContext.__InterruptMessage != null)
					parallelContext.RefMessage(parallelContext.__InterruptMessage);context.PrologueCompleted = true;
	
				if (!PostProgressInc(segment, context, 1))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 1;
			case 1:
				if (!PreProgressInc(segment, context, 2))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				this.Tracker.FireEvent(__eventLocations[43], __eventData[8], _stateMgrs[4].TrackDataStream);if (this.IsDebugged)
					return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
				goto case 2;
			case 2:
				// RunSegments starts segments 5 and 22. Progress is then set to 3 and the method
				// returns Blocked instead of falling through, so cases 3 to 6 run only on a later
				// call.
				segment.RunSegments( new global::Microsoft.XLANGs.Core.Segment[2] { _segments[5], _segments[22] } , this);
				if (!PostProgressInc(segment, context, 3))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
			case 3:
				if (!PreProgressInc(segment, context, 4))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				// Tracking event marking the end of the parallel block.
				this.Tracker.FireEvent(__eventLocations[44], __eventData[29], _stateMgrs[4].TrackDataStream);if (this.IsDebugged)
					return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
				goto case 4;
			case 4:
				// Close-out: prepare to commit (Blocked retries case 4), move progress to 6,
				// commit, mark done and report to segment 1.
				if (!parallelContext.CleanupAndPrepareToCommit(segment))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
	
				if (!PostProgressInc(segment, context, 5))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto case 5;
			case 5:
				if (!PreProgressInc(segment, context, 6))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
	
				parallelContext.OnCommit();
				goto case 6;
			case 6:
				segment.SegmentDone();
				_segments[1].PredecessorDone(this);
				break;
		}
	
		return Microsoft.XLANGs.Core.StopConditions.Completed;
	}
}
}
