/*
 * Reads and writes region relation records through stored procedures, using the Enterprise Library
 * Database class. Each record holds an ID, a parent region ID and a sub region ID. Every operation
 * has two overloads. One builds a Database from the "SEMCoS_Database" configuration entry and
 * delegates to the other, which takes a caller-supplied Database so several calls can share it.
 * Save picks insert, update, delete or nothing from the entity's ObjectState. Retrieve marks what
 * it loads Unchanged, so saving it untouched makes no call. Except in Retrieve(Database, Guid),
 * exceptions are caught and passed to ErrorHandler.HandleException; if that returns, the caller
 * sees false or null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

using Microsoft.Practices.EnterpriseLibrary.Data;


namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// All members are static; the Component base class contributes no state that these methods
    /// use.
    /// </summary>
    public class ComRegionRelationDal : Component
    {
        #region Delete

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(Guid id)
        {
            // Starts false, so a failure while creating the database or inside the inner Delete
            // makes this overload return false.
            bool result = false;

            Database db = null;

            try
            {
                // The Database is resolved by configuration name; a missing or invalid entry
                // throws here and is handled by the catch below.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                result = Delete(db, id);
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }

            db = null;

            return result;
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(Database db, Guid id)
        {
            bool result = false;

            try
            {
                // True only means the procedure ran without throwing, not that a row with this ID
                // existed, because the affected-row count from ExecuteNonQuery is discarded.
                DbCommand dbCommand = db.GetStoredProcCommand("COM_Region_Relations_Delete");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(dbCommand);

                result = true;
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }

            return result;
        }

        #endregion

        #region Save

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="comRegionRelation"></param>
        /// <returns></returns>
        public static bool Save(ComRegionRelation comRegionRelation)
        {
            bool result = false;

            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                result = Save(db, comRegionRelation);
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }

            db = null;

            return result;
        }


        /// <summary>
        /// Save
        /// </summary>
        /// <param name="db"></param>
        /// <param name="comRegionRelation"></param>
        /// <returns></returns>
        public static bool Save(Database db, ComRegionRelation comRegionRelation)
        {
            DbCommand dbCommand;
            bool result = false;

            // An Unchanged entity needs no write, so true is returned without touching the
            // database; Retrieve sets this state on the objects it loads.
            if (comRegionRelation.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }

            // Deleted entities are routed to Delete, whose result is returned directly, and the
            // try block below is not entered.
            if (comRegionRelation.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, comRegionRelation.ID);
            }

            try
            {
                // Added selects the insert procedure; any other state that reaches this point goes
                // to the update procedure, and both receive the same three parameters.
                if (comRegionRelation.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("COM_Region_Relations_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("COM_Region_Relations_Update");
                }
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, comRegionRelation.ID);
                db.AddInParameter(dbCommand, "@Parent_Region_ID", DbType.Guid, comRegionRelation.ParentRegionID);
                db.AddInParameter(dbCommand, "@Sub_Region_ID", DbType.Guid, comRegionRelation.SubRegionID);

                db.ExecuteNonQuery(dbCommand);

                // ObjectState is not changed after a successful write, so a second Save of the
                // same object runs the same procedure again.
                result = true;

            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }

            return result;
        }

        #endregion

        #region Retrieve

        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ComRegionRelation Retrieve(Guid id)
        {
            Database db = null;
            ComRegionRelation comRegionRelation = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                comRegionRelation = Retrieve(db, id);
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }

            db = null;

            return comRegionRelation;
        }

        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ComRegionRelation Retrieve(Database db, Guid id)
        {
            ComRegionRelation comRegionRelation = null;

            // There is no try block here, so errors from the query or from the Guid casts
            // propagate to the caller; only the one-argument overload catches them.
            DbCommand dbCommand = db.GetStoredProcCommand("COM_Region_Relations_Select");
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(dbCommand);

            // Only the first row is read; when the procedure returns no row, the method returns
            // null.
            if (dr.Read())
            {
                comRegionRelation = new ComRegionRelation();
                
                // A DBNull column leaves the property as the new object set it; a non-null value
                // must be a Guid, or the cast throws.
                if (!Convert.IsDBNull(dr["ID"]))
                {
                    comRegionRelation.ID = (Guid)dr["ID"];
                }

                if (!Convert.IsDBNull(dr["Parent_Region_ID"]))
                {
                    comRegionRelation.ParentRegionID = (Guid)dr["Parent_Region_ID"];
                }

                if (!Convert.IsDBNull(dr["Sub_Region_ID"]))
                {
                    comRegionRelation.SubRegionID = (Guid)dr["Sub_Region_ID"];
                }

                // Marks the loaded object as matching the database, so Save treats it as a no-op
                // until something changes its state.
                comRegionRelation.ObjectState = DataObjectState.Unchanged;
            }
            dr.Close();
            dbCommand = null;

            return comRegionRelation;
        }

        #endregion
    }
}
