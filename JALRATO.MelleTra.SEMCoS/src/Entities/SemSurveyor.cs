/*
 * Represents a surveyor whose personal details are held in a ComPerson, and folds that person's
 * changes into the surveyor's own change tracking. Any PropertyChanged from the person is raised
 * again as a "Person" change, which marks an Unchanged surveyor Modified. AcceptChanges and
 * IsChanged cover both the surveyor's state and the person.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Summary description for SemSurveyor.
    /// </summary>
    [ToolboxItem(false)]
    public class SemSurveyor : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
    {
        public SemSurveyor()
        {
            ID = Guid.NewGuid();
            person = new ComPerson();
            // Subscribing here makes edits to the default person count as edits to the surveyor.
            // The Added state set afterwards overrides any transition caused by assigning ID
            // above.
            person.PropertyChanged += new PropertyChangedEventHandler(person_PropertyChanged);

            // initialize object state
            objectState = DataObjectState.Added;
        }

        /// <summary>
        /// ID
        /// </summary>
        private Guid id;
        public Guid ID
        {
            get { return id; }
            set
            {
                if (!object.Equals(value, id))
                {
                    id = value;

                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Person
        /// </summary>
        private ComPerson person;
        public ComPerson Person
        {
            get { return person; }
            set
            {
                // value must not be null, because its PropertyChanged event is subscribed right
                // after assignment.
                if (!object.Equals(value, person))
                {
                    this.person = value;
                    person.PropertyChanged += new PropertyChangedEventHandler(person_PropertyChanged);

                    OnPropertyChanged("Person");
                }
            }
        }

        /// <summary>
        /// Adds the separating space only when the first name is non-empty: first name "A" and last
        /// name "B" give "A B", while an empty first name and "B" give "B".
        /// </summary>
        public string Name
        {
            get
            {
                string name = Convert.ToString(person.FirstName);
                if (name.Length > 0)
                {
                    name += " ";
                }
                name += Convert.ToString(person.LastName);
                return name;
            }
        }
           
        /// <summary>
        /// Object state
        /// </summary>
        private DataObjectState objectState;
        public DataObjectState ObjectState
        {
            get { return objectState; }
            set { objectState = value; }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Forwards every person change under the single name "Person", so listeners are not told
        /// which person field changed.
        /// </summary>
        private void person_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged("Person");
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // if the change is not new then change the state
            if (objectState == DataObjectState.Unchanged) { objectState = DataObjectState.Modified; }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region IChangeTracking Members

        public void AcceptChanges()
        {
            // The person is reset together with the surveyor because IsChanged also reads the
            // person's flag.
            this.objectState = DataObjectState.Unchanged;

            person.AcceptChanges();
        }

        public bool IsChanged
        {
            get
            {
                // For example, an Unchanged surveyor whose person reports IsChanged returns true
                // even though objectState itself is Unchanged.
                bool changed = (this.objectState != DataObjectState.Unchanged);
                if (!changed && this.person.IsChanged)
                    changed = true;
                
                return changed;
            }
        }
        #endregion
    }
}
