/*
 * Defines the message and port bindings for the AuditAction.Hws_Activate schema. A part wrapper
 * hands out one shared schema instance. A message type holds exactly one such part, named "part",
 * and creates it in its constructor. A private one-way port type accepts that message type through
 * its only operation, ActivationOperation.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    
    
    
    /// <summary>
    /// Part wrapper for the Hws_Activate schema. Each message instance gets its own wrapper, but
    /// every wrapper reports the same schema object.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __AuditAction_Hws_Activate__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Created once by the static initializer and shared by every part wrapper and every
        /// message. PartSchema only returns it and never builds a new one.
        /// </summary>
        private static AuditAction.Hws_Activate _schema = new AuditAction.Hws_Activate();
        
        public __AuditAction_Hws_Activate__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// The attribute's type, name and part-type arrays are parallel. Index 0 of each describes the
    /// single part, so adding a part means extending all three arrays in the same order.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "AuditAction.Hws_Activate", new System.Type[] {
            typeof(AuditAction.Hws_Activate)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__AuditAction_Hws_Activate__)}, 0, "http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Audit#HwsMessage")]
    [System.SerializableAttribute()]
    public sealed class __messagetype_AuditAction_Hws_Activate : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __AuditAction_Hws_Activate__ part;
        
        // The constructor calls this method, so part is never null once an instance exists. The
        // name "part" and index 0 given to the wrapper must match what AddPart registers and what
        // the attribute lists.
        private void __CreatePartWrappers() {
            part = new __AuditAction_Hws_Activate__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        public __messagetype_AuditAction_Hws_Activate(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
    
    internal sealed partial class Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        /// <summary>
        /// PortTypeOperation names the message type as the only request and passes an empty fault
        /// list.
        /// </summary>
        [System.Serializable]
        [PortType(EXLangSAccess.ePrivate, "")]
        [PortTypeOperation("ActivationOperation", new System.Type[] {
                typeof(__messagetype_AuditAction_Hws_Activate)}, new string[0])]
        internal sealed class ActionActivationPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
            
            public static readonly EXLangSAccess __access = EXLangSAccess.ePrivate;
            
            // The flow is OneWay and the response type is null, so the operation expects no reply.
            public static Microsoft.XLANGs.Core.OperationInfo ActivationOperation = new Microsoft.XLANGs.Core.OperationInfo("ActivationOperation", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionActivationPortType), typeof(__messagetype_AuditAction_Hws_Activate), null, new System.Type[0], new string[0]);
            
            public ActionActivationPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                    base(portInfo, s) {
            }
            
            public ActionActivationPortType(ActionActivationPortType p) : 
                    base(p) {
            }
            
            // Clone goes through the copy constructor, so the runtime gets a separate port object
            // of the same type built from this one.
            public override Microsoft.XLANGs.Core.PortBase Clone() {
                ActionActivationPortType clone = new ActionActivationPortType(this);
                return clone;
            }
            
            // Builds a new Hashtable on every get. Callers can change the result without touching
            // the static ActivationOperation entry.
            public static System.Collections.Hashtable OperationsInformation {
                get {
                    System.Collections.Hashtable h = new System.Collections.Hashtable();
                    h["ActivationOperation"] = ActionActivationPortType.ActivationOperation;
                    return h;
                }
            }
        }
    }
}
