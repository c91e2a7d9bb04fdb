/*
 * Opens the household editor for one survey: it looks up the named data source, loads the survey,
 * fills the shared SemDataSet tables the editor needs and then shows EditSemHouseholdsForm through
 * the PanelManager. The survey must be retrieved first because its ReferenceRegionID selects the
 * vernaculars and places to load and is passed to the form. Any exception goes to
 * ErrorHandler.ReportException with a household-editing message instead of propagating.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using JALRATO.MelleTra.SEMCoS.Presentation;
using DevAge.Windows.Forms;

namespace JALRATO.MelleTra.SEMCoS.Plugin
{
    internal class SemHouseholdController
    {
        #region Constructor

        public SemHouseholdController()
        {
        }

        #endregion

        public void EditSurveyHouseholds(
            string datasource,
            [PluginContextKey("Survey_ID")]Guid surveyID)
        {

            try
            {
                SemDataSource semDataSource = SemDataSourceManager.GetDataSource( datasource );

                // When the data source is not available, nothing is loaded or shown and no message
                // is reported.
                if( semDataSource.Available )
                {
                    SemDataSet semDataSet = semDataSource.DataSet;

                    // Get survey
                    SemSurvey semSurvey = JALRATO.MelleTra.SEMCoS.Data.SemSurveyDal.Retrieve(
                                            semDataSource.SourceName, surveyID);

                    // Load necessary reference lists
                    JALRATO.MelleTra.SEMCoS.Data.SemSurveyorDal.Retrieve(
                        semDataSource.SourceName, semDataSet.Surveyors);
                    JALRATO.MelleTra.SEMCoS.Data.SemPeriodDal.Retrieve(
                        semDataSource.SourceName, semDataSet.Periods);

                    // Load regions relevant to this survey
                    JALRATO.MelleTra.SEMCoS.Data.ComRegionDal.RetrieveSurveyRegions(
                        semDataSource.SourceName, surveyID, semDataSet.Regions);

                    // Load households for this survey
                    JALRATO.MelleTra.SEMCoS.Data.SemHouseholdDal.RetrieveSurveyHouseholds(
                        semDataSource.SourceName, surveyID, semDataSet.Households);

                    // Load vernaculars and places 
                    JALRATO.MelleTra.SEMCoS.Data.SemInvertebrateVernacularDal.RetrieveRegionVernaculars(
                        semDataSource.SourceName, semSurvey.ReferenceRegionID, semDataSet.Invertebrate_Vernaculars);
                    // Places already in the table keep their row and only get their name
                    // refreshed, while new IDs are added, so opening the editor again for the same
                    // region does not duplicate rows.
                    JALRATO.MelleTra.SEMCoS.Data.SemPlaceDal.RetrieveRegionPlaces(
                        semDataSource.SourceName, semSurvey.ReferenceRegionID, semDataSet.Places);

                    JALRATO.MelleTra.SEMCoS.Data.SemOtherIncomeSourceDal.Retrieve(
                        semDataSource.SourceName, semDataSet.Other_Income_Sources);

                    // Show the EditSemHouseholdsForm
                    EditSemHouseholdsForm editSemHouseholdsForm = new EditSemHouseholdsForm(
                        semDataSource, surveyID, semSurvey.ReferenceRegionID);

                    // The form receives the data source rather than the tables, so it can reach
                    // the same SemDataSet filled above.
                    PanelManager.GetInstance().Show(editSemHouseholdsForm);
               }

            }
            catch (Exception ex)
            {
                ErrorHandler.ReportException(ex, Strings.SemHouseholdController_Error_Editing_Households);
            }

        }


    }
}
