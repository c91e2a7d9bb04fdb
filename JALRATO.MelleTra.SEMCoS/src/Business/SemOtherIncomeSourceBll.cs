/*
 * Business-layer operations for other-income-source entities. Each operation delegates storage to
 * SemOtherIncomeSourceDal, using the source name of the SemDataSource supplied at construction.
 */
using System.ComponentModel;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;

namespace JALRATO.MelleTra.SEMCoS.Business {
    internal class SemOtherIncomeSourceBll : ICategoryBll<SemOtherIncomeSource> {
        private JALRATO.MelleTra.SEMCoS.Plugin.SemDataSource semDataSource;

        public SemOtherIncomeSourceBll(JALRATO.MelleTra.SEMCoS.Plugin.SemDataSource semDataSource) {
            this.semDataSource = semDataSource;
        }
        public SemOtherIncomeSource New() {
            return new SemOtherIncomeSource();
        }
        public bool RetrieveAll(BindingList<SemOtherIncomeSource> list) {
            bool retVal = false;
            // The DAL fills the caller's list, and its result is returned unchanged.
            retVal = SemOtherIncomeSourceDal.RetrieveAll(this.semDataSource.SourceName, list);
            return retVal;
        }
        public bool Save(SemOtherIncomeSource incomeSource) {
            bool retVal = false;
            retVal = SemOtherIncomeSourceDal.Save(this.semDataSource.SourceName, incomeSource);
            // Only the state is reset on success; a failed save leaves the entity in its Added or
            // Modified state.
            if (retVal == true) {
                incomeSource.ObjectState = DataObjectState.Unchanged;
            }
            return retVal;
        }
        public bool Delete(SemOtherIncomeSource incomeSource) {
            // Starts true so that an Added object, which skips the DAL call, still counts as
            // deleted.
            bool retVal = true;
            if (incomeSource.ObjectState != DataObjectState.Added) {
                retVal = SemOtherIncomeSourceDal.Delete(this.semDataSource.SourceName, incomeSource.ID);
            }
            if (retVal == true) {
                // After a successful delete, the matching row is also removed from the cached data
                // set table. A missing row is ignored, and a failed DAL delete leaves the row in
                // place.
                SemDataSet.Other_Income_SourcesRow incomeRow = this.semDataSource.DataSet.Other_Income_Sources.FindByID(incomeSource.ID);
                if (incomeRow != null) {
                    this.semDataSource.DataSet.Other_Income_Sources.RemoveOther_Income_SourcesRow(incomeRow);
                }
            }
            return retVal;
        }
    }
}
