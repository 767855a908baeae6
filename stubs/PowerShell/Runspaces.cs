// Stand-in for the Windows PowerShell SDK members that PowerShellStandard.Library (the served
// reference) leaves out: Runspace.CreatePipeline with its Pipeline, and RunspaceConfiguration with
// snap-ins. Only what the client calls; the work is handed on to the PowerShell class and, for
// snap-ins, to the running PowerShell's own InitialSessionState.ImportPSSnapIn where it has one.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace System.Management.Automation
{
    public class PSSnapInException : Exception
    {
        public PSSnapInException(string message) : base(message) { }
    }
}

namespace System.Management.Automation.Runspaces
{
    public class RunspaceConfiguration
    {
        private readonly InitialSessionState state = InitialSessionState.CreateDefault();

        public static RunspaceConfiguration Create()
        {
            return new RunspaceConfiguration();
        }

        public void AddPSSnapIn(string name, out PSSnapInException warning)
        {
            MethodInfo import = null;
            foreach (MethodInfo method in state.GetType().GetMethods())
            {
                if (method.Name == "ImportPSSnapIn" && method.GetParameters().Length == 2)
                {
                    import = method;
                }
            }
            if (import == null)
            {
                throw new PSSnapInException("Snap-ins load only under Windows PowerShell: " + name);
            }
            object[] arguments = { name, null };
            import.Invoke(state, arguments);
            warning = arguments[1] == null ? null : new PSSnapInException(arguments[1].ToString());
        }

        public static implicit operator InitialSessionState(RunspaceConfiguration configuration)
        {
            return configuration.state;
        }
    }

    public class Pipeline : IDisposable
    {
        private readonly PowerShell shell;

        internal Pipeline(Runspace runspace, string script)
        {
            shell = PowerShell.Create();
            shell.Runspace = runspace;
            shell.AddScript(script);
            Error = new PipelineErrorReader(new ErrorRecord[0]);
        }

        public PipelineErrorReader Error { get; private set; }

        public Collection<PSObject> Invoke()
        {
            Collection<PSObject> results = shell.Invoke();
            Error = new PipelineErrorReader(shell.Streams.Error);
            return results;
        }

        public void Dispose()
        {
            shell.Dispose();
        }
    }

    /// <summary>The errors a pipeline wrote, each read once as a PSObject around its ErrorRecord.</summary>
    public class PipelineErrorReader
    {
        private readonly Queue<ErrorRecord> records;

        internal PipelineErrorReader(IEnumerable<ErrorRecord> records)
        {
            this.records = new Queue<ErrorRecord>(records);
            Count = this.records.Count;
        }

        public int Count { get; private set; }

        public bool EndOfPipeline { get { return records.Count == 0; } }

        public object Read()
        {
            return records.Count == 0 ? null : new PSObject(records.Dequeue());
        }
    }

    public static class RunspacePipelineExtensions
    {
        public static Pipeline CreatePipeline(this Runspace runspace, string command)
        {
            return new Pipeline(runspace, command);
        }
    }
}
