using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// Survey entry for an invertebrate fisher. Its change state also covers four owned child
	/// collections, which are created here and only exposed as read-only properties.
	/// </summary>
	public class SemInvfisher : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
	{
		private Guid id;
		private Guid surveyID;
		private Guid regionID;
		private Guid householdID;
		private Guid surveyorID;
		private DateTime date;
		private string name;
		private string gender;
		private int age;
		private int usePreservation;
		private string comments;
		private DataObjectState objectState;
		private SemInvfisherActivities invfisherActivities;
		private SemInvfisherPreservationMethods invfisherPreservationMethods;
		private SemInvFisherCatches invfisherGleaningCatch;
		private SemInvFisherCatches invfisherDivingCatch;
		private Guid mainGleaningActivityID;


		public SemInvfisher()
		{			
			// ID is set through its setter while objectState is still the default value. The Added
			// state must be assigned after this line to win.
			ID = Guid.NewGuid();
			objectState = DataObjectState.Added;

			invfisherActivities = new SemInvfisherActivities();
			invfisherPreservationMethods = new SemInvfisherPreservationMethods();
			invfisherGleaningCatch = new SemInvFisherCatches();
			invfisherDivingCatch = new SemInvFisherCatches();

            //Add handling of change in dependent objects
			invfisherActivities.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
			// Any change in a child collection is treated as a change to this record. The child's
			// ToString() result is used as the property name in PropertyChanged.
			invfisherPreservationMethods.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
			invfisherGleaningCatch.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
			invfisherDivingCatch.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
            
			//Dates in client application default to current date
			date = DateTime.Now;
		}


		public Guid ID
		{
			get
			{
				return id;
			}
			set
			{
				if (!Object.Equals(value,id))
				{
					id = value;
					OnPropertyChanged("ID");
				}
			}
		}


		public Guid SurveyID
		{
			get
			{
				return surveyID;
			}
			set
			{
				if (!Object.Equals(value,surveyID))
				{
					surveyID = value;
					OnPropertyChanged("SurveyID");
				}
			}
		}

		public Guid RegionID
		{
			get
			{
				return regionID;
			}
			set
			{
				if (!Object.Equals(value,regionID))
				{
					regionID = value;
					OnPropertyChanged("RegionID");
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
				if (!Object.Equals(value,householdID))
				{
					householdID = value;
					OnPropertyChanged("HouseholdID");
				}
			}
		}

		public Guid SurveyorID
		{
			get
			{
				return surveyorID;
			}
			set
			{
				if (!Object.Equals(value,surveyorID))
				{
					surveyorID = value;
					OnPropertyChanged("SurveyorID");
				}
			}
		}

		public DateTime Date
		{
			get
			{
				return date;
			}
			set
			{
				if (!Object.Equals(value,date))
				{
					date = value;
					OnPropertyChanged("Date");
				}
			}
		}


		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				if (!Object.Equals(value,name))
				{
					name = value;
					OnPropertyChanged("Name");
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
				if (!Object.Equals(value,gender))
				{
					gender = value;
					OnPropertyChanged("Gender");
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
				// Object.Equals boxes both ints here. It still compares by value, so equal ages
				// cause no change.
				if (!Object.Equals(value,age))
				{
					age = value;
					OnPropertyChanged("Age");
				}
			}
		}

		public int UsePreservation
		{
			get
			{
				return usePreservation;
			}
			set
			{
				if (!Object.Equals(value,usePreservation))
				{
					usePreservation = value;
					OnPropertyChanged("UsePreservation");
				}
			}
		}

		public string Comments
		{
			get
			{
				return comments;
			}
			set
			{
				if (!Object.Equals(value,comments))
				{
					comments = value;
					OnPropertyChanged("Comments");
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
				objectState = value;
			}
		}

		public SemInvfisherActivities InvfisherActivities
		{
			get
			{
				return invfisherActivities;
			}
		}

		public SemInvfisherPreservationMethods InvfisherPreservationMethods
		{
			get
			{
				return invfisherPreservationMethods;
			}
		}

		public SemInvFisherCatches InvfisherGleaningCatch
		{
			get
			{
				return invfisherGleaningCatch;
			}
		}

		public SemInvFisherCatches InvfisherDivingCatch
		{
			get
			{
				return invfisherDivingCatch;
			}
		}

		public Guid MainGleaningActivityID
		{
			get
			{
				return mainGleaningActivityID;
			}
			set
			{
				if (!Object.Equals(value,mainGleaningActivityID))
				{
					mainGleaningActivityID = value;
					OnPropertyChanged("MainGleaningActivityID");
				}
			}
		}


		#region "INotifyPropertyChanged Implementation"

		//Notifies when the value in a property has been changed
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Handles change in values in properties. This implementation
		/// checks that the record status of the object
		/// is set to unchanged and sets it to modified if this
		/// is the case.
		/// </summary>
		/// <param name="propertyName">Property that has changed value</param>
		protected void OnPropertyChanged(string propertyName)
		{
			// Only Unchanged becomes Modified. Added and other states stay as they are, while the
			// event is still raised.
			if (objectState==DataObjectState.Unchanged)
			{
				objectState=DataObjectState.Modified;
			}
			if (PropertyChanged != null)
			{
				//Notifies that the value of a property has changed
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Handles change of dependent object (e.g. invfisher activities)
        /// Sets the record status of the object to changed
        /// </summary>
        /// <param name="sender">dependent object that has changed</param>
        /// <param name="e"></param>
		private void DependentObjectChanged(object sender, EventArgs e)
		{
			// sender must not be null, because ToString() is called on it without a check.
			OnPropertyChanged(sender.ToString());
		}
		#endregion

		#region "IChangeTracking interface"
		public void AcceptChanges()
		{
			// Children are reset as well. Otherwise IsChanged would stay true because of a child's
			// own state after a save.
			objectState = DataObjectState.Unchanged;

			//call to AcceptChanges for dependent objects
			invfisherActivities.AcceptChanges ();
			invfisherPreservationMethods.AcceptChanges ();
			invfisherGleaningCatch.AcceptChanges ();
			invfisherDivingCatch.AcceptChanges ();
		}

		/// <summary>
		/// Checks that the record has been changed either in its
		/// properties or in a dependent object.
		/// </summary>
		public bool IsChanged
		{
			get
			{
				//Check the record status of the object itself
				bool ret = (objectState != DataObjectState.Unchanged);

				//check record in dependen objects
				if (!ret && invfisherActivities.IsChanged)
				{
					ret = true;
				}
				if (!ret && invfisherPreservationMethods.IsChanged)
				{
					ret = true;
				}
				if (!ret && invfisherGleaningCatch.IsChanged)
				{
					ret = true;
				}
				if (!ret && invfisherDivingCatch.IsChanged)
				{
					ret = true;
				}

				return ret;
			}
		}
		#endregion

	}
}
