/*
 * Handles the plugin's survey requests: creating a survey, editing a survey's properties and
 * deleting a survey. Each handler looks up the named data source and acts only when it reports
 * Available. Otherwise it returns without telling the user. Edit and delete first load the survey
 * through SemSurveyBll and stop when Retrieve returns null. New and edit open EditSemSurveyForm
 * modally over the dock panel. Any exception goes to ErrorHandler with the same editing-error
 * message.
 */
using System;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;

using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Presentation;

namespace JALRATO.MelleTra.SEMCoS.Plugin
{
	/// <summary>
	/// Represents the controller for the SemSurvey management requests.
	/// </summary>
	internal class SemSurveyController
	{
		/// <summary>
		/// Handles the request for a new SemSurvey addition.
		/// </summary>
		public void NewSurvey(string datasource, [PluginContextKey("Region_ID")] Guid regionID)
		{
			try
			{
				SemDataSource ds = SemDataSourceManager.GetDataSource(datasource);
				// An unavailable data source ends the request silently.
				if (ds.Available )
				{
					//new Semsurvey
					SemSurvey semSurvey = new SemSurvey();

					//Sets the regionID
					semSurvey.RegionID = regionID;

					// The new survey is not stored here; it is handed to the form together with
					// the data source.
					EditSemSurveyForm form = new EditSemSurveyForm(semSurvey, ds);
						form.Text = Strings.SemSurveyController_New_Survey_Props;
						// The using statement disposes the form once the modal dialog closes.
						using (form) form.ShowDialog(PanelManager.GetInstance().DockPanel);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.SemSurveyController_Error_Editing_Survey);
			}
		}

		/// <summary>
		/// Handles the request for editing the properties of a Survey.
		/// </summary>
		public void EditSurveyProperties(string datasource, [PluginContextKey("Survey_ID")] Guid surveyID)
		{
			try
			{
				SemDataSource ds = SemDataSourceManager.GetDataSource(datasource);
				if (ds.Available )
				{
					SemSurveyBll bll = new SemSurveyBll(ds);
					SemSurvey semSurvey = bll.Retrieve(surveyID);

					// An ID with no stored survey is ignored without a message.
					if (semSurvey != null)
					{
						EditSemSurveyForm form = new EditSemSurveyForm(semSurvey, ds);
						// The title is the localized prefix with the survey name appended.
						form.Text = Strings.SemSurveyController_Edit_Survey_Props + semSurvey.Name;
						using (form) form.ShowDialog(PanelManager.GetInstance().DockPanel);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.SemSurveyController_Error_Editing_Survey);
			}
		}

		/// <summary>
		/// Removes the Semsurvey element from the database.
		/// </summary>
		public void DeleteSurvey(string datasource, [PluginContextKey("Survey_ID")] Guid surveyID)
		{
			try
			{
				SemDataSource ds = SemDataSourceManager.GetDataSource(datasource);
				if (ds.Available )
				{
					SemSurveyBll bll = new SemSurveyBll(ds);
					SemSurvey semSurvey = bll.Retrieve(surveyID);

					if (semSurvey != null)
					{
						// The survey name is formatted into the warning, and deletion runs only on
						// a Yes answer.
						if (System.Windows.Forms.MessageBox.Show(PanelManager.GetInstance().DockPanel, String.Format(Strings.SemSurveyController_Deletion_Warning, semSurvey.Name), Strings.General_Warning, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
						{
							bll.Delete(semSurvey);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.SemSurveyController_Error_Editing_Survey);
			}
		}
	}
}
