using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Stored-procedure access for SemFinfisherPreservationOther records. The overloads that take a
    /// Database let callers share one database object across several calls.
    /// </summary>
    public class SemFinfisherPreservationOtherDal : Component
    {
        /// <summary>
        /// Deletes the specified SemFinfisherPreservationOther from the datasource
        /// </summary>
        /// <param name="id">Unique identifier of the SemFinfisherPreservationOther</param>
        /// <returns>True for a successfull delete, otherwise false</returns>
        public static bool Delete(Guid id)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                success = Delete(db, id);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;
            return success;
        }


        /// <summary>
        /// Deletes the specified SemFinfisherPreservationOther from the datasource using the specified Database
        /// </summary>
        /// <param name="db">The database</param>
        /// <param name="id">Unique identifier of the SemFinfisherPreservationOther</param>
        /// <returns>True for a successfull delete, otherwise false</returns>
        public static bool Delete(Database db, Guid id)
        {

            // Success means the procedure ran without throwing. A missing ID affecting no rows
            // still returns true.
            bool success = false;

            try
            {
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Preservation_Others_Delete");
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(dbCommand);

                success = true;
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            return success;
        }
       
        /// <summary>
        /// Save the SemFinfisherPreservationOther data in the default datasource
        /// </summary>
        /// <param name="semFinfisherPreservationOther">The entity that contains the data to be saved</param>
        /// <returns>True for a successfull save, otherwise false</returns>
        public static bool Save(SemFinfisherPreservationOther semFinfisherPreservationOther)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                success = Save(db, semFinfisherPreservationOther);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }


        /// <summary>
        /// Update the specified datasource with the SemFinfisherPreservationOther
        /// </summary>
        /// <param name="db">The database</param>
        /// <param name="semFinfisherPreservationOther">The entity that contains the data to be saved</param>
        /// <returns>True for a successfull save, otherwise false</returns>
        public static bool Save(Database db, SemFinfisherPreservationOther semFinfisherPreservationOther)
        {
            bool success = false;

            // Unchanged entities are treated as already saved, so no database call is made.
            if (semFinfisherPreservationOther.ObjectState == DataObjectState.Unchanged)
                return true;

            // Deleted entities are removed by ID, not written, and the result of the delete is
            // returned.
            if (semFinfisherPreservationOther.ObjectState == DataObjectState.Deleted)
                return Delete(db, semFinfisherPreservationOther.ID);

            try
            {
                DbCommand dbCommand;

                // Any state other than Added, Unchanged or Deleted, for example Modified, goes to
                // the update procedure.
                if (semFinfisherPreservationOther.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Preservation_Others_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Preservation_Others_Update");
                }

                // Parameter names must match the stored procedures exactly. All three procedures
                // take the same set of parameters.
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfisherPreservationOther.ID);
                db.AddInParameter(dbCommand, "@Fishery_ID", DbType.Guid, semFinfisherPreservationOther.FisheryID);
                db.AddInParameter(dbCommand, "@Method_ID", DbType.Guid, semFinfisherPreservationOther.MethodID);

                db.ExecuteNonQuery(dbCommand);

                success = true;
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            // The entity's ObjectState is not reset here, so callers must mark it Unchanged after
            // a successful save.
            return success;
        }

        /// <summary>
        /// Retrieves a SemFinfisherPreservationOther entity from the default database
        /// </summary>
        /// <param name="id">The entity unique identifier</param>
        /// <returns>A SemFinfisherPreservationOther entity</returns>
         public static SemFinfisherPreservationOther Retrieve(Guid id)
        {
            Database db = null;
            SemFinfisherPreservationOther semFinfisherPreservationOther = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semFinfisherPreservationOther = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;
            return semFinfisherPreservationOther;
        }


        /// <summary>
        /// Retrieves a SemFinfisherPreservationOther entity from the specified database
        /// </summary>
        /// <param name="db">The datasource</param>
        /// <param name="id">The entity unique identifier</param>
        /// <returns>A SemFinfisherPreservationOther entity</returns>
        public static SemFinfisherPreservationOther Retrieve(Database db, Guid id)
        {
            SemFinfisherPreservationOther semFinfisherPreservationOther = null;

            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Preservation_Others_Select");
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            IDataReader dataReader = db.ExecuteReader(dbCommand);

			// Only the first row is read. Columns holding DBNull leave the entity's defaults in
			// place.
			if (dataReader.Read())
			{
				semFinfisherPreservationOther = new SemFinfisherPreservationOther();
									
                if(!Convert.IsDBNull(dataReader["ID"]))					
                    semFinfisherPreservationOther.ID = (Guid)dataReader["ID"];		 //Guid
                						
                if(!Convert.IsDBNull(dataReader["Fishery_ID"]))					
                    semFinfisherPreservationOther.FisheryID = (Guid)dataReader["Fishery_ID"];		 //Guid
                						
                if(!Convert.IsDBNull(dataReader["Method_ID"]))					
                    semFinfisherPreservationOther.MethodID = (Guid)dataReader["Method_ID"];		 //Guid
                						
                // Marked Unchanged after the fields are filled, so the property setters do not
                // leave the loaded object looking Modified.
                semFinfisherPreservationOther.ObjectState = DataObjectState.Unchanged;
			}
			dataReader.Close();

            dbCommand = null;
            return semFinfisherPreservationOther;
        }        
    }
}
