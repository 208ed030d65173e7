/*
 * Runs one resumable step sequence of the SendCompletionAlert orchestration as a switch on the
 * segment's saved progress. Each case does one action, records the next progress value, and then
 * either falls through with goto or returns a stop condition, so the engine can re-enter at the
 * recorded case. The code initialises scope-level strings and documents and runs a nested scope.
 * It then loops while __loopCount is not negative, and each pass runs another nested scope and
 * then either hands an InfoPath completion message to a called service or builds an SMTP
 * completion message, sets the port address and runs a third nested scope. After the loop it
 * clears the working values, prepares and commits the scope, and notifies segment 8; state is
 * shared through _stateMgrs, with slot 10 serving as both context and working scope and slot 7
 * holding the message, loop counter and utilities.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using Microsoft.XLANGs.Core;
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	sealed internal partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{


		/// <summary>
		/// Re-entrant: every call starts at __segment.Progress, so a step whose progress was
		/// already recorded is not repeated when the method is entered again. The stopOn argument
		/// is not read here.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment11(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Context __context;

			Microsoft.XLANGs.Core.Segment __segment = this._segments[11];

			// __context and __s4 are cast from the same slot 10, so progress is recorded against
			// the same object that holds __msgText, __sb and the other working fields.
			__context = (Microsoft.XLANGs.Core.Context) this._stateMgrs[10];
			// Slot 7 supplies __loopCount, __currentAlertMessage, __ctx, __bbUtils, __outMessage
			// and __targetAddresses, which outlive this segment's scope.
			ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactAllActionSpecificLogic_7 __s7 = (ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactAllActionSpecificLogic_7) this._stateMgrs[7];
			ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope4_10 __s4 = (ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope4_10) this._stateMgrs[10];
			// Slots 11, 12 and 13 are read on entry so that a resumed call sees the scope objects
			// stored at progress 7, 14 and 43 of an earlier call.
			ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope5_11 __s5 = (ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope5_11) this._stateMgrs[11];
			ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope6_12 __s6 = (ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope6_12) this._stateMgrs[12];
			ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope7_13 __s1 = (ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope7_13) this._stateMgrs[13];
			// A false result from PreProgressInc or PostProgressInc stops the method at once with
			// the same value, before any later step runs.
			switch(__segment.Progress)
			{
			#region progress 0
			case 0:
			{
				// Every working field is reset first, so no value from an earlier run of this
				// segment carries into the loop.
				__s4.__msgText = ((string) null);
				__s4.__sb = ((System.Text.StringBuilder) null);
				// The proxies are created here so that progress 2 and 3 have an object to assign
				// an XmlDocument to.
				__s4.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
				__s4.__xmlDocument = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
				__s4.__InfoPathEnabled = ((string) null);
				__s4.__formLocation = ((string) null);

				// Set before the first progress increment, marking the scope's initialisation as
				// finished on the context.
				__context.PrologueCompleted = true;
				if (!PostProgressInc(__segment, __context, 1)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 1;
			}
			#endregion

			#region progress 1
			case 1:
			{
				// Starts empty rather than null; it only receives text on the InfoPath branch at
				// progress 25.
				__s4.__msgText = ((string) "");

				if (!PostProgressInc(__segment, __context, 2)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 2;
			}
			#endregion

			#region progress 2
			case 2:
			{
				// The fresh XmlDocument goes to the proxy made at progress 0, and the field is
				// then cleared, so __doc is null for the rest of the method; progress 3 does the
				// same for __xmlDocument.
				__s4.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
				__s4.__doc = null;

				if (!PostProgressInc(__segment, __context, 3)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 3;
			}
			#endregion

			#region progress 3
			case 3:
			{
				__s4.__xmlDocument.UnderlyingXmlDocument = new System.Xml.XmlDocument();
				__s4.__xmlDocument = null;

				if (!PostProgressInc(__segment, __context, 4)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 4;
			}
			#endregion

			#region progress 4
			case 4:
			{
				// An empty string does not equal "true", so unless this value changes before
				// progress 18 the e-mail branch is taken.
				__s4.__InfoPathEnabled = ((string) "");

				if (!PostProgressInc(__segment, __context, 5)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 5;
			}
			#endregion

			#region progress 5
			case 5:
			{
				__s4.__formLocation = ((string) "");

				if (!PostProgressInc(__segment, __context, 6)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 6;
			}
			#endregion

			#region progress 6
			case 6:
			{
				// PreProgressInc is called before a tracked step's event fires, while
				// PostProgressInc follows a step's work; when IsDebugged is true the method
				// returns after each tracked step instead of going on.
				if (!PreProgressInc(__segment, __context, 7)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[95], __eventData[1], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 7;
			}
			#endregion

			#region progress 7
			case 7:
			{
				// The scope object is stored in slot 11 before it is started, so a resumed call at
				// progress 9 reads the same instance through __s5.
				__s5 = new ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope5_11(this);
				_stateMgrs[11] = __s5;
				if (!PostProgressInc(__segment, __context, 8)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 8;
			}
			#endregion

			#region progress 8
			case 8:
			{
				// Starts the nested scope and returns with progress already at 9; on re-entry,
				// case 9 fires its event and runs the scope's Finally.
				__s4.StartContext(__segment, __s5);
				if (!PostProgressInc(__segment, __context, 9)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				return (Microsoft.XLANGs.Core.StopConditions) 4;
			}
			#endregion

			#region progress 9
			case 9:
			{
				if (!PreProgressInc(__segment, __context, 10)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[100], __eventData[3], _stateMgrs[10].TrackDataStream);

				__s5.Finally();
				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 10;
			}
			#endregion

			#region progress 10
			case 10:
			{
				if (!PreProgressInc(__segment, __context, 11)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[101], __eventData[16], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 11;
			}
			#endregion

			#region progress 11
			case 11:
			{
				// While-loop test: the body runs once for each value from the starting __loopCount
				// down to zero. For example, a count of 2 gives passes at 2, 1 and 0; the
				// decrement at progress 48 then makes it -1 and this test sends control to
				// progress 53. A negative starting value skips the body entirely.
				System.Boolean __bWhileCondition0 = __s7.__loopCount >= 0;
				if (!__bWhileCondition0)
				{
					if (!PostProgressInc(__segment, __context, 53)) return (Microsoft.XLANGs.Core.StopConditions) 512;
					goto case 53;
				}

				if (!PostProgressInc(__segment, __context, 12)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 12;
			}
			#endregion

			#region progress 12
			case 12:
			{
				if (!PreProgressInc(__segment, __context, 13)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[101], __eventData[17], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 13;
			}
			#endregion

			#region progress 13
			case 13:
			{
				if (!PreProgressInc(__segment, __context, 14)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[102], __eventData[1], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 14;
			}
			#endregion

			#region progress 14
			case 14:
			{
				// Created anew on every pass, replacing the previous pass's slot-12 instance
				// before it is started at progress 15.
				__s6 = new ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope6_12(this);
				_stateMgrs[12] = __s6;
				if (!PostProgressInc(__segment, __context, 15)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 15;
			}
			#endregion

			#region progress 15
			case 15:
			{
				// Same start-and-return pattern as progress 8; re-entry at progress 16 runs this
				// scope's Finally.
				__s4.StartContext(__segment, __s6);
				if (!PostProgressInc(__segment, __context, 16)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				return (Microsoft.XLANGs.Core.StopConditions) 4;
			}
			#endregion

			#region progress 16
			case 16:
			{
				if (!PreProgressInc(__segment, __context, 17)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[113], __eventData[3], _stateMgrs[10].TrackDataStream);

				__s6.Finally();
				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 17;
			}
			#endregion

			#region progress 17
			case 17:
			{
				if (!PreProgressInc(__segment, __context, 18)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[114], __eventData[5], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 18;
			}
			#endregion

			#region progress 18
			case 18:
			{
				// String == is an ordinal, case-sensitive comparison, so only the exact value
				// "true" takes the InfoPath branch; null, empty or "True" go to progress 35.
				System.Boolean __bCondition = __s4.__InfoPathEnabled == "true";
				if (!__bCondition)
				{
					if (!PostProgressInc(__segment, __context, 35)) return (Microsoft.XLANGs.Core.StopConditions) 512;
					goto case 35;
				}

				if (!PostProgressInc(__segment, __context, 19)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 19;
			}
			#endregion

			#region progress 19
			case 19:
			{
				if (!PreProgressInc(__segment, __context, 20)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[115], __eventData[12], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 20;
			}
			#endregion

			#region progress 20
			case 20:
			{
				// A null ActivityFlowID concatenates as an empty string, so only the fixed prefix
				// is logged.
				__s7.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Processing Message Text for request# " + __s7.__ctx.ActivityFlowID);

				if (!PostProgressInc(__segment, __context, 21)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 21;
			}
			#endregion

			#region progress 21
			case 21:
			{
				if (!PreProgressInc(__segment, __context, 22)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[116], __eventData[13], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 22;
			}
			#endregion

			#region progress 22
			case 22:
			{
				// Copies the alert text into a builder so the two Replace calls can strip the
				// CDATA markers; a null MessageText gives an empty builder.
				__s4.__sb = new System.Text.StringBuilder(__s7.__currentAlertMessage.MessageText);

				if (!PostProgressInc(__segment, __context, 23)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 23;
			}
			#endregion

			#region progress 23
			case 23:
			{
				// Removes every occurrence of the marker, not only a leading one; together with
				// progress 24 this turns "<![CDATA[Done]]>" into "Done".
				__s4.__sb.Replace("<![CDATA[", "");

				if (!PostProgressInc(__segment, __context, 24)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 24;
			}
			#endregion

			#region progress 24
			case 24:
			{
				__s4.__sb.Replace("]]>", "");

				if (!PostProgressInc(__segment, __context, 25)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 25;
			}
			#endregion

			#region progress 25
			case 25:
			{
				// The stripped text is kept in __msgText for the InfoPath call at progress 32, and
				// the builder is released.
				__s4.__msgText = __s4.__sb.ToString();
				__s4.__sb = null;

				if (!PostProgressInc(__segment, __context, 26)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 26;
			}
			#endregion

			#region progress 26
			case 26:
			{
				// The form location comes from the alert's template link and is passed as the
				// first argument of the InfoPath call.
				__s4.__formLocation = ((string) __s7.__currentAlertMessage.InfoPathTemplateLink);

				if (!PostProgressInc(__segment, __context, 27)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 27;
			}
			#endregion

			#region progress 27
			case 27:
			{
				__s7.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert complete processing message text for request# " + __s7.__ctx.ActivityFlowID);

				if (!PostProgressInc(__segment, __context, 28)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 28;
			}
			#endregion

			#region progress 28
			case 28:
			{
				if (!PreProgressInc(__segment, __context, 29)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[117], __eventData[4], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 29;
			}
			#endregion

			#region progress 29
			case 29:
			{
				// Builds the completion message from the base document and copies the unstripped
				// MessageText plus the activity, service, device and user values from __ctx into
				// distinguished fields. The message therefore carries the original text, while the
				// stripped __msgText travels as a separate call argument.
				__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage __outMsg = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage("outMessage", __s7);
				((Microsoft.XLANGs.BaseTypes.XLANGPart) __outMsg.part).LoadFrom(__s7.__bbUtils.BuildCompletionMessage());
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("MessageText", __s7.__currentAlertMessage.MessageText);
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("ActivityFlowID", __s7.__ctx.ActivityFlowID);
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("ServiceName", __s7.__ctx.ServiceName);
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("TargetDevice", __s7.__ctx.TargetDevice);
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("TargetUser", __s7.__ctx.TargetUser);
				// The typed part value is copied into __xmlDoc so that its OuterXml can be logged
				// on the next line.
				__s7.__xmlDoc.UnderlyingXmlDocument = __outMsg.part.TypedValue;
				__s7.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Message Construction Complete: " + __s7.__xmlDoc.UnderlyingXmlDocument.OuterXml);
				// The previous __outMessage, from an earlier pass or branch, is unreferenced
				// before it is replaced, and the new message is referenced, so each pass holds a
				// reference only to its current message.
				if (__s7.__outMessage != null) __s7.UnrefMessage((XMessage) __s7.__outMessage);
				__s7.__outMessage = __outMsg;
				__s7.RefMessage((XMessage) __s7.__outMessage);
				((Microsoft.XLANGs.Core.XMessage) __s7.__outMessage).ConstructionCompleteEvent();

				if (!PostProgressInc(__segment, __context, 30)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 30;
			}
			#endregion

			#region progress 30
			case 30:
			{
				if (!PreProgressInc(__segment, __context, 31)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				// This tracking event carries the constructed message itself rather than one of
				// the shared __eventData entries.
				Microsoft.XLANGs.RuntimeTypes.EventData __ed1 = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation) 1048578);
				__ed1.Messages.Add((XMessage) __s7.__outMessage);
				Tracker.FireEvent(__eventLocations[118], __ed1, _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 31;
			}
			#endregion

			#region progress 31
			case 31:
			{
				if (!PreProgressInc(__segment, __context, 32)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[119], __eventData[18], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 32;
			}
			#endregion

			#region progress 32
			case 32:
			{
				// The called service is stored in slot 25 before StartCall. Its four arguments go
				// in the order form location, stripped text, out message, target addresses.
				Microsoft.XLANGs.Core.Service __sendInfoPathCall = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.SendInfoPathCompletionMessage(25, InstanceId, this);
				_stateMgrs[25] = __sendInfoPathCall;
				__s4.StartCall(__segment, __sendInfoPathCall, __eventLocations[119], new object[4] {__s4.__formLocation, __s4.__msgText, __s7.__outMessage, __s7.__targetAddresses});
				// Returns once progress is set to 33, so the next entry continues after the called
				// service has come back.
				if (!PostProgressInc(__segment, __context, 33)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				return (Microsoft.XLANGs.Core.StopConditions) 4;
			}
			#endregion

			#region progress 33
			case 33:
			{
				if (!PreProgressInc(__segment, __context, 34)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Microsoft.XLANGs.RuntimeTypes.EventData __ed2 = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation) 514);
				__ed2.Messages.Add((XMessage) __s7.__outMessage);
				Tracker.FireEvent(__eventLocations[120], __ed2, _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 34;
			}
			#endregion

			#region progress 34
			case 34:
			{
				// Skips the e-mail branch (progress 35 to 45) and goes straight to the point where
				// both branches meet at 46.
				if (!PostProgressInc(__segment, __context, 46)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 46;
			}
			#endregion

			#region progress 35
			case 35:
			{
				if (!PreProgressInc(__segment, __context, 36)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[121], __eventData[4], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 36;
			}
			#endregion

			#region progress 36
			case 36:
			{
				// Same construction as progress 29. It also sets a fixed SMTP subject and takes
				// the sender from the "ProvisioningAdministratorEmail" app setting.
				__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage __outMsg = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage("outMessage", __s7);
				((Microsoft.XLANGs.BaseTypes.XLANGPart) __outMsg.part).LoadFrom(__s7.__bbUtils.BuildCompletionMessage());
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("ActivityFlowID", __s7.__ctx.ActivityFlowID);
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("MessageText", __s7.__currentAlertMessage.MessageText);
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("ServiceName", __s7.__ctx.ServiceName);
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("TargetDevice", __s7.__ctx.TargetDevice);
				((Microsoft.XLANGs.Core.Part) __outMsg.part).SetDistinguishedField("TargetUser", __s7.__ctx.TargetUser);
				((Microsoft.XLANGs.BaseTypes.XLANGMessage) __outMsg).SetPropertyValue(typeof(SMTP.Subject), "Provisioning Service Alert");
				((Microsoft.XLANGs.BaseTypes.XLANGMessage) __outMsg).SetPropertyValue(typeof(SMTP.From), __s7.__bbUtils.GetAppSettingsValue("ProvisioningAdministratorEmail"));
				__s7.__xmlDoc.UnderlyingXmlDocument = __outMsg.part.TypedValue;
				__s7.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Message Construction Complete: " + __s7.__xmlDoc.UnderlyingXmlDocument.OuterXml);
				// Same reference swap as on the InfoPath branch, so only the newest message stays
				// referenced.
				if (__s7.__outMessage != null) __s7.UnrefMessage((XMessage) __s7.__outMessage);
				__s7.__outMessage = __outMsg;
				__s7.RefMessage((XMessage) __s7.__outMessage);
				((Microsoft.XLANGs.Core.XMessage) __s7.__outMessage).ConstructionCompleteEvent();

				if (!PostProgressInc(__segment, __context, 37)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 37;
			}
			#endregion

			#region progress 37
			case 37:
			{
				if (!PreProgressInc(__segment, __context, 38)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Microsoft.XLANGs.RuntimeTypes.EventData __ed3 = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation) 1048578);
				__ed3.Messages.Add((XMessage) __s7.__outMessage);
				Tracker.FireEvent(__eventLocations[122], __ed3, _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 38;
			}
			#endregion

			#region progress 38
			case 38:
			{
				if (!PreProgressInc(__segment, __context, 39)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[123], __eventData[12], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 39;
			}
			#endregion

			#region progress 39
			case 39:
			{
				__s7.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert sending Completion message to: " + __s7.__targetAddresses);

				if (!PostProgressInc(__segment, __context, 40)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 40;
			}
			#endregion

			#region progress 40
			case 40:
			{
				if (!PreProgressInc(__segment, __context, 41)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[124], __eventData[13], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 41;
			}
			#endregion

			#region progress 41
			// The port address is "mailto:" followed by the raw __targetAddresses with no
			// checking; a null value yields just "mailto:".
			case 41:
			{
				((Microsoft.XLANGs.Core.PortBase) __s7.SendSimpleCompletionMessage).SetPropertyValue(typeof(Microsoft.XLANGs.BaseTypes.Address), "mailto:" + __s7.__targetAddresses);

				if (!PostProgressInc(__segment, __context, 42)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 42;
			}
			#endregion

			#region progress 42
			case 42:
			{
				if (!PreProgressInc(__segment, __context, 43)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[125], __eventData[1], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 43;
			}
			#endregion

			#region progress 43
			case 43:
			{
				// Created anew on every e-mail pass, started at progress 44 and finished at 45.
				__s1 = new ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope7_13(this);
				_stateMgrs[13] = __s1;
				if (!PostProgressInc(__segment, __context, 44)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 44;
			}
			#endregion

			#region progress 44
			case 44:
			{
				// Same start-and-return pattern; re-entry at 45 runs Finally and then falls into
				// 46.
				__s4.StartContext(__segment, __s1);
				if (!PostProgressInc(__segment, __context, 45)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				return (Microsoft.XLANGs.Core.StopConditions) 4;
			}
			#endregion

			#region progress 45
			case 45:
			{
				if (!PreProgressInc(__segment, __context, 46)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[133], __eventData[3], _stateMgrs[10].TrackDataStream);

				__s1.Finally();
				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 46;
			}
			#endregion

			#region progress 46
			case 46:
			{
				if (!PreProgressInc(__segment, __context, 47)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				// Both branches meet here: the InfoPath branch from 34 and the e-mail branch from
				// 45.
				Tracker.FireEvent(__eventLocations[134], __eventData[7], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 47;
			}
			#endregion

			#region progress 47
			case 47:
			{
				if (!PreProgressInc(__segment, __context, 48)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[135], __eventData[12], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 48;
			}
			#endregion

			#region progress 48
			case 48:
			{
				// This is the only write to __loopCount in this method; without it the test at
				// progress 11 would never send control to 53.
				__s7.__loopCount = __s7.__loopCount - 1;

				if (!PostProgressInc(__segment, __context, 49)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 49;
			}
			#endregion

			#region progress 49
			case 49:
			{
				if (!PreProgressInc(__segment, __context, 50)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[136], __eventData[13], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 50;
			}
			#endregion

			#region progress 50
			case 50:
			{
				__s7.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Decrementing Loop Counter");

				if (!PostProgressInc(__segment, __context, 51)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 51;
			}
			#endregion

			#region progress 51
			case 51:
			{
				if (!PreProgressInc(__segment, __context, 52)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				Tracker.FireEvent(__eventLocations[137], __eventData[22], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 52;
			}
			#endregion

			#region progress 52
			case 52:
			{
				// Returns to the loop test, which re-reads __loopCount on every pass.
				if (!PostProgressInc(__segment, __context, 11)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 11;
			}
			#endregion

			#region progress 53
			case 53:
			{
				if (!PreProgressInc(__segment, __context, 54)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				// Once the loop ends, clears the working strings and the outer __targetAddresses
				// so they are not held after the scope commits.
				__s4.__formLocation = ((string) null);
				__s4.__InfoPathEnabled = ((string) null);
				__s4.__msgText = ((string) null);
				__s7.__targetAddresses = null;
				Tracker.FireEvent(__eventLocations[137], __eventData[23], _stateMgrs[10].TrackDataStream);

				if (IsDebugged) return (Microsoft.XLANGs.Core.StopConditions) 256;
				goto case 54;
			}
			#endregion

			#region progress 54
			case 54:
			{
				// If cleanup cannot finish, the method returns without advancing progress, so the
				// next entry repeats this case.
				if (!__s4.CleanupAndPrepareToCommit(__segment)) return (Microsoft.XLANGs.Core.StopConditions) 4;

				if (!PostProgressInc(__segment, __context, 55)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				goto case 55;
			}
			#endregion

			#region progress 55
			case 55:
			{
				if (!PreProgressInc(__segment, __context, 56)) return (Microsoft.XLANGs.Core.StopConditions) 512;
				// OnCommit runs after progress has moved to 56, and control then falls into the
				// final case.
				__s4.OnCommit();
				goto case 56;
			}
			#endregion

			#region progress 56
			case 56:
			{
				// Marks this segment done and reports it to segment 8 as a finished predecessor
				// before returning.
				__segment.SegmentDone();
				_segments[8].PredecessorDone(this);
				return (Microsoft.XLANGs.Core.StopConditions) 64;
			}
			#endregion

			}

			// Reached only when Progress holds a value that no case matches; it returns the same
			// value as the normal end.
			return (Microsoft.XLANGs.Core.StopConditions) 64;
		}
	}
}
