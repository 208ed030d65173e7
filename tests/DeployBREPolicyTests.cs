/*
 * Drives the policy deployment program's Main in-process against a fresh temporary working folder,
 * checking what it prints and what the rule store file holds. Each test gets its own folder
 * holding two policy files, so the runs within one test build on each other's store changes while
 * separate tests stay apart. Run resets the program's static delete switch before every call, so a
 * sequence such as deploy, then -D, then deploy acts like separate launches. The -Q query output
 * is the main check of what is currently deployed, and the raw store file shows what is still
 * kept.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// DeployBREPolicy.exe's jobs through its Main, on the stand-in rule store (RuleStore.xml in the current folder).
public class DeployBREPolicyTests : IDisposable
{
    /// <summary>
    /// Saved so Dispose can return the process to it; the current directory is process-wide, so
    /// leaving the test folder current would affect later tests.
    /// </summary>
    readonly string oldFolder = Directory.GetCurrentDirectory();
    /// <summary>
    /// A unique folder for each test instance, so no two tests ever share a rule store.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "bre-" + Guid.NewGuid().ToString("N"));

    public DeployBREPolicyTests()
    {
        // The policies subfolder is what the folder-deploy tests pass as their argument; creating
        // it also creates the test folder itself.
        Directory.CreateDirectory(Path.Combine(folder, "policies"));
        // Switching into the folder makes relative paths such as policies/billing.xml and
        // RuleStore.xml resolve here.
        Directory.SetCurrentDirectory(folder);
        // BillingPolicy at 1.2 and ValidatePolicy at 2.0 give the query checks two distinct
        // version strings to match.
        Policy("billing.xml", "BillingPolicy", 1, 2);
        Policy("validate.xml", "ValidatePolicy", 2, 0);
    }

    public void Dispose()
    {
        // Leaves the folder before deleting it, since it would otherwise still be the process's
        // current directory.
        Directory.SetCurrentDirectory(oldFolder);
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Writes one policy file holding a single ruleset with one rule; for example
    /// Policy("billing.xml", "BillingPolicy", 1, 2) gives a ruleset named BillingPolicy with major
    /// 1 and minor 2.
    /// </summary>
    static void Policy(string file, string name, int major, int minor)
    {
        File.WriteAllText(Path.Combine("policies", file),
            "<policies><ruleset name=\"" + name + "\" major=\"" + major + "\" minor=\"" + minor + "\"><rule name=\"r\"/></ruleset></policies>");
    }

    // Runs the program as a new process would (its static switches start cleared) and returns what it printed.
    static string Run(params string[] args)
    {
        // Loads the program by assembly-qualified name and throws if it cannot be found, rather
        // than returning null.
        Type program = Type.GetType("BREPolicyTools.DeployBREPolicy, DeployBREPolicy", true);
        // m_delete is static, so a value set by an earlier -D call would otherwise remain for the
        // next Main call in the same process.
        program.GetField("m_delete", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        return TestDirectory.Output(() => program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args }));
    }

    /// <summary>
    /// Reading the raw store lets tests tell an entry that is only undeployed apart from one
    /// removed outright.
    /// </summary>
    static string Store() { return File.ReadAllText("RuleStore.xml"); }

    [Fact]
    public void DeployFolder_QueryListsEachWithVersion()
    {
        // Passing the folder deploys every file in it, and each file is reported on its own line.
        string output = Run("policies");
        Assert.Contains("Deploy Complete: " + Path.Combine("policies", "billing.xml"), output);
        Assert.Contains("Deploy Complete: " + Path.Combine("policies", "validate.xml"), output);

        string query = Run("-Q");
        // The query lists each policy as tab-separated name, major.minor version and state lines
        // joined by \n.
        Assert.Contains("Policy Name \t: BillingPolicy\nPolicy Version \t: 1.2\nPolicy State \t: Published", query);
        Assert.Contains("Policy Name \t: ValidatePolicy\nPolicy Version \t: 2.0", query);
    }

    [Fact]
    public void DeployAgain_AlreadyDeployed_CompletesAndListsOnce()
    {
        Run("policies");
        // A second deploy of the same versions is expected to report completion, not failure.
        string output = Run("policies");
        Assert.DoesNotContain("Failure", output);
        Assert.Contains("Deploy Complete: " + Path.Combine("policies", "billing.xml"), output);
        string query = Run("-Q");
        // Equal first and last indexes mean the name appears at most once in the query output.
        Assert.Equal(query.IndexOf("BillingPolicy"), query.LastIndexOf("BillingPolicy"));
    }

    [Fact]
    public void DeployAgain_WithANewVersion_DeploysTheNewVersion()
    {
        Run("policies/billing.xml");
        // Rewrites the file with the already deployed 1.2 ruleset plus a 1.3 one, so the second
        // run sees a newer version that is not yet in the store.
        File.WriteAllText(Path.Combine("policies", "billing.xml"), "<policies>" +
            "<ruleset name=\"BillingPolicy\" major=\"1\" minor=\"2\"><rule name=\"r\"/></ruleset>" +
            "<ruleset name=\"BillingPolicy\" major=\"1\" minor=\"3\"><rule name=\"r\"/></ruleset></policies>");
        Run("policies/billing.xml");
        Assert.Contains("Policy Version \t: 1.3", Run("-Q"));
    }

    [Fact]
    public void Undeploy_DropsItFromQuery()
    {
        Run("policies");
        // Undeploy prints exactly one line, with the path as given on the command line and a \n
        // ending.
        Assert.Equal("UnDeploy Complete: policies/billing.xml\n", Run("-U", "policies/billing.xml"));
        string query = Run("-Q");
        Assert.DoesNotContain("BillingPolicy", query);
        Assert.Contains("ValidatePolicy", query);
    }

    [Fact]
    public void Undeploy_NotDeployed_PrintsNoFailure()
    {
        Run("policies");
        Run("-U", "policies/billing.xml");
        Assert.Equal("UnDeploy Complete: policies/billing.xml\n", Run("-U", "policies/billing.xml"));
        // Undeploy leaves the ruleset in the store file; removing it outright is the job of -D, as
        // the delete tests check.
        Assert.Contains("BillingPolicy", Store());
    }

    [Fact]
    public void Delete_RemovesItFromStore_AndItDeploysAgain()
    {
        Run("policies");
        // -D reports with the same UnDeploy Complete text as -U, but also removes the entry from
        // the store.
        Assert.Equal("UnDeploy Complete: policies/billing.xml\n", Run("-D", "policies/billing.xml"));
        Assert.DoesNotContain("BillingPolicy", Store());
        Assert.DoesNotContain("BillingPolicy", Run("-Q"));

        // After deletion the same file deploys again as if it were new.
        Assert.Equal("Deploy Complete: policies/billing.xml\n", Run("policies/billing.xml"));
        Assert.Contains("BillingPolicy", Run("-Q"));
    }

    [Fact]
    public void Delete_AfterUndeploy_RemovesItFromStore()
    {
        Run("policies");
        Run("-U", "policies/billing.xml");
        // -D still completes when the policy was already undeployed, and removes only that policy
        // from the store.
        Assert.Equal("UnDeploy Complete: policies/billing.xml\n", Run("-D", "policies/billing.xml"));
        Assert.DoesNotContain("BillingPolicy", Store());
        Assert.Contains("ValidatePolicy", Store());
    }

    [Fact]
    public void Deploy_NotAPolicy_PrintsFailureAndDeploysNothing()
    {
        // A well-formed XML file with no ruleset elements, written in the folder root rather than
        // under policies.
        File.WriteAllText("notes.xml", "<notes><note>no rules here</note></notes>");
        string output = Run("notes.xml");
        // The failure line has a tab straight after the path.
        Assert.Contains("Deploy Failure: notes.xml\t", output);
        Assert.DoesNotContain("Deploy Complete", output);
        // No policy name in the query shows that nothing from the failed file was deployed.
        Assert.DoesNotContain("Policy Name", Run("-Q"));
    }

    [Fact]
    public void NoArgument_PrintsUsage()
    {
        // An empty argument array makes Main print its usage message at the start of its output.
        Assert.StartsWith("Command line must include a BRE policy file name or folder path", Run());
    }
}
