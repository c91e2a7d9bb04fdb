/*
 * Persists household member records through stored procedures on an Enterprise Library Database.
 * Each public operation has two forms. One creates the database from the fixed "SEMCoS_Database"
 * configuration name, then catches and reports any exception. The other takes a caller-supplied
 * Database and, for writes, a DbTransaction, so several writes can share one transaction. Save
 * uses the entity's ObjectState to choose between doing nothing, deleting, inserting or updating.
 * Both read paths fill entities through RetrieveProperties, which marks them Unchanged, so saving
 * a freshly loaded member issues no command.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    public class SemHouseholdMemberDal : Component
    {
        #region Namespace Functions

        /// <summary>
        /// Passes a null transaction, so the delete runs on its own. Failures, including creating
        /// the database, are reported through ErrorHandler and give false.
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
        /// True only means the procedure ran without throwing; affected rows are not counted, so an
        /// unknown ID also gives true. On false the caller decides whether to roll back the
        /// transaction.
        /// </summary>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool success = false;
            try
            {
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Household_Members_Delete");
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(dbCommand, transaction);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }

        public static bool Save(SemHouseholdMember semHouseholdMember)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                success = Save(db, semHouseholdMember, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        /// <summary>
        /// Unchanged returns true with no database call, and Deleted delegates to Delete with the
        /// same transaction. Added runs the insert procedure and any other state runs the update
        /// procedure, both with the same five parameters. ObjectState is not changed here.
        /// </summary>
        public static bool Save(Database db, SemHouseholdMember semHouseholdMember, DbTransaction transaction)
        {
            DbCommand dbCommand;
            bool success = false;
            if (semHouseholdMember.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }
            if (semHouseholdMember.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semHouseholdMember.ID, transaction);
            }

            try
            {
                if (semHouseholdMember.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Household_Members_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Household_Members_Update");
                }

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semHouseholdMember.ID);
                db.AddInParameter(dbCommand, "@Household_ID", DbType.Guid, semHouseholdMember.HouseholdID);
                db.AddInParameter(dbCommand, "@Gender", DbType.String, semHouseholdMember.Gender);
                db.AddInParameter(dbCommand, "@Age", DbType.Int32, semHouseholdMember.Age);
                db.AddInParameter(dbCommand, "@Index", DbType.Int32, semHouseholdMember.Index);
                db.ExecuteNonQuery(dbCommand, transaction);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }

        public static SemHouseholdMember Retrieve(Guid id)
        {
            Database db = null;
            SemHouseholdMember semHouseholdMember = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semHouseholdMember = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return semHouseholdMember;
        }

        /// <summary>
        /// This overload has no try/catch, so database errors reach the caller. Only the first row
        /// is mapped, and null means no match.
        /// </summary>
        public static SemHouseholdMember Retrieve(Database db, Guid id)
        {
            SemHouseholdMember semHouseholdMember = null;
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Household_Members_Select");
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(dbCommand);
            if (dr.Read())
            {
                semHouseholdMember = new SemHouseholdMember();
                RetrieveProperties(semHouseholdMember, dr);
            }
            dr.Close();
            dbCommand = null;
            return semHouseholdMember;
        }

        /// <summary>
        /// Appends to members without clearing it, so two identical calls add each member twice. A
        /// gender of 'F' is sent as the string "F". With no try/catch, any error propagates, so a
        /// returned value is always true.
        /// </summary>
        public static bool RetrieveHouseholdMembers(
            Database db, 
            char gender, 
            Guid householdID, 
            SemHouseholdMembers members
            )
        {
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Household_Members_Select_For_Gender_Household");
            db.AddInParameter(dbCommand, "@Gender", DbType.String, Convert.ToString(gender));
            db.AddInParameter(dbCommand, "@Household_ID", DbType.Guid, householdID);
            IDataReader dr = db.ExecuteReader(dbCommand);
            while (dr.Read())
            {
                SemHouseholdMember semHouseholdMember = new SemHouseholdMember();
                RetrieveProperties(semHouseholdMember, dr);
                members.Add(semHouseholdMember);
            }
            dr.Close();
            dbCommand = null;
            return true;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// A DBNull column leaves that property at the value it already held rather than resetting
        /// it.
        /// </summary>
        private static void RetrieveProperties(SemHouseholdMember semHouseholdMember, IDataReader dr)
        {
            if (Convert.IsDBNull(dr["ID"]) == false)
            {
                semHouseholdMember.ID = (Guid)dr["ID"];
            }
            if (Convert.IsDBNull(dr["Household_ID"]) == false)
            {
                semHouseholdMember.HouseholdID = (Guid)dr["Household_ID"];
            }
            if (Convert.IsDBNull(dr["Gender"]) == false)
            {
                semHouseholdMember.Gender = Convert.ToString(dr["Gender"]);
            }
            if (Convert.IsDBNull(dr["Age"]) == false)
            {
                semHouseholdMember.Age = Convert.ToInt32(dr["Age"]);
            }
            if (Convert.IsDBNull(dr["Index"]) == false)
            {
                semHouseholdMember.Index = Convert.ToInt32(dr["Index"]);
            }
            // Set after all copies so that Save treats the loaded member as having nothing to
            // write.
            semHouseholdMember.ObjectState = DataObjectState.Unchanged;
        }

        #endregion
    }
}
