using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Defines an instance of an ComPerson.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ComPerson : System.ComponentModel.Component, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IChangeTracking, IDataObjectState
    {
        #region Private Members

        System.Guid id;
        string firstName;
        string lastName;
        System.Guid country;
        string tel;
        string email1;
        string email2;
        string code;
        string comments;
        DataObjectState objectState;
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
        public ComPerson()
        {
            this.ID = Guid.NewGuid();
            this.objectState = DataObjectState.Added;
            // Guid.Empty means no country has been set yet. Assigned to the field directly, so no
            // change is recorded.
            this.country = Guid.Empty;
        }
        #endregion

        #region Accessors

        /// Get and set accessors for ComPerson.ID
        public System.Guid ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if (value != this.id)
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// Get and set accessors for ComPerson.FirstName
        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                if (value != this.firstName)
                {
                    this.firstName = value;
                    this.OnPropertyChanged("FirstName");
                }
            }

        }
        /// Get and set accessors for ComPerson.LastName
        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                if (value != this.lastName)
                {
                    this.lastName = value;
                    this.OnPropertyChanged("LastName");
                }
            }

        }
        /// Get and set accessors for ComPerson.Country
        public System.Guid Country
        {
            get
            {
                return this.country;
            }
            set
            {
                // Only a different GUID counts as an edit; setting Guid.Empty again on a new
                // person has no effect.
                if (value != this.country)
                {
                    this.country = value;
                    this.OnPropertyChanged("Country");
                }
            }

        }
        /// Get and set accessors for ComPerson.Tel
        public string Tel
        {
            get
            {
                return this.tel;
            }
            set
            {
                if (value != this.tel)
                {
                    this.tel = value;
                    this.OnPropertyChanged("Tel");
                }
            }

        }
        /// Get and set accessors for ComPerson.Email1
        public string Email1
        {
            get
            {
                return this.email1;
            }
            set
            {
                if (value != this.email1)
                {
                    this.email1 = value;
                    this.OnPropertyChanged("Email1");
                }
            }

        }
        /// Get and set accessors for ComPerson.Email2
        public string Email2
        {
            get
            {
                return this.email2;
            }
            set
            {
                if (value != this.email2)
                {
                    this.email2 = value;
                    this.OnPropertyChanged("Email2");
                }
            }

        }
        /// Get and set accessors for ComPerson.Code
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                if (value != this.code)
                {
                    this.code = value;
                    this.OnPropertyChanged("Code");
                }
            }

        }
        /// Get and set accessors for ComPerson.Comments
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
        /// Get and set accessors for ComPerson.ObjectState
        /// </summary>
        public DataObjectState ObjectState
        {
            get
            {
                return this.objectState;
            }
            set
            {
                this.objectState = value;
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
            // Only Unchanged moves to Modified; a new or deleted person keeps its state when
            // edited.
            if (this.objectState == DataObjectState.Unchanged)
            {
                this.objectState = DataObjectState.Modified;
            }

            // Handlers are called after the state update, so they see Modified when reacting to
            // the change.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion //PropertyChanged
        #endregion //ObjEvents

        #region IChangeTracking Members

        public void AcceptChanges()
        {
            // Marks the person as stored; the next change to any property sets the state to
            // Modified.
            this.objectState = DataObjectState.Unchanged;
        }

        public bool IsChanged
        {
            get
            {
                return this.objectState != DataObjectState.Unchanged;
            }
        }
        #endregion

        #endregion  //Public Members
    }
}
