/*
 * Entity with only a Guid key that tracks its own persistence state. Construction marks it Added,
 * and a later change to ID moves an Unchanged instance to Modified.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class ComLanguage : Component
    {
        private Guid id = Guid.Empty;
        private DataObjectState objectState = DataObjectState.Unchanged;	

        public ComLanguage()
        {
            // Setting ID through the property runs OnPropertyChanged while the state is still
            // Unchanged, so it briefly becomes Modified. The next line overwrites that with Added,
            // so these two steps must stay in this order.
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
        public DataObjectState ObjectState
        {
            get { return objectState; }
            set { objectState = value; }
        }

        /// <summary>
        /// Only Unchanged is promoted, so an Added object stays Added however often ID changes.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (objectState == DataObjectState.Unchanged)
            {
                objectState = DataObjectState.Modified;
            }
        }

    }
}
