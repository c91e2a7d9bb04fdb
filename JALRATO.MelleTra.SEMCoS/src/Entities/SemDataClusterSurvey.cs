/*
 * Holds one link between a cluster and a survey, with the survey's name, as an entity that records
 * its own edit state. Each property setter stores a new value only when it differs from the old
 * one, then calls OnPropertyChanged. That method moves the state from Unchanged to Modified and
 * raises PropertyChanged. AcceptChanges returns the object to Unchanged so that later edits are
 * detected again.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
	using System;
	using System.ComponentModel;


	public class SemDataClusterSurvey : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
	{
        public SemDataClusterSurvey()
        {
            ID = Guid.NewGuid();
            // ID is set first through its setter, which calls OnPropertyChanged and may touch
            // objectState; assigning Added afterwards makes every new instance start as Added
            // whatever that setter did.
            objectState = DataObjectState.Added;
        }
		#region Fields
		private Guid id;
		private Guid clusterID;
		private Guid surveyID;
		private string surveyName;
		private DataObjectState objectState;
		#endregion

		#region Properties
		public Guid ID
		{
			get
			{
				return id;
			}
			set
			{
				if(!Object.Equals(value,this.id))
				{
					this.id = value;
					OnPropertyChanged(@"ID");
				}
			}
		}

		public Guid ClusterID
		{
			get
			{
				return clusterID;
			}
			set
			{
				if(!Object.Equals(value,this.clusterID))
				{
					this.clusterID = value;
					OnPropertyChanged(@"ClusterID");
				}
			}
		}

		public Guid SurveyID
		{
			get
			{
				return surveyID;
			}
			set
			{
				if(!Object.Equals(value,this.surveyID))
				{
					this.surveyID = value;
					OnPropertyChanged(@"SurveyID");
				}
			}
		}

		public string SurveyName
		{
			get
			{
				return surveyName;
			}
			set
			{
				if(!Object.Equals(value,this.surveyName))
				{
					this.surveyName = value;
					OnPropertyChanged(@"SurveyName");
				}
			}
		}


        public DataObjectState ObjectState
        {
            get
            {
                return objectState;
            }
            set
            {
                objectState = value;
            }
        }
		#endregion Properties

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged is promoted, so an Added object stays Added after edits and is still
            // treated as new.
            if (this.objectState == DataObjectState.Unchanged)
                this.objectState = DataObjectState.Modified;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region IChangeTracking Members
        public void AcceptChanges()
        {
            objectState = DataObjectState.Unchanged;
        }

        public bool IsChanged
        {
            // True for Added as well as Modified, so a newly built object reports changes until
            // AcceptChanges runs.
            get { return objectState != DataObjectState.Unchanged; }
        }
        #endregion

    }
	
}
