/*
 * Wraps invertebrate vernacular data access for a single region. Every call passes the data
 * source's SourceName to SemInvertebrateVernacularDal, and the region ID fixed at construction
 * scopes both new entities and retrieval. Save and Delete also keep the entity's ObjectState and
 * the in-memory DataSet in step with the database.
 */
using System;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    public class SemInvertebrateVernacularBll
    {
        private SemDataSource semDataSource;
        private Guid regionID;

        public SemInvertebrateVernacularBll(SemDataSource semDataSource, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.regionID = regionID;
        }

        /// <summary>
        /// Sets only RegionID; every other value comes from the entity's own constructor.
        /// </summary>
        public SemInvertebrateVernacular New()
        {
            SemInvertebrateVernacular iv = new SemInvertebrateVernacular();
            iv.RegionID = regionID;
            return iv;
        }

        public bool RetrieveAll(System.ComponentModel.BindingList<SemInvertebrateVernacular> list)
        {
            bool result = false;
            result = SemInvertebrateVernacularDal.RetrieveRegionVernaculars(semDataSource.SourceName, list, regionID);
            return result;
        }

        public bool Save(SemInvertebrateVernacular vernacular)
        {
            bool result = false;
            result = SemInvertebrateVernacularDal.Save(semDataSource.SourceName, vernacular);
            // Only a successful save marks the entity Unchanged. On failure it keeps its pending
            // state, so it can be saved again.
            if (result)
            {
                vernacular.ObjectState = DataObjectState.Unchanged;
            }
            return result;
        }

        public bool Delete(SemInvertebrateVernacular vernacular)
        {
            bool result = true;
            // An Added entity has no database row yet, so no delete call is made and result stays
            // true.
            if (vernacular.ObjectState != DataObjectState.Added)
            {
                result = SemInvertebrateVernacularDal.Delete(semDataSource.SourceName, vernacular.ID);
            }
            // After a successful or skipped database delete, the matching row, if it is loaded, is
            // also removed by ID from the shared DataSet table.
            if (result)
            {
                SemDataSet.Invertebrate_VernacularsRow iv_Row =
                    semDataSource.DataSet.Invertebrate_Vernaculars.FindByID(vernacular.ID);
                if (iv_Row != null)
                {
                    semDataSource.DataSet.Invertebrate_Vernaculars.RemoveInvertebrate_VernacularsRow(iv_Row);
                }
            }
            return result;
        }
    }
}
