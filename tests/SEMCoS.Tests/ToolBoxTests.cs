/*
 * Checks three ToolBox helpers on their own: Configuration keeping a value in an XML file across
 * instances and falling back to the given default, ErrorHandler raising ExceptionReported with
 * caption and message instead of throwing, and Localizer returning its input for an assembly
 * without a string table.
 */
using System;
using System.IO;
using System.Reflection;
using JALRATO.MelleTra.ToolBox;
using Xunit;

namespace SEMCoS.Tests
{
	public class ToolBoxTests
	{
		[Fact]
		public void ConfigurationSurvivesANewInstanceAndDefaultsMissingKeys()
		{
			// A new temp file name means no earlier settings are read; the finally block deletes
			// it even when an assertion fails.
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			try
			{
				new Configuration(file).Set("General", "Culture", "fr-FR");
				Configuration reopened = new Configuration(file);
				Assert.Equal("fr-FR", reopened.Get("General", "Culture", "Not set"));
				// This key was never set, so Get returns the default passed in.
				Assert.Equal("default.ipf", reopened.Get("DBImportExport", "DefaultProfileFile", "default.ipf"));
			}
			finally { File.Delete(file); }
		}

		[Fact]
		public void ErrorHandlerReportsWithoutThrowing()
		{
			string seen = null;
			Action<Exception, string, string> handler = (ex, message, caption) => seen = caption + "|" + message;
			ErrorHandler.ExceptionReported += handler;
			try
			{
				ErrorHandler.ReportException(new InvalidOperationException("boom"), "Could not save", "Database Error");
				Assert.Equal("Database Error|Could not save", seen);
				ErrorHandler.HandleException(new InvalidOperationException("boom"));
				// HandleException reports with the caption Error and the exception's own message.
				Assert.Equal("Error|boom", seen);
			}
			finally { ErrorHandler.ExceptionReported -= handler; }
		}

		[Fact]
		public void LocalizerReturnsNeutralTextWithoutAStringTable()
		{
			// The ToolBox assembly serves as the assembly without a string table.
			Assembly withoutTable = typeof(Localizer).Assembly;
			Assert.Equal("Some neutral text", Localizer.GetInstance().GetLocalizedString("Some neutral text", withoutTable));
		}
	}
}
