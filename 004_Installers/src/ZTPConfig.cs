/*
 * Runs as an installer custom action that adjusts a deployed application's configuration files.
 * Install opens an appending log, picks the setup folder and the ztpsetup.xml that drives the
 * work, then folds environment variables into the installer's context parameters. It may create an
 * IIS virtual directory, then merges each listed config file through an XSLT that receives the
 * shipped copy, and finally replaces regex monikers in listed files with parameter values. Target
 * paths and aliases are looked up in the context parameters, so those must be filled before the
 * merges and replacements run. All logging goes through the shared log writer, which Install opens
 * first.
 */
namespace Microsoft.Services.ZeroTouch.Setup.Installers
{
	using System;
	using System.IO;
	using System.Collections;
	using System.ComponentModel;
	using System.Configuration.Install;
	using System.Text;
	using System.Xml;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Text.RegularExpressions;
	using System.Diagnostics;
	using System.Reflection;
	using System.DirectoryServices;

	/// <summary>
	/// Marks the class for discovery by installer tools, which call Install with the setup values
	/// in Context.Parameters.
	/// </summary>
	[RunInstaller(true)]
	public class ZTPConfig : Installer
	{
		/// <summary>
		/// Opened at the start of Install and shared by every LogEvent call, so nothing may be
		/// logged before Install creates it.
		/// </summary>
		private StreamWriter LogFile;
		/// <summary>
		/// Folder holding the shipped config files, stylesheets and, by default, ztpsetup.xml;
		/// Install sets it before any merge reads from it.
		/// </summary>
		protected internal string setupFolder;
		private System.ComponentModel.Container components = null;

		public ZTPConfig()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

        public override void Install(System.Collections.IDictionary mySavedState)
        {
            // Appends to the log under the target's Setup folder; AutoFlush writes each line at
            // once, so the log still holds the steps taken if a later step throws.
            LogFile = new StreamWriter(GetFileName(this.Context.Parameters["TARGETDIR"], @"Setup\ztpsetup.log"), true);
            LogFile.AutoFlush = true;

            LogEvent(@"ZTP Setup", @"Starting Installer", EventLogEntryType.Information);


            try
            {
                LogEvent(@"ZTP Setup", @"source= " + this.Context.Parameters["SOURCEDIR"], EventLogEntryType.Information);

                LogEvent(@"ZTP Setup", @"target= " + this.Context.Parameters["TARGETDIR"], EventLogEntryType.Information);

                // A forceconfig.txt marker next to the source makes the source's own Setup folder
                // supply the files instead of the copy already in the target.
                if (File.Exists(GetFileName(this.Context.Parameters["SOURCEDIR"], @"Setup\forceconfig.txt")))
                {
                    LogEvent(@"ZTP Setup", @"Found forceconfig.txt", EventLogEntryType.Information);
                    setupFolder = GetFileName(this.Context.Parameters["SOURCEDIR"], @"Setup");
                }
                else
                    setupFolder = GetFileName(this.Context.Parameters["TARGETDIR"], @"Setup");

                LogEvent(@"ZTP Setup", @"setupFolder= " + setupFolder, EventLogEntryType.Information);

                XmlDocument XmlZTP = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities.
                XmlZTP.XmlResolver = null;

                // A ztpsetup.xml beside the source overrides the default one in the setup folder.
                if (File.Exists(GetFileName(this.Context.Parameters["SOURCEDIR"], @"ztpsetup.xml")))
                {
                    LogEvent(@"ZTP Setup", @"Found ztpsetup.xml", EventLogEntryType.Information);
                    XmlZTP.Load(GetFileName(this.Context.Parameters["SOURCEDIR"], @"ztpsetup.xml"));
                }
                else
                {
                    LogEvent(@"ZTP Setup", @"Using default ztpsetup.xml", EventLogEntryType.Information);
                    XmlZTP.Load(GetFileName(setupFolder, @"ztpsetup.xml"));
                }

                
                // Must come before the merges and replacements, since their target paths and
                // aliases are looked up in the parameters this fills.
                AddEnvironVars();

                if (this.Context.Parameters["ADMINSERVER"] == "1")
                    CreateWebApp(@"zerotouch/admin");

                XmlNodeList FileTransforms = XmlZTP.SelectNodes(@"/ZtpSetupConfig/MergeConfigFile");
                XmlNodeList ReplaceTasks = XmlZTP.SelectNodes(@"/ZtpSetupConfig/ReplaceInFile");
                XmlNodeList MonikerAlias = XmlZTP.SelectNodes(@"/ZtpSetupConfig/ReplaceMonikerAlias");

                // Merges run before moniker replacement, so a file listed for both gets its
                // monikers replaced in the merged output.
                MergeConfigFiles(FileTransforms);

                ReplaceMonikerInFiles(ReplaceTasks, MonikerAlias);

            }
            catch (Exception err)
            {
                // The failure is logged, including to the event log, and rethrown so the install
                // fails.
                LogEvent(@"ZTP Setup", err.Message, EventLogEntryType.Error);
                throw;
            }
            LogEvent(@"ZTP Setup", @"Ending Installer", EventLogEntryType.Information);
            LogFile.Close();
        }

