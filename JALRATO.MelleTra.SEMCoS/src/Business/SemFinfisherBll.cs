/*
 * Wraps a SemDataSource to create, look up, delete and save SemFinfisher entities, keeping its
 * in-memory FinFishers table in step with storage reached through SemFinfisherDal under the data
 * source's SourceName. Create builds an entity and a matching row that share one ID and fills in
 * the row's region. Retrieve and Delete find that row again by ID. Save first aligns the fisher's
 * child items with its detail record.
 */
using System;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    class SemFinfisherBll
    {
        SemDataSource semDataSource;

        public SemFinfisherBll(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;
        }

        public bool Create(System.Guid surveyID, System.Guid regionID, out SemFinfisher newFisher)
        {
            SemDataSet.FinFishersRow newFisherRow;
            // Passes addRow false, so the row is built and filled but left detached from the
            // FinFishers table.
            return Create(surveyID, regionID, out newFisher, out newFisherRow, false);
        }

        public bool Create(System.Guid surveyID, System.Guid regionID, out SemFinfisher newFisher, out SemDataSet.FinFishersRow newFisherRow)
        {
            // Passes addRow true, so the returned row is already in the FinFishers table when this
            // returns.
            return Create(surveyID, regionID, out newFisher, out newFisherRow, true);
        }

        private bool Create(System.Guid surveyID, System.Guid regionID, out SemFinfisher newFisher, out SemDataSet.FinFishersRow newFisherRow, bool addRow)
        {
            bool retvalue = false;

            newFisher = new SemFinfisher();
            newFisher.SurveyID = surveyID;

            // NewFinFishersRow gives a row with the table's schema that is not yet part of the
            // table; it joins only at the AddFinFishersRow call below.
            newFisherRow = this.semDataSource.DataSet.FinFishers.NewFinFishersRow();
            newFisherRow.SurveyID = surveyID;
            // Sharing the entity's ID lets FindByID in Retrieve and Delete reach this row later.
            newFisherRow.ID = newFisher.ID;
            newFisherRow.Name = "";

            if (regionID.Equals(surveyID))
            {
                //RegionID is set to surveyID of there was no Region selected in the configuration tree control: corrct this by assigning it the first region available

                foreach (SemDataSet.RegionsRow region in semDataSource.DataSet.Regions)
                {
                    // Skips any region whose ID equals the survey ID; if every region does, or
                    // there are none, RegionID and Region stay unassigned.
                    if (!region.ID.Equals(surveyID))
                    {
                        newFisherRow.RegionID = region.ID;
                        newFisherRow.Region = region.Name;
                        break;
                    }
                }

            }
            else
            {
                //this fisher will have a region defined already as a property

                newFisherRow.RegionID = regionID;
                //retrieve the region's name
                foreach (SemDataSet.RegionsRow region in semDataSource.DataSet.Regions)
                {
                    // If no region matches, RegionID is still set but Region is left unassigned.
                    if (region.ID.Equals(regionID))
                    {
                        newFisherRow.Region = region.Name;
                        break;
                    }
                }

            }

            if (addRow)
            {
                this.semDataSource.DataSet.FinFishers.AddFinFishersRow(newFisherRow);
            }
            retvalue = true;
            
            return retvalue;
        }

        public bool Retrieve(System.Guid fisherID, out SemFinfisher fisher)
        {
            SemDataSet.FinFishersRow row;
            return Retrieve(fisherID, out fisher, out row);
        }

        public bool Retrieve(System.Guid fisherID, out SemFinfisher fisher, out SemDataSet.FinFishersRow fisherRow)
        {
            bool retvalue = false;

            //retrieve from lookup table
            fisherRow = this.semDataSource.DataSet.FinFishers.FindByID(fisherID);

            // fisherRow comes from the in-memory table and is null if no row has this ID; the
            // return value depends only on whether SemFinfisherDal found the entity.
            fisher = SemFinfisherDal.Retrieve(semDataSource.SourceName, fisherID);

            if (fisher != null)
            {
                retvalue = true;
            }
            
            return retvalue;
        }

        public bool Delete(SemFinfisher fisher)
        {
            bool retvalue = true;

            #region delete fisher from storage engine

            // For a fisher still in the Added state the storage call is skipped and the result
            // stays true.
            if (fisher.ObjectState != DataObjectState.Added)
            {
                retvalue = SemFinfisherDal.Delete(this.semDataSource.SourceName, fisher.ID);
            }

            #endregion


            #region remove fisher from memory data table
            // The memory row is removed whatever the storage call returned; a missing row is
            // simply skipped.
            SemDataSet.FinFishersRow storedFisher = this.semDataSource.DataSet.FinFishers.FindByID(fisher.ID);
            if (storedFisher != null)
                this.semDataSource.DataSet.FinFishers.RemoveFinFishersRow(storedFisher);

            #endregion

            return retvalue;
        }

        public bool Validate(SemFinfisher fisher, out string message)
        {
            message = "";
            return true;
        }

        private void CompleteWithDefaultValues(SemFinfisher fisher)
        {
            //ensure that all items in fisher Cacth collection have the same fisheryID as the fisher details record

            foreach (SemFinfisherDetailCatch newCatch in fisher.FinfisherDetails.FinfisherDetailCatch)
            {
                // Copies the detail record's FisheryID onto each catch so they match it when
                // saved.
                newCatch.FisheryID = fisher.FinfisherDetails.FisheryID;
            }

            //ensure that all items in fisher TechniqueCombinations collection have the same DetailID as the fisher details record

            foreach (SemFinfisherTechniqueCombination combi in fisher.FinfisherDetails.TechniqueCombinations)
            {
                combi.DetailID = fisher.FinfisherDetails.ID;
            }

            // Any value other than 1, e.g. 0 or 2, clears SaleOutsidePlaceID to Guid.Empty.
            if (fisher.FinfisherDetails.SaleOutsideCommunity != 1)
            {
                fisher.FinfisherDetails.SaleOutsidePlaceID = System.Guid.Empty;
            }

        }
        public bool Save(SemFinfisher fisher)
        {
            bool retvalue = false;

            // Runs before the save so the stored catches, technique combinations and sale place
            // reflect the detail record.
            CompleteWithDefaultValues(fisher);

            retvalue = SemFinfisherDal.Save(this.semDataSource.SourceName, fisher);
            return retvalue;
        }

    }
}
