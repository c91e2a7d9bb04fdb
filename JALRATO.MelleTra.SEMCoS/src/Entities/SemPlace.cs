using System;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// Lookup entity for a survey place. Any property change moves it from Unchanged to Modified,
	/// while Added and other states are kept.
	/// </summary>
	public class SemPlace : Component, ICategory
	{
		private Guid  id;
		private Guid regionID;
		private string name;
		private string code;
		private string comments;
		private DataObjectState objectState;

		//default constructor fills in the ID and sets the value of the record status
		public SemPlace()
		{
			// This goes through the setter, but the Added state is set afterwards, so a new place
			// ends up Added, not Modified.
			ID = Guid.NewGuid();
			objectState = DataObjectState.Added;
		}

		public Guid ID
		{
			get
			{
				return id;
			}
			set
			{
				// Equal values are ignored, so setting the same value again does not mark the
				// object Modified.
				if (!Object.Equals(value,id))
				{
					id = value;
					OnPropertyChanged("ID");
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

		public string Code
		{
			get
			{
				return code;
			}
			set
			{
				if (!Object.Equals(value,code))
				{
					code = value;
					OnPropertyChanged("Code");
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

		/// <summary>
		/// Handles change in values in properties. This implementation
		/// checks that the record status of the object
		/// is set to unchanged and sets it to modified if this
		/// is the case.
		/// </summary>
		/// <param name="propertyName">Property that has changed value</param>
		protected void OnPropertyChanged(string propertyName)
		{
			// Added is never lowered to Modified, so a new record stays an insert until it is
			// saved. Unlike SemInvfisher, no PropertyChanged event is raised here.
			if (objectState==DataObjectState.Unchanged)
			{
				objectState=DataObjectState.Modified;
			}
		}
	}
}
