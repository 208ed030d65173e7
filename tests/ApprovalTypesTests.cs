/*
 * Each test writes an XML message into its own temporary folder, loads it back as an XmlDocument
 * and wraps it with Envelope.FromXml. It then passes the envelope through a port's ReceiveMessage
 * into a newly built message object. The assertions read the promoted properties with
 * GetPropertyValueThrows and read body fields with Part.XPathLoad. xUnit makes a new instance for
 * each test, so the constructor gives every test a fresh folder and Dispose removes it afterwards.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.Services.ZeroTouch.ApprovalService;
using Microsoft.Services.ZeroTouch.BuildingBlocks;
using BaseSchemas = Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas;
using Microsoft.XLANGs.Core;
using Hws = Microsoft.BizTalk.Hws.HwsPromotedProperties;
using Xunit;

// Parts 003 and 011 are types only (no orchestration uses them): a file is received into their message types the way
// the stand-in runtime receives any message from outside (Envelope.FromXml, then a port's ReceiveMessage).
public class ApprovalTypesTests : IDisposable
{
    /// <summary>
    /// The Guid in "N" format is 32 hex digits with no hyphens, so every test instance gets a
    /// folder name no other run uses.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "approval-" + Guid.NewGuid().ToString("N"));

    public ApprovalTypesTests() { Directory.CreateDirectory(dir); }
    /// <summary>
    /// The delete is recursive, so the message files written by FromFile go with the folder.
    /// </summary>
    public void Dispose() { Directory.Delete(dir, true); }

    /// <summary>
    /// The text is saved to a file under dir and read back with XmlDocument.Load before it is
    /// wrapped, so the envelope holds a document loaded from disk; a name used twice in one test
    /// overwrites the earlier file.
    /// </summary>
    Envelope FromFile(string name, string xml)
    {
        string path = Path.Combine(dir, name);
        File.WriteAllText(path, xml);
        XmlDocument doc = new XmlDocument();
        doc.Load(path);
        return Envelope.FromXml(doc);
    }

    [Fact]
    public void ApproveRequestFileIsReceivedWithItsPromotedActivityFlowInstanceAndRule()
    {
        // The values flow-7, rule-2 and inst-3 are the ones the assertions expect back as promoted
        // properties, while bob is checked in the body instead.
        Envelope env = FromFile("approve.xml",
            "<ns0:Approval xmlns:ns0='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest'><ApprovalRules>" +
            "<ActivityFlowID>flow-7</ActivityFlowID><RuleID>rule-2</RuleID><InstanceID>inst-3</InstanceID><Level>1</Level><Type>Manager</Type>" +
            "<Rule /><Text>Approve the laptop</Text><Link /><Requester>ann</Requester><Cost>900</Cost><Service>Laptop</Service>" +
            "<ApprovingActor>bob</ApprovingActor><Result /><Reason /></ApprovalRules></ns0:Approval>");
        // The message object is given its content only by the ReceiveMessage call below, and the
        // assertions then read from it.
        __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest msg =
            new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest("ApproveRequest", null);

        // Every argument except the envelope and the message is zero or null, so the result
        // depends only on those two.
        new FileReceive(0, null).ReceiveMessage(0, env, msg, null, (Context)null, null);

        Assert.Equal("flow-7", msg.GetPropertyValueThrows(typeof(BaseSchemas.ActivityFlowID)));
        Assert.Equal("inst-3", msg.GetPropertyValueThrows(typeof(BaseSchemas.InstanceID)));
        Assert.Equal("rule-2", msg.GetPropertyValueThrows(typeof(BaseSchemas.RuleID)));
        // XPath string() gives the text of the first ApprovingActor anywhere in the document, here
        // "bob"; if the element were missing it would give "".
        Assert.Equal("bob", Part.XPathLoad(msg.part, "string(//ApprovingActor)", typeof(string)));
    }

    // The port an ApprovalAction orchestration would receive its activation on: none is in the product.
    sealed class ActivationPort : BTXPortBase { public ActivationPort() : base(0, null) { } }

    [Fact]
    public void ApprovalActionActivationFileIsReadWithItsPromotedHwsProperties()
    {
        // The distinct values action-1, model-1 and parent-1 let each assertion below tell which
        // element a promoted property came from.
        Envelope env = FromFile("activate.xml",
            "<ns0:HwsMessage xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval'>" +
            "<HwsSection HwsMessageType='Hws_Activate'><ActivityFlowID>flow-7</ActivityFlowID><ActivityFlowDescription /><InitiatingActor>ann</InitiatingActor>" +
            "<ActionTypeID /><ActionInstanceID>action-1</ActionInstanceID><ActionInstanceDescription /><ParentActionInstanceID>parent-1</ParentActionInstanceID>" +
            "<ParentTaskID /><ActivityModelTypeID /><ActivityModelInstanceID>model-1</ActivityModelInstanceID><ActivityModelStepID>0</ActivityModelStepID>" +
            "<IsDependentOnParent>true</IsDependentOnParent><ActivityFlowProperties /><ActionProperties /><HwsWebServiceUrl /></HwsSection>" +
            "<ActionSection><Approval><ApprovalRules><ActivityFlowID>flow-7</ActivityFlowID><RuleID>rule-2</RuleID><InstanceID>inst-3</InstanceID>" +
            "<Level>1</Level><Type>Manager</Type><Rule /><Text>Approve the laptop</Text><Link /><AuditMsg>approval asked</AuditMsg></ApprovalRules></Approval></ActionSection>" +
            "<Payloads><Context><ServiceName>Laptop</ServiceName></Context></Payloads></ns0:HwsMessage>");
        __messagetype_ApprovalAction_Hws_Activate msg = new __messagetype_ApprovalAction_Hws_Activate("ActivationMessage", null);

        // ActivationPort adds nothing but a constructor to BTXPortBase, so this runs the base
        // class's ReceiveMessage.
        new ActivationPort().ReceiveMessage(0, env, msg, null, (Context)null, null);

        // The property names differ from the element names: ScheduleInstanceID must hold the
        // ActionInstanceID value action-1, and ParentInstanceID the ParentActionInstanceID value
        // parent-1.
        Assert.Equal("action-1", msg.GetPropertyValueThrows(typeof(Hws.ScheduleInstanceID)));
        Assert.Equal("flow-7", msg.GetPropertyValueThrows(typeof(Hws.ActivityFlowID)));
        Assert.Equal("model-1", msg.GetPropertyValueThrows(typeof(Hws.ActivityModelInstanceID)));
        Assert.Equal("parent-1", msg.GetPropertyValueThrows(typeof(Hws.ParentInstanceID)));
        // Assert.Equal compares with the bool true, so the promoted value must be a boxed boolean;
        // the text "true" would not match.
        Assert.Equal(true, msg.GetPropertyValueThrows(typeof(Hws.IsDependentOnParent)));
        // The root is matched by local-name() because it is in the ns0 namespace, while the child
        // elements have no namespace and are matched by their plain names.
        Assert.Equal("approval asked", Part.XPathLoad(msg.part,
            "string(/*[local-name()='HwsMessage']/ActionSection/Approval/ApprovalRules/AuditMsg)", typeof(string)));
    }
}
