/*
 * Reads and writes finfisher fishery records through stored procedures on an Enterprise Library
 * Database. Each public operation comes in two forms: one creates the database configured as
 * SEMCoS_Database and passes null as the transaction, and the other takes a caller's Database and,
 * for writes, a transaction so several writes can share one. Save chooses between skipping,
 * deleting, inserting and updating from the entity's ObjectState. Both read paths fill entities
 * through RetrieveProperties, which leaves them Unchanged. Exceptions are passed to
 * ErrorHandler.HandleException, and the caller sees false or null instead of an exception.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    public class SemFinfisherFisheryDal : System.ComponentModel.Component
    {
        public static bool Delete(System.Guid id)
        {
            bool success = false;

            Database db = null;

            try
            {
                // Only a failure to create the database reaches the catch below, because the
                // overload catches errors from the delete itself and returns false.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                success = Delete(db, id, null);
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            db = null;

            return success;
        }

        /// <summary>
        /// Runs the delete procedure for the ID within the supplied transaction. Success means the
        /// command ran without throwing, so it is true even when no row had that ID, since the
        /// affected row count is not checked.
        /// </summary>
        public static bool Delete(Database db, System.Guid id, DbTransaction transaction)
        {
            bool success = false;

            try
            {
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Fisheries_Delete");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(dbCommand, transaction);

                success = true;
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            return success;
        }

        public static bool Save(SemFinfisherFishery semFinfisherFishery)
        {
            bool success = false;

            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                // As with Delete, the catch below sees only failures to create the database; the
                // overload handles its own errors.
                success = Save(db, semFinfisherFishery, null);
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            db = null;

            return success;
        }

        public static bool Save(Database db, SemFinfisherFishery semFinfisherFishery, DbTransaction transaction)
        {
            DbCommand dbCommand;

            bool success = false;

            // An Unchanged entity needs no write, so it counts as success without touching the
            // database. A Deleted entity is routed to Delete with the same transaction instead of
            // being inserted or updated.
            if (semFinfisherFishery.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }
            else if (semFinfisherFishery.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semFinfisherFishery.ID, transaction);
            }

            try
            {
                // Added selects the insert procedure, and any other state that gets this far
                // selects update. Both procedures receive the same eleven parameters, so a new
                // column must be added here and in RetrieveProperties.
                if (semFinfisherFishery.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Fisheries_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Fisheries_Update");
                }

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfisherFishery.ID);
                db.AddInParameter(dbCommand, "@Finfisher_ID", DbType.Guid, semFinfisherFishery.FinfisherID);
                db.AddInParameter(dbCommand, "@Area_Coastal", DbType.Int32, semFinfisherFishery.AreaCoastal);
                db.AddInParameter(dbCommand, "@Area_Lagoon", DbType.Int32, semFinfisherFishery.AreaLagoon);
                db.AddInParameter(dbCommand, "@Area_Outer_Reef", DbType.Int32, semFinfisherFishery.AreaOuterReef);
                db.AddInParameter(dbCommand, "@Area_Mangrove", DbType.Int32, semFinfisherFishery.AreaMangrove);
                db.AddInParameter(dbCommand, "@Code", DbType.String, semFinfisherFishery.Code);
                db.AddInParameter(dbCommand, "@Freq_Trip_Value", DbType.Double, semFinfisherFishery.FreqTripValue);
                db.AddInParameter(dbCommand, "@Freq_Trip_Period_ID", DbType.Guid, semFinfisherFishery.FreqTripPeriodID);
                db.AddInParameter(dbCommand, "@Time_Spent_Fishing", DbType.Double, semFinfisherFishery.TimeSpentFishing);
                db.AddInParameter(dbCommand, "@Fishing_Months", DbType.Double, semFinfisherFishery.FishingMonths);

                // ObjectState is not reset after a successful write, so a caller that keeps the
                // entity must mark it Unchanged itself. Otherwise a later Save writes it again,
                // and an Added entity is inserted a second time.
                db.ExecuteNonQuery(dbCommand, transaction);

                success = true;
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            return success;
        }

        /// <summary>
        /// Returns null if the database cannot be created, no row matches the ID, or the read
        /// fails.
        /// </summary>
        public static SemFinfisherFishery Retrieve(System.Guid id)
        {
            Database db = null;
            SemFinfisherFishery semFinfisherFishery = null;
            
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semFinfisherFishery = Retrieve(db, id);
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            db = null;

            return semFinfisherFishery;
        }

        public static SemFinfisherFishery Retrieve(Database db, System.Guid id)
        {
            SemFinfisherFishery semFinfisherFishery = null;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Fisheries_Select");
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                dr = db.ExecuteReader(dbCommand);

                // Only the first row is read, so any further rows returned for the ID are ignored.
                // With no rows the entity stays null.
                if (dr.Read())
                {
                    semFinfisherFishery = new SemFinfisherFishery();
                    RetrieveProperties(semFinfisherFishery, dr);
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }
            finally
            {
                // The reader is closed in finally, so it is closed on both the normal and the
                // exception path. It is still null if the command failed before returning a
                // reader.
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }

            dbCommand = null;

            return semFinfisherFishery;
        }

        /// <summary>
        /// Appends each row for the finfisher to fisheries without clearing it first, so calling
        /// this twice on the same collection duplicates the entries. If a row fails partway, the
        /// rows already added stay in the collection and the method returns false.
        /// </summary>
        public static bool RetrieveFinfisherFisheries(Database db, System.Guid finfisherID, SemFinfisherFisheries fisheries)
        {
            bool success = false;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Fisheries_Select_For_Finfisher");
                db.AddInParameter(dbCommand, "@Finfisher_ID", DbType.Guid, finfisherID);

                dr = db.ExecuteReader(dbCommand);

                while (dr.Read())
                {
                    SemFinfisherFishery semFinfisherFishery = new SemFinfisherFishery();
                    RetrieveProperties(semFinfisherFishery, dr);
                    fisheries.Add(semFinfisherFishery);
                }

                // Reached only after every row was read, so an empty result still returns true
                // with nothing added.
                success = true;
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }

            dbCommand = null;

            return success;
        }

        /// <summary>
        /// Copies the reader's current row into the entity. A DBNull column leaves its property as
        /// it was, so a new entity keeps its default value. GUID columns are cast directly and
        /// throw if the column holds another type, while numeric columns go through Convert; for
        /// example, a decimal 2.0 in Area_Coastal becomes the int 2.
        /// </summary>
        private static void RetrieveProperties(SemFinfisherFishery semFinfisherFishery, IDataReader dr)
        {
            if (!Convert.IsDBNull(dr["ID"]))
            {
                semFinfisherFishery.ID = (System.Guid)dr["ID"];
            }

            if (!Convert.IsDBNull(dr["Finfisher_ID"]))
            {
                semFinfisherFishery.FinfisherID = (System.Guid)dr["Finfisher_ID"];
            }

            if (!Convert.IsDBNull(dr["Area_Coastal"]))
            {
                semFinfisherFishery.AreaCoastal = Convert.ToInt32(dr["Area_Coastal"]);
            }

            if (!Convert.IsDBNull(dr["Area_Lagoon"]))
            {
                semFinfisherFishery.AreaLagoon = Convert.ToInt32(dr["Area_Lagoon"]);
            }

            if (!Convert.IsDBNull(dr["Area_Outer_Reef"]))
            {
                semFinfisherFishery.AreaOuterReef = Convert.ToInt32(dr["Area_Outer_Reef"]);
            }

            if (!Convert.IsDBNull(dr["Area_Mangrove"]))
            {
                semFinfisherFishery.AreaMangrove = Convert.ToInt32(dr["Area_Mangrove"]);
            }

            if (!Convert.IsDBNull(dr["Code"]))
            {
                semFinfisherFishery.Code = Convert.ToString(dr["Code"]);
            }

            if (!Convert.IsDBNull(dr["Freq_Trip_Value"]))
            {
                semFinfisherFishery.FreqTripValue = Convert.ToDouble(dr["Freq_Trip_Value"]);
            }

            if (!Convert.IsDBNull(dr["Freq_Trip_Period_ID"]))
            {
                semFinfisherFishery.FreqTripPeriodID = (System.Guid)dr["Freq_Trip_Period_ID"];
            }

            if (!Convert.IsDBNull(dr["Time_Spent_Fishing"]))
            {
                semFinfisherFishery.TimeSpentFishing = Convert.ToDouble(dr["Time_Spent_Fishing"]);
            }

            if (!Convert.IsDBNull(dr["Fishing_Months"]))
            {
                semFinfisherFishery.FishingMonths = Convert.ToDouble(dr["Fishing_Months"]);
            }

            // ObjectState is set last so that any state change made by the property setters above
            // is overwritten. A freshly loaded entity is left Unchanged, and Save skips it until
            // its state changes.
            semFinfisherFishery.UpdateDisplayName();
            semFinfisherFishery.ObjectState = DataObjectState.Unchanged;
        }
    }
}
