namespace Pelridor.Common.Threading
{
	/// <summary>
	/// A named procedure, with its parameters, that a ThreadWorker runs on its thread.
	/// </summary>
	public class WorkerTask
	{
		public delegate void TargetProc(ITaskState taskState, object[] parameters);

		public WorkerTask(TargetProc target, string name, object[] parameters)
		{
			Target = target;
			Name = name;
			Parameters = parameters;
		}

		public WorkerTask(TargetProc target, string name)
			: this(target, name, new object[0])
		{
		}

		public TargetProc Target { get; private set; }
		public string Name { get; private set; }
		public object[] Parameters { get; private set; }
	}
}
