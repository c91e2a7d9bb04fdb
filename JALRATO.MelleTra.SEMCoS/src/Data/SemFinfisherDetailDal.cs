/*
 * Stores and loads one finfisher detail record and its four child collections through stored
 * procedures on the Enterprise Library database named SEMCoS_Database. Delete, Save and Retrieve
 * each have an overload that creates the database from that name and then calls an overload taking
 * a caller-supplied Database. For writes, that overload also takes a DbTransaction, so the parent
 * row and all children can share one transaction. Save writes the parent row first and then
 * cascades to the child DAL classes. Both retrieval paths pass their reader row to
 * RetrieveProperties, which fills the scalar fields, loads the children and marks the object
 * unchanged. The Delete and Save overloads and Retrieve by ID alone report caught exceptions
 * through ErrorHandler and return false or null, while Retrieve with a database and
 * RetrieveFinfisherDetails let exceptions reach the caller.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

#endregion

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Summary description for SemFinfisherDetailDal
    /// </summary>
    public class SemFinfisherDetailDal : System.ComponentModel.Component
    {
        #region Public Methods

        /// <summary>
        /// Deletes one detail row by primary key on a database created from the SEMCoS_Database
        /// name, passing null as the transaction. The catch here only sees failures from creating
        /// the database, because the overload it calls already reports its own exceptions and turns
        /// them into false.
        /// </summary>
        public static bool Delete(Guid id)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                ret = Delete(db, id, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return ret;
        }
        /// <summary>
        /// Runs SEM_Finfisher_Details_Delete for the given ID inside the caller's transaction. The
        /// result is true whenever the command runs without throwing. The affected-row count is not
        /// inspected, so an ID with no matching row still yields true. Child collections are not
        /// visited by this method.
        /// </summary>
        public static bool Delete(Database db, Guid id, DbTransaction transaction)
        {
            bool ret = false;
            try
            {
                DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Details_Delete");
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
                db.ExecuteNonQuery(dbCommand, transaction);
                ret = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return ret;
        }

        /// <summary>
        /// Saves a detail and its children on a database created from the SEMCoS_Database name,
        /// passing null as the transaction. Returns false if creating the database throws or if the
        /// cascading save reports a failure.
        /// </summary>
        public static bool Save(SemFinfisherDetail semFinfisherDetail)
        {
            bool ret = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                ret = Save(db, semFinfisherDetail, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return ret;
        }
        /// <summary>
        /// Writes one detail according to its ObjectState and then cascades to its child
        /// collections through their own DAL classes, all with the caller's database and
        /// transaction. Returns false when the parent write throws or when any child DAL call
        /// returns false.
        /// </summary>
        public static bool Save(Database db, SemFinfisherDetail semFinfisherDetail, DbTransaction transaction)
        {
            DbCommand dbCommand;

            bool ret = false;

            // A Deleted detail goes straight to Delete by ID, which skips both the column
            // parameters and all four child collections.
            if (semFinfisherDetail.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, semFinfisherDetail.ID, transaction);
            }

            try
            {
                // Only the Added state selects the insert procedure. Every other state, Unchanged
                // included, goes through SEM_Finfisher_Details_Update, so saving a detail just
                // loaded by Retrieve still issues an update with its current values.
                if (semFinfisherDetail.ObjectState == DataObjectState.Added)
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Details_Insert");
                }
                else
                {
                    dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Details_Update");
                }
               
                // The same @ID serves insert and update, so a new detail must already carry its ID
                // before Save. No key is generated or read back here.
                db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfisherDetail.ID);
                // An empty FisheryID leaves @Fishery_ID off the command entirely instead of
                // sending Guid.Empty, so the procedure gets no argument for it. SaleOutsidePlaceID
                // follows the same rule below, but TechniqueGillnetMeshUnit is always sent, even
                // when empty.
                if (semFinfisherDetail.FisheryID != Guid.Empty)
                {
                    db.AddInParameter(dbCommand, "@Fishery_ID", DbType.Guid, semFinfisherDetail.FisheryID);
                }
                db.AddInParameter(dbCommand, "@Boat_Use", DbType.String, semFinfisherDetail.BoatUse);
                db.AddInParameter(dbCommand, "@Fishing_Day_Period", DbType.String, semFinfisherDetail.FishingDayPeriod);
                // The technique and sale fields are sent as Int32 and are read back with
                // Convert.ToInt32 in RetrieveProperties, so the two sides stay in step.
                db.AddInParameter(dbCommand, "@Technique_Handlining", DbType.Int32, semFinfisherDetail.TechniqueHandlining);
                db.AddInParameter(dbCommand, "@Technique_Castnetting", DbType.Int32, semFinfisherDetail.TechniqueCastnetting);
                db.AddInParameter(dbCommand, "@Technique_Spear_Diving", DbType.Int32, semFinfisherDetail.TechniqueSpearDiving);
                db.AddInParameter(dbCommand, "@Technique_Trolling", DbType.Int32, semFinfisherDetail.TechniqueTrolling);
                db.AddInParameter(dbCommand, "@Technique_Gillnetting", DbType.Int32, semFinfisherDetail.TechniqueGillnetting);
                db.AddInParameter(dbCommand, "@Technique_Gillnet_Mesh_Size", DbType.Double, semFinfisherDetail.TechniqueGillnetMeshSize);
                db.AddInParameter(dbCommand, "@Technique_Gillnet_Mesh_Unit", DbType.Guid, semFinfisherDetail.TechniqueGillnetMeshUnit);
                db.AddInParameter(dbCommand, "@Technique_Spear_Walking", DbType.Int32, semFinfisherDetail.TechniqueSpearWalking);
                db.AddInParameter(dbCommand, "@Technique_Spear_Canoe", DbType.Int32, semFinfisherDetail.TechniqueSpearCanoe);
                db.AddInParameter(dbCommand, "@Technique_Deep_Bottom_Handlining", DbType.Int32, semFinfisherDetail.TechniqueDeepBottomHandlining);
                db.AddInParameter(dbCommand, "@Technique_Other_Techniques", DbType.Int32, semFinfisherDetail.TechniqueOtherTechniques);
                db.AddInParameter(dbCommand, "@Technique_More_Than_One_Per_Trip", DbType.Int32, semFinfisherDetail.TechniqueMoreThanOnePerTrip);
                db.AddInParameter(dbCommand, "@Sell_Finfish", DbType.Int32, semFinfisherDetail.SellFinfish);
                db.AddInParameter(dbCommand, "@Sale_Within_Community", DbType.Int32, semFinfisherDetail.SaleWithinCommunity);
                db.AddInParameter(dbCommand, "@Sale_Outside_Community", DbType.Int32, semFinfisherDetail.SaleOutsideCommunity);
                if (semFinfisherDetail.SaleOutsidePlaceID != Guid.Empty)
                {
                    db.AddInParameter(dbCommand, "@Sale_Outside_Place_ID", DbType.Guid, semFinfisherDetail.SaleOutsidePlaceID);
                }
                db.AddInParameter(dbCommand, "@Sale_To_Individuals", DbType.Int32, semFinfisherDetail.SaleToIndividuals);
                db.AddInParameter(dbCommand, "@Sale_To_Shops", DbType.Int32, semFinfisherDetail.SaleToShops);
                db.AddInParameter(dbCommand, "@Sale_To_Market", DbType.Int32, semFinfisherDetail.SaleToMarket);
                db.AddInParameter(dbCommand, "@Sale_To_Agents", DbType.Int32, semFinfisherDetail.SaleToAgents);
                db.AddInParameter(dbCommand, "@Sale_To_Restaurants", DbType.Int32, semFinfisherDetail.SaleToRestaurants);
                // PreservationNone is an integer flag, while the other preservation fields and
                // BoatUse and FishingDayPeriod are strings. Each is read back with the matching
                // conversion.
                db.AddInParameter(dbCommand, "@Preservation_None", DbType.Int32, semFinfisherDetail.PreservationNone);
                db.AddInParameter(dbCommand, "@Preservation_Ice", DbType.String, semFinfisherDetail.PreservationIce);
                db.AddInParameter(dbCommand, "@Preservation_Refrigeration", DbType.String, semFinfisherDetail.PreservationRefrigeration);
                db.AddInParameter(dbCommand, "@Preservation_Freezing", DbType.String, semFinfisherDetail.PreservationFreezing);
                db.AddInParameter(dbCommand, "@Preservation_Smoking", DbType.String, semFinfisherDetail.PreservationSmoking);
                db.AddInParameter(dbCommand, "@Preservation_Drying", DbType.String, semFinfisherDetail.PreservationDrying);
                db.AddInParameter(dbCommand, "@Preservation_Other_Methods", DbType.String, semFinfisherDetail.PreservationOtherMethods);
                // The parent statement runs before any child. An exception here skips the whole
                // child cascade and leaves ret false.
                db.ExecuteNonQuery(dbCommand, transaction);

                // ret turns true once the parent statement succeeds, and each later child step can
                // only clear it.
                ret = true;
                // Child collections are written only after the parent row, in a fixed order:
                // average catches, detailed catches, other techniques, technique combinations.
                // Each collection's saves come before its deletions. The first failure stops all
                // remaining work and returns false. Rows already written are undone only when
                // the caller's transaction rolls back.
                foreach (SemFinfisherAvgCatch semFinfisherAvgCatch in semFinfisherDetail.FinfisherAvgCatch)
                {
                    // Each average-catch child is stamped with the parent's FisheryID before it is
                    // saved, which matches RetrieveProperties reloading this collection by
                    // FisheryID. For example, a parent with FisheryID G makes every average catch
                    // carry G. An empty parent FisheryID is copied as Guid.Empty. No other
                    // collection gets a key from the parent here.
                    semFinfisherAvgCatch.FisheryID = semFinfisherDetail.FisheryID;
                    if (!SemFinfisherAvgCatchDal.Save(db, semFinfisherAvgCatch, transaction))
                    {
                        ret = false;
                        break;
                    }
                }

                if (ret)
                {
                    // DeletedItems holds children removed from the collection, and only their ID
                    // is passed to the child DAL's Delete, whatever state the item has.
                    foreach (SemFinfisherAvgCatch semFinfisherAvgCatch in semFinfisherDetail.FinfisherAvgCatch.DeletedItems)
                    {
                        if (!SemFinfisherAvgCatchDal.Delete(db, semFinfisherAvgCatch.ID, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    // Detail catches are saved as they stand, with no fishery key copied from the
                    // parent, unlike average catches, even though RetrieveProperties reloads them
                    // by FisheryID.
                    foreach (SemFinfisherDetailCatch semFinfisherDetailCatch in semFinfisherDetail.FinfisherDetailCatch)
                    {
                        if (!SemFinfisherDetailCatchDal.Save(db, semFinfisherDetailCatch, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    foreach (SemFinfisherDetailCatch semFinfisherDetailCatch in semFinfisherDetail.FinfisherDetailCatch.DeletedItems)
                    {
                        if (!SemFinfisherDetailCatchDal.Delete(db, semFinfisherDetailCatch.ID, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    // Other techniques and technique combinations are also saved without any key
                    // set here. Unlike the catch collections, they are reloaded by the detail's
                    // own ID rather than by FisheryID.
                    foreach (SemFinfisherTechniqueOther semFinfisherTechniqueOther in semFinfisherDetail.OtherTechniques)
                    {
                        if (!SemFinfisherTechniqueOtherDal.Save(db, semFinfisherTechniqueOther, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    foreach (SemFinfisherTechniqueOther semFinfisherTechniqueOther in semFinfisherDetail.OtherTechniques.DeletedItems)
                    {
                        if (!SemFinfisherTechniqueOtherDal.Delete(db, semFinfisherTechniqueOther.ID, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    foreach (SemFinfisherTechniqueCombination semFinfisherTechniqueCombination in semFinfisherDetail.TechniqueCombinations)
                    {
                        if (!SemFinfisherTechniqueCombinationDal.Save(db, semFinfisherTechniqueCombination, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }

                if (ret)
                {
                    foreach (SemFinfisherTechniqueCombination semFinfisherTechniqueCombination in semFinfisherDetail.TechniqueCombinations.DeletedItems)
                    {
                        if (!SemFinfisherTechniqueCombinationDal.Delete(db, semFinfisherTechniqueCombination.ID, transaction))
                        {
                            ret = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported through ErrorHandler instead of being rethrown, so
                // callers see only the boolean.
                ErrorHandler.HandleException(ex);
            }
            return ret;
        }
        
        /// <summary>
        /// Loads one detail by ID on a database created from the configured name. Returns null when
        /// no row matches, or when an exception occurs, which is then reported through
        /// ErrorHandler.
        /// </summary>
        public static SemFinfisherDetail Retrieve(Guid id)
        {
            Database db = null;
            SemFinfisherDetail ret = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                ret = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return ret;
        }
        /// <summary>
        /// Runs SEM_Finfisher_Details_Select and builds a new detail from the first row only. With
        /// no row the result is null. There is no exception handling here, so errors reach the
        /// caller. The child lookups inside RetrieveProperties run while this reader is still open.
        /// </summary>
        public static SemFinfisherDetail Retrieve(Database db, Guid id)
        {
            SemFinfisherDetail semFinfisherDetail = null;
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Details_Select");
            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(dbCommand);
            if (dr.Read())
            {
                semFinfisherDetail = new SemFinfisherDetail();
                RetrieveProperties(db, semFinfisherDetail, dr);
            }
            dr.Close();
            dbCommand = null;
            return semFinfisherDetail;
        }

        /// <summary>
        /// Fills a detail supplied by the caller, rather than creating one, from the first row
        /// returned for a finfisher ID. The return value is always true. When no row matches, the
        /// object is left exactly as passed in, ObjectState included, so the result cannot tell a
        /// found row from a missing one.
        /// </summary>
        public static bool RetrieveFinfisherDetails(Database db, Guid finfisherID, SemFinfisherDetail semFinfisherDetail)
        {
            DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Details_Select_For_Finfisher");
            db.AddInParameter(dbCommand, "@Finfisher_ID", DbType.Guid, finfisherID);
            IDataReader dr = db.ExecuteReader(dbCommand);
            if (dr.Read())
            {
                RetrieveProperties(db, semFinfisherDetail, dr);
            }
            dr.Close();
            dbCommand = null;
            return true;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Copies each non-null column into the detail, then loads its four child collections and
        /// marks it Unchanged. A DBNull column leaves its property at whatever value the object
        /// already held, so reusing an object keeps earlier values for null columns. Guid columns
        /// are cast directly, and the rest go through Convert.
        /// </summary>
        private static void RetrieveProperties(Database db, SemFinfisherDetail semFinfisherDetail, IDataReader dr)
        {
            //Primary Key
            if (!Convert.IsDBNull(dr["ID"]))
            {
                semFinfisherDetail.ID = (Guid)dr["ID"];
            }

            //Columns...
            if (!Convert.IsDBNull(dr["Fishery_ID"]))
            {
                // FisheryID has to be filled before the child lookups at the end, which use it as
                // their key. When Fishery_ID is null, those lookups use whatever FisheryID the
                // object held beforehand.
                semFinfisherDetail.FisheryID = (Guid)dr["Fishery_ID"];
            }
            if (!Convert.IsDBNull(dr["Boat_Use"]))
            {
                semFinfisherDetail.BoatUse = Convert.ToString(dr["Boat_Use"]);
            }
            if (!Convert.IsDBNull(dr["Fishing_Day_Period"]))
            {
                semFinfisherDetail.FishingDayPeriod = Convert.ToString(dr["Fishing_Day_Period"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Handlining"]))
            {
                semFinfisherDetail.TechniqueHandlining = Convert.ToInt32(dr["Technique_Handlining"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Castnetting"]))
            {
                semFinfisherDetail.TechniqueCastnetting = Convert.ToInt32(dr["Technique_Castnetting"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Spear_Diving"]))
            {
                semFinfisherDetail.TechniqueSpearDiving = Convert.ToInt32(dr["Technique_Spear_Diving"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Trolling"]))
            {
                semFinfisherDetail.TechniqueTrolling = Convert.ToInt32(dr["Technique_Trolling"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Gillnetting"]))
            {
                semFinfisherDetail.TechniqueGillnetting = Convert.ToInt32(dr["Technique_Gillnetting"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Gillnet_Mesh_Size"]))
            {
                semFinfisherDetail.TechniqueGillnetMeshSize = Convert.ToDouble(dr["Technique_Gillnet_Mesh_Size"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Gillnet_Mesh_Unit"]))
            {
                semFinfisherDetail.TechniqueGillnetMeshUnit = (Guid)dr["Technique_Gillnet_Mesh_Unit"];
            }
            if (!Convert.IsDBNull(dr["Technique_Spear_Walking"]))
            {
                semFinfisherDetail.TechniqueSpearWalking = Convert.ToInt32(dr["Technique_Spear_Walking"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Spear_Canoe"]))
            {
                semFinfisherDetail.TechniqueSpearCanoe = Convert.ToInt32(dr["Technique_Spear_Canoe"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Deep_Bottom_Handlining"]))
            {
                semFinfisherDetail.TechniqueDeepBottomHandlining = Convert.ToInt32(dr["Technique_Deep_Bottom_Handlining"]);
            }
            if (!Convert.IsDBNull(dr["Technique_Other_Techniques"]))
            {
                semFinfisherDetail.TechniqueOtherTechniques = Convert.ToInt32(dr["Technique_Other_Techniques"]);
            }
            if (!Convert.IsDBNull(dr["Technique_More_Than_One_Per_Trip"]))
            {
                semFinfisherDetail.TechniqueMoreThanOnePerTrip = Convert.ToInt32(dr["Technique_More_Than_One_Per_Trip"]);
            }
            if (!Convert.IsDBNull(dr["Sell_Finfish"]))
            {
                semFinfisherDetail.SellFinfish = Convert.ToInt32(dr["Sell_Finfish"]);
            }
            if (!Convert.IsDBNull(dr["Sale_Within_Community"]))
            {
                semFinfisherDetail.SaleWithinCommunity = Convert.ToInt32(dr["Sale_Within_Community"]);
            }
            if (!Convert.IsDBNull(dr["Sale_Outside_Community"]))
            {
                semFinfisherDetail.SaleOutsideCommunity = Convert.ToInt32(dr["Sale_Outside_Community"]);
            }
            if (!Convert.IsDBNull(dr["Sale_Outside_Place_ID"]))
            {
                semFinfisherDetail.SaleOutsidePlaceID = (Guid)dr["Sale_Outside_Place_ID"];
            }
            if (!Convert.IsDBNull(dr["Sale_To_Individuals"]))
            {
                semFinfisherDetail.SaleToIndividuals = Convert.ToInt32(dr["Sale_To_Individuals"]);
            }
            if (!Convert.IsDBNull(dr["Sale_To_Shops"]))
            {
                semFinfisherDetail.SaleToShops = Convert.ToInt32(dr["Sale_To_Shops"]);
            }
            if (!Convert.IsDBNull(dr["Sale_To_Market"]))
            {
                semFinfisherDetail.SaleToMarket = Convert.ToInt32(dr["Sale_To_Market"]);
            }
            if (!Convert.IsDBNull(dr["Sale_To_Agents"]))
            {
                semFinfisherDetail.SaleToAgents = Convert.ToInt32(dr["Sale_To_Agents"]);
            }
            if (!Convert.IsDBNull(dr["Sale_To_Restaurants"]))
            {
                semFinfisherDetail.SaleToRestaurants = Convert.ToInt32(dr["Sale_To_Restaurants"]);
            }
            if (!Convert.IsDBNull(dr["Preservation_None"]))
            {
                semFinfisherDetail.PreservationNone = Convert.ToInt32(dr["Preservation_None"]);
            }
            if (!Convert.IsDBNull(dr["Preservation_Ice"]))
            {
                semFinfisherDetail.PreservationIce = Convert.ToString(dr["Preservation_Ice"]);
            }
            if (!Convert.IsDBNull(dr["Preservation_Refrigeration"]))
            {
                semFinfisherDetail.PreservationRefrigeration = Convert.ToString(dr["Preservation_Refrigeration"]);
            }
            if (!Convert.IsDBNull(dr["Preservation_Freezing"]))
            {
                semFinfisherDetail.PreservationFreezing = Convert.ToString(dr["Preservation_Freezing"]);
            }
            if (!Convert.IsDBNull(dr["Preservation_Smoking"]))
            {
                semFinfisherDetail.PreservationSmoking = Convert.ToString(dr["Preservation_Smoking"]);
            }
            if (!Convert.IsDBNull(dr["Preservation_Drying"]))
            {
                semFinfisherDetail.PreservationDrying = Convert.ToString(dr["Preservation_Drying"]);
            }
            if (!Convert.IsDBNull(dr["Preservation_Other_Methods"]))
            {
                semFinfisherDetail.PreservationOtherMethods = Convert.ToString(dr["Preservation_Other_Methods"]);
            }
            

            // The two catch collections are loaded by fishery, while the technique collections
            // below are loaded by the detail's ID, so both keys must already be set from the row.
            SemFinfisherAvgCatchDal.RetrieveFisheryAvgCatch(db, semFinfisherDetail.FisheryID, semFinfisherDetail.FinfisherAvgCatch);

            SemFinfisherDetailCatchDal.RetrieveFisheryDetailCatch(db, semFinfisherDetail.FisheryID, semFinfisherDetail.FinfisherDetailCatch);
            SemFinfisherTechniqueOtherDal.RetrieveDetailOtherTechniques(db, semFinfisherDetail.ID, semFinfisherDetail.OtherTechniques);
            SemFinfisherTechniqueCombinationDal.RetrieveDetailTechniqueCombinations(db, semFinfisherDetail.ID, semFinfisherDetail.TechniqueCombinations);

            // Marking Unchanged comes after the children are loaded, so the fresh object is not
            // treated as Added. A later Save still sends it through the update procedure rather
            // than the insert.
            semFinfisherDetail.ObjectState = DataObjectState.Unchanged;
        }
        #endregion
    }
}
