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
	/// This class implements the Data Access Logic for retrieving and persisting a SemOtherPreservationMethod object.
	/// </summary>
    public class SemOtherPreservationMethodDal : System.ComponentModel.Component
    {

        /// <summary>
        /// This method issues the Command to delete a SemOtherPreservationMethod object in the database.
        /// </summary>
        /// <param name="id">For locating the SemOtherPreservationMethod object to delete.</param>
        /// <returns>True if the delete succeeded.</returns>
        public static bool Delete(string dataSourceName, Guid id)
        {
            // Same as the place delete: false on any exception, true otherwise.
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
        /// Clears the given list and fills it with every preservation method.
        /// </summary>
        public static bool RetrieveAll(string dataSourceName, System.ComponentModel.BindingList<SemOtherPreservationMethod> list)
        {
            bool success = false;
            Database database = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase(dataSourceName);

                // Execute the command
                success = RetrieveAll(database, list);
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
        /// This method retrieves a BindingList of preservation methods.
        /// </summary>
        public static bool RetrieveAll(Database db, System.ComponentModel.BindingList<SemOtherPreservationMethod> list)
        {
            // Set to true once every row has been read into the list.
            bool success = false;
            DbCommand dbCommand = null;
            IDataReader dataReader = null;

            try
            {
                //clear the list
                list.Clear();

                // Command to select record from the data source
                dbCommand = db.GetStoredProcCommand("SEM_Other_Preservation_Methods_Select");

                // Execute the command
                dataReader = db.ExecuteReader(dbCommand);

                // while there are records to read
                while (dataReader.Read())
                {
                    // Create the business object for eaxh row
                    SemOtherPreservationMethod method = new SemOtherPreservationMethod();

                    // Set it's properties
                    SemOtherPreservationMethodDal.RetrieveProperties(method, dataReader);

                    // Add to the collection
                    list.Add(method);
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

        /// <summary>
        /// Unlike the place loader, this one does not read a region column. The state is reset at
        /// the end, after the setters have run.
        /// </summary>
        private static void RetrieveProperties(SemOtherPreservationMethod method, IDataReader dr)
        {
            // retrieve all the properties
            // check for nulls
            if (!Convert.IsDBNull(dr["ID"])) method.ID = (Guid)dr["ID"];
            if (!Convert.IsDBNull(dr["Name"])) method.Name = Convert.ToString(dr["Name"]);
            if (!Convert.IsDBNull(dr["Code"])) method.Code = Convert.ToString(dr["Code"]);
            if (!Convert.IsDBNull(dr["Comments"])) method.Comments = Convert.ToString(dr["Comments"]);

            // Must follow the property assignments, because the constructor leaves new objects as
            // Added.
            method.ObjectState = DataObjectState.Unchanged;
        }

        /// <summary>
        /// This method issues the Command to delete a SemOtherPreservationMethod object in the database.
        /// </summary>
        /// <param name="id">For locating the SemOtherPreservationMethod object to delete.</param>
        /// <returns>True if the delete succeeded.</returns>
        public static bool Delete(Database db, Guid id)
        {
            // An ID that does not match any row still gives true, as long as the procedure does
            // not throw.
            bool success = false;

            try
            {
                // Get a command to delete a record
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Other_Preservation_Methods_Delete");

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
        /// This method issues an Command to save the SemOtherPreservationMethod to the database.
        /// </summary>
        /// <param name="semOtherPreservationMethod"></param>
        public static bool Save(string dataSourceName, SemOtherPreservationMethod semOtherPreservationMethod)
        {
            bool success = false;
            Database database = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase(dataSourceName);

                // Execute the command
                success = Save(database, semOtherPreservationMethod);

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
        /// This method issues an Command to save the SemOtherPreservationMethod to the database.
        /// </summary>
        /// <param name="semOtherPreservationMethod"></param>
        public static bool Save(Database db, SemOtherPreservationMethod semOtherPreservationMethod)
        {
            DbCommand dbCommand;
            bool success = false;

            // An Unchanged method is skipped and a Deleted one is sent to Delete, so only Added
            // and Modified reach the procedures below.
            if (semOtherPreservationMethod.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }

            if (semOtherPreservationMethod.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semOtherPreservationMethod.ID);
            }

            try
            {
                // Get the command
                if (semOtherPreservationMethod.ObjectState == DataObjectState.Added)
                {
                    // Only Added inserts. Any other state that gets this far, in practice
                    // Modified, runs the update procedure.
                    dbCommand = db.GetStoredProcCommand("SEM_Other_Preservation_Methods_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Other_Preservation_Methods_Update");
                }



                //Set parameters
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semOtherPreservationMethod.ID);
                // The insert and update procedures share the same four parameters, and
                // preservation methods have no region.
                db.AddInParameter(dbCommand, "@Name", DbType.String, semOtherPreservationMethod.Name);
                db.AddInParameter(dbCommand, "@Code", DbType.String, semOtherPreservationMethod.Code);
                db.AddInParameter(dbCommand, "@Comments", DbType.String, semOtherPreservationMethod.Comments);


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
        /// This method retrieves a single SemOtherPreservationMethod object
        /// using the DataAccessLogic.
        /// </summary>
        /// <returns>An object of SemOtherPreservationMethod type</returns>
        public static SemOtherPreservationMethod Retrieve(Guid id)
        {
            // The connection name is fixed here instead of being passed in by the caller.
            Database database = null;
            SemOtherPreservationMethod semOtherPreservationMethod = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase("SEMCoS_Database");

                // Execute the command
                semOtherPreservationMethod = Retrieve(database, id);
            }
            catch (Exception ex)
            {
                // log exception then wrap and rethrow
                ErrorHandler.HandleException(ex);
            }

            database = null;

            return semOtherPreservationMethod;
        }

        /// <summary>
        /// This method retrieves a single SemOtherPreservationMethod object
        /// using the DataAccessLogic.
        /// </summary>
        /// <returns>An object of SemOtherPreservationMethod type</returns>
        public static SemOtherPreservationMethod Retrieve(Database db, Guid id)
        {
            // Returns null when there is no match. Exceptions from the reader are not caught in
            // this overload.
            SemOtherPreservationMethod semOtherPreservationMethod = null;

            // Command to select record from the data source
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Other_Preservation_Methods_Select");

            // Add parameter for where clause
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            // Execute the command
            IDataReader dataReader = db.ExecuteReader(dbCommand);

            // If the record has been retrieved
            if (dataReader.Read())
            {
                // Create the preservation method object
                semOtherPreservationMethod = new SemOtherPreservationMethod();

                // Set it's properties
                // retrieve all the properties
                // check for nulls
                if (!Convert.IsDBNull(dataReader["ID"])) semOtherPreservationMethod.ID = (Guid)dataReader["ID"];
                if (!Convert.IsDBNull(dataReader["Name"])) semOtherPreservationMethod.Name = Convert.ToString(dataReader["Name"]);
                if (!Convert.IsDBNull(dataReader["Code"])) semOtherPreservationMethod.Code = Convert.ToString(dataReader["Code"]);
                if (!Convert.IsDBNull(dataReader["Comments"])) semOtherPreservationMethod.Comments = Convert.ToString(dataReader["Comments"]);

                // Set after the fields so the setters' change tracking does not leave the object
                // marked as Modified.
                semOtherPreservationMethod.ObjectState = DataObjectState.Unchanged;
            }

            // Close the datareader to prevent the ConnectionObject
            // being closed before retrieving all the records.
            dataReader.Close();

            dbCommand = null;

            return semOtherPreservationMethod;
        }

        /// <summary>
        /// Merges preservation methods into a typed data set table by ID.
        /// </summary>
        public static bool Retrieve(string dataSourceName, SemDataSet.Other_Preservation_MethodsDataTable preservationMethodsTable)
        {
            bool success = false;
            Database database = null;

            try
            {
                // Get the strongly typed database instance
                database = DatabaseFactory.CreateDatabase(dataSourceName);

                // Execute the command
                success = Retrieve(database, preservationMethodsTable);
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
        /// This method issues an Command to retrieve a list of SemOtherPreservationMethod.
        /// </summary>
        public static bool Retrieve(Database db, SemDataSet.Other_Preservation_MethodsDataTable preservationMethodsTable)
        {
            // Set to true once every row has been merged into the table.
            bool success = false;
            DbCommand dbCommand = null;
            IDataReader dataReader = null;

            try
            {
                // Get the command to select preservation methods
                dbCommand = db.GetStoredProcCommand("SEM_Other_Preservation_Methods_Retrieve_List");

                // This uses the Retrieve_List procedure, not the Select procedure used by the
                // single-item and BindingList loaders.
                dataReader = db.ExecuteReader(dbCommand);

                while (dataReader.Read())
                {
                    // If a preservation method with this ID does not exist 
                    // in the data set, add a New one.
                    SemDataSet.Other_Preservation_MethodsRow methRow =
                        preservationMethodsTable.FindByID((Guid)dataReader["ID"]);
                    // New IDs are added with ID and Name, while existing rows only have their Name
                    // refreshed. Rows already in the table are never removed, so methods deleted
                    // in the database stay.
                    if (methRow == null)
                    {
                        methRow = preservationMethodsTable.NewOther_Preservation_MethodsRow();
                        // The ID cast throws when the value is DBNull, and the catch then stops
                        // the merge after the rows already processed.
                        methRow.ID = (Guid)dataReader["ID"];
                        methRow.Name = Convert.ToString(dataReader["Name"]);
                        preservationMethodsTable.AddOther_Preservation_MethodsRow(methRow);
                    }
                    else // A preservation method with this ID does exist
                    {
                        methRow.Name = Convert.ToString(dataReader["Name"]);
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
