/*
 * Holds one survey status record (name, display text, index, code and comments) together with a
 * change-tracking state. Every setter assigns only when the value differs and then calls
 * OnPropertyChanged, which moves an Unchanged object to Modified. No event is raised.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class ComSurveyStatus : Component
    {
        /// <summary>
        /// Each new instance gets a fresh Guid and starts as Added. ID is assigned while
        /// objectState still holds its default of 0, so OnPropertyChanged leaves the state alone
        /// before it becomes Added.
        /// </summary>
        public ComSurveyStatus()
        {
            ID = Guid.NewGuid();
            objectState = DataObjectState.Added;
        }
        
        /// <summary>
        /// A fixed identifier shared by all instances, for comparing against a status's ID.
        /// </summary>
        public static Guid SEALED_ID = new Guid("D7BAD07D-5999-4CB9-9B80-0405E04E8497");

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

        private string name;

        public string Name
        {
            get { return name; }
            set
            {
                // object.Equals handles null on either side, so setting null over null counts as
                // no change and leaves the state as it is.
                if (!object.Equals(value, name))
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private string display;

        public string Display
        {
            get { return display; }
            set
            {
                if (!object.Equals(value, display))
                {
                    display = value;
                    OnPropertyChanged("Display");
                }
            }
        }

        private int index;

        public int Index
        {
            get { return index; }
            set {
                if (!object.Equals(value, index))
                {
                    index = value;
                    OnPropertyChanged("Index");
                }
            }
        }
        
        private string code;

        public string Code
        {
            get { return code; }
            set
            {
                if (!object.Equals(value, code))
                {
                    code = value;
                    OnPropertyChanged("Code");
                }
            }
        }

        private string comments;

        public string Comments
        {
            get { return comments; }
            set
            {
                if (!object.Equals(value, comments))
                {
                    comments = value;
                    OnPropertyChanged("Comments");
                }
            }
        }

        private DataObjectState objectState;

        /// <summary>
        /// Setting ObjectState directly does not go through OnPropertyChanged, so a loaded object
        /// can be marked Unchanged without being flipped to Modified.
        /// </summary>
        public DataObjectState ObjectState
        {
            get { return this.objectState; }
            set { this.objectState = value; }
        }

        // Event Handlers
        #region Events

        /// <summary>
        /// Called to check object state when a property changes.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged becomes Modified. An Added object stays Added and a Deleted object
            // stays Deleted.
            if (this.objectState == DataObjectState.Unchanged)
            {
                this.objectState = DataObjectState.Modified;
            }
        }
    
        #endregion
    }
}
