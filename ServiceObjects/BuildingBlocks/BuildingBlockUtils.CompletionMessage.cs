using System.Xml;

namespace Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks
{
    public partial class BuildingBlockUtils
    {
        public const string CompletionMessageNamespace = "http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage";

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
    }
}
