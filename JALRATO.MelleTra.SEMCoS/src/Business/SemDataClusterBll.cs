/*
 * Business layer for the data clusters of one data source. Each call passes the source name given
 * to the constructor to the static SemDataClusterDal methods, so that one source picks the
 * database for every operation. Save first turns zero totals into null, then writes the cluster,
 * and accepts its changes only if the write succeeded. UpdateDataClusters runs the cluster update
 * and then the region relation and level update on the same source.
 */
using System;
using System.ComponentModel;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    class SemDataClusterBll 
    {
        private SemDataSource semDataSource = null;

        public SemDataClusterBll(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;
        }


        public bool UpdateDataClusters()
        {
            bool rtn = false;

            rtn = SemDataClusterDal.UpdateDataClusters(semDataSource.SourceName);

            // This runs after the cluster update whatever that update returned, and its own result
            // is not part of the returned value.
            ComRegionDal.UpdateRelationsAndLevels(semDataSource.SourceName);

            return rtn;

        }

        public bool RetrieveAll(BindingList<SemDataCluster> list)
        {
            bool rtn = false;

            rtn = SemDataClusterDal.RetrieveAll(semDataSource.SourceName, list); 

            return rtn;
        }

        public bool Validate(SemDataCluster cluster, out string message)
        {
            message = "";

            return true;

        }

        private void CompleteWithDefaultValues(SemDataCluster cluster)
        {

            // A zero total is cleared to null, so zero and unknown are stored the same way. A null
            // total stays null, because the lifted comparison with zero is false for it.
            if (cluster.TotalNumberHouseholds == 0 && cluster.TotalNumberHouseholds.HasValue)
                cluster.TotalNumberHouseholds = null;

            if (cluster.TotalPopulation == 0 && cluster.TotalPopulation.HasValue)
                cluster.TotalPopulation = null;

        }
        public bool Save(SemDataCluster cluster)
        {
            bool rtn = false;

            CompleteWithDefaultValues(cluster);

            rtn = SemDataClusterDal.Save(semDataSource.SourceName, cluster);

            // If the write fails, AcceptChanges is not called and the object keeps its pending
            // state.
            if (rtn)
                cluster.AcceptChanges();

            return rtn;
        }


        public SemDataCluster Retrieve(Guid id)
        {
            return SemDataClusterDal.Retrieve(semDataSource.SourceName, id);  

        }

        public bool Delete(SemDataCluster cluster)
        {
            bool rtn = true;

            // A cluster still in the Added state was never written, so no delete is sent and true
            // is returned.
            if (cluster.ObjectState != DataObjectState.Added)
                rtn = SemDataClusterDal.Delete(semDataSource.SourceName, cluster.ID);

            return rtn;
        }

    }
}
