/*
 * Holds one finfisher's survey record: survey, region, household and surveyor IDs, date, name,
 * gender, age, area values and comments, plus two owned child objects for fisheries and details.
 * Every setter assigns only on a real change and calls OnPropertyChanged, which turns Unchanged
 * into Modified and raises PropertyChanged. The constructor subscribes to the children's Changed
 * events, so a change inside either child marks this record Modified too. AcceptChanges resets
 * this record and both children together, and IsChanged reports a change in any of the three.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Implements IChangeTracking through AcceptChanges and IsChanged, and IDataObjectState through
    /// ObjectState.
    /// </summary>
    public class SemFinfisher : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
    {
        public SemFinfisher()
        {
            // ID is set while objectState still has its default of 0, so OnPropertyChanged does
            // not flip it to Modified; the state is then set to Added.
            ID = Guid.NewGuid();
            objectState = DataObjectState.Added;
            // Both children are created only here, and their properties have no setters, so the
            // handlers wired below stay attached for the object's lifetime.
            finfisherFisheries = new SemFinfisherFisheries();
            finfisherDetails = new SemFinfisherDetail();
            // A Changed event from either child goes through DependentObjectChanged, which marks
            // this record Modified and raises PropertyChanged.
            finfisherDetails.Changed += new EventHandler<EventArgs>(this.DependentObjectChanged);
            finfisherFisheries.Changed += new EventHandler<EventArgs>(this.DependentObjectChanged);
            // Date is written to the field directly, so no PropertyChanged is raised and the state
            // is not touched during construction.
            date = DateTime.Now;
        }

        private Guid id;

        public Guid ID
        {
            get { return id; }
            set
                { if (!object.Equals(value, id))
                    {
                        id = value;
                        OnPropertyChanged("ID");
                    }
                }
        }

        private Guid surveyID;

        public Guid SurveyID
        {
            get { return surveyID; }
            set
                { if (!object.Equals(value, surveyID))
                    {
                        surveyID = value;
                        OnPropertyChanged("SurveyID");
                    }
                }
        }

        private Guid regionID;

        public Guid RegionID
        {
            get { return regionID; }
            set
                { if (!object.Equals(value, regionID))
                    {
                        regionID = value;
                        OnPropertyChanged("RegionID");
                    }
                }
        }

        private Guid householdID;

        public Guid HouseholdID
        {
            get { return householdID; }
            set
                { if (!object.Equals(value, householdID))
                    {
                        householdID = value;
                        OnPropertyChanged("HouseholdID");
                    }
                }
        }

        private Guid surveyorID;

        public Guid SurveyorID
        {
            get { return surveyorID; }
            set
                { if (!object.Equals(value, surveyorID))
                    {
                        surveyorID = value;
                        OnPropertyChanged("SurveyorID");
                    }
                }
        }

        private DateTime date;

        public DateTime Date
        {
            get { return date; }
            // The DateTime comparison includes the time of day, so a value that differs only in
            // ticks counts as a change.
            set
                { if (!object.Equals(value, date))
                    {
                        date = value;
                        OnPropertyChanged("Date");
                    }
                }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set
                { if (!object.Equals(value, name))
                    {
                        name = value;
                        OnPropertyChanged("Name");
                    }
                }
        }

        private string gender;

        public string Gender
        {
            get { return gender; }
            set
                { if (!object.Equals(value, gender))
                    {
                        gender = value;
                        OnPropertyChanged("Gender");
                    }
                }
        }

        private Int32 age;

        public Int32 Age
        {
            get { return age; }
            // Age is an Int32 starting at 0, so setting 0 on a new record is treated as no change.
            set
                { if (!object.Equals(value, age))
                    {
                        age = value;
                        OnPropertyChanged("Age");
                    }
                }
        }

        private Int32 areaCoastal;

        public Int32 AreaCoastal
        {
            get { return areaCoastal; }
            // The five area fields are plain integers that start at 0; setting 0 on a new record
            // raises nothing.
            set
                { if (!object.Equals(value, areaCoastal))
                    {
                        areaCoastal = value;
                        OnPropertyChanged("AreaCoastal");
                    }
                }
        }

        private Int32 areaLagoon;

        public Int32 AreaLagoon
        {
            get { return areaLagoon; }
            set
                { if (!object.Equals(value, areaLagoon))
                    {
                        areaLagoon = value;
                        OnPropertyChanged("AreaLagoon");
                    }
                }
        }

        private Int32 areaOuterReef;

        public Int32 AreaOuterReef
        {
            get { return areaOuterReef; }
            set
                { if (!object.Equals(value, areaOuterReef))
                    {
                        areaOuterReef = value;
                        OnPropertyChanged("AreaOuterReef");
                    }
                }
        }

        private Int32 areaMangrove;

        public Int32 AreaMangrove
        {
            get { return areaMangrove; }
            set
                { if (!object.Equals(value, areaMangrove))
                    {
                        areaMangrove = value;
                        OnPropertyChanged("AreaMangrove");
                    }
                }
        }

        private Int32 areaPelagic;

        public Int32 AreaPelagic
        {
            get { return areaPelagic; }
            set
                { if (!object.Equals(value, areaPelagic))
                    {
                        areaPelagic = value;
                        OnPropertyChanged("AreaPelagic");
                    }
                }
        }

        private string comments;

        public string Comments
        {
            get { return comments; }
            set
                { if (!object.Equals(value, comments))
                    {
                        comments = value;
                        OnPropertyChanged("Comments");
                    }
                }
        }

        private DataObjectState objectState;

        /// <summary>
        /// Setting ObjectState directly bypasses OnPropertyChanged, so it neither raises
        /// PropertyChanged nor touches the children.
        /// </summary>
        public DataObjectState ObjectState
        {
            get { return this.objectState; }
            set { this.objectState = value; }
        }

        private SemFinfisherFisheries finfisherFisheries;

        /// <summary>
        /// Read-only: callers edit the owned object in place rather than replacing it.
        /// </summary>
        public SemFinfisherFisheries FinfisherFisheries
        {
            get { return finfisherFisheries; }
        }

        private SemFinfisherDetail finfisherDetails;

        public SemFinfisherDetail FinfisherDetails
        {
            get { return finfisherDetails; }
        }

        // Event Handlers
        #region Events

        /// <summary>
        /// Required for the PropertyChanged event declaration.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called to check object state when a property changes.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged moves to Modified; Added or Deleted is kept as it is.
            if (this.objectState == DataObjectState.Unchanged)
            {
                this.objectState = DataObjectState.Modified;
            }
            // The event is raised for every real change, including the ID assignment in the
            // constructor, though no handler can be attached by then.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called to check object state when a property changes.
        /// </summary>
        /// <param name="sender">The object that received the changed event from the dependent object</param>
        /// <param name="e">The event data</param>
        private void DependentObjectChanged(object sender, EventArgs e)
        {
            // The sender's ToString result is passed as the property name, so listeners receive
            // whatever text the child produces, not a property name of this class.
            this.OnPropertyChanged(sender.ToString());
        }

        #endregion

        #region Methods

        /// <summary>
        /// Accepts all pending object changes.
        /// </summary>
        public void AcceptChanges()
        {
            // Resets this record and asks both children to accept their changes, covering all
            // three parts that IsChanged inspects.
            this.objectState = DataObjectState.Unchanged;
            this.finfisherFisheries.AcceptChanges();
            this.finfisherDetails.AcceptChanges();
        }

        #endregion

        #region IChangeTracking Members

        /// <summary>
        /// Gets a value indicating whether this object or any owned objects have been changed.
        /// </summary>
        /// <value>
        /// true: This object or one of the owned objects has changed. 
        /// false: This object and all owned objects are unchanged.
        /// </value>
        public Boolean IsChanged
        {
            get
            {
                // Any state other than Unchanged counts as changed; for example, a new Added
                // record returns true without asking its children.
                Boolean changed = this.objectState == DataObjectState.Unchanged ? false : true;
                if (changed == false)
                {
                    // Children are checked only while no change has been found yet. With this
                    // record and its fisheries unchanged but its details changed, the second check
                    // makes the result true.
                    if (this.finfisherFisheries.IsChanged == true)
                    {
                        changed = true;
                    }
                }
                if (changed == false)
                {
                    if (this.finfisherDetails.IsChanged == true)
                    {
                        changed = true;
                    }
                }
                return changed;
            }
        }

        #endregion
    }
}
