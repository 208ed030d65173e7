/*
 * Three resumable segments of an XLANG orchestration service. segment2 locks its transaction state
 * and builds a correlation with five subscriptions. It then receives the activation message on
 * ActionActivationPort and initializes working variables. segment3 builds a response message from
 * a fixed XML template plus promoted properties copied from the activation message. segment4 hands
 * shared messages to its own transaction scope and starts segments 5 and 17 together. Each method
 * switches on seg.Progress, so a call that returns Paused, Blocked or InBreakpoint later resumes
 * at the recorded case rather than from the top, and each ends by marking its segment done and
 * calling PredecessorDone on _segments[1].
 */
using System;
using System.Web.Services;
using System.Xml;
using System.Xml.Xsl;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;
using System.Xml.XPath;
using Microsoft.Services.ZeroTouch.ServiceDocuments;
using Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload;
using Microsoft.BizTalk.Hws.HwsPromotedProperties;
using Microsoft.BizTalk.Hws.TemplateExceptions;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	internal sealed partial class ValidateAction: Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		/// <summary>
		/// Port on which segment2 waits for the activation message, using the subscription held by
		/// the root state (__subWrapper0) rather than the correlation built in segment2.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("ActionActivationPort")]
		[Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[Microsoft.XLANGs.BaseTypes.LogicalBinding]
		internal ActionActivationPortType ActionActivationPort;
		/// <summary>
		/// Directly bound port with ordered delivery; segment2 creates four subscription wrappers
		/// on it and registers all of them with the interrupt correlation.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("ActionDirectBoundInPort")]
		[Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[Microsoft.XLANGs.BaseTypes.OrderedDelivery]
		[Microsoft.XLANGs.BaseTypes.DirectBinding]
		internal ActionDirectBoundPortType ActionDirectBoundInPort;
		/// <summary>
		/// Port for interrupt messages; its single subscription (__subWrapper8) is added to the
		/// same correlation as the four direct-bound ones.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("ActionInterruptPort")]
		[Microsoft.XLANGs.BaseTypes.Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[Microsoft.XLANGs.BaseTypes.LogicalBinding]
		internal ActionInterruptPortType ActionInterruptPort;

		/// <summary>
		/// Runs the transaction scope that receives the activation message, sets up the correlation
		/// shared by the later receives and gives the action's working variables their starting
		/// values.
		/// </summary>
		public StopConditions segment2(StopConditions stopOn)
		{
			// Stays null until GetMessageId in case 12 fills it with the envelope to receive.
			Envelope env = null;

			Segment seg = _segments[2];
			Microsoft.XLANGs.Core.Context __ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
			__ValidateAction_root_0 __root = (__ValidateAction_root_0)_stateMgrs[0];
			// Transaction scope for this segment; it is the same _stateMgrs[2] object as __ctx, so
			// one object serves as both context and variable holder.
			__TransactionForCreatingActionInstanceIdCorrelation_2 __tx = (__TransactionForCreatingActionInstanceIdCorrelation_2)_stateMgrs[2];
			__ValidateAction_1 __state = (__ValidateAction_1)_stateMgrs[1];
			EventData eventData;
			switch(seg.Progress)
			{
				// Cases 0 to 9 each take one write lock, numbered 0 through 9, in order. A failed
				// lock returns Blocked without advancing progress, so the next call retries that
				// same lock, while PostProgressInc records each success so a resumed call does not
				// request earlier locks again.
				case 0:
					if (!__tx.LockWrite(0, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 1))
						return StopConditions.Paused;
					goto case 1;
				case 1:
					if (!__tx.LockWrite(1, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 2))
						return StopConditions.Paused;
					goto case 2;
				case 2:
					if (!__tx.LockWrite(2, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 3))
						return StopConditions.Paused;
					goto case 3;
				case 3:
					if (!__tx.LockWrite(3, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 4))
						return StopConditions.Paused;
					goto case 4;
				case 4:
					if (!__tx.LockWrite(4, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 5))
						return StopConditions.Paused;
					goto case 5;
				case 5:
					if (!__tx.LockWrite(5, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 6))
						return StopConditions.Paused;
					goto case 6;
				case 6:
					if (!__tx.LockWrite(6, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 7))
						return StopConditions.Paused;
					goto case 7;
				case 7:
					if (!__tx.LockWrite(7, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 8))
						return StopConditions.Paused;
					goto case 8;
				case 8:
					if (!__tx.LockWrite(8, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 9))
						return StopConditions.Paused;
					goto case 9;
				case 9:
					if (!__tx.LockWrite(9, _segments[2]))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 10))
						return StopConditions.Paused;
					goto case 10;
				case 10:
					// Message variables are assigned directly and counted with RefMessage only
					// when non-null, while plain objects pass through SaveObject, each with its
					// own slot number from 0 to 8.
					__tx.__ActivationMessage  = __state.__ActivationMessage ;
					if (__tx.__ActivationMessage != null)
					{
						__tx.RefMessage(__tx.__ActivationMessage);
					}
					__tx.__abortException = (AbortException)__tx.SaveObject(__state.__abortException, 0);
					__tx.__rollbackException = (RollbackException)__tx.SaveObject(__state.__rollbackException, 1);
					__tx.__resourceManager = (TemplateExceptionsResourceManager)__tx.SaveObject(__state.__resourceManager, 2);
					__tx.__ActivationMessageAsString = (string)__tx.SaveObject(__state.__ActivationMessageAsString, 3);
					__tx.__svcid = (string)__tx.SaveObject(__state.__svcid, 4);
					__tx.__Initiator = (string)__tx.SaveObject(__state.__Initiator, 5);
					__tx.__flowid = (string)__tx.SaveObject(__state.__flowid, 6);
					__tx.__actionInstanceID = (string)__tx.SaveObject(__state.__actionInstanceID, 7);
					__tx.__ctx = (Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)__tx.SaveObject(__state.__ctx, 8);
					__ctx.PrologueCompleted = true;
					if (!PostProgressInc(seg, __ctx, 11))
						return StopConditions.Paused;
					goto case 11;
				case 11:
					//Creation of the correlation set, port and the subscription for the receive

					if (!PreProgressInc(seg, __ctx, 12))
						return StopConditions.Paused;
					// Four wrappers on the direct-bound port and one on the interrupt port. Each
					// resulting subscription is registered with the correlation created next,
					// which case 12 passes to ReceiveMessage along with the activation message.
					__state.__subWrapper1 = new SubscriptionWrapper(1, System.Guid.Empty, ActionDirectBoundInPort, 2, __root);
					__state.__subWrapper2 = new SubscriptionWrapper(1, System.Guid.Empty, ActionDirectBoundInPort, 2, __root);
					__state.__subWrapper3 = new SubscriptionWrapper(1, System.Guid.Empty, ActionDirectBoundInPort, 2, __root);
					__state.__subWrapper4 = new SubscriptionWrapper(1, System.Guid.Empty, ActionDirectBoundInPort, 2, __root);
					__state.__subWrapper8 = new SubscriptionWrapper(1, System.Guid.Empty, ActionInterruptPort, 0, __root);
					__state.__corActionInstanceInterruptCorrelation = new Correlation(this, 1,5);
					__state.__corActionInstanceInterruptCorrelation.AddSubscription(((__ValidateAction_1)_stateMgrs[1]).__subWrapper1.getSubscription(this), __state );
					__state.__corActionInstanceInterruptCorrelation.AddSubscription(((__ValidateAction_1)_stateMgrs[1]).__subWrapper2.getSubscription(this), __state );
					__state.__corActionInstanceInterruptCorrelation.AddSubscription(((__ValidateAction_1)_stateMgrs[1]).__subWrapper3.getSubscription(this), __state );
					__state.__corActionInstanceInterruptCorrelation.AddSubscription(((__ValidateAction_1)_stateMgrs[1]).__subWrapper4.getSubscription(this), __state );
					__state.__corActionInstanceInterruptCorrelation.AddSubscription(((__ValidateAction_1)_stateMgrs[1]).__subWrapper8.getSubscription(this), __state );
					this.Tracker.FireEvent(ValidateAction.__eventLocations[3], ValidateAction.__eventData[2],  _stateMgrs[2].TrackDataStream);
					// Progress was already raised to 12 by PreProgressInc, so returning
					// InBreakpoint here lets a debugger stop after the tracking event and later
					// resume at the receive.
					if (this.IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 12;
				case 12:
					// Blocked means no activation message is available yet for the root
					// subscription; progress stays at 12, so the next call tries again.
					if (!ActionActivationPort.GetMessageId(__root.__subWrapper0.getSubscription(this), seg, __tx, out env))
						return StopConditions.Blocked;
					// Any earlier message held in the variable is unreferenced before a new
					// message object replaces it, keeping its reference count balanced.
					if (__tx.__ActivationMessage != null)
					{
						__tx.UnrefMessage(__tx.__ActivationMessage);
					}
					__tx.__ActivationMessage = new Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_Validate_Hws_Activate("ActivationMessage",__tx);
					__tx.RefMessage(__tx.__ActivationMessage);
					// The correlation array ties this received message to the correlation that the
					// five subscriptions above were registered with.
					this.ActionActivationPort.ReceiveMessage(0, env, __tx.__ActivationMessage, new Correlation[]{__state.__corActionInstanceInterruptCorrelation }, __ctx, seg);
					if (!PostProgressInc(seg, __ctx, 13))
						return StopConditions.Paused;
					goto case 13;
				case 13:
					if (!PreProgressInc(seg, __ctx, 14))
						return StopConditions.Paused;
					// Tracking event for the end of the receive, listing the activation message
					// and the port name.
					eventData = new EventData(Operation.End | Operation.Receive);
					eventData.Messages.Add(__tx.__ActivationMessage);
					eventData.PortName = "ActionActivationPort";
					this.Tracker.FireEvent(ValidateAction.__eventLocations[4], eventData,  _stateMgrs[2].TrackDataStream);
					if (this.IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 14;
				case 14:
					// Cases 14 to 22 give each working variable its starting value, one step each.
					// These are fresh exception and resource manager objects, empty strings for
					// the five string variables, and a new payload Context.
					__tx.__abortException = new AbortException();
					if (!PostProgressInc(seg, __ctx, 15))
						return StopConditions.Paused;
					goto case 15;
				case 15:
					__tx.__rollbackException = new RollbackException();
					if (!PostProgressInc(seg, __ctx, 16))
						return StopConditions.Paused;
					goto case 16;
				case 16:
					__tx.__resourceManager = new TemplateExceptionsResourceManager();
					if (!PostProgressInc(seg, __ctx, 17))
						return StopConditions.Paused;
					goto case 17;
				case 17:
					__tx.__ActivationMessageAsString  = "";
					if (!PostProgressInc(seg, __ctx, 18))
						return StopConditions.Paused;
					goto case 18;
				case 18:
					__tx.__svcid = "";
					if (!PostProgressInc(seg, __ctx, 19))
						return StopConditions.Paused;
					goto case 19;
				case 19:
					__tx.__Initiator = "";
					if (!PostProgressInc(seg, __ctx, 20))
						return StopConditions.Paused;
					goto case 20;
				case 20:
					__tx.__flowid = "";
					if (!PostProgressInc(seg, __ctx, 21))
						return StopConditions.Paused;
					goto case 21;
				case 21:
					__tx.__actionInstanceID = "";
					if (!PostProgressInc(seg, __ctx, 22))
						return StopConditions.Paused;
					goto case 22;
				case 22:
					__tx.__ctx = new Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context();
					if (!PostProgressInc(seg, __ctx, 23))
						return StopConditions.Paused;
					goto case 23;
				case 23:
					// Blocked if the transaction cannot prepare yet; progress stays at 23 so
					// preparation is retried on the next call.
					if (!__tx.CleanupAndPrepareToCommit(seg))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 24))
						return StopConditions.Paused;
					goto case 24;
				case 24:
					if (!PreProgressInc(seg, __ctx, 25))
						return StopConditions.Paused;
					// Progress is raised to 25 before the commit, so a later call resumes at the
					// completion step.
					__tx.OnCommit();
					goto case 25;
				case 25:
					// Completing the segment reports to _segments[1] that this predecessor has
					// finished.
					seg.SegmentDone();
					_segments[1].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
		} // segment2
		/// <summary>
		/// Builds the activate response message inside its own scope, then stores it in the shared
		/// state as __ResponseMessage_1.
		/// </summary>
		public StopConditions segment3(StopConditions stopOn)
		{

			Segment seg = _segments[3];
			Microsoft.XLANGs.Core.Context __ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[3];
			____scope0_3 __scope0 = (____scope0_3)_stateMgrs[3];
			__ValidateAction_1 __state = (__ValidateAction_1)_stateMgrs[1];
			switch(seg.Progress)
			{
				// The XML proxy and its document are created in separate steps, so a pause between
				// them resumes at case 1 with the proxy already present.
				case 0:
					// Message Construction Block
					__scope0.__responseMessageXml = new XmlDocumentSerializationProxy();
					__ctx.PrologueCompleted = true;
					if (!PostProgressInc(seg, __ctx, 1))
						return StopConditions.Paused;
					goto case 1;
				case 1:
					// Message Construction Block
					__scope0.__responseMessageXml.UnderlyingXmlDocument = new System.Xml.XmlDocument();
					if (!PostProgressInc(seg, __ctx, 2))
						return StopConditions.Paused;
					goto case 2;
				case 2:
					// Message Construction Block
					if (!PreProgressInc(seg, __ctx, 3))
						return StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[10], ValidateAction.__eventData[4],  _stateMgrs[3].TrackDataStream);
					if (this.IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 3;
				case 3:
					// Message Construction Block
					__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __msg = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_1", __state);
					// Element text comes only from this literal; identifier values from the
					// activation message reach the response only as the four promoted properties
					// set below.
					__scope0.__responseMessageXml.UnderlyingXmlDocument.LoadXml("<ns0:HwsMessage xmlns:ns0='http://schemas.microsoft.com/Hws/2003/Hws_ActivateResponse'>" +  
						" <HwsSection HwsMessageType='Hws_ActivateResponse'>" +  
						"  <ActivityFlowID>ActivityFlowID_0</ActivityFlowID>" +  
						" <ActionInstanceID>ActionInstanceID_0</ActionInstanceID>" +  
						" <ActivityModelInstanceID>ActivityModelInstanceID_0</ActivityModelInstanceID>" +  
						" <ParentActionInstanceID>ParentActionInstanceID_0</ParentActionInstanceID>" +  
						" </HwsSection>" +  
						" </ns0:HwsMessage>");
					// After the document is loaded into the message part, the proxy reference is
					// dropped so the scope no longer holds it.
					__msg.part.LoadFrom(__scope0.__responseMessageXml.UnderlyingXmlDocument);
					if (__scope0 != null)
					{
						__scope0.__responseMessageXml = null;
					}
					// Copies ScheduleInstanceID, ParentInstanceID, ActivityModelInstanceID and
					// ActivityFlowID from the shared activation message onto the response.
					__msg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (System.String)__state.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
					__msg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), (System.String)__state.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID)));
					__msg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), (System.String)__state.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID)));
					__msg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID), (System.String)__state.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID)));
					// Releases the reference to any previous response before storing the new one,
					// then signals that construction is complete.
					if (__state.__ResponseMessage_1 != null)
					{
						__state.UnrefMessage(__state.__ResponseMessage_1);
					}
					__state.__ResponseMessage_1  = __msg;
					__state.RefMessage(__state.__ResponseMessage_1);
					((Microsoft.XLANGs.Core.XMessage) __state.__ResponseMessage_1).ConstructionCompleteEvent();
					if (!PostProgressInc(seg, __ctx, 4))
						return StopConditions.Paused;
					goto case 4;
				case 4:
					if (!PreProgressInc(seg, __ctx, 5))
						return StopConditions.Paused;
					// Tracking event for the end of construction, listing the response message.
					EventData eventData = new EventData(Operation.End | Operation.Construct);
					eventData.Messages.Add(__state.__ResponseMessage_1);
					this.Tracker.FireEvent(ValidateAction.__eventLocations[11], eventData,  _stateMgrs[3].TrackDataStream);
					if (this.IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 5;
				case 5:
					// Blocked leaves progress at 5, so preparation is retried on the next call.
					if (!__scope0.CleanupAndPrepareToCommit(seg))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 6))
						return StopConditions.Paused;
					goto case 6;
				case 6:
					if (!PreProgressInc(seg, __ctx, 7))
						return StopConditions.Paused;
					__scope0.OnCommit();
					goto case 7;
				case 7:
					seg.SegmentDone();
					_segments[1].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
		} // segment3
		/// <summary>
		/// Runs a transaction scope around two parallel branches, segments 5 and 17. It gives the
		/// scope the finish, sync and interrupt messages plus the resource manager from shared
		/// state.
		/// </summary>
		public StopConditions segment4(StopConditions stopOn)
		{
			Segment seg = _segments[4];
			Microsoft.XLANGs.Core.Context __ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
			__TransactForParallelStatement_4 __tx = (__TransactForParallelStatement_4)_stateMgrs[4];
			__ValidateAction_1 __state = (__ValidateAction_1)_stateMgrs[1];

			switch(seg.Progress)
			{
				case 0:
					// Each message variable is assigned directly and counted only when non-null;
					// the resource manager goes through SaveObject slot 0.
					__tx.__FinishMessageFromParent  = __state.__FinishMessageFromParent ;
					if (__tx.__FinishMessageFromParent != null)
					{
						__tx.RefMessage(__tx.__FinishMessageFromParent);
					}
					__tx.__resourceManager = (TemplateExceptionsResourceManager)__tx.SaveObject(__state.__resourceManager, 0);
					__tx.__SyncMessage  = __state.__SyncMessage ;
					if (__tx.__SyncMessage != null)
					{
						__tx.RefMessage(__tx.__SyncMessage);
					}
					__tx.__FinishMessageFromSelf  = __state.__FinishMessageFromSelf;
					if (__tx.__FinishMessageFromSelf != null)
					{
						__tx.RefMessage(__tx.__FinishMessageFromSelf);
					}
					__tx.__InterruptMessage  = __state.__InterruptMessage;
					if (__tx.__InterruptMessage != null)
					{
						__tx.RefMessage(__tx.__InterruptMessage);
					}
					__ctx.PrologueCompleted = true;
					if (!PostProgressInc(seg, __ctx, 1))
						return StopConditions.Paused;
					goto case 1;
				case 1:
					if (!PreProgressInc(seg, __ctx, 2))
						return StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[43], ValidateAction.__eventData[8],  _stateMgrs[4].TrackDataStream);
					if (this.IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 2;
				case 2:
					// Both branches start here. Progress is recorded as 3 and the method returns
					// Blocked, so the next run of this segment starts at case 3 instead of
					// launching the branches again.
					seg.RunSegments(new Segment[]{_segments[5],_segments[17]}, this);
					if (!PostProgressInc(seg, __ctx, 3))
						return StopConditions.Paused;
					return StopConditions.Blocked;
				case 3:
					if (!PreProgressInc(seg, __ctx, 4))
						return StopConditions.Paused;
					// Tracking event after the parallel branches, followed by the same prepare,
					// commit and completion steps as the other segments.
					this.Tracker.FireEvent(ValidateAction.__eventLocations[44], ValidateAction.__eventData[23],  _stateMgrs[4].TrackDataStream);
					if (this.IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 4;
				case 4:
					// Blocked leaves progress at 4, so preparation is retried on the next call.
					if (!__tx.CleanupAndPrepareToCommit(seg))
						return StopConditions.Blocked;
					if (!PostProgressInc(seg, __ctx, 5))
						return StopConditions.Paused;
					goto case 5;
				case 5:
					if (!PreProgressInc(seg, __ctx, 6))
						return StopConditions.Paused;
					__tx.OnCommit();
					goto case 6;
				case 6:
					// As in segments 2 and 3, completion is reported to _segments[1].
					seg.SegmentDone();
					_segments[1].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
		} // segment4
	}
}
