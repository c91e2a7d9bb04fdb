/*
 * Reads and writes region records through stored procedures with the Enterprise Library data
 * block. Most operations come in pairs: an overload taking a data source name creates the
 * Database, calls the overload taking a Database, and turns any exception into a false or null
 * result through the error handler. Save chooses delete, insert or update from the entity's
 * ObjectState, and the readers mark loaded regions Unchanged, so saving an unmodified one makes no
 * database call. UpdateRelationsAndLevels is a separate step running two procedures on one
 * connection, and RetrieveSurveyRegions merges rows into a typed dataset table.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using System.ComponentModel;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Summary description for ComRegionDal.
    /// </summary>
    public class ComRegionDal : System.ComponentModel.Component
    {
        #region Delete
        /// <summary>
        /// Delete a comRegion
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(string dataSourceName, Guid id)
        {
            bool deleted = false;
            Database db = null;

            // Exceptions from creating the database are passed to the error handler and the method
            // returns false; the inner Delete handles its own errors the same way.
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                deleted = Delete(db, id);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;

            return deleted;
        }

        /// <summary>
        /// Delete a comRegion
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(Database db, Guid id)
        {
            bool deleted = false;

            try
            {
                // Runs COM_Regions_Delete with only the ID; deleted becomes true once the
                // procedure runs without throwing, since the affected row count is not checked, so
                // an ID that matches nothing still gives true.
                DbCommand dbCommand = db.GetStoredProcCommand("COM_Regions_Delete");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(dbCommand);

                deleted = true;
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            return deleted;
        }
        #endregion

        #region Save
        /// <summary>
        /// UpdateRelationsAndLevels
        /// </summary>
        /// <returns></returns>
        public static bool UpdateRelationsAndLevels(string dataSourceName)
        {
            bool saveSuccessful = false;
            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                //now update the relations...
                DbCommand command = db.GetStoredProcCommand("UpdateRegionRelations");

                // Both parameterless procedures run one after the other on this single connection
                // opened here; the level update starts only after the relations update has
                // finished without throwing.
                DbConnection connection = db.CreateConnection();
                connection.Open();

                command.Connection = connection;
                command.ExecuteNonQuery();

                //and the levels
                command = db.GetStoredProcCommand("COM_Regions_Update_Levels");
                command.Connection = connection;

                command.ExecuteNonQuery();

                connection.Close();

                // Set only when both procedures completed; an exception in either one leaves it
                // false.
                saveSuccessful = true;
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;

            return saveSuccessful;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="comRegion"></param>
        /// <returns></returns>
        public static bool Save(string dataSourceName, ComRegion comRegion)
        {
            bool saveSuccessful = false;
            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);

                saveSuccessful = Save(db, comRegion);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;

            return saveSuccessful;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="db"></param>
        /// <param name="comRegion"></param>
        /// <returns></returns>
        public static bool Save(Database db, ComRegion comRegion)
        {
            DbCommand dbCommand = null;
            bool saveSuccessful = false;

            // The state decides the action: Unchanged returns true with no database call, Deleted
            // goes to Delete, Added uses the insert procedure and any other state uses the update
            // procedure.
            if (comRegion.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Unchanged) return true;

            if (comRegion.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Deleted)
                return Delete(db, comRegion.ID);

            try
            {
                if (comRegion.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Added)
                    dbCommand = db.GetStoredProcCommand("COM_Regions_Insert");
                else
                    dbCommand = db.GetStoredProcCommand("COM_Regions_Update");

                // Insert and update get the same parameter set, keyed by the entity's ID.
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, comRegion.ID);
                db.AddInParameter(dbCommand, "@Region_Type_ID", DbType.Guid, comRegion.RegionTypeID);
                // An empty ParentRegionID is not sent at all: the @Parent_Region_ID parameter is
                // left off the command instead of being passed as Guid.Empty.
                if (comRegion.ParentRegionID != Guid.Empty)
                    db.AddInParameter(dbCommand, "@Parent_Region_ID", DbType.Guid, comRegion.ParentRegionID);
                db.AddInParameter(dbCommand, "@Level", DbType.Int32, comRegion.Level);
                db.AddInParameter(dbCommand, "@Name", DbType.String, comRegion.Name);
                db.AddInParameter(dbCommand, "@Code", DbType.String, comRegion.Code);
                db.AddInParameter(dbCommand, "@Comments", DbType.String, comRegion.Comments);
                
                db.ExecuteNonQuery(dbCommand);

                // The entity's ObjectState is not changed here, so after a successful insert it is
                // still Added; a caller that wants later saves skipped must set Unchanged itself.
                saveSuccessful = true;
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            return saveSuccessful;
        }
        #endregion

        #region Retrieve
        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ComRegion Retrieve(string dataSourceName, Guid id)
        {
            Database db = null;

            ComRegion comRegion = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                comRegion = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ToolBox.ErrorHandler.HandleException(ex);
            }

            db = null;

            return comRegion;
        }

        /// <summary>
        /// Retrieve
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ComRegion Retrieve(Database db, Guid id)
        {
            // There is no try block here, so database errors propagate; the data source name
            // overload catches them and returns null.
            ComRegion comRegion = null;

            DbCommand dbCommand = db.GetStoredProcCommand("COM_Regions_Select");

            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            IDataReader dataReader = db.ExecuteReader(dbCommand);

            // Only the first row is read, and null is returned when the ID matches nothing.
            if (dataReader.Read())
            {
                comRegion = new ComRegion();
                RetrieveProperties(comRegion, dataReader);
            }

            dataReader.Close();

            dbCommand = null;

            return comRegion;
        }

        /// <summary>
        /// RetrieveAll
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="regionList"></param>
        /// <returns></returns>
        public static bool RetrieveAll(string dataSourceName, BindingList<ComRegion> regionList)
        {
            bool loaded = false;
            Database db = null;

            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                loaded = RetrieveAll(db, regionList);
            }
            catch (Exception ex)
            {
            	ErrorHandler.HandleException(ex);
            }

            db = null;

            return loaded;
        }

        /// <summary>
        /// RetrieveAll
        /// </summary>
        /// <param name="db"></param>
        /// <param name="regionList"></param>
        /// <returns></returns>
        public static bool RetrieveAll(Database db, BindingList<ComRegion> regionList)
        {
            bool loaded = false;

            DbCommand dbCommand = null;
            IDataReader dataReader = null;

            try
            {
                // The list is cleared before querying, so on failure it is empty or holds the rows
                // read before the error; for example an error on the third row leaves two regions
                // and returns false.
                regionList.Clear();

                // The same COM_Regions_Select procedure as Retrieve runs here without @ID, and
                // each returned row becomes one region added in reader order.
                dbCommand = db.GetStoredProcCommand("COM_Regions_Select");

                dataReader = db.ExecuteReader(dbCommand);

                while (dataReader.Read())
                {
                    ComRegion comRegion = new ComRegion();
                    RetrieveProperties(comRegion, dataReader);

                    regionList.Add(comRegion);
                }

                loaded = true;
            }
            catch (Exception ex)
            {
            	ErrorHandler.HandleException(ex);
            }
            finally
            {
                // The reader is closed on both success and failure; it stays null when
                // ExecuteReader itself threw.
                if (dataReader != null && !dataReader.IsClosed)
                    dataReader.Close();
            }

            // The loaded flag is set to true only when all rows were read without an error.
            return loaded;
        }

        /// <summary>
        /// RetrieveProperties
        /// </summary>
        /// <param name="comRegion"></param>
        /// <param name="dr"></param>
        private static void RetrieveProperties(ComRegion comRegion, IDataReader dr)
        {
            // A column holding DBNull leaves the matching property as the new ComRegion had it;
            // each other column is cast or converted.
            if (!Convert.IsDBNull(dr["ID"]))
                comRegion.ID = (Guid)dr["ID"];
            if (!Convert.IsDBNull(dr["Region_Type_ID"]))
                comRegion.RegionTypeID = (Guid)dr["Region_Type_ID"];
            if (!Convert.IsDBNull(dr["Parent_Region_ID"]))
                comRegion.ParentRegionID = (Guid)dr["Parent_Region_ID"];
            if (!Convert.IsDBNull(dr["Name"]))
                comRegion.Name = Convert.ToString(dr["Name"]);
            if (!Convert.IsDBNull(dr["Level"]))
                comRegion.Level = Convert.ToInt32(dr["Level"]);
            if (!Convert.IsDBNull(dr["Code"]))
                comRegion.Code = Convert.ToString(dr["Code"]);
            if (!Convert.IsDBNull(dr["Comments"]))
                comRegion.Comments = Convert.ToString(dr["Comments"]);
            // Loaded regions are marked Unchanged, so passing one to Save without edits returns
            // true without touching the database.
            comRegion.ObjectState = JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Unchanged;
        }

        /// <summary>
        /// RetrieveSurveyRegions
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="surveyID"></param>
        /// <param name="regionsTable"></param>
        /// <returns></returns>
        public static bool RetrieveSurveyRegions(string dataSourceName, Guid surveyID, SEMCoS.Entities.SemDataSet.RegionsDataTable regionsTable)
        {
            bool gotRegions = false;
            Database db = null;

            // Creates the named database and delegates; any exception goes to the error handler
            // and false is returned, leaving the table as the inner call left it.
            try
            {
                db = DatabaseFactory.CreateDatabase(dataSourceName);
                gotRegions = RetrieveSurveyRegions(db, surveyID, regionsTable);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }

            db = null;

            return gotRegions;
        }

        /// <summary>
        /// RetrieveSurveyRegions
        /// </summary>
        /// <param name="db"></param>
        /// <param name="surveyID"></param>
        /// <param name="regionsTable"></param>
        /// <returns></returns>
        public static bool RetrieveSurveyRegions(Database db, Guid surveyID, SEMCoS.Entities.SemDataSet.RegionsDataTable regionsTable)
        {
            bool gotRegions = false;

            DbCommand dbCommand = null;
            IDataReader dataReader = null;

            try
            {
                dbCommand = db.GetStoredProcCommand("COM_Regions_Select_For_SemSurvey");

                // With an empty surveyID the @Survey_ID parameter is omitted and the procedure
                // runs without it.
                if (surveyID != Guid.Empty)
                    db.AddInParameter(dbCommand, "@Survey_ID", DbType.Guid, surveyID);
                
                dataReader = db.ExecuteReader(dbCommand);

                // Ensures one extra row keyed by the survey ID itself and named from
                // Strings.ComRegionDal_All exists before the query's rows are merged; if such a
                // row already exists it is left untouched.
                SEMCoS.Entities.SemDataSet.RegionsRow regionsRow = regionsTable.FindBySurveyRegionID(surveyID);
                if (regionsRow == null)
                {
                    regionsRow = regionsTable.NewRegionsRow();
                    regionsRow.SurveyRegionID = surveyID;
                    regionsRow.SurveyID = surveyID;
                    regionsRow.Name = Strings.ComRegionDal_All;
                    regionsRow.ID = new Guid();
                    regionsTable.AddRegionsRow(regionsRow);
                }

                // Rows are merged by Survey_Region_ID: an unknown key adds a new row stamped with
                // this surveyID, a known key only has its Name refreshed, so calling again for the
                // same survey adds no duplicates. For example, if the table holds key X named A
                // and the query returns X named B, that row keeps its IDs and becomes B.
                while (dataReader.Read())
                {
                    regionsRow = regionsTable.FindBySurveyRegionID((Guid)dataReader["Survey_Region_ID"]);

                    if (regionsRow == null)
                    {
                        regionsRow = regionsTable.NewRegionsRow();
                        regionsRow.SurveyRegionID = (Guid)dataReader["Survey_Region_ID"];
                        regionsRow.ID = (Guid)dataReader["ID"];
                        regionsRow.SurveyID = surveyID;
                        regionsRow.Name = Convert.ToString(dataReader["Name"]);
                        regionsTable.AddRegionsRow(regionsRow);
                    }
                    else
                        regionsRow.Name = Convert.ToString(dataReader["Name"]);
                }

                gotRegions = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            finally
            {
                if (dataReader != null && !dataReader.IsClosed)
                    dataReader.Close();
            }

            // gotRegions is true only when all rows were read without an error.
            return gotRegions;
        }
        #endregion
    }
}
