/*
 * Reads and writes average-catch records for a fishery (size class, size, number and total weight)
 * through the SEM_Finfisher_Avg_Catch stored procedures. Each operation has a wrapper that creates
 * the SEMCoS_Database database, reports exceptions through ErrorHandler and returns false or null,
 * plus an overload on a given Database. The write overloads also take a DbTransaction, which the
 * wrappers pass as null. Both readers copy columns through RetrieveProperties, which marks each
 * loaded record Unchanged. Save dispatches on ObjectState, so unmodified records cause no database
 * call.
 */
using System;
using System.Data;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.SEMCoS.Entities;
using System.Data.Common;
using System.Windows.Forms;
using JALRATO.MelleTra.ToolBox;
using System.Data.SqlClient;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    public class SemFinfisherAvgCatchDal : Component
    {
        #region Delete
        /// <summary>
        /// Runs outside any caller transaction: the overload below receives null.
        /// </summary>
        public static bool Delete(Guid id)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                success = Delete(db, id, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        /// <summary>
        /// The command runs in the given transaction, so the caller can group it with other writes
        /// and commit or roll back all of them together.
        /// </summary>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool success = false;
            try
            {
                DbCommand cmd = db.GetStoredProcCommand("SEM_Finfisher_Avg_Catch_Delete");
                db.AddInParameter(cmd, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(cmd, transaction);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }
        #endregion

        #region Save
        public static bool Save(SemFinfisherAvgCatch semFinfisherAvgCatch)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                success = Save(db, semFinfisherAvgCatch, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        /// <summary>
        /// An Unchanged record returns true without a call. A Deleted one goes to Delete with the
        /// same transaction, so one transaction can hold inserts, updates and deletes.
        /// </summary>
        public static bool Save(Database db, SemFinfisherAvgCatch semFinfisherAvgCatch, DbTransaction transaction)
        {
            bool success = false;

            if (semFinfisherAvgCatch.ObjectState == DataObjectState.Unchanged)
                return true;

            if (semFinfisherAvgCatch.ObjectState == DataObjectState.Deleted)
                return Delete(db, semFinfisherAvgCatch.ID, transaction);
            try
            {
                DbCommand cmd;
                if (semFinfisherAvgCatch.ObjectState == DataObjectState.Added)
                {
                    cmd = db.GetStoredProcCommand("SEM_Finfisher_Avg_Catch_Insert");
                }
                else
                {
                    cmd = db.GetStoredProcCommand("SEM_Finfisher_Avg_Catch_Update");
                }

                db.AddInParameter(cmd, "@ID", DbType.Guid, semFinfisherAvgCatch.ID);
                db.AddInParameter(cmd, "@Fishery_ID", DbType.Guid, semFinfisherAvgCatch.FisheryID);
                db.AddInParameter(cmd, "@Size_Class", DbType.String, semFinfisherAvgCatch.SizeClass);
                db.AddInParameter(cmd, "@Size", DbType.Double, semFinfisherAvgCatch.Size);
                db.AddInParameter(cmd, "@Number", DbType.Double, semFinfisherAvgCatch.Number);
                db.AddInParameter(cmd, "@Total_Weight", DbType.Double, semFinfisherAvgCatch.TotalWeight);
                // ByNumber and Index are sent as 32-bit integers, matching how RetrieveProperties
                // reads them back with Convert.ToInt32.
                db.AddInParameter(cmd, "@By_Number", DbType.Int32, semFinfisherAvgCatch.ByNumber);
                db.AddInParameter(cmd, "@Index", DbType.Int32, semFinfisherAvgCatch.Index);

                db.ExecuteNonQuery(cmd, transaction);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }
        #endregion 

        #region Retrieve
        public static SemFinfisherAvgCatch Retrieve(Guid id)
        {
            Database db = null;
            SemFinfisherAvgCatch semFinfisherAvgCatch = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semFinfisherAvgCatch = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return semFinfisherAvgCatch;
        }

        /// <summary>
        /// This reader catches its own errors and closes the reader in finally. It returns null
        /// when no row matches or an error occurs.
        /// </summary>
        public static SemFinfisherAvgCatch Retrieve(Database db, Guid id)
        {
            SemFinfisherAvgCatch semFinfisherAvgCatch = null;
            DbCommand cmd = null;
            IDataReader dr = null;
            try
            {
                cmd = db.GetStoredProcCommand("SEM_Finfisher_Avg_Catch_Select");
                db.AddInParameter(cmd, "@ID", DbType.Guid, id);
                dr = db.ExecuteReader(cmd);
                if (dr.Read())
                {
                    semFinfisherAvgCatch = new SemFinfisherAvgCatch();
                    RetrieveProperties(semFinfisherAvgCatch, dr);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // This close also runs when reading failed after the reader was opened.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            cmd = null;
            return semFinfisherAvgCatch;
        }

        /// <summary>
        /// Appends one record per row for the fishery to the collection passed in, without clearing
        /// it first. Returns true if the query finished without an exception.
        /// </summary>
        public static bool RetrieveFisheryAvgCatch(Database db, Guid fisheryID, SemFinfisherAvgCatches finfisherAvgCatches)
        {
            bool success = false;
            DbCommand cmd = null;
            IDataReader dr = null;
            try
            {
                cmd = db.GetStoredProcCommand("SEM_Finfisher_Avg_Catch_Select_For_Fishery");
                db.AddInParameter(cmd, "@Fishery_ID", DbType.Guid, fisheryID);
                dr = db.ExecuteReader(cmd);

                while (dr.Read())
                {
                    SemFinfisherAvgCatch semFinfisherAvgCatch = new SemFinfisherAvgCatch();
                    RetrieveProperties(semFinfisherAvgCatch, dr);
                    finfisherAvgCatches.Add(semFinfisherAvgCatch);
                    // The collection's ByNumber is overwritten on every row, so it ends with the
                    // last row's value; with no rows it keeps its previous value.
                    finfisherAvgCatches.ByNumber = semFinfisherAvgCatch.ByNumber;
                }
                // An empty result still counts as success. After an exception, false is returned
                // and the records added before it stay in the collection.
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            cmd = null;
            return success;
        }
        #endregion

        #region Support functions
        /// <summary>
        /// Column mapping shared by both readers. A DBNull column leaves its property at the
        /// default, and the record ends marked Unchanged, so Save skips it until it is changed.
        /// </summary>
        private static void RetrieveProperties(SemFinfisherAvgCatch semFinfisherAvgCatch, System.Data.IDataReader dr)
        {
            if (!Convert.IsDBNull(dr["ID"]))
                semFinfisherAvgCatch.ID = (Guid)dr["ID"];

            if (!Convert.IsDBNull(dr["Fishery_ID"]))
                semFinfisherAvgCatch.FisheryID = (Guid)dr["Fishery_ID"];

            if (!Convert.IsDBNull(dr["Size_Class"]))
                semFinfisherAvgCatch.SizeClass = Convert.ToString(dr["Size_Class"]);

            if (!Convert.IsDBNull(dr["Size"]))
                semFinfisherAvgCatch.Size = Convert.ToDouble(dr["Size"]);

            if (!Convert.IsDBNull(dr["Number"]))
                semFinfisherAvgCatch.Number = Convert.ToDouble(dr["Number"]);

            if (!Convert.IsDBNull(dr["Total_Weight"]))
                semFinfisherAvgCatch.TotalWeight = Convert.ToDouble(dr["Total_Weight"]);

            if (!Convert.IsDBNull(dr["By_Number"]))
                semFinfisherAvgCatch.ByNumber = Convert.ToInt32(dr["By_Number"]);

            if (!Convert.IsDBNull(dr["Index"]))
                semFinfisherAvgCatch.Index = Convert.ToInt32(dr["Index"]);

            semFinfisherAvgCatch.ObjectState = DataObjectState.Unchanged;
        }
        #endregion
    }
}
