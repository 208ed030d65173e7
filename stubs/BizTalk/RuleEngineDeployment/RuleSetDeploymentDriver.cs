// Stand-in for the Business Rules Engine's deployment driver and its deployment exceptions
// (Microsoft.BizTalk.RuleEngineExtensions): imports policy files into the rule store file, deploys,
// undeploys and lists rule sets there (see RuleStore.cs). Written from the calls of
// 013_BREPolicyTools/DeployBREPolicy.cs only.
using System;
using System.Xml;
using Microsoft.RuleEngine;

namespace Microsoft.BizTalk.RuleEngineExtensions
{
    public class RuleSetDeploymentDriver
    {
        public RuleStore GetRuleStore()
        {
            return new SqlRuleStore();
        }

        // Imports and publishes the file's rule sets; the ones already in the store are left as they are.
        public void ImportAndPublishFileRuleStore(string file)
        {
            SqlRuleStore store = new SqlRuleStore();
            string existing = null;
            foreach (XmlElement ruleSet in new FileRuleStore(file).ReadRuleSets())
            {
                RuleSetInfo info = RuleSetInfo.FromElement(ruleSet, file);
                if (store.Find(info) != null)
                    existing = info.Text;
                else
                    store.Add(ruleSet);
            }
            store.Save();
            if (existing != null)
                throw new RuleEngineDeploymentRuleSetExistsException("rule set " + existing + " is already in the rule store");
        }

        public void Deploy(RuleSetInfo info)
        {
            SqlRuleStore store = new SqlRuleStore();
            XmlElement ruleSet = store.Find(info);
            if (ruleSet == null)
                throw new InvalidOperationException("rule set " + info.Text + " is not in the rule store");
            // There is no check here that the rule set has been published, which the Business
            // Rules Engine requires before it deploys one. Any rule set that Find returns and that
            // is not already marked deployed gets deployed.
            if (ruleSet.GetAttribute("deployed") == "true")
                throw new RuleEngineDeploymentAlreadyDeployedException("rule set " + info.Text + " is already deployed");
            ruleSet.SetAttribute("deployed", "true");
            store.Save();
        }

        public void Undeploy(RuleSetInfo info)
        {
            SqlRuleStore store = new SqlRuleStore();
            XmlElement ruleSet = store.Find(info);
            if (ruleSet == null || ruleSet.GetAttribute("deployed") != "true")
                throw new RuleEngineDeploymentNotDeployedException("rule set " + info.Text + " is not deployed");
            ruleSet.SetAttribute("deployed", "false");
            store.Save();
        }

        public RuleSetInfoCollection GetDeployedRuleSets()
        {
            RuleSetInfoCollection deployed = new RuleSetInfoCollection();
            foreach (XmlElement ruleSet in new SqlRuleStore().RuleSets)
                if (ruleSet.GetAttribute("deployed") == "true")
                    deployed.Add(RuleSetInfo.FromElement(ruleSet, "the rule store"));
            return deployed;
        }
    }

    public class RuleEngineDeploymentRuleSetExistsException : Exception
    {
        public RuleEngineDeploymentRuleSetExistsException(string message) : base(message) { }
    }

    public class RuleEngineDeploymentAlreadyDeployedException : Exception
    {
        public RuleEngineDeploymentAlreadyDeployedException(string message) : base(message) { }
    }

    public class RuleEngineDeploymentNotDeployedException : Exception
    {
        public RuleEngineDeploymentNotDeployedException(string message) : base(message) { }
    }
}
