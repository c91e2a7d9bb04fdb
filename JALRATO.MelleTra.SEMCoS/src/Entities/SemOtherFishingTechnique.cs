using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// Tracks its own added/modified state but raises no change events, so containers are not told
	/// when it is edited.
	/// </summary>
	public class SemOtherFishingTechnique : Component, ICategory
	{
		#region " Fields "

		private Guid id;

		private string name;

		private string code;

		private string comments;

		private DataObjectState objectState;

		#endregion " Fields "

		#region " Constructors "

		/// <summary>
		/// Initializes a new instance of the <see cref="SemOtherFishingTechnique"/> class.
		/// </summary>
		public SemOtherFishingTechnique()
		{
			// ID is assigned through the property, which may touch the state. The next line then
			// forces the state to Added regardless.
			ID = Guid.NewGuid();
			// Every newly constructed instance counts as Added until AcceptChanges-style code or
			// ObjectState sets otherwise.
			objectState = DataObjectState.Added;
		}

		#endregion " Constructors "

		#region " Properties "


		public Guid ID
		{
			get { return id; }
			set
			{
				// Assigning the current value again is ignored, so the object is not marked
				// Modified.
				if (!Object.Equals(value, id))
				{
					id = value;

					// Send the event notification. 
					OnPropertyChanged("ID");
				}
			}
		}

		public string Name
		{
			get { return name; }
			set
			{
				if (!Object.Equals(value, name))
				{
					name = value;

					// Send the event notification. 
					OnPropertyChanged("Name");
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

		public string Comments
		{
			get { return comments; }
			set
			{
				if (!Object.Equals(value, comments))
				{
					comments = value;

					// Send the event notification. 
					OnPropertyChanged("Comments");
				}
			}
		}

		/// <summary>
		/// Gets or sets the state of the object.
		/// </summary>
		/// <value>The state of the object.</value>
		public DataObjectState ObjectState
		{
			get { return objectState; }
			// Setting the state directly runs no checks, so loaders can mark freshly read objects
			// Unchanged.
			set { objectState = value; }
		}

		#endregion " Properties "

		#region " Event raising methods "

		/// <summary>
		/// Marks the object as modified after a property change.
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
		}

		#endregion " Event raising methods "

	}
}
