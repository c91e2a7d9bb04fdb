/*
 * Describes a period with a name, code, group, ordering index, comments and a double YearEquiv,
 * and tracks its own new, edited or unchanged state. Unlike the survey and household member
 * entities, it implements no change interfaces and has no PropertyChanged event, so
 * OnPropertyChanged here only promotes Unchanged to Modified. No method in the class returns it to
 * Unchanged, so callers reset it through the ObjectState setter. Three static Guids hold fixed
 * period identifiers that can be compared with ID.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
    using System;
    using System.ComponentModel;

    public class SemPeriod : Component
    {
        public SemPeriod()
        {
            ID = Guid.NewGuid();
            // Set after ID so that a new period starts as Added even though the ID setter runs
            // OnPropertyChanged first.
            objectState = DataObjectState.Added;
        }
        #region Fields
        private Guid id;
        private string name;
        private double yearEquiv;
        private string group;
        private int index;
        private string code;
        private string comments;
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
                if (!Object.Equals(value, this.id))
                {
                    this.id = value;
                    OnPropertyChanged(@"ID");
                }
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (!Object.Equals(value, this.name))
                {
                    this.name = value;
                    OnPropertyChanged(@"Name");
                }
            }
        }
        public double YearEquiv
        {
            get
            {
                return yearEquiv;
            }
            set
            {
                // Object.Equals on boxed doubles uses Double.Equals, which treats NaN as equal to
                // NaN and 0.0 as equal to -0.0. Assigning NaN over NaN, or -0.0 over 0.0, is
                // therefore not counted as an edit.
                if (!Object.Equals(value, this.yearEquiv))
                {
                    this.yearEquiv = value;
                    OnPropertyChanged(@"YearEquiv");
                }
            }
        }
        public string Group
        {
            get
            {
                return group;
            }
            set
            {
                if (!Object.Equals(value, this.group))
                {
                    this.group = value;
                    OnPropertyChanged(@"Group");
                }
            }
        }
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                if (!Object.Equals(value, this.index))
                {
                    this.index = value;
                    OnPropertyChanged(@"Index");
                }
            }
        }
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                if (!Object.Equals(value, this.code))
                {
                    this.code = value;
                    OnPropertyChanged(@"Code");
                }
            }
        }
        public string Comments
        {
            get
            {
                return comments;
            }
            set
            {
                if (!Object.Equals(value, this.comments))
                {
                    this.comments = value;
                    OnPropertyChanged(@"Comments");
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
        #region Change tracking
        protected void OnPropertyChanged(string propertyName)
        {
            // An Added object stays Added. Because no event is raised, reading ObjectState or
            // comparing it is the only way to notice an edit.
            if (this.objectState == DataObjectState.Unchanged)
                this.objectState = DataObjectState.Modified;
        }
        #endregion
        #region Static Period reference values
        /// <summary>
        /// Static fields are parsed once when the type is first initialised. Comparing a period's
        /// ID with one of these Guids identifies that specific period, whatever its name or code
        /// holds.
        /// </summary>
        public static Guid MEAL_PER_WEEK_ID = new Guid("8BA87D19-D7BD-4E3E-8814-7093F5250660");
        public static Guid FISHING_NEVER_ID = new Guid("588D52F6-EEC8-403A-9974-7ECC5B7DF53E");
        public static Guid MEAL_NEVER_ID = new Guid("D3D3DBA6-1EBF-441A-9558-39B5418F04E8");
        #endregion
    }
}
