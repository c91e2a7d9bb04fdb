/*
 * Stores, loads and removes links between a cluster and a region through stored procedures, on a
 * database the caller picks by name. Each name-based method creates a Database from that name and
 * hands the work to an overload that takes a Database. It passes a null transaction where that
 * overload takes one, and any exception it catches goes to ErrorHandler and becomes a false or
 * null result. Entities built from reader rows are marked Unchanged, so saving one again does
 * nothing until its state changes.
 */
using System;
using System.Data;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.SEMCoS.Entities;
using System.Data.Common;
using System.Windows.Forms;
using JALRATO.MelleTra.ToolBox;
using System.Data.SqlClient;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Cluster-to-region links. Unlike the other DALs, the database is named by the caller through
    /// dataSourceName rather than being fixed.
    /// </summary>
    public class SemDataClusterRegionDal : Component
    {
        #region Delete
        public static bool Delete(String dataSourceName, Guid id)
        {
            bool success = false;
            Database db = null;
            try
            {
                // The inner Delete catches its own errors, so this catch only sees failures while
                // creating the Database, such as an unknown dataSourceName.
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                success = Delete(db, id, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool success = false;
            try
            {
                // The row count is not checked, so deleting an ID that has no row still returns
                // true.
                DbCommand cmd = db.GetStoredProcCommand("SEM_Data_Cluster_Regions_Delete");
                db.AddInParameter(cmd, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(cmd, transaction);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }
        #endregion

        #region Save
        public static bool Save(String dataSourceName, SemDataClusterRegion semDataClusterRegion)
        {
            bool success = false;
            Database db = null;
            try
            {
                // The inner Save catches its own errors, so this catch only sees failures while
                // creating the Database.
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                success = Save(db, semDataClusterRegion, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        /// <summary>
        /// This follows the same ObjectState dispatch as the other DALs. Unchanged returns true
        /// without touching the database.
        /// </summary>
        public static bool Save(Database db, SemDataClusterRegion semDataClusterRegion, DbTransaction transaction)
        {
            bool success = false;

            if (semDataClusterRegion.ObjectState == DataObjectState.Unchanged)
                return true;

            // Delete catches its own errors, so this branch can sit outside the try below.
            if (semDataClusterRegion.ObjectState == DataObjectState.Deleted)
                return Delete(db, semDataClusterRegion.ID, transaction);
            try
            {
                DbCommand cmd;
                // Any state other than Unchanged, Deleted and Added, for example Modified, falls
                // through to the update procedure.
                if (semDataClusterRegion.ObjectState == DataObjectState.Added)
                {
                    cmd = db.GetStoredProcCommand("SEM_Data_Cluster_Regions_Insert");
                }
                else
                {
                    cmd = db.GetStoredProcCommand("SEM_Data_Cluster_Regions_Update");
                }

                // Insert and update get the same three parameters, so only the chosen procedure
                // name decides whether the row is created or changed.
                db.AddInParameter(cmd, "@ID", DbType.Guid, semDataClusterRegion.ID);
                db.AddInParameter(cmd, "@Cluster_ID", DbType.Guid, semDataClusterRegion.ClusterID);
                db.AddInParameter(cmd, "@Region_ID", DbType.Guid, semDataClusterRegion.RegionID);

                db.ExecuteNonQuery(cmd, transaction);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }
        #endregion 

        #region Retrieve
        public static SemDataClusterRegion Retrieve(string dataSourceName, Guid id)
        {
            Database db = null;
            SemDataClusterRegion semDataClusterRegion = null;
            try
            {
                // The Database overload has no try/catch, so this catch also handles its query
                // errors. A failed query and a missing row both come back as null.
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                semDataClusterRegion = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return semDataClusterRegion;
        }

        /// <summary>
        /// There is no try/catch here, so database errors reach the caller. The reader is not
        /// closed if Read or the mapping throws. Always returns true when it finishes.
        /// </summary>
        public static bool RetrieveDataClusterRegions(Database db, Guid clusterID, SemDataClusterRegions regions)
        {
            DbCommand cmd = db.GetStoredProcCommand("SEM_Data_Cluster_Regions_Select_For_Cluster");
            db.AddInParameter(cmd, "@Cluster_ID", DbType.Guid, clusterID);
            IDataReader dr = db.ExecuteReader(cmd);

            // Rows are appended to the caller's collection without clearing it, so calling this
            // twice adds every link twice. A cluster with no links leaves the collection unchanged
            // and still returns true.
            while (dr.Read())
            {
                SemDataClusterRegion region = new SemDataClusterRegion();
                RetrieveProperties(region, dr);
                regions.Add(region);
            }
            dr.Close();
            cmd = null;
            return true;
        }

        /// <summary>
        /// Exceptions propagate from here. The string overload is what catches them and turns them
        /// into a null result.
        /// </summary>
        public static SemDataClusterRegion Retrieve(Database db, Guid id)
        {
            SemDataClusterRegion semDataClusterRegion = null;
            DbCommand cmd = db.GetStoredProcCommand("SEM_Data_Cluster_Regions_Select");
            db.AddInParameter(cmd, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(cmd);

            // Only the first row is read. Any further rows the procedure returns are ignored.
            if (dr.Read())
            {
                semDataClusterRegion = new SemDataClusterRegion();
                RetrieveProperties(semDataClusterRegion, dr);
            }
            dr.Close();
            cmd = null;
            return semDataClusterRegion;
        }
        #endregion

        #region Support functions
        private static void RetrieveProperties(SemDataClusterRegion semDataClusterRegion, System.Data.IDataReader dr)
        {
            // A DBNull column leaves the entity's default value in place. A non-null value that is
            // not a Guid makes the cast throw, and the exception goes up to the caller.
            if (!Convert.IsDBNull(dr["ID"]))
                semDataClusterRegion.ID = (Guid)dr["ID"];

            if (!Convert.IsDBNull(dr["Cluster_ID"]))
                semDataClusterRegion.ClusterID = (Guid)dr["Cluster_ID"];

            if (!Convert.IsDBNull(dr["Region_ID"]))
                semDataClusterRegion.RegionID = (Guid)dr["Region_ID"];

            // Region_Name is read into the entity but is never written by Save. It comes from the
            // select procedure, not from the link table parameters.
            if (!Convert.IsDBNull(dr["Region_Name"]))
                semDataClusterRegion.RegionName = Convert.ToString(dr["Region_Name"]);

            // This is set after every field is copied, so the loaded entity reads as Unchanged and
            // a later Save returns true without calling the database.
            semDataClusterRegion.ObjectState = DataObjectState.Unchanged;


        }
        #endregion
    }
}
