/*
 * Reads and writes invertebrate vernacular records through stored procedures on an Enterprise
 * Library Database. Delete and Save take a data source name for DatabaseFactory, whereas
 * Retrieve(Guid) always opens the "SEMCoS_Database" entry. The overloads that create the database
 * catch and report exceptions and return false or null. No method here takes a DbTransaction, so
 * every command runs on its own. Region lookups either refill a BindingList of full entities or
 * merge ID, region and name into a typed SemDataSet table by ID. Entities mapped by
 * RetrieveProperties end up Unchanged.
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
    public class SemInvertebrateVernacularDal : Component
    {
        /// <summary>
        /// DatabaseFactory resolves the name, so an unknown name throws there and is reported as
        /// false.
        /// </summary>
        public static bool Delete(string dataSourceName, Guid id)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                success = Delete(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        /// <summary>
        /// Runs without a transaction. True only means the procedure ran without throwing; the
        /// number of affected rows is not checked.
        /// </summary>
        public static bool Delete(Database db, Guid id)
        {
            bool success = false;
            try
            {
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Invertebrate_Vernaculars_Delete");
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(dbCommand);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }

        public static bool Save(string dataSourceName, SemInvertebrateVernacular semInvertebrateVernacular)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                success = Save(db, semInvertebrateVernacular);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        /// <summary>
        /// Unchanged returns true with no command, and Deleted delegates to Delete. Added runs the
        /// insert procedure and every other state runs update, each with the same seven parameters.
        /// ObjectState is left as it was after a successful write.
        /// </summary>
        public static bool Save(Database db, SemInvertebrateVernacular semInvertebrateVernacular)
        {
            DbCommand dbCommand;
            bool success = false;
            if (semInvertebrateVernacular.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }
            if (semInvertebrateVernacular.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semInvertebrateVernacular.ID);
            }

            try
            {
                if (semInvertebrateVernacular.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Invertebrate_Vernaculars_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Invertebrate_Vernaculars_Update");
                }

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semInvertebrateVernacular.ID);
                db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, semInvertebrateVernacular.RegionID);
                db.AddInParameter(dbCommand, "@Name", DbType.String, semInvertebrateVernacular.Name);
                db.AddInParameter(dbCommand, "@g_Per_Piece", DbType.Double, semInvertebrateVernacular.GPerPiece);
                db.AddInParameter(dbCommand, "@Percent_Edible", DbType.Double, semInvertebrateVernacular.PercentEdible);
                db.AddInParameter(dbCommand, "@Code", DbType.String, semInvertebrateVernacular.Code);
                db.AddInParameter(dbCommand, "@Comments", DbType.String, semInvertebrateVernacular.Comments);
                db.ExecuteNonQuery(dbCommand);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }

        /// <summary>
        /// Uses the fixed "SEMCoS_Database" entry rather than a caller-chosen data source. Returns
        /// null both when no row matches and when an error was reported.
        /// </summary>
        public static SemInvertebrateVernacular Retrieve(Guid id)
        {
            Database db = null;
            SemInvertebrateVernacular semInvertebrateVernacular = null;

            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semInvertebrateVernacular = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return semInvertebrateVernacular;
        }

        /// <summary>
        /// No try/catch, so errors propagate to the caller. Only the first row is mapped, and null
        /// means no match.
        /// </summary>
        public static SemInvertebrateVernacular Retrieve(Database db, Guid id)
        {
            SemInvertebrateVernacular semInvertebrateVernacular = null;
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Invertebrate_Vernaculars_Select");
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(dbCommand);
            if (dr.Read())
            {
                semInvertebrateVernacular = new SemInvertebrateVernacular();
                RetrieveProperties(semInvertebrateVernacular, dr);
            }
            dr.Close();
            dbCommand = null;
            return semInvertebrateVernacular;
        }

        /// <summary>
        /// DBNull columns leave the matching property untouched. The Unchanged state is set only
        /// after all the copies.
        /// </summary>
        private static void RetrieveProperties(SemInvertebrateVernacular semInvertebrateVernacular, IDataReader dr)
        {
            if (Convert.IsDBNull(dr["ID"]) == false)
            {
                semInvertebrateVernacular.ID = (Guid)dr["ID"];
            }
            if (Convert.IsDBNull(dr["Region_ID"]) == false)
            {
                semInvertebrateVernacular.RegionID = (Guid)dr["Region_ID"];
            }
            if (Convert.IsDBNull(dr["Name"]) == false)
            {
                semInvertebrateVernacular.Name = Convert.ToString(dr["Name"]);
            }
            if (Convert.IsDBNull(dr["g_Per_Piece"]) == false)
            {
                semInvertebrateVernacular.GPerPiece = Convert.ToDouble(dr["g_Per_Piece"]);
            }
            if (Convert.IsDBNull(dr["Percent_Edible"]) == false)
            {
                semInvertebrateVernacular.PercentEdible = Convert.ToDouble(dr["Percent_Edible"]);
            }
            if (Convert.IsDBNull(dr["Code"]) == false)
            {
                semInvertebrateVernacular.Code = Convert.ToString(dr["Code"]);
            }
            if (Convert.IsDBNull(dr["Comments"]) == false)
            {
                semInvertebrateVernacular.Comments = Convert.ToString(dr["Comments"]);
            }
            semInvertebrateVernacular.ObjectState = DataObjectState.Unchanged;
        }

        /// <summary>
        /// Replaces the list contents with full entities for the region. Returns true only if every
        /// row was read without an exception.
        /// </summary>
        public static bool RetrieveRegionVernaculars(string dataSourceName, BindingList<SemInvertebrateVernacular> list, Guid regionID)
        {
            bool success = false;
            Database db = null;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                // Cleared after the database is created but before the query runs. A failure
                // creating the database keeps the old items. A later failure leaves the list empty
                // or holding only the rows read before the error.
                list.Clear();
                dbCommand = db.GetStoredProcCommand("SEM_Invertebrate_Vernaculars_Select_For_Region");
                db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, regionID);
                dr = db.ExecuteReader(dbCommand);
                while (dr.Read())
                {
                    SemInvertebrateVernacular obj = new SemInvertebrateVernacular();
                    RetrieveProperties(obj, dr);
                    list.Add(obj);
                }
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // Runs on success and failure alike, so the reader is closed even if mapping a row
                // throws. dr stays null when ExecuteReader itself failed.
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
            db = null;
            return success;
        }

        /// <summary>
        /// Resolves the named database and reports errors; the merge itself is done by the Database
        /// overload below.
        /// </summary>
        public static bool RetrieveRegionVernaculars(
            string dataSourceName,
            Guid regionID,
            SemDataSet.Invertebrate_VernacularsDataTable vernacularsTable
            )
        {
            bool success = false;
            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                success = RetrieveRegionVernaculars(db, regionID, vernacularsTable);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        /// <summary>
        /// Merges the region's rows into the table instead of replacing it. Rows are matched by ID
        /// through FindByID. A new ID gets a row with ID, RegionID and Name, and an existing row
        /// only has Name refreshed. Rows whose IDs the query no longer returns stay in the table.
        /// For example, a table holding row A and a query returning A and B ends with A's name
        /// refreshed and B added, two rows in all. The database is passed in and not closed here.
        /// </summary>
        public static bool RetrieveRegionVernaculars(
            Database db,
            Guid regionID,
            SemDataSet.Invertebrate_VernacularsDataTable vernacularsTable
            )
        {
            bool success = false;
            DbCommand dbCommand = null;
            IDataReader dr = null;

            try
            {
                dbCommand = db.GetStoredProcCommand("SEM_Invertebrate_Vernaculars_Select_For_Region");
                db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, regionID);
                dr = db.ExecuteReader(dbCommand);
                while (dr.Read())
                {
                    // See if it has already been loaded. If so, update it, and if not, add it...
                    SemDataSet.Invertebrate_VernacularsRow row;
                    // ID is cast directly, so a DBNull ID throws. The catch reports it and returns
                    // false, and rows merged before that point stay in the table.
                    row = vernacularsTable.FindByID((Guid)dr["ID"]);
                    if (row == null)
                    {
                        row = vernacularsTable.NewInvertebrate_VernacularsRow();
                        row.ID = (Guid)dr["ID"];
                        row.RegionID = (Guid)dr["Region_ID"];
                        row.Name = Convert.ToString(dr["Name"]);
                        vernacularsTable.AddInvertebrate_VernacularsRow(row);
                    }
                    else
                    {
                        // An existing row keeps its RegionID and other columns; only Name is
                        // rewritten from the database.
                        row.Name = Convert.ToString(dr["Name"]);
                    }
                }
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                // Closes the reader whether reading succeeded or threw. dr is null if the failure
                // came before ExecuteReader returned.
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
            return success;
        }
    }
}
