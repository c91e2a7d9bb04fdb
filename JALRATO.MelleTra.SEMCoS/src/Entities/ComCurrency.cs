/*
 * Holds one currency record and tracks whether it needs saving through ObjectState. A new instance
 * gets a fresh Guid and starts Added, and any setter that actually changes a value moves an
 * Unchanged record to Modified. No PropertyChanged event is declared, so OnPropertyChanged only
 * updates the state.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	public class ComCurrency : System.ComponentModel.Component
	{
		#region Variables

		private Guid id;
		private string name;
		private string abbrev;
		private double defaultUsdExchangeRate;
		private string code;
		private string comments;
		private DataObjectState objectState;

		#endregion


		#region Constructors

		/// <summary>
		/// objectState is assigned after ID because setting ID runs OnPropertyChanged; whatever
		/// that call did, the record ends up Added.
		/// </summary>
		public ComCurrency()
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
				// object.Equals compares the boxed values, so assigning the current value leaves
				// ObjectState untouched.
				if( !object.Equals(value, this.id) )
				{
					this.id = value;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				if( !object.Equals(value, this.name) )
				{
					this.name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		public string Abbrev
		{
			get
			{
				return this.abbrev;
			}
			set
			{
				if( !object.Equals(value, this.abbrev) )
				{
					this.abbrev = value;
					OnPropertyChanged("Abbrev");
				}
			}
		}

		public double DefaultUsdExchangeRate
		{
			get
			{
				return this.defaultUsdExchangeRate;
			}
			set
			{
				// object.Equals on doubles treats NaN as equal to NaN, so assigning NaN over NaN
				// does not mark the record Modified.
				if( !object.Equals(value, this.defaultUsdExchangeRate) )
				{
					this.defaultUsdExchangeRate = value;
					OnPropertyChanged("DefaultUsdExchangeRate");
				}
			}
		}

		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				if( !object.Equals(value, this.code) )
				{
					this.code = value;
					OnPropertyChanged("Code");
				}
			}
		}

		public string Comments
		{
			get
			{
				return this.comments;
			}
			set
			{
				if( !object.Equals(value, this.comments) )
				{
					this.comments = value;
					OnPropertyChanged("Comments");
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

		/// <summary>
		/// Only Unchanged moves to Modified, so later edits never turn an Added or Deleted record
		/// into Modified. The propertyName argument is not used.
		/// </summary>
		protected void OnPropertyChanged( string propertyName )
		{
			if (this.objectState == DataObjectState.Unchanged)
				this.objectState = DataObjectState.Modified;
		}

		#endregion

	} // End Class
} // End namespace
