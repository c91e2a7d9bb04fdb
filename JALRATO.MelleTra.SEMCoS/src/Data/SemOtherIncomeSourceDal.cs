/*
 * Reads and writes other income source records through stored procedures. Each method that takes a
 * data-source name builds a Database and calls the overload taking a Database, which does the
 * work. Failures go to ErrorHandler and come back as false or null. These writes run with no
 * transaction, so each command stands on its own. Save chooses insert, update or delete from
 * ObjectState, and the retrieve methods fill a single entity, a BindingList or a dataset table,
 * marking loaded entities Unchanged.
 */
using System;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.ComponentModel;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    public class SemOtherIncomeSourceDal : Component
    {
        #region Delete

        /// <summary>
        /// Builds the database from the named source and delegates to Delete(db, id). Returns false
        /// if either step fails.
        /// </summary>
        public static bool Delete(string dataSourceName, Guid id)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                ret = Delete(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;

            return ret;
        }

        /// <summary>
        /// Runs SEM_Other_Income_Sources_Delete for one ID with no transaction, so it takes effect
        /// as soon as the command runs. True means the command ran, not that a row was found.
        /// </summary>
        public static bool Delete(Database db, Guid id)
        {
            bool ret = false;
            try
            {
                DbCommand cmd;
                cmd = db.GetStoredProcCommand("SEM_Other_Income_Sources_Delete");

                db.AddInParameter(cmd, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(cmd);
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

        public static bool Save(string dataSourceName, SemOtherIncomeSource semOtherIncomeSource)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                ret = Save(db, semOtherIncomeSource);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;

            return ret;
        }

        /// <summary>
        /// An Unchanged entity returns true without any database call, and a Deleted one is routed
        /// to Delete(db, id). Only the remaining states build a write command.
        /// </summary>
        public static bool Save(Database db, SemOtherIncomeSource semOtherIncomeSource)
        {
            bool ret = false;

            if (semOtherIncomeSource.ObjectState == DataObjectState.Unchanged)
                return true;

            if (semOtherIncomeSource.ObjectState == DataObjectState.Deleted)
                return Delete(db, semOtherIncomeSource.ID);

            try
            {
                DbCommand cmd;
                // Added maps to the insert procedure and any other remaining state maps to update;
                // both receive the same four parameters.
                if (semOtherIncomeSource.ObjectState == DataObjectState.Added)
                {
                    cmd = db.GetStoredProcCommand("SEM_Other_Income_Sources_Insert");
                }
                else
                {
                     cmd = db.GetStoredProcCommand("SEM_Other_Income_Sources_Update");
                }

                db.AddInParameter(cmd, "@ID", DbType.Guid, semOtherIncomeSource.ID);
                            
                db.AddInParameter(cmd, "@Name", DbType.String, semOtherIncomeSource.Name);            
                db.AddInParameter(cmd, "@Code", DbType.String, semOtherIncomeSource.Code);            
                db.AddInParameter(cmd, "@Comments", DbType.String, semOtherIncomeSource.Comments);            

                // With no transaction the write is final once the command completes, so a later
                // failure elsewhere does not undo it.
                db.ExecuteNonQuery(cmd);
                ret = true;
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
        /// Takes no data-source name and always uses the database configured as SEMCoS_Database,
        /// unlike the other wrappers in this class.
        /// </summary>
        public static SemOtherIncomeSource Retrieve(Guid id)
        {
            Database db = null;
            SemOtherIncomeSource semOtherIncomeSource = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                semOtherIncomeSource = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return semOtherIncomeSource;
        }

        /// <summary>
        /// Builds the database from the named source and delegates to RetrieveAll(db, list),
        /// passing the result through.
        /// </summary>
        public static bool RetrieveAll(string dataSourceName, BindingList<SemOtherIncomeSource> list)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                ret = RetrieveAll(db, list);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;

            return ret;
        }

        /// <summary>
        /// The list is cleared before reading, so it ends up empty when the select returns no rows
        /// or fails partway. Returns true once every row has been read.
        /// </summary>
        public static bool RetrieveAll(Database db, BindingList<SemOtherIncomeSource> list)
        {
            bool ret = false;
            DbCommand cmd = null;
            IDataReader dr = null;
            try
            {
                list.Clear();
                cmd = db.GetStoredProcCommand("SEM_Other_Income_Sources_Select");
                dr = db.ExecuteReader(cmd);

                while (dr.Read())
                {
                    SemOtherIncomeSource semOtherIncomeSource = new SemOtherIncomeSource();
                    // Each row becomes a new entity that RetrieveProperties marks Unchanged, so
                    // saving the list without edits writes nothing.
                    RetrieveProperties(semOtherIncomeSource, dr);

                    list.Add(semOtherIncomeSource);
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

        public static SemOtherIncomeSource Retrieve(Database db, Guid id)
        {
            SemOtherIncomeSource semOtherIncomeSource = null;
            DbCommand cmd = db.GetStoredProcCommand("SEM_Other_Income_Sources_Select");
            db.AddInParameter(cmd, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(cmd);
            if(dr.Read())
            {
                semOtherIncomeSource = new SemOtherIncomeSource();
                RetrieveProperties(semOtherIncomeSource, dr);
            }
            dr.Close();

            cmd = null;
            return semOtherIncomeSource;
        }

        /// <summary>
        /// Copies only non-null columns, so a null column keeps the entity's current value.
        /// ObjectState is set to Unchanged last so the copied values do not count as edits.
        /// </summary>
        private static void RetrieveProperties(SemOtherIncomeSource semOtherIncomeSource, IDataReader dr)
        {
            if(!Convert.IsDBNull(dr["ID"])) 
                semOtherIncomeSource.ID = (Guid)dr["ID"];
            if(!Convert.IsDBNull(dr["Name"]))
                semOtherIncomeSource.Name = Convert.ToString(dr["Name"]);
            if(!Convert.IsDBNull(dr["Code"])) 
                semOtherIncomeSource.Code = Convert.ToString(dr["Code"]);
            if(!Convert.IsDBNull(dr["Comments"]))
                semOtherIncomeSource.Comments = Convert.ToString(dr["Comments"]);
            semOtherIncomeSource.ObjectState = DataObjectState.Unchanged;
        }

        /// <summary>
        /// Builds the database from the named source and delegates to the table overload, returning
        /// false if either step fails.
        /// </summary>
        public static bool Retrieve(string dataSourceName, SemDataSet.Other_Income_SourcesDataTable incomeSourcesTable)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                ret = Retrieve(db, incomeSourcesTable);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;

            return ret;
        }

        /// <summary>
        /// Merges rows into the lookup table without clearing it. A row whose ID is already present
        /// only has its Name refreshed, and rows missing from the result are kept. Returns true
        /// once every row has been merged.
        /// </summary>
        public static bool Retrieve(Database db, SemDataSet.Other_Income_SourcesDataTable incomeSourcesTable)
        {
            bool ret = false;
            DbCommand cmd = null;
            IDataReader dr = null;
            try
            {
                cmd = db.GetStoredProcCommand("SEM_Other_Income_Sources_Retrieve_List");

                dr = db.ExecuteReader(cmd);

                while (dr.Read())
                {
                    // FindByID looks up the table key, so a second load into the same table
                    // updates the existing row object in place and adds no duplicate for that ID.
                    SemDataSet.Other_Income_SourcesRow row = incomeSourcesTable.FindByID((Guid)dr["ID"]);
                    if (row == null)
                    {
                        row = incomeSourcesTable.NewOther_Income_SourcesRow();
                        row.ID = (Guid)dr["ID"];
                        row.Name = Convert.ToString(dr["Name"]);
                        incomeSourcesTable.AddOther_Income_SourcesRow(row);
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
        #endregion
    }
}
