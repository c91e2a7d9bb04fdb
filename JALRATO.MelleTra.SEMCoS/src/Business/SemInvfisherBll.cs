/*
 * Creates, looks up, deletes and saves Invfisher records for a survey. It keeps the InvFishers
 * table in the shared SemDataSource's data set in step with the records that SemInvfisherDal
 * persists. Create builds an entity and a table row that share one ID, and only the overload that
 * returns the row also adds it to the table. Delete removes the row from the table and, for
 * entities that already exist, also removes them through the data layer. Save fills keys on the
 * child collections before it hands the entity to the data layer.
 */
using System;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    public class SemInvfisherBll
    {
        #region Attributes

        private SemDataSource semDataSource;

        #endregion Attributes

        #region Constructors and destructors

        public SemInvfisherBll(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;
        }

        #endregion

        public bool Create(Guid surveyID, Guid regionID, out SemInvfisher newFisher)
        {
            SemDataSet.InvFishersRow newFisherRow;
            return Create(surveyID, regionID, out newFisher, out newFisherRow, false);
        }

        public bool Create(Guid surveyID, Guid regionID, out SemInvfisher newFisher, out SemDataSet.InvFishersRow newFisherRow)
        {
            return Create(surveyID, regionID, out newFisher, out newFisherRow, true);
        }

        private bool Create(Guid surveyID, Guid regionID, out SemInvfisher newFisher, out SemDataSet.InvFishersRow newFisherRow,
            bool addRow)
        {
            bool sucess = false;

            newFisher = new SemInvfisher();
            newFisher.SurveyID = surveyID;

            newFisherRow = semDataSource.DataSet.InvFishers.NewInvFishersRow();
            newFisherRow.SurveyID = surveyID;
            // The row takes the entity's ID, so Retrieve and Delete can find it later with
            // FindByID on that ID.
            newFisherRow.ID = newFisher.ID;
            newFisherRow.Name = "";

            // When regionID equals surveyID, the row takes the first region in Regions whose ID is
            // not the survey ID. For example, regions [S, A, B] with surveyID S give A. If no such
            // region exists, RegionID and Region stay unset.
            if (regionID.Equals(surveyID))
            {
                foreach (SemDataSet.RegionsRow region in semDataSource.DataSet.Regions)
                {
                    Guid lRegionID = region.ID;

                    if (!lRegionID.Equals(surveyID))
                    {
                        newFisherRow.RegionID = region.ID;
                        newFisherRow.Region = region.Name;
                        break;
                    }
                }
            }

            else
            {
                // RegionID is always set to the given ID, but the Region name is filled only when
                // a Regions row with that ID is found.
                newFisherRow.RegionID = regionID;

                foreach (SemDataSet.RegionsRow region in semDataSource.DataSet.Regions)
                {
                    if (region.ID.Equals(regionID))
                    {
                        newFisherRow.Region = region.Name;
                        break;
                    }
                }
            }

            // The public overload without a row parameter passes false, so its row is built but
            // never attached to the table.
            if (addRow)
            {
                semDataSource.DataSet.InvFishers.AddInvFishersRow(newFisherRow);
            }

            // Every path through this method reaches this line, so the result is true whenever the
            // method returns.
            sucess = true;

            return sucess;
        }

        public bool Retrieve(Guid fisherID, out SemInvfisher fisher)
        {
            SemDataSet.InvFishersRow fisherRow;
            return Retrieve(fisherID, out fisher, out fisherRow);
        }

        public bool Retrieve(Guid fisherID, out SemInvfisher fisher, out SemDataSet.InvFishersRow fisherRow)
        {
            bool success = false;

            // The row comes from the in-memory table and may be null. Success depends only on
            // whether the data layer returned an entity.
            fisherRow = semDataSource.DataSet.InvFishers.FindByID(fisherID);
            fisher = SemInvfisherDal.Retrieve(semDataSource.SourceName, fisherID);

            if (fisher != null)
            {
                success = true;
            }

            return success;
        }

        public bool Delete(SemInvfisher fisher)
        {
            bool success = true;

            // An entity still in Added state has no stored record, so only its in-memory row is
            // removed and the result stays true.
            if (fisher.ObjectState != DataObjectState.Added)
            {
                success = SemInvfisherDal.Delete(semDataSource.SourceName, fisher.ID);
            }

            // The row is removed even when the data-layer delete fails.
            SemDataSet.InvFishersRow fisherRow = semDataSource.DataSet.InvFishers.FindByID(fisher.ID);
            if (fisherRow != null)
            {
                semDataSource.DataSet.InvFishers.RemoveInvFishersRow(fisherRow);
            }

            return success;
        }

        public bool Validate(SemInvfisher fisher, out string message)
        {
            message = "";
            return true;
        }

        /// <summary>
        /// Copies the fisher's ID into each preservation method and its main gleaning activity ID
        /// into each gleaning catch. It then clears OtherMethodID on every preservation method
        /// whose Other flag is not 1.
        /// </summary>
        private void CompleteWithDefaultValues(SemInvfisher fisher)
        {
            foreach (SemInvfisherPreservationMethod lPreservationMethod in fisher.InvfisherPreservationMethods)
            {
                lPreservationMethod.InvfisherID = fisher.ID;
            }

            foreach (SemInvfisherCatch ic in fisher.InvfisherGleaningCatch)
            {
                ic.ActivityID = fisher.MainGleaningActivityID;
            }

            foreach (SemInvfisherPreservationMethod lPreservationMethod in fisher.InvfisherPreservationMethods)
            {
                if (lPreservationMethod.Other != 1)
                {
                    lPreservationMethod.OtherMethodID = Guid.Empty;
                }
            }
        }

        public bool Save(SemInvfisher fisher)
        {
            bool success = false;

            // This must run before the data-layer save, so the children are written with the
            // parent's keys.
            CompleteWithDefaultValues(fisher);
            success = SemInvfisherDal.Save(semDataSource.SourceName, fisher);

            return success;
        }
    }
}
