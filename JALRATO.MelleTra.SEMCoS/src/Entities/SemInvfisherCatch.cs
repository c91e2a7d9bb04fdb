/*
 * Catch record tied to an activity and an invertebrate vernacular key. It holds number, size and
 * weight as doubles, integer counts for consumption, gift and sale channels, and a position index.
 * Each setter stores a value only when Object.Equals reports a change, then calls
 * OnPropertyChanged, which promotes an Unchanged record to Modified and raises PropertyChanged
 * with the property name. AcceptChanges returns the record to Unchanged, and IsChanged reports any
 * other state, which meets the IChangeTracking contract. The constructor assigns a fresh key
 * before marking the record Added.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemInvfisherCatch : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
    {
        private Guid id = Guid.Empty;
        private Guid activityID = Guid.Empty;
        private Guid invertebrateVernacularID = Guid.Empty;
        /// <summary>
        /// Doubles compared through Object.Equals use Double.Equals, so NaN set over NaN counts as
        /// no change, and so does 0.0 set over -0.0.
        /// </summary>
        private double number;
        private double size;
        private double weight;
        private int consumption;
        private int gift;
        /// <summary>
        /// Sale and the within-community and outside-community counts are stored independently, and
        /// no setter checks that the two parts add up to Sale.
        /// </summary>
        private int sale;
        private int saleWithinCommunity;
        private int saleOutsideCommunity;
        /// <summary>
        /// Index is change-tracked like the data fields, so moving a saved record to another
        /// position marks it Modified.
        /// </summary>
        private int index;

        private DataObjectState objectState = DataObjectState.Unchanged;	

        public SemInvfisherCatch()
        {
            // No handler can be attached yet during construction, so this call only touches the
            // state, and the Added set next overrides the Modified it produces.
            ID = Guid.NewGuid();
            objectState = DataObjectState.Added;
        }


        public Guid ID
        {
            get { return id; }
            set
            {
                if (!Object.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public Guid ActivityID
        {
            get { return activityID; }
            set
            {
                if (!Object.Equals(value, activityID))
                {
                    activityID = value;
                    OnPropertyChanged("ActivityID");
                }
            }
        }

        public Guid InvertebrateVernacularID
        {
            get { return invertebrateVernacularID; }
            set
            {
                if (!Object.Equals(value, invertebrateVernacularID))
                {
                    invertebrateVernacularID = value;
                    OnPropertyChanged("InvertebrateVernacularID");
                }
            }
        }

        public double Number
        {
            get { return number; }
            set
            {
                if (!Object.Equals(value, number))
                {
                    number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        public double Size
        {
            get { return size; }
            set
            {
                if (!Object.Equals(value, size))
                {
                    size = value;
                    OnPropertyChanged("Size");
                }
            }
        }

        public double Weight
        {
            get { return weight; }
            set
            {
                if (!Object.Equals(value, weight))
                {
                    weight = value;
                    OnPropertyChanged("Weight");
                }
            }
        }

        public int Consumption
        {
            get { return consumption; }
            set
            {
                if (!Object.Equals(value, consumption))
                {
                    consumption = value;
                    OnPropertyChanged("Consumption");
                }
            }
        }

        public int Gift
        {
            get { return gift; }
            set
            {
                if (!Object.Equals(value, gift))
                {
                    gift = value;
                    OnPropertyChanged("Gift");
                }
            }
        }

        public int Sale
        {
            get { return sale; }
            set
            {
                if (!Object.Equals(value, sale))
                {
                    sale = value;
                    OnPropertyChanged("Sale");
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
                    saleWithinCommunity	 = value;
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
                    OnPropertyChanged("SaleOutsideCommunity");
                }
            }
        }

        public int Index
        {
            get { return index; }
            set
            {
                if (!Object.Equals(value, index))
                {
                    index = value;
                    OnPropertyChanged("Index");
                }
            }
        }		

        public DataObjectState ObjectState
        {
            get { return objectState; }
            set { objectState = value; }
        }

        /// <summary>
        /// Raised after the state update, so a handler reading ObjectState or IsChanged already
        /// sees Modified.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (objectState == DataObjectState.Unchanged)
            {
                objectState = DataObjectState.Modified;
            }
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #region IChangeTracking Members
        /// <summary>
        /// Sets Unchanged whatever the previous state, including Added. Field values are kept as
        /// they are, so nothing is rolled back.
        /// </summary>
        public void AcceptChanges()
        {
            objectState = DataObjectState.Unchanged;
        }

        /// <summary>
        /// True for Added as well as Modified. For example, a freshly constructed catch reports
        /// true until AcceptChanges is called.
        /// </summary>
        public bool IsChanged
        {
            get { return objectState != DataObjectState.Unchanged; }
        }
        #endregion	
    }
}
