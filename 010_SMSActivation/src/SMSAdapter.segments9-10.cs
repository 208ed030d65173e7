/*
 * Two resumable steps of an orchestration service that runs an SMS adapter action. segment9 reads
 * the request's Context element from either the sync message or the activation message, chosen by
 * the IsDependentOnParent promoted property, and turns it into a context object; it then
 * deserializes the activation message's RunSMS element into a parameter object. segment10 takes
 * resource locks and builds a WMI path to an SMS collection. It chooses a resource type and id,
 * creates a direct membership rule, and adds it to that collection. Each method switches on its
 * segment's Progress and does one step per case, so a paused call re-enters at the recorded case;
 * both commit their context and then notify segment 8.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Xsl;
    using System.Xml.XPath;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.Xml.Serialization;
    using System.Management;
    using System.Text;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks;
    using Microsoft.BizTalk.Hws.HwsPromotedProperties;
    using Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter;

    sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        // Declarations for events

        public Microsoft.XLANGs.Core.StopConditions segment9(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Context slot 8 is also this method's own scope object, so __c9 and __scope8 are the
            // same instance; scopes 7, 4 and 1 are the enclosing scopes whose fields are read
            // below.
            Microsoft.XLANGs.Core.Segment __s9 = this._segments[9];
            Microsoft.XLANGs.Core.Context __c9 = (Microsoft.XLANGs.Core.Context)this._stateMgrs[8];
            __Transaction_2_8 __scope8 = (__Transaction_2_8)__c9;
            __TransactAllActionSpecificLogic_7 __scope7 = (__TransactAllActionSpecificLogic_7)this._stateMgrs[7];
            __TransactForParallelStatement_4 __scope4 = (__TransactForParallelStatement_4)this._stateMgrs[4];
            __SMSAdapter_1 __scope1 = (__SMSAdapter_1)this._stateMgrs[1];
            // Progress holds the step to resume at: 0 on first entry, or whatever step an earlier
            // call stopped before.
            switch (__s9.Progress)
            {
                case 0:
                // The scope prologue gives __Doc a fresh proxy and fills the other scope fields
                // from enclosing scopes through SaveObject, using slots 0 to 3; PrologueCompleted
                // is set only after all four.
                __scope8.__Doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                __scope8.__Utils = ((BuildingBlockUtils)(__c9.SaveObject(__scope7.__Utils, 0)));
                __scope8.__ctx = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)(__c9.SaveObject(__scope1.__ctx, 1)));
                __scope8.__doc = ((Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy)(__c9.SaveObject(__scope7.__doc, 2)));
                __scope8.__objRunSMS = ((ZeroTouchActionParameters.RunSMS)(__c9.SaveObject(__scope1.__objRunSMS, 3)));
                __c9.PrologueCompleted = true;
                // PostProgressInc records the next step; when it returns true the code jumps
                // straight on within this call, otherwise it returns Paused and the next call
                // re-enters at that step.
                if (this.PostProgressInc(__s9, __c9, 1)) goto case 1;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                // An empty XmlDocument is placed in the proxy before either branch loads the
                // Context element into it.
                __scope8.__Doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                if (this.PostProgressInc(__s9, __c9, 2)) goto case 2;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                // PreProgressInc records the next step before the tracking event fires, so the
                // event is not repeated when the method resumes.
                if (!this.PreProgressInc(__s9, __c9, 3)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[73], __eventData[5], this._stateMgrs[8].TrackDataStream);
                // Under a debugger the method stops with InBreakpoint; Progress already points at
                // the following step.
                if (!base.IsDebugged) goto case 3;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 3:
                // The promoted property is unboxed to bool, so it must be present and boolean.
                // False sends control to step 11, which reads the activation message. True sends
                // it to step 4, which reads the sync message.
                if (!((bool)(__scope1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent)))))
                {
                    if (this.PostProgressInc(__s9, __c9, 11)) goto case 11;
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                if (this.PostProgressInc(__s9, __c9, 4)) goto case 4;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                if (!this.PreProgressInc(__s9, __c9, 5)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[74], __eventData[12], this._stateMgrs[8].TrackDataStream);
                if (!base.IsDebugged) goto case 5;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 5:
                // Start of the dependent branch, steps 4 to 10.
                __scope8.__Utils.LogBuildingBlockDebugEvent("SMSAdapter Action Getting Context Information From SyncMessage");
                if (this.PostProgressInc(__s9, __c9, 6)) goto case 6;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6:
                if (!this.PreProgressInc(__s9, __c9, 7)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[75], __eventData[13], this._stateMgrs[8].TrackDataStream);
                if (!base.IsDebugged) goto case 7;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 7:
                // Selects the Context element beneath ActionSection in the
                // Synchronization-namespace HwsMessage, taken from the sync message held by scope
                // 4.
                __scope8.__Doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(Microsoft.XLANGs.Core.Part.XPathLoad(((Microsoft.XLANGs.Core.Part)(__scope4.__SyncMessage.part)), "/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Servic" +
                            "es/ZeroTouch/BuildingBlocks/Synchronization\']/*[local-name()=\'ActionSection\' an" +
                            "d namespace-uri()=\'\']/*[local-name()=\'Context\' and namespace-uri()=\'\']", typeof(System.Xml.XmlDocument))));
                if (this.PostProgressInc(__s9, __c9, 8)) goto case 8;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                // Parses the selected XML into a context object, replacing the value set in the
                // prologue.
                __scope8.__ctx = __scope8.__Utils.GetContextObject(__scope8.__Doc.UnderlyingXmlDocument.OuterXml);
                if (this.PostProgressInc(__s9, __c9, 9)) goto case 9;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 9:
                __scope8.__Utils.LogBuildingBlockDebugEvent("SMSAdapter Action Complete Getting Context Information");
                if (this.PostProgressInc(__s9, __c9, 10)) goto case 10;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                // Jumps past the activation-message branch so both branches meet at step 17.
                if (this.PostProgressInc(__s9, __c9, 17)) goto case 17;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 11:
                if (!this.PreProgressInc(__s9, __c9, 12)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[76], __eventData[12], this._stateMgrs[8].TrackDataStream);
                if (!base.IsDebugged) goto case 12;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 12:
                // Start of the independent branch, steps 11 to 16.
                __scope8.__Utils.LogBuildingBlockDebugEvent("SMSAdapter Action Getting Context Information from Activation Message");
                if (this.PostProgressInc(__s9, __c9, 13)) goto case 13;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                if (!this.PreProgressInc(__s9, __c9, 14)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[77], __eventData[13], this._stateMgrs[8].TrackDataStream);
                if (!base.IsDebugged) goto case 14;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 14:
                // Here the Context element is under Payloads, not ActionSection, and the root must
                // be in the SMSAdapterAction namespace.
                __scope8.__Doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(Microsoft.XLANGs.Core.Part.XPathLoad(((Microsoft.XLANGs.Core.Part)(__scope1.__ActivationMessage.part)), "/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Servic" +
                            "es/ZeroTouch/BuildingBlocks/SMSAdapterAction\']/*[local-name()=\'Payloads\' and nam" +
                            "espace-uri()=\'\']/*[local-name()=\'Context\' and namespace-uri()=\'\']", typeof(System.Xml.XmlDocument))));
                if (this.PostProgressInc(__s9, __c9, 15)) goto case 15;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 15:
                // Same parsing as step 8, but on the activation message's Context.
                __scope8.__ctx = __scope8.__Utils.GetContextObject(__scope8.__Doc.UnderlyingXmlDocument.OuterXml);
                if (this.PostProgressInc(__s9, __c9, 16)) goto case 16;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                __scope8.__Utils.LogBuildingBlockDebugEvent("SMSAdapter Action Complete Getting Context Information");
                if (this.PostProgressInc(__s9, __c9, 17)) goto case 17;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17:
                if (!this.PreProgressInc(__s9, __c9, 18)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // The uppercase __Doc is dropped once the context is parsed; the lowercase __doc,
                // a separate field from scope 7, carries the RunSMS XML from here on.
                __scope8.__Doc = null;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[78], __eventData[7], this._stateMgrs[8].TrackDataStream);
                if (!base.IsDebugged) goto case 18;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 18:
                if (!this.PreProgressInc(__s9, __c9, 19)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[79], __eventData[12], this._stateMgrs[8].TrackDataStream);
                if (!base.IsDebugged) goto case 19;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 19:
                // Loads the RunSMS element from the activation message's ActionSection into __doc,
                // whichever branch ran above.
                __scope8.__doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(Microsoft.XLANGs.Core.Part.XPathLoad(((Microsoft.XLANGs.Core.Part)(__scope1.__ActivationMessage.part)), "/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Servic" +
                            "es/ZeroTouch/BuildingBlocks/SMSAdapterAction\']/*[local-name()=\'ActionSection\' an" +
                            "d namespace-uri()=\'\']/*[local-name()=\'RunSMS\' and namespace-uri()=\'\']", typeof(System.Xml.XmlDocument))));
                if (this.PostProgressInc(__s9, __c9, 20)) goto case 20;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 20:
                if (!this.PreProgressInc(__s9, __c9, 21)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[80], __eventData[13], this._stateMgrs[8].TrackDataStream);
                if (!base.IsDebugged) goto case 21;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 21:
                // Logs the whole RunSMS XML before it is deserialized.
                __scope8.__Utils.LogBuildingBlockDebugEvent(new System.Text.StringBuilder("SMS Action Deserializing RunSMS block: ").Append(__scope8.__doc.UnderlyingXmlDocument.OuterXml).ToString());
                if (this.PostProgressInc(__s9, __c9, 22)) goto case 22;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 22:
                // The target type is taken from the current value's GetType, so __objRunSMS must
                // be non-null here; the prologue's SaveObject result supplies it.
                __scope8.__objRunSMS = ((ZeroTouchActionParameters.RunSMS)(__scope8.__Utils.DeserializeObject(__scope8.__objRunSMS.GetType(), __scope8.__doc.UnderlyingXmlDocument.OuterXml)));
                if (this.PostProgressInc(__s9, __c9, 23)) goto case 23;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 23:
                // If the context cannot be prepared to commit, the method returns Blocked without
                // advancing, so the next call retries step 23.
                if (!__c9.CleanupAndPrepareToCommit(__s9)) return Microsoft.XLANGs.Core.StopConditions.Blocked;
                if (this.PostProgressInc(__s9, __c9, 24)) goto case 24;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 24:
                if (!this.PreProgressInc(__s9, __c9, 25)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // OnCommit runs only after step 25 has been recorded, and control then falls into
                // the end-of-scope step.
                __c9.OnCommit();
                goto case 25;
                case 25:
                // ---- normal end-of-scope code-point ----
                __s9.SegmentDone();
                this._segments[8].PredecessorDone(this);
                break;
            }
            // Reached only through the break after step 25; every earlier exit returns Paused,
            // InBreakpoint or Blocked.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        public Microsoft.XLANGs.Core.StopConditions segment10(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Context slot 9 is this scope's own object; scope 4 is not needed here.
            Microsoft.XLANGs.Core.Segment __s10 = this._segments[10];
            Microsoft.XLANGs.Core.Context __c10 = (Microsoft.XLANGs.Core.Context)this._stateMgrs[9];
            __Transaction_4_9 __scope9 = (__Transaction_4_9)__c10;
            __TransactAllActionSpecificLogic_7 __scope7 = (__TransactAllActionSpecificLogic_7)this._stateMgrs[7];
            __SMSAdapter_1 __scope1 = (__SMSAdapter_1)this._stateMgrs[1];
            switch (__s10.Progress)
            {
                // Two read locks and then two write locks are taken in a fixed order, one per
                // step. A lock that cannot be had returns Blocked without advancing, so the same
                // lock is retried on the next call.
                case 0:
                // ---- Lock for resource access in scope. ----
                if (!__c10.LockRead(((System.Int64)(1)), _segments[10])) return Microsoft.XLANGs.Core.StopConditions.Blocked;
                if (this.PostProgressInc(__s10, __c10, 1)) goto case 1;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                // ---- Lock for resource access in scope. ----
                if (!__c10.LockRead(((System.Int64)(5)), _segments[10])) return Microsoft.XLANGs.Core.StopConditions.Blocked;
                if (this.PostProgressInc(__s10, __c10, 2)) goto case 2;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                // ---- Lock for resource access in scope. ----
                if (!__c10.LockWrite(((System.Int64)(8)), _segments[10])) return Microsoft.XLANGs.Core.StopConditions.Blocked;
                if (this.PostProgressInc(__s10, __c10, 3)) goto case 3;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                // ---- Lock for resource access in scope. ----
                if (!__c10.LockWrite(((System.Int64)(11)), _segments[10])) return Microsoft.XLANGs.Core.StopConditions.Blocked;
                if (this.PostProgressInc(__s10, __c10, 4)) goto case 4;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                // The scope fields are reset before the prologue copies in the helpers from scopes
                // 7 and 1 through SaveObject, using slots 0 to 2.
                __scope9.__mgmtObject = null;
                __scope9.__mgmtPath = null;
                __scope9.__collObj = null;
                __scope9.__collectionRule = null;
                __scope9.__queryId = 0;
                __scope9.__resType = null;
                __scope9.__resId = null;
                __scope9.__Utils = ((BuildingBlockUtils)(__c10.SaveObject(__scope7.__Utils, 0)));
                __scope9.__objCommand = ((ZeroTouchActionParameters.RunSMSClass)(__c10.SaveObject(__scope7.__objCommand, 1)));
                __scope9.__smsUtils = ((SMSUtility)(__c10.SaveObject(__scope1.__smsUtils, 2)));
                __c10.PrologueCompleted = true;
                if (this.PostProgressInc(__s10, __c10, 5)) goto case 5;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5:
                __scope9.__mgmtObject = new System.Management.ManagementObject();
                __scope9.__mgmtObject = null;
                if (this.PostProgressInc(__s10, __c10, 6)) goto case 6;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6:
                // An empty path is a placeholder; step 12 replaces it with the real collection
                // path.
                __scope9.__mgmtPath = new System.Management.ManagementPath();
                if (this.PostProgressInc(__s10, __c10, 7)) goto case 7;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                // The resource type and id start as empty strings; the branch at step 15 sets both
                // before they are used at step 22.
                __scope9.__resType = "";
                if (this.PostProgressInc(__s10, __c10, 8)) goto case 8;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                __scope9.__resId = "";
                if (this.PostProgressInc(__s10, __c10, 9)) goto case 9;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 9:
                if (!this.PreProgressInc(__s10, __c10, 10)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[94], __eventData[12], this._stateMgrs[9].TrackDataStream);
                if (!base.IsDebugged) goto case 10;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 10:
                // The log line carries the ActivityFlowID from scope 1's context.
                __scope9.__Utils.LogBuildingBlockDebugEvent(new System.Text.StringBuilder("SMS Adapter Processing AddDirectMembershipRule item for service request# ").Append(__scope1.__ctx.ActivityFlowID).ToString());
                if (this.PostProgressInc(__s10, __c10, 11)) goto case 11;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 11:
                if (!this.PreProgressInc(__s10, __c10, 12)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[95], __eventData[13], this._stateMgrs[9].TrackDataStream);
                if (!base.IsDebugged) goto case 12;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 12:
                // Builds a WMI object path from scope 1's RunSMS server and site code and the
                // CollectionID parameter. For example, server srv01, site ABC and id ABC00010 give
                // \\srv01\root\sms\site_ABC:SMS_Collection.CollectionID="ABC00010".
                __scope9.__mgmtPath = new System.Management.ManagementPath(new System.Text.StringBuilder(@"\\").Append(__scope1.__objRunSMS.SMSServer).Append(@"\root\sms\site_").Append(__scope1.__objRunSMS.SMSSiteCode).Append(":SMS_Collection.CollectionID=\"").Append(__scope9.__objCommand.ClassParameters.GetParameterByName("CollectionID")).Append("\"").ToString());
                if (this.PostProgressInc(__s10, __c10, 13)) goto case 13;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                // The collection wrapper is created from the path, and the path is then cleared
                // because only the wrapper is used afterward.
                __scope9.__collObj = new Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.Collection(__scope9.__mgmtPath);
                __scope9.__mgmtPath = null;
                if (this.PostProgressInc(__s10, __c10, 14)) goto case 14;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14:
                if (!this.PreProgressInc(__s10, __c10, 15)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[92], __eventData[5], this._stateMgrs[9].TrackDataStream);
                if (!base.IsDebugged) goto case 15;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 15:
                // With no ResourceType parameter, steps 16 to 18 use SMS_R_System and look up the
                // target device's resource id. Otherwise steps 19 and 20 take both ResourceType
                // and ResourceId from the command parameters.
                if (!(((bool)(__scope9.__objCommand.ClassParameters.GetParameterByName("ResourceType") == null))))
                {
                    if (this.PostProgressInc(__s10, __c10, 19)) goto case 19;
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                if (this.PostProgressInc(__s10, __c10, 16)) goto case 16;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                __scope9.__resType = "SMS_R_System";
                if (this.PostProgressInc(__s10, __c10, 17)) goto case 17;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17:
                // The resource id comes from the SMS utility's lookup of the context's
                // TargetDevice name.
                __scope9.__resId = __scope9.__smsUtils.GetSMSResourceIDForMachineName(__scope1.__ctx.TargetDevice);
                if (this.PostProgressInc(__s10, __c10, 18)) goto case 18;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 18:
                // Skips the parameter branch so both branches meet at step 21.
                if (this.PostProgressInc(__s10, __c10, 21)) goto case 21;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 19:
                // In this branch ResourceId is read without a check, so the caller must supply it
                // together with ResourceType.
                __scope9.__resType = __scope9.__objCommand.ClassParameters.GetParameterByName("ResourceType");
                if (this.PostProgressInc(__s10, __c10, 20)) goto case 20;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 20:
                __scope9.__resId = __scope9.__objCommand.ClassParameters.GetParameterByName("ResourceId");
                if (this.PostProgressInc(__s10, __c10, 21)) goto case 21;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 21:
                if (!this.PreProgressInc(__s10, __c10, 22)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // ---- document tracking code ----
                this.Tracker.FireEvent(__eventLocations[93], __eventData[7], this._stateMgrs[9].TrackDataStream);
                if (!base.IsDebugged) goto case 22;
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 22:
                // The rule gets the site namespace path without the collection suffix.
                // Convert.ToInt32 turns a null id into 0 and throws on text that is not an
                // integer. The description for device PC42 and requester user1 is "PC42 added by
                // ZTP for Requester: user1".
                __scope9.__collectionRule = new Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.CollectionRuleDirect(new System.Text.StringBuilder(@"\\").Append(__scope1.__objRunSMS.SMSServer).Append(@"\root\sms\site_").Append(__scope1.__objRunSMS.SMSSiteCode).ToString(), System.Convert.ToInt32(__scope9.__resId), __scope9.__resType, new System.Text.StringBuilder().Append(__scope1.__ctx.TargetDevice).Append(" added by ZTP for Requester: ").Append(__scope1.__ctx.RequestingUser).ToString());
                __scope9.__resId = null;
                __scope9.__resType = null;
                if (this.PostProgressInc(__s10, __c10, 23)) goto case 23;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 23:
                // The rule's underlying WMI object is passed to the collection, and __queryId is
                // passed by reference for the call to fill. Rule and collection are cleared once
                // the call returns.
                __scope9.__collObj.AddMembershipRule(__scope9.__collectionRule.LateBoundObject, ref __scope9.__queryId);
                __scope9.__collectionRule = null;
                __scope9.__collObj = null;
                if (this.PostProgressInc(__s10, __c10, 24)) goto case 24;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 24:
                __scope9.__Utils.LogBuildingBlockDebugEvent("SMS Adapter Added Membership Rule");
                if (this.PostProgressInc(__s10, __c10, 25)) goto case 25;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 25:
                // Same commit handshake as in segment9: Blocked keeps the method at step 25 until
                // the context can commit.
                if (!__c10.CleanupAndPrepareToCommit(__s10)) return Microsoft.XLANGs.Core.StopConditions.Blocked;
                if (this.PostProgressInc(__s10, __c10, 26)) goto case 26;
                return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 26:
                if (!this.PreProgressInc(__s10, __c10, 27)) 
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // OnCommit runs after step 27 is recorded, then control falls into the
                // end-of-scope step.
                __c10.OnCommit();
                goto case 27;
                case 27:
                // ---- normal end-of-scope code-point ----
                __s10.SegmentDone();
                // Like segment9, this segment reports completion to segment 8.
                this._segments[8].PredecessorDone(this);
                break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
