/*
 * Calls ImportExportZTPService.Main directly and checks both its printed text and the database it
 * changes, read back through the sqlite3 command-line tool. Each test gets a temp folder named by
 * SQLSERVER_DATA and a database built there from the shipped ZeroTouch.sql, so every test starts
 * from an empty catalogue. Service and Action build the Services and ServiceActions rows of a
 * NewDataSet file, the shape EXPORT writes and IMPORT reads, and ImportTwoServices loads the
 * two-service catalogue most tests start from. The cases are import, listing, export with
 * re-import, a missing BaseCost, a bad service id and no arguments.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// ServiceImportExport.exe's jobs as a user calls them, on a catalogue database made from the shipped schema.
public class ServiceImportExportTests : IDisposable
{
    /// <summary>
    /// Fixed id, so the export test can check it comes back unchanged.
    /// </summary>
    const string Mailbox = "11111111-1111-1111-1111-111111111111";
    readonly string dir = Path.Combine(Path.GetTempPath(), "sie-" + Guid.NewGuid().ToString("N"));

    public ServiceImportExportTests()
    {
        Directory.CreateDirectory(dir);
        // Points SQLSERVER_DATA at this test's folder, where CreateDatabase puts ZeroTouch.db;
        // Dispose clears it again.
        Environment.SetEnvironmentVariable("SQLSERVER_DATA", dir);
        CreateDatabase();
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("SQLSERVER_DATA", null);
        Directory.Delete(dir, true);
    }

    void CreateDatabase()
    {
        // Deleting first gives an empty database on each call, which the export test relies on
        // when it calls this a second time; File.Delete does nothing when the file is absent.
        File.Delete(Path.Combine(dir, "ZeroTouch.db"));
        Sqlite(File.ReadAllText(Path.Combine(TestDirectory.Root(), "012_ServiceImportExport", "ZeroTouch.sql")));
    }

    string Sqlite(string sql)
    {
        // The database path is sqlite3's only argument; the SQL goes in on standard input.
        ProcessStartInfo psi = new ProcessStartInfo("sqlite3", Path.Combine(dir, "ZeroTouch.db"))
        { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
        using (Process p = Process.Start(psi))
        {
            p.StandardInput.Write(sql);
            // Closing input ends sqlite3's read loop so it can finish and exit.
            p.StandardInput.Close();
            // Reading all output before WaitForExit keeps a full output pipe from blocking the
            // child.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // A non-zero exit fails the test at once.
            Assert.Equal(0, p.ExitCode);
            // sqlite3's default list mode separates columns with | and rows with newlines; Trim
            // drops the final newline.
            return output.Trim();
        }
    }

    static string Run(params string[] args)
    {
        return TestDirectory.Output(() => ImportExportZTPService.Main(args));
    }

    /// <summary>
    /// baseCost is raw XML, so an empty string leaves the BaseCost element out; each call gets a
    /// new random CategoryID.
    /// </summary>
    static string Service(string id, string name, string baseCost) =>
        $"<Services><ServiceID>{id}</ServiceID><ServiceName>{name}</ServiceName><ServiceDescription>d</ServiceDescription>" +
        "<AllowAZGroup>false</AllowAZGroup><CanManageUsers>true</CanManageUsers><CanManageComputers>false</CanManageComputers>" +
        baseCost + $"<ControlID>c</ControlID><CategoryID>{Guid.NewGuid()}</CategoryID><Type>User</Type></Services>";

    /// <summary>
    /// Every action is a RunScript action costing 1.50; only the service, name and order vary.
    /// </summary>
    static string Action(string serviceId, string name, int order) =>
        $"<ServiceActions><ActionID>{Guid.NewGuid()}</ActionID><ServiceID>{serviceId}</ServiceID><Name>{name}</Name><Type>RunScript</Type>" +
        $"<TypeParameters>t</TypeParameters><ActionOrder>{order}</ActionOrder><Parameters>p</Parameters><Cost>1.50</Cost><DependentOnPrevious>0</DependentOnPrevious></ServiceActions>";

    string ImportTwoServices()
    {
        const string Workstation = "22222222-2222-2222-2222-222222222222";
        string file = Path.Combine(dir, "catalogue.xml");
        // Mailbox gets two actions and Workstation one, which the per-service count query in the
        // import test checks.
        File.WriteAllText(file, "<NewDataSet>" + Service(Mailbox, "New Mailbox", "<BaseCost>12.50</BaseCost>") +
            Service(Workstation, "New Workstation", "<BaseCost>40</BaseCost>") +
            Action(Mailbox, "Approve", 1) + Action(Mailbox, "Create", 2) + Action(Workstation, "Collect", 1) + "</NewDataSet>");
        return Run("IMPORT", file);
    }

    [Fact]
    public void ImportInsertsServicesAndActions()
    {
        string output = ImportTwoServices();
        Assert.DoesNotContain("Exception", output);
        // 12.50 reads back as 12.5, so BaseCost is stored as a number rather than as the text
        // given.
        Assert.Equal("New Mailbox|12.5\nNew Workstation|40", Sqlite("select ServiceName, BaseCost from Services order by ServiceName;"));
        // Each action row is paired with its service's action count: 2 for both Mailbox actions, 1
        // for Collect.
        Assert.Equal("Approve|2\nCollect|1\nCreate|2", Sqlite(
            "select a.Name, (select count(*) from ServiceActions b where b.ServiceID = a.ServiceID) from ServiceActions a order by a.Name;"));
    }

    [Fact]
    public void ListServicesPrintsEveryName()
    {
        ImportTwoServices();
        string[] lines = Run("LISTSERVICES").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        // Sorted before comparing, so the database's order does not matter; the heading line sorts
        // before both names.
        Assert.Equal(new[] { "Listing Services", "New Mailbox", "New Workstation" }, lines.OrderBy(l => l).ToArray());
    }

    [Fact]
    public void ExportWritesTheNamedServiceAndItsActionsOnly()
    {
        ImportTwoServices();
        string file = Path.Combine(dir, "export.xml");
        // The third argument names the one service to export.
        Run("EXPORT", file, "New Mailbox");

        DataSet ds = new DataSet();
        ds.ReadXml(file);
        // Single fails the test if the export holds anything but exactly one service.
        Assert.Equal(Mailbox, (string)ds.Tables["Services"].Rows.Cast<DataRow>().Single()["ServiceID"]);
        Assert.Equal(new[] { "Approve", "Create" }, ds.Tables["ServiceActions"].Rows.Cast<DataRow>().Select(r => (string)r["Name"]).OrderBy(n => n).ToArray());

        // A fresh database shows the exported file alone is enough to import that service with
        // both its actions.
        CreateDatabase();
        Run("IMPORT", file);
        Assert.Equal("New Mailbox|2", Sqlite("select ServiceName, (select count(*) from ServiceActions) from Services;"));
    }

    [Fact]
    public void ServiceWithoutBaseCostIsImportedAtZero()
    {
        string file = Path.Combine(dir, "nocost.xml");
        File.WriteAllText(file, "<NewDataSet>" + Service(Mailbox, "New Mailbox", "") + "</NewDataSet>");
        // A missing BaseCost is reported, and the service is still imported with cost 0.
        Assert.Contains("Missing BaseCost", Run("IMPORT", file));
        Assert.Equal("New Mailbox|0", Sqlite("select ServiceName, BaseCost from Services;"));
    }

    [Fact]
    public void AServiceRowThatFailsStopsTheImport()
    {
        string file = Path.Combine(dir, "badid.xml");
        // The first service's id is not a GUID; the second service is valid and has an action.
        File.WriteAllText(file, "<NewDataSet>" + Service("not-a-guid", "New Mailbox", "<BaseCost>1</BaseCost>") +
            Service(Mailbox, "New Workstation", "<BaseCost>40</BaseCost>") + Action(Mailbox, "Approve", 1) + "</NewDataSet>");
        string output = Run("IMPORT", file);
        Assert.Contains("Exception: ", output);
        Assert.DoesNotContain("Insertion Complete", output);
        // Both tables stay empty, so the valid rows after the failing one are not kept either.
        Assert.Equal("0|0", Sqlite("select (select count(*) from Services), (select count(*) from ServiceActions);"));
    }

    [Fact]
    public void NoArgumentPrintsTheUsage()
    {
        string output = Run();
        Assert.Contains("Commands Available are:", output);
        // The usage text lists LISTSERVICES among the commands.
        Assert.Contains("Usage: ServiceImportExport LISTSERVICES", output);
    }
}
