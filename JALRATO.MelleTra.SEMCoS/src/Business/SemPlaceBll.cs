/*
 * Business layer for the places of one region. The region ID fixed at construction is stamped onto
 * each new place and filters retrieval. Saves and deletes go through SemPlaceDal against the data
 * source's SourceName. A delete that succeeds, or needs no store call, also removes the place's
 * row from the cached SemDataSet.Places table.
 */
using System;
using System.ComponentModel;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Data;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    internal class SemPlaceBll : ICategoryBll<SemPlace>
    {
        private SemDataSource semDataSource;
        /// <summary>
        /// The region every place from this instance belongs to; nothing here changes it after
        /// construction.
        /// </summary>
        private Guid regionID;

        public SemPlaceBll(SemDataSource semDataSource, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.regionID = regionID;
        }

        public SemPlace New()
        {
            SemPlace place = new SemPlace();
            place.RegionID = regionID;
            return place;
        }

        public bool RetrieveAll(BindingList<SemPlace> list)
        {
            bool success = false;
            success = SemPlaceDal.RetrieveRegionPlaces(semDataSource.SourceName, list, regionID);
            return success;
        }

        public bool Save(SemPlace place)
        {
            bool success = false;

            success = SemPlaceDal.Save(semDataSource.SourceName, place);

            // A failed save leaves ObjectState as it was, so the place still reads as pending.
            if (success)
                place.ObjectState = DataObjectState.Unchanged;

            return success;
        }

        public bool Delete(SemPlace place)
        {
            bool success = true;

            // Places still in the Added state have no stored record, so the DAL delete is skipped
            // and success stays true.
            if (place.ObjectState != DataObjectState.Added)
                success = SemPlaceDal.Delete(semDataSource.SourceName, place.ID);

            if (success)
            {
                SemDataSet.PlacesRow placeRow = semDataSource.DataSet.Places.FindByID(place.ID);

                if (placeRow != null)
                    semDataSource.DataSet.Places.RemovePlacesRow(placeRow);
            }

            return success;
        }
    }
}
