/*
 * Represents one link between a finfisher technique detail and a technique, identified by its own
 * Guid, and tracks its save state. Construction gives a new ID and the Added state. A setter that
 * changes a value turns Unchanged into Modified and raises PropertyChanged, and AcceptChanges
 * resets the state to Unchanged. IsChanged is true for every state except Unchanged.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	public class SemFinfisherTechniqueOther : System.ComponentModel.Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
	{
		#region Variables

		private Guid id;
		private Guid semFinfisherTechniqueDetailID;
		private Guid techniqueID;
		private DataObjectState objectState;

		#endregion

		#region Constructors

		/// <summary>
		/// ObjectState is set after ID so the object always starts as Added, whatever the ID setter
		/// did to the state.
		/// </summary>
		public SemFinfisherTechniqueOther()
		{
			this.ID = Guid.NewGuid();
			this.objectState = DataObjectState.Added;
		}

		#endregion

		#region Properties

		public Guid ID
		{
			get
			{
				return this.id;
			}
			set
			{
				if( !object.Equals(value, this.id) )
				{
					this.id = value;
					OnPropertyChanged("ID");
				}
			}
		}

		public Guid SemFinfisherTechniqueDetailID
		{
			get
			{
				return this.semFinfisherTechniqueDetailID;
			}
			set
			{
				if( !object.Equals(value, this.semFinfisherTechniqueDetailID) )
				{
					this.semFinfisherTechniqueDetailID = value;
					OnPropertyChanged("SemFinfisherTechniqueDetailID");
				}
			}
		}

		public Guid TechniqueID
		{
			get
			{
				return this.techniqueID;
			}
			set
			{
				if( !object.Equals(value, this.techniqueID) )
				{
					this.techniqueID = value;
					OnPropertyChanged("TechniqueID");
				}
			}
		}

		#region IDataObjectState Members
		public DataObjectState ObjectState
		{
			get { return objectState; }
			set { objectState = value; }
		}
		#endregion

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The state is updated before the event fires, so handlers already see Modified.
		/// </summary>
		protected void OnPropertyChanged( string propertyName )
		{
			if (this.objectState == DataObjectState.Unchanged)
				this.objectState = DataObjectState.Modified;
			if( this.PropertyChanged != null )
				this.PropertyChanged( this, new PropertyChangedEventArgs( propertyName ));
		}

		#endregion

		#region IChangeTracking Members

		/// <summary>
		/// Sets the field directly, so no PropertyChanged event is raised and even an Added or
		/// Deleted object becomes Unchanged.
		/// </summary>
		public void AcceptChanges()
		{
			objectState = DataObjectState.Unchanged;
		}

		public bool IsChanged
		{
			get { return (this.objectState != DataObjectState.Unchanged); }
		}

		#endregion

	} // End Class
} // End namespace
