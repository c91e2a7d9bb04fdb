/*
 * Keeps a country's ID and name plus an add/edit state: construction assigns a new Guid and marks
 * the object Added, and setters that change a value call OnPropertyChanged, which turns Unchanged
 * into Modified.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// A plain data record for a country, with the same state tracking as the other entities.
    /// </summary>
    public class ComCountry : Component
    {

        #region Constructor

        public ComCountry()
        {
            this.ID = System.Guid.NewGuid();
            // Comes after the ID assignment, so a new object ends construction as Added whatever
            // that assignment did to the state.
            this.ObjectState = DataObjectState.Added;
        }

        #endregion

        #region Properties

        private Guid id;
        public Guid ID
        {
            get
            {
                return id;
            }
            set
            {
                // Equal values return early and leave the state alone.
                if (!Object.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        private String name;
        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                if (!Object.Equals(value, name))
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private DataObjectState objectState;
        public DataObjectState ObjectState
        {
            get
            {
                return objectState;
            }
            set
            {
                // Direct assignment, which is not counted as an edit.
                objectState = value;
            }
        }

        // Dirty checking methods
        protected void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged moves; Added stays Added, so an edited new object is still Added.
            if (objectState == DataObjectState.Unchanged)
            {
                objectState = DataObjectState.Modified;
            }
        }
        #endregion

    }
}
