using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

//referneces to added namespaces
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// SEMCos.Scientific Database Access Layer
    /// Assumes that the data source is SQL Server
    /// Requires reference to SEMCos.Entities
    /// Requires reference to DotNet.Toolbox
    /// </summary>
    public class SemDataClusterSurveyDal : Component
    {

        #region Public Methods

        /// <summary>
        /// Delete the semData Cluster Survey 
        /// </summary>
        /// <param name="dataSourceName">the data source name</param>
        /// <param name="id">id</param>
        public static bool Delete(string dataSourceName, Guid id)
        {
            // The caller chooses the connection by dataSourceName, where the finfish DAL always
            // uses a fixed name.
            bool flag = false;

            //create the database instance
            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                flag = Delete(db, id, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return flag;
        }

        /// <summary>
        /// Delete the semData cluster survey
        /// </summary>
        /// <param name="db">the database instance</param>        
        /// <param name="id">id</param>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool flag = false;

            try
            {
                //define the stored procedure name
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Data_Cluster_Surveys_Delete");

                //define the parameters within the stored procedure
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                //execute the command
                db.ExecuteNonQuery(dbCommand, transaction);

                // True only means the procedure ran without throwing; an ID that matches no row
                // still gives true.
                flag = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            return flag;
        }

        /// <summary>
        /// Save the semData cluster survey records
        /// </summary>
        /// <param name="dataSourceName">the data source name</param>
        /// <param name="semDataClusterSurvey">semData</param>
        public static bool Save(string dataSourceName, SemDataClusterSurvey semDataClusterSurvey)
        {
            bool flag = false;

            //create the database instance
            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                flag = Save(db, semDataClusterSurvey, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return flag;
        }

        /// <summary>
        /// Save the semData Cluster Survey records
        /// </summary>
        /// <param name="db">the database instance</param>
        /// <param name="semDataClusterSurvey">the semData Cluster survey</param>
        public static bool Save(Database db, SemDataClusterSurvey semDataClusterSurvey, DbTransaction transaction)
        {
            // An Unchanged link returns true straight away; a Deleted link is sent to Delete,
            // whose result is returned.
            if (semDataClusterSurvey.ObjectState == DataObjectState.Unchanged) return true;
            if (semDataClusterSurvey.ObjectState == DataObjectState.Deleted) return Delete(db, semDataClusterSurvey.ID, transaction);

            bool flag = false;

            try
            {
                DbCommand dbCommand;

                // Only Added leads to an insert; any other state that gets here is treated as an
                // update.
                if (semDataClusterSurvey.ObjectState == DataObjectState.Added)
                {
                    //define the stored procedure name for insert
                    dbCommand = db.GetStoredProcCommand("SEM_Data_Cluster_Surveys_Insert");
                }
                else
                {
                    //define the stored procedure name for update
                    dbCommand = db.GetStoredProcCommand("SEM_Data_Cluster_Surveys_Update");
                }

                //define the parameters within the stored procedures
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semDataClusterSurvey.ID);
                // Survey_Name is read back by RetrieveProperties but never written, so it cannot
                // be changed through Save.
                db.AddInParameter(dbCommand, "@Cluster_ID", DbType.Guid, semDataClusterSurvey.ClusterID);
                db.AddInParameter(dbCommand, "@Survey_ID", DbType.Guid, semDataClusterSurvey.SurveyID);
    
                //execute the command
                db.ExecuteNonQuery(dbCommand, transaction);

                // As in the other Save methods, the object state is left as it is for the caller
                // to reset.
                flag = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            return flag;
        }

        /// <summary>
        /// Retrieve the semData Cluster Survey record
        /// </summary>
        /// <param name="dataSourceName">the data source name</param>
        /// <param name="id">id</param>
        public static SemDataClusterSurvey Retrieve(string dataSourceName, Guid id)
        {
            Database db = null;
            SemDataClusterSurvey semDataClusterSurvey = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                semDataClusterSurvey = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return semDataClusterSurvey;
        }

        /// <summary>
        /// Retrieve a semData cluster survey record for a cluster
        /// </summary>
        /// <param name="db">the database instance</param>
        /// <param name="id">id</param>
        public static SemDataClusterSurvey Retrieve(Database db, Guid id)
        {
            // This overload has no try/catch, so database errors reach the caller, and the reader
            // stays open if Read or RetrieveProperties throws.
            SemDataClusterSurvey semDataClusterSurvey = null;

            //define the stored procedure name
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Data_Cluster_Surveys_Select");

            //define the parameters for the stored procedure
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            //execute the command
            IDataReader dataReader = db.ExecuteReader(dbCommand);

            // If no row matches the ID, the method returns null.
            if (dataReader.Read())
            {
                semDataClusterSurvey = new SemDataClusterSurvey();
                RetrieveProperties(semDataClusterSurvey, dataReader);
            }

            dataReader.Close();
            dbCommand = null;

            return semDataClusterSurvey;
        }

        /// <summary>
        /// Retrieve the semData Cluster Surveys for a cluster
        /// </summary>
        /// <param name="db">the database instance</param>
        /// <param name="clusterID">the cluster ID</param>
        /// <param name="surveys">semData cluster surveys</param>
        public static bool RetrieveDataClusterSurveys(Database db, Guid clusterID, SemDataClusterSurveys surveys)
        {
            //define the stored procedure name
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Data_Cluster_Surveys_Select_For_Cluster");

            //define the parameters included in the stored procedure
            db.AddInParameter(dbCommand, "@Cluster_ID", DbType.Guid, clusterID);

            //execute the command
            IDataReader dataReader = db.ExecuteReader(dbCommand);

            // The method does not catch exceptions and only ever returns true; failures come out
            // as exceptions. Rows are appended to surveys without clearing it first.
            while (dataReader.Read())
            {
                SemDataClusterSurvey semData = new SemDataClusterSurvey();
                RetrieveProperties(semData, dataReader);

                //add the semData cluster survey to the surveys
                surveys.Add(semData);
            }

            dataReader.Close();
            dbCommand = null;

            return true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Retrieve the semData cluster survey properties
        /// </summary>
        /// <param name="semDataClusterSurvey">semData Cluster Survey</param>
        /// <param name="dr">IDataReader</param>
        private static void RetrieveProperties(SemDataClusterSurvey semDataClusterSurvey, IDataReader dr)
        {
            if (!Convert.IsDBNull(dr["ID"])) semDataClusterSurvey.ID = (Guid)dr["ID"];
            if (!Convert.IsDBNull(dr["Cluster_ID"])) semDataClusterSurvey.ClusterID = (Guid)dr["Cluster_ID"];
            if (!Convert.IsDBNull(dr["Survey_ID"])) semDataClusterSurvey.SurveyID = (Guid)dr["Survey_ID"];
            if (!Convert.IsDBNull(dr["Survey_Name"])) semDataClusterSurvey.SurveyName = Convert.ToString(dr["Survey_Name"]);

            // A loaded link is marked Unchanged so that saving it again does nothing.
            semDataClusterSurvey.ObjectState = DataObjectState.Unchanged;
        }

        #endregion
    }
}
