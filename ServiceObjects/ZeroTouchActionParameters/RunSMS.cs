using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // The SMS action's parameters (ActionSection/RunSMS of its activation): the SMS site server and code,
    // one SMSClass element per command (Class, Verb and its ClassParameters), and the action's ExceptionRule.
    [Serializable]
    [XmlRoot("RunSMS", Namespace = "")]
    public class RunSMS
    {
        public string SMSServer { get; set; }
        public string SMSSiteCode { get; set; }

        [XmlElement("SMSClass")]
        public RunSMSClasses SMSClass { get; set; } = new RunSMSClasses();

        public ActionExceptionRule ExceptionRule { get; set; }
    }

    [Serializable]
    public class RunSMSClasses : List<RunSMSClass>
    {
        public RunSMSClass GetItemForIndex(int index)
        {
            return this[index];
        }
    }

    // One command: Class "SMS_Collection" (or "SMS_Package", "SMS_Advertisement"), Verb "AddDirectMembershipRule",
    // "DeleteDirectMembershipRule", "Create" or "Delete".
    [Serializable]
    public class RunSMSClass
    {
        public string Class { get; set; }
        public string Verb { get; set; }

        [XmlElement("ClassParameters")]
        public RunSMSClassParameters ClassParameters { get; set; } = new RunSMSClassParameters();
    }

    [Serializable]
    public class RunSMSClassParameters : List<RunSMSClassParameter>
    {
        // The value of the parameter of that name; null when the command has none.
        public string GetParameterByName(string name)
        {
            RunSMSClassParameter parameter = Find(p => p.Name == name);
            return parameter == null ? null : parameter.Value;
        }
    }

    [Serializable]
    public class RunSMSClassParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
    }
}
