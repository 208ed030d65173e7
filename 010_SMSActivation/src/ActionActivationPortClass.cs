/*
 * Defines the private port type that the SMSAdapter service uses for its activation port. It has
 * one one-way operation, ActivationOperation, whose only message type is
 * __messagetype_SMSAction_Hws_Activate, and it provides copying and an operation lookup table for
 * the runtime.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    
    
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        [System.Serializable]
        [PortType(EXLangSAccess.ePrivate, "")]
        [PortTypeOperation("ActivationOperation", new System.Type[] {
                typeof(__messagetype_SMSAction_Hws_Activate)}, new string[0])]
        internal sealed class ActionActivationPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
            
            public static readonly EXLangSAccess __access = EXLangSAccess.ePrivate;
            
            // This is the shared static description of the operation; with OneWay flow the
            // activation message comes in and no reply goes back.
            public static Microsoft.XLANGs.Core.OperationInfo ActivationOperation = new Microsoft.XLANGs.Core.OperationInfo("ActivationOperation", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionActivationPortType), typeof(__messagetype_SMSAction_Hws_Activate), null, new System.Type[0], new string[0]);
            
            public ActionActivationPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                    base(portInfo, s) {
            }
            
            public ActionActivationPortType(ActionActivationPortType p) : 
                    base(p) {
            }
            
            // Copies through the copy constructor, so the clone keeps the base port state handed
            // to base(p).
            public override Microsoft.XLANGs.Core.PortBase Clone() {
                ActionActivationPortType clone = new ActionActivationPortType(this);
                return clone;
            }
            
            // Builds a new Hashtable on every read, keyed by operation name; changing one caller's
            // table does not reach others, though the OperationInfo inside it is the shared static
            // instance.
            public static Hashtable OperationsInformation {
                get {
                    Hashtable h = new Hashtable();
                    h["ActivationOperation"] = ActionActivationPortType.ActivationOperation;
                    return h;
                }
            }
        }
    }
}
