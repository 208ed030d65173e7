/*
 * Two resumable steps of a Billing process, each a switch over segment.Progress that falls through
 * numbered cases and can return early, then re-enter later. segment9 takes locks on its
 * transaction state and loads a utility object, an XML proxy and a context object into it. It then
 * reads the Context element from either the sync message or the activation message, depending on
 * whether the activation message's IsDependentOnParent property equals true, turns it into a
 * context object and commits. segment10 fills five audit strings, one of them read by XPath from
 * the activation message, and passes them with the sync message and context to the LogAuditMessage
 * service. It then clears the strings and commits; both steps end by marking themselves done and
 * notifying segment 8.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.Engine;

    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {



        /// <summary>
        /// Reads the service context for the Billing action inside a transaction: lock, load saved
        /// objects, choose the source message, parse its Context element into
        /// transactionContext.__ctx, then commit. A StopConditions value other than Completed tells
        /// the caller the step stopped early.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment9(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // The IsDependentOnParent promoted property is compared against this value, so only a
            // property value of true selects the sync message branch.
            bool expected = true;
            bool condition = false;
            Segment segment = _segments[9];
            // context and transactionContext are the same state manager (index 8) viewed as two
            // types; progress is recorded on it and the transaction variables live on it.
            Context context = ((Context)(_stateMgrs[8]));
            __Billing_1 billingContext = ((__Billing_1)(_stateMgrs[1]));
            __TransactAllActionSpecificLogic_7 actionContext = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            __Transaction_2_8 transactionContext = ((__Transaction_2_8)(_stateMgrs[8]));
            // Each case passes the number of the next case to PreProgressInc or PostProgressInc.
            // Because dispatch starts from segment.Progress, a call that returned early resumes at
            // a recorded step rather than at case 0.
            switch (segment.Progress) {
                case 0:
                    // The first lock is a read lock on 0, followed by write locks on 5, 7 and 8 in
                    // cases 1 to 3. A failed lock returns RetryTransaction before progress
                    // advances, so the retry starts at the same lock.
                    if (!(transactionContext.LockRead(0, _segments[9]))) {
                        return StopConditions.RetryTransaction;
                    }
                    // PostProgressInc records the next step after this one's work is done; if it
                    // returns false the step stops with ErrorEncountered instead of continuing.
                    if (this.PostProgressInc(segment, context, 1)) {
                        goto case 1;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 1:
                    if (!(transactionContext.LockWrite(5, _segments[9]))) {
                        return StopConditions.RetryTransaction;
                    }
                    if (this.PostProgressInc(segment, context, 2)) {
                        goto case 2;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 2:
                    if (!(transactionContext.LockWrite(7, _segments[9]))) {
                        return StopConditions.RetryTransaction;
                    }
                    if (this.PostProgressInc(segment, context, 3)) {
                        goto case 3;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 3:
                    if (!(transactionContext.LockWrite(8, _segments[9]))) {
                        return StopConditions.RetryTransaction;
                    }
                    if (this.PostProgressInc(segment, context, 4)) {
                        goto case 4;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 4:
                    // The node starts out empty. It is only filled in case 11 or 19 and is cleared
                    // again in case 22.
                    transactionContext.__Node = null;
                    // Loads the utility object and XML proxy from the action scope and the context
                    // from the Billing scope into slots 0, 1 and 2. The branches below use these
                    // through transactionContext.
                    transactionContext.__utilObjects = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(transactionContext.SaveObject(actionContext.__utilObjects, 0)));
                    transactionContext.__Doc = ((Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy)(transactionContext.SaveObject(actionContext.__Doc, 1)));
                    transactionContext.__ctx = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)(transactionContext.SaveObject(billingContext.__ctx, 2)));
                    // Marks the prologue finished once the locks are held and the variables are
                    // loaded.
                    context.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, context, 5)) {
                        goto case 5;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 5:
                    // PreProgressInc runs before the tracking event, so a DebugBreak return
                    // resumes at case 6 and does not fire the event again.
                    if (!(this.PreProgressInc(segment, context, 6))) {
                        return StopConditions.ErrorEncountered;
                    }
                    this.Tracker.FireEvent(__eventLocations[75], __eventData[5], _stateMgrs[8].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 6;
                case 6:
                    // condition is true only when the activation message's IsDependentOnParent
                    // property, cast to bool, is true. The cast assumes the property value is a
                    // boolean.
                    condition = (((bool)(billingContext.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent)))) == expected);
                    // False goes to case 15 (read from the activation message); true falls to case
                    // 7 (read from the sync message). Both paths meet again at case 22.
                    if (!(condition)) {
                        if (this.PostProgressInc(segment, context, 15)) {
                            goto case 15;
                        }
                        else {
                            return StopConditions.ErrorEncountered;
                        }
                    }
                    if (this.PostProgressInc(segment, context, 7)) {
                        goto case 7;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 7:
                    if (!(this.PreProgressInc(segment, context, 8))) {
                        return StopConditions.ErrorEncountered;
                    }
                    this.Tracker.FireEvent(__eventLocations[76], __eventData[12], _stateMgrs[8].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 8;
                case 8:
                    // The debug log marks the start of the sync message branch.
                    transactionContext.__utilObjects.LogBuildingBlockDebugEvent("Billing Action Getting Context Information From SyncMessage");
                    if (this.PostProgressInc(segment, context, 9)) {
                        goto case 9;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 9:
                    if (!(this.PreProgressInc(segment, context, 10))) {
                        return StopConditions.ErrorEncountered;
                    }
                    this.Tracker.FireEvent(__eventLocations[77], __eventData[13], _stateMgrs[8].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 10;
                case 10:
                    // The sync message part's typed value must be an XmlDocument, or the cast
                    // throws; the proxy then wraps that document.
                    transactionContext.__Doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(actionContext.__SyncMessage.part.TypedValue));
                    if (this.PostProgressInc(segment, context, 11)) {
                        goto case 11;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 11:
                    // "//Context" returns the first element named Context with no namespace,
                    // anywhere in the document, in document order. If there is none, the result is
                    // null and reading OuterXml in the next step throws.
                    transactionContext.__Node = transactionContext.__Doc.UnderlyingXmlDocument.SelectSingleNode("//Context");
                    if (this.PostProgressInc(segment, context, 12)) {
                        goto case 12;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 12:
                    // OuterXml includes the Context element's own tags as well as its children.
                    // GetContextObject receives the whole element and returns the object stored in
                    // __ctx.
                    transactionContext.__ctx = transactionContext.__utilObjects.GetContextObject(transactionContext.__Node.OuterXml);
                    if (this.PostProgressInc(segment, context, 13)) {
                        goto case 13;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 13:
                    transactionContext.__utilObjects.LogBuildingBlockDebugEvent("Billing Action Complete Getting Context Information");
                    if (this.PostProgressInc(segment, context, 14)) {
                        goto case 14;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 14:
                    // End of the sync message branch; it jumps to 22 and skips cases 15 to 21.
                    if (this.PostProgressInc(segment, context, 22)) {
                        goto case 22;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 15:
                    if (!(this.PreProgressInc(segment, context, 16))) {
                        return StopConditions.ErrorEncountered;
                    }
                    this.Tracker.FireEvent(__eventLocations[79], __eventData[12], _stateMgrs[8].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 16;
                case 16:
                    // The debug log marks the start of the activation message branch, which
                    // repeats cases 8 to 13 against billingContext.__ActivationMessage.
                    transactionContext.__utilObjects.LogBuildingBlockDebugEvent("Billing Action Getting Context Information from Activation Message");
                    if (this.PostProgressInc(segment, context, 17)) {
                        goto case 17;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 17:
                    if (!(this.PreProgressInc(segment, context, 18))) {
                        return StopConditions.ErrorEncountered;
                    }
                    this.Tracker.FireEvent(__eventLocations[80], __eventData[13], _stateMgrs[8].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 18;
                case 18:
                    // Same requirement as the sync branch: the activation message part must hold
                    // an XmlDocument.
                    transactionContext.__Doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(billingContext.__ActivationMessage.part.TypedValue));
                    if (this.PostProgressInc(segment, context, 19)) {
                        goto case 19;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 19:
                    // Same search as case 11, with the same null result when no unqualified
                    // Context element exists.
                    transactionContext.__Node = transactionContext.__Doc.UnderlyingXmlDocument.SelectSingleNode("//Context");
                    if (this.PostProgressInc(segment, context, 20)) {
                        goto case 20;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 20:
                    // The parsed context replaces the value loaded from billingContext.__ctx in
                    // case 4.
                    transactionContext.__ctx = transactionContext.__utilObjects.GetContextObject(transactionContext.__Node.OuterXml);
                    if (this.PostProgressInc(segment, context, 21)) {
                        goto case 21;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 21:
                    transactionContext.__utilObjects.LogBuildingBlockDebugEvent("ABilling Action Complete Getting Context Information");
                    if (this.PostProgressInc(segment, context, 22)) {
                        goto case 22;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 22:
                    // After this, the XmlNode is no longer needed, since __ctx already holds the
                    // parsed context. It is dropped before the commit steps.
                    if (!(this.PreProgressInc(segment, context, 23))) {
                        return StopConditions.ErrorEncountered;
                    }
                    if ((object)(transactionContext) != null) {
                        transactionContext.__Node = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[81], __eventData[7], _stateMgrs[8].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 23;
                case 23:
                    // If cleanup cannot prepare the commit, the transaction is retried from this
                    // recorded step.
                    if (!(transactionContext.CleanupAndPrepareToCommit(segment))) {
                        return StopConditions.RetryTransaction;
                    }
                    if (this.PostProgressInc(segment, context, 24)) {
                        goto case 24;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 24:
                    if (!(this.PreProgressInc(segment, context, 25))) {
                        return StopConditions.ErrorEncountered;
                    }
                    // Progress is moved to 25 before OnCommit, so a re-entry after the commit goes
                    // straight to finishing the segment.
                    transactionContext.OnCommit();
                    goto case 25;
                case 25:
                    // Marks this segment finished and notifies segment 8 that one of its
                    // predecessors completed.
                    segment.SegmentDone();
                    _segments[8].PredecessorDone(this);
                    break;
            }
            return StopConditions.Completed;
        }

        /// <summary>
        /// Logs a "started" audit entry for the Billing action inside its own scope (state manager
        /// 9). It builds source, text, detail, state and message strings, calls LogAuditMessage
        /// with them, then clears the strings and commits the scope.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment10(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Segment segment = _segments[10];
            // context and scopeContext are the same state manager (index 9); the audit strings
            // live on it and progress is recorded on it.
            Context context = ((Context)(_stateMgrs[9]));
            __Billing_1 billingContext = ((__Billing_1)(_stateMgrs[1]));
            __TransactAllActionSpecificLogic_7 actionContext = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            ____scope2_9 scopeContext = ((____scope2_9)(_stateMgrs[9]));
            // Left at its default until case 16, the only step that builds and fires a custom
            // event.
            Microsoft.XLANGs.RuntimeTypes.EventData eventData = default(Microsoft.XLANGs.RuntimeTypes.EventData);
            int progress = segment.Progress;
            switch (progress) {
                case 0:
                    // All five audit variables start as null. Cases 1 to 5 set each one to an
                    // empty string before the real values arrive in cases 7 to 12.
                    scopeContext.__state = null;
                    scopeContext.__auditMsg = null;
                    scopeContext.__AuditMessageText = null;
                    scopeContext.__AuditMessageSource = null;
                    scopeContext.__AuditMessageDetail = null;
                    context.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, context, 1)) {
                        goto case 1;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 1:
                    // Each variable gets its own step, so a resume after a failure sets only the
                    // variables not yet done.
                    scopeContext.__state = "";
                    if (this.PostProgressInc(segment, context, 2)) {
                        goto case 2;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 2:
                    scopeContext.__auditMsg = "";
                    if (this.PostProgressInc(segment, context, 3)) {
                        goto case 3;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 3:
                    scopeContext.__AuditMessageText = "";
                    if (this.PostProgressInc(segment, context, 4)) {
                        goto case 4;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 4:
                    scopeContext.__AuditMessageSource = "";
                    if (this.PostProgressInc(segment, context, 5)) {
                        goto case 5;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 5:
                    scopeContext.__AuditMessageDetail = "";
                    if (this.PostProgressInc(segment, context, 6)) {
                        goto case 6;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 6:
                    if (!(this.PreProgressInc(segment, context, 7))) {
                        return StopConditions.ErrorEncountered;
                    }
                    this.Tracker.FireEvent(__eventLocations[86], __eventData[12], _stateMgrs[9].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 7;
                case 7:
                    // A fixed source label identifies this action in the audit log.
                    scopeContext.__AuditMessageSource = "BILLING ACTION";
                    if (this.PostProgressInc(segment, context, 8)) {
                        goto case 8;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 8:
                    if (!(this.PreProgressInc(segment, context, 9))) {
                        return StopConditions.ErrorEncountered;
                    }
                    this.Tracker.FireEvent(__eventLocations[87], __eventData[13], _stateMgrs[9].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 9;
                case 9:
                    // The text appends the context's ActivityFlowID. For example, an ID of 42
                    // gives "Billing Action processing started for service request# 42". A null ID
                    // adds nothing, because C# concatenation treats null as empty.
                    scopeContext.__AuditMessageText = ("Billing Action processing started for service request# " + billingContext.__ctx.ActivityFlowID);
                    if (this.PostProgressInc(segment, context, 10)) {
                        goto case 10;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 10:
                    // The detail stays empty for this entry; string.Empty equals the "" set in
                    // case 5.
                    scopeContext.__AuditMessageDetail = string.Empty;
                    if (this.PostProgressInc(segment, context, 11)) {
                        goto case 11;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 11:
                    // The state label passed with the audit entry for this point in processing.
                    scopeContext.__state = "STARTED";
                    if (this.PostProgressInc(segment, context, 12)) {
                        goto case 12;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 12:
                    // The path matches elements by local name, with HwsMessage in the Billing
                    // namespace and every later step in no namespace: ActionSection, then
                    // Approval, ApprovalRules and AuditMsg. Because it is wrapped in string(), a
                    // missing element yields "" rather than null.
                    scopeContext.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(billingContext.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/S" +
                                    "ervices/ZeroTouch/BuildingBlocks/Billing\']/*[local-name()=\'ActionSection\' and nam" +
                                    "espace-uri()=\'\']/*[local-name()=\'Approval\' and namespace-uri()=\'\']/*[local-name()=\'Approv" +
                                    "alRules\' and namespace-uri()=\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\']" +
                                    ")", typeof(string))));
                    if (this.PostProgressInc(segment, context, 13)) {
                        goto case 13;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 13:
                    if (!(this.PreProgressInc(segment, context, 14))) {
                        return StopConditions.ErrorEncountered;
                    }
                    this.Tracker.FireEvent(__eventLocations[88], __eventData[14], _stateMgrs[9].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 14;
                case 14:
                    // The scope is put into pending-commit state before the service call; if that
                    // fails the step is retried here.
                    if (!(scopeContext.PrepareToPendingCommit(segment))) {
                        return StopConditions.RetryTransaction;
                    }
                    if (this.PostProgressInc(segment, context, 15)) {
                        goto case 15;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 15:
                    if (!(this.PreProgressInc(segment, context, 16))) {
                        return StopConditions.ErrorEncountered;
                    }
                    {
                        ____scope2_9 serviceContext = scopeContext;
                        System.Type serviceType = typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage);
                        // The seven arguments are positional: source, text, sync message, detail,
                        // state, audit message, then context. Reordering them changes what the
                        // service receives in each parameter.
                        object[] serviceArgs = new object[7];
                        serviceArgs[0] = scopeContext.__AuditMessageSource;
                        serviceArgs[1] = scopeContext.__AuditMessageText;
                        serviceArgs[2] = actionContext.__SyncMessage;
                        serviceArgs[3] = scopeContext.__AuditMessageDetail;
                        serviceArgs[4] = scopeContext.__state;
                        serviceArgs[5] = scopeContext.__auditMsg;
                        serviceArgs[6] = billingContext.__ctx;
                        // Runs LogAuditMessage in this scope's context with the arguments above.
                        base.ExecService(serviceContext, serviceType, serviceArgs);
                    }
                    // After the call, each audit string is cleared. They are not used again in
                    // this scope, so they are not kept in its state.
                    if ((object)(scopeContext) != null) {
                        scopeContext.__AuditMessageDetail = null;
                    }
                    if ((object)(scopeContext) != null) {
                        scopeContext.__AuditMessageSource = null;
                    }
                    if ((object)(scopeContext) != null) {
                        scopeContext.__AuditMessageText = null;
                    }
                    if ((object)(scopeContext) != null) {
                        scopeContext.__auditMsg = null;
                    }
                    if ((object)(scopeContext) != null) {
                        scopeContext.__state = null;
                    }
                    goto case 16;
                case 16:
                    if (!(this.PreProgressInc(segment, context, 17))) {
                        return StopConditions.ErrorEncountered;
                    }
                    // The closing tracking event is marked as the end of a body. Its data carries
                    // the sync message.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body);
                    eventData.Messages.Add(actionContext.__SyncMessage);
                    this.Tracker.FireEvent(__eventLocations[89], eventData, _stateMgrs[9].TrackDataStream);
                    if (base.IsDebugged) {
                        return StopConditions.DebugBreak;
                    }
                    goto case 17;
                case 17:
                    // Cleanup before commit can fail; the step is then retried from this recorded
                    // point.
                    if (!(scopeContext.CleanupAndPrepareToCommit(segment))) {
                        return StopConditions.RetryTransaction;
                    }
                    if (this.PostProgressInc(segment, context, 18)) {
                        goto case 18;
                    }
                    else {
                        return StopConditions.ErrorEncountered;
                    }
                case 18:
                    if (!(this.PreProgressInc(segment, context, 19))) {
                        return StopConditions.ErrorEncountered;
                    }
                    // Progress is moved to 19 before committing the scope, so a re-entry skips
                    // straight to finishing.
                    scopeContext.OnCommit();
                    goto case 19;
                case 19:
                    // Marks this segment finished and notifies segment 8, as segment9 does, that a
                    // predecessor completed.
                    segment.SegmentDone();
                    _segments[8].PredecessorDone(this);
                    break;
            }
            return StopConditions.Completed;
        }
    }
}
