/*
 * Holds one finfish meal record linked to a household and tracks whether it needs saving. Each
 * property setter compares the new value with the stored one. Only when they differ does it store
 * the value and call OnPropertyChanged, which moves an Unchanged object to Modified and raises
 * PropertyChanged. A new instance starts as Added with a fresh ID, AcceptChanges returns it to
 * Unchanged, and IsChanged reports any state other than Unchanged.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Summary description for SemFinfishMeal.
    /// </summary>
    [ToolboxItem(false)]
    public class SemFinfishMeal : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
    {
        public SemFinfishMeal()
        {
            // The ID is assigned through the property before objectState is set, so the Added
            // state written on the next line overwrites whatever OnPropertyChanged did to the
            // default state.
            ID = Guid.NewGuid();

            // initialize object state
            objectState = DataObjectState.Added;
        }

        /// <summary>
        /// ID
        /// </summary>
        private Guid id;
        public Guid ID
        {
            get { return id; }
            set
            {
                // object.Equals boxes both Guids and compares them by value, so assigning the
                // current ID raises no event and leaves the state untouched.
                if (!object.Equals(value, id))
                {
                    id = value;

                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// HouseholdID
        /// </summary>
        private Guid householdID;
        public Guid HouseholdID
        {
            get { return householdID; }
            set
            {
                if (!object.Equals(value, householdID))
                {
                    householdID = value;

                    OnPropertyChanged("HouseholdID");
                }
            }
        }

        /// <summary>
        /// SizeClass
        /// </summary>
        private string sizeClass;
        public string SizeClass
        {
            get { return sizeClass; }
            set
            {
                // For strings, null equals null but null and an empty string differ, so changing
                // null to an empty string marks an Unchanged object Modified.
                if (!object.Equals(value, sizeClass))
                {
                    sizeClass = value;

                    OnPropertyChanged("SizeClass");
                }
            }
        }

        /// <summary>
        /// Size
        /// </summary>
        private double size;
        public double Size
        {
            get { return size; }
            set
            {
                // object.Equals on doubles treats NaN as equal to NaN and 0.0 as equal to -0.0, so
                // assigning either pair raises no event.
                if (!object.Equals(value, size))
                {
                    size = value;

                    OnPropertyChanged("Size");
                }
            }
        }

        /// <summary>
        /// Number
        /// </summary>
        private double number;
        public double Number
        {
            get { return number; }
            set
            {
                if (!object.Equals(value, number))
                {
                    number = value;

                    OnPropertyChanged("Number");
                }
            }
        }

        /// <summary>
        /// TotalWeight
        /// </summary>
        private double totalWeight;
        public double TotalWeight
        {
            get { return totalWeight; }
            set
            {
                if (!object.Equals(value, totalWeight))
                {
                    totalWeight = value;

                    OnPropertyChanged("TotalWeight");
                }
            }
        }

        /// <summary>
        /// ByNumber
        /// </summary>
        private int byNumber;
        public int ByNumber
        {
            get { return byNumber; }
            set
            {
                if (!object.Equals(value, byNumber))
                {
                    byNumber = value;

                    OnPropertyChanged("ByNumber");
                }
            }
        }

        /// <summary>
        /// Index
        /// </summary>
        private int index;
        public int Index
        {
            get { return index; }
            set
            {
                if (!object.Equals(value, index))
                {
                    index = value;

                    OnPropertyChanged("Index");
                }
            }
        }

        /// <summary>
        /// Object state
        /// </summary>
        private DataObjectState objectState;
        public DataObjectState ObjectState
        {
            get { return objectState; }
            // Setting the state directly raises no PropertyChanged and skips the
            // Unchanged-to-Modified rule, so a caller can mark the object Deleted or Unchanged
            // explicitly.
            set { objectState = value; }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Only Unchanged becomes Modified; an Added object stays Added and a Deleted one stays
        /// Deleted after edits, so a new record that is edited before saving still counts as new.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // if the change is not new then change the state
            if (objectState == DataObjectState.Unchanged) { objectState = DataObjectState.Modified; }

            // The event field is null when nothing has subscribed, so it is checked before
            // raising.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region IChangeTracking Members

        public void AcceptChanges()
        {
            objectState = DataObjectState.Unchanged;
        }

        /// <summary>
        /// True for Added, Modified and every other state except Unchanged, so a freshly
        /// constructed meal reports a change until AcceptChanges is called.
        /// </summary>
        public bool IsChanged
        {
            get { return this.objectState != DataObjectState.Unchanged; }
        }
        #endregion
    }
}
