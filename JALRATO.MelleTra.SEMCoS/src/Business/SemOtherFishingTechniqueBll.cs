/*
 * Gives callers the ICategoryBll operations for other fishing techniques by passing the data
 * source's name to SemOtherFishingTechniqueDal and keeping entity state and the in-memory dataset
 * in step. Save marks a stored entity Unchanged, and Delete also drops the matching dataset row.
 */
using System.ComponentModel;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    /// <summary>
    /// Summary description for SemOtherFishingTechniqueBll.
    /// </summary>
    class SemOtherFishingTechniqueBll : ICategoryBll<SemOtherFishingTechnique>
    {
        /// <summary>
        /// Supplies both the connection name handed to the data layer and the shared dataset whose
        /// table Delete edits.
        /// </summary>
        private SemDataSource semDataSource;

        public SemOtherFishingTechniqueBll(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;
        }

        public SemOtherFishingTechnique New()
        {
            SemOtherFishingTechnique technique = new SemOtherFishingTechnique();

            return technique;
        }

        public bool RetrieveAll(BindingList<SemOtherFishingTechnique> list)
        {
            bool gotOtherFishingTechniques = false;

            gotOtherFishingTechniques = SemOtherFishingTechniqueDal.RetrieveAll(this.semDataSource.SourceName, list);

            return gotOtherFishingTechniques;
        }

        public bool Save(SemOtherFishingTechnique technique)
        {
            bool saveSuccessful = false;

            saveSuccessful = SemOtherFishingTechniqueDal.Save(this.semDataSource.SourceName, technique);

            // Only a successful save resets the state; on failure the entity keeps whatever state
            // it had.
            if (saveSuccessful)
                technique.ObjectState = DataObjectState.Unchanged;


            return saveSuccessful;
        }

        public bool Delete(SemOtherFishingTechnique technique)
        {
            bool deleteSuccessful = true;

            // An Added technique has no stored record, so no database call is made and
            // deleteSuccessful stays true.
            if (technique.ObjectState != DataObjectState.Added)
                deleteSuccessful = SemOtherFishingTechniqueDal.Delete(this.semDataSource.SourceName, technique.ID);

            if (deleteSuccessful)
            {
                // The dataset row is removed only after the database delete worked or was skipped;
                // a technique with no row in the table is ignored.
                SemDataSet.Other_Fishing_TechniquesRow techniqueRow = this.semDataSource.DataSet.Other_Fishing_Techniques.FindByID(technique.ID);
                if (techniqueRow != null)
                    this.semDataSource.DataSet.Other_Fishing_Techniques.RemoveOther_Fishing_TechniquesRow(techniqueRow);
            }

            return deleteSuccessful;
        }
    }
}
