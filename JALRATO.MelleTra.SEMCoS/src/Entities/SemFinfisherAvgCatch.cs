/*
 * Holds one average-catch record tied to a fishery ID, with SizeClass, Size, Number, TotalWeight,
 * ByNumber and Index values, and tracks whether it has changed since the last AcceptChanges. Every
 * setter compares the new value with its field and, only on a difference, stores it and calls
 * OnPropertyChanged, which promotes Unchanged to Modified and raises PropertyChanged.
 * AcceptChanges sets the state back to Unchanged, and IsChanged is true for any other state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Defines an instance of an SemFinfisherAvgCatch.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SemFinfisherAvgCatch : System.ComponentModel.Component, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IChangeTracking, IDataObjectState
    {
        #region Private Members

        System.Guid id;
        System.Guid fisheryID;
        string sizeClass;
        Double size;
        Double number;
        Double totalWeight;
        Int32 byNumber;
        Int32 index;
        /// <summary>
        /// Starts as Added from the constructor; OnPropertyChanged moves it only from Unchanged to
        /// Modified, and AcceptChanges returns it to Unchanged.
        /// </summary>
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
        public SemFinfisherAvgCatch()
        {
            this.ID = Guid.NewGuid();
            // Assigned after ID because the ID setter calls OnPropertyChanged, which may already
            // have moved the default state; this fixes every new instance at Added.
            this.objectState = DataObjectState.Added;
        }
        #endregion

        #region Accessors

        /// Get and set accessors for SemFinfisherAvgCatch.ID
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

        /// Get and set accessors for SemFinfisherAvgCatch.FisheryID
        public System.Guid FisheryID
        {
            get
            {
                return this.fisheryID;
            }
            set
            {
                // Guid comparison is by value, so assigning an equal but separately created Guid
                // raises nothing.
                if (value != this.fisheryID)
                {
                    this.fisheryID = value;
                    this.OnPropertyChanged("FisheryID");
                }
            }
        }

        /// Get and set accessors for SemFinfisherAvgCatch.SizeClass
        public string SizeClass
        {
            get
            {
                return this.sizeClass;
            }
            set
            {
                // String != compares contents, not references, so an equal string is ignored; null
                // and an empty string differ, so switching between them raises SizeClass.
                if (value != this.sizeClass)
                {
                    this.sizeClass = value;
                    this.OnPropertyChanged("SizeClass");
                }
            }

        }
        /// Get and set accessors for SemFinfisherAvgCatch.Size
        public Double Size
        {
            get
            {
                return this.size;
            }
            set
            {
                // For double, NaN != NaN is true, so assigning NaN while Size is already NaN
                // stores it again and raises Size each time.
                if (value != this.size)
                {
                    this.size = value;
                    this.OnPropertyChanged("Size");
                }
            }

        }
        /// Get and set accessors for SemFinfisherAvgCatch.Number
        public Double Number
        {
            get
            {
                return this.number;
            }
            set
            {
                if (value != this.number)
                {
                    this.number = value;
                    this.OnPropertyChanged("Number");
                }
            }

        }
        /// Get and set accessors for SemFinfisherAvgCatch.TotalWeight
        public Double TotalWeight
        {
            get
            {
                return this.totalWeight;
            }
            set
            {
                if (value != this.totalWeight)
                {
                    this.totalWeight = value;
                    this.OnPropertyChanged("TotalWeight");
                }
            }

        }
        /// Get and set accessors for SemFinfisherAvgCatch.ByNumber
        public Int32 ByNumber
        {
            get
            {
                return this.byNumber;
            }
            set
            {
                // Example: ByNumber 0 set to 1 raises ByNumber and marks an Unchanged record
                // Modified; setting 1 again does nothing.
                if (value != this.byNumber)
                {
                    this.byNumber = value;
                    this.OnPropertyChanged("ByNumber");
                }
            }

        }
        /// Get and set accessors for SemFinfisherAvgCatch.Index
        public Int32 Index
        {
            get
            {
                return this.index;
            }
            set
            {
                if (value != this.index)
                {
                    this.index = value;
                    this.OnPropertyChanged("Index");
                }
            }

        }
        /// <summary>
        /// Get and set accessors for SemFinfisherAvgCatch.ObjectState
        /// </summary>
        public DataObjectState ObjectState
        {
            get
            {
                return this.objectState;
            }
            set
            {
                // Assigns directly without OnPropertyChanged, so no event fires for a state
                // change.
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
            if (this.objectState == DataObjectState.Unchanged)
            {
                // Example: after AcceptChanges, setting TotalWeight from 2.5 to 3.0 makes the
                // state Modified; a record still Added stays Added.
                this.objectState = DataObjectState.Modified;
            }

            // Null when no handler is attached; the state update above still happens in that case.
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
            // Only resets the state; field values are left as they are and no event is raised.
            this.objectState = DataObjectState.Unchanged;
        }

        public bool IsChanged
        {
            get
            {
                // Added and Modified both count as changed.
                return this.objectState != DataObjectState.Unchanged;
            }
        }
        #endregion

        #endregion  //Public Members
    }
}