		private void AddEnvironVars()
		{
			// Environment variables are added only under keys the installer did not pass, so
			// passed parameters take precedence.
			IDictionary envVars = System.Environment.GetEnvironmentVariables();
			foreach (System.Collections.DictionaryEntry d in envVars)
				if (!this.Context.Parameters.ContainsKey(d.Key.ToString()))
					this.Context.Parameters.Add(d.Key.ToString(), d.Value.ToString());

            // Example: SMSSITECODE=ABC gives SMS_ABC; without SMSSITECODE, GetValue returns the
            // key itself, giving SMS_SMSSITECODE.
            if (!this.Context.Parameters.ContainsKey(@"SMSDBNAME"))
                this.Context.Parameters.Add(@"SMSDBNAME", @"SMS_" + GetValue(@"SMSSITECODE"));

            foreach (System.Collections.DictionaryEntry d in this.Context.Parameters)
				LogEvent("Context Value",String.Format("{0} = {1}",d.Key.ToString() , d.Value.ToString()), EventLogEntryType.Information);

		}

		/// <summary>
		/// Returns the parameter value, or the key itself when absent, so a config entry may hold
		/// either a parameter name or a literal value such as a path.
		/// </summary>
		private string GetValue(string key)
		{
			if (this.Context.Parameters.ContainsKey(key))
				return this.Context.Parameters[key];
			else
				return key;
		}

		private static string GetFileName(string path, string file)
		{
			const string trimchars = @"\/";
			// Strips slashes of either kind where the parts meet and joins them with one
			// backslash: "C:\App\" and "/Setup\x.log" give "C:\App\Setup\x.log"; an empty file
			// gives the path with exactly one trailing backslash.
			string fullpath = path.TrimEnd(trimchars.ToCharArray()) + @"\" + file.Trim(trimchars.ToCharArray()) ;

			return fullpath;
		}

		private void VerifyWebSite()
		{
			LogEvent(@"Entering", MethodBase.GetCurrentMethod());

			DirectoryEntry dirRoot = null;
			dirRoot = new DirectoryEntry(@"IIS://localhost/W3SVC");

			foreach (DirectoryEntry dirWeb in dirRoot.Children)
			{
				if (dirWeb.SchemaClassName == @"IIsWebServer")
				{
					PropertyCollection colWeb = dirWeb.Properties;

					// Finds the IIS site whose description equals SITENAME and stops at the first
					// match; when none matches, the method returns without checking.
					if (this.Context.Parameters["SITENAME"] == (string) colWeb[@"ServerComment"].Value)
					{
						DirectoryEntry dirWebRoot = null; 	
						dirWebRoot = new DirectoryEntry (dirWeb.Path + @"/ROOT");
						PropertyCollection colWebRoot = dirWebRoot.Properties;
						// Both paths pass through GetFileName with an empty file so their trailing
						// separators match before the case-insensitive comparison.
						if (GetFileName(this.Context.Parameters["ZTPWEBPATH"],@"").ToLower() != GetFileName((string) colWebRoot["Path"].Value, @"").ToLower())
							throw new ApplicationException (@"web site does not match path");

						break;
					}
				}
			}

			LogEvent(@"Exiting", MethodBase.GetCurrentMethod());
		}

		/// <summary>
		///	Create a Virtual Directory and set it as an ASP application
		/// </summary>
		/// <param name="sPath">Intended path of the new virtual directory</param>
		private void CreateWebApp(string sPath) 
		{
			LogEvent(@"Entering", MethodBase.GetCurrentMethod());

			LogEvent(@"sPath", sPath, EventLogEntryType.Information);

			try 
			{
				// Adds the virtual directory under the root of IIS site number 1 in the metabase.
				DirectoryEntry dEntry = new DirectoryEntry (@"IIS://localhost/W3SVC/1/Root");
				dEntry.RefreshCache();

				DirectoryEntry oVDir = dEntry.Children.Add (sPath , @"IIsWebVirtualDir" );
 
				LogEvent(@"ZTP Setup", oVDir.Path + @" created as " + oVDir.Name, EventLogEntryType.Information);

				// AppCreate with true marks the directory as an in-process application; the child
				// is committed before the parent.
				oVDir.Invoke("AppCreate",new object[]{true});
				oVDir.CommitChanges();
				dEntry.CommitChanges();
				oVDir.Close(); 
				dEntry.Close();
			}
			catch (Exception e) 
			{
				// Errors are logged as information and not rethrown, so Install continues without
				// the virtual directory.
				LogEvent(@"Error", e.Message, EventLogEntryType.Information);
			}

			LogEvent(@"Exiting", MethodBase.GetCurrentMethod());
		}

