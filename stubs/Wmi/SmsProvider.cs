// Stand-in for the SMS site server's WMI provider (namespace root\sms\site_<code>), which the
// System.Management stand-in classes call. One site, whatever server name a path gives:
//  - its site code is the environment variable SMS_SITE_CODE ("ZTP" when unset);
//  - its data sit in the folder named by SMS_SITE_DATA (the current folder when unset):
//    machines.txt lists the discovered systems (SMS_R_System), one machine name a line, ResourceID =
//    line number; site.xml holds the collections (SMS_Collection with their direct membership rules)
//    and the links between them (SMS_CollectToSubCollect). It is read on every call and written after
//    every change, so a run leaves the site for the next one to see; a new site holds only COLLROOT.
// root\sms answers SMS_ProviderLocation, the way to find the site's namespace.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace System.Management
{
    internal static class SmsProvider
    {
        private static string Folder
        {
            get { return Environment.GetEnvironmentVariable("SMS_SITE_DATA") ?? Directory.GetCurrentDirectory(); }
        }

        private static string SiteCode
        {
            get { return Environment.GetEnvironmentVariable("SMS_SITE_CODE") ?? "ZTP"; }
        }

        private static string SiteNamespace
        {
            get { return "\\\\" + Environment.MachineName + "\\root\\sms\\site_" + SiteCode; }
        }

        // "\\server\root\sms\site_XXX" or "root\sms\site_XXX": true for the site, false for root\sms.
        private static bool CheckNamespace(string path)
        {
            string ns = path ?? "";
            if (ns.StartsWith("\\\\"))
            {
                int slash = ns.IndexOf('\\', 2);
                ns = slash < 0 ? "" : ns.Substring(slash + 1);
            }
            ns = ns.Replace('/', '\\').Trim('\\');
            if (string.Equals(ns, "root\\sms", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (string.Equals(ns, "root\\sms\\site_" + SiteCode, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            throw new ManagementException("Invalid namespace ");
        }

        private static XmlDocument LoadSite()
        {
            XmlDocument site = new XmlDocument();
            string file = Path.Combine(Folder, "site.xml");
            if (File.Exists(file))
            {
                site.Load(file);
            }
            else
            {
                site.LoadXml("<SmsSite><SMS_Collection CollectionID=\"COLLROOT\" Name=\"Root Collection\" /></SmsSite>");
            }
            return site;
        }

        private static void SaveSite(XmlDocument site)
        {
            site.Save(Path.Combine(Folder, "site.xml"));
        }

        private static XmlElement FindCollection(XmlDocument site, string collectionId)
        {
            foreach (XmlElement e in site.DocumentElement.SelectNodes("SMS_Collection"))
            {
                if (string.Equals(e.GetAttribute("CollectionID"), collectionId, StringComparison.OrdinalIgnoreCase))
                {
                    return e;
                }
            }
            throw new ManagementException("Not found ");
        }

        private static List<ManagementObject> Machines()
        {
            List<ManagementObject> machines = new List<ManagementObject>();
            string file = Path.Combine(Folder, "machines.txt");
            if (!File.Exists(file))
            {
                return machines;
            }
            string[] lines = File.ReadAllLines(file);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length > 0)
                {
                    // Machines carry only ResourceID, Name and NetbiosName here, whereas real
                    // SMS_R_System instances carry many more properties, such as IPAddresses.
                    ManagementObject m = Instance("SMS_R_System", "ResourceID", (i + 1).ToString());
                    m.Values["ResourceID"] = (uint)(i + 1);
                    m.Values["Name"] = lines[i].Trim();
                    m.Values["NetbiosName"] = lines[i].Trim();
                    machines.Add(m);
                }
            }
            return machines;
        }

        // The path of an instance of the site: \\server\root\sms\site_XXX:Class.Key="value".
        private static ManagementPath InstancePath(string className, string keyName, string keyValue)
        {
            return new ManagementPath(SiteNamespace + ":" + className + "." + keyName + "=\"" + keyValue + "\"");
        }

        private static ManagementObject Instance(string className, string keyName, string keyValue)
        {
            ManagementObject o = new ManagementObject(InstancePath(className, keyName, keyValue));
            o.Loaded = true;
            return o;
        }

        private static ManagementObject FromElement(XmlElement e)
        {
            string keyName = e.Name == "SMS_Collection" ? "CollectionID" : "subCollectionID";
            ManagementObject o = Instance(e.Name, keyName, e.GetAttribute(keyName));
            foreach (XmlAttribute a in e.Attributes)
            {
                o.Values[a.Name] = a.Value;
            }
            if (e.Name == "SMS_Collection")
            {
                List<ManagementBaseObject> rules = new List<ManagementBaseObject>();
                foreach (XmlElement r in e.SelectNodes("SMS_CollectionRuleDirect"))
                {
                    ManagementBaseObject rule = new ManagementBaseObject(r.Name);
                    foreach (XmlAttribute a in r.Attributes)
                    {
                        rule.Values[a.Name] = a.Value;
                    }
                    rules.Add(rule);
                }
                o.Values["CollectionRules"] = rules.ToArray();
            }
            return o;
        }

        internal static Dictionary<string, object> Get(ManagementPath path)
        {
            CheckNamespace(path.NamespacePath);
            foreach (ManagementObject o in Query(path.NamespacePath, "SELECT * FROM " + path.ClassName + " WHERE " + path.KeyName + " = '" + path.KeyValue + "'"))
            {
                return o.Values;
            }
            throw new ManagementException("Not found ");
        }

        internal static ManagementPath Put(ManagementScope scope, string className, Dictionary<string, object> values)
        {
            if (scope == null || !CheckNamespace(scope.Path.Path))
            {
                throw new ManagementException("Invalid namespace ");
            }
            XmlDocument site = LoadSite();
            string keyName;
            string keyValue;
            XmlElement e;
            if (className == "SMS_Collection")
            {
                keyName = "CollectionID";
                object id;
                if (values.TryGetValue("CollectionID", out id) && !string.IsNullOrEmpty(Convert.ToString(id)))
                {
                    e = FindCollection(site, Convert.ToString(id));
                }
                else
                {
                    int last = 0;
                    foreach (XmlElement c in site.DocumentElement.SelectNodes("SMS_Collection"))
                    {
                        string taken = c.GetAttribute("CollectionID");
                        int number;
                        if (taken.StartsWith(SiteCode, StringComparison.OrdinalIgnoreCase)
                            && int.TryParse(taken.Substring(SiteCode.Length), System.Globalization.NumberStyles.HexNumber, null, out number))
                        {
                            last = Math.Max(last, number);
                        }
                    }
                    e = site.CreateElement("SMS_Collection");
                    e.SetAttribute("CollectionID", SiteCode + (last + 1).ToString("X5"));
                    site.DocumentElement.AppendChild(e);
                }
            }
            else if (className == "SMS_CollectToSubCollect")
            {
                keyName = "subCollectionID";
                FindCollection(site, Convert.ToString(values["parentCollectionID"]));
                FindCollection(site, Convert.ToString(values["subCollectionID"]));
                e = site.CreateElement("SMS_CollectToSubCollect");
                site.DocumentElement.AppendChild(e);
            }
            else
            {
                // Writing any class other than SMS_Collection and SMS_CollectToSubCollect throws
                // here, whereas the real provider also creates and updates instances of other
                // writable classes.
                throw new ManagementException("Invalid class ");
            }
            foreach (var pair in values)
            {
                if (pair.Value != null && !(pair.Value is Array) && pair.Key != "CollectionID")
                {
                    e.SetAttribute(pair.Key, Convert.ToString(pair.Value));
                }
            }
            keyValue = e.GetAttribute(keyName);
            values[keyName] = keyValue;
            SaveSite(site);
            return InstancePath(className, keyName, keyValue);
        }

        internal static void Delete(ManagementPath path)
        {
            CheckNamespace(path.NamespacePath);
            // Deleting any class but SMS_Collection throws here, whereas the real provider also
            // deletes other instances, such as SMS_CollectToSubCollect links.
            if (path.ClassName != "SMS_Collection")
            {
                throw new ManagementException("Not supported ");
            }
            XmlDocument site = LoadSite();
            XmlElement collection = FindCollection(site, path.KeyValue);
            collection.ParentNode.RemoveChild(collection);
            foreach (XmlElement link in site.DocumentElement.SelectNodes("SMS_CollectToSubCollect"))
            {
                if (link.GetAttribute("parentCollectionID") == path.KeyValue || link.GetAttribute("subCollectionID") == path.KeyValue)
                {
                    link.ParentNode.RemoveChild(link);
                }
            }
            SaveSite(site);
        }

        // SMS_Collection.AddMembershipRule / DeleteMembershipRule (in: collectionRule; out: ReturnValue, QueryID).
        internal static ManagementBaseObject Invoke(ManagementPath path, string methodName, ManagementBaseObject inParameters)
        {
            CheckNamespace(path.NamespacePath);
            ManagementBaseObject rule = inParameters.GetPropertyValue("collectionRule") as ManagementBaseObject;
            // Only these two methods run here, and any other throws, whereas the real
            // SMS_Collection class also provides methods such as RequestRefresh.
            if (path.ClassName != "SMS_Collection" || (methodName != "AddMembershipRule" && methodName != "DeleteMembershipRule"))
            {
                throw new ManagementException("Method not implemented ");
            }
            // Only direct rules are handled here, whereas the real AddMembershipRule also accepts
            // a query rule (SMS_CollectionRuleQuery).
            if (rule == null || rule.ClassName != "SMS_CollectionRuleDirect")
            {
                throw new ManagementException("Invalid method parameter(s) ");
            }
            XmlDocument site = LoadSite();
            XmlElement collection = FindCollection(site, path.KeyValue);
            string resourceId = Convert.ToString(rule.GetPropertyValue("ResourceID"));
            XmlElement existing = null;
            foreach (XmlElement r in collection.SelectNodes("SMS_CollectionRuleDirect"))
            {
                if (r.GetAttribute("ResourceID") == resourceId)
                {
                    existing = r;
                }
            }
            if (methodName == "AddMembershipRule")
            {
                if (Query(SiteNamespace, "SELECT * FROM " + rule.GetPropertyValue("ResourceClassName") + " WHERE ResourceID = " + resourceId).Count == 0)
                {
                    throw new ManagementException("Not found ");
                }
                if (existing == null)
                {
                    existing = site.CreateElement("SMS_CollectionRuleDirect");
                    collection.AppendChild(existing);
                }
                existing.SetAttribute("ResourceID", resourceId);
                existing.SetAttribute("ResourceClassName", Convert.ToString(rule.GetPropertyValue("ResourceClassName")));
                existing.SetAttribute("RuleName", Convert.ToString(rule.GetPropertyValue("RuleName")));
            }
            else
            {
                if (existing == null)
                {
                    throw new ManagementException("Not found ");
                }
                collection.RemoveChild(existing);
            }
            SaveSite(site);
            ManagementBaseObject result = new ManagementBaseObject("__PARAMETERS");
            result.Values["ReturnValue"] = 0u;
            result.Values["QueryID"] = 0u;
            return result;
        }

        /// <summary>
        /// Only a SELECT with at most one equality test is understood here, so AND, OR, LIKE and
        /// other operators that WQL accepts give Invalid query.
        /// </summary>
        private static readonly Regex Wql = new Regex(@"^\s*SELECT\s+.+?\s+FROM\s+(\w+)(\s+WHERE\s+(\w+)\s*=\s*(?:'([^']*)'|(\S+)))?\s*$", RegexOptions.IgnoreCase);

        internal static List<ManagementObject> Query(string scope, string query)
        {
            Match m = Wql.Match(query);
            if (!m.Success)
            {
                throw new ManagementException("Invalid query ");
            }
            string className = m.Groups[1].Value;
            List<ManagementObject> all = new List<ManagementObject>();
            if (!CheckNamespace(scope))
            {
                if (string.Equals(className, "SMS_ProviderLocation", StringComparison.OrdinalIgnoreCase))
                {
                    ManagementObject location = new ManagementObject(new ManagementPath(scope + ":SMS_ProviderLocation.SiteCode=\"" + SiteCode + "\""));
                    location.Loaded = true;
                    location.Values["SiteCode"] = SiteCode;
                    location.Values["Machine"] = Environment.MachineName;
                    location.Values["NamespacePath"] = SiteNamespace;
                    location.Values["ProviderForLocalSite"] = true;
                    all.Add(location);
                }
            }
            else if (string.Equals(className, "SMS_R_System", StringComparison.OrdinalIgnoreCase))
            {
                all = Machines();
            }
            else
            {
                foreach (XmlElement e in LoadSite().DocumentElement.ChildNodes)
                {
                    if (string.Equals(e.Name, className, StringComparison.OrdinalIgnoreCase))
                    {
                        all.Add(FromElement(e));
                    }
                }
            }
            if (!m.Groups[2].Success)
            {
                return all;
            }
            string property = m.Groups[3].Value;
            string value = m.Groups[4].Success ? m.Groups[4].Value : m.Groups[5].Value;
            return all.FindAll(o => string.Equals(Convert.ToString(o.GetPropertyValue(property)), value, StringComparison.OrdinalIgnoreCase));
        }
    }
}
