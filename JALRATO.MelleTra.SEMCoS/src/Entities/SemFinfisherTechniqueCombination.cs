/*
 * Entity holding one combination of finfishing techniques as integer flags, with change tracking
 * and a derived display name. Each flag setter ignores unchanged values, rebuilds DisplayName from
 * all flags, then calls OnPropertyChanged, which moves an Unchanged object to Modified and raises
 * PropertyChanged. A child SemFinfisherTechniqueCombinationOthers object is created in the
 * constructor, and its Changed event is routed through the same path. AcceptChanges and IsChanged
 * cover both this object and that child.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities {
    [DataObject]
    public class SemFinfisherTechniqueCombination : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState {
#region Fields & Properties
        #region D1
        private Guid id;
        /// <summary>
        /// Raised by OnPropertyChanged after every effective property change, including changes
        /// forwarded from the child object.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public Guid ID {
            get { return this.id; }
            set {
                if (value != this.id) {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        private Guid detailID;
        public Guid DetailID {
            get { return this.detailID; }
            set {
                if (value != this.detailID) {
                    this.detailID = value;
                    this.OnPropertyChanged("DetailID");
                }
            }
        }
        /// <summary>
        /// UpdateDisplayName treats each technique field as selected only when it equals exactly 1.
        /// Any other value, such as 0 or 2, leaves its name out of DisplayName but still counts as
        /// a change.
        /// </summary>
        private int handlining;
        public int Handlining {
            get { return this.handlining; }
            set {
                if (value != this.handlining) {
                    this.handlining = value;
                    // DisplayName is rebuilt before the event is raised, so handlers that read
                    // DisplayName in response already see the new text; every technique setter
                    // keeps this order.
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("Handlining");
                }
            }
        }
        private int castnetting;
        public int Castnetting {
            get { return this.castnetting; }
            set {
                if (value != this.castnetting) {
                    this.castnetting = value;
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("Castnetting");
                }
            }
        }
        private int spearDiving;
        public int SpearDiving {
            get { return this.spearDiving; }
            set {
                if (value != this.spearDiving) {
                    this.spearDiving = value;
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("SpearDiving");
                }
            }
        }
        private int trolling;
        public int Trolling {
            get { return this.trolling; }
            set {
                if (value != this.trolling) {
                    this.trolling = value;
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("Trolling");
                }
            }
        }
        private int gillnetting;
        public int Gillnetting {
            get { return this.gillnetting; }
            set {
                if (value != this.gillnetting) {
                    this.gillnetting = value;
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("Gillnetting");
                }
            }
        }
        private int spearWalking;
        public int SpearWalking {
            get { return this.spearWalking; }
            set {
                if (value != this.spearWalking) {
                    this.spearWalking = value;
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("SpearWalking");
                }
            }
        }
        private int spearCanoe;
        public int SpearCanoe {
            get { return this.spearCanoe; }
            set {
                if (value != this.spearCanoe) {
                    this.spearCanoe = value;
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("SpearCanoe");
                }
            }
        }
        private int deepBottomHandlining;
        public int DeepBottomHandlining {
            get { return this.deepBottomHandlining; }
            set {
                if (value != this.deepBottomHandlining) {
                    this.deepBottomHandlining = value;
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("DeepBottomHandlining");
                }
            }
        }
        private int otherTechniques;
        public int OtherTechniques {
            get { return this.otherTechniques; }
            set {
                if (value != this.otherTechniques) {
                    this.otherTechniques = value;
                    this.UpdateDisplayName();
                    this.OnPropertyChanged("OtherTechniques");
                }
            }
        }
        /// <summary>
        /// ObjectState can be assigned directly; doing so skips OnPropertyChanged, so no event is
        /// raised.
        /// </summary>
        private DataObjectState objectState;
        public DataObjectState ObjectState {
            get { return this.objectState; }
            set { this.objectState = value; }
        }
        /// <summary>
        /// Read-only to callers: it is written only by UpdateDisplayName and AddName, and it stays
        /// null until one of them runs.
        /// </summary>
        private string displayName;
        public string DisplayName {
            get { return displayName; }
        }
        /// <summary>
        /// Created once in the constructor and never replaced, so the Changed subscription made
        /// there lasts for the object's lifetime.
        /// </summary>
        private SemFinfisherTechniqueCombinationOthers finfisherTechniqueCombinationOthers;
        public SemFinfisherTechniqueCombinationOthers CombinationOtherTechniques {
            get { return this.finfisherTechniqueCombinationOthers; }
        }
        #endregion
#endregion Fields & Properties
        public SemFinfisherTechniqueCombination() {
            // ID is assigned through its setter, which calls OnPropertyChanged; the next line then
            // sets the state to Added regardless of what that call did.
            this.ID = Guid.NewGuid();
            this.objectState = DataObjectState.Added;
            this.finfisherTechniqueCombinationOthers = new SemFinfisherTechniqueCombinationOthers();
            // Forwards child changes, so editing the child marks this object Modified and notifies
            // bound listeners.
            this.finfisherTechniqueCombinationOthers.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
        }

#region Methods
        /// <summary>
        /// Appends name to displayName, putting a plus sign first unless the text is still empty.
        /// For example, after the handline string has been added, adding the trolling string yields
        /// handline+trolling.
        /// </summary>
        public void AddName(string name) {
            if (displayName.Length > 0) displayName += "+";
            displayName += name;
        }
        /// <summary>
        /// Clears the text and re-adds names in a fixed order, handline first and other techniques
        /// last, so the result depends only on the current flags and not on the order they were
        /// set. With trolling and castnetting both 1, the text is the castnet string, a plus sign,
        /// then the trolling string. With no flag at 1, it is empty.
        /// </summary>
        public void UpdateDisplayName() {
            displayName = "";
            if (this.handlining == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_Handline);
            if (this.castnetting == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_Castnet);
            if (this.spearDiving == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_SpearDiving);
            if (this.trolling == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_Trolling);
            if (this.gillnetting == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_Gillnet);
            if (this.spearWalking == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_SpearWalking);
            if (this.spearCanoe == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_SpearCanoe);
            if (this.deepBottomHandlining == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_DeepBottom);
            if (this.otherTechniques == 1)
                AddName(Strings.SemFinfisherTechniqueCombinationOthers_Other);
        }
        /// <summary>
        /// Only Unchanged moves to Modified; an Added object stays Added. The event fires whenever
        /// a handler is attached, whatever the state.
        /// </summary>
        protected void OnPropertyChanged(string propertyName) {
            if (this.objectState == DataObjectState.Unchanged) {
                this.objectState = DataObjectState.Modified;
            }
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The child's ToString result is used as the property name in the raised event.
        /// </summary>
        private void DependentObjectChanged(object sender, EventArgs e) {
            this.OnPropertyChanged(sender.ToString());
        }
        /// <summary>
        /// Marks this object and its child as Unchanged; without the child call, IsChanged would
        /// keep returning true while the child has pending changes.
        /// </summary>
        public void AcceptChanges() {
            this.objectState = DataObjectState.Unchanged;
            this.finfisherTechniqueCombinationOthers.AcceptChanges();
        }
        /// <summary>
        /// True when this object is in any state other than Unchanged; otherwise the child's
        /// IsChanged decides, so a pending child edit counts as a change of the whole combination.
        /// </summary>
        public bool IsChanged {
            get {
                bool retVal = (this.objectState != DataObjectState.Unchanged);
                if (retVal==false) if (this.finfisherTechniqueCombinationOthers.IsChanged == true) retVal = true;
                return retVal;
            }
        }
        #endregion
    }
}
