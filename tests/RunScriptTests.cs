/*
 * Runs the RunScript action end to end through TestDirectory.Run with activation messages built
 * here, then checks both the host's printed message trail and files written by the scripts. The
 * constructor puts the cscript directory from the test tree at the front of PATH, so the action's
 * script launches find it first, and Dispose restores the old PATH. Activation writes one
 * activation file per call into a per-test temp folder, and the scripts live in that same folder,
 * which is also given as the ScriptLocation. The cases are a normal run, output large enough to
 * fill a pipe, a failing script with its failure script, and an abort interrupt.
 */
using System;
using System.IO;
using Xunit;

// The RunScript action run through the example host, as README shows it: activation (and interrupt) files made here,
// scripts run by the cscript stand-in, the host's printed output checked.
public class RunScriptTests : IDisposable
{
    /// <summary>
    /// Per-test temp folder holding the scripts, the activation file and the files the scripts
    /// write.
    /// </summary>
    private readonly string _dir;
    /// <summary>
    /// PATH as it was before this test, restored in Dispose because environment variables are
    /// process-wide.
    /// </summary>
    private readonly string _path;

    public RunScriptTests()
    {
        _dir = Path.Combine(Path.GetTempPath(), "runscript-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(_dir);
        _path = Environment.GetEnvironmentVariable("PATH");
        // Prepending rather than replacing keeps the rest of PATH usable by the scripts, which
        // call tools such as head and tr.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(TestDirectory.Root(), "stubs", "cscript") + Path.PathSeparator + _path);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("PATH", _path);
        Directory.Delete(_dir, true);
    }

    private string Script(string name, string body)
    {
        // Returns the bare name, not the full path, because the activation gives the folder and
        // the name separately.
        File.WriteAllText(Path.Combine(_dir, name), body);
        return name;
    }

    private string Activation(string script, string failureScript, string exceptionRule = "CONTINUEFLOW")
    {
        // exceptionRule defaults to CONTINUEFLOW and a null failureScript leaves out the
        // ScriptToExecuteOnFailure element; unnamed parameters low and high carry Order 1 and 2,
        // and the named ones pair a name ending in a colon with a value.
        string xml =
            "<ns0:HwsMessage xmlns:ns0='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/RunScript'>" +
            "<HwsSection HwsMessageType='Hws_Activate'>" +
            "<ActivityFlowID>flow-42</ActivityFlowID><ActionInstanceID>" + Guid.NewGuid() + "</ActionInstanceID>" +
            "<ParentActionInstanceID>" + Guid.NewGuid() + "</ParentActionInstanceID>" +
            "<ActivityModelInstanceID>" + Guid.NewGuid() + "</ActivityModelInstanceID>" +
            "<IsDependentOnParent>false</IsDependentOnParent></HwsSection>" +
            "<ActionSection><RunScript><RunScript>" +
            "<ScriptLocation>" + _dir + "/</ScriptLocation><ScriptName>" + script + "</ScriptName>" +
            "<ExpectedReturnCode>0</ExpectedReturnCode>" +
            (failureScript == null ? "" : "<ScriptToExecuteOnFailure>" + failureScript + "</ScriptToExecuteOnFailure>") +
            "<UnNamedScriptParameters><Order>1</Order><Value>low</Value></UnNamedScriptParameters>" +
            "<UnNamedScriptParameters><Order>2</Order><Value>high</Value></UnNamedScriptParameters>" +
            "<NamedScriptParameters><Name>/user:</Name><Value>bob</Value></NamedScriptParameters>" +
            "<NamedScriptParameters><Name>/host:</Name><Value>pc1</Value></NamedScriptParameters>" +
            "<AuditMsg>nightly</AuditMsg>" +
            "<ExceptionRule><Type>" + exceptionRule + "</Type><RuleParameters/><ExceptionDescription>script failed</ExceptionDescription><ContinueOnException>true</ContinueOnException></ExceptionRule>" +
            "</RunScript></RunScript></ActionSection>" +
            "<Payloads><Context><ServiceName>Mailbox</ServiceName><ServiceID>7</ServiceID><ActivityFlowID>flow-42</ActivityFlowID>" +
            "<RequestingUser>CORP\\alice</RequestingUser><TargetDevice>pc1</TargetDevice></Context></Payloads>" +
            "</ns0:HwsMessage>";
        // Always the same file name, so a second call within one test overwrites the first
        // activation.
        string file = Path.Combine(_dir, "activate.xml");
        File.WriteAllText(file, xml);
        return file;
    }

    [Fact]
    public void RunsTheScriptWithItsArgumentsAndFinishes()
    {
        // The script writes all its arguments on one line to args.txt, showing how the action
        // assembled the command line.
        string script = Script("job.sh", "echo \"$@\" > " + _dir + "/args.txt\n");
        string output = TestDirectory.Run("RunScript", Activation(script, null));

        // The expected line puts high before low even though the activation gives low Order 1,
        // then each named parameter as its name immediately followed by its value.
        Assert.Equal("high low /user:bob /host:pc1", File.ReadAllText(Path.Combine(_dir, "args.txt")).Trim());
        Assert.Contains("Hws_ActivateResponse", output);
        Assert.Contains("SendToAuditTable", output);
        Assert.Contains("State=\"COMPLETE\"", output);
        Assert.Contains("<LastActionStatus>success</LastActionStatus>", output);
        Assert.Contains("SendOrReceiveFinishMessage", output);
        // The host's last line names the instance and its outcome; [^:]* skips over the instance
        // id.
        Assert.Matches("instance RunScript [^:]*: completed", output);
    }

    [Fact]
    public void AScriptThatPrintsMoreThanAPipeHoldsStillFinishes()
    {
        // 200000 bytes of x is more than a pipe buffer holds, so the action has to read the
        // script's output while waiting for it to exit.
        string script = Script("job.sh", "head -c 200000 /dev/zero | tr '\\0' x\n");
        // Running on a task lets the test give up after one minute instead of hanging if the
        // action blocks.
        System.Threading.Tasks.Task<string> run = System.Threading.Tasks.Task.Run(() => TestDirectory.Run("RunScript", Activation(script, null)));
        Assert.True(run.Wait(TimeSpan.FromMinutes(1)), "RunScript still waits for the script");
        Assert.Matches("instance RunScript [^:]*: completed", run.Result);
    }

    [Fact]
    public void AFailingScriptRunsTheFailureScriptAndTheExceptionRule()
    {
        string script = Script("job.sh", "exit 3\n");
        // The failure script records the arguments it was given in undo.txt.
        string failure = Script("undo.sh", "echo \"$@\" > " + _dir + "/undo.txt\nexit 3\n");
        string output = TestDirectory.Run("RunScript", Activation(script, failure));

        // The failure script's last argument carries the main script's return code as
        // /ReturnCode:3.
        Assert.EndsWith("/ReturnCode:3", File.ReadAllText(Path.Combine(_dir, "undo.txt")).Trim());
        Assert.Contains("has encountered an error.  Error Number: 3", output);
        Assert.Contains("State=\"EXCEPTION\"", output);
        Assert.DoesNotContain("State=\"COMPLETE\"", output);
        // With a CONTINUEFLOW rule nothing is sent to a mail address.
        Assert.DoesNotContain("mailto:", output);
        Assert.Contains("SendOrReceiveFinishMessage", output);
        Assert.Matches("instance RunScript [^:]*: completed", output);
    }

    [Fact]
    public void AnAbortInterruptSendsTheFinishAndTerminates()
    {
        string script = Script("job.sh", "exit 0\n");
        string activation = Activation(script, null);
        string interrupt = Path.Combine(_dir, "interrupt.xml");
        // Takes the text between the first pair of ActionInstanceID tags, this activation's random
        // id, so the interrupt targets the right instance.
        string id = File.ReadAllText(activation).Split(new[] { "<ActionInstanceID>", "</ActionInstanceID>" }, StringSplitOptions.None)[1];
        File.WriteAllText(interrupt,
            "<ns0:HwsMessage xmlns:ns0='http://schemas.microsoft.com/Hws/2003/Hws_Interrupt'>" +
            "<HwsSection HwsMessageType='Hws_Interrupt'><ActionInstanceID>" + id + "</ActionInstanceID>" +
            "<InterruptType>Abort</InterruptType></HwsSection></ns0:HwsMessage>");
        // Both files go to the host in one call, the interrupt after the activation.
        string output = TestDirectory.Run("RunScript", activation, interrupt);

        Assert.Contains("SendOrReceiveFinishMessage", output);
        // An abort ends the instance as terminated rather than completed, yet the finish message
        // is still sent.
        Assert.Matches("instance RunScript [^:]*: terminated", output);
    }
}
