using System;

namespace JALRATO.MelleTra.ToolBox.Threading
{
	/// <summary>
	/// Receives the status ticks of a worker thread (on the UI thread of the listening form)
	/// </summary>
	public delegate void StatusTickHandler(StatusTickArgs args);

	/// <summary>
	/// The state of a worker thread when it ticked, and its exit code once it has ended
	/// </summary>
	public class StatusTickArgs : EventArgs
	{
		/// <summary>
		/// Whether the thread still works or has ended
		/// </summary>
		public enum States
		{
			Working,
			Exited
		}

		/// <summary>The exit code of a thread that did its work</summary>
		public const int NormalExit = 0;
		/// <summary>The exit code of a thread whose work failed</summary>
		public const int ErrorExit = 1;
		/// <summary>The exit code while the thread still works</summary>
		public const int NoExit = -1;

		private readonly States state;
		private readonly int exitCode;

		public StatusTickArgs(States state, int exitCode)
		{
			this.state = state;
			this.exitCode = exitCode;
		}

		public States State
		{
			get { return state; }
		}

		public int ExitCode
		{
			get { return exitCode; }
		}
	}
}
