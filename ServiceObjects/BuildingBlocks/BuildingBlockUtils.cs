using System;
using System.Configuration;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload;

namespace Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks
{
    // Helpers every action building block uses: settings, logging, XML (de)serialisation of its
    // parameters and Context, and the Hws_Synchronize message that carries the Context to the next action.
    [Serializable]
    public class BuildingBlockUtils
    {
        public const string SynchronizationNamespace = "http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization";
        public const string StandardExceptionNamespace = "http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionSchema";
        public const string CompletionMessageNamespace = "http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage";

        /// <summary>
        /// ConfigurationManager gives null for a key that is not in appSettings.
        /// </summary>
        public string GetAppSettingsValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        // Debug events are written only when the setting applicationLogLevel is "debug".
        public void LogBuildingBlockDebugEvent(string message)
        {
            // The comparison is case-sensitive, and a missing setting (null) never matches.
            // "Debug" or no setting at all writes nothing.
            if (GetAppSettingsValue("applicationLogLevel") == "debug")
            {
                Trace.WriteLine(message, "ZeroTouch");
            }
        }

        public void LogBuildingBlockErrorEvent(string message)
        {
            Trace.TraceError(message);
        }

        public object DeserializeObject(Type type, string xml)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            // A null xml throws before deserialising. Text that does not fit the type makes
            // Deserialize throw InvalidOperationException.
            using (StringReader reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }

        public string SerializeObject(object obj)
        {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // The empty prefix mapping keeps the xsi and xsd namespace declarations off the root
            // element.
            namespaces.Add("", "");
            XmlWriterSettings settings = new XmlWriterSettings();
            // With no <?xml?> header, the text can be placed as an element inside another
            // document.
            settings.OmitXmlDeclaration = true;
            using (StringWriter text = new StringWriter())
            {
                using (XmlWriter writer = XmlWriter.Create(text, settings))
                {
                    serializer.Serialize(writer, obj, namespaces);
                }
                // The text is read only after the writer is disposed, which flushes it. Reading
                // inside the inner using could miss the end of the output.
                return text.ToString();
            }
        }

        public Context GetContextObject(string contextXml)
        {
            return (Context)DeserializeObject(typeof(Context), contextXml);
        }

        // The synchronisation message an independent action starts from: the activation's HwsSection
        // and the Context it was activated with.
        public XmlDocument SetupSyncMsgInstance(XmlDocument activationMessage)
        {
            // local-name() matches these elements in whatever namespace the activation uses. A
            // message without a Context gives null, which becomes an empty <Context/>.
            XmlNode context = activationMessage.SelectSingleNode("/*[local-name()='HwsMessage']/*[local-name()='Payloads']/*[local-name()='Context']");
            return BuildSyncMessage(activationMessage, context == null ? null : context.OuterXml);
        }

        // The synchronisation message an action sends when its work is done: the activation's HwsSection
        // and the action's Context, marked as the last action's successful outcome.
        public XmlDocument GetSyncMsgInstance(XmlDocument activationMessage, string serializedContext)
        {
            XmlDocument sync = BuildSyncMessage(activationMessage, serializedContext);
            // The serialized Context's root must be an element named Context in no namespace.
            // Otherwise this finds nothing and the next line throws NullReferenceException.
            XmlElement context = (XmlElement)sync.SelectSingleNode("/*/ActionSection/Context");
            XmlElement status = (XmlElement)context.SelectSingleNode("LastActionStatus");
            // An existing LastActionStatus is overwritten. Otherwise a new one is appended as the
            // Context's last child.
            if (status == null)
            {
                status = sync.CreateElement("LastActionStatus");
                context.AppendChild(status);
            }
            status.InnerText = "success";
            return sync;
        }

        // The mail StandardExceptionHandling sends to the requester: the 9 strings onto the StandardExceptionSchema Root's
        // elements in field order.
        public XmlDocument BuildStandardExceptionMessage(string errorNumber, string errorMessage, string errorDescription, string activityFlowID, string serviceName, string serviceID, string requestingUser, string targetUser, string targetDevice)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ns0", "Root", StandardExceptionNamespace);
            doc.AppendChild(root);
            // Names and values pair by position, so reordering one array without the other swaps
            // fields.
            AppendElements(root,
                new string[] { "ErrorNumber", "ErrorMessage", "ErrorDescription", "ActivityFlowID", "ServiceName", "ServiceID", "RequestingUser", "TargetUser", "TargetDevice" },
                new string[] { errorNumber, errorMessage, errorDescription, activityFlowID, serviceName, serviceID, requestingUser, targetUser, targetDevice });
            return doc;
        }

