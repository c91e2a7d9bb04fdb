/*
 * Holds a link between a parent region and a sub-region, under its own Guid, with simple change
 * tracking. A new instance gets a fresh ID and is marked Added. Any setter that actually changes a
 * value moves an Unchanged object to Modified. Despite its name, OnPropertyChanged raises no event
 * here.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
	using System;
	using System.ComponentModel;

	public class ComRegionRelation : Component
	{
		//private member variables
		private Guid id;
		private Guid parentRegionID;
		private Guid subRegionID;

		private DataObjectState objectState;

		//constructor
		public ComRegionRelation()
		{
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

		public Guid ParentRegionID
		{
			set
			{
				if (!object.Equals(value, parentRegionID))
				{
					parentRegionID = value;
					OnPropertyChanged("ParentRegionID");
				}
			}
			get
			{
				return parentRegionID;
			}
		}

		public Guid SubRegionID
		{
			set
			{
				if (!object.Equals(value, subRegionID))
				{
					subRegionID = value;
					OnPropertyChanged("SubRegionID");
				}
			}
			get
			{
				return subRegionID;
			}
		}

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

		protected void OnPropertyChanged(string propertyName)
		{
			// Only Unchanged is promoted, so Added and Deleted objects keep their pending insert
			// or delete.
			if (objectState == DataObjectState.Unchanged)
				objectState = DataObjectState.Modified;
		}
	}
}
