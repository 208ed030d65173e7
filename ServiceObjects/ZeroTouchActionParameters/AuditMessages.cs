using System;
using System.Collections;
using System.Xml.Serialization;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // Parameters of the Audit action: the ActionSection/AuditMessages element of its activation message,
    // one Audit element per message to record.
    [Serializable]
    [XmlRoot("AuditMessages", Namespace = "")]
    public class AuditMessages
    {
        private AuditMessageCollection audit = new AuditMessageCollection();

        [XmlElement("Audit")]
        public AuditMessageCollection Audit
        {
            get { return audit; }
            set { audit = value; }
        }
    }

    // The Audit elements of an AuditMessages document, in document order.
    [Serializable]
    public class AuditMessageCollection : CollectionBase
    {
        public int Add(AuditMessage item)
        {
            return List.Add(item);
        }

        public AuditMessage this[int index]
        {
            get { return (AuditMessage)List[index]; }
        }

        public AuditMessage GetItemForIndex(int index)
        {
            return this[index];
        }
    }

    // One message of the Audit action. Type "1" is written as an audit row, Type "2" as an event log entry
    // whose entry type Status gives ("1" Error, "2" Warning, "3" Information, "4" FailureAudit, "5" SuccessAudit).
    [Serializable]
    public class AuditMessage
    {
        private string type;
        private string status;
        private string message;
        private string moniker;
        private ActionExceptionRule exceptionRule;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public string Moniker
        {
            get { return moniker; }
            set { moniker = value; }
        }

        public ActionExceptionRule ExceptionRule
        {
            get { return exceptionRule; }
            set { exceptionRule = value; }
        }
    }
}
