/*
 * A BindingList that raises one Changed event for any list change and for any property change of
 * an item that implements INotifyPropertyChanged. Removing an item that is not in Added state
 * marks it Deleted and keeps it in DeletedItems. Those items stay there until AcceptChanges clears
 * the list and accepts each remaining item's changes. IsChanged asks the current items only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class DataObjectCollection<T> : BindingList<T>, IChangeTracking
    {
        #region Events

        public event EventHandler<EventArgs> Changed;

        #endregion Events

        /// <summary>
        /// Returns the internal list itself, so callers see, and can change, the same instance that
        /// RemoveItem fills.
        /// </summary>
        public List<T> DeletedItems { get { return deletedItems; } }

        private List<T> deletedItems = new List<T>();

        #region Constructors and destructors

        public DataObjectCollection()
        {
            this.ListChanged += new ListChangedEventHandler(DataObjectCollection_ListChanged);
        }

        #endregion Constructors and destructors

        #region Overriden methods

        /// <summary>
        /// Items in Added state, and items that do not implement IDataObjectState, are removed
        /// without being recorded. All other items are marked Deleted and kept in DeletedItems.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            T item = this.Items[index];

            IDataObjectState iDataObjectState = item as IDataObjectState;
            if (iDataObjectState != null)
            {
                //Verify if the object is new or not
                if (iDataObjectState.ObjectState != DataObjectState.Added)
                {
                    iDataObjectState.ObjectState = DataObjectState.Deleted;
                    deletedItems.Add(item);
                }
            }

            base.RemoveItem(index);
        }
        #endregion Overriden methods

        #region Events

        private void DataObjectCollection_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // e.NewIndex is the position of the added item. The handler is attached only on
                // ItemAdded and is not detached when the item is removed.
                INotifyPropertyChanged notifyPropertyChanged = this.Items[e.NewIndex] as INotifyPropertyChanged;
                if (notifyPropertyChanged != null)
                {
                    notifyPropertyChanged.PropertyChanged += new PropertyChangedEventHandler(member_PropertyChanged);
                }
            }

            // Runs for every change type, including removals, moves and resets.
            NotifyChange();
        }

        #endregion Events

        #region Private methods
        private void NotifyChange()
        {
            if (Changed != null)
            {
                Changed(this, new EventArgs());
            }
        }

        private void member_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChange();
        }

        #endregion Private methods

        #region IChangeTracking Members

        /// <summary>
        /// Items that do not implement IChangeTracking are left as they are.
        /// </summary>
        public void AcceptChanges()
        {
            //Set the state of each item in the collection to unchanged
            foreach (T item in this.Items)
            {
                IChangeTracking changeTracking = item as IChangeTracking;
                if (changeTracking != null)
                {
                    changeTracking.AcceptChanges();
                }
            }

            // Clear the DeletedItems collection
            deletedItems.Clear();
        }

        /// <summary>
        /// Only current items count. Removed items in DeletedItems and changes of order are
        /// ignored, and an empty collection reports false.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                bool changed = false;

                //Check whether any item in the collection has changed
                IChangeTracking changeTracking;
                foreach (T item in this.Items)
                {
                    changeTracking = item as IChangeTracking;
                    if (changeTracking != null && changeTracking.IsChanged)
                    {
                        changed = true;
                        break;
                    }
                }

                return changed;
            }
        }

        #endregion  IChangeTracking Members
    }
}
