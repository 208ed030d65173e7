/*
 * Command-line tool that copies service definitions between an XML file and the Services and
 * ServiceActions tables of a SQL Server database, or lists the stored service names. Main picks
 * IMPORT, EXPORT or LISTSERVICES from the first argument; each path opens its own connection under
 * the current Windows account and closes it in a finally block. Export writes the chosen service
 * row and its action rows as tables named Services and ServiceActions, which are the names import
 * looks up when it reads such a file back. Import inserts the services before the actions, and a
 * failure while inserting services skips the actions.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Diagnostics;

public class ImportExportZTPService
{
    public static void Main(string[] args)
    {
        // With no arguments, or with an unrecognised first argument, only the usage text is
        // printed.
        if (args.Length > 0)
        {
            // The command word is upper-cased first, so "export" and "Export" select the same
            // case.
            switch (args[0].ToUpper())
            {
                case "IMPORT":
                    ImportService(args[1]);
                    break;
                case "EXPORT":
                    // EXPORT expects the target file in args[1] and the service name in args[2],
                    // the reverse of the order the message prints them in.
                    WL("Exporting Service: " + args[2] + " to File: " + args[1]);
                    ExportService(args[1], args[2]);
                    break;
                case "LISTSERVICES":
                    WL("Listing Services");
                    ListServices();
                    break;
                default:
                    PrintUsageMessage();
                    break;
            }
        }
        else
        {
            PrintUsageMessage();
        }
    }


    private static void PrintUsageMessage()
    {
        ImportExportZTPService.WL("ServiceImportExport");
        ImportExportZTPService.WL("");
        ImportExportZTPService.WL("\t Commands Available are:");
        ImportExportZTPService.WL("");
        ImportExportZTPService.WL("\t IMPORT");
        ImportExportZTPService.WL("\t Import imports a Zero Touch Provisioning service from a service export file");
        ImportExportZTPService.WL("\t Usage: ServiceImportExport IMPORT c:\\myServiceEmportFile.xml");
        ImportExportZTPService.WL("");
        ImportExportZTPService.WL("\t EXPORT");
        ImportExportZTPService.WL("\t The EXPORT command exports the configuration of a Zero Touch Provisioning service to an XML file");
        ImportExportZTPService.WL("\t Usage: ServiceImportExport EXPORT %filetoexportto% %Name Of Service to export%");
        ImportExportZTPService.WL("");
        ImportExportZTPService.WL("\t LISTSERVICES");
        ImportExportZTPService.WL("\t The LISTSERVICES command lists the services that are contained in the services catalog");
        ImportExportZTPService.WL("\t Usage: ServiceImportExport LISTSERVICES");
        ImportExportZTPService.WL("");
    }

    /// <summary>
    /// Reads every ServiceName from the Services table and prints one per line.
    /// </summary>
    private static void ListServices()
    {
        System.Data.SqlClient.SqlConnection sql = new System.Data.SqlClient.SqlConnection("server=ZTPDB;database=ZeroTouch;Integrated Security=SSPI;");
        try
        {
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();
            sql.Open();
            SqlCommand insertCommand = new SqlCommand();
            insertCommand.Connection = sql;
            System.Data.SqlClient.SqlDataAdapter sda = new SqlDataAdapter("Select servicename from Services", sql);
            sda.Fill(ds, "Services");
            // The query asks for "servicename" but the row is read by "ServiceName"; DataRow
            // column lookup ignores case when only one column matches. A NULL name fails the
            // string cast, and the catch then ends the listing.
            foreach (DataRow dr in ds.Tables["Services"].Rows)
            {
                WL((string)dr["ServiceName"]);
            }
        }
        catch(Exception exc)
        {
            WL("Exception: " + exc.Message);
        }
        finally
        {
            sql.Close();
        }
    }

    /// <summary>
    /// text is passed to Console.WriteLine as a composite format string, so any braces in it are
    /// read as format placeholders even when args is empty.
    /// </summary>
    private static void WL(string text, params object[] args)
    {
        Console.WriteLine(text, args);
    }

    /// <summary>
    /// Waits for Enter; InsertServiceActions calls it so its error message stays on screen before
    /// the exception is rethrown.
    /// </summary>
    private static void RL()
    {
        Console.ReadLine();
    }

    private static void Break()
    {
        System.Diagnostics.Debugger.Break();
    }

    private static void ImportService(string fileName)
    {
        // ReadXml without a schema infers every column as a string, which is why the insert
        // methods cast each field to string and parse the GUIDs from text.
        DataSet ds = new DataSet();
        try
        {
            WL("Reading XML File...");
            ds.ReadXml(fileName);
            WL("Inserting Services");
            InsertServices(ds.Tables["Services"]);
            WL("Service Insertion Complete");
            // The action table is optional in the file; a file holding only services still
            // imports.
            if(ds.Tables["ServiceActions"] != null)
                InsertServiceActions(ds.Tables["ServiceActions"]); 
            WL("Service Action Insertion Complete");
        }
        catch(Exception exc)
        {
            WL("Exception: " + exc.Message);
        }
    }

    /// <summary>
    /// Inserts each row of the Services table with its own parameterised command on one shared
    /// connection. Rows are executed one at a time with no enclosing transaction, so rows inserted
    /// before a failing row stay in the database. The exception is printed and then rethrown to
    /// ImportService.
    /// </summary>
    private static void InsertServices(DataTable dt)
    {
        System.Data.SqlClient.SqlConnection sql = new System.Data.SqlClient.SqlConnection("server=ZTPDB;database=ZeroTouch;Integrated Security=SSPI;");
        sql.Open();
        try
        {
            foreach(DataRow dr in dt.Rows)
            {
                string commandText = "Insert into Services (ServiceID, ServiceName, ServiceDescription, AllowAZGroup, AllowAZGroupOperationID, CanManageUsers, CanManageUsersOperationID, CanManageComputers, CanManageComputersOperationID, BaseCost, ControlID, CategoryID, Type) values (@ServiceID, @ServiceName, @ServiceDescription, @AllowAZGroup, @AllowAZGroupOperationID, @CanManageUsers, @CanManageUsersOperationID, @CanManageComputers, @CanManageComputersOperationID, @BaseCost, @ControlID, @CategoryID, @Type)";
                SqlCommand cmd = new SqlCommand(commandText, sql);
                cmd.Parameters.Add("@ServiceID", SqlDbType.UniqueIdentifier);
                // ServiceID is stored as text in the file and must parse as a GUID, or the Guid
                // constructor throws and the loop stops.
                cmd.Parameters["@ServiceID"].Value = new Guid((string)dr["ServiceID"]);

                cmd.Parameters.Add("@ServiceName", SqlDbType.VarChar);
                cmd.Parameters["@ServiceName"].Value = (string)dr["ServiceName"];

                cmd.Parameters.Add("@ServiceDescription", SqlDbType.VarChar);
                cmd.Parameters["@ServiceDescription"].Value = (string)dr["ServiceDescription"];

                cmd.Parameters.Add("@AllowAZGroup", SqlDbType.VarChar);
                cmd.Parameters["@AllowAZGroup"].Value = (string)dr["AllowAZGroup"];

                cmd.Parameters.Add("@AllowAZGroupOperationID", SqlDbType.VarChar);
                // The three operation ID columns always receive an empty string, whatever the file
                // holds for them.
                cmd.Parameters["@AllowAZGroupOperationID"].Value = String.Empty;

                cmd.Parameters.Add("@CanManageUsers", SqlDbType.VarChar);
                cmd.Parameters["@CanManageUsers"].Value = (string)dr["CanManageUsers"];

                cmd.Parameters.Add("@CanManageUsersOperationID", SqlDbType.VarChar);
                cmd.Parameters["@CanManageUsersOperationID"].Value = String.Empty;

                cmd.Parameters.Add("@CanManageComputers", SqlDbType.VarChar);
                cmd.Parameters["@CanManageComputers"].Value = (string)dr["CanManageComputers"];

                cmd.Parameters.Add("@CanManageComputersOperationID", SqlDbType.VarChar);
                cmd.Parameters["@CanManageComputersOperationID"].Value = String.Empty;

                cmd.Parameters.Add("@BaseCost", SqlDbType.Decimal);
                // The catch covers a missing BaseCost column or a null value, either of which
                // makes the cast fail; the text itself is converted to decimal only when the
                // command runs.
                try
                {
                    cmd.Parameters["@BaseCost"].Value = (string)dr["BaseCost"];
                }
                catch(Exception exc)
                {
                    WL("Missing BaseCost.  Inserting 0.00 as base cost for service");
                    cmd.Parameters["@BaseCost"].Value = 0.00;
                }

                cmd.Parameters.Add("@ControlID", SqlDbType.VarChar);
                cmd.Parameters["@ControlID"].Value = (string)dr["ControlID"];

                cmd.Parameters.Add("@CategoryID", SqlDbType.UniqueIdentifier);
                // CategoryID must also be present and parse as a GUID.
                cmd.Parameters["@CategoryID"].Value = new Guid((string)dr["CategoryID"]);

                cmd.Parameters.Add("@Type", SqlDbType.VarChar);
                cmd.Parameters["@Type"].Value = (string)dr["Type"];

                cmd.ExecuteNonQuery();
            }
        }
        catch(Exception exc)
        {
            WL("Exception: " + exc.Message);
            throw;
        }
        finally
        {
            sql.Close();
        }
    }

    /// <summary>
    /// Inserts each ServiceActions row the same way InsertServices handles services, one
    /// parameterised command per row on one connection. ServiceID links each action to a service
    /// row; the services are inserted first so those rows already exist. On failure it prints the
    /// message, waits for Enter, then rethrows to ImportService.
    /// </summary>
    private static void InsertServiceActions(DataTable dt)
    {
        System.Data.SqlClient.SqlConnection sql = new System.Data.SqlClient.SqlConnection("server=ZTPDB;database=ZeroTouch;Integrated Security=SSPI;");
        sql.Open();
        try
        {
            foreach (DataRow dr in dt.Rows)
            {
                string commandText = "Insert into ServiceActions (ActionID, ServiceID, Name, Type, TypeParameters, ActionOrder, Parameters, Cost, DependentOnPrevious) values (@ActionID, @ServiceID, @Name, @Type, @TypeParameters, @ActionOrder, @Parameters, @Cost, @DependentOnPrevious)";
                SqlCommand cmd = new SqlCommand(commandText, sql);
                cmd.Parameters.Add("@ActionID", SqlDbType.UniqueIdentifier);
                cmd.Parameters["@ActionID"].Value = new Guid((string)dr["ActionID"]);

                cmd.Parameters.Add("@ServiceID", SqlDbType.UniqueIdentifier);
                cmd.Parameters["@ServiceID"].Value = new Guid((string)dr["ServiceID"]);

                cmd.Parameters.Add("@Name", SqlDbType.VarChar);
                cmd.Parameters["@Name"].Value = (string)dr["Name"];

                cmd.Parameters.Add("@Type", SqlDbType.VarChar);
                cmd.Parameters["@Type"].Value = (string)dr["Type"];

                cmd.Parameters.Add("@TypeParameters", SqlDbType.VarChar);
                cmd.Parameters["@TypeParameters"].Value = (string)dr["TypeParameters"];

                cmd.Parameters.Add("@ActionOrder", SqlDbType.Int);
                // ActionOrder is passed as the raw field value, a string from the XML, and is
                // converted to int only when the command executes.
                cmd.Parameters["@ActionOrder"].Value = dr["ActionOrder"];

                cmd.Parameters.Add("@Parameters", SqlDbType.VarChar);
                cmd.Parameters["@Parameters"].Value = (string)dr["Parameters"];

                cmd.Parameters.Add("@Cost", SqlDbType.Decimal);
                // As with BaseCost, a missing or null Cost falls back to 0.00.
                try
                {
                    cmd.Parameters["@Cost"].Value = (string)dr["Cost"];
                }
                catch(Exception exc)
                {
                    WL("Missing Cost for action.  Inserting 0.00 as cost");
                    cmd.Parameters["@Cost"].Value = 0.00;
                }
                cmd.Parameters.Add("@DependentOnPrevious", SqlDbType.Int);
                // DependentOnPrevious is passed uncast in the same way as ActionOrder.
                cmd.Parameters["@DependentOnPrevious"].Value = dr["DependentOnPrevious"];
                cmd.ExecuteNonQuery();
            }
        }
        catch (Exception exc)
        {
            WL("Exception: " + exc.Message);
            RL();
            throw;
        }
        finally
        {
            sql.Close();
        }
    }

    /// <summary>
    /// Writes one service and its actions to fileName as XML. It resolves the name to its
    /// ServiceID, fills one DataSet per table and merges them before writing.
    /// </summary>
    private static void ExportService(string fileName, string serviceName)
    {
        System.Data.SqlClient.SqlConnection sql = new System.Data.SqlClient.SqlConnection("server=ZTPDB;database=ZeroTouch;Integrated Security=SSPI;");
        try
        {
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();
            sql.Open();
            SqlCommand insertCommand = new SqlCommand();
            insertCommand.Connection = sql;
            insertCommand.CommandText = "Select serviceid from Services Where ServiceName = @ServiceName";
            insertCommand.Parameters.AddWithValue("@ServiceName", serviceName);
            // ExecuteScalar returns the first row's ID when several services share the name, and
            // null when none does; unboxing null throws, so the catch prints the error and no file
            // is written.
            Guid serviceGuid = (Guid)insertCommand.ExecuteScalar();
            WL("ServiceID = " + serviceGuid.ToString());
            // The ID is a GUID produced by the database, so only its canonical text is placed
            // inside the query string.
            SqlDataAdapter sda = new SqlDataAdapter("Select * from Services Where ServiceID = '" + serviceGuid.ToString() + "'", sql);
            sda.Fill(ds);
            foreach (DataTable dt in ds.Tables)
            {
                // Fill names its table "Table"; renaming it to "Services" gives the XML element
                // name that ImportService reads back.
                dt.TableName = "Services";
                Console.WriteLine(dt.TableName);
            }
            sda = new SqlDataAdapter("Select * from ServiceActions Where ServiceID = '" + serviceGuid.ToString() + "'", sql);
            sda.Fill(ds2);
            foreach (DataTable dt2 in ds2.Tables)
            {
                dt2.TableName = "ServiceActions";
                Console.WriteLine(dt2.TableName);
                // A DataTable can belong to only one DataSet at a time, so a copy of each action
                // table is added to ds rather than the table itself.
                ds.Tables.Add(dt2.Copy());
            }
            // WriteXml without a schema stores every value as element text, which matches the
            // string handling on import.
            ds.WriteXml(fileName);
        }
        catch (Exception exc)
        {
            WL("Exception: " + exc.Message);
        }
        finally
        {
            sql.Close();
        }
    }
}
