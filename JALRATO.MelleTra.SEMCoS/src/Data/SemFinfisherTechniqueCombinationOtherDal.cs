/*
 * Persists and loads finfisher technique combination "other" records through stored procedures of
 * the Enterprise Library Data block. Each operation has a convenience overload that creates the
 * "SEMCoS_Database" database and passes a null transaction. A second overload takes a Database
 * and, for writes, a DbTransaction, so callers can group several writes in one transaction. Save
 * picks insert, update or delete from the entity's ObjectState. Every read goes through
 * RetrieveProperties, which copies columns onto the entity and marks it Unchanged. Exceptions are
 * caught and handed to ErrorHandler.HandleException, leaving a false or null result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;


namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Has only static members and holds no state, even though it derives from Component.
    /// </summary>
    public class SemFinfisherTechniqueCombinationOtherDal : Component
    {
        #region Public Static Methods

        public static bool Delete(Guid id)
        {
            // Stays false unless the inner Delete returns true; a failure to create the database
            // also ends here as false.
            bool flag = false;
            Database database = null;
            try
            {
                database = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                flag = Delete(database, id, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            database = null;
            return flag;
        }

        /// <summary>
        /// Runs the delete procedure for one ID. A null transaction runs it on its own; otherwise
        /// it joins the caller's transaction. True means the command ran without an exception, not
        /// that a row existed.
        /// </summary>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool flag = false;
            try
            {
                DbCommand command = db.GetStoredProcCommand("SEM_Finfisher_Technique_Combination_Others_Delete");
                db.AddInParameter(command, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(command, transaction);
                flag = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return flag;
        }

        public static bool Save(SemFinfisherTechniqueCombinationOther semFinfisherTechniqueCombinationOther)
        {
            bool flag = false;
            Database database = null;
            try
            {
                database = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                flag = Save(database, semFinfisherTechniqueCombinationOther, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            database = null;
            return flag;
        }

        public static bool Save(Database db, SemFinfisherTechniqueCombinationOther semFinfisherTechniqueCombinationOther, DbTransaction transaction)
        {
            DbCommand command;
            bool flag = false;
            // An Unchanged entity needs no write, so this returns true without touching the
            // database.
            if (semFinfisherTechniqueCombinationOther.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }
            // Deleted entities are removed rather than written, on the same transaction.
            if (semFinfisherTechniqueCombinationOther.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semFinfisherTechniqueCombinationOther.ID, transaction);
            }
            try
            {
                // Added goes to the insert procedure. Every other remaining state, such as
                // Modified, goes to update, and both take the same three parameters.
                if (semFinfisherTechniqueCombinationOther.ObjectState == DataObjectState.Added)
                {
                    command = db.GetStoredProcCommand("SEM_Finfisher_Technique_Combination_Others_Insert");
                }
                else
                {
                    command = db.GetStoredProcCommand("SEM_Finfisher_Technique_Combination_Others_Update");
                }
                db.AddInParameter(command, "@ID", DbType.Guid, semFinfisherTechniqueCombinationOther.ID);
                db.AddInParameter(command, "@SEM_Finfisher_Technique_Combination_Combination_ID", DbType.Guid, semFinfisherTechniqueCombinationOther.SemFinfisherTechniqueCombinationCombinationID);
                db.AddInParameter(command, "@SEM_Finfisher_Technique_Combination_Technique_ID", DbType.Guid, semFinfisherTechniqueCombinationOther.SemFinfisherTechniqueCombinationTechniqueID);
                // ObjectState is not changed here, so after a true result the caller decides when
                // to mark the entity Unchanged.
                db.ExecuteNonQuery(command, transaction);
                flag = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return flag;
        }

        public static SemFinfisherTechniqueCombinationOther Retrieve(Guid id)
        {
            Database database = null;
            SemFinfisherTechniqueCombinationOther other = null;
            try
            {
                database = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                other = Retrieve(database, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            database = null;
            return other;
        }

        /// <summary>
        /// Returns the entity built from the select procedure's first row for the ID, or null when
        /// there is no row or an error occurs.
        /// </summary>
        public static SemFinfisherTechniqueCombinationOther Retrieve(Database db, Guid id)
        {
            DbCommand command = null;
            IDataReader reader = null;
            SemFinfisherTechniqueCombinationOther other = null;
            try
            {
                command = db.GetStoredProcCommand("SEM_Finfisher_Technique_Combination_Others_Select");
                db.AddInParameter(command, "@ID", DbType.Guid, id);
                reader = db.ExecuteReader(command);
                // Only the first row is read; any further rows are ignored.
                if (reader.Read())
                {
                    other = new SemFinfisherTechniqueCombinationOther();
                    RetrieveProperties(other, reader);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // Closing the reader in finally releases it even when mapping a row throws.
                if ((reader != null) && !reader.IsClosed)
                {
                    reader.Close();
                }
            }
            command = null;
            return other;
        }

        /// <summary>
        /// Appends every row for the combination to otherTechniques without clearing it first, so
        /// existing items stay. If an error occurs part way through, rows already added remain and
        /// the result is false.
        /// </summary>
        public static bool RetrieveCombinationOtherTechniques(Database db, Guid combinationID, SemFinfisherTechniqueCombinationOthers otherTechniques)
        {
            bool flag = false;
            DbCommand command = null;
            IDataReader reader = null;
            try
            {
                command = db.GetStoredProcCommand("SEM_Finfisher_Technique_Combination_Others_Select_For_Combination");
                db.AddInParameter(command, "@Combination_ID", DbType.Guid, combinationID);
                reader = db.ExecuteReader(command);
                while (reader.Read())
                {
                    SemFinfisherTechniqueCombinationOther sftco = new SemFinfisherTechniqueCombinationOther();
                    RetrieveProperties(sftco, reader);
                    otherTechniques.Add(sftco);
                }
                // Reached only after all rows are read, so true also covers a combination with no
                // rows.
                flag = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                if ((reader != null) && !reader.IsClosed)
                {
                    reader.Close();
                }
            }
            command = null;
            return flag;
        }

        #endregion

        #region Private Static Methods

        /// <summary>
        /// Copies the three Guid columns onto the entity. Any DBNull column is skipped, so that
        /// property keeps its current value.
        /// </summary>
        private static void RetrieveProperties(SemFinfisherTechniqueCombinationOther semFinfisherTechniqueCombinationOther, IDataReader dr)
        {
            if (!Convert.IsDBNull(dr["ID"]))
            {
                semFinfisherTechniqueCombinationOther.ID = (Guid)dr["ID"];
            }
            if (!Convert.IsDBNull(dr["SEM_Finfisher_Technique_Combination_Combination_ID"]))
            {
                semFinfisherTechniqueCombinationOther.SemFinfisherTechniqueCombinationCombinationID = (Guid)dr["SEM_Finfisher_Technique_Combination_Combination_ID"];
            }
            if (!Convert.IsDBNull(dr["SEM_Finfisher_Technique_Combination_Technique_ID"]))
            {
                semFinfisherTechniqueCombinationOther.SemFinfisherTechniqueCombinationTechniqueID = (Guid)dr["SEM_Finfisher_Technique_Combination_Technique_ID"];
            }
            // Set last, after every property assignment, so the loaded entity ends Unchanged
            // whatever state the setters left.
            semFinfisherTechniqueCombinationOther.ObjectState = DataObjectState.Unchanged;
        }

        #endregion
    }
}
