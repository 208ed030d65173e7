/*
 * Runs a RunScript activation whose script always exits 3, varying only the exception rule's type,
 * parameters and ContinueOnException and the requesting user, and checks what exception handling
 * sends and logs. The constructor prepends the cscript directory to PATH like the RunScript tests
 * and calls TestDirectory.Start; Dispose restores PATH and removes the temp folder. Run attaches a
 * Trace listener for the length of one host run, so errors traced by the actions come back
 * alongside the printed output. The cases are ENDFLOW, SCRIPT with small and with large output,
 * RULE, an unknown type, and a requester with no mail address.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// StandardExceptionHandling as the actions call it: a RunScript action whose script fails, with the script's
// ExceptionRule of each type, run through the example host; the requester's address comes from the test
// directory (tests/directory/start, slapd on 127.0.0.1).
public class StandardExceptionHandlingTests : IDisposable
{
    /// <summary>
    /// Per-test temp folder for the scripts, the activation and files the rule's script writes.
    /// </summary>
    private readonly string _dir;
    /// <summary>
    /// PATH before this test, restored in Dispose because environment variables are process-wide.
    /// </summary>
    private readonly string _path;

    public StandardExceptionHandlingTests()
    {
        _dir = Path.Combine(Path.GetTempPath(), "seh-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(_dir);
        _path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", Path.Combine(TestDirectory.Root(), "stubs", "cscript") + Path.PathSeparator + _path);
        TestDirectory.Start();
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("PATH", _path);
        Directory.Delete(_dir, true);
    }

    // An activation whose one script fails (exit 3) and whose ExceptionRule is the one given.
    private string Activation(string type, string ruleParameters, string continueOnException, string requestingUser = "CORP\\alice")
    {
        // Rewritten on every call with the same content; exit 3 is the error number the expected
        // messages report. A null continueOnException leaves that element out, and ruleParameters
        // goes in as given, a script path for SCRIPT or a policy name for RULE.
        File.WriteAllText(Path.Combine(_dir, "job.sh"), "exit 3\n");
        string xml =
            "<ns0:HwsMessage xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/RunScript'>" +
            "<HwsSection HwsMessageType='Hws_Activate'>" +
            "<ActivityFlowID>flow-42</ActivityFlowID><ActionInstanceID>6f1c2a52-8e7b-4c1e-9a0d-3b5f7e9d1c11</ActionInstanceID>" +
            "<ParentActionInstanceID>" + Guid.NewGuid() + "</ParentActionInstanceID>" +
            "<ActivityModelInstanceID>" + Guid.NewGuid() + "</ActivityModelInstanceID>" +
            "<IsDependentOnParent>false</IsDependentOnParent></HwsSection>" +
            "<ActionSection><RunScript><RunScript>" +
            "<ScriptLocation>" + _dir + "/</ScriptLocation><ScriptName>job.sh</ScriptName><ExpectedReturnCode>0</ExpectedReturnCode>" +
            "<AuditMsg>nightly</AuditMsg>" +
            "<ExceptionRule><Type>" + type + "</Type><RuleParameters>" + ruleParameters + "</RuleParameters>" +
            "<ExceptionDescription>script failed</ExceptionDescription>" +
            (continueOnException == null ? "" : "<ContinueOnException>" + continueOnException + "</ContinueOnException>") +
            "</ExceptionRule></RunScript></RunScript></ActionSection>" +
            "<Payloads><Context><ServiceName>Mailbox</ServiceName><ServiceID>7</ServiceID><ActivityFlowID>flow-42</ActivityFlowID>" +
            "<RequestingUser>" + requestingUser + "</RequestingUser><TargetDevice>pc1</TargetDevice></Context></Payloads>" +
            "</ns0:HwsMessage>";
        // The same activate.xml name on every call.
        string file = Path.Combine(_dir, "activate.xml");
        File.WriteAllText(file, xml);
        return file;
    }

    // The host's output, and what the actions logged as errors.
    private string Run(string activation, out string errors)
    {
        // Trace.Listeners is global, so the listener is added only around this run and removed in
        // finally even if the host throws; otherwise later tests would keep writing into this log.
        StringWriter log = new StringWriter();
        TextWriterTraceListener listener = new TextWriterTraceListener(log);
        string output;
        Trace.Listeners.Add(listener);
        try
        {
            output = TestDirectory.Run("RunScript", activation);
        }
        finally
        {
            Trace.Listeners.Remove(listener);
        }
        // Read after removal, so it holds only what was traced during this run.
        errors = log.ToString();
        return output;
    }

    /// <summary>
    /// Header line of the interrupt message that ends the activity flow.
    /// </summary>
    private const string Interrupt = "--- sent by HWS on port InterruptActivityFlow (Hws_Interrupt), operation Interrupt";

    [Fact]
    public void AnEndFlowRuleMailsTheRequesterAndInterruptsTheFlow()
    {
        string errors;
        // ENDFLOW with no ContinueOnException element at all.
        string output = Run(Activation("ENDFLOW", "", null), out errors);

        Assert.Contains("--- sent by StandardExceptionHandling on port SendStandardExceptionMessage (StandardErrorMessage), operation Operation_1, address mailto:alice.smith@corp.example", output);
        Assert.Contains("message type: http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionSchema#Root", output);
        Assert.Contains("SMTP.Subject = Zero Touch Service Status Update", output);
        Assert.Contains("SMTP.From = provisioning-admin@example.com", output);
        // The mail's ErrorMessage is the rule's ExceptionDescription, and ErrorDescription names
        // the action, the flow id and the script's exit code 3.
        Assert.Contains("<ErrorMessage>script failed</ErrorMessage><ErrorDescription>The RunScript action for Service Request # flow-42 has encountered an error.  Error Number: 3</ErrorDescription><ActivityFlowID>flow-42</ActivityFlowID>", output);
        Assert.Contains(Interrupt, output);
        // The interrupt names the flow and this activation's fixed instance id.
        Assert.Contains("<ActivityFlowID>flow-42</ActivityFlowID><ActionInstanceID>6f1c2a52-8e7b-4c1e-9a0d-3b5f7e9d1c11</ActionInstanceID>", output);
        // Ending the flow terminates the instance with an abort message rather than completing it.
        Assert.Matches("instance RunScript [^:]*: terminated: The action was aborted.", output);
    }

    [Fact]
    public void AScriptRuleRunsTheNamedScriptAndEndsTheFlowWhenItMayNotContinue()
    {
        // The rule's script writes each argument on its own line, so they can be compared one by
        // one.
        File.WriteAllText(Path.Combine(_dir, "onerror.sh"), "printf '%s\\n' \"$@\" > " + _dir + "/onerror.txt\n");
        string errors;
        string output = Run(Activation("SCRIPT", _dir + "/onerror.sh", "false"), out errors);

        string[] arguments = File.ReadAllLines(Path.Combine(_dir, "onerror.txt"));
        // The first eight arguments come from the Context in this order; fields the Context lacks,
        // such as ServicePlan and TargetUser, are passed with empty values.
        Assert.Equal(new[] { "/ActivityFlowID:flow-42", "/ServiceID:7", "/ServiceName:Mailbox", "/ServicePlan:", "/ServicePlanID:", "/TargetDevice:pc1", "/TargetUser:", "/RequestingUser:CORP\\alice" },
            new ArraySegment<string>(arguments, 0, 8));
        // The ninth argument carries the exception text.
        Assert.StartsWith("/ExceptionMessage:The RunScript action for Service Request # flow-42 has encountered an error.", arguments[8]);
        // SCRIPT still mails the requester, and with ContinueOnException false it also interrupts
        // the flow.
        Assert.Contains("address mailto:alice.smith@corp.example", output);
        Assert.Contains(Interrupt, output);
    }

    [Fact]
    public void AScriptRuleWhoseScriptPrintsMoreThanAPipeHoldsStillEndsTheFlow()
    {
        // 200000 bytes of output from the rule's script is more than a pipe buffer holds, so the
        // handler must read the output while waiting.
        File.WriteAllText(Path.Combine(_dir, "onerror.sh"), "head -c 200000 /dev/zero | tr '\\0' x\n");
        string errors = null;
        // Run on a task so a blocked handler fails the test after one minute instead of hanging
        // it; errors is only assigned inside the task.
        System.Threading.Tasks.Task<string> run = System.Threading.Tasks.Task.Run(() => Run(Activation("SCRIPT", _dir + "/onerror.sh", "false"), out errors));
        Assert.True(run.Wait(TimeSpan.FromMinutes(1)), "the exception handling still waits for the script");
        Assert.Contains(Interrupt, run.Result);
    }

    [Fact]
    public void ARuleRuleTakesContinueOnExceptionFromThePolicyAndContinues()
    {
        string errors;
        // Although the activation gives ContinueOnException false, the expected outcome is no
        // mail, no interrupt and a sync message.
        string output = Run(Activation("RULE", "ExceptionPolicy", "false"), out errors);

        Assert.DoesNotContain("mailto:", output);
        Assert.DoesNotContain(Interrupt, output);
        Assert.Contains("SendOrReceiveSyncMessage", output);
        Assert.Matches("instance RunScript [^:]*: completed", output);
    }

    [Fact]
    public void AnyOtherRuleTypeMailsTheRequesterOnly()
    {
        string errors;
        // An unrecognised type such as NOTIFY mails the requester but neither interrupts the flow
        // nor terminates the instance.
        string output = Run(Activation("NOTIFY", "", null), out errors);

        Assert.Contains("address mailto:alice.smith@corp.example", output);
        Assert.DoesNotContain(Interrupt, output);
        Assert.Matches("instance RunScript [^:]*: completed", output);
    }

    [Fact]
    public void ARequesterTheDirectoryDoesNotKnowIsLoggedAndTheFlowStillEnds()
    {
        string errors;
        // A requester with no mail address in the directory.
        string output = Run(Activation("ENDFLOW", "", null, "CORP\\mallory"), out errors);

        // The lookup failure goes to Trace, which is why this test needs the log that Run
        // collects.
        Assert.Contains("No mail address in the directory for user CORP\\mallory", errors);
        // Without an address no exception mail is sent, yet the finish message still goes out and
        // the instance completes.
        Assert.DoesNotContain("SendStandardExceptionMessage", output);
        Assert.Contains("operation SendOrReceiveFinishMessage", output);
        Assert.Matches("instance RunScript [^:]*: completed", output);
    }
}
