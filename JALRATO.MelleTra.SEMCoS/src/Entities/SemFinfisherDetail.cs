using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// A finfisher record owning four child collections. Its own edits and any child edits mark it
	/// Modified and are passed on through Changed.
	/// </summary>
	public class SemFinfisherDetail : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
	{
		#region " Fields "

		private Guid id;

		private Guid fisheryID;

		private string boatUse;

		private string fishingDayPeriod;

		private int techniqueHandlining;

		private int techniqueCastnetting;

		private int techniqueSpearDiving;

		private int techniqueTrolling;

		private int techniqueGillnetting;

		private double techniqueGillnetMeshSize;

		private Guid techniqueGillnetMeshUnit;

		private int techniqueSpearWalking;

		private int techniqueSpearCanoe;

		private int techniqueDeepBottomHandlining;

		private int techniqueOtherTechniques;

		private int techniqueMoreThanOnePerTrip;

		private int sellFinfish;

		private int saleWithinCommunity;

		private int saleOutsideCommunity;

		private Guid saleOutsidePlaceID;

		private int saleToIndividuals;

		private int saleToShops;

		private int saleToMarket;

		private int saleToAgents;

		private int saleToRestaurants;

		private int preservationNone;

		private string preservationIce;

		private string preservationRefrigeration;

		private string preservationFreezing;

		private string preservationSmoking;

		private string preservationDrying;

		private string preservationOtherMethods;

		private DataObjectState objectState;


		private SemFinfisherAvgCatches finfisherAvgCatch;

		private SemFinfisherDetailCatches finfisherDetailCatch;

		private SemFinfisherTechniqueCombinations finfisherTechniqueCombinations;

		private SemFinfisherTechniqueOthers finfisherTechniqueOther;

		#endregion " Fields "

		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="SemFinfisherDetail"/> class.
		/// </summary>
		public SemFinfisherDetail()
		{
			// This runs before the children exist. That is acceptable because OnPropertyChanged
			// does not touch them, and Changed has no subscribers yet.
			ID = Guid.NewGuid();
			// The state is forced to Added after the ID assignment, overriding whatever that
			// assignment did.
			objectState = DataObjectState.Added;

			//creates child collections
			finfisherAvgCatch = new SemFinfisherAvgCatches();
			// The collections must be created before their Changed events are subscribed below.
			finfisherDetailCatch = new SemFinfisherDetailCatches();
			finfisherTechniqueCombinations = new SemFinfisherTechniqueCombinations();
			finfisherTechniqueOther = new SemFinfisherTechniqueOthers();

			//bind event notification of child operations
			finfisherAvgCatch.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
			// Child changes bubble up through DependentObjectChanged, so the parent state and its
			// container stay in step with edits made inside any collection.
			finfisherDetailCatch.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
			finfisherTechniqueCombinations.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
			finfisherTechniqueOther.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
		}

		#endregion "Constructors"


		#region " Event Raising "

		/// <summary>
		/// Occurs when the list changes or an item in the list changes.
		/// </summary>
		public event EventHandler<EventArgs> Changed;

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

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
				// The order is: state update, then PropertyChanged, then Changed. Bindings refresh
				// before the container reacts.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			//triggers the Immediate Save operation
			NotifyChange();
		}

		/// <summary>
		/// Notifies changes to the container.
		/// </summary>
		private void NotifyChange()
		{
			// With no subscriber, a change only updates the state and the PropertyChanged
			// listeners.
			if (Changed != null)
			{
				Changed(this, new EventArgs());
			}
		}

		/// <summary>
		/// Notifies the dependent object changed.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void DependentObjectChanged(object sender, EventArgs e)
		{
			//for new Object no actions are required
			if (objectState == DataObjectState.Unchanged  )
			{
				//the data object must be marked as modified
				objectState = DataObjectState.Modified;
			}

			//triggers the Immediate Save operation
			NotifyChange();
		}

		#endregion " Event Raising "


		#region "IChangeTracking Implementation"

		#region " Accept Changes "
		/// <summary>
		/// Accepting changes cascades to all four child collections, so a saved record and its
		/// children return to Unchanged together.
		/// </summary>
		public void AcceptChanges()
		{
			objectState = DataObjectState.Unchanged;
			finfisherAvgCatch.AcceptChanges();
			finfisherDetailCatch.AcceptChanges();
			finfisherTechniqueCombinations.AcceptChanges();
			finfisherTechniqueOther.AcceptChanges();
		}
		#endregion

		#region " IsChanged "
		public bool IsChanged
		{
			get
			{
				// Each child is consulted only while the result is still false, so evaluation
				// stops at the first true check.
				bool changed = (objectState != DataObjectState.Unchanged);
				if (!changed && finfisherAvgCatch.IsChanged)
				{
					changed = true;
				}
				if (!changed && finfisherDetailCatch.IsChanged)
				{
					changed = true;
				}
				if (!changed && finfisherTechniqueCombinations.IsChanged)
				{
					changed = true;
				}
				if (!changed && finfisherTechniqueOther.IsChanged)
				{
					changed = true;
				}
				return changed;
			}
		}
		#endregion
		#endregion

		#region " Properties "

		public Guid ID
		{
			get { return id; }
			set
			{
				// The equality check keeps repeated assignments of the same value from marking the
				// record Modified or raising events.
				if (!Object.Equals(value, id))
				{
					id = value;

					// Send the event notification. 
					OnPropertyChanged("ID");
				}
			}
		}

		public Guid FisheryID
		{
			get { return fisheryID; }
			set
			{
				if (!Object.Equals(value, fisheryID))
				{
					fisheryID = value;

					// Send the event notification. 
					OnPropertyChanged("FisheryID");
				}
			}
		}

		public string BoatUse
		{
			get { return boatUse; }
			set
			{
				if (!Object.Equals(value, boatUse))
				{
					boatUse = value;

					// Send the event notification. 
					OnPropertyChanged("BoatUse");
				}
			}
		}

		public string FishingDayPeriod
		{
			get { return fishingDayPeriod; }
			set
			{
				if (!Object.Equals(value, fishingDayPeriod))
				{
					fishingDayPeriod = value;

					// Send the event notification. 
					OnPropertyChanged("FishingDayPeriod");
				}
			}
		}

		public int TechniqueHandlining
		{
			get { return techniqueHandlining; }
			set
			{
				if (!Object.Equals(value, techniqueHandlining))
				{
					techniqueHandlining = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueHandlining");
				}
			}
		}

		public int TechniqueCastnetting
		{
			get { return techniqueCastnetting; }
			set
			{
				if (!Object.Equals(value, techniqueCastnetting))
				{
					techniqueCastnetting = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueCastnetting");
				}
			}
		}

		public int TechniqueSpearDiving
		{
			get { return techniqueSpearDiving; }
			set
			{
				if (!Object.Equals(value, techniqueSpearDiving))
				{
					techniqueSpearDiving = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueSpearDiving");
				}
			}
		}

		public int TechniqueTrolling
		{
			get { return techniqueTrolling; }
			set
			{
				if (!Object.Equals(value, techniqueTrolling))
				{
					techniqueTrolling = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueTrolling");
				}
			}
		}

		public int TechniqueGillnetting
		{
			get { return techniqueGillnetting; }
			set
			{
				if (!Object.Equals(value, techniqueGillnetting))
				{
					techniqueGillnetting = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueGillnetting");
				}
			}
		}

		public double TechniqueGillnetMeshSize
		{
			get { return techniqueGillnetMeshSize; }
			set
			{
				if (!Object.Equals(value, techniqueGillnetMeshSize))
				{
					techniqueGillnetMeshSize = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueGillnetMeshSize");
				}
			}
		}

		public Guid TechniqueGillnetMeshUnit
		{
			get { return techniqueGillnetMeshUnit; }
			set
			{
				if (!Object.Equals(value, techniqueGillnetMeshUnit))
				{
					techniqueGillnetMeshUnit = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueGillnetMeshUnit");
				}
			}
		}

		public int TechniqueSpearWalking
		{
			get { return techniqueSpearWalking; }
			set
			{
				if (!Object.Equals(value, techniqueSpearWalking))
				{
					techniqueSpearWalking = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueSpearWalking");
				}
			}
		}

		public int TechniqueSpearCanoe
		{
			get { return techniqueSpearCanoe; }
			set
			{
				if (!Object.Equals(value, techniqueSpearCanoe))
				{
					techniqueSpearCanoe = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueSpearCanoe");
				}
			}
		}

		public int TechniqueDeepBottomHandlining
		{
			get { return techniqueDeepBottomHandlining; }
			set
			{
				if (!Object.Equals(value, techniqueDeepBottomHandlining))
				{
					techniqueDeepBottomHandlining = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueDeepBottomHandlining");
				}
			}
		}

		public int TechniqueOtherTechniques
		{
			get { return techniqueOtherTechniques; }
			set
			{
				if (!Object.Equals(value, techniqueOtherTechniques))
				{
					techniqueOtherTechniques = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueOtherTechniques");
				}
			}
		}

		public int TechniqueMoreThanOnePerTrip
		{
			get { return techniqueMoreThanOnePerTrip; }
			set
			{
				if (!Object.Equals(value, techniqueMoreThanOnePerTrip))
				{
					techniqueMoreThanOnePerTrip = value;

					// Send the event notification. 
					OnPropertyChanged("TechniqueMoreThanOnePerTrip");
				}
			}
		}

		public int SellFinfish
		{
			get { return sellFinfish; }
			set
			{
				if (!Object.Equals(value, sellFinfish))
				{
					sellFinfish = value;

					// Send the event notification. 
					OnPropertyChanged("SellFinfish");
				}
			}
		}

		public int SaleWithinCommunity
		{
			get { return saleWithinCommunity; }
			set
			{
				if (!Object.Equals(value, saleWithinCommunity))
				{
					saleWithinCommunity = value;

					// Send the event notification. 
					OnPropertyChanged("SaleWithinCommunity");
				}
			}
		}

		public int SaleOutsideCommunity
		{
			get { return saleOutsideCommunity; }
			set
			{
				if (!Object.Equals(value, saleOutsideCommunity))
				{
					saleOutsideCommunity = value;

					// Send the event notification. 
					OnPropertyChanged("SaleOutsideCommunity");
				}
			}
		}

		public Guid SaleOutsidePlaceID
		{
			get { return saleOutsidePlaceID; }
			set
			{
				if (!Object.Equals(value, saleOutsidePlaceID))
				{
					saleOutsidePlaceID = value;

					// Send the event notification. 
					OnPropertyChanged("SaleOutsidePlaceID");
				}
			}
		}

		public int SaleToIndividuals
		{
			get { return saleToIndividuals; }
			set
			{
				if (!Object.Equals(value, saleToIndividuals))
				{
					saleToIndividuals = value;

					// Send the event notification. 
					OnPropertyChanged("SaleToIndividuals");
				}
			}
		}

		public int SaleToShops
		{
			get { return saleToShops; }
			set
			{
				if (!Object.Equals(value, saleToShops))
				{
					saleToShops = value;

					// Send the event notification. 
					OnPropertyChanged("SaleToShops");
				}
			}
		}

		public int SaleToMarket
		{
			get { return saleToMarket; }
			set
			{
				if (!Object.Equals(value, saleToMarket))
				{
					saleToMarket = value;

					// Send the event notification. 
					OnPropertyChanged("SaleToMarket");
				}
			}
		}

		public int SaleToAgents
		{
			get { return saleToAgents; }
			set
			{
				if (!Object.Equals(value, saleToAgents))
				{
					saleToAgents = value;

					// Send the event notification. 
					OnPropertyChanged("SaleToAgents");
				}
			}
		}

		public int SaleToRestaurants
		{
			get { return saleToRestaurants; }
			set
			{
				if (!Object.Equals(value, saleToRestaurants))
				{
					saleToRestaurants = value;

					// Send the event notification. 
					OnPropertyChanged("SaleToRestaurants");
				}
			}
		}

		public int PreservationNone
		{
			get { return preservationNone; }
			set
			{
				if (!Object.Equals(value, preservationNone))
				{
					// Integer selections such as this one are stored as given. No range is checked
					// here.
					preservationNone = value;

					// Send the event notification. 
					OnPropertyChanged("PreservationNone");
				}
			}
		}

		public string PreservationIce
		{
			get { return preservationIce; }
			set
			{
				if (!Object.Equals(value, preservationIce))
				{
					preservationIce = value;

					// Send the event notification. 
					OnPropertyChanged("PreservationIce");
				}
			}
		}

		public string PreservationRefrigeration
		{
			get { return preservationRefrigeration; }
			set
			{
				if (!Object.Equals(value, preservationRefrigeration))
				{
					preservationRefrigeration = value;

					// Send the event notification. 
					OnPropertyChanged("PreservationRefrigeration");
				}
			}
		}

		public string PreservationFreezing
		{
			get { return preservationFreezing; }
			set
			{
				if (!Object.Equals(value, preservationFreezing))
				{
					preservationFreezing = value;

					// Send the event notification. 
					OnPropertyChanged("PreservationFreezing");
				}
			}
		}

		public string PreservationSmoking
		{
			get { return preservationSmoking; }
			set
			{
				if (!Object.Equals(value, preservationSmoking))
				{
					preservationSmoking = value;

					// Send the event notification. 
					OnPropertyChanged("PreservationSmoking");
				}
			}
		}

		public string PreservationDrying
		{
			get { return preservationDrying; }
			set
			{
				if (!Object.Equals(value, preservationDrying))
				{
					preservationDrying = value;

					// Send the event notification. 
					OnPropertyChanged("PreservationDrying");
				}
			}
		}

		public string PreservationOtherMethods
		{
			get { return preservationOtherMethods; }
			set
			{
				if (!Object.Equals(value, preservationOtherMethods))
				{
					preservationOtherMethods = value;

					// Send the event notification. 
					OnPropertyChanged("PreservationOtherMethods");
				}
			}
		}

		/// <summary>
		/// The child collections have no setter, so they are fixed for the object's lifetime and
		/// the event subscriptions made in the constructor stay valid.
		/// </summary>
		public SemFinfisherAvgCatches FinfisherAvgCatch
		{
			get { return finfisherAvgCatch; }
		}

		public SemFinfisherDetailCatches FinfisherDetailCatch
		{
			get { return finfisherDetailCatch; }
		}

		public SemFinfisherTechniqueCombinations TechniqueCombinations
		{
			get { return finfisherTechniqueCombinations; }
		}

		public SemFinfisherTechniqueOthers OtherTechniques
		{
			get { return finfisherTechniqueOther; }
		}

		/// <summary>
		/// Gets or sets the state of the object.
		/// </summary>
		/// <value>The state of the object.</value>
		public DataObjectState ObjectState
		{
			get { return objectState; }
			// Assigning the state directly raises neither PropertyChanged nor Changed, and does
			// not touch the children.
			set { objectState = value; }
		}

		#endregion " Properties "

	 }
}
