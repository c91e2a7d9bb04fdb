/*
 * Represents one member of a household, linked to it by HouseholdID, with gender, age and a
 * position index, and tracks whether it is new, edited or unchanged. Setters compare the incoming
 * value with Object.Equals, so assigning an equal value, such as Age 30 over 30 or an equal
 * string, neither raises PropertyChanged nor alters the state. A real change goes through
 * OnPropertyChanged, which marks an Unchanged object Modified before notifying listeners.
 * AcceptChanges resets the object to Unchanged, and ObjectState can be set directly, which
 * bypasses both the notification and the promotion rule.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
    using System;
    using System.ComponentModel;


    public class SemHouseholdMember : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
    {
        public SemHouseholdMember()
        {
            ID = Guid.NewGuid();
            // Assigned after ID so that the ID setter's call into OnPropertyChanged cannot leave a
            // new member in any state other than Added.
            objectState = DataObjectState.Added;
        }
        #region Fields
        private Guid id;
        private Guid householdID;
        private string gender;
        private int age;
        private int index;
        private DataObjectState objectState;
        #endregion
        #region Properties
        public Guid ID
        {
            get
            {
                return id;
            }
            set
            {
                if (!Object.Equals(value, this.id))
                {
                    this.id = value;
                    OnPropertyChanged(@"ID");
                }
            }
        }
        public Guid HouseholdID
        {
            get
            {
                return householdID;
            }
            set
            {
                if (!Object.Equals(value, this.householdID))
                {
                    this.householdID = value;
                    OnPropertyChanged(@"HouseholdID");
                }
            }
        }
        public string Gender
        {
            get
            {
                return gender;
            }
            set
            {
                if (!Object.Equals(value, this.gender))
                {
                    this.gender = value;
                    OnPropertyChanged(@"Gender");
                }
            }
        }
        public int Age
        {
            get
            {
                return age;
            }
            set
            {
                // The int is boxed for Object.Equals, and equal values compare equal, so only a
                // real change counts as an edit.
                if (!Object.Equals(value, this.age))
                {
                    this.age = value;
                    OnPropertyChanged(@"Age");
                }
            }
        }
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                if (!Object.Equals(value, this.index))
                {
                    this.index = value;
                    OnPropertyChanged(@"Index");
                }
            }
        }
        public DataObjectState ObjectState
        {
            get
            {
                return objectState;
            }
            set
            {
                // Writing the state directly raises no PropertyChanged, so listeners get no event
                // for a change of state alone.
                objectState = value;
            }
        }
        #endregion Properties
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (this.objectState == DataObjectState.Unchanged)
                this.objectState = DataObjectState.Modified;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region IChangeTracking Members
        public void AcceptChanges()
        {
            // After this, IsChanged is false until the next differing assignment moves the state
            // to Modified.
            objectState = DataObjectState.Unchanged;
        }
        public bool IsChanged
        {
            get { return objectState != DataObjectState.Unchanged; }
        }
        #endregion
    }
}
