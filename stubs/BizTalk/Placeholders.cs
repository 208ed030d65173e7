// Stands in for BizTalk Server 2004 namespaces that the code only imports with `using` (no type of theirs is used).
namespace Microsoft.XLANGs.Pipeline { public static class NamespacePlaceholder { } }
namespace Microsoft.XLANGs.BizTalk { public static class NamespacePlaceholder { } }
namespace Microsoft.XLANGs.BizTalk.Engine { public static class NamespacePlaceholder { } }
namespace Microsoft.XLANGs.Engine { public static class NamespacePlaceholder { } }
namespace Microsoft.XLANGs.BaseTypeInterfaces { public static class NamespacePlaceholder { } }
namespace Microsoft.BizTalk.HwsUtilities { public static class NamespacePlaceholder { } }
namespace Microsoft.BizTalk.TransactionMonitoring { public static class NamespacePlaceholder { } }
