/*
 * Writes household survey records to the database through stored procedures and reads them back,
 * together with their male and female members, finfish meals and seafood meals. Each public
 * operation has two overloads: one takes a data source name and creates the Database itself, and
 * the other takes a Database, plus a transaction for writes, so it can join a larger unit of work.
 * Save chooses delete, insert or update from the entity's ObjectState, then saves and deletes
 * child rows through the child DAL classes in a fixed order, stopping at the first false. Caught
 * exceptions go to ErrorHandler.HandleException, and if that returns, the method returns false or
 * null. Retrieve fills one entity from a single-row reader, and RetrieveSurveyHouseholds merges a
 * survey's household list into a typed data table.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Text.RegularExpressions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// DAL Component for SemHousehold entity
    /// </summary>
    public class SemHouseholdDal:Component
    {
        /// <summary>
        /// Delete an existing instance of SemHousehold
        /// Transaction-functionality included
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(string dataSourceName, Guid id)
        {
            // Stays false unless the inner Delete reports success and the commit completes, so an
            // exception from Commit also yields false.
            bool blnOperationSucceeded = false;

            Database db=null;

            try
            {
                // CreateDatabase looks up the named connection in Enterprise Library
                // configuration, so an unknown name throws here and goes to the catch block.
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                using (DbConnection cn = db.CreateConnection())
                {
                    // The connection must be open before a transaction can be started on it.
                    cn.Open();

                    // The transaction is bound to cn. The inner Delete passes it to
                    // ExecuteNonQuery, which runs the command on that transaction's connection.
                    DbTransaction tr = cn.BeginTransaction();

                    // The inner overload catches its own exceptions and returns false, so a failed
                    // delete arrives here as false rather than as an exception.
                    if (Delete(db, id, tr))
                    {
                        tr.Commit();
                        blnOperationSucceeded = true;
                    }
                    else
                    {
                        // Rolled back on a false result, so nothing from the attempt stays in the
                        // database.
                        tr.Rollback();
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            db = null;

            return blnOperationSucceeded;
        }

        /// <summary>
        /// Delete an existing instance of SemHousehold
        /// Runs in the caller's transaction
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            // Set to true once ExecuteNonQuery returns. Its affected-row count is ignored, so an
            // ID with no matching row still reports success.
            bool blnOperationSucceeded = false;

            try
            {
                DbCommand cmd = db.GetStoredProcCommand("SEM_Households_Delete");
                // The ID is the only input. The stored procedure decides which rows are removed.
                db.AddInParameter(cmd, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(cmd, transaction);

                blnOperationSucceeded = true;
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            return blnOperationSucceeded;
        }

        /// <summary>
        /// Insert if new or update if already exits
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="semHousehold"></param>
        /// <returns></returns>
        public static bool Save(string dataSourceName, SemHousehold semHousehold)
        {
            // Stays false unless the inner Save returns true, the commit succeeds and
            // AcceptChanges runs.
            bool blnOperationSucceeded = false;

            Database db=null;

            try
            {
                // An unknown data source name throws here, and the method returns false without
                // opening any connection.
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                using (DbConnection cn = db.CreateConnection())
                {
                    cn.Open();

                    // A single transaction covers the household row and every child save and
                    // delete that the inner Save performs.
                    DbTransaction tr = cn.BeginTransaction();

                    // A false result can come from the household command or from any child save or
                    // delete, and in each case everything is rolled back.
                    if (Save(db, semHousehold, tr))
                    {
                        tr.Commit();
                        // AcceptChanges runs only after Commit succeeds. On the rollback path this
                        // class leaves the entity untouched, so the same object can be submitted
                        // again.
                        semHousehold.AcceptChanges();
                        blnOperationSucceeded = true;
                    }
                    else
                    {
                        tr.Rollback();
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            db = null;

            return blnOperationSucceeded;
        }

        /// <summary>
        /// Insert if new or update if already exits
        /// </summary>
        /// <param name="db"></param>
        /// <param name="semHousehold"></param>
        /// <returns></returns>
        public static bool Save(Database db, SemHousehold semHousehold, DbTransaction transaction)
        {
            DbCommand cmd;
            bool blnAllSaved = false;

            // An Unchanged household returns true at once, and its child collections are not
            // visited. Child rows are therefore written only when the household itself is Added,
            // Deleted or in another changed state.
            if (semHousehold.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }

            // delete
            if (semHousehold.ObjectState == DataObjectState.Deleted)
            {
                // A Deleted household is removed by ID in the caller's transaction, and no child
                // collection is visited.
                return Delete(db, semHousehold.ID, transaction);
            }

            // insert or update
            try
            {
                // Added selects the insert procedure. Every other state that reaches this point
                // takes the update procedure.
                if (semHousehold.ObjectState == DataObjectState.Added)
                {
                    // The ID sent to the insert comes from the entity itself. No output parameter
                    // is read back, so the key must be set before Save is called.
                    cmd = db.GetStoredProcCommand("SEM_Households_Insert");
                }
                else
                {
                    cmd = db.GetStoredProcCommand("SEM_Households_Update");
                }

                // Insert and update get an identical parameter list, so both procedures must
                // accept the same parameter names.
                db.AddInParameter(cmd, "@ID", DbType.Guid, semHousehold.ID);
                db.AddInParameter(cmd, "@Survey_ID", DbType.Guid, semHousehold.SurveyID);
                db.AddInParameter(cmd, "@Region_ID", DbType.Guid, semHousehold.RegionID);

                db.AddInParameter(cmd, "@Surveyor_ID", DbType.Guid, semHousehold.SurveyorID);

                // Strings go through as DbType.String, and this code applies no length checks. Any
                // limits come from the procedure parameters.
                db.AddInParameter(cmd, "@Code", DbType.String, semHousehold.Code );
                db.AddInParameter(cmd, "@Date", DbType.DateTime, semHousehold.Date);

                db.AddInParameter(cmd, "@Interviewee_Name", DbType.String, semHousehold.IntervieweeName   );
                db.AddInParameter(cmd, "@Interviewee_Gender", DbType.String, semHousehold.IntervieweeGender   );
                // Counts and ranks are sent as Int32, while meal frequency values and can counts
                // are sent as Double.
                db.AddInParameter(cmd, "@Interviewee_Age", DbType.Int32, semHousehold.IntervieweeAge );
                db.AddInParameter(cmd, "@Number_People", DbType.Int32, semHousehold.NumberPeople );

                db.AddInParameter(cmd, "@Meal_Freq_Fresh_Fish_Value", DbType.Double, semHousehold.MealFreqFreshFishValue );
                db.AddInParameter(cmd, "@Meal_Freq_Fresh_Fish_Period_ID", DbType.Guid, semHousehold.MealFreqFreshFishPeriodID );

                db.AddInParameter(cmd, "@Meal_Freq_Seafood_Value", DbType.Double, semHousehold.MealFreqSeafoodValue   );
                db.AddInParameter(cmd, "@Meal_Freq_Seafood_Period_ID", DbType.Guid, semHousehold.MealFreqSeafoodPeriodID );

                db.AddInParameter(cmd, "@Meal_Freq_Canned_Fish_Value", DbType.Double, semHousehold.MealFreqCannedFishValue   );
                db.AddInParameter(cmd, "@Meal_Freq_Canned_Fish_Period_ID", DbType.Guid, semHousehold.MealFreqCannedFishPeriodID );

                db.AddInParameter(cmd, "@Number_Invert_Male_Fishers", DbType.Int32, semHousehold.NumberInvertMaleFishers   );

                db.AddInParameter(cmd, "@Number_Invert_Female_Fishers", DbType.Int32, semHousehold.NumberInvertFemaleFishers   );

                db.AddInParameter(cmd, "@Number_Finfish_Male_Fishers", DbType.Int32, semHousehold.NumberFinfishMaleFishers   );

                db.AddInParameter(cmd, "@Number_Finfish_Female_Fishers", DbType.Int32, semHousehold.NumberFinfishFemaleFishers  );

                db.AddInParameter(cmd, "@Number_Both_Male_Fishers", DbType.Int32, semHousehold.NumberBothMaleFishers   );

                db.AddInParameter(cmd, "@Number_Both_Female_Fishers", DbType.Int32, semHousehold.NumberBothFemaleFishers   );

                db.AddInParameter(cmd, "@Owns_Boats", DbType.Int32, semHousehold.OwnsBoats );

                db.AddInParameter(cmd, "@Number_Canoes", DbType.Int32, semHousehold.NumberCanoes );

                db.AddInParameter(cmd, "@Number_Sail_Boats", DbType.Int32, semHousehold.NumberSailBoats );

                db.AddInParameter(cmd, "@Number_Motor_Boats", DbType.Int32, semHousehold.NumberMotorBoats );

                db.AddInParameter(cmd, "@Income_Fishing_Rank", DbType.Int32, semHousehold.IncomeFishingRank  );

                db.AddInParameter(cmd, "@Income_Agriculture_Rank", DbType.Int32, semHousehold.IncomeAgricultureRank   );

                db.AddInParameter(cmd, "@Income_Salary_Rank", DbType.Int32, semHousehold.IncomeSalaryRank   );

                db.AddInParameter(cmd, "@Income_Other_Rank", DbType.Int32, semHousehold.IncomeOtherRank  );

                // Three optional keys (income source and the two market places) are left out
                // entirely when they equal Guid.Empty, so the procedure gets no value instead of
                // Guid.Empty. The period IDs and the other keys are always sent.
                if (semHousehold.IncomeSourceID != Guid.Empty)
                {
                    db.AddInParameter(cmd, "@Income_Source_ID", DbType.Guid, semHousehold.IncomeSourceID  );
                }

                db.AddInParameter(cmd, "@Number_Small_Cans", DbType.Double, semHousehold.NumberSmallCans );

                db.AddInParameter(cmd, "@Number_Medium_Cans", DbType.Double, semHousehold.NumberMediumCans  );

                db.AddInParameter(cmd, "@Number_Large_Cans", DbType.Double, semHousehold.NumberLargeCans  );

                db.AddInParameter(cmd, "@Finfish_Origin_Caught_Rank", DbType.Int32, semHousehold.FinfishOriginCaughtRank );

                db.AddInParameter(cmd, "@Finfish_Origin_Given_Rank", DbType.Int32, semHousehold.FinfishOriginGivenRank   );

                db.AddInParameter(cmd, "@Finfish_Origin_Bought_Rank", DbType.Int32, semHousehold.FinfishOriginBoughtRank   );

                if (semHousehold.FinfishOriginMarketPlaceID != Guid.Empty)
                {
                    db.AddInParameter(cmd, "@Finfish_Origin_Market_Place_ID", DbType.Guid, semHousehold.FinfishOriginMarketPlaceID  );
                }

                db.AddInParameter(cmd, "@Invert_Origin_Caught_Rank", DbType.Int32, semHousehold.InvertOriginCaughtRank  );

                db.AddInParameter(cmd, "@Invert_Origin_Given_Rank", DbType.Int32, semHousehold.InvertOriginGivenRank  );

                db.AddInParameter(cmd, "@Invert_Origin_Bought_Rank", DbType.Int32, semHousehold.InvertOriginBoughtRank  );

                if (semHousehold.InvertOriginMarketPlaceID != Guid.Empty)
                {
                    db.AddInParameter(cmd, "@Invert_Origin_Market_Place_ID", DbType.Guid, semHousehold.InvertOriginMarketPlaceID   );
                }

                db.AddInParameter(cmd, "@Comments", DbType.String, semHousehold.Comments);

                // The household row is written before any child. Every child save and delete then
                // runs after it, in the same transaction.
                db.ExecuteNonQuery(cmd, transaction);

                // Set to true only after the household command succeeds. Each later block checks
                // the flag, so the first failure skips all remaining child work.
                blnAllSaved = true;

                // Existing and new male members are saved first, each by its own DAL with the same
                // db and transaction. The loop stops at the first false.
                foreach (SemHouseholdMember o in semHousehold.HHMembersMales)
                {
                    if (!SemHouseholdMemberDal.Save(db, o, transaction))
                    {
                        blnAllSaved = false;
                        break;
                    }
                }

                if (blnAllSaved)
                {
                    // DeletedItems holds members removed from the collection, and they are deleted
                    // by ID. This runs only after the live members have saved without a false.
                    foreach (SemHouseholdMember o in semHousehold.HHMembersMales.DeletedItems)
                    {
                        if (!SemHouseholdMemberDal.Delete(db, o.ID, transaction))
                        {
                            blnAllSaved = false;
                            break;
                        }
                    }
                }

                if (blnAllSaved)
                {
                    // The order continues with female members (save, then delete), finfish meals,
                    // and seafood meals. The pattern is the same each time: save the live items,
                    // then delete the removed ones.
                    foreach (SemHouseholdMember o in semHousehold.HHMembersFemales)
                    {
                        if (!SemHouseholdMemberDal.Save(db, o, transaction))
                        {
                            blnAllSaved = false;
                            break;
                        }
                    }
                }

                if (blnAllSaved)
                {
                    foreach (SemHouseholdMember o in semHousehold.HHMembersFemales.DeletedItems)
                    {
                        if (!SemHouseholdMemberDal.Delete(db, o.ID, transaction))
                        {
                            blnAllSaved = false;
                            break;
                        }
                    }
                }

                if (blnAllSaved)
                {
                    foreach (SemFinfishMeal o in semHousehold.FinfishMeals)
                    {
                        if (!SemFinfishMealDal.Save(db, o, transaction))
                        {
                            blnAllSaved = false;
                            break;
                        }
                    }
                }

                if (blnAllSaved)
                {
                    // A removed finfish meal is deleted by its ID alone, through SemFinfishMealDal
                    // in the caller's transaction.
                    foreach (SemFinfishMeal o in semHousehold.FinfishMeals.DeletedItems)
                    {
                        if (!SemFinfishMealDal.Delete(db, o.ID, transaction))
                        {
                            blnAllSaved = false;
                            break;
                        }
                    }
                }

                if (blnAllSaved)
                {
                    foreach (SemSeafoodMeal o in semHousehold.SeafoodMeals)
                    {
                        if (!SemSeafoodMealDal.Save(db, o, transaction))
                        {
                            blnAllSaved = false;
                            break;
                        }
                    }
                }

                if (blnAllSaved)
                {
                    // Seafood meal deletions come last. A false here still makes the whole Save
                    // return false.
                    foreach (SemSeafoodMeal o in semHousehold.SeafoodMeals.DeletedItems)
                    {
                        if (!SemSeafoodMealDal.Delete(db, o.ID, transaction))
                        {
                            blnAllSaved = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // An exception while building or running the household command leaves blnAllSaved
                // false. The outer Save then turns that into a rollback.
                ErrorHandler.HandleException(exc);
            }

            // Only true when the household row and every child operation attempted reported
            // success.
            return blnAllSaved;
        }

        /// <summary>
        /// Get a row of Household data with data-reader
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static SemHousehold Retrieve(string dataSourceName, Guid id)
        {
            Database db=null;
            SemHousehold semHousehold = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                // Returns null when no row matches the ID, or when an error is handled.
                semHousehold = Retrieve(db, id);
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            db = null;

            return semHousehold;
        }

        /// <summary>
        /// Get a row of Household data with data-reader
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static SemHousehold Retrieve(Database db, Guid id)
        {
            SemHousehold semHousehold = null;
            DbCommand cmd = null;
            IDataReader dr = null;

            try
            {
                cmd = db.GetStoredProcCommand("SEM_Households_Select");

                db.AddInParameter(cmd, "@ID", DbType.Guid, id);

                // With no transaction, Enterprise Library's ExecuteReader opens its own connection
                // and ties it to the reader. Closing the reader in the finally block also releases
                // that connection.
                dr = db.ExecuteReader(cmd);

                // Only the first row is read. Any further rows are ignored.
                if (dr.Read())
                {
                    // The entity is created only when a row exists, so a missing ID returns null
                    // rather than an empty household.
                    semHousehold = new SemHousehold();
                    // The child collections are loaded inside RetrieveProperties while this reader
                    // is still open, which issues further queries.
                    RetrieveProperties(db, semHousehold, dr);
                }

            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }
            finally
            {
                // Runs on both success and failure, so the reader and its connection are not left
                // open after an exception.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }

            cmd = null;

            return semHousehold;
        }

        /// <summary>
        /// Populate an instance of SemHousehold with the data read from the data-reader
        /// </summary>
        /// <param name="db"></param>
        /// <param name="semHousehold"></param>
        /// <param name="dr"></param>
        private static void RetrieveProperties(Database db, SemHousehold semHousehold, IDataReader dr)
        {
            // Each column is copied only when it is not DBNull, so a NULL leaves that property at
            // the value the new SemHousehold already had. GUID columns are cast directly and must
            // hold uniqueidentifier values.
            if (!Convert.IsDBNull(dr["ID"]))
            {
                semHousehold.ID = (Guid)dr["ID"];
            }

            if (!Convert.IsDBNull(dr["Survey_ID"]))
            {
                semHousehold.SurveyID = (Guid)dr["Survey_ID"];
            }

            if (!Convert.IsDBNull(dr["Region_ID"]))
            {
                semHousehold.RegionID = (Guid)dr["Region_ID"];
            }

            if (!Convert.IsDBNull(dr["Surveyor_ID"]))
            {
                semHousehold.SurveyorID = (Guid)dr["Surveyor_ID"];
            }

            if (!Convert.IsDBNull(dr["Code"]))
            {
                // Convert.ToString is used for text columns, so non-string column types are turned
                // into text instead of failing.
                semHousehold.Code = Convert.ToString(dr["Code"]);
            }

            if (!Convert.IsDBNull(dr["Date"]))
            {
                semHousehold.Date = Convert.ToDateTime(dr["Date"]);
            }

            if (!Convert.IsDBNull(dr["Interviewee_Name"]))
            {
                semHousehold.IntervieweeName = Convert.ToString(dr["Interviewee_Name"]);
            }

            if (!Convert.IsDBNull(dr["Interviewee_Gender"]))
            {
                semHousehold.IntervieweeGender = Convert.ToString(dr["Interviewee_Gender"]);
            }

            if (!Convert.IsDBNull(dr["Interviewee_Age"]))
            {
                // Numbers go through Convert, so any numeric column type is accepted.
                // Convert.ToInt32 rounds a fractional value to the nearest even integer, for
                // example 2.5 gives 2 and 3.5 gives 4.
                semHousehold.IntervieweeAge = Convert.ToInt32(dr["Interviewee_Age"]);
            }

            if (!Convert.IsDBNull(dr["Number_People"]))
            {
                semHousehold.NumberPeople = Convert.ToInt32(dr["Number_People"]);
            }

            if (!Convert.IsDBNull(dr["Meal_Freq_Fresh_Fish_Value"]))
            {
                semHousehold.MealFreqFreshFishValue = Convert.ToDouble(dr["Meal_Freq_Fresh_Fish_Value"]);
            }

            if (!Convert.IsDBNull(dr["Meal_Freq_Fresh_Fish_Period_ID"]))
            {
                semHousehold.MealFreqFreshFishPeriodID = (Guid)dr["Meal_Freq_Fresh_Fish_Period_ID"];
            }

            if (!Convert.IsDBNull(dr["Meal_Freq_Seafood_Value"]))
            {
                semHousehold.MealFreqSeafoodValue = Convert.ToDouble(dr["Meal_Freq_Seafood_Value"]);
            }

            if (!Convert.IsDBNull(dr["Meal_Freq_Seafood_Period_ID"]))
            {
                semHousehold.MealFreqSeafoodPeriodID = (Guid)dr["Meal_Freq_Seafood_Period_ID"];
            }

            if (!Convert.IsDBNull(dr["Meal_Freq_Canned_Fish_Value"]))
            {
                semHousehold.MealFreqCannedFishValue = Convert.ToDouble(dr["Meal_Freq_Canned_Fish_Value"]);
            }

            if (!Convert.IsDBNull(dr["Meal_Freq_Canned_Fish_Period_ID"]))
            {
                semHousehold.MealFreqCannedFishPeriodID = (Guid)dr["Meal_Freq_Canned_Fish_Period_ID"];
            }

            if (!Convert.IsDBNull(dr["Number_Invert_Male_Fishers"]))
            {
                semHousehold.NumberInvertMaleFishers = Convert.ToInt32(dr["Number_Invert_Male_Fishers"]);
            }

            if (!Convert.IsDBNull(dr["Number_Invert_Female_Fishers"]))
            {
                semHousehold.NumberInvertFemaleFishers = Convert.ToInt32(dr["Number_Invert_Female_Fishers"]);
            }

            if (!Convert.IsDBNull(dr["Number_Finfish_Male_Fishers"]))
            {
                semHousehold.NumberFinfishMaleFishers = Convert.ToInt32(dr["Number_Finfish_Male_Fishers"]);
            }

            if (!Convert.IsDBNull(dr["Number_Finfish_Female_Fishers"]))
            {
                semHousehold.NumberFinfishFemaleFishers = Convert.ToInt32(dr["Number_Finfish_Female_Fishers"]);
            }

            if (!Convert.IsDBNull(dr["Number_Both_Male_Fishers"]))
            {
                semHousehold.NumberBothMaleFishers = Convert.ToInt32(dr["Number_Both_Male_Fishers"]);
            }

            if (!Convert.IsDBNull(dr["Number_Both_Female_Fishers"]))
            {
                semHousehold.NumberBothFemaleFishers = Convert.ToInt32(dr["Number_Both_Female_Fishers"]);
            }

            if (!Convert.IsDBNull(dr["Owns_Boats"]))
            {
                semHousehold.OwnsBoats = Convert.ToInt32(dr["Owns_Boats"]);
            }

            if (!Convert.IsDBNull(dr["Number_Canoes"]))
            {
                semHousehold.NumberCanoes = Convert.ToInt32(dr["Number_Canoes"]);
            }

            if (!Convert.IsDBNull(dr["Number_Sail_Boats"]))
            {
                semHousehold.NumberSailBoats = Convert.ToInt32(dr["Number_Sail_Boats"]);
            }

            if (!Convert.IsDBNull(dr["Number_Motor_Boats"]))
            {
                semHousehold.NumberMotorBoats = Convert.ToInt32(dr["Number_Motor_Boats"]);
            }

            if (!Convert.IsDBNull(dr["Income_Fishing_Rank"]))
            {
                semHousehold.IncomeFishingRank = Convert.ToInt32(dr["Income_Fishing_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Income_Agriculture_Rank"]))
            {
                semHousehold.IncomeAgricultureRank = Convert.ToInt32(dr["Income_Agriculture_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Income_Salary_Rank"]))
            {
                semHousehold.IncomeSalaryRank = Convert.ToInt32(dr["Income_Salary_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Income_Other_Rank"]))
            {
                semHousehold.IncomeOtherRank = Convert.ToInt32(dr["Income_Other_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Income_Source_ID"]))
            {
                // The optional keys that Save leaves out when they equal Guid.Empty come back
                // here. A NULL column leaves the property at its initial value.
                semHousehold.IncomeSourceID = (Guid)dr["Income_Source_ID"];
            }

            if (!Convert.IsDBNull(dr["Number_Small_Cans"]))
            {
                semHousehold.NumberSmallCans = Convert.ToDouble(dr["Number_Small_Cans"]);
            }

            if (!Convert.IsDBNull(dr["Number_Medium_Cans"]))
            {
                semHousehold.NumberMediumCans = Convert.ToDouble(dr["Number_Medium_Cans"]);
            }

            if (!Convert.IsDBNull(dr["Number_Large_Cans"]))
            {
                semHousehold.NumberLargeCans = Convert.ToDouble(dr["Number_Large_Cans"]);
            }

            if (!Convert.IsDBNull(dr["Finfish_Origin_Caught_Rank"]))
            {
                semHousehold.FinfishOriginCaughtRank = Convert.ToInt32(dr["Finfish_Origin_Caught_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Finfish_Origin_Given_Rank"]))
            {
                semHousehold.FinfishOriginGivenRank = Convert.ToInt32(dr["Finfish_Origin_Given_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Finfish_Origin_Bought_Rank"]))
            {
                semHousehold.FinfishOriginBoughtRank = Convert.ToInt32(dr["Finfish_Origin_Bought_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Finfish_Origin_Market_Place_ID"]))
            {
                semHousehold.FinfishOriginMarketPlaceID = (Guid)dr["Finfish_Origin_Market_Place_ID"];
            }

            if (!Convert.IsDBNull(dr["Invert_Origin_Caught_Rank"]))
            {
                semHousehold.InvertOriginCaughtRank = Convert.ToInt32(dr["Invert_Origin_Caught_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Invert_Origin_Given_Rank"]))
            {
                semHousehold.InvertOriginGivenRank = Convert.ToInt32(dr["Invert_Origin_Given_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Invert_Origin_Bought_Rank"]))
            {
                semHousehold.InvertOriginBoughtRank = Convert.ToInt32(dr["Invert_Origin_Bought_Rank"]);
            }

            if (!Convert.IsDBNull(dr["Invert_Origin_Market_Place_ID"]))
            {
                semHousehold.InvertOriginMarketPlaceID = (Guid)dr["Invert_Origin_Market_Place_ID"];
            }

            if (!Convert.IsDBNull(dr["Comments"]))
            {
                semHousehold.Comments = Convert.ToString(dr["Comments"]);
            }

            // Child collections are filled after the scalar fields because each query is keyed by
            // semHousehold.ID, which must already be set from the row.
            SemSeafoodMealDal.RetrieveHouseholdMeals(db, semHousehold.ID, semHousehold.SeafoodMeals);
            SemFinfishMealDal.RetrieveHouseholdMeals(db, semHousehold.ID, semHousehold.FinfishMeals);
            // Members are loaded twice with the codes 'M' and 'F', which split them into the male
            // and female collections that Save later walks separately.
            SemHouseholdMemberDal.RetrieveHouseholdMembers(db, 'M', semHousehold.ID, semHousehold.HHMembersMales);
            SemHouseholdMemberDal.RetrieveHouseholdMembers(db, 'F', semHousehold.ID, semHousehold.HHMembersFemales);

            // Set last so that a freshly loaded household counts as having nothing to write. Save
            // then returns true at once until something changes it.
            semHousehold.ObjectState = DataObjectState.Unchanged;
        }

        /// <summary>
        /// Retrieve list of Households for one survey
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="surveyID"></param>
        /// <param name="householdsTable"></param>
        /// <returns></returns>
        public static bool RetrieveSurveyHouseholds(string dataSourceName, Guid surveyID, SemDataSet.HouseholdsDataTable householdsTable)
        {
            bool blnOperationSucceeded = false;
            Database db=null;

            try
            {
                // An invalid data source name throws here, and the method returns false without
                // touching the table.
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                blnOperationSucceeded = RetrieveSurveyHouseholds(db, surveyID, householdsTable);
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }

            db = null;

            return blnOperationSucceeded;
        }

        /// <summary>
        /// Populate householdsTable with list of Households for one survey
        /// </summary>
        /// <param name="db"></param>
        /// <param name="surveyID"></param>
        /// <param name="householdsTable"></param>
        /// <returns></returns>
        public static bool RetrieveSurveyHouseholds(Database db, Guid surveyID, SemDataSet.HouseholdsDataTable householdsTable)
        {
            bool blnOperationSucceeded = false;
            DbCommand cmd = null;
            IDataReader dr = null;

            try
            {
                cmd = db.GetStoredProcCommand("SEM_Households_Select_For_Survey");
                // The survey ID is the procedure's only filter. The rows it returns are merged
                // into the caller's table, not loaded into an empty one.
                db.AddInParameter(cmd, "@Survey_ID", DbType.Guid, surveyID);

                dr = db.ExecuteReader(cmd);

                // Rows are merged by ID. A new ID gets a full row, while an existing ID, including
                // a repeat within this result, only has its Name replaced.
                while (dr.Read())
                {
                    // FindByID requires ID to be the primary key of the typed table. Casting
                    // dr["ID"] throws when the column is NULL.
                    SemDataSet.HouseholdsRow o = householdsTable.FindByID((Guid)dr["ID"]);

                    if (o == null)
                    {
                        o = householdsTable.NewHouseholdsRow();

                        o.ID = (Guid)dr["ID"];
                        // These columns are cast directly without DBNull checks, so a NULL key
                        // throws. The method then returns false, and the rows added before it stay
                        // in the table.
                        o.SurveyID = (Guid)dr["Survey_ID"];
                        o.RegionID = (Guid)dr["Region_ID"];

                        o.Name = Convert.ToString(dr["Name"]);

                        // Household_Code only holds the number of the household (ie #15)
                        Regex rg = new Regex(@"^\d+$"); // digits only

                        // Only all-digit codes become numbers: "15" gives 15, while "15a", an
                        // empty string or DBNull (whose ToString is empty) give 0. A digit string
                        // too large for Int32, such as "99999999999", passes the pattern but makes
                        // Convert.ToInt32 throw, which makes the method return false.
                        if (rg.IsMatch(dr["Household_Code"].ToString()))
                        {
                            o.HouseholdNo = Convert.ToInt32(dr["Household_Code"]);
                        }
                        else
                        {
                            // Zero is the fallback for any code that does not match the pattern.
                            o.HouseholdNo = 0;
                        }

                        o.Region = Convert.ToString(dr["Region"]);

                        // The row is added only after every column is set, so a failure partway
                        // through never leaves a half-filled row in the table.
                        householdsTable.AddHouseholdsRow(o);
                    }
                    else
                    {
                        // Existing rows keep their other columns, such as Region and HouseholdNo,
                        // and pick up only the latest Name.
                        o.Name = Convert.ToString(dr["Name"]);
                    }
                }

                // True only when the whole result set was read without an exception.
                blnOperationSucceeded = true;
            }
            catch (Exception exc)
            {
                ErrorHandler.HandleException(exc);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }

            return blnOperationSucceeded;
        }
    }
}
