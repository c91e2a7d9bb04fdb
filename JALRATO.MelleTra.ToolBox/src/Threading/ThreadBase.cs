using System;
using System.Threading;

namespace JALRATO.MelleTra.ToolBox.Threading
{
	/// <summary>
	/// A piece of work that a controller runs on a thread of its own. The work method reports its
	/// progress with FireStatusTick and returns its exit code; when it has returned, a last tick
	/// with the state Exited carries that code.
	/// </summary>
	public abstract class ThreadBase
	{
		private int exitCode = StatusTickArgs.NoExit;

		/// <summary>
		/// Raised on the worker thread at each tick
		/// </summary>
		internal event StatusTickHandler StatusTick;

		protected ThreadBase()
		{
		}

		/// <summary>
		/// The work, run off the UI thread. Returns StatusTickArgs.NormalExit when the work is done
		/// and another code when it failed.
		/// </summary>
		protected abstract int Run();

		/// <summary>
		/// Tells the listener the state of the thread
		/// </summary>
		protected void FireStatusTick(StatusTickArgs.States state)
		{
			StatusTickHandler tick = StatusTick;
			if (tick != null)
				tick(new StatusTickArgs(state, state == StatusTickArgs.States.Working ? StatusTickArgs.NoExit : exitCode));
		}

		/// <summary>
		/// Pauses the worker thread
		/// </summary>
		protected void Wait(int milliseconds)
		{
			Thread.Sleep(milliseconds);
		}

		/// <summary>
		/// Runs the work and ticks its end; an exception the work lets through is reported and ends
		/// it with StatusTickArgs.ErrorExit
		/// </summary>
		internal void Execute()
		{
			try
			{
				exitCode = Run();
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
				exitCode = StatusTickArgs.ErrorExit;
			}
			FireStatusTick(StatusTickArgs.States.Exited);
		}
	}
}
