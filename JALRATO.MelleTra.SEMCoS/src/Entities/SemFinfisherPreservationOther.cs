/*
 * Entity linking an identifier to a fishery and a method, with minimal change tracking through
 * ObjectState. Setters skip equal values and call OnPropertyChanged, which only moves an Unchanged
 * object to Modified; no change event is raised.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities {
    [DataObject]
    public class SemFinfisherPreservationOther : Component {
#region Fields & Properties
        #region D1
        private Guid id;
        public Guid ID {
            get { return this.id; }
            set {
                if (value != this.id) {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        private Guid fisheryID;
        public Guid FisheryID {
            get { return this.fisheryID; }
            set {
                if (value != this.fisheryID) {
                    this.fisheryID = value;
                    this.OnPropertyChanged("FisheryID");
                }
            }
        }
        private Guid methodID;
        public Guid MethodID {
            get { return this.methodID; }
            set {
                if (value != this.methodID) {
                    this.methodID = value;
                    this.OnPropertyChanged("MethodID");
                }
            }
        }
        /// <summary>
        /// Can be set directly, which bypasses the Unchanged to Modified rule.
        /// </summary>
        private DataObjectState objectState;
        public DataObjectState ObjectState {
            get { return this.objectState; }
            set { this.objectState = value; }
        }
        #endregion
#endregion Fields & Properties
        /// <summary>
        /// The ID setter runs while the state is still its default value; setting Added afterwards
        /// gives every new instance the Added state.
        /// </summary>
        public SemFinfisherPreservationOther() {
            this.ID = Guid.NewGuid();
            this.objectState = DataObjectState.Added;
        }

#region Methods
        /// <summary>
        /// Added and Modified objects keep their state; only Unchanged becomes Modified.
        /// </summary>
        protected void OnPropertyChanged(string propertyName) {
            if (this.objectState == DataObjectState.Unchanged) {
                this.objectState = DataObjectState.Modified;
            }
        }
        #endregion
    }
}
