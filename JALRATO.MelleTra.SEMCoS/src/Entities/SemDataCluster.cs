/*
 * Holds a data cluster's own values plus its regions and surveys collections, and tracks whether
 * any of them has changed. Each setter acts only when the new value differs, then calls
 * OnPropertyChanged, which moves an Unchanged cluster to Modified and raises PropertyChanged.
 * Changed events from the two collections go through DependentObjectChanged into the same path, so
 * edits to them also mark the cluster Modified. AcceptChanges resets the cluster and both
 * collections, and IsChanged reads the cluster's state first, then each collection.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Defines an instance of an SemDataCluster.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SemDataCluster : System.ComponentModel.Component, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IChangeTracking, IDataObjectState
    {
        #region Private Members

        System.Guid id;
        string name;
        System.Nullable<double> totalNumberHouseholds;
        System.Nullable<double> totalPopulation;
        string populationNumberSource;
        string comments;
        DataObjectState objectState;
        /// <summary>
        /// Created once in the constructor and exposed only through getters, so the Changed
        /// handlers attached there stay on the same instances.
        /// </summary>
        SemDataClusterRegions regions;
        SemDataClusterSurveys surveys;

        #endregion

        #region Public Members
        /// <summary>
        /// Occurs when any entity property value is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Builder

        /// <summary>
        /// Builder Method
        /// </summary>
        public SemDataCluster()
        {
            this.ID = Guid.NewGuid();
            // Must follow the ID assignment: the ID setter runs OnPropertyChanged, which would
            // turn the enum's default state into Modified if that default is Unchanged; assigning
            // here leaves every new cluster Added.
            this.objectState = DataObjectState.Added;
            this.regions = new SemDataClusterRegions();
            this.surveys = new SemDataClusterSurveys();
            // Because of these subscriptions, any Changed raised by either collection marks the
            // cluster Modified and raises PropertyChanged.
            this.regions.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
            this.surveys.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
        }
        #endregion

        #region Accessors

        /// Get and set accessors for SemDataCluster.ID
        public System.Guid ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // Equal values return early, so reassigning the current ID neither raises
                // PropertyChanged nor marks the cluster Modified.
                if (value != this.id)
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// Get and set accessors for SemDataCluster.Name
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (value != this.name)
                {
                    this.name = value;
                    this.OnPropertyChanged("Name");
                }
            }

        }
        /// Get and set accessors for SemDataCluster.TotalNumberHouseholds
        public Nullable<double> TotalNumberHouseholds
        {
            get
            {
                return this.totalNumberHouseholds;
            }
            set
            {
                // Lifted comparison on Nullable<double>: null to null is equal and raises nothing,
                // while null to 120.0 or 120.0 to null differ and raise TotalNumberHouseholds.
                if (value != this.totalNumberHouseholds)
                {
                    this.totalNumberHouseholds = value;
                    this.OnPropertyChanged("TotalNumberHouseholds");
                }
            }

        }
        /// Get and set accessors for SemDataCluster.TotalPopulation
        public Nullable<double> TotalPopulation
        {
            get
            {
                return this.totalPopulation;
            }
            set
            {
                if (value != this.totalPopulation)
                {
                    this.totalPopulation = value;
                    this.OnPropertyChanged("TotalPopulation");
                }
            }

        }
        /// Get and set accessors for SemDataCluster.PopulationNumberSource
        public string PopulationNumberSource
        {
            get
            {
                return this.populationNumberSource;
            }
            set
            {
                if (value != this.populationNumberSource)
                {
                    this.populationNumberSource = value;
                    this.OnPropertyChanged("PopulationNumberSource");
                }
            }

        }
        /// Get and set accessors for SemDataCluster.Comments
        public string Comments
        {
            get
            {
                return this.comments;
            }
            set
            {
                if (value != this.comments)
                {
                    this.comments = value;
                    this.OnPropertyChanged("Comments");
                }
            }

        }
        /// <summary>
        /// Get and set accessors for SemDataCluster.ObjectState
        /// </summary>
        public DataObjectState ObjectState
        {
            get
            {
                return this.objectState;
            }
            set
            {
                // Bypasses OnPropertyChanged, so setting the state raises no event and is not
                // itself counted as a change.
                this.objectState = value;
            }
        }

        public SemDataClusterRegions ClusterRegions
        {
            get
            {
                return this.regions;
            }
        }

        public SemDataClusterSurveys ClusterSurveys
        {
            get
            {
                return this.surveys;
            }
        }
        #endregion

        #region ObjEvents

        #region PropertyChanged
        /// <summary>
        /// Returns a PropertyChanged event when the property named in the <i>propertyName</i> parameter has changed in value.
        /// </summary>
        /// <param name="propertyName">Name of the property for which the new value is to be set.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            if (this.objectState == DataObjectState.Unchanged)
            {
                // Only Unchanged is promoted: an Added cluster stays Added after edits, and a
                // Modified one stays Modified.
                this.objectState = DataObjectState.Modified;
            }

            // PropertyChanged is null when nothing is subscribed, so the event is raised only if
            // at least one handler is attached.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion //PropertyChanged
        #endregion //ObjEvents


        #region DependentObjectChanged
        private void DependentObjectChanged(object sender, EventArgs e)
        {
            // Uses the sender's ToString result as the property name in the raised
            // PropertyChangedEventArgs.
            this.OnPropertyChanged(sender.ToString());
        }
        #endregion

        #region IChangeTracking & IDataObjectState Members

        public void AcceptChanges()
        {
            this.objectState = DataObjectState.Unchanged;

            // Both collections are reset too, because IsChanged consults them when the cluster
            // itself is Unchanged.
            this.regions.AcceptChanges();
            this.surveys.AcceptChanges();

        }

        public bool IsChanged
        {
            get
            {
                // The collections are asked only when the cluster itself is unchanged.
                bool retVal = (objectState != DataObjectState.Unchanged);

                // Example: an Unchanged cluster whose regions collection reports a change returns
                // true; an Added cluster returns true without consulting either collection.
                if (!retVal)
                {
                    if (this.regions.IsChanged)
                    {
                        retVal = true;
                    }
                }

                if (!retVal)
                {
                    if (this.surveys.IsChanged)
                    {
                        retVal = true;
                    }
                }

                return retVal;
            }
        }

        #endregion

        #region Mics Members

        /// <summary>
        /// Displays the class as text.
        /// </summary>
        /// <returns>The name of the cluster.</returns>
        public override string ToString()
        {
            // Returns null until Name has been assigned, since the field starts unset.
            return this.name;
        }

        #endregion

        #endregion  //Public Members
    }
}
