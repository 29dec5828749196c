using System.Threading;

namespace BradeZo.Framework
{
	/// <summary>
	/// Runs callbacks in the synchronization context of the thread that created it (a form's UI
	/// thread), or on the thread pool when that thread has none.
	/// </summary>
	public class AsyncInvoker
	{
		private readonly SynchronizationContext _context;

		public AsyncInvoker()
		{
			_context = SynchronizationContext.Current ?? new SynchronizationContext();
		}

		public void Post(SendOrPostCallback callback, object state)
		{
			_context.Post(callback, state);
		}
	}
}
