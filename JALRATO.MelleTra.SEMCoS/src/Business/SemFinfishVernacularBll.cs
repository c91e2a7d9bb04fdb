using System;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    /// <summary>
    /// Category logic for finfish vernacular names, limited to the one region given at
    /// construction.
    /// </summary>
    class SemFinfishVernacularBll : ICategoryBll<SemFinfishVernacular>
    {
        private Plugin.SemDataSource semDataSource;

        /// <summary>
        /// The region that new vernaculars will be set to
        /// </summary>
        private System.Guid regionID;

        /// <summary>
        /// Constructor that sets the data source and RegionID
        /// </summary>
        /// <param name="regionID">the GUID of the region that categories will be created for</param>
        public SemFinfishVernacularBll(Plugin.SemDataSource semDataSource, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.regionID = regionID;
        }

        /// <summary>
        /// Create a new SEMFinfishVernacular object with the correct region ID
        /// </summary>
        /// <returns>a new SEMFinfishVernacular object</returns>
        public JALRATO.MelleTra.SEMCoS.Entities.SemFinfishVernacular New()
        {
            SemFinfishVernacular vernacular = new SemFinfishVernacular();
            vernacular.RegionID = this.regionID;
            return vernacular;
        }

        /// <summary>
        /// Retrieve all the vernaculars for the current region
        /// </summary>
        /// <param name="list">the vernaculars will be returned in this list</param>
        /// <returns>true if the operation is successful</returns>
        public bool RetrieveAll(System.ComponentModel.BindingList<SemFinfishVernacular> list)
        {
            bool success = false;
            // Only vernaculars of this region are loaded; the list is filled by the data layer.
            success = SemFinfishVernacularDal.RetrieveRegionVernaculars(semDataSource.SourceName, list, this.regionID);
            return success;
        }

        /// <summary>
        /// Save this vernacular
        /// </summary>
        /// <param name="vernacular">the vernacular to save</param>
        /// <returns>true if the operation is successful</returns>
        public bool Save(SemFinfishVernacular vernacular)
        {
            bool success = false;
            success = SemFinfishVernacularDal.Save(semDataSource.SourceName, vernacular);
            // Marking Unchanged only after a successful save keeps a failed entity in its pending
            // state so it can be saved again.
            if (success)
            {
                vernacular.ObjectState = DataObjectState.Unchanged;
            }
            return success;
        }

        /// <summary>
        /// Remove this vernacular from the list of vernaculars
        /// </summary>
        /// <param name="vernacular">the entity to remove from the list</param>
        /// <returns>true if the entity was removed</returns>
        public bool Delete(SemFinfishVernacular vernacular)
        {
            bool success = true;  // allow removing entities that are only in the dataset

            // Entities still marked Added were never written to the database, so only the
            // in-memory row needs removing.
            if (vernacular.ObjectState != DataObjectState.Added)
            {
                success = SemFinfishVernacularDal.Delete(semDataSource.SourceName, vernacular.ID);
            }

            if (success)
            {
                // The cached dataset row is removed only when the database delete succeeded,
                // keeping the dataset in step with the database.
                SemDataSet.Finfish_VernacularsRow finfishVernacular =
                    semDataSource.DataSet.Finfish_Vernaculars.FindByID(vernacular.ID);

                // The row may not be in the dataset, in which case nothing is removed but the
                // result is still true.
                if (finfishVernacular != null)
                {
                    semDataSource.DataSet.Finfish_Vernaculars.RemoveFinfish_VernacularsRow(finfishVernacular);
                }
            }

            return success;
        }
    }
}
