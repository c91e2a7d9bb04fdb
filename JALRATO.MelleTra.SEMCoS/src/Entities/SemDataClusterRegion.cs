using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Defines an instance of an SemDataClusterRegion.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SemDataClusterRegion : System.ComponentModel.Component, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IChangeTracking, IDataObjectState
    {
        #region Private Members
        
        System.Guid id;
        System.Guid clusterID;
        System.Guid regionID;
        string regionName;
        DataObjectState objectState;
        #endregion

        #region Public Members
        /// <summary>
        /// Occurs when any entity property value is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Builder

        /// <summary>
        /// Builder Method
        /// </summary>
        public SemDataClusterRegion()
        {
            // ID is assigned before the state is set, so the generated ID does not count as an
            // edit; the object starts Added.
            this.ID = Guid.NewGuid();
            this.objectState = DataObjectState.Added;
        }
        #endregion

        #region Accessors

        /// Get and set accessors for SemDataClusterRegion.ID
        public System.Guid ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if (value != this.id)
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// Get and set accessors for SemDataClusterRegion.ClusterID
        public System.Guid ClusterID
        {
            get
            {
                return this.clusterID;
            }
            set
            {
                if (value != this.clusterID)
                {
                    this.clusterID = value;
                    this.OnPropertyChanged("ClusterID");
                }
            }
        }

        /// Get and set accessors for SemDataClusterRegion.RegionID
        public System.Guid RegionID
        {
            get
            {
                return this.regionID;
            }
            set
            {
                // Only a different GUID counts as an edit; assigning the same one keeps the state
                // and raises no event.
                if (value != this.regionID)
                {
                    this.regionID = value;
                    this.OnPropertyChanged("RegionID");
                }
            }
        }

        /// Get and set accessors for SemDataClusterRegion.RegionName
        public string RegionName
        {
            get
            {
                return this.regionName;
            }
            set
            {
                if (value != this.regionName)
                {
                    this.regionName = value;
                    this.OnPropertyChanged("RegionName");
                }
            }

        }
        /// <summary>
        /// Get and set accessors for SemDataClusterRegion.ObjectState
        /// </summary>
        public DataObjectState ObjectState
        {
            get
            {
                return this.objectState;
            }
            set
            {
                this.objectState = value;
            }
        }
        #endregion

        #region ObjEvents

        #region PropertyChanged
        /// <summary>
        /// Returns a PropertyChanged event when the property named in the <i>propertyName</i> parameter has changed in value.
        /// </summary>
        /// <param name="propertyName">Name of the property for which the new value is to be set.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged moves to Modified, so a new link keeps Added and is still inserted by
            // the region DAL.
            if (this.objectState == DataObjectState.Unchanged)
            {
                this.objectState = DataObjectState.Modified;
            }

            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion //PropertyChanged
        #endregion //ObjEvents

        #region IChangeTracking Members

        public void AcceptChanges()
        {
            // Only this object's state is reset; no related objects are affected.
            this.objectState = DataObjectState.Unchanged;
        }

        public bool IsChanged
        {
            get
            {
                return this.objectState != DataObjectState.Unchanged;
            }
        }
        #endregion

        #endregion  //Public Members
    }
}
