/*
 * Named category for other income sources, with a Guid key, name, code and comments, that tracks
 * its own persistence state without raising change events. The constructor assigns a fresh key and
 * then sets Added, overriding the Modified state that the key assignment produces. Setters store a
 * value only when it differs by Object.Equals, then call OnPropertyChanged, which moves only an
 * Unchanged instance to Modified.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemOtherIncomeSource : Component, ICategory
    {
        private Guid id = Guid.Empty;
        private string name = null;
        private string code = null;
        private string comments = null;

        private DataObjectState objectState = DataObjectState.Unchanged;	

        public SemOtherIncomeSource()
        {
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

        public string Name
        {
            get { return name; }
            set
            {
                // Comparison is ordinal and case-sensitive, so changing "a" to "A" marks the
                // object Modified.
                if (!Object.Equals(value, name))
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public string Code
        {
            get { return code; }
            set
            {
                if (!Object.Equals(value, code))
                {
                    code = value;
                    OnPropertyChanged("Code");
                }
            }
        }

        public string Comments
        {
            get { return comments; }
            set
            {
                if (!Object.Equals(value, comments))
                {
                    comments = value;
                    OnPropertyChanged("Comments");
                }
            }
        }

        public DataObjectState ObjectState
        {
            get { return objectState; }
            // Writing here bypasses OnPropertyChanged, which makes it the only way to put the
            // object back to Unchanged.
            set { objectState = value; }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (objectState == DataObjectState.Unchanged)
            {
                objectState = DataObjectState.Modified;
            }
        }
    }
}
