/*
 * Stores and loads household finfish meal records through stored procedures with the Enterprise
 * Library data block. The convenience overloads always open the database named SEMCoS_Database and
 * pass a null transaction to the Database overloads, which other callers can give a DbTransaction
 * so the command runs inside it. Save picks delete, insert or update from the entity's
 * ObjectState, the readers mark loaded meals Unchanged, and RetrieveHouseholdMeals fills a
 * SemFinfishMeals collection and copies the ByNumber value onto it.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Summary description for SemFinfishMealDal.
    /// </summary>
    public class SemFinfishMealDal : System.ComponentModel.Component
    {
        #region Delete
        /// <summary>
        /// Delete a semFinfishMeal
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(Guid id)
        {
            bool deleted = false;
            Database db = null;

            try
            {
                // The database name is fixed here rather than passed in; any exception goes to the
                // error handler and false is returned.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                deleted = Delete(db, id, null);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;

            return deleted;
        }

        /// <summary>
        /// Delete a semFinfishMeal
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool deleted = false;

            try
            {
                // The command runs within the given transaction; deleted becomes true once it runs
                // without throwing, since the affected row count is not checked.
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfish_Meals_Delete");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(dbCommand, transaction);

                deleted = true;
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            return deleted;
        }
        #endregion

        #region Save
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="semFinfishMeal"></param>
        /// <returns></returns>
        public static bool Save(JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal semFinfishMeal)
        {
            bool saveSuccessful = false;
            Database db = null;

            try
            {
                // Uses the same fixed database name as Delete and Retrieve, with no transaction.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                saveSuccessful = Save(db, semFinfishMeal, null);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;

            return saveSuccessful;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="db"></param>
        /// <param name="semFinfishMeal"></param>
        /// <returns></returns>
        public static bool Save(Database db, JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal semFinfishMeal, DbTransaction transaction)
        {
            DbCommand dbCommand = null;
            bool saveSuccessful = false;

            // Unchanged returns true with no call, Deleted deletes within the same transaction,
            // Added inserts and every other state updates.
            if (semFinfishMeal.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Unchanged) return true;

            if (semFinfishMeal.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Deleted)
                return Delete(db, semFinfishMeal.ID, transaction);

            try
            {
                if (semFinfishMeal.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Added)
                    dbCommand = db.GetStoredProcCommand("SEM_Finfish_Meals_Insert");
                else
                    dbCommand = db.GetStoredProcCommand("SEM_Finfish_Meals_Update");

                // Both procedures get the same eight parameters: Size, Number and Total_Weight go
                // as doubles, By_Number and Index as integers.
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfishMeal.ID);
                db.AddInParameter(dbCommand, "@Household_ID", DbType.Guid, semFinfishMeal.HouseholdID);
                db.AddInParameter(dbCommand, "@Size_Class", DbType.String, semFinfishMeal.SizeClass);
                db.AddInParameter(dbCommand, "@Size", DbType.Double, semFinfishMeal.Size);
                db.AddInParameter(dbCommand, "@Number", DbType.Double, semFinfishMeal.Number);
                db.AddInParameter(dbCommand, "@Total_Weight", DbType.Double, semFinfishMeal.TotalWeight);
                db.AddInParameter(dbCommand, "@By_Number", DbType.Int32, semFinfishMeal.ByNumber);
                db.AddInParameter(dbCommand, "@Index", DbType.Int32, semFinfishMeal.Index);

                db.ExecuteNonQuery(dbCommand, transaction);

                // ObjectState is left as it was, even after a successful write, so the caller
                // decides when the meal counts as Unchanged.
                saveSuccessful = true;
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            return saveSuccessful;
        }
        #endregion

        #region Retrieve
        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal Retrieve(Guid id)
        {
            Database db = null;

            JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal semFinfishMeal = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semFinfishMeal = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;

            return semFinfishMeal;
        }

        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal Retrieve(Database db, Guid id)
        {
            // No try block: errors propagate, and the single-argument Retrieve catches them and
            // returns null; an ID that matches nothing also gives null.
            JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal semFinfishMeal = null;

            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfish_Meals_Select");

            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            IDataReader dataReader = db.ExecuteReader(dbCommand);

            if (dataReader.Read())
            {
                semFinfishMeal = new JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal();
                RetrieveProperties(semFinfishMeal, dataReader);
            }

            dataReader.Close();

            dbCommand = null;

            return semFinfishMeal;
        }

        /// <summary>
        /// Adds every meal of the household to meals without clearing it first, and returns true
        /// whenever no exception is thrown, even for zero rows; with no try block, errors propagate
        /// to the caller.
        /// </summary>
        public static bool RetrieveHouseholdMeals(Database db, Guid householdID, JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeals meals)
        {
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfish_Meals_Select_For_Household");

            db.AddInParameter(dbCommand, "@Household_ID", DbType.Guid, householdID);

            IDataReader dataReader = db.ExecuteReader(dbCommand);

            while (dataReader.Read())
            {
                JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal semFinfishMeal = new JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal();
                RetrieveProperties(semFinfishMeal, dataReader);
                meals.Add(semFinfishMeal);
                // Overwritten on each row, so the collection ends with the last row's ByNumber;
                // for example rows with 1 then 0 leave it 0, and with no rows it is not touched.
                meals.ByNumber = semFinfishMeal.ByNumber;
            }

            dataReader.Close();

            dbCommand = null;

            return true;
        }

        /// <summary>
        /// RetrieveProperties
        /// </summary>
        /// <param name="semFinfishMeal"></param>
        /// <param name="dr"></param>
        private static void RetrieveProperties(JALRATO.MelleTra.SEMCoS.Entities.SemFinfishMeal semFinfishMeal, IDataReader dr)
        {
            // A DBNull column leaves the property as constructed; the meal is then marked
            // Unchanged so an unmodified Save makes no database call.
            if (!Convert.IsDBNull(dr["ID"]))
                semFinfishMeal.ID = (Guid)dr["ID"];

            if (!Convert.IsDBNull(dr["Household_ID"]))
                semFinfishMeal.HouseholdID = (Guid)dr["Household_ID"];
            if (!Convert.IsDBNull(dr["Size_Class"]))
                semFinfishMeal.SizeClass = Convert.ToString(dr["Size_Class"]);
            if (!Convert.IsDBNull(dr["Size"]))
                semFinfishMeal.Size = Convert.ToDouble(dr["Size"]);
            if (!Convert.IsDBNull(dr["Number"]))
                semFinfishMeal.Number = Convert.ToDouble(dr["Number"]);
            if (!Convert.IsDBNull(dr["Total_Weight"]))
                semFinfishMeal.TotalWeight = Convert.ToDouble(dr["Total_Weight"]);
            if (!Convert.IsDBNull(dr["By_Number"]))
                semFinfishMeal.ByNumber = Convert.ToInt32(dr["By_Number"]);
            if (!Convert.IsDBNull(dr["Index"]))
                semFinfishMeal.Index = Convert.ToInt32(dr["Index"]);
            semFinfishMeal.ObjectState = JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Unchanged;
        }
        #endregion
    }
}
