/*
 * Runs the Audit action from start to finish through TestDirectory.Run with an activation file,
 * then checks both the console output and the event log entries the action left. The constructor
 * points MONO_EVENTLOG_TYPE at an eventlog folder inside a fresh temporary folder, so no test sees
 * another test's entries. Dispose restores the earlier value of the variable and deletes the
 * folder. WriteActivation wraps Audit records built by Audit in an Hws_Activate message, and
 * AuditActionEntries reads back the entries whose source is "Audit Action".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

// The Audit action run as a user runs it: the example host activates Audit with an activation message file.
public class AuditTests : IDisposable
{
    private readonly string folder;
    private readonly string eventLogFolder;
    private readonly string previousEventLogType;

    public AuditTests()
    {
        folder = Path.Combine(Path.GetTempPath(), "AuditTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        eventLogFolder = Path.Combine(folder, "eventlog");
        // The value is saved before it is overwritten below; it may be null when the variable was
        // not set.
        previousEventLogType = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
        // Mono keeps EventLog.WriteEntry entries as files in this folder.
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + eventLogFolder);
    }

    public void Dispose()
    {
        // If the variable was unset before the test, previousEventLogType is null, and setting
        // null removes the variable again.
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", previousEventLogType);
        Directory.Delete(folder, true);
    }

    private static string Audit(string type, string status, string message)
    {
        // The values are put into the XML without escaping, so a message holding markup must
        // arrive already wrapped, for example as a CDATA section.
        return "<Audit><Type>" + type + "</Type><Status>" + status + "</Status><Message>" + message
            + "</Message><Moniker>Mailbox</Moniker></Audit>";
    }

    /// <summary>
    /// The records are joined in the order given; the file name is fixed, so a second call in the
    /// same test overwrites activation.xml.
    /// </summary>
    private string WriteActivation(params string[] audits)
    {
        string xml = "<ns0:HwsMessage xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Audit'>"
            + "<HwsSection HwsMessageType='Hws_Activate'><ActivityFlowID>1001</ActivityFlowID>"
            + "<ActivityFlowDescription/><InitiatingActor>jdoe</InitiatingActor><ActionTypeID>Audit</ActionTypeID>"
            + "<ActionInstanceID>6f9619ff-8b86-d011-b42d-00c04fc964ff</ActionInstanceID><ActionInstanceDescription/>"
            + "<ParentActionInstanceID>00000000-0000-0000-0000-000000000000</ParentActionInstanceID><ParentTaskID>0</ParentTaskID>"
            + "<ActivityModelTypeID>0</ActivityModelTypeID>"
            + "<ActivityModelInstanceID>00000000-0000-0000-0000-000000000000</ActivityModelInstanceID>"
            + "<ActivityModelStepID>0</ActivityModelStepID><IsDependentOnParent>false</IsDependentOnParent>"
            + "<ActivityFlowProperties/><ActionProperties/><HwsWebServiceUrl>http://localhost/Hws</HwsWebServiceUrl></HwsSection>"
            + "<ActionSection><AuditMessages>" + string.Concat(audits) + "</AuditMessages></ActionSection>"
            + "<Payloads><Context><ServiceName>Mailbox</ServiceName><ServiceID>7</ServiceID><ActivityFlowID>1001</ActivityFlowID>"
            + "<RequestingUser>jdoe</RequestingUser><TargetUser>jdoe</TargetUser><TargetDevice>MAIL01</TargetDevice></Context></Payloads>"
            + "</ns0:HwsMessage>";
        string path = Path.Combine(folder, "activation.xml");
        File.WriteAllText(path, xml);
        return path;
    }

    private List<EventLogEntry> AuditActionEntries()
    {
        List<EventLogEntry> entries = new List<EventLogEntry>();
        // If the source was never registered, an empty list is returned instead of opening a log,
        // so the count assertions see 0.
        if (!EventLog.SourceExists("Audit Action"))
        {
            return entries;
        }
        // The log name is looked up from the source on the local machine "."; that log may hold
        // entries from other sources, which the loop filters out.
        EventLog log = new EventLog(EventLog.LogNameFromSourceName("Audit Action", "."));
        foreach (EventLogEntry entry in log.Entries)
        {
            if (entry.Source == "Audit Action")
            {
                entries.Add(entry);
            }
        }
        return entries;
    }

    [Fact]
    public void AuditWritesTheAuditRowAndTheEventLogEntries()
    {
        // Type 1 is expected only in the output beside SendToAuditTable. The two type 2 records
        // are expected as log entries: status 1 as Error and status 5 as SuccessAudit, with the
        // CDATA text unwrapped to "Mailbox <jdoe> created".
        string activation = WriteActivation(
            Audit("1", "1", "Mailbox request received"),
            Audit("2", "1", "Mailbox quota could not be read"),
            Audit("2", "5", "<![CDATA[Mailbox <jdoe> created]]>"));

        string output = TestDirectory.Run("Audit", activation);

        Assert.Contains("(SendToAuditTable)", output);
        Assert.Contains("Mailbox request received", output);
        List<EventLogEntry> entries = AuditActionEntries();
        // Exactly two entries are expected, which means the type 1 message must not reach the
        // event log.
        Assert.Equal(2, entries.Count);
        // The messages are compared after Trim, so surrounding whitespace in the stored entry does
        // not break the match.
        Assert.Contains(entries, e => e.EntryType == EventLogEntryType.Error && e.Message.Trim() == "Mailbox quota could not be read");
        Assert.Contains(entries, e => e.EntryType == EventLogEntryType.SuccessAudit && e.Message.Trim() == "Mailbox <jdoe> created");
        // The output is passed as the failure message, so a failing check prints what the action
        // wrote.
        Assert.True(output.IndexOf("Hws_Synchronize") >= 0, output);
        // Hws_Finish must come after the first Hws_Synchronize; if Hws_Finish were missing, its
        // IndexOf of -1 could not be greater and the check fails.
        Assert.True(output.IndexOf("Hws_Finish") > output.IndexOf("Hws_Synchronize"), output);
    }

    [Fact]
    public void AuditSkipsAMessageOfUnknownType()
    {
        // Type 7 is expected to be dropped entirely, while type 2 with status 3 is expected to
        // give an Information entry.
        string activation = WriteActivation(
            Audit("7", "1", "Not a known type"),
            Audit("2", "3", "Mailbox moved"));

        string output = TestDirectory.Run("Audit", activation);

        Assert.DoesNotContain("Not a known type", output);
        List<EventLogEntry> entries = AuditActionEntries();
        Assert.Single(entries);
        Assert.Equal(EventLogEntryType.Information, entries[0].EntryType);
        Assert.Equal("Mailbox moved", entries[0].Message.Trim());
        Assert.Contains("Hws_Finish", output);
    }
}
