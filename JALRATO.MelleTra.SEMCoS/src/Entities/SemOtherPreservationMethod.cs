/*
 * Holds one other preservation method's ID, name, code and comments together with an ObjectState
 * that SemOtherPreservationMethodDal.Save reads to choose its action: Unchanged is skipped,
 * Deleted runs the delete procedure, Added the insert procedure and any other state the update
 * procedure. The constructor marks a new instance Added; loading from the database sets the fields
 * and then resets the state to Unchanged, and later setter changes turn Unchanged into Modified.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemOtherPreservationMethod : Component, ICategory
    {   
        #region Constructor

        public SemOtherPreservationMethod()
        {
            // This Guid is what the insert procedure receives as @ID when an Added object is
            // saved.
            this.ID = System.Guid.NewGuid();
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

        private String code;
        public String Code
        {
            get
            {
                return code;
            }
            set
            {
                if (!Object.Equals(value, code))
                {
                    code = value;
                    OnPropertyChanged("Code");
                }
            }
        }

        private String comments;
        public String Comments
        {
            get
            {
                return comments;
            }
            set
            {
                if (!Object.Equals(value, comments))
                {
                    comments = value;
                    OnPropertyChanged("Comments");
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
                objectState = value;
            }
        }

        // Dirty checking methods
        protected void OnPropertyChanged(string propertyName)
        {
            // Setting fields while Added, as the loader does before it resets the state, keeps the
            // object Added.
            if (objectState == DataObjectState.Unchanged)
            {
                objectState = DataObjectState.Modified;
            }
        }
        #endregion


    }
}
