/*
 * Loads and stores period records through stored procedures with Enterprise Library. Overloads
 * without a Database create one, from the fixed name SEMCoS_Database or, for the table load, from
 * a given name, and then delegate to overloads that work on the caller's Database. Save maps
 * ObjectState to no action, delete, insert or update. The single-record Retrieve maps every column
 * into a SemPeriod and marks it Unchanged. The table load asks for names in the current thread
 * culture's language and merges them by ID into a typed PeriodsDataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;

using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data {
    public class SemPeriodDal : Component {

        #region Delete Method

        /// <summary>
        /// Returns false on failure after passing the exception to ErrorHandler.HandleException,
        /// provided that handler returns.
        /// </summary>
        public static bool Delete(Guid id) {
            bool updated = false;

            Database db = null;

            try {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                updated = Delete(db, id);
            }
            catch (Exception ex) {
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return updated;
        }

        /// <summary>
        /// Success only means no exception was thrown, so deleting an ID that has no row still
        /// returns true.
        /// </summary>
        public static bool Delete(Database db, Guid id) {
            bool updated = false;

            try {
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Periods_Delete");
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(dbCommand);
                updated = true;
            }
            catch (Exception ex) {
                ErrorHandler.HandleException(ex);
            }

            return updated;
        }

        #endregion

        #region Save Method

        /// <summary>
        /// A null semPeriod fails inside the Database overload before its try block; the exception
        /// is caught here and the method returns false.
        /// </summary>
        public static bool Save(SemPeriod semPeriod) {
            bool updated = false;

            Database db = null;

            try {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                updated = Save(db, semPeriod);
            }
            catch (Exception ex) {
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return updated;
        }

        public static bool Save(Database db, SemPeriod semPeriod) {
            DbCommand dbCommand;

            bool updated = false;

            // An Unchanged period is reported as saved without touching the database, and a
            // Deleted one goes straight to the delete procedure.
            if (semPeriod.ObjectState == DataObjectState.Unchanged) {
                return true;
            }
            if (semPeriod.ObjectState == DataObjectState.Deleted) {
                return Delete(db, semPeriod.ID);
            }

            // Added selects insert and every other state selects update; both receive the same
            // seven parameters.
            try {
                //  Set the command type.
                if (semPeriod.ObjectState == DataObjectState.Added) {
                    dbCommand = db.GetStoredProcCommand("SEM_Periods_Insert");
                } else {
                    dbCommand = db.GetStoredProcCommand("SEM_Periods_Update");
                }

                //  Set he command parameter values.

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semPeriod.ID);
                db.AddInParameter(dbCommand, "@Name", DbType.String, semPeriod.Name);
                // YearEquiv is sent as a double and Index as a 32-bit integer, matching the
                // Year_Equiv and Index columns read back in Retrieve.
                db.AddInParameter(dbCommand, "@Year_Equiv", DbType.Double, semPeriod.YearEquiv);
                db.AddInParameter(dbCommand, "@Group", DbType.String, semPeriod.Group);
                db.AddInParameter(dbCommand, "@Index", DbType.Int32, semPeriod.Index);
                db.AddInParameter(dbCommand, "@Code", DbType.String, semPeriod.Code);
                db.AddInParameter(dbCommand, "@Comments", DbType.String, semPeriod.Comments);

                db.ExecuteNonQuery(dbCommand);
                updated = true;
            }
            catch (Exception ex) {
                ErrorHandler.HandleException(ex);
            }

            return updated;
        }

        #endregion

        // Retrieve single object.

        public static SemPeriod Retrieve(Guid id) {
            Database db = null;
            SemPeriod semPeriod = null;

            try {
                // Returns null if no row has this ID or if any step throws.
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semPeriod = Retrieve(db, id);
            } catch (Exception ex) {
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return semPeriod;
        }

        /// <summary>
        /// Without a try block, errors from the command or reader propagate to the caller. Only the
        /// first result row is mapped.
        /// </summary>
        public static SemPeriod Retrieve(Database db, Guid id) {
            SemPeriod semPeriod = null;

            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Periods_Select");
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            IDataReader dr = db.ExecuteReader(dbCommand);

            if (dr.Read()) {
                semPeriod = new SemPeriod();

                // Each column is copied only when it is not DBNull; otherwise the SemPeriod keeps
                // its default. Year_Equiv and Index go through Convert, so other numeric column
                // types such as decimal are converted too.
                if (!Convert.IsDBNull(dr["ID"])) {
                    semPeriod.ID = (Guid)dr["ID"];
                }

                if (!Convert.IsDBNull(dr["Name"])) {
                    semPeriod.Name = Convert.ToString(dr["Name"]);
                }

                if (!Convert.IsDBNull(dr["Year_Equiv"])) {
                    semPeriod.YearEquiv = Convert.ToDouble(dr["Year_Equiv"]);
                }

                if (!Convert.IsDBNull(dr["Group"])) {
                    semPeriod.Group = Convert.ToString(dr["Group"]);
                }

                if (!Convert.IsDBNull(dr["Index"])) {
                    semPeriod.Index = Convert.ToInt32(dr["Index"]);
                }

                if (!Convert.IsDBNull(dr["Code"])) {
                    semPeriod.Code = Convert.ToString(dr["Code"]);
                }

                if (!Convert.IsDBNull(dr["Comments"])) {
                    semPeriod.Comments = Convert.ToString(dr["Comments"]);
                }

                // Marking the period Unchanged last means Save skips it until something changes
                // its state.
                semPeriod.ObjectState = DataObjectState.Unchanged;
            }

            dr.Close();

            dr = null;
            db = null;
            return semPeriod;
        }

        #region Retrieve Methods

        /// <summary>
        /// Creates the database from dataSourceName and returns false if creation or the merge
        /// fails.
        /// </summary>
        public static bool Retrieve(string dataSourceName, SemDataSet.PeriodsDataTable periodsTable) {
            bool retrieved = false;

            Database db = null;

            try {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                retrieved = Retrieve(db, periodsTable);
            } catch (Exception ex) {
                ErrorHandler.HandleException(ex);
            }

            db = null;
            return retrieved;
        }

        /// <summary>
        /// Merges into an existing table: new IDs are added and existing rows only get their Name
        /// refreshed, so a later call with another culture relabels the rows in place. Rows that
        /// are gone from the database are never removed. The result is true once the whole list
        /// has been read.
        /// </summary>
        public static bool Retrieve(Database db, SemDataSet.PeriodsDataTable periodsTable) {
            bool retrieved = false;

            DbCommand dbCommand = null;
            IDataReader dr = null;

            try {
                // This list procedure returns a Period_Group column rather than the Group column
                // read by SEM_Periods_Select. For an en-US culture the language parameter is "en".
                dbCommand = db.GetStoredProcCommand("SEM_Periods_Retrieve_List");
                //  Setting the language is not retrieving all languages at that current run,
                //  The entities must be refreshed or fetched all over again for it to get all languages correctly.
                db.AddInParameter(dbCommand, "@Language", DbType.String, CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

                dr = db.ExecuteReader(dbCommand);

                while (dr.Read()) {
                    // A DBNull ID throws here, which ends the loop with false and keeps the rows
                    // already merged.
                    SemDataSet.PeriodsRow row = periodsTable.FindByID((Guid)dr["ID"]);

                    //  If row is not found.
                    if (row == null) {
                        // A new row gets ID, Name and Period_Group, and Convert.ToString gives an
                        // empty string for a DBNull value.
                        row = periodsTable.NewPeriodsRow();

                        row.ID = (Guid)dr["ID"];
                        row.Name = Convert.ToString(dr["Name"]);
                        row.Period_Group = Convert.ToString(dr["Period_Group"]);
                        periodsTable.AddPeriodsRow(row);
                    } else {
                        //Update the language properties for that row.
                        row.Name = Convert.ToString(dr["Name"]);
                    }
                }
                // This is set only after the reader is exhausted, so a partial merge reports
                // false.
                retrieved = true;
            } catch (Exception ex) {
                ErrorHandler.HandleException(ex);
            } finally {
                // The finally block closes the reader even when a cast fails mid-loop. The
                // Database belongs to the caller.
                if (dr != null && !dr.IsClosed) {
                    dr.Close();
                }
            }

            return retrieved;
        }

        #endregion

    }
}
