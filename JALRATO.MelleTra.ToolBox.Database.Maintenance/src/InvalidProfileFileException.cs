using System;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// An import profile (.ipf) that cannot be read or that uses a parameter it does not define
	/// </summary>
	public class InvalidProfileFileException : Exception
	{
		public InvalidProfileFileException(string message) : base(message)
		{
		}

		public InvalidProfileFileException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
