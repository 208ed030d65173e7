/*
 * Three resumable step sequences carry out SMS provider actions over WMI: segment11 removes a
 * direct membership rule from a collection, segment12 creates a collection and links it under a
 * parent collection, and segment13 deletes a collection. Each method switches on its segment's
 * Progress, so a call that returned Paused, Blocked or InBreakpoint re-enters at the step where it
 * stopped. Each one first takes locks through its own transaction state manager, then pulls the
 * utilities and command object from the state managers at index 7 and 1. Each ends by preparing to
 * commit, committing, marking its segment done and notifying segment 8. The server name, site code
 * and activity flow ID come from the state manager at index 1, and the action values come from the
 * command's ClassParameters.
 */
using System;
using System.Data;
using System.Web.Services;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.BizTalk.XLANGs.BTXEngine;
    using System.Management;
    using Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks;
    using Microsoft.Services.ZeroTouch.ZeroTouchActionParameters;
    using Microsoft.BizTalk.Hws.TemplateExceptions;
    using Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter;
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    internal sealed partial class SMSAdapter : BTXService
    {
        

        /// <summary>
        /// Deletes a direct membership rule from the collection named by the CollectionID
        /// parameter. The resource comes from the ResourceType and ResourceId parameters, or, when
        /// ResourceType is absent, from the target device's SMS resource ID typed as SMS_R_System.
        /// </summary>
        public StopConditions segment11(StopConditions stopOn)
        {
            Segment __s = _segments[11];
            // The same state manager at index 10 serves both as the Context that records progress
            // and saved objects and as the transaction holding this segment's fields.
            Context context = (Context) this._stateMgrs[10];
            __Transaction_5_10 stateMgr = (__Transaction_5_10) this._stateMgrs[10];
            __TransactAllActionSpecificLogic_7 __stateMgr__TransactAllActionSpecificLogic_7 = (__TransactAllActionSpecificLogic_7) this._stateMgrs[7];
            __SMSAdapter_1 __stateMgr__SMSAdapter_1 = (__SMSAdapter_1) this._stateMgrs[1];
					switch(__s.Progress)
			{
				// Locks are taken one per case in a fixed order. A failed lock returns Blocked
				// before progress advances, so the next call retries that same lock instead of
				// skipping it.
				case 0:
					if (!stateMgr.LockRead(1, _segments[11]))
					{
						return StopConditions.Blocked;
					}
					// Throughout the switch, the number passed to PostProgressInc is the case that
					// the following goto enters. A false result returns Paused, and the next call
					// resumes at that later case.
					if (!PostProgressInc(__s, context, (int)(1)))
					{
						return StopConditions.Paused;
					}
					goto case 1;

				case 1:
					if (!stateMgr.LockRead(5, _segments[11]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(2)))
					{
						return StopConditions.Paused;
					}
					goto case 2;

				case 2:
					if (!stateMgr.LockWrite(8, _segments[11]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(3)))
					{
						return StopConditions.Paused;
					}
					goto case 3;

				case 3:
					if (!stateMgr.LockWrite(11, _segments[11]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(4)))
					{
						return StopConditions.Paused;
					}
					goto case 4;

				case 4:
					// Every working field is reset before the prologue, so no value from an
					// earlier run of this transaction is still set when the steps below start.
					stateMgr.__mgmtObject = null;
					stateMgr.__mgmtPath = null;
					stateMgr.__collObj = null;
					stateMgr.__collectionRule = null;
					stateMgr.__resType = null;
					stateMgr.__resId = null;
					// Slots 0, 1 and 2 of SaveObject hold the utilities and command from manager 7
					// and the SMS utility from manager 1. Later steps use only these stateMgr
					// fields and do not read the outer managers again.
					stateMgr.__Utils = (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils) context.SaveObject(__stateMgr__TransactAllActionSpecificLogic_7.__Utils, 0);
					stateMgr.__objCommand = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass) context.SaveObject(__stateMgr__TransactAllActionSpecificLogic_7.__objCommand, 1);
					stateMgr.__smsUtils = (Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.SMSUtility) context.SaveObject(__stateMgr__SMSAdapter_1.__smsUtils, 2);
					// Marks the prologue as finished; the steps after this point operate on the
					// saved fields.
					context.PrologueCompleted = true;
					if (!PostProgressInc(__s, context, (int)(5)))
					{
						return StopConditions.Paused;
					}
					goto case 5;

				case 5:
					stateMgr.__mgmtObject = new System.Management.ManagementObject();
					stateMgr.__mgmtObject = null;
					if (!PostProgressInc(__s, context, (int)(6)))
					{
						return StopConditions.Paused;
					}
					goto case 6;

				case 6:
					stateMgr.__mgmtPath = new System.Management.ManagementPath();
					if (!PostProgressInc(__s, context, (int)(7)))
					{
						return StopConditions.Paused;
					}
					goto case 7;

				case 7:
					stateMgr.__resType = "";
					if (!PostProgressInc(__s, context, (int)(8)))
					{
						return StopConditions.Paused;
					}
					goto case 8;

				case 8:
					stateMgr.__resId = "";
					if (!PostProgressInc(__s, context, (int)(9)))
					{
						return StopConditions.Paused;
					}
					goto case 9;

				case 9:
					// For tracking steps, progress is advanced before the event fires. A return of
					// InBreakpoint therefore resumes at the next case without firing the same
					// event twice.
					if (!PreProgressInc(__s, context, (int)(10)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[105], __eventData[12], _stateMgrs[10].TrackDataStream);
					if (IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 10;

				case 10:
					stateMgr.__Utils.LogBuildingBlockDebugEvent((string) ("SMS Adapter Processing DeleteDirectMembershipRule item for service request# " + __stateMgr__SMSAdapter_1.__ctx.ActivityFlowID));
					if (!PostProgressInc(__s, context, (int)(11)))
					{
						return StopConditions.Paused;
					}
					goto case 11;

				case 11:
					if (!PreProgressInc(__s, context, (int)(12)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[106], __eventData[13], _stateMgrs[10].TrackDataStream);
					if (IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 12;

				case 12:
					// Builds a WMI object path to one SMS_Collection instance. For example, server
					// srv1, site code ABC and CollectionID ABC00012 give
					// \\srv1\root\sms\site_ABC:SMS_Collection.CollectionID="ABC00012".
					stateMgr.__mgmtPath = new System.Management.ManagementPath("\\\\" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSServer + "\\root\\sms\\site_" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSSiteCode + ":SMS_Collection.CollectionID=\"" + stateMgr.__objCommand.ClassParameters.GetParameterByName("CollectionID") + "\"");
					if (!PostProgressInc(__s, context, (int)(13)))
					{
						return StopConditions.Paused;
					}
					goto case 13;

				case 13:
					// The Collection wrapper is created from the path, and the path field is then
					// cleared because only the wrapper is used afterwards.
					stateMgr.__collObj = new Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.Collection(stateMgr.__mgmtPath);
					stateMgr.__mgmtPath = null;
					if (!PostProgressInc(__s, context, (int)(14)))
					{
						return StopConditions.Paused;
					}
					goto case 14;

				case 14:
					if (!PreProgressInc(__s, context, (int)(15)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[103], __eventData[5], _stateMgrs[10].TrackDataStream);
					if (IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 15;

				case 15:
					// A missing ResourceType parameter selects the device branch (cases 16 to 18).
					// Otherwise the explicit branch (cases 19 and 20) reads both the type and the
					// ID from the parameters. Both branches join at case 21.
					if ((stateMgr.__objCommand.ClassParameters.GetParameterByName("ResourceType") == null))
					{
						if (!PostProgressInc(__s, context, (int)(16)))
						{
							return StopConditions.Paused;
						}
						goto case 16;
					}
					else
					{
						if (!PostProgressInc(__s, context, (int)(19)))
						{
							return StopConditions.Paused;
						}
						goto case 19;
					}

				case 16:
					stateMgr.__resType = "SMS_R_System";
					if (!PostProgressInc(__s, context, (int)(17)))
					{
						return StopConditions.Paused;
					}
					goto case 17;

				case 17:
					// The resource ID is looked up by the target device's machine name through the
					// SMS utility saved in slot 2.
					stateMgr.__resId = stateMgr.__smsUtils.GetSMSResourceIDForMachineName(__stateMgr__SMSAdapter_1.__ctx.TargetDevice);
					if (!PostProgressInc(__s, context, (int)(18)))
					{
						return StopConditions.Paused;
					}
					goto case 18;

				// Ends the device branch by jumping past the explicit-parameter cases 19 and 20 to
				// the shared rule-building step.
				case 18:
					if (!PostProgressInc(__s, context, (int)(21)))
					{
						return StopConditions.Paused;
					}
					goto case 21;

				case 19:
					stateMgr.__resType = stateMgr.__objCommand.ClassParameters.GetParameterByName("ResourceType");
					if (!PostProgressInc(__s, context, (int)(20)))
					{
						return StopConditions.Paused;
					}
					goto case 20;

				case 20:
					// ResourceId is read only when ResourceType is present. The two values are not
					// checked against each other.
					stateMgr.__resId = stateMgr.__objCommand.ClassParameters.GetParameterByName("ResourceId");
					if (!PostProgressInc(__s, context, (int)(21)))
					{
						return StopConditions.Paused;
					}
					goto case 21;

				case 21:
					if (!PreProgressInc(__s, context, (int)(22)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[104], __eventData[7], _stateMgrs[10].TrackDataStream);
					if (IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 22;

				case 22:
					// The rule is built on the site namespace path alone, without a class. The ID
					// goes through Convert.ToInt32: a null ID becomes 0, while a non-numeric
					// string, including the empty string set in case 8, throws. The fields are
					// cleared once the rule holds the values.
					stateMgr.__collectionRule = new Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.CollectionRuleDirect((string) ("\\\\" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSServer + "\\root\\sms\\site_" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSSiteCode), System.Convert.ToInt32(stateMgr.__resId), stateMgr.__resType, "");
					stateMgr.__resId = null;
					stateMgr.__resType = null;
					if (!PostProgressInc(__s, context, (int)(23)))
					{
						return StopConditions.Paused;
					}
					goto case 23;

				case 23:
					// The collection removes the rule through its underlying WMI object, and then
					// both references are dropped.
					stateMgr.__collObj.DeleteMembershipRule(stateMgr.__collectionRule.LateBoundObject);
					stateMgr.__collectionRule = null;
					stateMgr.__collObj = null;
					if (!PostProgressInc(__s, context, (int)(24)))
					{
						return StopConditions.Paused;
					}
					goto case 24;

				case 24:
					stateMgr.__Utils.LogBuildingBlockDebugEvent("SMS Adapter Deleted Membership Rule");
					if (!PostProgressInc(__s, context, (int)(25)))
					{
						return StopConditions.Paused;
					}
					goto case 25;

				case 25:
					// If cleanup cannot complete, the method returns Blocked without advancing
					// progress, so the next call retries this step.
					if (!stateMgr.CleanupAndPrepareToCommit(__s))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(26)))
					{
						return StopConditions.Paused;
					}
					goto case 26;

				case 26:
					if (!PreProgressInc(__s, context, (int)(27)))
					{
						return StopConditions.Paused;
					}
					// Progress is moved past the commit before OnCommit runs, so a resumed call
					// goes straight to finishing the segment.
					stateMgr.OnCommit();
					goto case 27;

				case 27:
					// Marks this segment done and tells segment 8 that one of its predecessors has
					// finished.
					__s.SegmentDone();
					_segments[8].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
        }
        /// <summary>
        /// Creates a new SMS_Collection from the CollectionName parameter. It then reads back the
        /// collection's CollectionID and records the new collection as a subcollection of the
        /// ParentCollectionID parameter through an SMS_CollectToSubCollect instance.
        /// </summary>
        public StopConditions segment12(StopConditions stopOn)
        {
            Segment __s = _segments[12];
            Context context = (Context) this._stateMgrs[11];
            __Transaction_6_11 stateMgr = (__Transaction_6_11) this._stateMgrs[11];
            __TransactAllActionSpecificLogic_7 __stateMgr__TransactAllActionSpecificLogic_7 = (__TransactAllActionSpecificLogic_7) this._stateMgrs[7];
            __SMSAdapter_1 __stateMgr__SMSAdapter_1 = (__SMSAdapter_1) this._stateMgrs[1];
					switch(__s.Progress)
			{
				case 0:
					if (!stateMgr.LockRead(1, _segments[12]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(1)))
					{
						return StopConditions.Paused;
					}
					goto case 1;

				case 1:
					if (!stateMgr.LockRead(5, _segments[12]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(2)))
					{
						return StopConditions.Paused;
					}
					goto case 2;

				case 2:
					// This segment takes write lock 11 but not lock 8, and it saves only two
					// objects in its prologue because it does not use the SMS utility.
					if (!stateMgr.LockWrite(11, _segments[12]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(3)))
					{
						return StopConditions.Paused;
					}
					goto case 3;

				case 3:
					stateMgr.__mgmtObject = null;
					stateMgr.__mgmtPath = null;
					stateMgr.__mgmtClass = null;
					stateMgr.__collectionID = null;
					stateMgr.__Utils = (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils) context.SaveObject(__stateMgr__TransactAllActionSpecificLogic_7.__Utils, 0);
					stateMgr.__objCommand = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass) context.SaveObject(__stateMgr__TransactAllActionSpecificLogic_7.__objCommand, 1);
					context.PrologueCompleted = true;
					if (!PostProgressInc(__s, context, (int)(4)))
					{
						return StopConditions.Paused;
					}
					goto case 4;

				case 4:
					stateMgr.__mgmtObject = new System.Management.ManagementObject();
					if (!PostProgressInc(__s, context, (int)(5)))
					{
						return StopConditions.Paused;
					}
					goto case 5;

				case 5:
					stateMgr.__mgmtPath = new System.Management.ManagementPath();
					if (!PostProgressInc(__s, context, (int)(6)))
					{
						return StopConditions.Paused;
					}
					goto case 6;

				case 6:
					stateMgr.__collectionID = "";
					if (!PostProgressInc(__s, context, (int)(7)))
					{
						return StopConditions.Paused;
					}
					goto case 7;

				case 7:
					if (!PreProgressInc(__s, context, (int)(8)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[116], __eventData[12], _stateMgrs[11].TrackDataStream);
					if (IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 8;

				case 8:
					stateMgr.__Utils.LogBuildingBlockDebugEvent((string) ("SMS Adapter Processing Create Collection item for service request# " + __stateMgr__SMSAdapter_1.__ctx.ActivityFlowID));
					if (!PostProgressInc(__s, context, (int)(9)))
					{
						return StopConditions.Paused;
					}
					goto case 9;

				case 9:
					if (!PreProgressInc(__s, context, (int)(10)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[117], __eventData[13], _stateMgrs[11].TrackDataStream);
					if (IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 10;

				case 10:
					// The class is named without a namespace; the Scope set in the next step
					// points it at the site namespace, and CreateInstance uses that scope.
					stateMgr.__mgmtClass = new System.Management.ManagementClass("SMS_Collection");
					if (!PostProgressInc(__s, context, (int)(11)))
					{
						return StopConditions.Paused;
					}
					goto case 11;

				case 11:
					// The scope string is the same server and site prefix used for the object
					// paths, for example \\srv1\root\sms\site_ABC.
					stateMgr.__mgmtClass.Scope = new System.Management.ManagementScope((string) ((string) ((string) "\\\\" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSServer) + (string) "\\root\\sms\\site_" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSSiteCode));
					if (!PostProgressInc(__s, context, (int)(12)))
					{
						return StopConditions.Paused;
					}
					goto case 12;

				case 12:
					stateMgr.__mgmtObject = stateMgr.__mgmtClass.CreateInstance();
					if (!PostProgressInc(__s, context, (int)(13)))
					{
						return StopConditions.Paused;
					}
					goto case 13;

				case 13:
					// Name comes straight from the CollectionName parameter. OwnedByThisSite is
					// set to the string "True" and Comment is set to a fixed text.
					stateMgr.__mgmtObject.SetPropertyValue("Name", stateMgr.__objCommand.ClassParameters.GetParameterByName("CollectionName"));
					if (!PostProgressInc(__s, context, (int)(14)))
					{
						return StopConditions.Paused;
					}
					goto case 14;

				case 14:
					stateMgr.__mgmtObject.SetPropertyValue("OwnedByThisSite", "True");
					if (!PostProgressInc(__s, context, (int)(15)))
					{
						return StopConditions.Paused;
					}
					goto case 15;

				case 15:
					stateMgr.__mgmtObject.SetPropertyValue("Comment", "Created By Zero Touch Provisioning");
					if (!PostProgressInc(__s, context, (int)(16)))
					{
						return StopConditions.Paused;
					}
					goto case 16;

				case 16:
					// Put writes the new instance and returns its path, which is kept for
					// reloading the object in the next step.
					stateMgr.__mgmtPath = stateMgr.__mgmtObject.Put();
					if (!PostProgressInc(__s, context, (int)(17)))
					{
						return StopConditions.Paused;
					}
					goto case 17;

				case 17:
					// The object is reloaded from the returned path, and CollectionID is read from
					// that loaded instance rather than from the one just put.
					stateMgr.__mgmtObject = new System.Management.ManagementObject(stateMgr.__mgmtPath);
					stateMgr.__mgmtPath = null;
					if (!PostProgressInc(__s, context, (int)(18)))
					{
						return StopConditions.Paused;
					}
					goto case 18;

				case 18:
					// Convert.ToString turns a null property value into an empty string, so the ID
					// used below is never null.
					stateMgr.__collectionID = System.Convert.ToString(stateMgr.__mgmtObject.GetPropertyValue("CollectionID")); 
					if (!PostProgressInc(__s, context, (int)(19)))
					{
						return StopConditions.Paused;
					}
					goto case 19;

				case 19:
					// A second class instance is created in the same scope to link the parent
					// collection to the new one. The class reference is cleared once the instance
					// exists.
					stateMgr.__mgmtClass = new System.Management.ManagementClass("SMS_CollectToSubCollect");
					if (!PostProgressInc(__s, context, (int)(20)))
					{
						return StopConditions.Paused;
					}
					goto case 20;

				case 20:
					stateMgr.__mgmtClass.Scope = new System.Management.ManagementScope((string) ((string) ((string) "\\\\" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSServer) + (string) "\\root\\sms\\site_" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSSiteCode));
					if (!PostProgressInc(__s, context, (int)(21)))
					{
						return StopConditions.Paused;
					}
					goto case 21;

				case 21:
					stateMgr.__mgmtObject = stateMgr.__mgmtClass.CreateInstance();
					stateMgr.__mgmtClass = null;
					if (!PostProgressInc(__s, context, (int)(22)))
					{
						return StopConditions.Paused;
					}
					goto case 22;

				case 22:
					// parentCollectionID comes from the ParentCollectionID parameter, and
					// subCollectionID is the ID read back in case 18. The link depends on that
					// read having happened first.
					stateMgr.__mgmtObject.SetPropertyValue("parentCollectionID", stateMgr.__objCommand.ClassParameters.GetParameterByName("ParentCollectionID"));
					if (!PostProgressInc(__s, context, (int)(23)))
					{
						return StopConditions.Paused;
					}
					goto case 23;

				case 23:
					stateMgr.__mgmtObject.SetPropertyValue("subCollectionID", stateMgr.__collectionID);
					if (!PostProgressInc(__s, context, (int)(24)))
					{
						return StopConditions.Paused;
					}
					goto case 24;

				case 24:
					// The returned path from this Put is not kept, and the object reference is
					// dropped afterwards.
					stateMgr.__mgmtObject.Put();
					stateMgr.__mgmtObject = null;
					if (!PostProgressInc(__s, context, (int)(25)))
					{
						return StopConditions.Paused;
					}
					goto case 25;

				case 25:
					// The collection ID is logged before the field is cleared, so the log line
					// carries the new ID.
					stateMgr.__Utils.LogBuildingBlockDebugEvent((string) ("SMS Adapter Created Collection with Collection ID: " + stateMgr.__collectionID));
					stateMgr.__collectionID = null;
					if (!PostProgressInc(__s, context, (int)(26)))
					{
						return StopConditions.Paused;
					}
					goto case 26;

				case 26:
					if (!stateMgr.CleanupAndPrepareToCommit(__s))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(27)))
					{
						return StopConditions.Paused;
					}
					goto case 27;

				case 27:
					if (!PreProgressInc(__s, context, (int)(28)))
					{
						return StopConditions.Paused;
					}
					stateMgr.OnCommit();
					goto case 28;

				case 28:
					__s.SegmentDone();
					_segments[8].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
        }
        /// <summary>
        /// Deletes the SMS_Collection named by the CollectionID parameter through the Collection
        /// wrapper, logs the deleted ID, and then commits like the other segments.
        /// </summary>
        public StopConditions segment13(StopConditions stopOn)
        {
            Segment __s = _segments[13];
            Context context = (Context) this._stateMgrs[12];
            __Transaction_7_12 stateMgr = (__Transaction_7_12) this._stateMgrs[12];
            __TransactAllActionSpecificLogic_7 __stateMgr__TransactAllActionSpecificLogic_7 = (__TransactAllActionSpecificLogic_7) this._stateMgrs[7];
            __SMSAdapter_1 __stateMgr__SMSAdapter_1 = (__SMSAdapter_1) this._stateMgrs[1];
					switch(__s.Progress)
			{
				case 0:
					if (!stateMgr.LockRead(1, _segments[13]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(1)))
					{
						return StopConditions.Paused;
					}
					goto case 1;

				case 1:
					if (!stateMgr.LockRead(5, _segments[13]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(2)))
					{
						return StopConditions.Paused;
					}
					goto case 2;

				case 2:
					// Like segment12, this segment takes only write lock 11 after the two read
					// locks.
					if (!stateMgr.LockWrite(11, _segments[13]))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(3)))
					{
						return StopConditions.Paused;
					}
					goto case 3;

				case 3:
					stateMgr.__mgmtObject = null;
					stateMgr.__mgmtPath = null;
					stateMgr.__collObj = null;
					stateMgr.__Utils = (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils) context.SaveObject(__stateMgr__TransactAllActionSpecificLogic_7.__Utils, 0);
					stateMgr.__objCommand = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass) context.SaveObject(__stateMgr__TransactAllActionSpecificLogic_7.__objCommand, 1);
					context.PrologueCompleted = true;
					if (!PostProgressInc(__s, context, (int)(4)))
					{
						return StopConditions.Paused;
					}
					goto case 4;

				case 4:
					stateMgr.__mgmtObject = new System.Management.ManagementObject();
					stateMgr.__mgmtObject = null;
					if (!PostProgressInc(__s, context, (int)(5)))
					{
						return StopConditions.Paused;
					}
					goto case 5;

				case 5:
					stateMgr.__mgmtPath = new System.Management.ManagementPath();
					if (!PostProgressInc(__s, context, (int)(6)))
					{
						return StopConditions.Paused;
					}
					goto case 6;

				case 6:
					if (!PreProgressInc(__s, context, (int)(7)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[127], __eventData[12], _stateMgrs[12].TrackDataStream);
					if (IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 7;

				case 7:
					stateMgr.__Utils.LogBuildingBlockDebugEvent((string) ("SMS Adapter Processing Delete Collection item for service request# " + __stateMgr__SMSAdapter_1.__ctx.ActivityFlowID));
					if (!PostProgressInc(__s, context, (int)(8)))
					{
						return StopConditions.Paused;
					}
					goto case 8;

				case 8:
					if (!PreProgressInc(__s, context, (int)(9)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[128], __eventData[13], _stateMgrs[12].TrackDataStream);
					if (IsDebugged)
					{
						return StopConditions.InBreakpoint;
					}
					goto case 9;

				case 9:
					// The object path is built the same way as in segment11, from the server, the
					// site code and the CollectionID parameter.
					stateMgr.__mgmtPath = new System.Management.ManagementPath("\\\\" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSServer + "\\root\\sms\\site_" + __stateMgr__SMSAdapter_1.__objRunSMS.SMSSiteCode + ":SMS_Collection.CollectionID=\"" + stateMgr.__objCommand.ClassParameters.GetParameterByName("CollectionID") + "\"");
					if (!PostProgressInc(__s, context, (int)(10)))
					{
						return StopConditions.Paused;
					}
					goto case 10;

				case 10:
					stateMgr.__collObj = new Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.Collection(stateMgr.__mgmtPath);
					stateMgr.__mgmtPath = null;
					if (!PostProgressInc(__s, context, (int)(11)))
					{
						return StopConditions.Paused;
					}
					goto case 11;

				case 11:
					// Deletes the collection on the server, and then the wrapper reference is
					// dropped.
					stateMgr.__collObj.Delete();
					stateMgr.__collObj = null;
					if (!PostProgressInc(__s, context, (int)(12)))
					{
						return StopConditions.Paused;
					}
					goto case 12;

				case 12:
					// The ID is read from the parameters again because the collection wrapper has
					// already been cleared.
					stateMgr.__Utils.LogBuildingBlockDebugEvent((string) ("SMS Adapter Deleted Collection with Collection ID: " + stateMgr.__objCommand.ClassParameters.GetParameterByName("CollectionID")));
					if (!PostProgressInc(__s, context, (int)(13)))
					{
						return StopConditions.Paused;
					}
					goto case 13;

				case 13:
					if (!stateMgr.CleanupAndPrepareToCommit(__s))
					{
						return StopConditions.Blocked;
					}
					if (!PostProgressInc(__s, context, (int)(14)))
					{
						return StopConditions.Paused;
					}
					goto case 14;

				case 14:
					if (!PreProgressInc(__s, context, (int)(15)))
					{
						return StopConditions.Paused;
					}
					stateMgr.OnCommit();
					goto case 15;

				case 15:
					// Completing this segment also notifies segment 8, just as segments 11 and 12
					// do.
					__s.SegmentDone();
					_segments[8].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
        }
    }
}
