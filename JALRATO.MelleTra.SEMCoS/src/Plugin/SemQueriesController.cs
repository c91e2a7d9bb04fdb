using System;

using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using JALRATO.MelleTra.ToolBox.QueryFramework;

namespace JALRATO.MelleTra.SEMCoS.Plugin
{
	/// <summary>
	/// Controller used to manage data queries in the SEMCoS plugin
	/// </summary>
	internal class SemQueriesController
	{
		/// <summary>
		/// Standard constructor
		/// </summary>
		public SemQueriesController()
		{
		}

		/// <summary>
		/// Shows the form with the queries
		/// </summary>
		/// <param name="datasource"></param>
		public void ShowQueriesForm(string datasource)
		{
			try
			{
				// The definition file is looked for in the application base directory, not the
				// current working directory.
				QueryDefinitionFile queries = QueryDefinitionFile.Open(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Strings.SemQueriesController_Queries_File));

                // A null result means no form is shown. Any exception is reported and not passed
                // on, so the caller never sees a failure.
                if (queries != null)
                {
                    QueriesForm queriesForm = new QueriesForm(queries.Queries, new SemDataSource(datasource));
                    PanelManager.GetInstance().Show(queriesForm);
                }
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, string.Format(Strings.SemQueriesController_Error_In_Queries, Strings.SemQueriesController_Queries_File, ex.Message));
			}
		}
	}
}
