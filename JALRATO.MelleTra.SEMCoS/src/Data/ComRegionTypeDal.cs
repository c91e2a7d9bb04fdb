/*
 * Loads and stores region type records through stored procedures, using the Enterprise Library
 * Database class. Each record holds an ID, Name, Display, Code and Comments. Each operation has a
 * wrapper that obtains a Database and delegates to an overload that takes one, so callers can
 * share a Database across calls. RetrieveAll takes the configuration name from its caller, while
 * the other wrappers use "SEMCoS_Database". Save chooses insert, update or delete from the
 * entity's ObjectState. Both retrieval paths fill entities through RetrieveProperties, which
 * leaves them Unchanged. Most methods pass exceptions to ErrorHandler.HandleException and report
 * failure as false or null; Retrieve(Database, Guid) lets exceptions propagate.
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
    /// Holds only static members; no instance state is kept between calls.
    /// </summary>
    public class ComRegionTypeDal : Component
    {
        #region Delete

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(Guid id)
        {
            // Stays false unless the inner Delete reports success, so configuration errors and
            // procedure errors both surface as false.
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
                // Success means only that the procedure executed without an exception; the number
                // of rows removed is not checked.
                DbCommand dbCommand = db.GetStoredProcCommand("COM_Region_Types_Delete");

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
        /// <param name="comRegionType"></param>
        /// <returns></returns>
        public static bool Save(ComRegionType comRegionType)
        {
            bool result = false;

            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                result = Save(db, comRegionType);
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
        /// <param name="comRegionType"></param>
        /// <returns></returns>
        public static bool Save(Database db, ComRegionType comRegionType)
        {
            DbCommand dbCommand;
            bool result = false;

            // Entities whose state is Unchanged, such as those just loaded by RetrieveProperties,
            // are reported as saved without any database call.
            if (comRegionType.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }

            // A Deleted entity is removed by its ID through Delete, which does its own error
            // handling.
            if (comRegionType.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, comRegionType.ID);
            }

            try
            {
                // Added chooses the insert procedure, and every other remaining state chooses
                // update.
                if (comRegionType.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("COM_Region_Types_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("COM_Region_Types_Update");
                }
                // The same five parameters go to both procedures, so their parameter names must
                // match these in both.
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, comRegionType.ID);
                db.AddInParameter(dbCommand, "@Name", DbType.String, comRegionType.Name);
                db.AddInParameter(dbCommand, "@Display", DbType.String, comRegionType.Display);
                db.AddInParameter(dbCommand, "@Code", DbType.String, comRegionType.Code);
                db.AddInParameter(dbCommand, "@Comments", DbType.String, comRegionType.Comments);

                db.ExecuteNonQuery(dbCommand);

                // The entity's ObjectState is left as it was, so saving it again repeats the
                // insert or update.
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
        /// <param name="dataSourceName"></param>
        /// <param name="regionTypeList"></param>
        /// <returns></returns>
        public static bool RetrieveAll(string dataSourceName, BindingList<ComRegionType> regionTypeList)
        {
            bool result = false;

            Database db = null;

            try
            {
                // Unlike the other wrappers, the configuration name comes from the caller; an
                // unknown name throws here, and the method returns false.
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                result = RetrieveAll(db, regionTypeList);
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
        /// <param name="regionTypeList"></param>
        /// <returns></returns>
        public static bool RetrieveAll(Database db, BindingList<ComRegionType> regionTypeList)
        {
            bool result = false;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                // Clears List Collection
                regionTypeList.Clear();

                // The query is filtered by the current culture's two-letter ISO language name; for
                // example, a current culture of de-AT sends "de".
                dbCommand = db.GetStoredProcCommand("COM_Region_Types_Select");

                // Input Parameters
                db.AddInParameter(dbCommand, "@Language", DbType.String, CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

                dr = db.ExecuteReader(dbCommand);

                // Store result set in the binding list
                while (dr.Read())
                {
                    // Each row becomes a new entity that RetrieveProperties marks Unchanged, and
                    // then it is added to the list, which raises the BindingList's change
                    // notifications.
                    ComRegionType comRegionType = new ComRegionType();
                    RetrieveProperties(comRegionType, dr);
                    regionTypeList.Add(comRegionType);
                }

                // Reached only after every row has been added. The list was cleared before the
                // query, so a failure returns false with the list either empty or holding the rows
                // read before the error.
                result = true;
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }
            finally
            {
                // Runs on both success and failure. dr is still null when the failure happened
                // before ExecuteReader returned, and the IsClosed check avoids a second close.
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
        /// <param name="id"></param>
        /// <returns></returns>
        public static ComRegionType Retrieve(Guid id)
        {
            Database db = null;
            ComRegionType comRegionType = null;

            try
            {
                // Uses the fixed "SEMCoS_Database" entry, unlike RetrieveAll; any exception from
                // the inner overload ends in a null result.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                comRegionType = Retrieve(db, id);
            }
            catch (Exception error)
            {
                ErrorHandler.HandleException(error);
            }

            db = null;

            return comRegionType;
        }

        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ComRegionType Retrieve(Database db, Guid id)
        {
            ComRegionType comRegionType = null;

            // Calls the same procedure that RetrieveAll uses, here with only an @ID parameter and
            // no @Language parameter.
            DbCommand dbCommand = db.GetStoredProcCommand("COM_Region_Types_Select");
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(dbCommand);

            // Only the first row is mapped, and a missing row yields null; with no try block,
            // errors reach the caller.
            if (dr.Read())
            {
                comRegionType = new ComRegionType();
                RetrieveProperties(comRegionType, dr);
            }
            dr.Close();
            dbCommand = null;

            return comRegionType;
        }


        /// <summary>
        /// Retrieved Properties
        /// </summary>
        /// <param name="comRegionType"></param>
        /// <param name="dr"></param>
        private static void RetrieveProperties(ComRegionType comRegionType, IDataReader dr)
        {
            // Each column is copied only when it is not DBNull, so a null column keeps the freshly
            // constructed entity's value. ID must hold a Guid or the cast throws, while the text
            // columns go through Convert.ToString.
            if (!Convert.IsDBNull(dr["ID"]))
            {
                comRegionType.ID = (Guid)dr["ID"];
            }

            if (!Convert.IsDBNull(dr["Name"]))
            {
                comRegionType.Name = Convert.ToString(dr["Name"]);
            }

            if (!Convert.IsDBNull(dr["Display"]))
            {
                comRegionType.Display = Convert.ToString(dr["Display"]);
            }

            if (!Convert.IsDBNull(dr["Code"]))
            {
                comRegionType.Code = Convert.ToString(dr["Code"]);
            }

            if (!Convert.IsDBNull(dr["Comments"]))
            {
                comRegionType.Comments = Convert.ToString(dr["Comments"]);
            }

            // Set after all the properties are filled, so the loaded entity counts as unmodified
            // and Save skips it until it is changed.
            comRegionType.ObjectState = DataObjectState.Unchanged;
        }

        #endregion
    }
}
