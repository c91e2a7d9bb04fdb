using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Data access for SemDataCluster rows. Every method reports failure through ErrorHandler and a
    /// false or null result instead of throwing to the caller.
    /// </summary>
    public class SemDataClusterDal : System.ComponentModel.Component
    {
        #region Public Methods

        /// <summary>
        /// Deletes a specific SemDataCluster record from the database.
        /// </summary>
        /// <param name="dataSourceName">Name of the datasource: database.</param>
        /// <param name="id">The ID of the SemDataCluster entity to be deleted.</param>
        /// <returns>True if the record has been successfully deleted, false otherwise.</returns>
        public static bool Delete(string dataSourceName, System.Guid id)
        {
            // Stays false unless the delete ran and the transaction committed.
            bool retVal = false;
            Database db = null;

            try
            {
                // The connection opened here is disposed at the end of the using block, whether
                // the transaction committed or rolled back.
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                //Open the database connection to allow the use of a transaction block
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    //Create a transaction to execute all the insert/update/delete operations as a meaningful block to allow a final commit/rollback action
                    DbTransaction transaction = conn.BeginTransaction();

                    //delete the instance
                    if (Delete(db, id, transaction))
                    {
                        //process completed successfully
                        transaction.Commit();
                        retVal = true;
                    }
                    else
                    {
                        //an error occurred: cancel all transactions as one failed
                        transaction.Rollback();
                    }
                }
            }
            catch (Exception ex)
            {
                //handle any (unexpected) exceptions
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return retVal;
        }

        /// <summary>
        /// Deletes a specific SemDataCluster record from the database.
        /// </summary>
        /// <param name="db">A connected Database instance.</param>
        /// <param name="id">The ID of the SemDataCluster entity to be deleted.</param>
        /// <returns>True if the record has been successfully deleted, false otherwise.</returns>
        public static bool Delete(Database db, System.Guid id, DbTransaction transaction)
        {
            // Stays false if executing the stored procedure throws; a delete that matches no row
            // still returns true.
            bool retVal = false;

            try
            {
                //process update data
                DbCommand cmd = db.GetStoredProcCommand("SEM_Data_Clusters_Delete");

                // Add parameters and values.
                db.AddInParameter(cmd, "@ID", DbType.Guid, id);

                //execute  the query
                db.ExecuteNonQuery(cmd, transaction);
                // Reached only when ExecuteNonQuery did not throw; the affected row count is not
                // checked.
                retVal = true;

            }
            catch (Exception ex)
            {
                //handle any (unexpected) exceptions
                ErrorHandler.HandleException(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Updates all data clusters by syncing their populations with those of their survey regions.
        /// </summary>
        /// <param name="dataSourceName">The name of the datasource: database.</param>
        /// <returns>True if the updates were successfully committed, false otherwise.</returns>
        public static bool UpdateDataClusters(string dataSourceName)
        {
            // Stays false if creating the database, opening the connection or running the
            // procedure throws.
            bool retVal = false;
            Database db = null;

            try
            {
                //process update data
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                DbCommand cmd = db.GetStoredProcCommand("UpdateDataClusters");
                // The command is given its own new connection, closed when the procedure has run.
                using (cmd.Connection = db.CreateConnection())
                {
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }

                retVal = true;
            }
            catch (Exception ex)
            {
                //handle any (unexpected) exceptions
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return retVal;
        }

        /// <summary>
        /// Saves an instance of the SemDataCluster class to the database.
        /// </summary>
        /// <param name="semDataCluster">The SemDataCluster instance to be saved.</param>
        /// <returns>True if the record has been successfully saved or updated, false otherwise.</returns>
        public static bool Save(string dataSourceName, SemDataCluster semDataCluster)
        {
            // Stays false unless the save ran and the transaction committed.
            bool retVal = false;
            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                //Open the database connection to allow the use of a transaction block
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    //Create a transaction to execute all the insert/update/delete operations as a meaningful block to allow a final commit/rollback action
                    DbTransaction transaction = conn.BeginTransaction();

                    //save the instance
                    if (Save(db, semDataCluster, transaction))
                    {
                        //process completed successfully
                        transaction.Commit();
                        // Resets the cluster and its region and survey collections to Unchanged
                        // only after a commit, so a failed save leaves them marked for the next
                        // attempt.
                        semDataCluster.AcceptChanges();
                        retVal = true;
                    }
                    else
                    {
                        //an error occurred: cancel all transactions as one failed
                        transaction.Rollback();
                    }
                }
            }
            catch (Exception ex)
            {
                //handle any (unexpected) exceptions
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return retVal;
        }

        /// <summary>
        /// Saves an instance of the SemDataCluster class to the database.
        /// </summary>
        /// <param name="db">A connected Database instance.</param>
        /// <param name="semDataCluster">The SemDataCluster instance to be saved.</param>
        /// <returns>True if the record has been successfully saved or updated, false otherwise.</returns>
        public static bool Save(Database db, SemDataCluster semDataCluster, DbTransaction transaction)
        {
            DbCommand cmd;
            bool retVal = false;

            //Exit the function if the object is unchanged
            if (semDataCluster.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }

            //Delete the current record if the object's state is flagged for deletion
            if (semDataCluster.ObjectState == DataObjectState.Deleted)
            {
                // A parent flagged Deleted is removed with one call; its child collections are not
                // walked.
                return Delete(db, semDataCluster.ID, transaction);
            }

            try
            {
                //create the correct type (insert or update) of command
                if (semDataCluster.ObjectState == DataObjectState.Added)
                {
                    cmd = db.GetStoredProcCommand("SEM_Data_Clusters_Insert");
                }
                else
                {
                    cmd = db.GetStoredProcCommand("SEM_Data_Clusters_Update");
                }

                // Add parameters and values.
                db.AddInParameter(cmd, "@ID", DbType.Guid, semDataCluster.ID);
                db.AddInParameter(cmd, "@Name", DbType.String, semDataCluster.Name);
                // Nullable totals are passed as they stand; a null value is left for the data
                // access block to send.
                db.AddInParameter(cmd, "@Total_Number_Households", DbType.Double, semDataCluster.TotalNumberHouseholds);
                db.AddInParameter(cmd, "@Total_Population", DbType.Double, semDataCluster.TotalPopulation);
                db.AddInParameter(cmd, "@Population_Number_Source", DbType.String, semDataCluster.PopulationNumberSource);
                db.AddInParameter(cmd, "@Comments", DbType.String, semDataCluster.Comments);

                //process this master record (ie; parent record)
                db.ExecuteNonQuery(cmd, transaction);
                retVal = true;

                //process all children of this parent record
                foreach (SemDataClusterRegion region in semDataCluster.ClusterRegions)
                {
                    if (!SemDataClusterRegionDal.Save(db, region, transaction))
                    {
                        retVal = false;
                        break;
                    }
                }

                if (retVal)
                {
                    //process all children marked as deleted
                    foreach (SemDataClusterRegion region in semDataCluster.ClusterRegions.DeletedItems)
                    {
                        if (!SemDataClusterRegionDal.Delete(db, region.ID, transaction))
                        {
                            retVal = false;
                            break;
                        }
                    }
                }

                if (retVal)
                {
                    //process all children of this parent record
                    foreach (SemDataClusterSurvey survey in semDataCluster.ClusterSurveys)
                    {
                        if (!SemDataClusterSurveyDal.Save(db, survey, transaction))
                        {
                            retVal = false;
                            break;
                        }
                    }
                }

                if (retVal)
                {
                    //process all children marked as deleted
                    foreach (SemDataClusterSurvey survey in semDataCluster.ClusterSurveys.DeletedItems)
                    {
                        if (!SemDataClusterSurveyDal.Delete(db, survey.ID, transaction))
                        {
                            retVal = false;
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                //handle any (unexpected) exceptions
                ErrorHandler.HandleException(ex);
            }

            // The value is true only when the parent row and every child step succeeded.
            return retVal;
        }

        /// <summary>
        /// Retrieves an instance of the SemDataCluster class from the database.
        /// </summary>
        /// <param name="dataSourceName">The name of the datasource: database.</param>
        /// <param name="id">The ID of the SemDataCluster entity to be retrieved.</param>
        /// <returns>An instance of the SemDataCluster class that has been filled-in with the retrieved data.</returns>
        public static SemDataCluster Retrieve(string dataSourceName, System.Guid id)
        {
            Database db = null;
            SemDataCluster retVal = null;

            try
            {
                //process select data
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                // Returns null when no row has this ID or when an exception is handled.
                retVal = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                //handle any (unexpected) exceptions
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return retVal;
        }

        /// <summary>
        /// Retrieves all instances of the SemDataCluster class from the database.
        /// </summary>
        /// <param name="dataSourceName">The name of the datasource: database.</param>
        /// <param name="clusterList">The list to be filled-in with the retrieved instances.</param>
        /// <returns>True if the records were successfully retrieved, false otherwise.</returns>
        public static bool RetrieveAll(string dataSourceName, System.ComponentModel.BindingList<SemDataCluster> clusterList)
        {
            bool retVal = false;
            Database db = null;

            try
            {
                //process select data
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                retVal = RetrieveAll(db, clusterList);
            }
            catch (Exception ex)
            {
                //handle any (unexpected) exceptions
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return retVal;
        }

        /// <summary>
        /// Retrieves all instances of the SemDataCluster class from the database.
        /// </summary>
        /// <param name="db">A connected Database instance.</param>
        /// <param name="clusterList">The list to be filled-in with the retrieved instances.</param>
        /// <returns>True if the records were successfully retrieved, false otherwise.</returns>
        public static bool RetrieveAll(Database db, System.ComponentModel.BindingList<SemDataCluster> clusterList)
        {
            bool retVal = false;
            DbCommand cmd = null;
            System.Data.IDataReader dr = null;

            try
            {
                // The list is cleared first, so when an error occurs part way it can hold only the
                // clusters read before the failure.
                clusterList.Clear();

                //process select data
                cmd = db.GetStoredProcCommand("SEM_Data_Clusters_Select");

                dr = db.ExecuteReader(cmd);

                // Each row read also loads that cluster's child regions and surveys through
                // RetrieveProperties, which runs extra queries while this reader is still open.
                while (dr.Read())
                {
                    SemDataCluster semDataCluster = new SemDataCluster();
                    RetrieveProperties(db, semDataCluster, dr);
                    clusterList.Add(semDataCluster);
                }

                retVal = true;
            }
            catch (Exception ex)
            {
                //handle any (unexpected) exceptions
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                //close the datareader
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Retrieves an instance of the SemDataCluster class from the database.
        /// </summary>
        /// <param name="db">A connected Database instance.</param>
        /// <param name="id">The ID of the SemDataCluster entity to be retrieved.</param>
        /// <returns>An instance of the SemDataCluster class that has been filled-in with the retrieved data.</returns>
        public static SemDataCluster Retrieve(Database db, System.Guid id)
        {
            SemDataCluster retVal = null;
            DbCommand cmd;

            //process select data
            cmd = db.GetStoredProcCommand("SEM_Data_Clusters_Select");
            // Add parameters and values.
            db.AddInParameter(cmd, "@ID", DbType.Guid, id);

            // This method has no try block, so an exception here reaches the caller and the reader
            // is not closed.
            IDataReader iDataReader = db.ExecuteReader(cmd);

            // Only the first row returned is used.
            if (iDataReader.Read())
            {
                retVal = new SemDataCluster();
                RetrieveProperties(db, retVal, iDataReader);

            }

            iDataReader.Close();
            cmd = null;

            return retVal;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Getter method for retrieving of a data.
        /// </summary>
        /// <param name="db">A connected Database instance.</param>
        /// <param name="semDataCluster">The instance to hold the retrieved data.</param>
        /// <param name="dr">data reader object containing the data to be processed.</param>
        private static void RetrieveProperties(Database db, SemDataCluster semDataCluster, System.Data.IDataReader dr)
        {
            // A DBNull column leaves the property at the value it already has rather than setting
            // it to null or zero.
            if (!Convert.IsDBNull(dr["ID"]))
            {
                semDataCluster.ID = (System.Guid)dr["ID"];
            }
            if (!Convert.IsDBNull(dr["Name"]))
            {
                semDataCluster.Name = Convert.ToString(dr["Name"]);
            }
            if (!Convert.IsDBNull(dr["Total_Number_Households"]))
            {
                semDataCluster.TotalNumberHouseholds = Convert.ToDouble(dr["Total_Number_Households"]);
            }
            if (!Convert.IsDBNull(dr["Total_Population"]))
            {
                semDataCluster.TotalPopulation = Convert.ToDouble(dr["Total_Population"]);
            }
            if (!Convert.IsDBNull(dr["Population_Number_Source"]))
            {
                semDataCluster.PopulationNumberSource = Convert.ToString(dr["Population_Number_Source"]);
            }
            if (!Convert.IsDBNull(dr["Comments"]))
            {
                semDataCluster.Comments = Convert.ToString(dr["Comments"]);
            }

            //load all the possible children
            SemDataClusterRegionDal.RetrieveDataClusterRegions(db, semDataCluster.ID, semDataCluster.ClusterRegions);
            // Children are loaded after the ID is read, because the lookups are keyed on
            // semDataCluster.ID.
            SemDataClusterSurveyDal.RetrieveDataClusterSurveys(db, semDataCluster.ID, semDataCluster.ClusterSurveys);

            //Mark the object as unchanged
            semDataCluster.ObjectState = DataObjectState.Unchanged;
        }
        #endregion
    }
}
