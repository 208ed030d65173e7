/*
 * Runs the SendCompletionAlert action through TestDirectory.Run with activations holding one or
 * more Alert elements, then cuts single messages and audit rows out of the host's printed trail to
 * check them. Alert builds each alert with an optional target, optional template link and optional
 * exception rule, and Activation joins the alerts into one CompletionAlert section with a shared
 * Context. Sent locates one message by a distinctive part of its header line and AuditRow finds
 * the audit element for a given state, each failing the test with the full output if nothing
 * matches. One test expects both alerts sent and audited, the other expects an unresolvable
 * account to turn the whole action into an exception.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

// The SendCompletionAlert action run through the example host: an activation file made here, the host's printed
// output checked; account names are looked up in the test directory (tests/directory/start, slapd on 127.0.0.1).
public class SendCompletionAlertTests : IDisposable
{
    /// <summary>
    /// Per-test temp folder for the activation file.
    /// </summary>
    private readonly string _dir;

    public SendCompletionAlertTests()
    {
        _dir = Path.Combine(Path.GetTempPath(), "alert-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(_dir);
        TestDirectory.Start();
    }

    public void Dispose()
    {
        Directory.Delete(_dir, true);
    }

    private static string Alert(string target, string text, string infoPathLink, string auditMsg, string exceptionDescription)
    {
        // A null target, template link or exceptionDescription leaves that element out; a non-null
        // template link also sets the enabled flag to true, so the two never disagree.
        return "<Alert>" + (target == null ? "" : "<TargetEmail>" + target + "</TargetEmail>") + "<MessageText>" + text + "</MessageText>" +
            "<InfoPathEnabled>" + (infoPathLink == null ? "false" : "true") + "</InfoPathEnabled>" +
            (infoPathLink == null ? "" : "<InfoPathTemplateLink>" + infoPathLink + "</InfoPathTemplateLink>") +
            "<AuditMsg>" + auditMsg + "</AuditMsg>" +
            (exceptionDescription == null ? "" : "<ExceptionRule><Type>ENDFLOW</Type><RuleParameters/><ExceptionDescription>" + exceptionDescription +
                "</ExceptionDescription><ContinueOnException>false</ContinueOnException></ExceptionRule>") +
            "</Alert>";
    }

    private string Activation(params string[] alerts)
    {
        string xml =
            "<ns0:HwsMessage xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SendCompletionAlert'>" +
            "<HwsSection HwsMessageType='Hws_Activate'>" +
            "<ActivityFlowID>flow-7</ActivityFlowID><ActionInstanceID>" + Guid.NewGuid() + "</ActionInstanceID>" +
            "<ParentActionInstanceID>" + Guid.NewGuid() + "</ParentActionInstanceID>" +
            "<ActivityModelInstanceID>" + Guid.NewGuid() + "</ActivityModelInstanceID>" +
            "<IsDependentOnParent>false</IsDependentOnParent></HwsSection>" +
            "<ActionSection><CompletionAlert>" + string.Concat(alerts) + "</CompletionAlert></ActionSection>" +
            "<Payloads><Context><ServiceName>Mailbox</ServiceName><ServiceID>7</ServiceID><ActivityFlowID>flow-7</ActivityFlowID>" +
            "<RequestingUser>CORP\\alice</RequestingUser><TargetUser>CORP\\jane</TargetUser><TargetDevice>pc1</TargetDevice></Context></Payloads>" +
            "</ns0:HwsMessage>";
        string file = Path.Combine(_dir, "activate.xml");
        File.WriteAllText(file, xml);
        return file;
    }

    // The message printed after the header line that names port and address.
    private static string Sent(string output, string headerPart)
    {
        // Ordinal search, so the match is exact and does not depend on culture.
        int at = output.IndexOf(headerPart, StringComparison.Ordinal);
        Assert.True(at >= 0, "nothing sent with \"" + headerPart + "\" in:\n" + output);
        // Each message starts with a line beginning --- sent by, so the next such line after the
        // match ends this message, and the last message runs to the end of the output.
        int end = output.IndexOf("\n--- sent by ", at, StringComparison.Ordinal);
        return end < 0 ? output.Substring(at) : output.Substring(at, end - at);
    }

    private static string AuditRow(string output, string state)
    {
        // Matches a self-closing tblAuditLog element with the given State anywhere among its
        // attributes; when several rows share a state, the first one wins.
        Match row = Regex.Match(output, "<ns0:tblAuditLog [^>]*State=\"" + state + "\"[^>]*/>");
        Assert.True(row.Success, "no " + state + " audit row in:\n" + output);
        return row.Value;
    }

    [Fact]
    public void SendsThePlainAndTheInfoPathMailAndAuditsTheAlert()
    {
        // The first alert gives a plain address and no template; the second gives a domain account
        // and a template link, with its text in a CDATA section.
        string output = TestDirectory.Run("SendCompletionAlert", Activation(
            Alert("jane@example.org", "Your mailbox is ready", null, "mailbox alerts", null),
            Alert("CORP\\alice", "<![CDATA[Please review the form]]>", "http://forms/Review.xsn", "second alert", null)));

        // A plain address is used as given for the mailto address.
        string plain = Sent(output, "on port SendSimpleCompletionMessage (PortType_1), operation Operation_1, address mailto:jane@example.org");
        Assert.Contains("SMTP.Subject = Provisioning Service Alert", plain);
        Assert.Contains("<MessageText>Your mailbox is ready</MessageText>", plain);

        // The domain account is resolved to a mail address from the directory, so this header only
        // matches if that lookup succeeds.
        string infoPath = Sent(output, "on port SendInfoPathMessage (PortType_1), operation Operation_1, address mailto:alice.smith@corp.example");
        // The CDATA wrapper is gone in the sent body; the text appears on its own line and again
        // inside MessageText.
        Assert.Contains("\nPlease review the form\n", infoPath);
        Assert.Contains("<?mso-infoPathSolution href=\"http://forms/Review.xsn\"", infoPath);
        // The templated message carries the service name and flow id from the Context after the
        // text.
        Assert.Contains("<MessageText>Please review the form</MessageText><ServiceName>Mailbox</ServiceName><ActivityFlowID>flow-7</ActivityFlowID>", infoPath);

        // Both the STARTED and the COMPLETE row carry the first alert's AuditMsg.
        Assert.Contains("mailbox alerts", AuditRow(output, "STARTED"));
        Assert.Contains("mailbox alerts", AuditRow(output, "COMPLETE"));
        Assert.Contains("operation SendOrReceiveSyncMessage", output);
        Assert.Contains("operation SendOrReceiveFinishMessage", output);
        Assert.DoesNotContain("SendStandardExceptionMessage", output);
        Assert.Matches("instance SendCompletionAlert [-0-9a-f]+: completed", output);
    }

    [Fact]
    public void AnAlertThatCannotBeAddressedGoesToStandardExceptionHandlingWithItsExceptionRule()
    {
        string output = TestDirectory.Run("SendCompletionAlert", Activation(
            Alert("jane@example.org", "Your mailbox is ready", null, "mailbox alerts", null),
            Alert("CORP\\nobody", "Nobody to tell", null, "second alert", "alert could not be sent")));

        // An alert whose account has no directory entry sends the exception mail to the requester,
        // with that alert's ExceptionDescription in it.
        string exceptionMail = Sent(output, "on port SendStandardExceptionMessage (StandardErrorMessage), operation Operation_1, address mailto:alice.smith@corp.example");
        Assert.Contains("alert could not be sent", exceptionMail);
        // The EXCEPTION row also carries the first alert's AuditMsg.
        Assert.Contains("mailbox alerts", AuditRow(output, "EXCEPTION"));
        // Even the first, addressable alert is not sent, and no COMPLETE row is written.
        Assert.DoesNotContain("State=\"COMPLETE\"", output);
        Assert.DoesNotContain("SendSimpleCompletionMessage", output);
        Assert.Contains("operation SendOrReceiveFinishMessage", output);
        // The instance still ends as completed after the exception, with the finish message sent.
        Assert.Matches("instance SendCompletionAlert [-0-9a-f]+: completed", output);
    }
}