		private void MergeConfigFiles(XmlNodeList transforms)
		{
			LogEvent(@"Entering", MethodBase.GetCurrentMethod());

			foreach (XmlNode transform in transforms)
			{
				XmlNode fileNode = transform.SelectSingleNode(@"./File");
				XmlNode transformNode = transform.SelectSingleNode(@"./Transform");
				XmlNode tpathNode = transform.SelectSingleNode(@"./TargetPath");

				// The target folder comes from TargetPath via GetValue, so it may name a parameter
				// such as TARGETDIR; the shipped copy of the same file is read from setupFolder.
				StringBuilder targetFile = new StringBuilder(GetFileName(GetValue(tpathNode.InnerText), fileNode.InnerText) );
				StringBuilder sourceFile = new StringBuilder(GetFileName(setupFolder, fileNode.InnerText));

				LogEvent(@"ZTP Setup", @"sourceFile= " + sourceFile, EventLogEntryType.Information);
				LogEvent(@"ZTP Setup", @"targetFile= " + targetFile, EventLogEntryType.Information);

				XmlDocument sourceConfig = new XmlDocument();
				sourceConfig.XmlResolver = null;
				sourceConfig.Load(sourceFile.ToString());
				XPathNavigator docNav = sourceConfig.CreateNavigator();

				try
				{
					// Backs up the target with a day, month, year, hour and minute stamp; the copy
					// does not overwrite, and any failure, such as an existing backup from the
					// same minute or a missing target, is ignored.
					File.Copy(targetFile.ToString(), targetFile + @"." + DateTime.Now.ToString("ddMMyyyyhhmm") + @".old" , false );
				}
				catch {}

				// The target is read in full here, before the writer below reopens the same path
				// and truncates it.
				XPathDocument result = new XPathDocument(targetFile.ToString());
				XsltArgumentList xslArg = new XsltArgumentList(); 
				// The stylesheet receives the shipped file's configuration element as the node-set
				// parameter sourceConfig and transforms the current target into its replacement.
				xslArg.AddParam(@"sourceConfig", @"", docNav.Select(@"/configuration"));

				XmlTextWriter writer = new XmlTextWriter(targetFile.ToString(), null); 
				writer.Formatting = Formatting.Indented; 
				writer.Indentation = 4; 


				XslTransform transformer = new XslTransform();
				transformer.Load(GetFileName(setupFolder, transformNode.InnerText));

				transformer.Transform(result,xslArg, writer, null); 
				writer.Close();
				targetFile = null;
				sourceFile = null;


			}//end of for each


			LogEvent(@"Exiting", MethodBase.GetCurrentMethod());
		}

		private void ReplaceMonikerInFiles(XmlNodeList files, XmlNodeList monikeralias)
		{
			LogEvent(@"Entering", MethodBase.GetCurrentMethod());

			foreach (XmlNode file in files)
			{
				XmlNode fileNode = file.SelectSingleNode(@"./File");
				XmlNode tpathNode = file.SelectSingleNode(@"./TargetPath");
				
				// Each ReplaceInFile entry is resolved like a merge target and rewritten with
				// every moniker mapping.
				ReplaceFile(GetFileName(GetValue(tpathNode.InnerText), fileNode.InnerText), monikeralias);
			}

			LogEvent(@"Exiting", MethodBase.GetCurrentMethod());
		}

		private void ReplaceFile(string file, XmlNodeList map)
		{
			LogEvent(@"Entering", MethodBase.GetCurrentMethod());

			LogEvent(@"file", file, EventLogEntryType.Information);

			try
			{
				StreamReader srRep = new StreamReader(file);
				string strReplace = srRep.ReadToEnd();
				srRep.Close();

				// The whole file is read and closed before it is deleted and rewritten with the
				// replaced text.
				string strModified = ReplaceMoniker(strReplace, map);

				if (File.Exists(file))
					File.Delete(file);

				StreamWriter sw=new StreamWriter(file);
				sw.Write(strModified);
				sw.Close();
			}
			catch (Exception err)
			{
				LogEvent(@"ZTP Setup", err.Message, EventLogEntryType.Error);
				// Rethrown so that a failed replacement stops the install.
				throw;
			}
			LogEvent(@"Exiting", MethodBase.GetCurrentMethod());
		}

		private string ReplaceMoniker(string replaceString, XmlNodeList map)
		{
			LogEvent(@"Entering", MethodBase.GetCurrentMethod());

			foreach (XmlNode m in map)
			{
				XmlNode aliasNode = m.SelectSingleNode(@"./Alias");//key
				XmlNode monikerNode = m.SelectSingleNode(@"./Moniker");//replaceme
				// The moniker text is used as a regular expression pattern; the replacement is the
				// alias's parameter value, or the alias name when that is absent. Mappings apply
				// in document order, each to the previous result.
				replaceString = Regex.Replace(replaceString, monikerNode.InnerText, GetValue(aliasNode.InnerText));
			}
			LogEvent(@"Exiting", MethodBase.GetCurrentMethod());

			return replaceString;
		}

		private void LogEvent(string title , string textMessage, EventLogEntryType eventType)
		{
			LogFile.WriteLine(title + @": "+ textMessage);
			// Every message goes to the log file; only errors also go to the Windows event log,
			// with the title as the event source.
			if (eventType == EventLogEntryType.Error)
			{
				EventLog.WriteEntry(title, textMessage, eventType);
			}		

		}

		private void LogEvent(string title, MethodBase mb)
		{
			LogEvent(title, mb.Name, EventLogEntryType.Information);
		}

	}
}
