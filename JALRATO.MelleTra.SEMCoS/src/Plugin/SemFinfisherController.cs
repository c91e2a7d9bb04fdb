/*
 * Opens finfisher editing for one survey. It looks up the named data source and, only when it is
 * available, loads the survey and fills the shared SemDataSet tables before creating the edit form
 * and showing it through the panel manager. The survey's ReferenceRegionID limits the vernaculars
 * and places that are loaded. Any exception is reported with a localized message.
 */
namespace JALRATO.MelleTra.SEMCoS.Plugin
{
	using System;
	using JALRATO.MelleTra.SEMCoS.Data;
	using JALRATO.MelleTra.SEMCoS.Entities;
	using JALRATO.MelleTra.SEMCoS.Presentation;
	using JALRATO.MelleTra.ToolBox;
	using JALRATO.MelleTra.ToolBox.NavigationFramework;

	public class SemFinfisherController
	{
		public SemFinfisherController()
		{
		}

		/// <summary>
		/// surveyID comes from the plugin context key "Survey_ID". When the data source is
		/// unavailable, nothing is shown and no message is given.
		/// </summary>
		public void EditSurveyFinfishers(string datasource, [PluginContextKey("Survey_ID")]Guid surveyID)
		{
			try
			{
				SemDataSource mds = SemDataSourceManager.GetDataSource(datasource);

				if (mds.Available == true)
				{
					SemDataSet data = mds.DataSet;

					string DataSourceName = mds.SourceName;

					// The survey must load first because later calls use its ReferenceRegionID; if
					// this yields null, reading that property throws and the catch reports it.
					SemSurvey survey = SemSurveyDal.Retrieve(mds.SourceName, surveyID);

					ComRegionDal.RetrieveSurveyRegions(DataSourceName, surveyID, data.Regions);

					SemSurveyorDal.Retrieve(DataSourceName, data.Surveyors);

					SemFinfisherDal.RetrieveSurveyFinfishers(DataSourceName, surveyID, data.FinFishers);

					SemFinfishVernacularDal.RetrieveRegionVernaculars(DataSourceName, survey.ReferenceRegionID, data.Finfish_Vernaculars);

					SemPlaceDal.RetrieveRegionPlaces(DataSourceName, survey.ReferenceRegionID, data.Places);

					SemPeriodDal.Retrieve(DataSourceName, data.Periods);

					// The boolean results of these loaders are ignored; this one handles its own
					// errors and returns false, and the form still opens.
					SemOtherFishingTechniqueDal.Retrieve(DataSourceName, data.Other_Fishing_Techniques);

					SemOtherPreservationMethodDal.Retrieve(DataSourceName, data.Other_Preservation_Methods);

					SemHouseholdDal.RetrieveSurveyHouseholds(mds.SourceName, surveyID, data.Households);

					// The form is built only after every table is filled, so it starts with the
					// loaded data.
					EditSemFinfishersForm frm = new EditSemFinfishersForm(mds, surveyID,survey.ReferenceRegionID);

					PanelManager.GetInstance().Show(frm);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.SemFinfisherController_Error_Editing_Finfisher);
			}
		}
	}
}
