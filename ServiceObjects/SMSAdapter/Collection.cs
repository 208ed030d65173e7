/*
 * Wraps one WMI object bound by path and calls its methods by name. Each rule method fetches that
 * method's input parameters, sets collectionRule, invokes the method and converts the outputs to
 * uint. The WMI status comes back as the return value rather than as an exception.
 */
using System;
using System.Management;

namespace Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter
{
    // An SMS collection (WMI class SMS_Collection) bound to its path
    // (\\server\root\sms\site_XXX:SMS_Collection.CollectionID="..."): its membership rules and its deletion.
    public class Collection
    {
        private ManagementObject PrivateLateBoundObject;

        public Collection(ManagementPath path)
        {
            PrivateLateBoundObject = new ManagementObject(path);
        }

        public uint AddMembershipRule(ManagementBaseObject collectionRule, ref uint QueryID)
        {
            ManagementBaseObject inParams = PrivateLateBoundObject.GetMethodParameters("AddMembershipRule");
            inParams["collectionRule"] = collectionRule;
            ManagementBaseObject outParams = PrivateLateBoundObject.InvokeMethod("AddMembershipRule", inParams, null);
            // QueryID is written through ref before the status is returned, and Convert.ToUInt32
            // turns a null output into 0.
            QueryID = Convert.ToUInt32(outParams["QueryID"]);
            return Convert.ToUInt32(outParams["ReturnValue"]);
        }

        public uint DeleteMembershipRule(ManagementBaseObject collectionRule)
        {
            ManagementBaseObject inParams = PrivateLateBoundObject.GetMethodParameters("DeleteMembershipRule");
            inParams["collectionRule"] = collectionRule;
            ManagementBaseObject outParams = PrivateLateBoundObject.InvokeMethod("DeleteMembershipRule", inParams, null);
            return Convert.ToUInt32(outParams["ReturnValue"]);
        }

        public void Delete()
        {
            // Removes the collection itself from WMI, not just this wrapper.
            PrivateLateBoundObject.Delete();
        }
    }
}
