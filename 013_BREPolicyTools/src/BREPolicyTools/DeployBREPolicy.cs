using System;
using System.Collections.Generic;
// Additional References
using Microsoft.RuleEngine;
using Microsoft.BizTalk.RuleEngineExtensions;

namespace BREPolicyTools
{
    class DeployBREPolicy
    {
        /// <summary>
        /// Static and set only by the -D switch. It is read inside the undeploy branch of
        /// DeployPolicy.
        /// </summary>
        protected static bool m_delete = false;
        static string fileFolder;
        static string resultPrefix;

        /// <summary>
        /// Supports deploying Rule Store policy files from the file system.  Also
        /// supports previously deployed policies from the rule store database,
        /// simple queries of deployed policies and undeploying rule store policies.
        /// The application also deletes undeployed policies.
        /// </summary>
        /// <param name="args">
        /// Arguments specify policy file name or folder path, undeploy switch, query switch.
        /// </param>
        [STAThread()]
        static void Main(string[] args)
        {
            // Local Variables
            bool deploy = true;

            // Process Switches and Files//
            if (args.Length == 0 | args.Length > 2)
                DisplayUsage();
            else if (args[0] == "-?" || args[0] == "/?")
                DisplayUsage();
            else if (args.Length == 1 && (args[0].ToUpper() == "-U" || args[0].ToUpper() == "-D"))
                DisplayUsage();
            else
            {
                // Upper-casing makes the switches case-insensitive. A lone -U or -D was already
                // sent to usage, so args[1] exists here.
                if (args[0].ToUpper() == "-U" || args[0].ToUpper() == "-U")
                {
                    deploy = false;
                    fileFolder = args[1];
                }
                else if (args[0].ToUpper() == "-D" || args[0].ToUpper() == "-D")
                {
                    deploy = false;
                    // Delete implies undeploy: deploy is false, so each rule set is undeployed
                    // before it is removed.
                    m_delete = true;
                    fileFolder = args[1];
                }
                else
                {
                    // -Q ignores any second argument. For any other first argument, a second one
                    // is also ignored.
                    if (args[0].ToUpper() == "-Q" || args[0].ToUpper() == "-Q")
                    {
                        QueryPolicies();
                        return;
                    }
                    // Assign Policy File or Folder
                    fileFolder = args[0];
                }

                // Deploy Policy or Folder Contents
                if (System.IO.Directory.Exists(fileFolder))
                {
                    // Process all Files in Folder
                    string[] queFile = System.IO.Directory.GetFiles(fileFolder, "*.xml");
                    // Only *.xml files are processed, each imported and deployed on its own. An
                    // empty folder prints nothing.
                    foreach(string xmlFile in queFile)
                        DeployPolicy(xmlFile, deploy);
                }
                else
                    // Process Single File
                    DeployPolicy(fileFolder, deploy);
            }
        }

        /// <summary>
        /// Writes application usage text to the console regarding accepted command-line arguments.
        /// </summary>
        static void DisplayUsage()
        {
            Console.WriteLine("Command line must include a BRE policy file name or folder path");
            Console.WriteLine("   Deploy usage:   policy.xml or \"c:\\folder\\policies\"");
            Console.WriteLine("   Undeploy usage: -U policy.xml or -U \"c:\\folder\\policies\"");
            Console.WriteLine("   Delete usage: -D policy.xml or -U -D \"c:\\folder\\policies\"");
            Console.WriteLine("   List Policies Query usage: -Q");
        }

