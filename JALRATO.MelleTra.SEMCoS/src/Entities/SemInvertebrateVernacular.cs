/*
 * Holds one invertebrate vernacular record with change tracking. A new instance gets a fresh Guid
 * and starts Added. Each property setter stores a differing value and calls OnPropertyChanged,
 * which moves an Unchanged object to Modified. No change event is raised, so only ObjectState
 * records edits.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// Summary description for SemInvertebrateVernacular.
	/// </summary>
	public class SemInvertebrateVernacular : System.ComponentModel.Component
	{
		public SemInvertebrateVernacular()
		{
			ID = Guid.NewGuid();
			// Set after ID so a new object always ends up Added, whatever the ID assignment did to
			// the state.
			objectState=DataObjectState.Added;
		}
		#region Members
		private Guid id;
		private Guid regionID;
		private string name;
		private string code;
		private string comments;
		private double gPerPiece;
		private double percentEdible;
		private DataObjectState objectState;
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
		public System.Guid RegionID
		{
			get{return regionID;}
			set
			{
				if (!Object.Equals(value,regionID))
				{
					regionID=value;
					OnPropertyChanged("RegionID");
				}
			}
		}
		public string Name
		{
			get{return name;}	
			set
			{
				if (!Object.Equals(value,name))
				{
					name=value;
					OnPropertyChanged("Name");
				}
			}
		}
		public double GPerPiece
		{
			get{return gPerPiece;}	
			set
			{
				// Boxed doubles compare by value, and Double.Equals treats NaN as equal to NaN, so
				// reassigning NaN is no change.
				if (!Object.Equals(value,gPerPiece))
				{
					gPerPiece=value;
					OnPropertyChanged("GPerPiece");
				}
			}
		}
		public double PercentEdible
		{
			get{return percentEdible;}	
			set
			{
				if (!Object.Equals(value,percentEdible))
				{
					percentEdible=value;
					OnPropertyChanged("PercentEdible");
				}
			}
		}
		public string Code
		{
			get{return code;}	
			set
			{
				if (!Object.Equals(value,code))
				{
					code=value;
					OnPropertyChanged("Code");
				}
			}
		}
		public string Comments
		{
			get{return comments;}	
			set
			{
				if (!Object.Equals(value,comments))
				{
					comments=value;
					OnPropertyChanged("Comments");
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
			// Added and Modified objects keep their state; only Unchanged ones flip.
			if(objectState==DataObjectState.Unchanged)
			{
				objectState=DataObjectState.Modified;
			}
		}
		#endregion
	}
}
