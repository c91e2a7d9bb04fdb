/*
 * Holds the values of one catch detail entry, linked by FisheryID and FinfishVernacularID, and
 * tracks whether it needs saving. Each property setter compares the new value with the stored one,
 * and only on a real change calls OnPropertyChanged. That method moves an Unchanged object to
 * Modified and notifies PropertyChanged subscribers. A new object is marked Added with a fresh ID;
 * AcceptChanges returns it to Unchanged, and IsChanged reports any state other than Unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemFinfisherDetailCatch : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
    {
        #region Private fields
        private Guid id;
        private Guid fisheryID;
        private Guid finfishVernacularID;
        private string sizeClass;
        private double size;
        private double number;
        private double totalWeight;
        private int byNumber=0;
        private int  index;

        /// <summary>
        /// changed is the delegate behind the PropertyChanged event; objectState is changed only by
        /// the constructor, OnPropertyChanged, AcceptChanges and the ObjectState setter.
        /// </summary>
        DataObjectState objectState;
        PropertyChangedEventHandler changed;
        #endregion

        #region Public Properties

        public SemFinfisherDetailCatch()
        {
            // ID is set before objectState so that the Added assignment below wins over whatever
            // OnPropertyChanged does with the default state.
            ID = Guid.NewGuid();
            objectState = DataObjectState.Added;
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public Guid ID
        {
            get { return id; }
            set
            {
                // object.Equals boxes both values and compares them, so assigning the current
                // value raises no event and leaves the state untouched.
                if (!object.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public Guid FisheryID
        {
            get { return fisheryID; }
            set
            {
                if (!object.Equals(value, fisheryID))
                {
                    fisheryID = value;
                    OnPropertyChanged("FisheryID");
                }
            }
        }

        public Guid FinfishVernacularID
        {
            get { return finfishVernacularID; }
            set
            {
                if (!object.Equals(value, finfishVernacularID))
                {
                    finfishVernacularID = value;
                    OnPropertyChanged("FinfishVernacularID");
                }
            }
        }

        public string SizeClass
        {
            get { return sizeClass; }
            set
            {
                // For strings this compares contents and treats null as equal to null, so
                // assigning an equal string, or null over null, is ignored.
                if (!object.Equals(value, sizeClass))
                {
                    sizeClass = value;
                    OnPropertyChanged("SizeClass");
                }
            }
        }

        public double Size
        {
            get { return size; }
            set
            {
                if (!object.Equals(value, size))
                {
                    size = value;
                    OnPropertyChanged("Size");
                }
            }
        }

        public double Number
        {
            get { return number; }
            set
            {
                if (!object.Equals(value, number))
                {
                    number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        public double TotalWeight
        {
            get { return totalWeight; }
            set
            {
                if (!object.Equals(value, totalWeight))
                {
                    totalWeight = value;
                    OnPropertyChanged("TotalWeight");
                }
            }
        }

        public int ByNumber
        {
            get { return byNumber; }
            set
            {
                if (!object.Equals(value, byNumber))
                {
                    byNumber = value;
                    OnPropertyChanged("ByNumber");
                }
            }
        }

        public int Index
        {
            get { return index; }
            set
            {
                if (!object.Equals(value, index))
                {
                    index = value;
                    OnPropertyChanged("Index");
                }
            }
        }

        public DataObjectState ObjectState
        {
            get { return objectState; }
            // Assigning the state directly raises no PropertyChanged event.
            set { objectState=value; }
        }
        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized locks the instance during add and remove, so concurrent subscriptions
            // cannot lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { changed += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { changed -= value; }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged becomes Modified; Added and Deleted objects keep their state, so a
            // new object edited before saving is still Added.
            if (objectState == DataObjectState.Unchanged)
            {
                this.objectState = DataObjectState.Modified;
            }
            if (changed != null)
            {
                // Subscribers run after the state change, so they see Modified when they read
                // ObjectState.
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion Private Methods

        #region IChangeTracking Members

        public void AcceptChanges()
        {
            // Marks the current values as saved without raising any event.
            objectState = DataObjectState.Unchanged;
        }

        public bool IsChanged
        {
            // True for Added, Modified and Deleted alike.
            get { return objectState != DataObjectState.Unchanged; }
        }

        #endregion IChangeTracking Members
    }
}
