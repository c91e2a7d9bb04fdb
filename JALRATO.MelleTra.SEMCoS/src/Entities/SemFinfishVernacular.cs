using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Defines an instance of an SemFinfishVernacular.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SemFinfishVernacular : System.ComponentModel.Component, ICategory
    {
        #region Private Members
        
        System.Guid id;
        System.Guid regionID;
        string name;
        string code;
        string comments;
        DataObjectState objectState;

        #endregion

        #region Public Members

        #region Builder

        /// <summary>
        /// Builder Method
        /// </summary>
        public SemFinfishVernacular()
        {
            // Setting ID from the constructor does not mark the object as Modified, because the
            // state is not yet Unchanged; the next line then sets it to Added.
            this.ID = Guid.NewGuid();
            this.objectState = DataObjectState.Added;
        }
        #endregion

        #region Accessors

        /// Get and set accessors for SemFinfishVernacular.ID
        public System.Guid ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // Assigning an equal value does not change the state. String comparison here is by
                // value, so setting the same text again is ignored.
                if (value != this.id)
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// Get and set accessors for SemFinfishVernacular.RegionID
        public System.Guid RegionID
        {
            get
            {
                return this.regionID;
            }
            set
            {
                if (value != this.regionID)
                {
                    this.regionID = value;
                    this.OnPropertyChanged("RegionID");
                }
            }
        }

        /// Get and set accessors for SemFinfishVernacular.Name
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (value != this.name)
                {
                    this.name = value;
                    this.OnPropertyChanged("Name");
                }
            }

        }
        /// Get and set accessors for SemFinfishVernacular.Code
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                if (value != this.code)
                {
                    this.code = value;
                    this.OnPropertyChanged("Code");
                }
            }

        }
        /// Get and set accessors for SemFinfishVernacular.Comments
        public string Comments
        {
            get
            {
                return this.comments;
            }
            set
            {
                if (value != this.comments)
                {
                    this.comments = value;
                    this.OnPropertyChanged("Comments");
                }
            }

        }
        /// <summary>
        /// Get and set accessors for SemFinfishVernacular.ObjectState
        /// </summary>
        public DataObjectState ObjectState
        {
            get
            {
                return this.objectState;
            }
            set
            {
                // Setting the state directly does not raise any change notification.
                this.objectState = value;
            }
        }
        #endregion

        #region Misc Methods

        /// <summary>
        /// Update the object state if the object has not been modified of the object is nt a new instance of an empty object.
        /// </summary>
        /// <param name="propertyName">Name of the property for which the new value is to be set.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged moves to Modified; Added and Deleted are kept, so a new object still
            // inserts after being edited. This class raises no PropertyChanged event.
            if (this.objectState == DataObjectState.Unchanged)
            {
                this.objectState = DataObjectState.Modified;
            }
        }
        #endregion

        #endregion  //Public Members
    }
}
