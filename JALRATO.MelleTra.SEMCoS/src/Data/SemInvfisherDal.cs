/*
 * Loads, saves and deletes one fisher survey record and its child lists through stored procedures.
 * The overloads that take a data-source name create the Database; for Delete and Save they also
 * open a connection and a transaction. They then call the overloads that take a Database, which do
 * the work and can also join a caller's transaction. Save chooses insert, update or delete from
 * the entity's ObjectState, then writes activities, preservation methods and the gleaning and
 * diving catch lists through their own Dal classes in that same transaction. Retrieve builds the
 * entity and fills the same child lists, and RetrieveSurveyInvfishers fills a dataset table for
 * one survey. Errors go to ErrorHandler and come back as a false or null result rather than being
 * thrown.
 */
using System;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.ComponentModel;
using System.Text.RegularExpressions;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// All members are static and the class declares no fields, so no state is kept between calls.
    /// </summary>
    public class SemInvfisherDal : Component
    {
        #region Delete

        /// <summary>
        /// The transaction is begun on a connection of its own, and Delete(db, id, tran) runs its
        /// command in it, so commit or rollback applies to the delete.
        /// </summary>
        public static bool Delete(string dataSourceName, Guid id)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // The transaction belongs to conn, so it has to be committed or rolled back
                    // inside the using block, before the connection is disposed.
                    DbTransaction tran = conn.BeginTransaction();
                    // Delete(db, id, tran) catches its own exceptions and returns false, so a failure
                    // leads to rollback rather than to the catch block below.
                    if (Delete(db, id, tran))
                    {
                        tran.Commit();
                        ret = true;
                    }
                    else
                        tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                // An exception from creating the database, opening the connection or committing
                // ends up here and leaves ret false.
                ErrorHandler.HandleException(ex);
            }
            db = null;

            return ret;
        }

        /// <summary>
        /// Runs SEM_InvFishers_Delete for one ID inside the given transaction and never commits or
        /// rolls back itself; that is left to the caller. It returns true once the command has run,
        /// whatever row count it reports, and false after handling an exception.
        /// </summary>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool ret = false;
            try
            {
                DbCommand cmd;
                cmd = db.GetStoredProcCommand("SEM_InvFishers_Delete");

                db.AddInParameter(cmd, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(cmd, transaction);
                ret = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return ret;
        }

        #endregion

        #region Save

        /// <summary>
        /// AcceptChanges runs only after the commit succeeds, so a failed save keeps the pending
        /// states for a retry. Save(db, ..., tran) runs every write in tran, the same as Delete.
        /// </summary>
        public static bool Save(string dataSourceName, SemInvfisher semInvfisher)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    DbTransaction tran = conn.BeginTransaction();
                    if (Save(db, semInvfisher, tran))
                    {
                        tran.Commit();
                        semInvfisher.AcceptChanges();
                        ret = true;
                    }
                    else
                        tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;

            return ret;
        }

        /// <summary>
        /// Writes one entity and then its children, all within the caller's transaction, and never
        /// commits. A false result tells the caller to roll back.
        /// </summary>
        public static bool Save(Database db, SemInvfisher semInvfisher, DbTransaction transaction)
        {
            bool ret = false;

            // An Unchanged entity counts as saved and its child lists are not visited, so child
            // edits are only written when the parent itself is not Unchanged.
            if (semInvfisher.ObjectState == DataObjectState.Unchanged)
                return true;

            // A Deleted entity only runs the parent delete; none of the child lists are walked.
            if (semInvfisher.ObjectState == DataObjectState.Deleted)
                return Delete(db, semInvfisher.ID, transaction);

            try
            {
                DbCommand cmd;
                // Added maps to the insert procedure and every other state that reaches this point
                // maps to update; both get the same parameter list.
                if (semInvfisher.ObjectState == DataObjectState.Added)
                {
                    cmd = db.GetStoredProcCommand("SEM_InvFishers_Insert");
                }
                else
                {
                     cmd = db.GetStoredProcCommand("SEM_InvFishers_Update");
                }

                db.AddInParameter(cmd, "@ID", DbType.Guid, semInvfisher.ID);
            
                db.AddInParameter(cmd, "@Survey_ID", DbType.Guid, semInvfisher.SurveyID);
                db.AddInParameter(cmd, "@Region_ID", DbType.Guid, semInvfisher.RegionID);
                db.AddInParameter(cmd, "@Household_ID", DbType.Guid, semInvfisher.HouseholdID);
                db.AddInParameter(cmd, "@Surveyor_ID", DbType.Guid, semInvfisher.SurveyorID);
                db.AddInParameter(cmd, "@Date", DbType.DateTime, semInvfisher.Date);
                db.AddInParameter(cmd, "@Name", DbType.String, semInvfisher.Name);
                db.AddInParameter(cmd, "@Gender", DbType.String, semInvfisher.Gender);
                db.AddInParameter(cmd, "@Age", DbType.Int32, semInvfisher.Age);
                db.AddInParameter(cmd, "@Use_Preservation", DbType.Int32, semInvfisher.UsePreservation);
                
                db.AddInParameter(cmd, "@Comments", DbType.String, semInvfisher.Comments);            

                // The parent row is written before any child row, in the same transaction.
                db.ExecuteNonQuery(cmd, transaction);
                // ret turns true only after the parent write. A failing child save or delete sets
                // it false and stops its loop, and the groups wrapped in if (ret) are then
                // skipped.
                ret = true;

                foreach (SemInvfisherActivity fa in semInvfisher.InvfisherActivities)
                {
                    if (!SemInvfisherActivityDal.Save(db, fa, transaction))
                    {
                        ret = false;
                        break;
                    }
                }

                // Items in the DeletedItems list are deleted by ID only after the current items
                // have been saved.
                foreach (SemInvfisherActivity fa in semInvfisher.InvfisherActivities.DeletedItems)
                {
                    if (!SemInvfisherActivityDal.Delete(db, fa.ID, transaction))
                    {
                        ret = false;
                        break;
                    }
                }

                if (ret)
                {
                    foreach (SemInvfisherPreservationMethod pm in semInvfisher.InvfisherPreservationMethods)
                    {
                        if (!SemInvfisherPreservationMethodDal.Save(db, pm, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    foreach (SemInvfisherPreservationMethod pm in semInvfisher.InvfisherPreservationMethods.DeletedItems)
                    {
                        if (!SemInvfisherPreservationMethodDal.Delete(db, pm.ID, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    // The gleaning and diving catch lists both go through SemInvfisherCatchDal,
                    // one list after the other, each with its saves before its deletes.
                    foreach (SemInvfisherCatch fc in semInvfisher.InvfisherGleaningCatch)
                    {
                        if (!SemInvfisherCatchDal.Save(db, fc, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    foreach (SemInvfisherCatch fc in semInvfisher.InvfisherGleaningCatch.DeletedItems)
                    {
                        if (!SemInvfisherCatchDal.Delete(db, fc.ID, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    foreach (SemInvfisherCatch fc in semInvfisher.InvfisherDivingCatch)
                    {
                        if (!SemInvfisherCatchDal.Save(db, fc, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    foreach (SemInvfisherCatch fc in semInvfisher.InvfisherDivingCatch.DeletedItems)
                    {
                        if (!SemInvfisherCatchDal.Delete(db, fc.ID, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            return ret;
        }
        #endregion

        #region Retrieve

        /// <summary>
        /// Builds the database from the named source and delegates to Retrieve(db, id). Returns
        /// null when no row matches or an error is handled.
        /// </summary>
        public static SemInvfisher Retrieve(string dataSourceName, Guid id)
        {
            Database db = null;
            SemInvfisher semInvfisher = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                semInvfisher = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return semInvfisher;
        }

        /// <summary>
        /// Reads only the first row of SEM_InvFishers_Select for the ID, so any further rows are
        /// ignored. Returns null when there is no row or when the read throws.
        /// </summary>
        public static SemInvfisher Retrieve(Database db, Guid id)
        {
            SemInvfisher semInvfisher = null;
            DbCommand cmd = null;
            IDataReader dr = null;
            try
            {
                cmd = db.GetStoredProcCommand("SEM_InvFishers_Select");
                db.AddInParameter(cmd, "@ID", DbType.Guid, id);
                dr = db.ExecuteReader(cmd);
                if (dr.Read())
                {
                    semInvfisher = new SemInvfisher();
                    RetrieveProperties(db, semInvfisher, dr);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // Closing in finally releases the reader on both the success and error paths; the
                // null check covers a throw before ExecuteReader returned.
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }
            cmd = null;
            return semInvfisher;
        }

        /// <summary>
        /// Builds the database from the named source and delegates to the Database overload,
        /// passing its result through.
        /// </summary>
        public static bool RetrieveSurveyInvfishers(string dataSourceName, Guid surveyID, SemDataSet.InvFishersDataTable invfishersTable)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                ret = RetrieveSurveyInvfishers(db, surveyID, invfishersTable);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;

            return ret;
        }

        /// <summary>
        /// Merges into the grid table without clearing it. Existing rows only get a new Name, so
        /// the other columns of those rows are not refreshed. The return value is true once every
        /// row has been read.
        /// </summary>
        public static bool RetrieveSurveyInvfishers(Database db, Guid surveyID, SemDataSet.InvFishersDataTable invfishersTable)
        {
            bool ret = false;
            DbCommand cmd = null;
            IDataReader dr = null;
            try
            {
                cmd = db.GetStoredProcCommand("SEM_InvFishers_Select_For_Survey");
                db.AddInParameter(cmd, "@Survey_ID", DbType.Guid, surveyID);
                dr = db.ExecuteReader(cmd);

                while (dr.Read())
                {
                    // FindByID looks up the table key, so loading the same survey into the same
                    // table again updates existing rows instead of adding duplicates.
                    SemDataSet.InvFishersRow row = invfishersTable.FindByID((Guid)dr["ID"]);
                    if (row == null)
                    {
                        row = invfishersTable.NewInvFishersRow();
                        row.ID = (Guid)dr["ID"];
                        row.SurveyID = (Guid)dr["Survey_ID"];
                        row.RegionID = (Guid)dr["Region_ID"];
                        row.Name = Convert.ToString(dr["Name"]);
                        // Household_Code is used only when it is all digits: "0042" gives 42,
                        // while "12A" or a null value (DBNull.ToString() is empty) gives 0. A
                        // digit string outside the Int32 range makes Convert.ToInt32 throw, which
                        // ends the loop with ret false.
                        Regex reg = new Regex(@"^\d+$");
                        if (reg.IsMatch(dr["Household_Code"].ToString()))
                        {
                            row.HouseholdNo = Convert.ToInt32(dr["Household_Code"]);
                        }
                        else
                        {
                            row.HouseholdNo = 0;
                        }
                        row.Region = Convert.ToString(dr["Region"]);
                    
                        // The row is added only after all its columns are set, so the table never
                        // holds a half-filled row from this loop.
                        invfishersTable.AddInvFishersRow(row);
                    }
                    else
                    {
                        row.Name = Convert.ToString(dr["Name"]);
                    }
                }
                ret = true;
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

            return ret;
        }

        /// <summary>
        /// Copies each non-null column onto the entity, so a null column leaves the entity's
        /// current value in place, and then loads the four child lists for the entity's ID.
        /// </summary>
        private static void RetrieveProperties(Database db, SemInvfisher semInvfisher, IDataReader dr)
        {
            if(!Convert.IsDBNull(dr["ID"])) 
                semInvfisher.ID = (Guid)dr["ID"];
            
            if (!Convert.IsDBNull(dr["Survey_ID"]))
                semInvfisher.SurveyID = (Guid)dr["Survey_ID"];
            if (!Convert.IsDBNull(dr["Region_ID"]))
                semInvfisher.RegionID = (Guid)dr["Region_ID"];
            if (!Convert.IsDBNull(dr["Household_ID"]))
                semInvfisher.HouseholdID = (Guid)dr["Household_ID"];
            if (!Convert.IsDBNull(dr["Surveyor_ID"]))
                semInvfisher.SurveyorID = (Guid)dr["Surveyor_ID"];
            if (!Convert.IsDBNull(dr["Date"]))
                semInvfisher.Date = Convert.ToDateTime(dr["Date"]);
            if (!Convert.IsDBNull(dr["Name"]))
                semInvfisher.Name = Convert.ToString(dr["Name"]);
            if (!Convert.IsDBNull(dr["Gender"]))
                semInvfisher.Gender = Convert.ToString(dr["Gender"]);
            if (!Convert.IsDBNull(dr["Age"]))
                semInvfisher.Age = Convert.ToInt32(dr["Age"]);
            if (!Convert.IsDBNull(dr["Use_Preservation"]))
                semInvfisher.UsePreservation = Convert.ToInt32(dr["Use_Preservation"]);
            
            if(!Convert.IsDBNull(dr["Comments"]))
                semInvfisher.Comments = Convert.ToString(dr["Comments"]);

            // The child loads key on semInvfisher.ID, so they depend on the ID column having been
            // copied above.
            SemInvfisherActivityDal.RetrieveFisherActivities(db, semInvfisher.ID, semInvfisher.InvfisherActivities);
            SemInvfisherPreservationMethodDal.RetrieveFisherPreservationMethods(db, semInvfisher.ID, semInvfisher.InvfisherPreservationMethods);
            // The same method fills two lists: 'G' fills the gleaning catch list and 'D' fills the
            // diving catch list.
            SemInvfisherCatchDal.RetrieveFisherActivityCatch(db, semInvfisher.ID, 'G', semInvfisher.InvfisherGleaningCatch);
            SemInvfisherCatchDal.RetrieveFisherActivityCatch(db, semInvfisher.ID, 'D', semInvfisher.InvfisherDivingCatch);

            // The main gleaning activity is taken from the first gleaning catch in load order;
            // with no gleaning catch it keeps its current value.
            if (semInvfisher.InvfisherGleaningCatch.Count > 0)
            {
                semInvfisher.MainGleaningActivityID = semInvfisher.InvfisherGleaningCatch[0].ActivityID;
            }

            // Set last so the assignments above leave the entity Unchanged; a Save straight after
            // loading then returns true without writing anything.
            semInvfisher.ObjectState = DataObjectState.Unchanged;
        }
        #endregion
    }
}
