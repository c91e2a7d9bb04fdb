/*
 * Reads and writes finfisher survey records, with their fishery and detail children, through
 * stored procedures in a named data source. Save and Delete taking a source name open a
 * connection, start a transaction and pass it to the Database overloads. They commit only when
 * those overloads return true, and roll back otherwise. The Database overload of Save writes the
 * parent, then saves each fishery child, deletes the fisheries listed in DeletedItems and saves
 * the details, stopping at the first step that returns false. Retrieve maps one row and loads both
 * child collections. RetrieveSurveyFinfishers merges the rows of one survey into a typed
 * DataTable, keyed by ID.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Text.RegularExpressions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    public class SemFinfisherDal : Component
    {
        /// <summary>
        /// Returns false if creating the database, opening the connection or the delete fails.
        /// Exceptions are handled here and not rethrown.
        /// </summary>
        public static bool Delete(string dataSourceName, Guid id)
        {
            bool rtn = false;

            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                // The connection is disposed when the block ends, on success or after an
                // exception.
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    // The delete below runs in this transaction. Commit and Rollback follow the
                    // boolean result.
                    DbTransaction trans = conn.BeginTransaction();

                    if (Delete(db, id, trans))
                    {
                        trans.Commit();
                        rtn = true;
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return rtn;
        }

        /// <summary>
        /// The command runs inside the given transaction. Its effect is kept only if the caller
        /// later commits that transaction.
        /// </summary>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool rtn = false;

            try
            {
                #region SEM_Finfishers_DELETE

                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfishers_Delete");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(dbCommand, transaction);

                #endregion SEM_Finfishers_DELETE

                // True means only that the command ran without throwing. The number of rows
                // affected is not checked.
                rtn = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            return rtn;
        }

        /// <summary>
        /// AcceptChanges is called only after Commit. If the transaction is rolled back, the
        /// object's state is left unchanged.
        /// </summary>
        public static bool Save(string dataSourceName, SemFinfisher semFinfisher)
        {
            bool rtn = false;

            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    DbTransaction trans = conn.BeginTransaction();

                    if (Save(db, semFinfisher, trans))
                    {
                        trans.Commit();
                        semFinfisher.AcceptChanges();
                        rtn = true;
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return rtn;

        }

        /// <summary>
        /// Every write runs in the caller's transaction, and this method never commits. When a step
        /// fails it returns false, and the caller rolls back. An Unchanged parent returns true
        /// before its children are examined, so edits to fisheries or details alone are not written
        /// while the parent stays Unchanged.
        /// </summary>
        public static bool Save(Database db, SemFinfisher semFinfisher, DbTransaction transaction)
        {
            DbCommand dbCommand;

            bool rtn = false;

            if (semFinfisher.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }

            // A Deleted parent is removed by its ID alone. Its fishery and detail collections are
            // not processed on this path.
            if (semFinfisher.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semFinfisher.ID, transaction);
            }

            try
            {
                // Any state other than Unchanged, Deleted or Added takes the update branch. The
                // update sends the same fifteen parameters as the insert.
                if (semFinfisher.ObjectState == DataObjectState.Added)
                {
                    #region SEM_Finfishers_INSERT

                    dbCommand = db.GetStoredProcCommand("SEM_Finfishers_Insert");

                    db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfisher.ID);

                    db.AddInParameter(dbCommand, "@Survey_ID", DbType.Guid, semFinfisher.SurveyID);

                    db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, semFinfisher.RegionID);

                    db.AddInParameter(dbCommand, "@Household_ID", DbType.Guid, semFinfisher.HouseholdID);

                    db.AddInParameter(dbCommand, "@Surveyor_ID", DbType.Guid, semFinfisher.SurveyorID);

                    db.AddInParameter(dbCommand, "@Date", DbType.DateTime, semFinfisher.Date);

                    db.AddInParameter(dbCommand, "@Name", DbType.String, semFinfisher.Name);

                    db.AddInParameter(dbCommand, "@Gender", DbType.String, semFinfisher.Gender);

                    db.AddInParameter(dbCommand, "@Age", DbType.Int32, semFinfisher.Age);

                    db.AddInParameter(dbCommand, "@Area_Coastal", DbType.Int32, semFinfisher.AreaCoastal);

                    db.AddInParameter(dbCommand, "@Area_Lagoon", DbType.Int32, semFinfisher.AreaLagoon);

                    db.AddInParameter(dbCommand, "@Area_Outer_Reef", DbType.Int32, semFinfisher.AreaOuterReef);

                    db.AddInParameter(dbCommand, "@Area_Mangrove", DbType.Int32, semFinfisher.AreaMangrove);

                    db.AddInParameter(dbCommand, "@Area_Pelagic", DbType.Int32, semFinfisher.AreaPelagic);

                    db.AddInParameter(dbCommand, "@Comments", DbType.String, semFinfisher.Comments);

                    db.ExecuteNonQuery(dbCommand, transaction);

                    #endregion SEM_Finfishers_INSERT
                }
                else
                {
                    #region SEM_Finfishers_UPDATE

                    dbCommand = db.GetStoredProcCommand("SEM_Finfishers_Update");

                    db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfisher.ID);

                    db.AddInParameter(dbCommand, "@Survey_ID", DbType.Guid, semFinfisher.SurveyID);

                    db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, semFinfisher.RegionID);

                    db.AddInParameter(dbCommand, "@Household_ID", DbType.Guid, semFinfisher.HouseholdID);

                    db.AddInParameter(dbCommand, "@Surveyor_ID", DbType.Guid, semFinfisher.SurveyorID);

                    db.AddInParameter(dbCommand, "@Date", DbType.DateTime, semFinfisher.Date);

                    db.AddInParameter(dbCommand, "@Name", DbType.String, semFinfisher.Name);

                    db.AddInParameter(dbCommand, "@Gender", DbType.String, semFinfisher.Gender);

                    db.AddInParameter(dbCommand, "@Age", DbType.Int32, semFinfisher.Age);

                    db.AddInParameter(dbCommand, "@Area_Coastal", DbType.Int32, semFinfisher.AreaCoastal);

                    db.AddInParameter(dbCommand, "@Area_Lagoon", DbType.Int32, semFinfisher.AreaLagoon);

                    db.AddInParameter(dbCommand, "@Area_Outer_Reef", DbType.Int32, semFinfisher.AreaOuterReef);

                    db.AddInParameter(dbCommand, "@Area_Mangrove", DbType.Int32, semFinfisher.AreaMangrove);

                    db.AddInParameter(dbCommand, "@Area_Pelagic", DbType.Int32, semFinfisher.AreaPelagic);

                    db.AddInParameter(dbCommand, "@Comments", DbType.String, semFinfisher.Comments);

                    db.ExecuteNonQuery(dbCommand, transaction);


                    #endregion SEM_Finfishers_UPDATE

                }

                // Set once the parent command has run. Each child step below can only turn it back
                // to false.
                rtn = true;

                // Every fishery in the live collection is passed to SemFinfisherFisheryDal.Save in
                // the same transaction, and the first false result stops the loop.
                foreach (SemFinfisherFishery semFinfisherFishery in semFinfisher.FinfisherFisheries)
                {
                    if (!SemFinfisherFisheryDal.Save(db, semFinfisherFishery, transaction))
                    {
                        rtn = false;
                        break;
                    }
                }

                if (rtn)
                {
                    // Fisheries listed in DeletedItems are deleted by ID, and only after every
                    // live fishery has saved.
                    foreach (SemFinfisherFishery semFinfisherFisheryDeleted in semFinfisher.FinfisherFisheries.DeletedItems)
                    {
                        if (!SemFinfisherFisheryDal.Delete(db, semFinfisherFisheryDeleted.ID, transaction))
                        {
                            rtn = false;
                            break;
                        }
                    }

                }


                if (rtn)
                {
                    // The detail collection is passed whole in one call, whereas fisheries are
                    // handled one at a time.
                    if (!SemFinfisherDetailDal.Save(db, semFinfisher.FinfisherDetails, transaction))
                        rtn = false;
                    
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            return rtn;
        }

        /// <summary>
        /// Returns the loaded finfisher, or null if no row is found or if creating the database
        /// throws.
        /// </summary>
        public static SemFinfisher Retrieve(string dataSourceName, Guid id)
        {
            Database db = null;

            SemFinfisher semFinfisher = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                
                semFinfisher = Retrieve(db, id);

            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return semFinfisher;
        }

        /// <summary>
        /// Only the first row is mapped, so the method returns null when no row comes back. The
        /// finally block closes the reader on every path.
        /// </summary>
        public static SemFinfisher Retrieve(Database db, Guid id)
        {
			SemFinfisher semFinfisher = null;

			DbCommand dbCommand = null;
			IDataReader dr = null;
            
            try
            {
                #region SEM_Finfishers_SELECT

                dbCommand = db.GetStoredProcCommand("SEM_Finfishers_Select");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                dr = db.ExecuteReader(dbCommand);

                if (dr.Read())
                {
                    semFinfisher = new SemFinfisher();

                    // RetrieveProperties also loads the child collections while this reader is
                    // still open.
                    RetrieveProperties(db, semFinfisher, dr);

                }
                #endregion SEM_Finfishers_SELECT

            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
			finally
			{
				if(dr!=null && dr.IsClosed == false) dr.Close();
			}

			dbCommand = null;
			
			return semFinfisher;
		}

		/// <summary>
		/// A column holding DBNull is skipped, leaving that property at its default. ID is assigned
		/// first because both child loads below query by semFinfisher.ID.
		/// </summary>
		private static void RetrieveProperties(Database db, SemFinfisher semFinfisher, IDataReader dr)
		{
            if (!Convert.IsDBNull(dr["ID"])) semFinfisher.ID = (System.Guid)dr["ID"];

            if (!Convert.IsDBNull(dr["Survey_ID"])) semFinfisher.SurveyID = (System.Guid)dr["Survey_ID"];

            if (!Convert.IsDBNull(dr["Region_ID"])) semFinfisher.RegionID = (System.Guid)dr["Region_ID"];

            if (!Convert.IsDBNull(dr["Household_ID"])) semFinfisher.HouseholdID = (System.Guid)dr["Household_ID"];

            if (!Convert.IsDBNull(dr["Surveyor_ID"])) semFinfisher.SurveyorID = (System.Guid)dr["Surveyor_ID"];

            if (!Convert.IsDBNull(dr["Date"])) semFinfisher.Date = Convert.ToDateTime(dr["Date"]);

            if (!Convert.IsDBNull(dr["Name"])) semFinfisher.Name = Convert.ToString(dr["Name"]);

            if (!Convert.IsDBNull(dr["Gender"])) semFinfisher.Gender = Convert.ToString(dr["Gender"]);

            if (!Convert.IsDBNull(dr["Age"])) semFinfisher.Age = Convert.ToInt32(dr["Age"]);

            if (!Convert.IsDBNull(dr["Area_Coastal"])) semFinfisher.AreaCoastal = Convert.ToInt32(dr["Area_Coastal"]);

            if (!Convert.IsDBNull(dr["Area_Lagoon"])) semFinfisher.AreaLagoon = Convert.ToInt32(dr["Area_Lagoon"]);

            if (!Convert.IsDBNull(dr["Area_Outer_Reef"])) semFinfisher.AreaOuterReef = Convert.ToInt32(dr["Area_Outer_Reef"]);

            if (!Convert.IsDBNull(dr["Area_Mangrove"])) semFinfisher.AreaMangrove = Convert.ToInt32(dr["Area_Mangrove"]);

            if (!Convert.IsDBNull(dr["Area_Pelagic"])) semFinfisher.AreaPelagic = Convert.ToInt32(dr["Area_Pelagic"]);

            if (!Convert.IsDBNull(dr["Comments"])) semFinfisher.Comments = Convert.ToString(dr["Comments"]);


            SemFinfisherDetailDal.RetrieveFinfisherDetails(db, semFinfisher.ID, semFinfisher.FinfisherDetails);
          
            SemFinfisherFisheryDal.RetrieveFinfisherFisheries(db, semFinfisher.ID, semFinfisher.FinfisherFisheries);
        
            // The state is set last, after the children are loaded. Save on a freshly read object
            // then returns true without writing anything.
            semFinfisher.ObjectState = DataObjectState.Unchanged;
		}

        /// <summary>
        /// Returns the result of the Database overload, or false if creating the database throws.
        /// </summary>
        public static bool RetrieveSurveyFinfishers(string dataSourceName, Guid surveyID, SemDataSet.FinFishersDataTable finfishersTable)
        {
            bool rtn = false;

            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                rtn = RetrieveSurveyFinfishers(db, surveyID, finfishersTable);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return rtn;
        }

        /// <summary>
        /// Merges rows into the given table instead of replacing its contents. For an ID already in
        /// the table, only Name is refreshed; a new ID gets a full row. For example, if the table
        /// holds ID A and the result returns A and B, A's name is updated and B is added.
        /// </summary>
        public static bool RetrieveSurveyFinfishers(Database db, Guid surveyID, SemDataSet.FinFishersDataTable finfishersTable)
        {
            bool rtn = false;

            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                #region SEM_FinFishers_Select_For_Survey

                dbCommand = db.GetStoredProcCommand("SEM_FinFishers_Select_For_Survey");

                db.AddInParameter(dbCommand, "@Survey_ID", DbType.Guid, surveyID);

                dr = db.ExecuteReader(dbCommand);

                while (dr.Read())
                {

                    // FindByID looks up the typed table's key, so an ID repeated in the result
                    // updates the same row and never adds a second one.
                    SemDataSet.FinFishersRow finfishersRow = finfishersTable.FindByID((System.Guid)dr["ID"]);

                    if (finfishersRow == null)
                    {
                       
                        finfishersRow = finfishersTable.NewFinFishersRow();

                        finfishersRow.ID = (System.Guid)dr["ID"];

                        // Survey_ID and Region_ID are cast with no DBNull check. A null in either
                        // column throws, and the handled exception makes the method return false,
                        // keeping the rows added so far.
                        finfishersRow.SurveyID = (System.Guid)dr["Survey_ID"];

                        finfishersRow.RegionID = (System.Guid)dr["Region_ID"];

                        finfishersRow.Name = Convert.ToString(dr["Name"]);

                        // HouseholdNo takes Household_Code only when the code is all digits. "12"
                        // gives 12, while "A12", "" or DBNull (whose text is empty) give 0. A
                        // digit string too large for Int32 makes Convert.ToInt32 throw, which ends
                        // the merge with false.
                        Regex regex = new Regex(@"^\d+$");

                        if (regex.IsMatch(dr["Household_Code"].ToString()))
                        {
                            finfishersRow.HouseholdNo = Convert.ToInt32(dr["Household_Code"]);
                        }
                        else
                        {
                            finfishersRow.HouseholdNo = 0;
                        }
                        
                        finfishersRow.Region = Convert.ToString(dr["Region"]);
                       
                        // The new row is added to the table with the Added row state. This method
                        // does not call AcceptChanges on the table.
                        finfishersTable.AddFinFishersRow(finfishersRow);
                    }
                    else
                    {
                        // For a row already in the table, only Name is replaced. Its other columns
                        // keep their earlier values.
                        finfishersRow.Name = Convert.ToString(dr["Name"]);
                    }
                }

                #endregion SEM_FinFishers_Select_For_Survey

                rtn = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // Closes the reader on every path, including after a handled exception.
                if (dr != null && dr.IsClosed == false) dr.Close();
            }

            return rtn;

        }
    }
}
