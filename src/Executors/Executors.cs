namespace Executors
{
	public enum ShutdownMode
	{
	    /// <summary>
	    /// Finish queued tasks, or drop them before they run.
	    /// </summary>
	    FinishAll,
	    CancelQueuedTasks
	}

	public interface IFuture
	{
	    /// <summary>
	    /// Whether the task is already done.
	    /// </summary>
	    bool IsDone { get; }
	}

	public interface ICallable<T>
	{
	    T Call();
	}

	internal interface IWorkItem
	{
	    void Execute();
	    /// <summary>
	    /// Reason says why the item was dropped and not run.
	    /// </summary>
	    void Cancel(string reason);
	}
}
