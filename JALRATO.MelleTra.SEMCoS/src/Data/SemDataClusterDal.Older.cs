/*
 * Data access for data cluster records in a named data source, using stored procedures for delete,
 * insert, update and select, plus one procedure that updates all clusters at once. Each operation
 * has an overload taking the source name, which creates the Database and hands any exception to
 * ErrorHandler, and an overload taking a Database, which builds and runs the command. Save chooses
 * its command from ObjectState and sets the state to Unchanged after a successful insert or
 * update. The readers map each row field by field, skipping DBNull columns, and mark the result
 * Unchanged. Failures surface as false or null, not as exceptions.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    public class SemDataClusterDal : Component
    {
        /// <summary>
        /// Returns the result of the Database overload, or false if creating the database throws.
        /// </summary>
        public static bool Delete( string datasourceName, Guid id)
		{
			bool rtn = false;

			Database db = null;

			try
			{

				db = DatabaseFactory.CreateDatabase(datasourceName);

				rtn = Delete(db, id);

				
			}
			catch (Exception msgEx)
			{
				ErrorHandler.HandleException(msgEx);
			}

			db = null;

			return rtn;
		}
		
		public static bool Delete( Database db, Guid id)
		{
			bool rtn = false;

			try
			{
#region SEM_Data_Clusters_DELETE

                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Data_Clusters_DELETE");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid,id);

                // Success does not depend on the number of rows affected. A delete that matches no
                // row still returns true.
                int a = db.ExecuteNonQuery(dbCommand);

                
#endregion SEM_Data_Clusters_DELETE

                rtn = true;
            }
			catch (Exception msgEx)
			{
				ErrorHandler.HandleException(msgEx);
			}

			return rtn;
		}
		
		public static bool Save(string datasourceName, SemDataCluster semDataCluster)
		{
			bool rtn = false;
		
			Database db = null;

			try
			{

				db = DatabaseFactory.CreateDatabase(datasourceName);

				rtn = Save(db, semDataCluster);

				
			}
			catch (Exception msgEx)
			{
				ErrorHandler.HandleException(msgEx);
			}

			db = null;

			return rtn;

        }

        /// <summary>
        /// Unchanged returns true with no database call. Deleted is routed to Delete by ID. Added
        /// inserts, and any other state updates. Insert and update send the same fourteen
        /// parameters in the same order.
        /// </summary>
        public static bool Save(Database db, SemDataCluster semDataCluster)
		{
            DbCommand dbCommand;

			bool rtn = false;

            if (semDataCluster.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }
            
            if( semDataCluster.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semDataCluster.ID);
            }

			try
			{
				if (semDataCluster.ObjectState == DataObjectState.Added)
				{
                    #region SEM_Data_Clusters_INSERT

                    dbCommand = db.GetStoredProcCommand("SEM_Data_Clusters_INSERT");

                    db.AddInParameter(dbCommand, "@ID", DbType.Guid, semDataCluster.ID);

                    // Cluster_ID carries DataClusterID, which is separate from the record's own ID
                    // sent as @ID.
                    db.AddInParameter(dbCommand, "@Cluster_ID", DbType.Guid, semDataCluster.DataClusterID);

                    db.AddInParameter(dbCommand, "@Country", DbType.Guid, semDataCluster.Country);

                    db.AddInParameter(dbCommand, "@Region_1", DbType.Guid, semDataCluster.Region1);

                    db.AddInParameter(dbCommand, "@Region_2", DbType.Guid, semDataCluster.Region2);

                    db.AddInParameter(dbCommand, "@Region_3", DbType.Guid, semDataCluster.Region3);

                    db.AddInParameter(dbCommand, "@Region_4", DbType.Guid, semDataCluster.Region4);

                    db.AddInParameter(dbCommand, "@Island", DbType.Guid, semDataCluster.Island);

                    db.AddInParameter(dbCommand, "@District", DbType.Guid, semDataCluster.District);

                    db.AddInParameter(dbCommand, "@Village", DbType.Guid, semDataCluster.Village);

                    db.AddInParameter(dbCommand, "@Cluster_Name", DbType.String, semDataCluster.ClusterName);

                    db.AddInParameter(dbCommand, "@Total_Number_Households", DbType.Int32, semDataCluster.TotalNumberHouseholds);

                    db.AddInParameter(dbCommand, "@Total_Population", DbType.Int32, semDataCluster.TotalPopulation);

                    db.AddInParameter(dbCommand, "@Is_Rural", DbType.Boolean, semDataCluster.IsRural);

                    db.ExecuteNonQuery(dbCommand);

                    #endregion SEM_Data_Clusters_INSERT
                    // The state is reset only after the insert command returns. Calling Save again
                    // on the same object then returns true without inserting twice. If the command
                    // throws, the state stays Added.
                    semDataCluster.ObjectState = DataObjectState.Unchanged;

					rtn = true;

				}
				else
				{
                    #region SEM_Data_Clusters_UPDATE

                    dbCommand = db.GetStoredProcCommand("SEM_Data_Clusters_UPDATE");

					db.AddInParameter(dbCommand, "@ID", DbType.Guid, semDataCluster.ID);

                    db.AddInParameter(dbCommand, "@Cluster_ID", DbType.Guid, semDataCluster.DataClusterID);

					db.AddInParameter(dbCommand, "@Country", DbType.Guid, semDataCluster.Country);

					db.AddInParameter(dbCommand, "@Region_1", DbType.Guid, semDataCluster.Region1);

					db.AddInParameter(dbCommand, "@Region_2", DbType.Guid, semDataCluster.Region2);

					db.AddInParameter(dbCommand, "@Region_3", DbType.Guid, semDataCluster.Region3);

					db.AddInParameter(dbCommand, "@Region_4", DbType.Guid, semDataCluster.Region4);

					db.AddInParameter(dbCommand, "@Island", DbType.Guid, semDataCluster.Island);

					db.AddInParameter(dbCommand, "@District", DbType.Guid, semDataCluster.District);

					db.AddInParameter(dbCommand, "@Village", DbType.Guid, semDataCluster.Village);

					db.AddInParameter(dbCommand, "@Cluster_Name", DbType.String, semDataCluster.ClusterName);

					db.AddInParameter(dbCommand, "@Total_Number_Households", DbType.Int32, semDataCluster.TotalNumberHouseholds);

					db.AddInParameter(dbCommand, "@Total_Population", DbType.Int32, semDataCluster.TotalPopulation);

					db.AddInParameter(dbCommand, "@Is_Rural", DbType.Boolean, semDataCluster.IsRural);


                    db.ExecuteNonQuery(dbCommand);

                    #endregion SEM_Data_Clusters_UPDATE

                    // The same reset follows the update, so an object saved successfully is not
                    // written again until its state changes.
                    semDataCluster.ObjectState = DataObjectState.Unchanged;

					rtn = true;

            }
    
        }
			catch (Exception e)
			{
				ErrorHandler.HandleException(e);
			}

			return rtn;

        }

		/// <summary>
		/// Returns the mapped cluster, or null if no row is found or if creating the database
		/// throws.
		/// </summary>
		public static SemDataCluster Retrieve(string datasourceName, Guid id)
		{
			Database db = null;

			SemDataCluster semDataCluster = null;
		
			try
			{
				db = DatabaseFactory.CreateDatabase(datasourceName);

				semDataCluster = Retrieve(db, id);
			}
			catch (Exception e)
			{
				ErrorHandler.HandleException(e);
			}

			db = null;

			return semDataCluster;
		}

		public static SemDataCluster Retrieve(Database db, Guid id)
		{
			SemDataCluster semDataCluster = null;

			DbCommand dbCommand = null;
			IDataReader dr = null;

			try
			{
                #region SEM_Data_Clusters_SELECT

                dbCommand = db.GetStoredProcCommand("SEM_Data_Clusters_SELECT");

                db.AddInParameter(dbCommand, "@RI_ID", DbType.Guid, id);

                dr = db.ExecuteReader(dbCommand);

                if (dr.Read())
                {
                    semDataCluster = new SemDataCluster();

                    if (!Convert.IsDBNull(dr["ID"])) semDataCluster.ID = (System.Guid)dr["ID"];

                    if (!Convert.IsDBNull(dr["Cluster_ID"])) semDataCluster.DataClusterID = (System.Guid)dr["Cluster_ID"];

                    if (!Convert.IsDBNull(dr["Country"])) semDataCluster.Country = (System.Guid)dr["Country"];

                    if (!Convert.IsDBNull(dr["Region_1"])) semDataCluster.Region1 = (System.Guid)dr["Region_1"];

                    if (!Convert.IsDBNull(dr["Region_2"])) semDataCluster.Region2 = (System.Guid)dr["Region_2"];

                    if (!Convert.IsDBNull(dr["Region_3"])) semDataCluster.Region3 = (System.Guid)dr["Region_3"];

                    if (!Convert.IsDBNull(dr["Region_4"])) semDataCluster.Region4 = (System.Guid)dr["Region_4"];

                    if (!Convert.IsDBNull(dr["Island"])) semDataCluster.Island = (System.Guid)dr["Island"];

                    if (!Convert.IsDBNull(dr["District"])) semDataCluster.District = (System.Guid)dr["District"];

                    if (!Convert.IsDBNull(dr["Village"])) semDataCluster.Village = (System.Guid)dr["Village"];

                    if (!Convert.IsDBNull(dr["Cluster_Name"])) semDataCluster.ClusterName = Convert.ToString(dr["Cluster_Name"]);

                    if (!Convert.IsDBNull(dr["Total_Number_Households"])) semDataCluster.TotalNumberHouseholds = Convert.ToInt32(dr["Total_Number_Households"]);

                    if (!Convert.IsDBNull(dr["Total_Population"])) semDataCluster.TotalPopulation = Convert.ToInt32(dr["Total_Population"]);

                    if (!Convert.IsDBNull(dr["Is_Rural"])) semDataCluster.IsRural = Convert.ToBoolean(dr["Is_Rural"]);

                    semDataCluster.ObjectState = DataObjectState.Unchanged;
                }

                #endregion SEM_Data_Clusters_SELECT
			}
			catch (Exception e)
			{
				ErrorHandler.HandleException(e);
			}
			finally
			{
				// This runs whether or not mapping threw, so the reader is closed on every path
				// that opened it.
				if (dr != null && dr.IsClosed == false) dr.Close();
			}

			dbCommand = null;

			return semDataCluster;
		}

		public static bool RetrieveAll(string datasourceName, BindingList<SemDataCluster> list)
		{
			bool rtn = false;

			Database db = null;

			try
			{
				db = DatabaseFactory.CreateDatabase(datasourceName);

				rtn = RetrieveAll(db, list);
			}
			catch (Exception e)
			{
				ErrorHandler.HandleException(e);
			}

			db = null;

			return rtn;
		}

		/// <summary>
		/// The list is not cleared first, so the rows are appended after any items it already
		/// holds. If an exception is handled partway through, the rows added so far stay in the
		/// list and the method returns false.
		/// </summary>
		public static bool RetrieveAll(Database db, BindingList<SemDataCluster> list)
		{

			bool rtn = false;

            DbCommand dbCommand = null;

			SemDataCluster semDataCluster = null;

			try
			{
                #region SEM_Data_Clusters_SELECT

                // No parameter is added here, unlike the single-record Retrieve, which sends
                // @RI_ID to this procedure.
                dbCommand = db.GetStoredProcCommand("SEM_Data_Clusters_SELECT");

                IDataReader dr = db.ExecuteReader(dbCommand);

                while (dr.Read())
                {
                    semDataCluster = new SemDataCluster();

                    if (!Convert.IsDBNull(dr["ID"])) semDataCluster.ID = (System.Guid)dr["ID"];

                    if (!Convert.IsDBNull(dr["Cluster_ID"])) semDataCluster.DataClusterID = (System.Guid)dr["Cluster_ID"];

                    if (!Convert.IsDBNull(dr["Country"])) semDataCluster.Country = (System.Guid)dr["Country"];

                    if (!Convert.IsDBNull(dr["Region_1"])) semDataCluster.Region1 = (System.Guid)dr["Region_1"];

                    if (!Convert.IsDBNull(dr["Region_2"])) semDataCluster.Region2 = (System.Guid)dr["Region_2"];

                    if (!Convert.IsDBNull(dr["Region_3"])) semDataCluster.Region3 = (System.Guid)dr["Region_3"];

                    if (!Convert.IsDBNull(dr["Region_4"])) semDataCluster.Region4 = (System.Guid)dr["Region_4"];

                    if (!Convert.IsDBNull(dr["Island"])) semDataCluster.Island = (System.Guid)dr["Island"];

                    if (!Convert.IsDBNull(dr["District"])) semDataCluster.District = (System.Guid)dr["District"];

                    if (!Convert.IsDBNull(dr["Village"])) semDataCluster.Village = (System.Guid)dr["Village"];

                    if (!Convert.IsDBNull(dr["Cluster_Name"])) semDataCluster.ClusterName = Convert.ToString(dr["Cluster_Name"]);

                    if (!Convert.IsDBNull(dr["Total_Number_Households"])) semDataCluster.TotalNumberHouseholds = Convert.ToInt32(dr["Total_Number_Households"]);

                    if (!Convert.IsDBNull(dr["Total_Population"])) semDataCluster.TotalPopulation = Convert.ToInt32(dr["Total_Population"]);
					
					if (!Convert.IsDBNull(dr["Is_Rural"])) semDataCluster.IsRural = Convert.ToBoolean(dr["Is_Rural"]);

                    // Each item is marked Unchanged before it is added, so the list starts with no
                    // pending writes.
                    semDataCluster.ObjectState = DataObjectState.Unchanged;

                    list.Add(semDataCluster);
                }

                dr.Close();

                #endregion SEM_Data_Clusters_SELECT

                // This is reached only after every row has been read and the reader closed.
                rtn = true;
			   }
			catch (Exception e)
			{
				ErrorHandler.HandleException(e);
			}

			return rtn;

		}

        /// <summary>
        /// Runs the update procedure for all clusters and returns true if no exception was raised.
        /// Any exception goes to ErrorHandler and the method returns false.
        /// </summary>
        public static bool UpdateDataClusters(string datasource)
        {
            Database db = null;

            bool rtn = false;

            try
            {
                db = DatabaseFactory.CreateDatabase(datasource);

                // The connection is disposed when the using block ends, whether it ends normally
                // or through an exception.
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    DbTransaction tran = conn.BeginTransaction();

                    // With only a name as its argument, this overload of the data library treats
                    // the string as a stored procedure name called with no parameter values.
                    int i = db.ExecuteNonQuery("USP_SEM_Data_Clusters_UPDATE");

                    tran.Commit();

                    rtn = true;
                }   
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }


            db = null;

            return rtn;
        }



	}
}