        /// <summary>
        /// Writes the list of deployed policy names and revision numbers to the
        /// console window.
        /// </summary>
        static void QueryPolicies()
        {
            // Errors are only written to the console, and the process exit code stays unchanged.
            try
            {
                // Open Deployment Policy Database
                RuleSetDeploymentDriver rsDriver = new RuleSetDeploymentDriver();

                // Query Policies from Deployment Database
                RuleSetInfoCollection rsCollection = rsDriver.GetDeployedRuleSets();
                foreach (RuleSetInfo rsInfo in rsCollection)
                {
                    Console.WriteLine("Policy Name \t: " + rsInfo.Name);
                    Console.WriteLine("Policy Version \t: " + rsInfo.MajorRevision + "." + rsInfo.MinorRevision);
                    // GetDeployedRuleSets returns deployed rule sets. The label depends only on
                    // the Published flag.
                    if (rsInfo.Published)
                        Console.WriteLine("Policy State \t: Published \n");
                    else
                        Console.WriteLine("Policy State \t: Deployed \n");
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine("Query Failure:" + ex.Message);
            }
        }

        /// <summary>
        /// Imports policy XML from file into Rule Store database.  If policy already exists,
        /// import and publish are skipped.
        /// </summary>
        /// <param name="policyFile">Policy file being deployed</param>
        static void ImportPolicy(string policyFile)
        {
            // Failures are printed and not rethrown, so DeployPolicy still tries to deploy from
            // the file afterwards.
            try
            {
                RuleSetDeploymentDriver rsDriver = new RuleSetDeploymentDriver();

                // Simple Overload
                rsDriver.ImportAndPublishFileRuleStore(policyFile);
            }
            catch (RuleEngineDeploymentRuleSetExistsException)
            {
                // Excluded from console output
            }
            catch(Exception ex)
            {
                Console.WriteLine("Import Failure: " + policyFile + "\t" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Manages deployment, undeployment and delete operations on policies.  Policies are
        /// read from the file system.  Deployment involves import/publish operations from the
        /// file, plus assignment of "Deployed" status flag.  Deploy succeeds if Rule Policy
        /// is not previously deployed.
        /// Undeployment succeeds for previously deployed rule sets.  Delete requires undeploy
        /// as a preliminary step.
        /// </summary>
        /// <param name="policyFile">Policy file to be deployed, undeployed or deleted.</param>
        /// <param name="deploy">Controls deploy or undeploy of policies read from file.</param>
        static void DeployPolicy(string policyFile, bool deploy)
        {
            // Deploy on True, Undeploy on False
            if (deploy)
                resultPrefix = "Deploy";
            else
                resultPrefix = "UnDeploy";

            // resultPrefix is set before the try so the catch and completion messages can use it.
            try
            {
                // Import Policies First
                if (deploy)
                    ImportPolicy(policyFile);

                RuleSetDeploymentDriver rsDriver = new RuleSetDeploymentDriver();

                // Access File Rule Store
                FileRuleStore fileRuleStore = new FileRuleStore(policyFile);
                // Rule set names and versions are read from the file. Deploy, undeploy and delete
                // then act on those in the rule store.
                RuleSetInfoCollection ruleSetInfoCollection = fileRuleStore.GetRuleSets(RuleStore.Filter.All);

                // Deploy, Undeploy Rule Sets
                foreach(RuleSetInfo rsInfo in ruleSetInfoCollection)
                    if (deploy)
                        // Deploy Policy
                    {
                        // An already deployed rule set is skipped so the loop goes on to the next
                        // rule set in the file.
                        try { rsDriver.Deploy(rsInfo); }
                        catch (RuleEngineDeploymentAlreadyDeployedException) { }
                    }
                    else
                    {
                        // Undeploy Policy
                        try { rsDriver.Undeploy(rsInfo); }
                        catch (RuleEngineDeploymentNotDeployedException) { }

                        // Delete only when undeploying
                        if (m_delete)
                        {
                            // Delete Unreferenced Policy, Version
                            SqlRuleStore sqlRuleStore = (SqlRuleStore)rsDriver.GetRuleStore();
                            // Runs even when the rule set was not deployed, since that exception
                            // is swallowed just above. A rule store that is not a SqlRuleStore
                            // makes the cast throw, and the general catch reports that.
                            sqlRuleStore.Remove(rsInfo);
                        }
                    }
            }
            catch (RuleEngineDeploymentAlreadyDeployedException)
            {
                // Excluded from output
            }
            catch (RuleEngineDeploymentNotDeployedException)
            {
                // Excluded from output
            }
            catch(Exception ex)
            {
                Console.WriteLine(resultPrefix + " Failure: " + policyFile + "\t" + ex.Message);
                return;
            }

            // Also printed when the outer catch swallowed an already-deployed or not-deployed
            // exception, because those handlers do not return.
            Console.WriteLine(resultPrefix + " Complete: " + policyFile);
        }
    }
}
