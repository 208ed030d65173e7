/*
 * Runs the Billing action inside the test process through Example.Program.Main, with its message
 * files written to a temporary folder. The console output is captured with TestDirectory.Output,
 * and the tests check it and the exit code. Activation builds the Hws_Activate message, and its
 * flag changes the parent id and IsDependentOnParent together. One test sends only the activation
 * and expects billing, ordered audit lines, a sync and a finish. The other adds an Hws_Finish for
 * the parent and expects the action to end without billing.
 */
using System;
using System.IO;
using Xunit;

// The Billing action (001) run as HWS would run it, through the example host's entry point.
public class BillingTests
{
    /// <summary>
    /// The same id is written into the dependent activation and into the parent's Hws_Finish, so
    /// the two must match for that finish to apply to this action.
    /// </summary>
    const string ParentId = "5d0c1a2b-0000-4000-8000-0000000000aa";

    /// <summary>
    /// A true flag writes ParentId and IsDependentOnParent true; a false flag writes neither.
    /// </summary>
    static string Activation(bool dependentOnParent)
    {
        return
            "<ns0:HwsMessage xmlns:ns0=\"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing\">" +
            "<HwsSection HwsMessageType=\"Hws_Activate\">" +
            "<ActivityFlowID>AF-1001</ActivityFlowID><ActivityFlowDescription>Mailbox for a new hire</ActivityFlowDescription>" +
            "<InitiatingActor>CONTOSO\\alice</InitiatingActor><ActionTypeID>Billing</ActionTypeID>" +
            "<ActionInstanceID>7b1e2f3a-0000-4000-8000-000000000001</ActionInstanceID><ActionInstanceDescription>Bill</ActionInstanceDescription>" +
            "<ParentActionInstanceID>" + (dependentOnParent ? ParentId : "00000000-0000-0000-0000-000000000000") + "</ParentActionInstanceID>" +
            "<ParentTaskID /><ActivityModelTypeID /><ActivityModelInstanceID>00000000-0000-0000-0000-000000000000</ActivityModelInstanceID>" +
            "<ActivityModelStepID>0</ActivityModelStepID><IsDependentOnParent>" + (dependentOnParent ? "true" : "false") + "</IsDependentOnParent>" +
            "<ActivityFlowProperties /><ActionProperties>" +
            "<Property Name=\"ServiceID\">SVC-42</Property><Property Name=\"RequestingUser\">CONTOSO\\alice</Property>" +
            "</ActionProperties><HwsWebServiceUrl>http://localhost/hws</HwsWebServiceUrl></HwsSection>" +
            "<ActionSection><Approval><ApprovalRules><Rule>ZeroTouchBillingPolicy</Rule><AuditMsg>Billing the mailbox</AuditMsg></ApprovalRules></Approval></ActionSection>" +
            "<Payloads><Context><ServiceName>Mailbox</ServiceName><ServiceID>SVC-42</ServiceID><ActivityFlowID>AF-1001</ActivityFlowID>" +
            "<RequestingUser>CONTOSO\\alice</RequestingUser></Context></Payloads></ns0:HwsMessage>";
    }

    /// <summary>
    /// args[0] names the action and the files follow in the order given; two files give {"Billing",
    /// dir/message0.xml, dir/message1.xml}. The folder is deleted in finally even when Main throws.
    /// </summary>
    static string Run(out int exitCode, params string[] files)
    {
        string dir = Path.Combine(Path.GetTempPath(), "billing-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string[] args = new string[files.Length + 1];
        args[0] = "Billing";
        for (int i = 0; i < files.Length; i++)
        {
            args[i + 1] = Path.Combine(dir, "message" + i + ".xml");
            File.WriteAllText(args[i + 1], files[i]);
        }
        try
        {
            int code = 0;
            // code is set inside the lambda because Main runs within Output; it is read only after
            // Output has returned.
            string output = TestDirectory.Output(() => code = Example.Program.Main(args));
            exitCode = code;
            return output;
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void BillsTheRequestAuditsEachStepAndFinishes()
    {
        int exitCode;
        string output = Run(out exitCode, Activation(false));

        Assert.Equal(0, exitCode);
        Assert.Contains("on port SendToBillingTable", output);
        Assert.Contains("<ns0:Billing ActivityFlowID=\"AF-1001\" ServiceID=\"SVC-42\" Initiator=\"CONTOSO\\alice\"", output);
        int started = output.IndexOf("Billing Action processing started for service request# AF-1001");
        int rules = output.IndexOf("Billing Action rule execution complete for service request# AF-1001");
        int sent = output.IndexOf("BILLING ACTION SENT RECORD TO BILLING TABLE");
        int complete = output.IndexOf("BILLING ACTION EXECUTION COMPLETE");
        // All four phrases must appear in this order; a missing one has IndexOf -1, which breaks
        // the chain, because started must be at least 0 and each later index must be greater.
        Assert.True(started >= 0 && started < rules && rules < sent && sent < complete, output);
        int sync = output.IndexOf("operation SendOrReceiveSyncMessage");
        Assert.True(sync >= 0, output);
        // Only the text after the first SendOrReceiveSyncMessage is searched, so the Context from
        // the activation printed earlier cannot satisfy the check.
        Assert.Contains("<Context><ServiceName>Mailbox</ServiceName><ServiceID>SVC-42</ServiceID><ActivityFlowID>AF-1001</ActivityFlowID>", output.Substring(sync));
        Assert.Contains("operation SendOrReceiveFinishMessage", output);
        Assert.Matches("instance Billing [^:]+: completed", output);
    }

    [Fact]
    public void ParentFinishEndsTheDependentActionWithoutBilling()
    {
        // The HwsMessage root is in the Hws_Finish namespace, and HwsSection switches back to no
        // namespace with xmlns=""; its ActionInstanceID is the parent's id.
        string parentFinish =
            "<HwsMessage xmlns=\"http://schemas.microsoft.com/Hws/2003/Hws_Finish\"><HwsSection HwsMessageType=\"Hws_Finish\" xmlns=\"\">" +
            "<ActionInstanceID>" + ParentId + "</ActionInstanceID></HwsSection></HwsMessage>";
        int exitCode;
        // The activation becomes message0.xml and the parent's finish message1.xml, so the finish
        // is given after the activation.
        string output = Run(out exitCode, Activation(true), parentFinish);

        Assert.Contains("operation SendOrReceiveFinishMessage", output);
        Assert.DoesNotContain("SendToBillingTable", output);
        Assert.DoesNotContain("operation SendOrReceiveSyncMessage", output);
        // The pattern requires "terminated:" followed somewhere later on the same line by
        // "parent".
        Assert.Matches("instance Billing [^:]+: terminated: .*parent", output);
    }
}
