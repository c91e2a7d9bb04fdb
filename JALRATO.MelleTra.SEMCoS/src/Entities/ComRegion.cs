/*
 * Region entity with its own Guid key, a region type key, a parent region key, a level number and
 * name, code and comment text, tracking its own persistence state. Each setter compares the old
 * and new values with Object.Equals and, only on a real change, stores the value and calls
 * OnPropertyChanged, which turns an Unchanged region into Modified. The constructor assigns a
 * fresh key and then marks the object Added, so a new region is not reported as Modified. Nothing
 * in the class returns the state to Unchanged, so callers reset it by writing ObjectState
 * directly.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class ComRegion : Component
    {
        private Guid id = Guid.Empty;
        private Guid regionTypeID = Guid.Empty;
        /// <summary>
        /// Starts as Guid.Empty, so a region with no parent set carries the empty Guid rather than
        /// null.
        /// </summary>
        private Guid parentRegionID = Guid.Empty;
        private int level = 0;
        /// <summary>
        /// Text fields start null, and setting null over null is no change because
        /// Object.Equals(null, null) is true.
        /// </summary>
        private string name = null;
        private string code = null;
        private string comments = null;

        private DataObjectState objectState = DataObjectState.Unchanged;

        public ComRegion()
        {
            // This assignment promotes the state to Modified through OnPropertyChanged, and the
            // next line replaces it with Added.
            ID = Guid.NewGuid();
            objectState = DataObjectState.Added;
        }
        public Guid ID
        {
            get { return id; }
            set
            {
                if (!Object.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public Guid RegionTypeID
        {
            get { return regionTypeID; }
            set
            {
                if (!Object.Equals(value, regionTypeID))
                {
                    regionTypeID = value;
                    OnPropertyChanged("RegionTypeID");
                }
            }
        }
        public Guid ParentRegionID
        {
            get { return parentRegionID; }
            set
            {
                if (!Object.Equals(value, parentRegionID))
                {
                    parentRegionID = value;
                    OnPropertyChanged("ParentRegionID");
                }
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                if (!Object.Equals(value, name))
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public int Level
        {
            get { return level; }
            set
            {
                // Object.Equals boxes both ints and compares their values, so setting Level to 2
                // when it is already 2 leaves the state untouched.
                if (!Object.Equals(value, level))
                {
                    level = value;
                    OnPropertyChanged("Level");
                }
            }
        }

        public string Code
        {
            get { return code; }
            set
            {
                // String comparison here is ordinal and case-sensitive, so changing "ab" to "AB"
                // counts as a change.
                if (!Object.Equals(value, code))
                {
                    code = value;
                    OnPropertyChanged("Code");
                }
            }
        }

        public string Comments
        {
            get { return comments; }
            set
            {
                if (!Object.Equals(value, comments))
                {
                    comments = value;
                    OnPropertyChanged("Comments");
                }
            }
        }

        public DataObjectState ObjectState
        {
            get { return objectState; }
            set { objectState = value; }
        }

        /// <summary>
        /// Edits on an Added region keep it Added, since only Unchanged becomes Modified.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (objectState == DataObjectState.Unchanged)
            {
                objectState = DataObjectState.Modified;
            }
        }

    }
}