        // An empty CompletionMessage (Root with its elements in schema order) whose fields the caller fills in.
        public XmlDocument BuildCompletionMessage()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ns0", "Root", CompletionMessageNamespace);
            doc.AppendChild(root);
            foreach (string name in new string[] { "MessageText", "ServiceName", "ActivityFlowID", "TargetDevice", "TargetUser" })
            {
                root.AppendChild(doc.CreateElement(name));
            }
            return doc;
        }

        // A user's mail address from the directory: the account name (the user part of DOMAIN\user) is looked up by
        // its sAMAccountName under the directory path that the setting DirectoryPath names. A user the directory
        // does not know is logged as an error and fails the lookup.
        public string GetEMailAddressForUserName(string userName)
        {
            string account = userName.Substring(userName.IndexOf('\\') + 1);
            using (DirectoryEntry root = new DirectoryEntry(GetAppSettingsValue("DirectoryPath")))
            using (DirectorySearcher searcher = new DirectorySearcher(root, "(sAMAccountName=" + EscapeFilterValue(account) + ")", new string[] { "mail" }))
            {
                SearchResult result = searcher.FindOne();
                // An account that is found but has no mail value fails the same way as an unknown
                // one.
                if (result == null || result.Properties["mail"].Count == 0)
                {
                    string error = "No mail address in the directory for user " + userName;
                    LogBuildingBlockErrorEvent(error);
                    throw new ArgumentException(error, "userName");
                }
                // When the account has several mail values, the first is returned.
                return (string)result.Properties["mail"][0];
            }
        }

        // Ends the activity flow the failed action belongs to: HWS is handed an Hws_Interrupt naming the action
        // instance (InterruptType Abort, or Rollback when abort is false) and interrupts the flow's running actions.
        public void InterruptActivityFlow(string actionInstanceID, bool abort)
        {
            XmlDocument interrupt = new XmlDocument();
            XmlElement root = interrupt.CreateElement("ns0", "HwsMessage", "http://schemas.microsoft.com/Hws/2003/Hws_Interrupt");
            interrupt.AppendChild(root);
            XmlElement section = interrupt.CreateElement("HwsSection");
            section.SetAttribute("HwsMessageType", "Hws_Interrupt");
            root.AppendChild(section);
            AppendElements(section,
                new string[] { "ActivityFlowID", "ActionInstanceID", "ActivityModelInstanceID", "InterruptType" },
                new string[] { "", actionInstanceID, "", abort ? "Abort" : "Rollback" });
            Microsoft.XLANGs.Core.Engine.Current.InterruptActivityFlow(interrupt);
        }

        // The document a rules-engine XML fact (a TypedXmlDocument) holds once the policy has run over it.
        public XmlDocument GetDocumentFromRulesEngineObject(object rulesEngineObject)
        {
            XmlNode node = ((Microsoft.RuleEngine.TypedXmlDocument)rulesEngineObject).Document;
            // Document may be a node inside a document rather than the document itself. In that
            // case the whole owner document is returned, not just that node.
            return node as XmlDocument ?? node.OwnerDocument;
        }

        // One element a name, in order, under parent, each holding the value of its place ("" for null).
        private static void AppendElements(XmlElement parent, string[] names, string[] values)
        {
            // values must be at least as long as names, or this throws IndexOutOfRangeException.
            // Extra values are ignored.
            for (int i = 0; i < names.Length; i++)
            {
                // AppendChild returns the appended element, so InnerText is set on the new
                // element.
                parent.AppendChild(parent.OwnerDocument.CreateElement(names[i])).InnerText = values[i] ?? "";
            }
        }

        // A value written so that a directory search filter reads it as literal text.
        private static string EscapeFilterValue(string value)
        {
            // Backslashes are replaced first so the backslashes added by the later replacements
            // are not escaped again. For example, "ab(c)" becomes "ab\28c\29".
            return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        private static XmlDocument BuildSyncMessage(XmlDocument activationMessage, string contextXml)
        {
            XmlDocument sync = new XmlDocument();
            XmlElement root = sync.CreateElement("ns0", "HwsMessage", SynchronizationNamespace);
            sync.AppendChild(root);
            XmlNode activationSection = activationMessage.SelectSingleNode("/*[local-name()='HwsMessage']/*[local-name()='HwsSection']");
            XmlElement hwsSection = sync.CreateElement("HwsSection");
            // Only the child nodes are copied, not the activation section's attributes. So the
            // HwsMessageType set below is the only one the section carries.
            if (activationSection != null)
            {
                foreach (XmlNode child in activationSection.ChildNodes)
                {
                    // ImportNode is needed because a node from another document cannot be appended
                    // directly; AppendChild throws ArgumentException.
                    hwsSection.AppendChild(sync.ImportNode(child, true));
                }
            }
            hwsSection.SetAttribute("HwsMessageType", "Hws_Synchronize");
            root.AppendChild(hwsSection);
            XmlElement actionSection = sync.CreateElement("ActionSection");
            root.AppendChild(actionSection);
            XmlDocument context = new XmlDocument();
            // A null or empty context gives an empty <Context/>. Text that is not well-formed XML
            // throws XmlException.
            context.LoadXml(string.IsNullOrEmpty(contextXml) ? "<Context/>" : contextXml);
            actionSection.AppendChild(sync.ImportNode(context.DocumentElement, true));
            return sync;
        }
    }
}
