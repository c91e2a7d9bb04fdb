using System;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Thrown when a navigation item is badly configured (missing module, method or parameter).
	/// The message is the short text; the details, when given, say which item is at fault.
	/// </summary>
	public class ConfigurationException : Exception
	{
		public ConfigurationException(string message) : base(message)
		{
		}

		/// <summary>
		/// The details follow the message on a line of their own, so the user sees both.
		/// </summary>
		public ConfigurationException(string message, string details)
			: base(message + Environment.NewLine + details)
		{
		}
	}
}
