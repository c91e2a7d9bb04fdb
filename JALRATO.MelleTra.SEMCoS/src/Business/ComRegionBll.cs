using System;
using System.ComponentModel;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using System.Data;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    /// <summary>
    /// Business logic associated with the Region. 
    /// </summary>
    public class ComRegionBll
    {
        #region Private Fields

        //reference to the data source
        private SemDataSource semDataSource;

        #endregion

        #region Constructors

        /// <summary>
        /// ComRegionBll Constructor
        /// </summary>
        /// <param name="semDataSource"></param>
        public ComRegionBll(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Retrieve the region components for the specified region
        /// </summary>
        /// <param name="regionID">ID</param>
        public ComRegion Retrieve(Guid regionID)
        {
            // Every call goes through the data source name held by this instance, so all regions
            // use the same connection.
            return ComRegionDal.Retrieve(semDataSource.SourceName, regionID);
        }

        /// <summary>
        /// Save the region components
        /// </summary>
        /// <param name="region">ComRegion</param>
        public bool Save(ComRegion region)
        {
            bool flag = false;
            // The state is reset only after a successful save, so a failed save leaves the region
            // marked for another attempt.
            flag = ComRegionDal.Save(semDataSource.SourceName, region);

            //reset the object state
            if (flag) region.ObjectState = DataObjectState.Unchanged;

            return flag;
        }

        /// <summary>
        /// Delete the region components for the specified region
        /// </summary>
        /// <param name="region">ComRegion</param>
        public bool Delete(ComRegion region)
        {
            //assume success
            bool flag = true;

            //delete the corresponding table element in the database 
            if (region.ObjectState != DataObjectState.Added)
            {
                // A region that is still Added has never been stored, so only the dataset row is
                // removed and the result stays true.
                flag = ComRegionDal.Delete(semDataSource.SourceName, region.ID);
            }

            //delete the corresponding row in the Dataset
            if (flag)
            {
                //the components were deleted on the database 
                DeleteRow(region.ID);
            }

            return flag;
        }

        /// <summary>
        /// Deletes the row from the dataset
        /// </summary>
        /// <param name="regionID">regionID</param>
        public void DeleteRow(Guid regionID)
        {
            // The loop runs backwards because removing a row shifts the indexes of the rows after
            // it; every row with a matching ID is removed.
            for (int i = semDataSource.DataSet.Regions.Rows.Count - 1; i >= 0; --i)
            {
                SemDataSet.RegionsRow regionRow = (SemDataSet.RegionsRow)semDataSource.DataSet.Regions.Rows[i];
                if (regionRow.ID == regionID) semDataSource.DataSet.Regions.RemoveRegionsRow(regionRow);
            }
        }

        /// <summary>
        /// Retrieve all available regions
        /// </summary>
        /// <param name="regionList">ComRegion</param>
        public bool RetrieveAll(BindingList<ComRegion> regionList)
        {
            bool flag = false;

            // How regionList is filled, and whether it is cleared first, is decided by
            // ComRegionDal.RetrieveAll.
            flag = ComRegionDal.RetrieveAll(semDataSource.SourceName, regionList);

            return flag;
        }

        #endregion
    }
}
