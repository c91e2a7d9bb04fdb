using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data
{
	/// <summary>
	/// This class implements the Data Access Logic for retrieving and persisting a SemPlace object.
	/// </summary>
    public class SemPlaceDal : System.ComponentModel.Component
    {

        /// <summary>
        /// This method issues the Command to delete a SemPlace object in the database.
        /// </summary>
        /// <param name="id">For locating the SemPlace object to delete.</param>
        /// <returns>True if the delete succeeded.</returns>
        public static bool Delete(string dataSourceName, Guid id)
        {
            // This stays false when the database cannot be created or the delete throws, because
            // HandleException is expected to report the error in that case.
            bool success = false;
            Database database = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase(dataSourceName);

                // Execute the command
                success = Delete(database, id);

            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }

            database = null;

            return success;
        }

        /// <summary>
        /// This method issues the Command to delete a SemPlace object in the database.
        /// </summary>
        /// <param name="id">For locating the SemPlace object to delete.</param>
        /// <returns>True if the delete succeeded.</returns>
        public static bool Delete(Database db, Guid id)
        {
            // This becomes true only when the procedure runs without an exception. A delete that
            // matches no row still counts as success.
            bool success = false;

            try
            {
                // Get a command to delete a record
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Places_Delete");

                // define the parameter for the where clause
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                // execute the command
                db.ExecuteNonQuery(dbCommand);

                success = true;
            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }

            return success;
        }

        /// <summary>
        /// This method issues an Command to save the SemPlace to the database.
        /// </summary>
        /// <param name="semPlace"></param>
        public static bool Save(string dataSourceName, SemPlace semPlace)
        {
            bool success = false;
            Database database = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase(dataSourceName);

                // Execute the command
                success = Save(database, semPlace);

            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }

            database = null;

            return success;

        }

        /// <summary>
        /// This method issues an Command to save the SemPlace to the database.
        /// </summary>
        /// <param name="semPlace"></param>
        public static bool Save(Database db, SemPlace semPlace)
        {
            DbCommand dbCommand;
            bool success = false;

            // When nothing has changed there is nothing to send, and this is reported as success.
            if (semPlace.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }

            // A place marked Deleted is removed by ID, and the insert and update parameters below
            // are never built for it.
            if (semPlace.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semPlace.ID);
            }

            try
            {
                // Get the command
                if (semPlace.ObjectState == DataObjectState.Added)
                {
                    // Added maps to insert, and every other state left at this point, such as
                    // Modified, maps to update.
                    dbCommand = db.GetStoredProcCommand("SEM_Places_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Places_Update");
                }



                //Set parameters
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semPlace.ID);
                // Both procedures get the same parameter list, so they must accept the same
                // parameter names.
                db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, semPlace.RegionID);
                db.AddInParameter(dbCommand, "@Name", DbType.String, semPlace.Name);
                db.AddInParameter(dbCommand, "@Code", DbType.String, semPlace.Code);
                db.AddInParameter(dbCommand, "@Comments", DbType.String, semPlace.Comments);


                // Execute
                db.ExecuteNonQuery(dbCommand);

                success = true;
            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }

            return success;
        }


        /// <summary>
        /// This method retrieves a single SemPlace object
        /// using the DataAccessLogic.
        /// </summary>
        /// <returns>An object of SemPlace type</returns>
        public static SemPlace Retrieve(Guid id)
        {
            // This overload always uses the connection named SEMCoS_Database and ignores the data
            // source names that other methods take.
            Database database = null;
            SemPlace semPlace = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase("SEMCoS_Database");

                // Execute the command
                semPlace = Retrieve(database, id);
            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }

            database = null;

            return semPlace;
        }

        /// <summary>
        /// This method retrieves a single SemPlace object
        /// using the DataAccessLogic.
        /// </summary>
        /// <returns>An object of SemPlace type</returns>
        public static SemPlace Retrieve(Database db, Guid id)
        {
            // Returns null when no row matches the ID. Errors here are not caught and go to the
            // caller.
            SemPlace semPlace = null;

            // Command to select record from the data source
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Places_Select");

            // Add parameter for where clause
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            // Execute the command
            IDataReader dataReader = db.ExecuteReader(dbCommand);

            // If the record has been retrieved
            if (dataReader.Read())
            {
                // Create the place object
                semPlace = new SemPlace();

                // Set it's properties
                RetrieveProperties(semPlace, dataReader);
            }

            // Close the datareader to prevent the ConnectionObject
            // being closed before retrieving all the records.
            dataReader.Close();

            dbCommand = null;

            return semPlace;
        }



        /// <summary>
        /// This method sets the properties of a SemPlace object from the current record.
        /// </summary>
        private static void RetrieveProperties
            (SemPlace semPlace, IDataReader dr)
        {
            // retrieve all the properties
            // check for nulls
            if (!Convert.IsDBNull(dr["ID"])) semPlace.ID = (Guid)dr["ID"];
            // Columns that are DBNull leave the property at its default. Because the setters raise
            // changes, the state is reset after all fields are set.
            if (!Convert.IsDBNull(dr["Region_ID"])) semPlace.RegionID = (Guid)dr["Region_ID"];
            if (!Convert.IsDBNull(dr["Name"])) semPlace.Name = Convert.ToString(dr["Name"]);
            if (!Convert.IsDBNull(dr["Code"])) semPlace.Code = Convert.ToString(dr["Code"]);
            if (!Convert.IsDBNull(dr["Comments"])) semPlace.Comments = Convert.ToString(dr["Comments"]);

            // This has to come last, because each setter above may have changed the state while
            // the object was still new.
            semPlace.ObjectState = DataObjectState.Unchanged;
        }

        /// <summary>
        /// The list is cleared before reading, so if the query fails the caller is left with an
        /// empty or partial list.
        /// </summary>
        public static bool RetrieveRegionPlaces(string dataSourceName,
            System.ComponentModel.BindingList<SemPlace> list, Guid regionID)
        {
            // This becomes true only when every row has been read without an exception.
            bool success = false;
            Database database = null;
            DbCommand dbCommand = null;
            IDataReader dataReader = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase(dataSourceName);

                //clear the list
                list.Clear();

                // Command to select record from the data source
                dbCommand = database.GetStoredProcCommand("SEM_Places_Select_For_Region");

                // Add parameter for where clause
                database.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, regionID);

                // Execute the command
                dataReader = database.ExecuteReader(dbCommand);

                // while there are records to read
                while (dataReader.Read())
                {
                    // Create the business object for each row
                    SemPlace semPlace = new SemPlace();

                    // Set it's properties
                    SemPlaceDal.RetrieveProperties(semPlace, dataReader);

                    // Add to the collection
                    list.Add(semPlace);
                }

                success = true;
            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // Close the data Reader to release the connection
                if (dataReader != null && !dataReader.IsClosed)
                {
                    dataReader.Close();
                }
            }

            // Releasing the database reference does not close the connection. The reader is what
            // holds it, and the finally block closes that.
            database = null;

            return success;
        }

        /// <summary>
        /// Merges the places of one region into a typed data set table without clearing rows that
        /// are already there.
        /// </summary>
        public static bool RetrieveRegionPlaces(string dataSourceName, Guid regionID,
                SemDataSet.PlacesDataTable placesTable)
        {
            bool success = false;
            Database database = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase(dataSourceName);

                // Execute the command
                success = RetrieveRegionPlaces(database, regionID, placesTable);

            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }

            database = null;

            return success;
        }

        /// <summary>
        /// This method issues an Command to retrieve a list of SemPlace.
        /// </summary>
        public static bool RetrieveRegionPlaces(Database db, Guid regionID,
                SemDataSet.PlacesDataTable placesTable)
        {
            // This becomes true only when every row has been merged without an exception.
            bool success = false;
            DbCommand dbCommand = null;
            IDataReader dataReader = null;

            try
            {
                // Get the command to select places
                dbCommand = db.GetStoredProcCommand("SEM_Places_Select_For_Region");

                db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, regionID);

                dataReader = db.ExecuteReader(dbCommand);

                while (dataReader.Read())
                {
                    // If a place with this ID does not exist 
                    // in the data set, add a New one.
                    SemDataSet.PlacesRow plcRow =
                        placesTable.FindByID((Guid)dataReader["ID"]);
                    // Rows are matched by their primary key. A new place gets its ID, region and
                    // name, while an existing one gets only its name refreshed, which keeps
                    // pending edits to other columns.
                    if (plcRow == null)
                    {
                        plcRow = placesTable.NewPlacesRow();
                        plcRow.ID = (Guid)dataReader["ID"];
                        // The casts assume ID and Region_ID are never DBNull. A null would throw,
                        // and the catch below would stop the load partway through.
                        plcRow.RegionID = (Guid)dataReader["Region_ID"];
                        plcRow.Name = Convert.ToString(dataReader["Name"]);
                        placesTable.AddPlacesRow(plcRow);
                    }
                    else // A place with this ID does exist
                    {
                        plcRow.Name = Convert.ToString(dataReader["Name"]);
                    }
                }

                success = true;
            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // Close the data Reader to release the connection
                if (dataReader != null && !dataReader.IsClosed)
                {
                    dataReader.Close();
                }
            }

            return success;
        }

    }
}
