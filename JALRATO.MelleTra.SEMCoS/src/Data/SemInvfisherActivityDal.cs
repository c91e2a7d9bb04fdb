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
    /// Data access layer for the SemInvfisherActivity object
    /// </summary>
    [ToolboxItem(false)]
    public class SemInvfisherActivityDal : Component
    {
        #region Delete functions

        /// <summary>
        /// Deletes the data row associated with the SemInvfisherActivity object
        /// </summary>
        public static bool Delete(Guid id)
        {
            // The result stays false if creating the database or the delete fails. Exceptions go
            // to ErrorHandler and are not rethrown, so callers must check the return value.
            bool success = false;
            Database db = null;

            try
            {
                // get a database
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

                // delete the record
                success = Delete(db, id, null);
            }
            catch (Exception ex)
            {
                // handle the exception
                ErrorHandler.HandleException(ex);

            }

            // null out the database
            db = null;

            // return success
            return success;
        }

        /// <summary>
        /// Deletes the data row associated with the SemInvfisherActivity object
        /// </summary>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            // Success means only that no exception was raised. Deleting an ID with no matching row
            // still returns true.
            bool success = false;

            try
            {
                // get the stored procedure
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Activities_Delete");

                //// add input parameters

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                // execute the stored procedure
                db.ExecuteNonQuery(dbCommand, transaction);

                // we succeded if no cought exercutions
                success = true;

            }
            catch (Exception ex)
            {
                // handle the exception
                ErrorHandler.HandleException(ex);

            }

            return success;
        }

        #endregion

        #region Save functions

        /// <summary>
        /// Saves an object (updates or inserts depending if its a new object or an existing object)
        /// </summary>
        public static bool Save(SemInvfisherActivity semInvfisherActivity)
        {
            // The result stays false when the database cannot be created or the save fails.
            // Exceptions go to ErrorHandler, not to the caller.
            bool success = false;
            Database db = null;

            try
            {
                // get the database
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

                // save the object
                success = Save(db, semInvfisherActivity, null);
            }
            catch (Exception ex)
            {
                // handle the exception
                ErrorHandler.HandleException(ex);

            }

            // nullify the db object
            db = null;
            return success;
        }

        /// <summary>
        /// Saves an object (updates or inserts depending if its a new object or an existing object)
        /// </summary>
        public static bool Save(Database db, SemInvfisherActivity semInvfisherActivity, DbTransaction transaction)
        {
            // by default we will assume that the save operation wont succeed
            bool success = false;

            // We wont save the object if its object state is Unchanged (object truly unchanged)
            if (semInvfisherActivity.ObjectState == DataObjectState.Unchanged)
            {
                // Unchanged objects make no database call. They report success so that saving a
                // whole collection is not aborted.
                return true;
            }

            // if this record is for deletion, then just delete the object
            if (semInvfisherActivity.ObjectState == DataObjectState.Deleted)
            {
                // Deleted objects are removed by ID only. Their other fields are ignored and never
                // written.
                return Delete(db, semInvfisherActivity.ID, transaction);
            }

            try
            {
                // get the appropriate stored proc according to the object state
                DbCommand dbCommand;
                // Only Added maps to insert. Every other state reaching here, including Modified,
                // runs the update procedure.
                if (semInvfisherActivity.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Activities_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Activities_Update");
                }

                //// add input parameters

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semInvfisherActivity.ID);
                // Parameter names and types must match the procedure signatures exactly, because
                // the procedures bind these by name.
                db.AddInParameter(dbCommand, "@InvFisher_ID", DbType.Guid, semInvfisherActivity.InvfisherID);
                db.AddInParameter(dbCommand, "@Type", DbType.String, semInvfisherActivity.Type);
                db.AddInParameter(dbCommand, "@Code", DbType.String, semInvfisherActivity.Code);
                db.AddInParameter(dbCommand, "@Gleaning_Soft_Bottom", DbType.Int32, semInvfisherActivity.GleaningSoftBottom);
                db.AddInParameter(dbCommand, "@Gleaning_Mangrove_Mud", DbType.Int32, semInvfisherActivity.GleaningMangroveMud);
                db.AddInParameter(dbCommand, "@Gleaning_Reef_Top", DbType.Int32, semInvfisherActivity.GleaningReefTop);
                db.AddInParameter(dbCommand, "@Diving_Beche_de_Mer", DbType.Int32, semInvfisherActivity.DivingBecheDeMer);
                db.AddInParameter(dbCommand, "@Diving_MoP", DbType.Int32, semInvfisherActivity.DivingMoP);
                db.AddInParameter(dbCommand, "@Diving_Lobster", DbType.Int32, semInvfisherActivity.DivingLobster);
                db.AddInParameter(dbCommand, "@Diving_Other_Animals", DbType.Int32, semInvfisherActivity.DivingOtherAnimals);
                // The frequency value is stored as a double together with a period ID. The stored
                // procedure or the caller has to interpret the pair.
                db.AddInParameter(dbCommand, "@Freq_Trip_Value", DbType.Double, semInvfisherActivity.FreqTripValue);
                db.AddInParameter(dbCommand, "@Freq_Trip_Period_ID", DbType.Guid, semInvfisherActivity.FreqTripPeriodID);
                db.AddInParameter(dbCommand, "@Boat_Use", DbType.String, semInvfisherActivity.BoatUse);
                db.AddInParameter(dbCommand, "@Time_Spent_Fishing", DbType.Double, semInvfisherActivity.TimeSpentFishing);
                db.AddInParameter(dbCommand, "@Fishing_Day_Period", DbType.String, semInvfisherActivity.FishingDayPeriod);
                db.AddInParameter(dbCommand, "@Fishing_Months", DbType.Double, semInvfisherActivity.FishingMonths);
                // Index is written on both insert and update, so reordering rows only persists
                // after a save.
                db.AddInParameter(dbCommand, "@Index", DbType.Int32, semInvfisherActivity.Index);

                // execute the stored procedure
                db.ExecuteNonQuery(dbCommand, transaction);

                // we succeded if no cought exercutions
                success = true;

            }
            catch (Exception ex)
            {
                // handle the exception
                ErrorHandler.HandleException(ex);

            }

            return success;
        }

        #endregion

        #region Retrieve functions

        /// <summary>
        /// Retrieve an SemInvfisherActivity by ID
        /// </summary>
        public static SemInvfisherActivity Retrieve(Guid id)
        {
            // This returns null both when no row exists and when an exception was handled. The two
            // cases look the same to callers.
            Database db = null;
            SemInvfisherActivity semInvfisherActivity = null;

            try
            {
                // get a database
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

                // load the object
                semInvfisherActivity = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                // handle exceptions
                ErrorHandler.HandleException(ex);
            }

            // nullify database object
            db = null;

            // return the object
            return semInvfisherActivity;
        }
        
        /// <summary>
        /// Retrieve an SemInvfisherActivity by ID
        /// </summary>
        public static SemInvfisherActivity Retrieve(Database db, Guid id)
        {
            // Only the first row is read. If the procedure returned several rows for one ID, the
            // rest would be ignored.
            SemInvfisherActivity semInvfisherActivity = null;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                // for retrieval we dont need a transaction
                dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Activities_Select");
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
                // The reader is closed in finally. This matters because ExecuteReader can keep the
                // connection open until the reader is closed.
                dr = db.ExecuteReader(dbCommand);
                if (dr.Read())
                {
                    semInvfisherActivity = new SemInvfisherActivity();

                    RetrieveProperties(semInvfisherActivity, dr);
                }
            }
            catch (Exception ex)
            {
                // handle exceptions
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // cleanup
                if (dr != null && dr.IsClosed == false)
                {
                    dr.Close();
                }
                
            }

            // nullify database object
            dbCommand = null;

            // return the object
            return semInvfisherActivity;
            
        }

        /// <summary>
        /// Rows are appended to the caller's collection, which is not cleared first. If a row fails
        /// part way, the items already added stay in the collection and false is returned.
        /// </summary>
        public static bool RetrieveFisherActivities( Database db, Guid fisherID, SemInvfisherActivities activities)
        {
            bool success = false;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                // for retrieval we dont need a transaction
                dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Activities_Select_For_Fisher");
                db.AddInParameter(dbCommand, "@Fisher_ID", DbType.Guid, fisherID);
                dr = db.ExecuteReader(dbCommand);
                // retrieve the activities of the fisher
                while (dr.Read())
                {
                    SemInvfisherActivity invFisherActivity = new SemInvfisherActivity();
                    RetrieveProperties(invFisherActivity, dr);
                    // Each item is added after RetrieveProperties has set it to Unchanged. A load
                    // alone therefore marks nothing for saving.
                    activities.AddItem(invFisherActivity);
                }
                success = true;
            }
            catch (Exception ex)
            {
                // handle exceptions
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // cleanup
                if (dr != null && dr.IsClosed == false)
                {
                    dr.Close();
                }
            }

            // nullify database object
            dbCommand = null;

            // return the result
            return success;
        }

        /// <summary>
        /// Adds database values to a new SemInvfisherActivity object
        /// </summary>
        private static void RetrieveProperties(SemInvfisherActivity semInvfisherActivity, IDataReader dr)
        {
            // retieve object values
            if (Convert.IsDBNull(dr["ID"]) == false){semInvfisherActivity.ID = (Guid) (dr["ID"]);}
            // A null column leaves the property at whatever the new object holds. The Guid casts
            // throw if a column is not a uniqueidentifier, and that exception is caught by the
            // calling retrieve method.
            if (Convert.IsDBNull(dr["InvFisher_ID"]) == false){semInvfisherActivity.InvfisherID = (Guid) (dr["InvFisher_ID"]);}
            if (Convert.IsDBNull(dr["Type"]) == false) { semInvfisherActivity.Type = Convert.ToString(dr["Type"]); }
            if (Convert.IsDBNull(dr["Code"]) == false) { semInvfisherActivity.Code = Convert.ToString(dr["Code"]); }
            if (Convert.IsDBNull(dr["Gleaning_Soft_Bottom"]) == false) { semInvfisherActivity.GleaningSoftBottom = Convert.ToInt32(dr["Gleaning_Soft_Bottom"]); }
            if (Convert.IsDBNull(dr["Gleaning_Mangrove_Mud"]) == false) { semInvfisherActivity.GleaningMangroveMud = Convert.ToInt32(dr["Gleaning_Mangrove_Mud"]); }
            if (Convert.IsDBNull(dr["Gleaning_Reef_Top"]) == false) { semInvfisherActivity.GleaningReefTop = Convert.ToInt32(dr["Gleaning_Reef_Top"]); }
            if (Convert.IsDBNull(dr["Diving_Beche_de_Mer"]) == false) { semInvfisherActivity.DivingBecheDeMer = Convert.ToInt32(dr["Diving_Beche_de_Mer"]); }
            if (Convert.IsDBNull(dr["Diving_MoP"]) == false) { semInvfisherActivity.DivingMoP = Convert.ToInt32(dr["Diving_MoP"]); }
            if (Convert.IsDBNull(dr["Diving_Lobster"]) == false) { semInvfisherActivity.DivingLobster = Convert.ToInt32(dr["Diving_Lobster"]); }
            if (Convert.IsDBNull(dr["Diving_Other_Animals"]) == false) { semInvfisherActivity.DivingOtherAnimals = Convert.ToInt32(dr["Diving_Other_Animals"]); }
            if (Convert.IsDBNull(dr["Freq_Trip_Value"]) == false) { semInvfisherActivity.FreqTripValue = Convert.ToDouble(dr["Freq_Trip_Value"]); }
            if (Convert.IsDBNull(dr["Freq_Trip_Period_ID"]) == false){semInvfisherActivity.FreqTripPeriodID = (Guid) (dr["Freq_Trip_Period_ID"]);}
            if (Convert.IsDBNull(dr["Boat_Use"]) == false) { semInvfisherActivity.BoatUse = Convert.ToString(dr["Boat_Use"]); }
            if (Convert.IsDBNull(dr["Time_Spent_Fishing"]) == false) { semInvfisherActivity.TimeSpentFishing = Convert.ToDouble(dr["Time_Spent_Fishing"]); }
            if (Convert.IsDBNull(dr["Fishing_Day_Period"]) == false) { semInvfisherActivity.FishingDayPeriod = Convert.ToString(dr["Fishing_Day_Period"]); }
            if (Convert.IsDBNull(dr["Fishing_Months"]) == false) { semInvfisherActivity.FishingMonths = Convert.ToDouble(dr["Fishing_Months"]); }
            if (Convert.IsDBNull(dr["Index"]) == false) { semInvfisherActivity.Index = Convert.ToInt32(dr["Index"]); }
            // This must stay last. The setters above mark the object Modified or leave it Added,
            // and without this reset a loaded record would be written back on the next save.
            semInvfisherActivity.ObjectState = DataObjectState.Unchanged;
        }
        #endregion
    }
}
