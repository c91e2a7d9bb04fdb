/*
 * Business layer for other preservation methods. It creates new entities and loads and saves them
 * through SemOtherPreservationMethodDal, using the data source's SourceName. On delete it also
 * drops the matching row from the source's cached SemDataSet. Save and Delete report the outcome
 * as a bool, and local state is touched only after the store call succeeds.
 */
using System.ComponentModel;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Data;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    internal class SemOtherPreservationMethodBll : ICategoryBll<SemOtherPreservationMethod>
    {
        /// <summary>
        /// Supplies the SourceName passed to every DAL call, and the DataSet whose cached rows
        /// Delete keeps in step with the store.
        /// </summary>
        private SemDataSource semDataSource;

        public SemOtherPreservationMethodBll(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;
        }

        public SemOtherPreservationMethod New()
        {
            SemOtherPreservationMethod method = new SemOtherPreservationMethod();
            return method;
        }

        public bool RetrieveAll(BindingList<SemOtherPreservationMethod> list)
        {
            bool success = false;

            success = SemOtherPreservationMethodDal.RetrieveAll(semDataSource.SourceName, list);

            return success;
        }

        public bool Save(SemOtherPreservationMethod method)
        {
            bool success = false;

            success = SemOtherPreservationMethodDal.Save(semDataSource.SourceName, method);

            // The entity goes back to Unchanged only after a successful save, so after a failed
            // save it is still flagged as pending.
            if (success)
                method.ObjectState = DataObjectState.Unchanged;

            return success;
        }

        public bool Delete(SemOtherPreservationMethod method)
        {
            bool success = true;

            // An Added entity was never stored, so no DAL call is made and success stays true;
            // only its cached row, if any, is removed.
            if (method.ObjectState != DataObjectState.Added)
                success = SemOtherPreservationMethodDal.Delete(semDataSource.SourceName, method.ID);

            if (success)
            {
                // The cached row is found by the entity's ID, and a missing row is simply ignored.
                SemDataSet.Other_Preservation_MethodsRow methodRow = semDataSource.DataSet.Other_Preservation_Methods.FindByID(method.ID);

                if (methodRow != null)
                    semDataSource.DataSet.Other_Preservation_Methods.RemoveOther_Preservation_MethodsRow(methodRow);
            }

            return success;
        }
    }
}
