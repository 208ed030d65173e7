/*
 * Runs one orchestration from the building-blocks assembly under the in-memory Engine and reports
 * the result in its exit code: 2 for a bad command line or an unknown class, 1 when any instance
 * ended suspended, and 0 otherwise. Main makes the engine current for the whole run so that the
 * services created inside it attach to it. It reads the engine's Output and Instances only after
 * the previous engine has been restored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using Microsoft.XLANGs.Core;

namespace Example
{
    /// <summary>
    /// Plays HWS for one action building block: activates the orchestration named on the command line with the
    /// first message file, delivers each further file when the engine is idle (an interrupt, a parent's finish),
    /// fires timers on the engine's virtual clock when nothing else can run, and prints every message that left
    /// the engine and how each instance ended.
    /// </summary>
    public class Program
    {
        const string BuildingBlocksAssembly = "Microsoft.Services.ZeroTouch.BuildingBlocks";

        public static int Main(string[] args)
        {
            // A class name and the activation file are both required; any further files are
            // optional.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Example.exe <OrchestrationClassName> <activation.xml> [further message files ...]");
                return 2;
            }
            Type orchestration = FindOrchestration(args[0]);
            if (orchestration == null)
            {
                Console.Error.WriteLine("No orchestration named '" + args[0] + "' in " + BuildingBlocksAssembly + ".");
                return 2;
            }

            Engine engine = new Engine();
            // A Service constructed without a caller takes Engine.Current as its engine, so the
            // engine must be current before Activate runs. The old value is kept so the finally
            // block can put it back even if a run throws.
            Engine saved = Engine.Current;
            Engine.Current = engine;
            try
            {
                engine.Activate(orchestration, Load(args[1]));
                engine.Run();
                for (int i = 2; i < args.Length; i++)
                {
                    // A count of zero only prints a note; the remaining files are still delivered
                    // and run.
                    int n = engine.Deliver(Load(args[i]));
                    if (n == 0) Console.WriteLine("(" + Path.GetFileName(args[i]) + ": no subscription received it)");
                    engine.Run();
                }
                while (engine.FireNextTimer()) engine.Run();
            }
            finally
            {
                Engine.Current = saved;
            }

            foreach (SentMessage m in engine.Output) Print(m);
            bool suspended = false;
            foreach (Service s in engine.Instances)
            {
                // The status is read before the suspended test, so an instance whose status begins
                // with "suspended" is both printed and counted.
                string status = Engine.StatusOf(s);
                Console.WriteLine("instance " + Engine.NameOf(s) + " " + s.InstanceId + ": " + status);
                if (status.StartsWith("suspended")) suspended = true;
            }
            // Exit code 1 if even one instance was suspended, otherwise 0.
            return suspended ? 1 : 0;
        }

        /// <summary>
        /// Returns the first type, in GetTypes order, whose short or full name matches and that is
        /// a concrete subclass of Service; it returns null if no type qualifies. Assembly.Load
        /// throws if the assembly cannot be found.
        /// </summary>
        static Type FindOrchestration(string name)
        {
            Assembly a = Assembly.Load(BuildingBlocksAssembly);
            foreach (Type t in a.GetTypes())
                if ((t.Name == name || t.FullName == name) && typeof(Service).IsAssignableFrom(t) && !t.IsAbstract) return t;
            return null;
        }

        static XmlDocument Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            // XmlDocument.Load throws on a missing file or malformed XML, which ends Main with an
            // exception rather than an exit code.
            doc.Load(file);
            return doc;
        }

        static void Print(SentMessage m)
        {
            // The address part is left out when the message has none.
            Console.WriteLine("--- sent by " + m.Sender + " on port " + m.Port + " (" + m.PortType + "), operation " + m.Operation
                + (m.Address == null ? "" : ", address " + m.Address));
            Console.WriteLine("message type: " + m.MessageType);
            foreach (KeyValuePair<string, string> p in m.Properties) Console.WriteLine("  " + p.Key + " = " + p.Value);
            Console.WriteLine(m.Body);
        }
    }
}
