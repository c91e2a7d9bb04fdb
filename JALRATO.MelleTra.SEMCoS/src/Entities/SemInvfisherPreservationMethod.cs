/*
 * Records, for one invfisher and one vernacular, integer values per preservation method (fresh
 * meat, dried, shell, smoked, other) plus an other-method ID. The constructor assigns a new Guid
 * and marks the object Added. Each setter compares with object.Equals and, only on a real change,
 * calls OnPropertyChanged, which promotes Unchanged to Modified and raises PropertyChanged for
 * bindings. AcceptChanges and IsChanged implement IChangeTracking over the same objectState field
 * that ObjectState exposes.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
	using System;
	using System.ComponentModel;

	public class SemInvfisherPreservationMethod : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
	{
		//private member variables
		private Guid id;
		private Guid invfisherID;
		private Guid vernacularID;
		private int freshMeat;
		private int dried;
		private int shell;
		private int smoked;
		private int other;
		private Guid otherMethodID;
		private DataObjectState objectState;

		//constructor
		public SemInvfisherPreservationMethod()
		{
			// ID goes through its setter, so OnPropertyChanged runs before the next line, which
			// sets the state to Added whatever the setter did.
			ID = Guid.NewGuid();
			objectState = DataObjectState.Added;
		}

		public Guid ID
		{
			set
			{
				if (!object.Equals(value, id))
				{
					id = value;
					OnPropertyChanged("ID");
				}
			}
			get
			{
				return id;
			}
		}

		public Guid InvfisherID
		{
			set
			{
				if (!object.Equals(value, invfisherID))
				{
					invfisherID = value;
					OnPropertyChanged("InvfisherID");
				}
			}
			get
			{
				return invfisherID;
			}
		}

		public Guid VernacularID
		{
			set
			{
				if (!object.Equals(value, vernacularID))
				{
					vernacularID = value;
					OnPropertyChanged("VernacularID");
				}
			}
			get
			{
				return vernacularID;
			}
		}

		public int FreshMeat
		{
			set
			{
				// object.Equals compares the boxed values, so FreshMeat 3 to 3 does nothing, while
				// 3 to 4 marks an Unchanged object Modified and raises the event.
				if (!object.Equals(value, freshMeat))
				{
					freshMeat = value;
					OnPropertyChanged("FreshMeat");
				}
			}
			get
			{
				return freshMeat;
			}
		}

		public int Dried
		{
			set
			{
				if (!object.Equals(value, dried))
				{
					dried = value;
					OnPropertyChanged("Dried");
				}
			}
			get
			{
				return dried;
			}
		}

		public int Shell
		{
			set
			{
				if (!object.Equals(value, shell))
				{
					shell = value;
					OnPropertyChanged("Shell");
				}
			}
			get
			{
				return shell;
			}
		}

		public int Smoked
		{
			set
			{
				if (!object.Equals(value, smoked))
				{
					smoked = value;
					OnPropertyChanged("Smoked");
				}
			}
			get
			{
				return smoked;
			}
		}

		public int Other
		{
			set
			{
				if (!object.Equals(value, other))
				{
					other = value;
					OnPropertyChanged("Other");
				}
			}
			get
			{
				return other;
			}
		}

		public Guid OtherMethodID
		{
			set
			{
				if (!object.Equals(value, otherMethodID))
				{
					otherMethodID = value;
					OnPropertyChanged("OtherMethodID");
				}
			}
			get
			{
				return otherMethodID;
			}
		}

		/// <summary>
		/// Assigning this directly bypasses OnPropertyChanged, so it raises no PropertyChanged
		/// event.
		/// </summary>
		public DataObjectState ObjectState
		{
			set
			{
				objectState = value;
			}
			get
			{
				return objectState;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			// Added and Deleted are kept, so editing a new or deleted object does not turn it into
			// an update.
			if (objectState == DataObjectState.Unchanged)
				objectState = DataObjectState.Modified;
			// Raised after the state change, so handlers already see IsChanged as true.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Resets even Added or Deleted objects to Unchanged, and raises no event.
		/// </summary>
		public void AcceptChanges()
		{
			objectState = DataObjectState.Unchanged;
		}

		public bool IsChanged
		{
			get
			{
				// Added, Modified and Deleted all count as changed.
				return objectState != DataObjectState.Unchanged;
			}
		}
	}
}
