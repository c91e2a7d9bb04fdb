/*
 * Persists survey status records through stored procedures with the Enterprise Library Database
 * class. Each record holds an ID, Name, Display, an integer Index, Code and Comments. Each public
 * operation has a wrapper that acquires a Database, either from "SEMCoS_Database" or, for
 * RetrieveAll, from a caller-given name, and passes it to an overload that does the work. Save
 * dispatches on ObjectState to the insert, update or delete procedure, or skips Unchanged
 * entities. Loading goes through RetrieveProperties, which marks each entity Unchanged. Errors are
 * handed to ErrorHandler.HandleException and reported as false or null, except in
 * Retrieve(Database, Guid), which lets them propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using System.ComponentModel;
using System.Globalization;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Every member is static, and the class keeps no state of its own.
    /// </summary>
    public class ComSurveyStatusDal : Component
    {
        #region Delete

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(Guid id)
        {
            // Initialised to false, so any exception from creating the database or from the inner
            // Delete leaves this overload returning false.
            bool result = false;

            Database db = null;

            try
            {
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
                // The result becomes true once the procedure runs without throwing, even if no row
                // had this ID, since the affected-row count is ignored.
                DbCommand dbCommand = db.GetStoredProcCommand("COM_Survey_Status_Delete");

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
        /// <param name="comSurveyStatus"></param>
        /// <returns></returns>
        public static bool Save(ComSurveyStatus comSurveyStatus)
        {
            bool result = false;

            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                result = Save(db, comSurveyStatus);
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
        /// <param name="comSurveyStatus"></param>
        /// <returns></returns>
        public static bool Save(Database db, ComSurveyStatus comSurveyStatus)
        {
            DbCommand dbCommand;
            bool result = false;

            // No write is needed for an Unchanged entity, so true is returned before any database
            // work.
            if (comSurveyStatus.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }

            // Deletion is delegated to Delete, and its result is returned as this method's result.
            if (comSurveyStatus.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, comSurveyStatus.ID);
            }

            try
            {
                // Added uses the insert procedure; every other state, including a modified one,
                // falls to update with identical parameters.
                if (comSurveyStatus.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("COM_Survey_Status_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("COM_Survey_Status_Update");
                }
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, comSurveyStatus.ID);
                db.AddInParameter(dbCommand, "@Name", DbType.String, comSurveyStatus.Name);
                db.AddInParameter(dbCommand, "@Display", DbType.String, comSurveyStatus.Display);
                // Index is the only non-string field besides ID and is sent as Int32; both
                // procedures must accept all six parameter names.
                db.AddInParameter(dbCommand, "@Index", DbType.Int32, comSurveyStatus.Index);
                db.AddInParameter(dbCommand, "@Code", DbType.String, comSurveyStatus.Code);
                db.AddInParameter(dbCommand, "@Comments", DbType.String, comSurveyStatus.Comments);

                db.ExecuteNonQuery(dbCommand);

                // ObjectState is not reset here, so the caller's entity still reports its previous
                // state after a successful save.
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
        public static ComSurveyStatus Retrieve(Guid id)
        {
            Database db = null;
            ComSurveyStatus comSurveyStatus = null;

            try
            {
                // The inner overload has no error handling, so this catch is what turns its
                // exceptions into a null return.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                comSurveyStatus = Retrieve(db, id);
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }

            db = null;

            return comSurveyStatus;
        }


        /// <summary>
        /// Opens the database by the caller-supplied configuration name rather than
        /// "SEMCoS_Database"; an exception while opening it gives false without the list being
        /// touched.
        /// </summary>
        public static bool RetrieveAll(string dataSourceName, BindingList<ComSurveyStatus> statusList)
        {
            bool result = false;

            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                result = RetrieveAll(db, statusList);
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }

            db = null;

            return result;
        }


        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="db"></param>
        /// <param name="statusList"></param>
        /// <returns></returns>
        public static bool RetrieveAll(Database db, BindingList<ComSurveyStatus> statusList)
        {
            bool result = false;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                
                // Clears List Collection
                statusList.Clear();

                // The query is filtered by the current culture's two-letter language name; for
                // example, under fr-CA the value "fr" is sent.
                dbCommand = db.GetStoredProcCommand("COM_Survey_Status_Select");

                // Input Parameters
                db.AddInParameter(dbCommand, "@Language", DbType.String, CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

                dr = db.ExecuteReader(dbCommand);

                // Store result set in the binding list
                while (dr.Read())
                {
                    // Rows map one-to-one onto new entities, each left Unchanged by
                    // RetrieveProperties, and are appended in the order the reader returns them.
                    ComSurveyStatus comSurveyStatus = new ComSurveyStatus();
                    RetrieveProperties(comSurveyStatus, dr);
                    statusList.Add(comSurveyStatus);
                }

                // Reached only after all rows are read. Because the list was cleared first, an
                // error returns false with an empty or partly filled list.
                result = true;
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }
            finally
            {
                // Closes the reader whether or not an exception occurred; dr is null if
                // ExecuteReader never returned.
                if ((dr != null) && (!dr.IsClosed))
                {
                    dr.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ComSurveyStatus Retrieve(Database db, Guid id)
        {
            ComSurveyStatus comSurveyStatus = null;

            // Reuses the select procedure from RetrieveAll, but passes @ID and no @Language.
            DbCommand dbCommand = db.GetStoredProcCommand("COM_Survey_Status_Select");
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(dbCommand);

            // Only the first row is mapped, and no row gives null. Exceptions reach the caller,
            // because nothing here catches them.
            if (dr.Read())
            {
                comSurveyStatus = new ComSurveyStatus();
                RetrieveProperties(comSurveyStatus, dr);
            }
            dr.Close();
            dbCommand = null;

            return comSurveyStatus;
        }


        /// <summary>
        /// Retrieved Properties
        /// </summary>
        /// <param name="comSurveyStatus"></param>
        /// <param name="dr"></param>
        private static void RetrieveProperties(ComSurveyStatus comSurveyStatus, IDataReader dr)
        {
            // Each assignment is skipped for a DBNull column, which keeps the constructed entity's
            // value; ID must be a Guid for the cast to succeed.
            if (!Convert.IsDBNull(dr["ID"]))
            {
                comSurveyStatus.ID = (Guid)dr["ID"];
            }

            if (!Convert.IsDBNull(dr["Name"]))
            {
                comSurveyStatus.Name = Convert.ToString(dr["Name"]);
            }

            if (!Convert.IsDBNull(dr["Display"]))
            {
                comSurveyStatus.Display = Convert.ToString(dr["Display"]);
            }

            // Convert.ToInt32 accepts any convertible numeric value, so a short 3 becomes 3; a
            // value outside the Int32 range throws an OverflowException.
            if (!Convert.IsDBNull(dr["Index"]))
            {
                comSurveyStatus.Index = Convert.ToInt32(dr["Index"]);
            }

            if (!Convert.IsDBNull(dr["Code"]))
            {
                comSurveyStatus.Code = Convert.ToString(dr["Code"]);
            }

            if (!Convert.IsDBNull(dr["Comments"]))
            {
                comSurveyStatus.Comments = Convert.ToString(dr["Comments"]);
            }

            // Set last, so the loaded entity counts as unmodified and a later Save skips it until
            // its state changes.
            comSurveyStatus.ObjectState = DataObjectState.Unchanged;
        }

        #endregion
    }
}
