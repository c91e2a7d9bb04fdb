/*
 * Passes survey retrieve, save, delete and list operations to SemSurveyDal, each time using the
 * source name of the SemDataSource given to the constructor.
 */
using System.ComponentModel;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    internal class SemSurveyBll
    {
        #region Attributes

        private SemDataSource semDataSource;

        #endregion

        public SemSurveyBll(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;
        }

        public SemSurvey Retrieve(System.Guid surveyID)
        {
            return SemSurveyDal.Retrieve(semDataSource.SourceName, surveyID);
        }

        public bool Save(SemSurvey survey)
        {
            bool success = false;

            success = SemSurveyDal.Save(semDataSource.SourceName, survey);

            // Only a successful save resets the survey to Unchanged, so a survey whose save failed
            // keeps its pending state.
            if (success)
            {
                survey.ObjectState = DataObjectState.Unchanged;
            }

            return success;
        }

        public bool Delete(SemSurvey survey)
        {
            bool success = false;

            success = SemSurveyDal.Delete(semDataSource.SourceName, survey.ID);

            return success;
        }

        /// <summary>
        /// The caller's list is handed to the data layer, and no new list is created here. The
        /// return value only reports success.
        /// </summary>
        public bool RetrieveAll(BindingList<SemSurvey> list)
        {
            bool success = false;

            success = SemSurveyDal.RetrieveAll(semDataSource.SourceName, list);

            return success;
        }
    }
}
