using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox
{
	/// <summary>
	/// Reports exceptions to the user. It never rethrows: callers report, then return false or null.
	/// </summary>
	public static class ErrorHandler
	{
		/// <summary>
		/// Raised for each report (exception, message, caption). While a handler is attached the
		/// report goes to it instead of a message box, so an unattended run does not wait on a box.
		/// </summary>
		public static event Action<Exception, string, string> ExceptionReported;

		/// <summary>
		/// Reports an exception with its own message
		/// </summary>
		public static void HandleException(Exception ex)
		{
			ReportException(ex, ex == null ? "" : ex.Message, "Error");
		}

		/// <summary>
		/// Reports an exception with a message of the caller's
		/// </summary>
		public static void ReportException(Exception ex, string message)
		{
			ReportException(ex, message, "Error");
		}

		/// <summary>
		/// Reports an exception with a message and a caption of the caller's
		/// </summary>
		public static void ReportException(Exception ex, string message, string caption)
		{
			Trace.WriteLine(caption + ": " + message + Environment.NewLine + ex);
			Action<Exception, string, string> reported = ExceptionReported;
			if (reported != null)
			{
				reported(ex, message, caption);
				return;
			}
			try
			{
				string text = message;
				if (ex != null && ex.Message != message) text += Environment.NewLine + Environment.NewLine + ex.Message;
				MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception)
			{
				// No display to show the box on: the trace above is the report.
			}
		}
	}
}
