/*
 * Opens the invfisher editor for one survey. It looks up the named data source, and only when that
 * source is available does it fill the source's DataSet with regions, surveyors, periods,
 * invfishers, vernaculars, preservation methods and households. It then shows the form through
 * PanelManager. Any exception goes to ErrorHandler.ReportException with a message from Strings.
 */
using System;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Plugin 
{
	public class SemInvfisherController
	{
		public SemInvfisherController()
		{
		    return;
		}

		public void EditSurveyInvfishers(string datasource, [PluginContextKey("Survey_ID")]Guid surveyID)
		{
            try
            {
                SemDataSource dataSource;
				dataSource = SemDataSourceManager.GetDataSource(datasource);
				if (dataSource.Available)
				{
                    string sourceName;
                    sourceName = dataSource.SourceName;
                    SemSurvey survey;
                    // The survey is loaded first because its ReferenceRegionID selects the
                    // vernaculars and is also passed to the form. A null survey makes that access
                    // throw into the catch.
                    survey = SemSurveyDal.Retrieve(dataSource.SourceName, surveyID);

                    SemDataSet dataSet;
                    dataSet = dataSource.DataSet;
                    // Load the related data
                    ComRegionDal.RetrieveSurveyRegions(sourceName, surveyID, dataSet.Regions);
                    SemSurveyorDal.Retrieve(sourceName, dataSet.Surveyors);
                    SemPeriodDal.Retrieve(sourceName, dataSet.Periods);
                    SemInvfisherDal.RetrieveSurveyInvfishers(sourceName, surveyID, dataSet.InvFishers);
                    SemInvertebrateVernacularDal.RetrieveRegionVernaculars(sourceName, survey.ReferenceRegionID, dataSet.Invertebrate_Vernaculars);
                    SemOtherPreservationMethodDal.Retrieve(sourceName, dataSet.Other_Preservation_Methods);

                    SemHouseholdDal.RetrieveSurveyHouseholds(dataSource.SourceName, surveyID, dataSet.Households);
                    // The form receives the data source whose DataSet was just filled.
                    EditSemInvfishersForm frm = new EditSemInvfishersForm(dataSource, surveyID, survey.ReferenceRegionID);
                    PanelManager.GetInstance().Show(frm);
                }
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.ReportException(ex, Strings.SemInvfisherController_Error_Editing_InvFishers);
            }
		}

	}
}
