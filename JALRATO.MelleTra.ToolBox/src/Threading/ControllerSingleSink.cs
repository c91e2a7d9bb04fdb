using System;
using System.Threading;
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.Threading
{
	/// <summary>
	/// Runs one worker off the UI thread and hands each of its ticks to a single listener, on the
	/// UI thread of the listener's form
	/// </summary>
	public class ControllerSingleSink
	{
		private readonly ThreadBase worker;
		private Form form;
		private StatusTickHandler listener;

		public ControllerSingleSink(ThreadBase worker)
		{
			this.worker = worker;
			worker.StatusTick += new StatusTickHandler(Deliver);
		}

		/// <summary>
		/// Sets the form on whose UI thread the handler receives the ticks
		/// </summary>
		public void setListener(Form form, StatusTickHandler listener)
		{
			this.form = form;
			this.listener = listener;
		}

		/// <summary>
		/// Starts the work on a thread of its own
		/// </summary>
		public void Start()
		{
			Thread thread = new Thread(new ThreadStart(worker.Execute));
			thread.Name = worker.GetType().Name;
			thread.Start();
		}

		private void Deliver(StatusTickArgs args)
		{
			if (form == null || listener == null) return;
			try
			{
				form.BeginInvoke(listener, new object[] { args });
			}
			catch (InvalidOperationException)
			{
				// The form was closed while the work went on: nobody listens any more.
			}
		}
	}
}
