using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// A fishery row whose four area flags also drive a readable DisplayName. Edits move an
	/// Unchanged object to Modified.
	/// </summary>
	public class SemFinfisherFishery : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
	{
		#region " Fields "

		private Guid id;

		private Guid finfisherID;

		private int areaCoastal;

		private int areaLagoon;

		private int areaOuterReef;

		private int areaMangrove;

		private string code;

		private double freqTripValue;

		private Guid freqTripPeriodID;

		private double timeSpentFishing;

		private double fishingMonths;

		private string displayName;

		private DataObjectState objectState;

		#endregion " Fields "

		#region " Constructors "

		public SemFinfisherFishery()
		{
			// Same ordering rule as the other entities: the state is forced to Added after ID is
			// set.
			ID = Guid.NewGuid();
			objectState = DataObjectState.Added;
		}

		#endregion " Constructors "

		#region " Properties "

		public Guid ID
		{
			get { return id; }
			set
			{
				if (!Object.Equals(value, id))
				{
					id = value;

					// Send the event notification. 
					OnPropertyChanged("ID");
				}
			}
		}

		public Guid FinfisherID
		{
			get { return finfisherID; }
			set
			{
				if (!Object.Equals(value, finfisherID))
				{
					finfisherID = value;

					// Send the event notification. 
					OnPropertyChanged("FinfisherID");
				}
			}
		}

		public int AreaCoastal
		{
			get { return areaCoastal; }
			set
			{
				// Only the value 1 adds this area to DisplayName. Any other value, including 2 or
				// -1, leaves it out.
				if (!Object.Equals(value, areaCoastal))
				{
					areaCoastal = value;

					// Updates the DisplayName
					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("AreaCoastal");
				}
			}
		}

		public int AreaLagoon
		{
			get { return areaLagoon; }
			set
			{
				if (!Object.Equals(value, areaLagoon))
				{
					areaLagoon = value;

					// Updates the DisplayName
					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("AreaLagoon");
				}
			}
		}

		public int AreaOuterReef
		{
			get { return areaOuterReef; }
			set
			{
				if (!Object.Equals(value, areaOuterReef))
				{
					areaOuterReef = value;

					// Updates the DisplayName
					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("AreaOuterReef");
				}
			}
		}

		public int AreaMangrove
		{
			get { return areaMangrove; }
			set
			{
				if (!Object.Equals(value, areaMangrove))
				{
					areaMangrove = value;

					// Updates the DisplayName
					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("AreaMangrove");
				}
			}
		}

		public string Code
		{
			get { return code; }
			set
			{
				if (!Object.Equals(value, code))
				{
					code = value;

					// Send the event notification. 
					OnPropertyChanged("Code");
				}
			}
		}

		public double FreqTripValue
		{
			get { return freqTripValue; }
			set
			{
				if (!Object.Equals(value, freqTripValue))
				{
					freqTripValue = value;

					// Send the event notification. 
					OnPropertyChanged("FreqTripValue");
				}
			}
		}

		public Guid FreqTripPeriodID
		{
			get { return freqTripPeriodID; }
			set
			{
				if (!Object.Equals(value, freqTripPeriodID))
				{
					freqTripPeriodID = value;

					// Send the event notification. 
					OnPropertyChanged("FreqTripPeriodID");
				}
			}
		}

		public double TimeSpentFishing
		{
			get { return timeSpentFishing; }
			set
			{
				if (!Object.Equals(value, timeSpentFishing))
				{
					timeSpentFishing = value;

					// Send the event notification. 
					OnPropertyChanged("TimeSpentFishing");
				}
			}
		}

		public double FishingMonths
		{
			get { return fishingMonths; }
			set
			{
				if (!Object.Equals(value, fishingMonths))
				{
					fishingMonths = value;

					// Send the event notification. 
					OnPropertyChanged("FishingMonths");
				}
			}
		}

		/// <summary>
		/// get or set the value of the display name
		/// </summary>
		public string DisplayName
		{
			// DisplayName is not persisted state. Setting it neither changes ObjectState nor
			// raises PropertyChanged.
			get { return displayName; }
			set
			{
				displayName = value;
			}
		}

		/// <summary>
		/// Gets or sets the state of the object.
		/// </summary>
		/// <value>The state of the object.</value>
		public DataObjectState ObjectState
		{
			get { return objectState; }
			set { objectState = value; }
		}

		#endregion " Properties "

		#region " Event raising methods "

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Name of the property that was changed.</param>
		protected void OnPropertyChanged(string propertyName)
		{
			//for new Object no actions are required
			if (objectState == DataObjectState.Unchanged)
			{
				//the data object must be marked as modified
				objectState = DataObjectState.Modified;
			}

			// Send the event notification.
			if (PropertyChanged != null)
			{
				// This is raised after the state change, so handlers already see Modified.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion " Event raising methods "

		#region "IChangeTracking Implementation"

		#region " Accept Changes "
		/// <summary>
		/// Resets only this object's state. The fishery has no child collections to cascade to.
		/// </summary>
		public void AcceptChanges()
		{
			objectState = DataObjectState.Unchanged;
		}
		#endregion

		#region " IsChanged "
		public bool IsChanged
		{
			get { return objectState != DataObjectState.Unchanged; }
		}
		#endregion

		#region " UpdateDisplayName "

		public void UpdateDisplayName()
		{
			// The name is rebuilt from scratch each time, always in the order coastal, lagoon,
			// outer reef, mangrove. For example, coastal=1 and mangrove=1 give the coastal text, a
			// "+", and then the mangrove text. With no flag set, the result is an empty string.
			displayName = "";

            if (areaCoastal == 1)
            {
				displayName += Strings.SemFinfisherFishery_Area_Coastal;
            }

            if (areaLagoon == 1)
            {
				// A "+" goes in only between entries, never in front of the first one.
				if (displayName.Length > 0)
				{
					displayName += "+";
				}
				displayName += Strings.SemFinfisherFishery_Area_Lagoon;
            }

			if (areaOuterReef == 1)
			{
				if (displayName.Length > 0)
				{
					displayName += "+";
				}
				displayName += Strings.SemFinfisherFishery_Area_Outer;
			}

			if (areaMangrove == 1)
			{
				if (displayName.Length > 0)
				{
					displayName += "+";
				}
				displayName += Strings.SemFinfisherFishery_Area_Mangrove;
			}
        }

		#endregion
		#endregion

		#region "INotifyPropertyChanged Implementation"
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion


	}
}
