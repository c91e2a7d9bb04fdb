/*
 * Holds a link record that pairs a combination ID with a technique ID. Setters store only values
 * that differ and call OnPropertyChanged, which turns Unchanged into Modified and raises
 * PropertyChanged. New instances begin as Added with a fresh ID, and AcceptChanges resets them to
 * Unchanged.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Summary description for SemFinfisherTechniqueCombinationOther.
    /// </summary>
    [ToolboxItem(false)]
    public class SemFinfisherTechniqueCombinationOther : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
    {
        public SemFinfisherTechniqueCombinationOther()
        {
            // Assigning through the property runs OnPropertyChanged on the default state; the
            // Added assignment that follows sets the final state whatever that call did.
            ID = Guid.NewGuid();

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
        /// SemFinfisherTechniqueCombinationCombinationID
        /// </summary>
        private Guid semFinfisherTechniqueCombinationCombinationID;
        public Guid SemFinfisherTechniqueCombinationCombinationID
        {
            get { return semFinfisherTechniqueCombinationCombinationID; }
            set
            {
                // Both link IDs start as Guid.Empty. Assigning Guid.Empty again compares equal and
                // raises no event, while any other Guid marks an Unchanged object Modified.
                if (!object.Equals(value, semFinfisherTechniqueCombinationCombinationID))
                {
                    semFinfisherTechniqueCombinationCombinationID = value;

                    OnPropertyChanged("SemFinfisherTechniqueCombinationCombinationID");
                }
            }
        }
        /// <summary>
        /// SemFinfisherTechniqueCombinationTechniqueID
        /// </summary>
        private Guid semFinfisherTechniqueCombinationTechniqueID;
        public Guid SemFinfisherTechniqueCombinationTechniqueID
        {
            get { return semFinfisherTechniqueCombinationTechniqueID; }
            set
            {
                if (!object.Equals(value, semFinfisherTechniqueCombinationTechniqueID))
                {
                    semFinfisherTechniqueCombinationTechniqueID = value;

                    OnPropertyChanged("SemFinfisherTechniqueCombinationTechniqueID");
                }
            }
        }

        /// <summary>
        /// Object state
        /// </summary>
        private DataObjectState objectState;
        public DataObjectState ObjectState
        {
            get { return objectState; }
            // Direct assignment raises no PropertyChanged and is not subject to the
            // Unchanged-to-Modified rule.
            set { objectState = value; }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
        /// <summary>
        /// For example, setting the technique ID of an Unchanged record to a new Guid makes it
        /// Modified and raises one event named SemFinfisherTechniqueCombinationTechniqueID, while
        /// an Added record keeps Added.
        /// </summary>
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
            objectState = DataObjectState.Unchanged;
        }

        /// <summary>
        /// Reads only objectState, so it is false just after AcceptChanges and true for a new
        /// instance.
        /// </summary>
        public bool IsChanged
        {
            get { return this.objectState != DataObjectState.Unchanged; }
        }
        #endregion
    }
}
