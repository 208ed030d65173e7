/*
 * Drives the ZTPConfig installer as installutil would, against a temporary target folder that
 * holds a web.config, a merge stylesheet and a text file containing %SERVER% and %USER% monikers.
 * Each test writes the source folder's ztpsetup.xml, which lists one config merge, one file to
 * replace monikers in, and the names whose values fill each moniker. The tests then check the
 * rewritten files and the Setup/ztpsetup.log the installer leaves.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Microsoft.Services.ZeroTouch.Setup.Installers;
using Xunit;

public class ZTPConfigTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own folder, which Dispose
    /// removes.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "ztpconfig-" + Guid.NewGuid().ToString("N"));
    string Target => Path.Combine(root, "target");
    string Source => Path.Combine(root, "source");

    public ZTPConfigTests()
    {
        Directory.CreateDirectory(Path.Combine(Target, "Setup"));
        Directory.CreateDirectory(Source);
        File.WriteAllText(Path.Combine(Target, "web.config"),
            "<configuration><appSettings><add key=\"ConnectionString\" value=\"old\" /></appSettings><system.web /></configuration>");
        File.WriteAllText(Path.Combine(Target, "Setup", "web.config"),
            "<configuration><appSettings><add key=\"ConnectionString\" value=\"server=db1\" /></appSettings></configuration>");
        // The stylesheet replaces the target's appSettings with those of the $sourceConfig
        // document and copies every other node unchanged. The merged web.config should therefore
        // hold server=db1, drop value old and keep system.web.
        File.WriteAllText(Path.Combine(Target, "Setup", "merge.xslt"),
            "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:param name=\"sourceConfig\" />" +
            "<xsl:template match=\"appSettings\"><xsl:copy-of select=\"$sourceConfig/appSettings\" /></xsl:template>" +
            "<xsl:template match=\"@*|node()\"><xsl:copy><xsl:apply-templates select=\"@*|node()\" /></xsl:copy></xsl:template></xsl:stylesheet>");
        File.WriteAllText(Path.Combine(Target, "notes.txt"), "Server: %SERVER%, User: %USER%");
    }

    public void Dispose()
    {
        // Both variables are cleared so a value set in one test does not reach the next.
        Environment.SetEnvironmentVariable("ZTPUSER", null);
        Environment.SetEnvironmentVariable("DBSERVER", null);
        Directory.Delete(root, true);
    }

    /// <summary>
    /// TARGETDIR in TargetPath is the name of a Context parameter, not a folder; each moniker is
    /// paired with the name whose value replaces it.
    /// </summary>
    void WriteSetup(string replaceFile) => File.WriteAllText(Path.Combine(Source, "ztpsetup.xml"),
        "<ZtpSetupConfig>" +
        "<MergeConfigFile><File>web.config</File><Transform>merge.xslt</Transform><TargetPath>TARGETDIR</TargetPath></MergeConfigFile>" +
        "<ReplaceInFile><File>" + replaceFile + "</File><TargetPath>TARGETDIR</TargetPath></ReplaceInFile>" +
        "<ReplaceMonikerAlias><Moniker>%SERVER%</Moniker><Alias>DBSERVER</Alias></ReplaceMonikerAlias>" +
        "<ReplaceMonikerAlias><Moniker>%USER%</Moniker><Alias>ZTPUSER</Alias></ReplaceMonikerAlias>" +
        "</ZtpSetupConfig>");

    // As installutil calls an installer class: a Context holding the /KEY=value arguments, then Install.
    void Install()
    {
        var installer = new ZTPConfig();
        installer.Context = new InstallContext();
        // No ZTPUSER parameter is given here, so the first test supplies it as an environment
        // variable, while the last test sets DBSERVER both here and in the environment.
        installer.Context.Parameters["TARGETDIR"] = Target;
        installer.Context.Parameters["SOURCEDIR"] = Source;
        installer.Context.Parameters["DBSERVER"] = "db1";
        installer.Install(new Hashtable());
    }

    string Log => File.ReadAllText(Path.Combine(Target, "Setup", "ztpsetup.log"));

    [Fact]
    public void InstallMergesConfigAndReplacesMonikers()
    {
        WriteSetup("notes.txt");
        Environment.SetEnvironmentVariable("ZTPUSER", "alice");

        Install();

        string config = File.ReadAllText(Path.Combine(Target, "web.config"));
        Assert.Contains("server=db1", config);
        Assert.DoesNotContain("\"old\"", config);
        Assert.Contains("<system.web", config);
        // Exactly one web.config.*.old copy of the pre-merge file is expected beside the merged
        // one.
        Assert.Single(Directory.GetFiles(Target, "web.config.*.old"));
        Assert.Equal("Server: db1, User: alice", File.ReadAllText(Path.Combine(Target, "notes.txt")));
        Assert.Contains("MergeConfigFiles", Log);
        Assert.Contains("Ending Installer", Log);
    }

    [Fact]
    public void InstallFailsWhenAFileToReplaceInIsMissing()
    {
        WriteSetup("missing.txt");

        // The failure must propagate out of Install after the log has named the missing file but
        // before the closing "Ending Installer" line is written.
        Assert.Throws<FileNotFoundException>(() => Install());

        Assert.Contains("missing.txt", Log);
        Assert.DoesNotContain("Ending Installer", Log);
    }

    [Fact]
    public void AnArgumentWinsOverAnEnvironmentVariableOfTheSameName()
    {
        WriteSetup("notes.txt");
        Environment.SetEnvironmentVariable("DBSERVER", "db9");

        Install();

        // The argument gives db1 and the environment gives db9 for the same DBSERVER name, so the
        // text must show db1.
        Assert.StartsWith("Server: db1,", File.ReadAllText(Path.Combine(Target, "notes.txt")));
        Assert.Contains("Ending Installer", Log);
    }
}
