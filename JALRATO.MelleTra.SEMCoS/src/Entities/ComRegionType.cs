/*
 * Holds one region type's ID, name, display text, code and comments, and tracks through
 * ObjectState whether it needs saving. A new instance starts as Added with a fresh Guid; each
 * property setter that gets a different value calls OnPropertyChanged, which moves Unchanged to
 * Modified and leaves any other state as it is.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class ComRegionType : Component
    {
        
        #region Constructor

        /// <summary>
        /// ObjectState is assigned after ID so the new object ends as Added, whatever
        /// OnPropertyChanged did when the ID was set.
        /// </summary>
        public ComRegionType()
        {
            this.ID = System.Guid.NewGuid();
            this.ObjectState = DataObjectState.Added;
        }

        #endregion

        #region Properties

        private Guid id;
        public Guid ID
        {
            get
            {
                return id;
            }
            set
            {
                if (!Object.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        private String name;
        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                // Object.Equals accepts nulls, so assigning null to a null name, or the same text
                // again, does not mark the object Modified.
                if (!Object.Equals(value, name))
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private String display;
        public String Display
        {
            get
            {
                return display;
            }
            set
            {
                if (!Object.Equals(value, display))
                {
                    display = value;
                    OnPropertyChanged("Display");
                }
            }
        }

        private String code;
        public String Code
        {
            get
            {
                return code;
            }
            set
            {
                if (!Object.Equals(value, code))
                {
                    code = value;
                    OnPropertyChanged("Code");
                }
            }
        }

        private String comments;
        public String Comments
        {
            get
            {
                return comments;
            }
            set
            {
                if (!Object.Equals(value, comments))
                {
                    comments = value;
                    OnPropertyChanged("Comments");
                }
            }
        }

        private DataObjectState objectState;
        public DataObjectState ObjectState
        {
            get
            {
                return objectState;
            }
            // Assigning ObjectState directly skips the dirty check, so callers can set any state,
            // for example Unchanged after loading.
            set
            {
                objectState = value;
            }
        }

        // Dirty checking methods
        protected void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged becomes Modified; an Added object stays Added and a Deleted one stays
            // Deleted after edits.
            if (objectState == DataObjectState.Unchanged)
            {
                objectState = DataObjectState.Modified;
            }
        }
        #endregion


    }
}
