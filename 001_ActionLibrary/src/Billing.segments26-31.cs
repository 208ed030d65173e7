/*
 * Runs several resumable steps of the Billing orchestration service. Each segmentN method switches
 * on its Segment's Progress and moves through numbered cases. It yields by returning Paused,
 * Blocked, InBreakpoint or OutgoingRqst, and a later call picks up at the case recorded for it.
 * segment28 handles an exception in scope 4: it compensates scope 7 if that scope succeeded, then
 * starts scope 20 (segment29). Scope 20 builds a Hws_Finish message and starts scope 21
 * (segment30), which sends that message on ActionDirectBoundOutPort. segment26 sends scope 18's
 * message within scope 19, and segment27 and segment31 are catch handlers for scopes 19 and 21.
 * Scopes share state through _stateMgrs, indexed by scope number, and a child body reports back to
 * its parent's segment through PredecessorDone.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.BizTalk;
    using Microsoft.XLANGs.RuntimeTypes;
    using HwsSchemas = global::Microsoft.BizTalk.Hws.HwsSchemas;
    using HwsPromotedProperties = global::Microsoft.BizTalk.Hws.HwsPromotedProperties;

    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {


        #region ScopeSegment(0)
        /// <summary>
        /// Runs the body of scope 19: it sends scope 18's __SelfFinishMessage_Out_5 between
        /// PrepareToPendingCommit and CleanupAndPrepareToCommit, commits scope 19 and reports
        /// completion to segment 25. stopOn is consulted only right after the send.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment26(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            
            // The segment and the state managers are fetched by fixed index on every call, so
            // scopes 18 and 19 must already sit in _stateMgrs before this method runs, including
            // on resumed calls.
            Microsoft.XLANGs.Core.Segment IGNORE_segmentInfo = (Microsoft.XLANGs.Core.Segment)_segments[26];
            Microsoft.XLANGs.Core.Context currentContext = (Microsoft.XLANGs.Core.Context)(_stateMgrs[19]);
            __Billing_root_0 parentContext = (__Billing_root_0)_stateMgrs[0];
            ____scope11_19 scope_19 = (____scope11_19)(_stateMgrs[19]);
            ____scope10_18 scope_18 = (____scope10_18)(_stateMgrs[18]);
            
		// Progress selects the case to resume at; a fresh segment starts at 0 and falls through
		// the cases by goto. PreProgressInc guards steps whose work follows the call, so a false
		// result skips that work and returns Paused. PostProgressInc follows work already done.
		// Each call passes the number of the case that comes next.
		switch(IGNORE_segmentInfo.Progress)
		{
			case 0:
				// Set before the first progress call, so re-entering case 0 after a pause only
				// repeats this assignment.
				scope_19.PrologueCompleted = true;
				if (!PostProgressInc(IGNORE_segmentInfo, scope_19, 1))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				
			    goto case 1;
			case 1:
				if (PreProgressInc(IGNORE_segmentInfo, scope_19, 2))
				{
                    this.Tracker.FireEvent(__eventLocations[205], __eventData[6], _stateMgrs[19].TrackDataStream);
                    

					// With a debugger attached, the step returns InBreakpoint after its event; the
					// next case number has already been passed to PreProgressInc, so the following
					// call continues from there.
					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
				}
				else
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				
			    goto case 2;
			case 2:
			
				
				// A false result returns Blocked with the last recorded number still 2, so a later
				// call retries from this check before anything is sent.
				if (!scope_19.PrepareToPendingCommit(IGNORE_segmentInfo))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
				
				if (!PostProgressInc(IGNORE_segmentInfo, scope_19, 3))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				
			    goto case 3;
			case 3:
				if (PreProgressInc(IGNORE_segmentInfo, scope_19, 4))
				{
					
					
					// The message sent belongs to scope 18, while scope 19 is passed as the
					// context of the send on operation 0. The send runs only when PreProgressInc
					// accepts the move to case 4.
					ActionDirectBoundOutPort.SendMessage((int)0 , scope_18.__SelfFinishMessage_Out_5, null, null, scope_19, IGNORE_segmentInfo, (Microsoft.XLANGs.Core.ActivityFlags)1);
					// Stops with OutgoingRqst only when the caller's stopOn includes that flag;
					// otherwise execution falls straight into tracking the send.
					if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0)
						return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
				}
				else
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				
			    goto case 4;
			case 4:
				if (PreProgressInc(IGNORE_segmentInfo, scope_19, 5))
				{
					// The send tracking record carries the operation code, the message just sent
					// and the port name, and is fired at event location 206.
					global::Microsoft.XLANGs.RuntimeTypes.EventData sendEventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData((global::Microsoft.XLANGs.RuntimeTypes.Operation)0x20002);
					sendEventData.Messages.Add(scope_18.__SelfFinishMessage_Out_5);
					sendEventData.PortName = "ActionDirectBoundOutPort";
				 
                    this.Tracker.FireEvent(__eventLocations[206], sendEventData, _stateMgrs[19].TrackDataStream);
     				

					if (IsDebugged)
						return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
				}
				else
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				
			    goto case 5;
			case 5:
			
				
				// Cleanup may block like the earlier prepare step; the commit in case 6 is reached
				// only after this succeeds and progress moves to 6.
				if (!scope_19.CleanupAndPrepareToCommit(IGNORE_segmentInfo))
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
				
				if (!PostProgressInc(IGNORE_segmentInfo, scope_19, 6))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				
			    goto case 6;
			case 6:
				if (!PreProgressInc(IGNORE_segmentInfo, scope_19, 7))
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				
				// OnCommit runs only after PreProgressInc has accepted the move to 7, the case
				// that closes the segment.
				scope_19.OnCommit();
				
			    goto case 7;
			case 7:
				IGNORE_segmentInfo.SegmentDone();
				// Completion is reported to segment 25 after this segment marks itself done, in
				// the same way segment29 reports to segment28 and segment30 reports to segment29.
				_segments[25].PredecessorDone(this);
				
				
				return Microsoft.XLANGs.Core.StopConditions.Completed;				
		    // Any Progress beyond 7 means the segment already finished, so the call does nothing
		    // and reports Completed.
		    default:
			    
				return Microsoft.XLANGs.Core.StopConditions.Completed;
				
		} 
        }
        #endregion
        #region Catch Scopes
        #region ScopeSegment(1)
        /// <summary>
        /// Catch handler for scope 19. If the inner exception of the scope's stored
        /// __persistenceException_0 is exactly a PublishMessageException, the handler absorbs it
        /// and closes normally; any other inner exception makes the handler rethrow the stored
        /// exception.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment27(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            
            
            Microsoft.XLANGs.Core.Segment IGNORE_segmentInfo = (Microsoft.XLANGs.Core.Segment)_segments[27];
            Microsoft.XLANGs.Core.Context currentScope = (Microsoft.XLANGs.Core.Context)(_stateMgrs[19]);
            ____scope11_19 scope_19 = (____scope11_19)(_stateMgrs[19]);

		    switch(IGNORE_segmentInfo.Progress)
			 {			
				case 0:
					 
					 // Opens the handler for state manager 19. Only the absorbing path reaches
					 // OnEndCatchHandler(19, ...) in case 9, because the rethrow in case 6 leaves
					 // the method first.
					 base.OnBeginCatchHandler(19);
					 if (!PostProgressInc(IGNORE_segmentInfo, scope_19, 1))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 1;
					 
				case 1:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_19, 2))
					 {
						this.Tracker.FireEvent(__eventLocations[207], __eventData[18], _stateMgrs[19].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 2;
				case 2:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_19, 3))
					 {
						this.Tracker.FireEvent(__eventLocations[208], __eventData[5], _stateMgrs[19].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 3;
				case 3:
					// GetType() equality matches only the exact PublishMessageException type, so a
					// subclass takes the rethrow path. InnerException must be non-null here, or
					// GetType() throws a NullReferenceException.
					bool __ExceptionType = ((____scope11_19)(_stateMgrs[19])).__persistenceException_0.InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException);

					if (__ExceptionType)
					{	
						// Each branch records its own next case, so a call resumed after a pause
						// lands directly in the chosen branch without repeating the type test.
						if (!PostProgressInc(IGNORE_segmentInfo, scope_19, 4))
							return Microsoft.XLANGs.Core.StopConditions.Paused;
						
						goto case 4;
					}
					else
					{	
						if (!PostProgressInc(IGNORE_segmentInfo, scope_19, 5))
							return Microsoft.XLANGs.Core.StopConditions.Paused;
						
						goto case 5;
					}	
					
				case 4:
					 // Case 4 does no work of its own; it moves progress to 7, skipping the
					 // rethrow in cases 5 and 6.
					 if (!PostProgressInc(IGNORE_segmentInfo, scope_19, 7))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 7;
					 
				case 5:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_19, 6))
					 {
						this.Tracker.FireEvent(__eventLocations[209], __eventData[22], _stateMgrs[19].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 6;
				case 6:
					 
					 {
					 // The stored exception object itself is rethrown, not its inner exception,
					 // and it is not cleared on this path.
					 throw ((____scope11_19)(_stateMgrs[19])).__persistenceException_0;
					 }
					  
				case 7:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_19, 8))
					 {
						// Only the absorbing path clears __persistenceException_0 before its
						// closing tracking events.
						if (scope_19 != null)
							scope_19.__persistenceException_0 = null;
					 
						this.Tracker.FireEvent(__eventLocations[210], __eventData[7], _stateMgrs[19].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 8;
				case 8:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_19, 9))
					 {
						this.Tracker.FireEvent(__eventLocations[211], __eventData[19], _stateMgrs[19].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 9;
				case 9:
			
				     
				     ____scope11_19 __temp;
					 __temp = (____scope11_19)(_stateMgrs[19]);
					 // __exv__ is reset before the handler is closed and the segment marked done.
					 // break then reaches the Completed return; the switch has no default, so a
					 // Progress beyond 9 also returns Completed.
					 __temp.__exv__ = null;
					  
					 base.OnEndCatchHandler(19, IGNORE_segmentInfo);
				     IGNORE_segmentInfo.SegmentDone();
				     
				     break;
					
		    }// Switch
		    
		    return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        #endregion
        #region ScopeSegment(2)
        /// <summary>
        /// Catch handler for scope 4. If scope 7 succeeded, it first runs that scope's compensation
        /// and waits for it. It then starts scope 20 (segment29) and waits for it too. After that
        /// it calls Finally on scope 20 and ExceptionRaised on scope 4, and closes the handler.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment28(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            
            
            Microsoft.XLANGs.Core.Segment IGNORE_segmentInfo = (Microsoft.XLANGs.Core.Segment)_segments[28];
            Microsoft.XLANGs.Core.Context currentScope = (Microsoft.XLANGs.Core.Context)(_stateMgrs[4]);
            ____scope12_20 scope_20 = (____scope12_20)(_stateMgrs[20]);
            __TransactForParallelStatement_4 scope_4 = (__TransactForParallelStatement_4)(_stateMgrs[4]);
            __TransactAllActionSpecificLogic_7 scope_7 = (__TransactAllActionSpecificLogic_7)(_stateMgrs[7]);


		    switch(IGNORE_segmentInfo.Progress)
			 {			
				case 0:
					 
					 base.OnBeginCatchHandler(4);
					 if (!PostProgressInc(IGNORE_segmentInfo, scope_4, 1))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 1;
					 
				case 1:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_4, 2))
					 {
						this.Tracker.FireEvent(__eventLocations[216], __eventData[18], _stateMgrs[4].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 2;
				case 2:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_4, 3))
					 {
						this.Tracker.FireEvent(__eventLocations[217], __eventData[5], _stateMgrs[4].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 3;
				case 3:
					// Reads the success flag kept for state manager 7. True leads through cases 4
					// to 6 to compensate scope 7; false skips straight to case 7.
					bool __ExceptionType = _stateSucceeded[7];

					if (__ExceptionType)
					{	
						if (!PostProgressInc(IGNORE_segmentInfo, scope_4, 4))
							return Microsoft.XLANGs.Core.StopConditions.Paused;
						
						goto case 4;
					}
					else
					{	
						if (!PostProgressInc(IGNORE_segmentInfo, scope_4, 7))
							return Microsoft.XLANGs.Core.StopConditions.Paused;
						
						goto case 7;
					}	
					
				case 4:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_4, 5))
					 {
						this.Tracker.FireEvent(__eventLocations[218], __eventData[24], _stateMgrs[4].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 5;
				// Starts compensation of scope 7 under scope 4, records case 6 and returns
				// Blocked, so this handler stops here and a later call resumes at case 6.
				case 5:
					 (_stateMgrs[4] as global::Microsoft.XLANGs.Core.Context).RunChildCompensation(IGNORE_segmentInfo, 7, false, null);

					 if (!PostProgressInc(IGNORE_segmentInfo, scope_4, 6))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 return Microsoft.XLANGs.Core.StopConditions.Blocked;
					  
				case 6:
			        
                    // Case 6 fires its tracking event without a PreProgressInc guard or breakpoint
                    // check, then records 7 and moves on.
                    this.Tracker.FireEvent(__eventLocations[219], __eventData[25], _stateMgrs[4].TrackDataStream);

     				if (!PostProgressInc(IGNORE_segmentInfo, scope_4, 7))
     					return Microsoft.XLANGs.Core.StopConditions.Paused;
					 
				     goto case 7;
					 
				case 7:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_4, 8))
					 {
						this.Tracker.FireEvent(__eventLocations[220], __eventData[7], _stateMgrs[4].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 8;
				case 8:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_4, 9))
					 {
						this.Tracker.FireEvent(__eventLocations[221], __eventData[1], _stateMgrs[4].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 9;
				case 9:
					 
					 // A new state manager for scope 20 is created and stored in _stateMgrs[20]
					 // before progress moves on. Later calls rebuild scope_20 from that slot at
					 // the top of this method, and the local is lost once this call returns
					 // Blocked.
					 scope_20 = new ____scope12_20(this);
					 
					 _stateMgrs[20] = scope_20;
					 if (!PostProgressInc(IGNORE_segmentInfo, scope_4, 10))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 10;
				case 10:
					 // Starts scope 20 as a child of scope 4 and returns Blocked. Its body,
					 // segment29, ends by calling _segments[28].PredecessorDone, after which this
					 // handler continues at case 11.
					 scope_4.StartContext(IGNORE_segmentInfo, scope_20);
					 if (!PostProgressInc(IGNORE_segmentInfo, scope_4, 11))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 return Microsoft.XLANGs.Core.StopConditions.Blocked;
					  
				case 11:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_4, 12))
					 {
						this.Tracker.FireEvent(__eventLocations[236], __eventData[3], _stateMgrs[4].TrackDataStream);

						// Finally on scope 20 runs after its body has finished and before
						// ExceptionRaised on scope 4 in case 13.
						scope_20.Finally();

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 12;
				case 12:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_4, 13))
					 {
						this.Tracker.FireEvent(__eventLocations[237], __eventData[22], _stateMgrs[4].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 13;
				case 13:
					 // ExceptionRaised on scope 4 comes only after any compensation of scope 7 and
					 // the run of scope 20.
					 scope_4.ExceptionRaised();

					 if (!PostProgressInc(IGNORE_segmentInfo, scope_4, 14))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
				     goto case 14;
					 
				case 14:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_4, 15))
					 {
						this.Tracker.FireEvent(__eventLocations[238], __eventData[19], _stateMgrs[4].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 15;
				case 15:
			
			     	// No stored exception is cleared in this handler; only __exv__ on scope 4 is
			     	// reset before OnEndCatchHandler(4, ...).
			     	scope_4.__exv__ = null;
				 
					 base.OnEndCatchHandler(4, IGNORE_segmentInfo);
				     IGNORE_segmentInfo.SegmentDone();
				     
				     break;
					
		    }// Switch
		    
		    return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        #endregion
        #endregion
        #region LoopSegment(3)
        /// <summary>
        /// Body of scope 20. It builds the Hws_Finish message SelfFinishMessage_Out_4 and keeps it
        /// referenced on scope 20 while child scope 21 (segment30) sends it. It then releases the
        /// message, commits scope 20 and reports to segment28.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment29(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            
            
            Microsoft.XLANGs.Core.Segment IGNORE_segmentInfo = (Microsoft.XLANGs.Core.Segment)_segments[29];
            Microsoft.XLANGs.Core.Context currentContext = (Microsoft.XLANGs.Core.Context)(_stateMgrs[20]);
            // The scope_21 read here is replaced in case 6; calls that resume at case 8 read the
            // new one from _stateMgrs[21].
            ____scope13_21 scope_21 = (____scope13_21)(_stateMgrs[21]);
            __Billing_1 scope_1 = (__Billing_1)(_stateMgrs[1]);
            ____scope12_20 scope_20 = (____scope12_20)_stateMgrs[20];
            __TransactForParallelStatement_4 scope_4 = (__TransactForParallelStatement_4)(_stateMgrs[4]);
            
			switch(IGNORE_segmentInfo.Progress)
			{
				case 0:
	                // The XML holder lives on scope 20 rather than in a local so that it survives
	                // between the separate steps of cases 0 to 3.
	                scope_20.__finishMessageXml_4 = 
				        new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
			        ;
			        
					scope_20.PrologueCompleted = true;
				    if (!PostProgressInc(IGNORE_segmentInfo, scope_20, 1))
				    	return Microsoft.XLANGs.Core.StopConditions.Paused;
				    
				    goto case 1;
				    
				case 1:
					scope_20.__finishMessageXml_4.UnderlyingXmlDocument = 
						new System.Xml.XmlDocument();
				    ;
				    if (!PostProgressInc(IGNORE_segmentInfo, scope_20, 2))
				    	return Microsoft.XLANGs.Core.StopConditions.Paused;
				    
				    goto case 2;
				    
				case 2:
					if (PreProgressInc(IGNORE_segmentInfo, scope_20, 3))
					{
                        this.Tracker.FireEvent(__eventLocations[224], __eventData[4], _stateMgrs[20].TrackDataStream);

						if (IsDebugged)
							return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					}
					else
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 3;
				case 3:
			        __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish SelfFinishMessage_Out_4 = 
			        	new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_4", scope_20);
         			// Loads a fixed Hws_Finish document whose ActionInstanceID element holds
         			// literal text; no value from this instance goes into the XML body.
         			scope_20.__finishMessageXml_4.UnderlyingXmlDocument.LoadXml(
				        "<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'>"
				        +" <HwsSection HwsMessageType=\'Hws_Finish\' xmlns=\'\'>"
				        +" <ActionInstanceID>ActionInstanceID_0</ActionInstanceID>"
				        +" </HwsSection>"
				        +" </HwsMessage>");
			        ;
			        ((Microsoft.XLANGs.BaseTypes.XLANGPart)SelfFinishMessage_Out_4.part).LoadFrom(scope_20.__finishMessageXml_4.UnderlyingXmlDocument);
			        // Once the message part has been loaded from the document, the holder on scope
			        // 20 is dropped.
			        if (scope_20 != null)
			        {
			        	scope_20.__finishMessageXml_4 = null;
			        }
			        // ScheduleInstanceID is copied as a message property from scope 1's
			        // __ActivationMessage onto the new message, outside its XML body.
			        SelfFinishMessage_Out_4.SetPropertyValue
			        	(typeof(HwsPromotedProperties.ScheduleInstanceID),
			        	(string)scope_1.__ActivationMessage.GetPropertyValueThrows(typeof(HwsPromotedProperties.ScheduleInstanceID)));
			        // Any message already stored in __SelfFinishMessage_Out_4 is unreferenced
			        // before being replaced. The new one is then referenced on scope 20 and marked
			        // construction-complete.
			        if (scope_20.__SelfFinishMessage_Out_4 != null)
			        ((Microsoft.XLANGs.Core.Context)scope_20).UnrefMessage(scope_20.__SelfFinishMessage_Out_4);
			        scope_20.__SelfFinishMessage_Out_4 = SelfFinishMessage_Out_4;
			        ((Microsoft.XLANGs.Core.Context)scope_20).RefMessage(scope_20.__SelfFinishMessage_Out_4);
			        scope_20.__SelfFinishMessage_Out_4.
			        ConstructionCompleteEvent();

					if (!PostProgressInc(IGNORE_segmentInfo, scope_20, 4))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 4;
					
				case 4:
					if (PreProgressInc(IGNORE_segmentInfo, scope_20, 5))
					{
			            // The construct event carries the message stored on scope 20 in case 3.
			            global::Microsoft.XLANGs.RuntimeTypes.EventData constructEventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData((global::Microsoft.XLANGs.RuntimeTypes.Operation)0x100002);
						constructEventData.Messages.Add(scope_20.__SelfFinishMessage_Out_4);
						
                        this.Tracker.FireEvent(__eventLocations[225], constructEventData, _stateMgrs[20].TrackDataStream);

						if (IsDebugged)
							return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					}
					else
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 5;
				case 5:
					if (PreProgressInc(IGNORE_segmentInfo, scope_20, 6))
					{
                        this.Tracker.FireEvent(__eventLocations[226], __eventData[1], _stateMgrs[20].TrackDataStream);

						if (IsDebugged)
							return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					}
					else
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 6;
				case 6:
			
					
					// As in segment28, the new scope 21 state manager goes into _stateMgrs[21]
					// before progress moves on, because resumed calls read it from there.
					scope_21 = new ____scope13_21(this);
			
					_stateMgrs[21] = scope_21;
					if (!PostProgressInc(IGNORE_segmentInfo, scope_20, 7))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 7;
				case 7:
					// Returns Blocked after starting scope 21. Its body, segment30, calls
					// _segments[29].PredecessorDone when finished, and this method then continues
					// at case 8.
					scope_20.StartContext(IGNORE_segmentInfo, scope_21);
					if (!PostProgressInc(IGNORE_segmentInfo, scope_20, 8))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
					
				case 8:
					if (PreProgressInc(IGNORE_segmentInfo, scope_20, 9))
					{
					                    
						// The message is released only here, after scope 21 has run, because
						// segment30 reads scope_20.__SelfFinishMessage_Out_4 in order to send it.
						if (scope_20 != null && scope_20.__SelfFinishMessage_Out_4 != null)
						{
							((Microsoft.XLANGs.Core.Context)scope_20).UnrefMessage(scope_20.__SelfFinishMessage_Out_4);
							scope_20.__SelfFinishMessage_Out_4 = null;
						}
                        this.Tracker.FireEvent(__eventLocations[235], __eventData[3], _stateMgrs[20].TrackDataStream);

						scope_21.Finally();
						
						if (IsDebugged)
							return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					}
					else
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 9;
				case 9:
					// Commit preparation can block, in which case a later call retries from this
					// check.
					if (!scope_20.CleanupAndPrepareToCommit(IGNORE_segmentInfo))
						return Microsoft.XLANGs.Core.StopConditions.Blocked;
					
					if (!PostProgressInc(IGNORE_segmentInfo, scope_20, 10))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 10;
					
				case 10:
					if (!PreProgressInc(IGNORE_segmentInfo, scope_20, 11))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					scope_20.OnCommit();
					
					goto case 11;
				case 11:
					IGNORE_segmentInfo.SegmentDone();
					// Reports to segment 28, whose case 11 calls Finally on scope 20 and goes on
					// to end scope 4's catch handler.
					_segments[28].PredecessorDone(this);
					
					
					return Microsoft.XLANGs.Core.StopConditions.Completed;					
				default:
					
					return Microsoft.XLANGs.Core.StopConditions.Completed;
					
			}
        }
        #endregion
        #region ScopeSegment(4)
        /// <summary>
        /// Body of scope 21. It sends scope 20's finish message on ActionDirectBoundOutPort between
        /// PrepareToPendingCommit and CleanupAndPrepareToCommit, commits scope 21 and reports back
        /// to segment 29.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment30(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            
            
            Microsoft.XLANGs.Core.Segment IGNORE_segmentInfo = (Microsoft.XLANGs.Core.Segment)_segments[30];
            Microsoft.XLANGs.Core.Context currentContext = (Microsoft.XLANGs.Core.Context)(_stateMgrs[21]);
            ____scope13_21 scope_21 = (____scope13_21)(_stateMgrs[21]);
            __Billing_root_0 parentContext = (__Billing_root_0)_stateMgrs[0];
            ____scope12_20 scope_20 = (____scope12_20)_stateMgrs[20];
            
			switch(IGNORE_segmentInfo.Progress)
			{
				case 0:
					scope_21.PrologueCompleted = true;
				    if (!PostProgressInc(IGNORE_segmentInfo, scope_21, 1))
				    	return Microsoft.XLANGs.Core.StopConditions.Paused;
				    
				    goto case 1;
				    
				case 1:
					if (PreProgressInc(IGNORE_segmentInfo, scope_21, 2))
					{
                        this.Tracker.FireEvent(__eventLocations[228], __eventData[6], _stateMgrs[21].TrackDataStream);

						if (IsDebugged)
							return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					}
					else
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 2;
				case 2:
					if (!scope_21.PrepareToPendingCommit(IGNORE_segmentInfo))
						return Microsoft.XLANGs.Core.StopConditions.Blocked;
					
					if (!PostProgressInc(IGNORE_segmentInfo, scope_21, 3))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 3;
					
				case 3:
					if (PreProgressInc(IGNORE_segmentInfo, scope_21, 4))
					{
						// The message belongs to the parent, scope 20; scope 21 is only the
						// context of the send, so the parent must keep it referenced until this
						// segment is done.
						ActionDirectBoundOutPort.SendMessage(((int)(0)), scope_20.__SelfFinishMessage_Out_4, null, null, scope_21, IGNORE_segmentInfo, (Microsoft.XLANGs.Core.ActivityFlags)1);

						
						
						// Stops with OutgoingRqst only when the caller's stopOn includes that
						// flag.
						if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0)
							return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
					}
					else
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 4;
				case 4:
					if (PreProgressInc(IGNORE_segmentInfo, scope_21, 5))
					{
			            global::Microsoft.XLANGs.RuntimeTypes.EventData sendEventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData((global::Microsoft.XLANGs.RuntimeTypes.Operation)0x20002);
						sendEventData.Messages.Add(scope_20.__SelfFinishMessage_Out_4);
						sendEventData.PortName = "ActionDirectBoundOutPort";
						
                        this.Tracker.FireEvent(__eventLocations[229], sendEventData, _stateMgrs[21].TrackDataStream);

						if (IsDebugged)
							return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					}
					else
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 5;
				case 5:
					if (!scope_21.CleanupAndPrepareToCommit(IGNORE_segmentInfo))
						return Microsoft.XLANGs.Core.StopConditions.Blocked;
					
					if (!PostProgressInc(IGNORE_segmentInfo, scope_21, 6))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					goto case 6;
					
				case 6:
					if (!PreProgressInc(IGNORE_segmentInfo, scope_21, 7))
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					
					scope_21.OnCommit();
					
					goto case 7;
				case 7:
					IGNORE_segmentInfo.SegmentDone();
					// Reports to segment 29, whose case 8 releases the message and calls Finally
					// on scope 21.
					_segments[29].PredecessorDone(this);
					
					
					return Microsoft.XLANGs.Core.StopConditions.Completed;					
				default:
					
					return Microsoft.XLANGs.Core.StopConditions.Completed;
					
			}
        }
        #endregion
        #region Catch Scopes
        #region ScopeSegment(5)
        /// <summary>
        /// Catch handler for scope 21, following the same steps as segment27. A stored
        /// __persistenceException_0 whose inner exception is exactly a PublishMessageException is
        /// absorbed, and any other is rethrown.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment31(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            
            
            Microsoft.XLANGs.Core.Segment IGNORE_segmentInfo = (Microsoft.XLANGs.Core.Segment)_segments[31];
            Microsoft.XLANGs.Core.Context currentScope = (Microsoft.XLANGs.Core.Context)(_stateMgrs[21]);
            ____scope13_21 scope_21 = (____scope13_21)(_stateMgrs[21]);

		    switch(IGNORE_segmentInfo.Progress)
			 {			
				case 0:
					 
					 base.OnBeginCatchHandler(21);
					 if (!PostProgressInc(IGNORE_segmentInfo, scope_21, 1))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 1;
					 
				case 1:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_21, 2))
					 {
						this.Tracker.FireEvent(__eventLocations[230], __eventData[18], _stateMgrs[21].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 2;
				case 2:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_21, 3))
					 {
						this.Tracker.FireEvent(__eventLocations[231], __eventData[5], _stateMgrs[21].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 3;
				case 3:
					// As in segment27, GetType() equality excludes subclasses, and a null
					// InnerException would throw at this point.
					bool __ExceptionType = ((____scope13_21)(_stateMgrs[21])).__persistenceException_0.InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException);

					if (__ExceptionType)
					{	
						if (!PostProgressInc(IGNORE_segmentInfo, scope_21, 4))
							return Microsoft.XLANGs.Core.StopConditions.Paused;
						
						goto case 4;
					}
					else
					{	
						if (!PostProgressInc(IGNORE_segmentInfo, scope_21, 5))
							return Microsoft.XLANGs.Core.StopConditions.Paused;
						
						goto case 5;
					}	
					
				case 4:
					 if (!PostProgressInc(IGNORE_segmentInfo, scope_21, 7))
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 7;
					 
				case 5:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_21, 6))
					 {
						this.Tracker.FireEvent(__eventLocations[232], __eventData[22], _stateMgrs[21].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					  
					 goto case 6;
				case 6:
					 
					 {
					 // Rethrowing leaves the method before the stored exception is cleared and
					 // before OnEndCatchHandler(21, ...) runs.
					 throw ((____scope13_21)(_stateMgrs[21])).__persistenceException_0;
					 }
					  
				case 7:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_21, 8))
					 {
						if (scope_21 != null)
							scope_21.__persistenceException_0 = null;
					 
						this.Tracker.FireEvent(__eventLocations[233], __eventData[7], _stateMgrs[21].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 8;
				case 8:
					 if (PreProgressInc(IGNORE_segmentInfo, scope_21, 9))
					 {
						this.Tracker.FireEvent(__eventLocations[234], __eventData[19], _stateMgrs[21].TrackDataStream);

						 if (IsDebugged)
							 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
					 }
					 else
						 return Microsoft.XLANGs.Core.StopConditions.Paused;
					   
					 goto case 9;
				case 9:
			
				     
				     ____scope13_21 __temp3;
					 __temp3 = (____scope13_21)(_stateMgrs[21]);
					 // __exv__ is reset, the handler closed and the segment marked done. With no
					 // default case, a Progress beyond 9 also reaches the Completed return.
					 __temp3.__exv__ = null;
					  
					 base.OnEndCatchHandler(21, IGNORE_segmentInfo);
				     IGNORE_segmentInfo.SegmentDone();
				     
				     break;
					
		    }// Switch
		    
		    return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        #endregion
        #endregion

        /// <summary>
        /// Root context of the Billing service, held as state manager 0. Its Index is 0, the
        /// service's segment 0 serves as both its initial and final segment, and it reports no
        /// compensation segment.
        /// </summary>
        [SerializableAttribute()]
        public class __Billing_root_0 : Microsoft.XLANGs.Core.ServiceContext
        {
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

            public __Billing_root_0(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "Billing")
            {
            }

            public override int Index
            {
                get { return 0; }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get { return _service._segments[0]; }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get { return _service._segments[0]; }
            }

            public override int CompensationSegment
            {
                // -1 lies outside the range of indices into _segments.
                get { return -1; }
            }

            /// <summary>
            /// Runs the root's Finally on the error path before returning false.
            /// </summary>
            public override bool OnError()
            {
                Finally();
                return false;
            }
        }
    }

}
