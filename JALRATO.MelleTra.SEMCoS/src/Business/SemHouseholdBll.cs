/*
 * Manages households for one data source, keeping the Households table of the in-memory SemDataSet
 * in step with the records that SemHouseholdDal stores under the source's name. Create builds a
 * household and a row with the same ID, taking the region from the Regions table. Retrieve and
 * Delete act on both the stored record and that row. Save fills in defaults before handing the
 * household to the data layer.
 */
using System;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    class SemHouseholdBll
    {
        /// <summary>
        /// Every method goes through this: its DataSet holds the Households and Regions tables, and
        /// its SourceName is passed to SemHouseholdDal.
        /// </summary>
        private SemDataSource semDataSource;

        public SemHouseholdBll(SemDataSource semDataSource) 
        {
            this.semDataSource = semDataSource;
        }

        /// <summary>
        /// Builds the household and a row for it, but the row is never added to the Households
        /// table and is discarded. Always returns true.
        /// </summary>
        public bool Create(Guid surveyID, Guid regionID, out SemHousehold newHousehold)
        {
            SemDataSet.HouseholdsRow newHouseholdRow;
            return Create(surveyID, regionID, out newHousehold, out newHouseholdRow, false);
        }

        /// <summary>
        /// Same as the other Create, but the row is added to the Households table and returned to
        /// the caller.
        /// </summary>
        public bool Create(Guid surveyID, Guid regionID, out SemHousehold newHousehold, out SemDataSet.HouseholdsRow newHouseholdRow)
        {
            return Create(surveyID, regionID, out newHousehold, out newHouseholdRow, true);
        }


        private bool Create(Guid surveyID, Guid regionID, out SemHousehold newHousehold, out SemDataSet.HouseholdsRow newHouseholdRow, bool addRow)
        {
            bool success = false;
            newHousehold = new SemHousehold();
            newHousehold.SurveyID = surveyID;
            newHouseholdRow = semDataSource.DataSet.Households.NewHouseholdsRow();
            newHouseholdRow.SurveyID = surveyID;
            // The row takes the ID generated by the new SemHousehold, so FindByID with that ID
            // finds this row later.
            newHouseholdRow.ID = newHousehold.ID;
            newHouseholdRow.Name = "";
            // A region ID equal to the survey ID means no chosen region, so the first region row
            // whose ID differs from the survey ID is used. If there is no such row, RegionID and
            // Region stay unset.
            if (regionID.Equals(surveyID))
            {
                foreach (SemDataSet.RegionsRow regionRow in semDataSource.DataSet.Regions)
                {
                    if (!regionRow.ID.Equals(surveyID))
                    {
                        newHouseholdRow.RegionID = regionRow.ID;
                        newHouseholdRow.Region = regionRow.Name;
                        break;
                    }
                }
            }
            else
            {
                // RegionID is set even when no region row matches; in that case Region is left
                // unset.
                newHouseholdRow.RegionID = regionID;
                
                foreach (SemDataSet.RegionsRow regionRow in semDataSource.DataSet.Regions)
                {
                    if (regionRow.ID.Equals(regionID))
                    {
                        newHouseholdRow.Region = regionRow.Name;
                        break;
                    }
                }
                
            }

            if (addRow)
                semDataSource.DataSet.Households.AddHouseholdsRow(newHouseholdRow);

            success = true;
            return success;
        }

        public bool Retrieve(Guid householdID, out SemHousehold household)
        {
            SemDataSet.HouseholdsRow householdRow;
            return Retrieve(householdID, out household, out householdRow);
        }


        /// <summary>
        /// The row comes from the in-memory table and may be null; success depends only on whether
        /// the data layer returned a household.
        /// </summary>
        public bool Retrieve(Guid householdID, out SemHousehold household, out SemDataSet.HouseholdsRow householdRow)
        {
            bool success = false;
            householdRow = semDataSource.DataSet.Households.FindByID(householdID);
            household = SemHouseholdDal.Retrieve(semDataSource.SourceName, householdID);
            if (household != null)
                success = true;
            return success;
        }


        public bool Delete(SemHousehold household)
        {
            bool success = true;

            // A household still in the Added state has no stored record, so no database delete is
            // tried and success stays true.
            if (household.ObjectState != DataObjectState.Added)
                success = SemHouseholdDal.Delete(semDataSource.SourceName, household.ID);

            // The row is removed only after the stored delete succeeded, so after a failure the
            // table and the store still match.
            if (success)
            {
                SemDataSet.HouseholdsRow householdRow = semDataSource.DataSet.Households.FindByID(household.ID);
                if (householdRow != null)
                    semDataSource.DataSet.Households.RemoveHouseholdsRow(householdRow);
            }
            return success;
        }


        /// <summary>
        /// Accepts every household: message is set to empty and the result is true.
        /// </summary>
        public bool Validate(SemHousehold household, out String message)
        {

            message = "";
            return true;
        }

        /// <summary>
        /// Gets a household ready for saving. Missing fisher counts become 0, a rank of 0 becomes
        /// null, and IDs tied to a null rank are cleared. Meals and members are linked to the
        /// household's ID.
        /// </summary>
        private void CompleteWithDefaultValues(SemHousehold household)
        {
            if (household.NumberInvertMaleFishers == null)
                household.NumberInvertMaleFishers = 0;

            if (household.NumberInvertFemaleFishers == null)
                household.NumberInvertFemaleFishers = 0;

            if (household.NumberFinfishMaleFishers == null)
                household.NumberFinfishMaleFishers = 0;

            if (household.NumberFinfishFemaleFishers == null)
                household.NumberFinfishFemaleFishers = 0;

            if (household.NumberBothMaleFishers == null)
                household.NumberBothMaleFishers = 0;

            if (household.NumberBothFemaleFishers == null)
                household.NumberBothFemaleFishers = 0;

            if (household.IncomeFishingRank == 0)
                household.IncomeFishingRank = (int?)null;

            if (household.IncomeAgricultureRank == 0)
                household.IncomeAgricultureRank = (int?)null;

            if (household.IncomeSalaryRank == 0)
                household.IncomeSalaryRank = (int?)null;

            // The zero-to-null step must come before the check below. For example, IncomeOtherRank
            // 0 becomes null here, and IncomeSourceID is then set to Guid.Empty.
            if (household.IncomeOtherRank == 0)
                household.IncomeOtherRank = (int?)null;

            if (household.IncomeOtherRank == null)
                household.IncomeSourceID = Guid.Empty;

            if (household.FinfishOriginBoughtRank == 0)
                household.FinfishOriginBoughtRank = (int?)null;

            // Likewise, a market place ID is kept only while its bought rank is set; the same
            // holds for invertebrates below.
            if (household.FinfishOriginBoughtRank == null)
                household.FinfishOriginMarketPlaceID = Guid.Empty;

            if (household.FinfishOriginCaughtRank == 0)
                household.FinfishOriginCaughtRank = (int?)null;

            if (household.FinfishOriginGivenRank == 0)
                household.FinfishOriginGivenRank = (int?)null;

            if (household.InvertOriginBoughtRank == 0)
                household.InvertOriginBoughtRank = (int?)null;

            if (household.InvertOriginBoughtRank == null)
                household.InvertOriginMarketPlaceID = Guid.Empty;

            if (household.InvertOriginCaughtRank == 0)
                household.InvertOriginCaughtRank = (int?)null;

            if (household.InvertOriginGivenRank == 0)
                household.InvertOriginGivenRank = (int?)null;

            foreach (SemSeafoodMeal seafoodMeal in household.SeafoodMeals)
            {
                seafoodMeal.HouseholdID = household.ID;
            }

            foreach (SemFinfishMeal finfishMeal in household.FinfishMeals)
            {
                finfishMeal.HouseholdID = household.ID;
            }

            //set gender + index for male HH members
            int index = 0;
            // Males and females are numbered separately, each from 0, so two males and one female
            // get M 0, M 1 and F 0.
            foreach (SemHouseholdMember hhm in household.HHMembersMales)
            {
                hhm.Gender = "M";
                hhm.Index = index++;
                hhm.HouseholdID = household.ID;
            }

            //set gender + index for female HH members
            index = 0;
            foreach (SemHouseholdMember hhm in household.HHMembersFemales)
            {
                hhm.Gender = "F";
                hhm.Index = index++;
                hhm.HouseholdID = household.ID;
            }
        }

        /// <summary>
        /// Defaults are filled in first, so the household passed in is changed even when the data
        /// layer save fails.
        /// </summary>
        public bool Save(SemHousehold household)
        {
            bool success = false;
            CompleteWithDefaultValues(household);
            success = SemHouseholdDal.Save(semDataSource.SourceName, household);
            return success;
        }

    }
}
