/*
 * Business layer for surveyors. It loads and saves them through SemSurveyorDal using the data
 * source's SourceName. After a successful delete it removes the surveyor's row from the cached
 * SemDataSet.Surveyors table. Unlike the other BLLs shown, it is public and does not implement
 * ICategoryBll.
 */
using System.ComponentModel;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Data;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    public class SemSurveyorBll
    {
        private SemDataSource semDataSource;

        public SemSurveyorBll(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;
        }

        public SemSurveyor New()
        {
            return new SemSurveyor();
        }

        public bool RetrieveAll(BindingList<SemSurveyor> list)
        {
            bool success = false;
            success = SemSurveyorDal.RetrieveAll(semDataSource.SourceName, list);
            return success;
        }

        public bool Validate(SemSurveyor surveyor, out string message)
        {
            message = "";

            return true;
        }

        public bool Save(SemSurveyor surveyor)
        {
            bool success = false;

            success = SemSurveyorDal.Save(semDataSource.SourceName, surveyor);

            // On success it calls the entity's AcceptChanges, where the sibling BLLs set
            // ObjectState directly.
            if (success)
                surveyor.AcceptChanges();

            return success;
        }

        public bool Delete(SemSurveyor surveyor)
        {
            bool success = true;

            // Skipping the store call for Added surveyors keeps success true, so their cached row
            // is still removed.
            if (surveyor.ObjectState != DataObjectState.Added)
                success = SemSurveyorDal.Delete(semDataSource.SourceName, surveyor.ID);
            
            if (success)
            {
                // The cached row is looked up by the surveyor's ID; a missing row is ignored.
                SemDataSet.SurveyorsRow surveyorRow = semDataSource.DataSet.Surveyors.FindByID(surveyor.ID);

                if (surveyorRow != null)
                    semDataSource.DataSet.Surveyors.RemoveSurveyorsRow(surveyorRow);
            }

            return success;
        }
    }
}
