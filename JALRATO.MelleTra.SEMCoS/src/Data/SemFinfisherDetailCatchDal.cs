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
    /// SEMCoS.Scientific Database Access Layer
    /// Assumes that the data source is SQL Server
    /// Requires reference to SEMCoS.Entities
    /// Requires reference to DotNet.Toolbox
    /// </summary>
    public class SemFinfisherDetailCatchDal : Component
    {
        #region Public Methods
        /// <summary>
        /// Delete the Finfish detail catch record 
        /// </summary>
        /// <param name="id">ID</param>
        public static bool Delete(Guid id)
        {
            // The result stays false unless the database was created and the inner Delete reported
            // success; any exception is passed to ErrorHandler and not rethrown.
            bool flag = false;

            //create the database instance
            Database db = null;

            try
            {
                // "SEMCoS_Database" must name a configured database entry; if it does not, the
                // factory throws and the error is handled here, so the caller only sees false.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                flag = Delete(db, id, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            // Setting db to null only drops this local reference; Delete(db, id) has already run
            // by this point.
            db = null;

            return flag;
        }

        /// <summary>
        /// Delete the Finfish Catch record
        /// </summary>
        /// <param name="db">database instance</param>
        /// <param name="id">ID</param>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool flag = false;

            try
            {
                //define the stored procedure name
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Detail_Catch_Delete");

                //define the parameters within the stored procedure
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                //execute the command
                db.ExecuteNonQuery(dbCommand, transaction);

                // True means the procedure ran without throwing. A row count of zero still gives
                // true, so deleting an ID that does not exist counts as success.
                flag = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            return flag;
        }

        /// <summary>
        /// Save the Finfish Detail Catch records
        /// </summary>
        /// <param name="semFinfisherDetailCatch">SemFinfisherDetailCatch</param>
        public static bool Save(SemFinfisherDetailCatch semFinfisherDetailCatch)
        {
            bool flag = false;

            //create the database instance
            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                flag = Save(db, semFinfisherDetailCatch, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return flag;
        }

        /// <summary>
        /// Save the FinfishDetail Catch records
        /// </summary>
        /// <param name="db">the database instance</param>
        /// <param name="semFinfisherDetailCatch">SemFinfisherDetailCatch</param>
        public static bool Save(Database db, SemFinfisherDetailCatch semFinfisherDetailCatch, DbTransaction transaction)
        {
            // Unchanged records return true without touching the database, so the caller can pass
            // every record in a collection to Save.
            if (semFinfisherDetailCatch.ObjectState == DataObjectState.Unchanged) return true;
            // Deleted records go through Delete, so a Save call can also remove a record; the
            // result is whatever Delete returns.
            if (semFinfisherDetailCatch.ObjectState == DataObjectState.Deleted) return Delete(db, semFinfisherDetailCatch.ID, transaction);

            bool flag = false;

            try
            {
                DbCommand dbCommand;

                // Only Added uses the insert procedure; every other state that reaches this point
                // uses the update procedure.
                if (semFinfisherDetailCatch.ObjectState == DataObjectState.Added)
                {
                    //define the stored procedure name for insert
                    dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Detail_Catch_Insert");
                }
                else
                {
                    //define the stored procedure name for update
                    dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Detail_Catch_Update");
                }

                //define the parameters within the stored procedures
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfisherDetailCatch.ID);
                // Both the insert and update procedures receive the same nine parameters, so a
                // field added to one procedure must be added to the other as well.
                db.AddInParameter(dbCommand, "@Fishery_ID", DbType.Guid, semFinfisherDetailCatch.FisheryID);
                db.AddInParameter(dbCommand, "@Finfish_Vernacular_ID", DbType.Guid, semFinfisherDetailCatch.FinfishVernacularID);
                db.AddInParameter(dbCommand, "@Size_Class", DbType.String, semFinfisherDetailCatch.SizeClass);
                db.AddInParameter(dbCommand, "@Size", DbType.Double, semFinfisherDetailCatch.Size);
                db.AddInParameter(dbCommand, "@Number", DbType.Double, semFinfisherDetailCatch.Number);
                db.AddInParameter(dbCommand, "@Total_Weight", DbType.Double, semFinfisherDetailCatch.TotalWeight);
                // ByNumber is sent as Int32 and Number as Double, and RetrieveProperties reads
                // them back with the same types.
                db.AddInParameter(dbCommand, "@By_Number", DbType.Int32, semFinfisherDetailCatch.ByNumber);
                db.AddInParameter(dbCommand, "@Index", DbType.Int32, semFinfisherDetailCatch.Index);

                //execute the command
                db.ExecuteNonQuery(dbCommand, transaction);

                // The object state is not reset here; the caller must mark the record Unchanged
                // after a true result, or the next Save will insert or update it again.
                flag = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            return flag;
        }

        /// <summary>
        /// Retrieve the Finfish Detail Catch record
        /// </summary>
        /// <param name="id">id</param>
        public static SemFinfisherDetailCatch Retrieve(Guid id)
        {
            Database db = null;
            SemFinfisherDetailCatch semFinfisherDetailCatch = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semFinfisherDetailCatch = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return semFinfisherDetailCatch;
        }

        /// <summary>
        /// Retrieve a Finfish detail catch record for a fishery
        /// </summary>
        /// <param name="db">the database instance</param>
        /// <param name="id">id</param>
        public static SemFinfisherDetailCatch Retrieve(Database db, Guid id)
        {
            SemFinfisherDetailCatch semFinfisherDetailCatch = null;
            DbCommand dbCommand = null;
            IDataReader dataReader = null;

            try
            {
                //define the stored procedure name
                dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Detail_Catch_Select");

                //define the parameters for the stored procedure
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                //execute the command
                dataReader = db.ExecuteReader(dbCommand);
                // Only the first row is read; if the ID matches nothing, the method returns null,
                // and it also returns null after a handled exception.
                if (dataReader.Read())
                {
                    semFinfisherDetailCatch = new SemFinfisherDetailCatch();
                    RetrieveProperties(semFinfisherDetailCatch, dataReader);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // The reader is closed in the finally block, so its connection is released even
                // when reading throws.
                if (dataReader != null)
                {
                    if (!dataReader.IsClosed)
                    {
                        dataReader.Close();
                    }
                }
            }

            dbCommand = null;

            return semFinfisherDetailCatch;
        }

        /// <summary>
        /// Retrieve the Finfisher detail catches for a fishery
        /// </summary>
        /// <param name="db">the database instance</param>
        /// <param name="fisheryID">fishery ID</param>
        /// <param name="finfisherDetailCatches">the detail catches</param>
        public static bool RetrieveFisheryDetailCatch(
            Database db, Guid fisheryID,
            SemFinfisherDetailCatches finfisherDetailCatches
            )
        {
            // The flag begins as false and is set to true only after every row has been read, so
            // this method returns false after a handled exception; finfisherDetailCatches may then
            // hold only part of the rows.
            bool flag = false;                         //assume failure

            DbCommand dbCommand = null;
            IDataReader dataReader = null;

            try
            {
                //define the stored procedure name
                dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Detail_Catch_Select_For_Fishery");

                //define the parameters within the stored procedures
                db.AddInParameter(dbCommand, "@Fishery_ID", DbType.Guid, fisheryID);

                //execute the command
                dataReader = db.ExecuteReader(dbCommand);
                // Rows are appended to the collection the caller passes in, which is not cleared
                // first, so calling this twice adds the rows twice.
                while (dataReader.Read())
                {
                    SemFinfisherDetailCatch semFinfisherDetailCatch = new SemFinfisherDetailCatch();
                    RetrieveProperties(semFinfisherDetailCatch, dataReader);

                    //add the detail catch to the collection
                    finfisherDetailCatches.Add(semFinfisherDetailCatch);

                    //record the indicator for fishery status by count
                    finfisherDetailCatches.ByNumber = semFinfisherDetailCatch.ByNumber;
 
                }

                // ByNumber on the collection is overwritten for every row, so it ends up holding
                // the last row's value; if there are no rows it is left unchanged.
                flag = true; 
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                if (dataReader != null)
                {
                    if (!dataReader.IsClosed)
                    {
                        dataReader.Close();
                    }
                }
            }

            dbCommand = null;

            return flag;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Retrieve the 	Finfish Detail Catch properties
        /// </summary>
        /// <param name="semFinfisherDetailCatch">semFinfisherDetailCatch</param>
        /// <param name="dr">IDataReader</param>
        private static void RetrieveProperties(SemFinfisherDetailCatch semFinfisherDetailCatch, IDataReader dr)
        {
            // A DBNull column leaves the entity's default value in place; a non-null column whose
            // type does not match throws on the cast.
            if (!Convert.IsDBNull(dr["ID"])) semFinfisherDetailCatch.ID = (Guid)dr["ID"];
            if (!Convert.IsDBNull(dr["Fishery_ID"])) semFinfisherDetailCatch.FisheryID = (Guid)dr["Fishery_ID"];
            if (!Convert.IsDBNull(dr["Finfish_Vernacular_ID"])) semFinfisherDetailCatch.FinfishVernacularID = (Guid)dr["Finfish_Vernacular_ID"];
            if (!Convert.IsDBNull(dr["Size_Class"])) semFinfisherDetailCatch.SizeClass = Convert.ToString(dr["Size_Class"]);
            if (!Convert.IsDBNull(dr["Size"])) semFinfisherDetailCatch.Size = Convert.ToDouble(dr["Size"]);
            if (!Convert.IsDBNull(dr["Number"])) semFinfisherDetailCatch.Number = Convert.ToDouble(dr["Number"]);
            if (!Convert.IsDBNull(dr["Total_Weight"])) semFinfisherDetailCatch.TotalWeight = Convert.ToDouble(dr["Total_Weight"]);
            if (!Convert.IsDBNull(dr["By_Number"])) semFinfisherDetailCatch.ByNumber = Convert.ToInt32(dr["By_Number"]);
            if (!Convert.IsDBNull(dr["Index"])) semFinfisherDetailCatch.Index = Convert.ToInt32(dr["Index"]);

            // A freshly loaded record is marked Unchanged so that a following Save skips it unless
            // it has been edited.
            semFinfisherDetailCatch.ObjectState = DataObjectState.Unchanged;
        }

        #endregion
    }
}
