/*
 * Runs the SMSAdapter action through TestDirectory.Run and then reads the site's resulting state
 * back through System.Management queries. The constructor writes the site's known machines to
 * machines.txt in a per-test folder and points SMS_SITE_DATA there before calling
 * TestDirectory.Start, so the action and the test's own searchers see the same site data. Item
 * builds one class and verb element with its parameters, and Activation wraps any number of them,
 * so a single activation can run several operations in order. One test checks a successful
 * create-and-add sequence, the other a machine the site does not know.
 */
using System;
using System.IO;
using System.Management;
using Xunit;

// The SMSAdapter action run through the example host: an activation made here, the SMS site being the
// System.Management stand-in's site in a temp folder (SMS_SITE_DATA) that knows the machines WKS001 and WKS002.
public class SMSAdapterTests : IDisposable
{
    /// <summary>
    /// WMI path of the site namespace for site code ZTP, matching the SMSSiteCode given in
    /// Activation.
    /// </summary>
    private const string Site = "\\\\.\\root\\sms\\site_ZTP";
    private readonly string _dir;
    private readonly string _data;

    public SMSAdapterTests()
    {
        _dir = Path.Combine(Path.GetTempPath(), "sms-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(_dir);
        // Only these two names are known to the site; any other machine, such as WKS999, counts as
        // unknown.
        File.WriteAllText(Path.Combine(_dir, "machines.txt"), "WKS001\nWKS002\n");
        // Previous value kept so Dispose can restore it, as the variable is process-wide.
        _data = Environment.GetEnvironmentVariable("SMS_SITE_DATA");
        Environment.SetEnvironmentVariable("SMS_SITE_DATA", _dir);
        TestDirectory.Start();
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("SMS_SITE_DATA", _data);
        Directory.Delete(_dir, true);
    }

    /// <summary>
    /// parameters are flat name, value pairs: Item("SMS_Package", "Create", "PackageName",
    /// "Office") gives one ClassParameters element with Name PackageName, Value Office and Type
    /// string; an odd count throws IndexOutOfRangeException on the last name.
    /// </summary>
    private static string Item(string smsClass, string verb, params string[] parameters)
    {
        string xml = "<SMSClass><Class>" + smsClass + "</Class><Verb>" + verb + "</Verb>";
        for (int i = 0; i < parameters.Length; i += 2)
        {
            xml += "<ClassParameters><Name>" + parameters[i] + "</Name><Value>" + parameters[i + 1] + "</Value><Type>string</Type></ClassParameters>";
        }
        return xml + "</SMSClass>";
    }

    private string Activation(string targetDevice, string items)
    {
        // items is pasted in unchanged between SMSSiteCode and AuditMsg; the ENDFLOW rule's
        // ExceptionDescription is the text the failure test expects in the exception mail.
        string xml =
            "<ns0:HwsMessage xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction'>" +
            "<HwsSection HwsMessageType='Hws_Activate'>" +
            "<ActivityFlowID>flow-7</ActivityFlowID><ActionInstanceID>" + Guid.NewGuid() + "</ActionInstanceID>" +
            "<ParentActionInstanceID>" + Guid.NewGuid() + "</ParentActionInstanceID>" +
            "<ActivityModelInstanceID>" + Guid.NewGuid() + "</ActivityModelInstanceID>" +
            "<IsDependentOnParent>false</IsDependentOnParent></HwsSection>" +
            "<ActionSection><RunSMS><SMSServer>SMSSRV01</SMSServer><SMSSiteCode>ZTP</SMSSiteCode>" + items +
            "<AuditMsg>workstation setup</AuditMsg>" +
            "<ExceptionRule><Type>ENDFLOW</Type><RuleParameters/><ExceptionDescription>SMS step failed</ExceptionDescription><ContinueOnException>false</ContinueOnException></ExceptionRule>" +
            "</RunSMS></ActionSection>" +
            "<Payloads><Context><ServiceName>Workstation</ServiceName><ServiceID>9</ServiceID><ActivityFlowID>flow-7</ActivityFlowID>" +
            "<RequestingUser>CORP\\alice</RequestingUser><TargetDevice>" + targetDevice + "</TargetDevice></Context></Payloads>" +
            "</ns0:HwsMessage>";
        string file = Path.Combine(_dir, "activate.xml");
        File.WriteAllText(file, xml);
        return file;
    }

    [Fact]
    public void CreatesTheCollectionUnderItsParentAndAddsTheMachine()
    {
        // The three items run in order: create collection Test under COLLROOT, add WKS002 to
        // ZTP00001, the id the create is expected to assign, then create a package.
        string output = TestDirectory.Run("SMSAdapter", Activation("WKS002",
            Item("SMS_Collection", "Create", "CollectionName", "Test", "ParentCollectionID", "COLLROOT") +
            Item("SMS_Collection", "AddDirectMembershipRule", "TargetDevice", "WKS002", "CollectionID", "ZTP00001") +
            Item("SMS_Package", "Create", "PackageName", "Office")));

        ManagementObjectCollection collections = new ManagementObjectSearcher(Site, "SELECT * FROM SMS_Collection").Get();
        // Two collections after one create means one already existed in the site and only one was
        // added.
        Assert.Equal(2, collections.Count);
        ManagementObject test = null;
        // The loop keeps the last match; the test expects exactly one collection named Test.
        foreach (ManagementObject c in new ManagementObjectSearcher(Site, "SELECT * FROM SMS_Collection WHERE Name = 'Test'").Get())
        {
            test = c;
        }
        Assert.Equal("ZTP00001", test["CollectionID"]);
        // Each link record for the new collection must name COLLROOT as its parent.
        foreach (ManagementObject link in new ManagementObjectSearcher(Site, "SELECT * FROM SMS_CollectToSubCollect WHERE subCollectionID = 'ZTP00001'").Get())
        {
            Assert.Equal("COLLROOT", link["parentCollectionID"]);
        }
        // The add step must leave exactly one direct membership rule on the new collection.
        ManagementBaseObject rule = Assert.Single((ManagementBaseObject[])test["CollectionRules"]);
        Assert.Equal("2", rule["ResourceID"]);
        // The rule name combines the device, a fixed text and the requesting user taken from the
        // activation's Context.
        Assert.Equal("WKS002 added by ZTP for Requester: CORP\\alice", rule["RuleName"]);

        // A successful run logs STARTED, sends a sync message and a finish message, and sends no
        // mail.
        Assert.Contains("State=\"STARTED\"", output);
        Assert.Contains("SendOrReceiveSyncMessage", output);
        Assert.Contains("SendOrReceiveFinishMessage", output);
        Assert.DoesNotContain("mailto:", output);
        Assert.Matches("instance SMSAdapter [^:]*: completed", output);
    }

    [Fact]
    public void AMachineTheSiteDoesNotKnowGoesToStandardExceptionHandlingWithTheActivationsRule()
    {
        string output = TestDirectory.Run("SMSAdapter", Activation("WKS999",
            Item("SMS_Collection", "DeleteDirectMembershipRule", "TargetDevice", "WKS999", "CollectionID", "COLLROOT")));

        // The exception is audited under the source name SMS ADAPTER ACTION.
        Assert.Contains("Source=\"SMS ADAPTER ACTION\" State=\"EXCEPTION\"", output);
        Assert.Contains("Machine WKS999 is not known to the SMS site", output);
        // The exception mail goes to the requester's address looked up from the directory.
        Assert.Contains("address mailto:alice.smith@corp.example", output);
        // The ExceptionDescription of the activation's rule becomes the mail's ErrorMessage.
        Assert.Contains("<ErrorMessage>SMS step failed</ErrorMessage>", output);
        // No STARTED audit row is written when the only item fails.
        Assert.DoesNotContain("State=\"STARTED\"", output);
        Assert.Contains("SendOrReceiveFinishMessage", output);
        // Even after the exception the instance ends as completed, not terminated, and the finish
        // message is sent.
        Assert.Matches("instance SMSAdapter [^:]*: completed", output);
    }
}
