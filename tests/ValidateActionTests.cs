/*
 * Runs the ValidateAction action through the example host's Main, once on its own and once
 * dependent on a parent, and checks both what it printed and the event log entries it wrote. Each
 * test gets a fresh temporary folder holding its activation and synchronisation XML files and,
 * through MONO_EVENTLOG_TYPE, the event log store. Dispose puts that variable back and deletes the
 * folder, so one test's entries never show up in another's.
 */
using System;
using System.IO;
using Xunit;

// The ValidateAction action run through the example host: activation and parent synchronisation files made here,
// Windows event log entries kept as files by Mono in a folder of the test's own.
public class ValidateActionTests : IDisposable
{
    /// <summary>
    /// Used both as the dependent activation's ParentActionInstanceID and as the synchronise
    /// message's ActionInstanceID, so the two messages name the same parent instance.
    /// </summary>
    private const string Parent = "22222222-2222-2222-2222-222222222222";
    private readonly string _dir;
    private readonly string _eventLogType;

    public ValidateActionTests()
    {
        _dir = Path.Combine(Path.GetTempPath(), "validate-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(_dir);
        // Kept so Dispose can put back whatever the variable held before the test, including null.
        _eventLogType = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(_dir, "eventlog"));
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", _eventLogType);
        Directory.Delete(_dir, true);
    }

    private string Write(string name, string xml)
    {
        string file = Path.Combine(_dir, name);
        File.WriteAllText(file, xml);
        return file;
    }

    /// <summary>
    /// Each call gets a fresh ActionInstanceID; without a parent, ParentActionInstanceID is
    /// Guid.Empty and IsDependentOnParent is false. The Context payload carries ActivityFlowID
    /// flow-7, which the host's status lines are expected to quote.
    /// </summary>
    private string Activation(bool dependentOnParent)
    {
        return Write("activate.xml",
            "<ns0:HwsMessage xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Validate'>" +
            "<HwsSection HwsMessageType='Hws_Activate'>" +
            "<ActivityFlowID>flow-7</ActivityFlowID><ActionInstanceID>" + Guid.NewGuid() + "</ActionInstanceID>" +
            "<ParentActionInstanceID>" + (dependentOnParent ? Parent : Guid.Empty.ToString()) + "</ParentActionInstanceID>" +
            "<ActivityModelInstanceID>" + Guid.Empty + "</ActivityModelInstanceID>" +
            "<IsDependentOnParent>" + (dependentOnParent ? "true" : "false") + "</IsDependentOnParent>" +
            "<ActionProperties><Property Name='ServiceID'>7</Property><Property Name='RequestingUser'>alice</Property></ActionProperties>" +
            "</HwsSection>" +
            "<ActionSection><Validate><RuleName>ValidateMailboxRequest</RuleName><AuditMsg>mailbox checks</AuditMsg></Validate></ActionSection>" +
            "<Payloads><Context><ServiceName>Mailbox</ServiceName><ServiceID>7</ServiceID><ActivityFlowID>flow-7</ActivityFlowID>" +
            "<RequestingUser>alice</RequestingUser></Context></Payloads>" +
            "</ns0:HwsMessage>");
    }

    [Fact]
    public void ValidateAuditsAndSynchronizesTheContext()
    {
        string output = TestDirectory.Run("ValidateAction", Activation(false));

        // Entries are files at any depth below the eventlog folder, so every one is read and
        // joined into a single string for the searches that follow.
        string entries = string.Join("\n", Array.ConvertAll(
            Directory.GetFiles(Path.Combine(_dir, "eventlog"), "*", SearchOption.AllDirectories), File.ReadAllText));
        Assert.Contains("Source: Validate Building Block", entries);
        Assert.Contains("Pre-Loop Scope Started", entries);
        Assert.Contains("State=\"STARTED\" Message=\"Validate processing started for service request# flow-7", output);
        Assert.Contains("State=\"COMPLETE\" Message=\"Validate Action processing complete for service request# flow-7", output);
        // The activation's Context payload is expected back under ActionSection as the context the
        // action synchronises.
        Assert.Contains("<ActionSection><Context><ServiceName>Mailbox</ServiceName><ServiceID>7</ServiceID><ActivityFlowID>flow-7</ActivityFlowID>", output);
        Assert.Matches("instance ValidateAction [^:]*: completed", output);
    }

    [Fact]
    public void DependentValidateTakesTheContextFromTheParentsSynchronize()
    {
        // The parent's Context carries flow-from-parent instead of the activation's flow-7, so
        // finding it in the status lines shows the context came from this message.
        string sync = Write("parent-sync.xml",
            "<ns0:HwsMessage xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization'>" +
            "<HwsSection HwsMessageType='Hws_Synchronize'><ActionInstanceID>" + Parent + "</ActionInstanceID></HwsSection>" +
            "<ActionSection><Context><ServiceName>Mailbox</ServiceName><ActivityFlowID>flow-from-parent</ActivityFlowID></Context></ActionSection>" +
            "</ns0:HwsMessage>");

        string output = TestDirectory.Run("ValidateAction", Activation(true), sync);

        Assert.Contains("Validate processing started for service request# flow-from-parent", output);
        Assert.Contains("Validate Action processing complete for service request# flow-from-parent", output);
        // This text must be absent, meaning a subscription took the parent's synchronise message.
        Assert.DoesNotContain("no subscription received it", output);
        Assert.Matches("instance ValidateAction [^:]*: completed", output);
    }
}
