// Stands in for the Business Rules Engine of BizTalk Server 2004 (Microsoft.RuleEngine) as orchestrations call it.
// No rule store or rules engine exists here: a policy executes no rules and leaves its facts as they are.
using System;
using System.Data.SqlClient;
using System.Xml;

namespace Microsoft.RuleEngine
{
    public interface IRuleSetTrackingInterceptor { }

    /// <summary>A deployed rule policy, named; executing it runs no rules.</summary>
    [Serializable]
    public class Policy : IDisposable
    {
        public readonly string PolicyName;
        public Policy(string policyName) { PolicyName = policyName; }
        public void Execute(object facts) { }
        public void Execute(object facts, IRuleSetTrackingInterceptor interceptor) { }
        public void Dispose() { }
    }

    /// <summary>Writes rule-engine tracking to a file; with no rules run, nothing is written.</summary>
    [Serializable]
    public class DebugTrackingInterceptor : IRuleSetTrackingInterceptor
    {
        public readonly string FileName;
        public DebugTrackingInterceptor(string fileName) { FileName = fileName; }
    }

    /// <summary>An XML fact: a document type name and the node the rules see.</summary>
    [Serializable]
    public class TypedXmlDocument
    {
        public readonly string DocumentType;
        public readonly XmlNode Document;
        public TypedXmlDocument(string documentType, XmlNode document) { DocumentType = documentType; Document = document; }
    }

    /// <summary>A database fact: a table of a data set reached through a connection.</summary>
    [Serializable]
    public class DataConnection
    {
        public readonly string DataSetName, TableName;
        public readonly SqlConnection Connection;
        public DataConnection(string dataSetName, string tableName, SqlConnection connection) { DataSetName = dataSetName; TableName = tableName; Connection = connection; }
    }
}
