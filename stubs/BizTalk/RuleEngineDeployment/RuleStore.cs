// Stand-in for the Business Rules Engine's rule stores (Microsoft.RuleEngine): a policy file read as a
// FileRuleStore, and the rule store database (SqlRuleStore), kept here in one XML file whose place the
// app setting "RuleStoreFile" names (default RuleStore.xml; a relative path is taken from the current folder).
// Written from the calls of 013_BREPolicyTools/DeployBREPolicy.cs only.
//
// A policy file is an XML document whose <ruleset name="..." major="1" minor="0"> elements are its rule sets.
// The rule store file is <rulestore> holding the imported <ruleset> elements whole, each marked
// published="true" and deployed="true|false".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml;

namespace Microsoft.RuleEngine
{
    public abstract class RuleStore
    {
        public enum Filter { All }
    }

    public class RuleSetInfo
    {
        private readonly string name;
        private readonly int majorRevision;
        private readonly int minorRevision;
        private readonly bool published;

        /// <summary>
        /// Internal here, while the library's RuleSetInfo has a public constructor taking name,
        /// major and minor revision.
        /// </summary>
        internal RuleSetInfo(string name, int majorRevision, int minorRevision, bool published)
        {
            this.name = name;
            this.majorRevision = majorRevision;
            this.minorRevision = minorRevision;
            this.published = published;
        }

        public string Name { get { return name; } }
        public int MajorRevision { get { return majorRevision; } }
        public int MinorRevision { get { return minorRevision; } }
        public bool Published { get { return published; } }

        internal string Text { get { return name + " " + majorRevision + "." + minorRevision; } }

        // Reads a <ruleset> element's name and version.
        internal static RuleSetInfo FromElement(XmlElement ruleSet, string source)
        {
            string name = ruleSet.GetAttribute("name");
            int major, minor;
            if (name.Length == 0 || !int.TryParse(ruleSet.GetAttribute("major"), out major) || !int.TryParse(ruleSet.GetAttribute("minor"), out minor))
                throw new XmlException("a ruleset in " + source + " lacks its name or its major and minor version numbers");
            return new RuleSetInfo(name, major, minor, ruleSet.GetAttribute("published") == "true");
        }
    }

    public class RuleSetInfoCollection : List<RuleSetInfo>
    {
    }

    // A policy file: its rule sets, read from the file's XML.
    public class FileRuleStore : RuleStore
    {
        private readonly string path;

        public FileRuleStore(string path)
        {
            this.path = path;
        }

        internal List<XmlElement> ReadRuleSets()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            List<XmlElement> ruleSets = new List<XmlElement>();
            foreach (XmlElement ruleSet in doc.GetElementsByTagName("ruleset"))
                ruleSets.Add(ruleSet);
            if (ruleSets.Count == 0)
                throw new XmlException("no ruleset element in " + path + ": not a policy file");
            return ruleSets;
        }

        public RuleSetInfoCollection GetRuleSets(RuleStore.Filter filter)
        {
            RuleSetInfoCollection infos = new RuleSetInfoCollection();
            foreach (XmlElement ruleSet in ReadRuleSets())
                infos.Add(RuleSetInfo.FromElement(ruleSet, path));
            return infos;
        }
    }

    // The rule store database, kept in the file that the setting "RuleStoreFile" names.
    public class SqlRuleStore : RuleStore
    {
        private readonly string path;
        private readonly XmlDocument doc = new XmlDocument();

        /// <summary>
        /// Takes no connection string here, unlike the library's SqlRuleStore; the store is the XML
        /// file that RuleStoreFile names.
        /// </summary>
        internal SqlRuleStore()
        {
            path = Path.GetFullPath(ConfigurationManager.AppSettings["RuleStoreFile"] ?? "RuleStore.xml");
            if (File.Exists(path))
                doc.Load(path);
            else
                doc.AppendChild(doc.CreateElement("rulestore"));
        }

        internal IEnumerable<XmlElement> RuleSets
        {
            get
            {
                foreach (XmlElement ruleSet in doc.DocumentElement.GetElementsByTagName("ruleset"))
                    yield return ruleSet;
            }
        }

        internal XmlElement Find(RuleSetInfo info)
        {
            foreach (XmlElement ruleSet in RuleSets)
                if (RuleSetInfo.FromElement(ruleSet, path).Text == info.Text)
                    return ruleSet;
            return null;
        }

        // Adds a copy of a policy file's <ruleset>, published and not deployed.
        internal void Add(XmlElement ruleSet)
        {
            XmlElement copy = (XmlElement)doc.ImportNode(ruleSet, true);
            copy.SetAttribute("published", "true");
            copy.SetAttribute("deployed", "false");
            doc.DocumentElement.AppendChild(copy);
        }

        internal void Save()
        {
            doc.Save(path);
        }

        public void Remove(RuleSetInfo info)
        {
            XmlElement ruleSet = Find(info);
            if (ruleSet == null)
                throw new ArgumentException("rule set " + info.Text + " is not in the rule store " + path);
            doc.DocumentElement.RemoveChild(ruleSet);
            Save();
        }
    }
}
