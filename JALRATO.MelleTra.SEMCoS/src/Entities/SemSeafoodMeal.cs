/*
 * Holds one seafood meal entry linked to a household and an invertebrate vernacular by Guid, with
 * change tracking and change notification. Each setter ignores equal values; otherwise it stores
 * the value and calls OnPropertyChanged, which marks an Unchanged object Modified and then raises
 * PropertyChanged. AcceptChanges returns the object to Unchanged, after which the next real edit
 * marks it Modified again.
 */
using System;
using System.ComponentModel;


namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// Summary description for SemSeafoodMeal.
	/// </summary>
	public class SemSeafoodMeal : System.ComponentModel.Component,INotifyPropertyChanged,IChangeTracking,IDataObjectState
	{
		public SemSeafoodMeal()
		{
			ID = Guid.NewGuid();
			// Assigned after ID so a new meal is always Added; no handler can be attached yet, so
			// that assignment raises no event.
			objectState=DataObjectState.Added;
		}
		#region Members
		private Guid id;
		private Guid householdID;
		private Guid invertebrateVernacularID;
		private double number;
		private double size;
		private double weight;
		private int index;
		private DataObjectState objectState;
		#endregion
		
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Properties
		public System.Guid ID
		{
			get{return id;}	
			set
			{
				if (!Object.Equals(value,id))
				{
					id=value;
					OnPropertyChanged("ID");
				}
			}
			}
		public System.Guid HouseholdID
		{
			get{return householdID;}	
			set
			{
				if (!Object.Equals(value,householdID))
				{
					householdID=value;
					OnPropertyChanged("HouseholdID");
				}
			}
			}
		public System.Guid InvertebrateVernacularID
		{
			get{return invertebrateVernacularID;}
			set
			{
				if (!Object.Equals(value,invertebrateVernacularID))
				{
					invertebrateVernacularID=value;
					OnPropertyChanged("InvertebrateVernacularID");
				}
			}
			}
		public double Number
		{
			get{return number;}	
			set
			{
				if (!Object.Equals(value,number))
				{
					number=value;
					OnPropertyChanged("Number");
				}
			}
			}
		public double Size
		{
			get{return size;}	
			set
			{
				if (!Object.Equals(value,size))
				{
					size=value;
					OnPropertyChanged("Size");
				}
			}
			}
		public double Weight
		{
			get{return weight;}	
			set
			{
				if (!Object.Equals(value,weight))
				{
					weight=value;
					OnPropertyChanged("Weight");
				}
			}
			}
		public int Index
		{
			get{return index;}	
			set
			{
				// Setting Index 3 when it is already 3 keeps the state and raises nothing.
				if (!Object.Equals(value,index))
				{
					index=value;
					OnPropertyChanged("Index");
				}
			}
			}
		public DataObjectState ObjectState
		{
			get{return objectState;}
			set{objectState=value;}	
		}

		#endregion

		#region Methods
		protected void OnPropertyChanged(string propertyName)
		{
			// The state changes before the event, so a handler reading IsChanged already sees
			// true.
			if(objectState==DataObjectState.Unchanged)
			{
				objectState=DataObjectState.Modified;
			}
			if(PropertyChanged!=null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}	
		#endregion
	
		#region IChangeTracking Members

		public void AcceptChanges()
		{
			objectState=DataObjectState.Unchanged;
		}

		public bool IsChanged
		{
			get
			{
				// Added and Modified both count as changed, so a new meal reports true until
				// AcceptChanges.
				return objectState!=DataObjectState.Unchanged;
			}
		}
		#endregion	
	}
}
