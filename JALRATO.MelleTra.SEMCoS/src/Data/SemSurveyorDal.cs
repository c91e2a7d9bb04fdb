/*
 * Stores and loads surveyor records through stored procedures on an Enterprise Library Database,
 * filling either surveyor entities or a typed SurveyorsDataTable. Each operation comes in pairs:
 * an overload taking a data source name builds the Database with DatabaseFactory and hands it to
 * the overload taking a Database, which runs the command. Exceptions are passed to
 * ErrorHandler.HandleException and reported as a false or null result instead of being rethrown.
 * The exception is the single-surveyor Retrieve by Database, which lets errors reach its caller.
 * Save and the loaders also call ComPersonDal, because each surveyor row refers to a person record
 * through Person_ID.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;
using System.Data;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Summary description for SemSurveyorDal.
    /// </summary>
    public class SemSurveyorDal : Component
    {
        #region Public Methods

        #region Delete

        /// <summary>
        /// Looks up the named database configuration and deletes through the Database overload;
        /// returns false if creating the database or the delete throws.
        /// </summary>
        public static bool Delete(string dataSourceName, Guid id)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                success = SemSurveyorDal.Delete(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }


        /// <summary>
        /// Deletes the specified database.
        /// </summary>
        /// <param name="db">The database.</param>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static bool Delete(Database db, Guid id)
        {
            // Stays false unless ExecuteNonQuery returns without throwing; the affected row count
            // is not checked, so an ID with no matching row still returns true.
            bool success = false;
            try
            {
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Surveyors_Delete");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(dbCommand);

                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }

        #endregion Delete

        #region Save

        /// <summary>
        /// Follows the same wrapper pattern as Delete: a failure to create the named database is
        /// handled here and yields false.
        /// </summary>
        public static bool Save(string dataSourceName, SemSurveyor semSurveyor)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                success = SemSurveyorDal.Save(db, semSurveyor);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }


        /// <summary>
        /// Saves the specified db.
        /// </summary>
        /// <param name="db">The db.</param>
        /// <param name="semSurveyor">The sem surveyor.</param>
        /// <returns></returns>
        public static bool Save(Database db, SemSurveyor semSurveyor)
        {
            DbCommand dbCommand;
            bool success = false;

            // An unchanged surveyor needs no database call and counts as saved.
            if (semSurveyor.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }
            else
            {
                if (semSurveyor.ObjectState == DataObjectState.Deleted)
                {
                    // Deleted objects go to Delete, so the linked person record is neither saved
                    // nor removed here.
                    return Delete(db, semSurveyor.ID);
                }
            }

            try
            {
                // The person is saved first because its ID is written to the surveyor row as
                // @Person_ID; if that save returns false, no surveyor command runs and false is
                // returned.
                success = ComPersonDal.Save(db, semSurveyor.Person);

                if (success)
                {
                    // Added selects the insert procedure; any other state that gets this far, such
                    // as Modified, selects the update.
                    if (semSurveyor.ObjectState == DataObjectState.Added)
                    {
                        dbCommand = db.GetStoredProcCommand("SEM_Surveyors_Insert");
                    }
                    else
                    {
                        dbCommand = db.GetStoredProcCommand("SEM_Surveyors_Update");
                    }
                    db.AddInParameter(dbCommand, "@ID", DbType.Guid, semSurveyor.ID);
                    db.AddInParameter(dbCommand, "@Person_ID", DbType.Guid, semSurveyor.Person.ID);

                    db.ExecuteNonQuery(dbCommand);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
                // Reset here because the person save may already have set success to true before
                // the surveyor command threw.
                success = false;
            }
            return success;
        }

        #endregion Save

        #region Retrieve

        /// <summary>
        /// Retrieves the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static SemSurveyor Retrieve(Guid id)
        {
            Database db = null;
            SemSurveyor semSurveyor = null;

            try
            {
                // Uses the fixed configuration name SEMCoS_Database rather than one from the
                // caller; returns null when no row matches or any step throws.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semSurveyor = SemSurveyorDal.Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return semSurveyor;
        }

        /// <summary>
        /// Retrieves the specified data source name.
        /// </summary>
        /// <param name="dataSourceName">Name of the data source.</param>
        /// <param name="surveyorsTable">The surveyors table.</param>
        /// <returns></returns>
        public static bool Retrieve(string dataSourceName, SemDataSet.SurveyorsDataTable surveyorsTable)
        {
            bool success = false;
            Database db = null;
            try
            {
                // Works like the other wrappers: returns false when creating the database or
                // loading the table throws.
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                success = Retrieve(db, surveyorsTable);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        /// <summary>
        /// Retrieves the specified db.
        /// </summary>
        /// <param name="db">The db.</param>
        /// <param name="surveyorsTable">The surveyors table.</param>
        /// <returns></returns>
        public static bool Retrieve(Database db, SemDataSet.SurveyorsDataTable surveyorsTable)
        {
            bool success = false;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                // Merges the result into surveyorsTable: rows whose ID is already present get
                // their Name refreshed, new IDs are appended, and rows missing from the result set
                // are left as they are.
                dbCommand = db.GetStoredProcCommand("SEM_Surveyors_Retrieve_List");
                dr = db.ExecuteReader(dbCommand);

                while (dr.Read())
                {
                    SemDataSet.SurveyorsRow surveyorsRow = surveyorsTable.FindByID((Guid)dr["ID"]);

                    if (surveyorsRow == null)
                    {
                        surveyorsRow = surveyorsTable.NewSurveyorsRow();

                        surveyorsRow.ID = (Guid)dr["ID"];
                        // Convert.ToString turns a DBNull name into an empty string rather than
                        // throwing.
                        surveyorsRow.Name = System.Convert.ToString(dr["Name"]);

                        surveyorsTable.AddSurveyorsRow(surveyorsRow);
                    }
                    else
                    {
                        surveyorsRow.Name = System.Convert.ToString(dr["Name"]);
                    }
                }

                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // Closing in finally releases the reader even when a row conversion throws
                // mid-loop; if the reader never opened it is null and is skipped.
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }

            return success;
        }

        /// <summary>
        /// Retrieves the specified db.
        /// </summary>
        /// <param name="db">The db.</param>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static SemSurveyor Retrieve(Database db, Guid id)
        {
            SemSurveyor semSurveyor = null;

            // There is no try block here, so command or reader errors go up to the caller; only
            // the first returned row is read.
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Surveyors_Select");

            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            IDataReader dr = db.ExecuteReader(dbCommand);
            if (dr.Read())
            {
                semSurveyor = new SemSurveyor();
                RetrieveProperties(db, semSurveyor, dr);
            }
            dr.Close();
            dbCommand = null;
            return semSurveyor;
        }

        /// <summary>
        /// Retrieves the properties.
        /// </summary>
        /// <param name="db">The db.</param>
        /// <param name="semSurveyor">The sem surveyor.</param>
        /// <param name="dr">The dr.</param>
        private static void RetrieveProperties(Database db, SemSurveyor semSurveyor, IDataReader dr)
        {
            // Null columns are skipped, which leaves the values the new SemSurveyor already holds.
            if (!Convert.IsDBNull(dr["ID"]))
            {
                semSurveyor.ID = (Guid)dr["ID"];
            }

            if (!Convert.IsDBNull(dr["Person_ID"]))
            {
                // Writes into the Person object that semSurveyor already holds, so the ID is
                // available for the lookup below.
                semSurveyor.Person.ID = (Guid)dr["Person_ID"];
            }

            // Replaces that Person with the one ComPersonDal loads for the ID, which is one more
            // database call per surveyor.
            semSurveyor.Person = ComPersonDal.Retrieve(db, semSurveyor.Person.ID);

            // Set last so that, whatever state the assignments above leave behind, a freshly
            // loaded surveyor reads as Unchanged and a later Save skips it.
            semSurveyor.ObjectState = DataObjectState.Unchanged;
        }

        #endregion Retrieve

        #region RetrieveAll

        public static bool RetrieveAll(string dataSourceName, BindingList<SemSurveyor> list)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                success = SemSurveyorDal.RetrieveAll(db, list);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return success;
        }

        /// <summary>
        /// Retrieves all.
        /// </summary>
        /// <param name="db">The db.</param>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        public static bool RetrieveAll(Database db, BindingList<SemSurveyor> list)
        {
            bool success = false;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                // Cleared before the query runs, so after a failure the list may hold only the
                // rows read before the error.
                list.Clear();

                // Runs the same procedure as the single-row lookup but without an @ID parameter,
                // and loads every row it returns.
                dbCommand = db.GetStoredProcCommand("SEM_Surveyors_Select");
                dr = db.ExecuteReader(dbCommand);

                while (dr.Read())
                {
                    SemSurveyor newSemSurveyor = new SemSurveyor();
                    // Each row triggers a ComPersonDal.Retrieve call while this reader is still
                    // open.
                    RetrieveProperties(db, newSemSurveyor, dr);
                    list.Add(newSemSurveyor);
                }

                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }
            return success;
        }

        #endregion RetrieveAll

        #endregion Public Methods
    }
}
