/*
 * Survey entity holding identity, region links, dates, coefficients, can weights, code and
 * comments, and tracking whether it needs saving. Each property setter stores a value only when it
 * differs from the current one, and then calls OnPropertyChanged. That call moves an Unchanged
 * survey to Modified and leaves Added and other states as they are. ObjectState itself has a plain
 * setter, so code that loads or saves a survey must set it explicitly.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
    
namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemSurvey : Component
    {
        #region Members

        private Guid id;
        private Guid regionID;
        private Guid referenceRegionID;
        private string name;
        private Guid surveyStatusID;
        private DateTime startDate;
        private DateTime endDate;
        private double finfishCoeffA;
        private double finfishCoeffB;
        private double canWeightSmall;
        private double canWeightMedium;
        private double canWeightLarge;
        private string code;
        private string comments;
        /// <summary>
        /// Decides whether a save is needed; only OnPropertyChanged and the ObjectState setter
        /// change it.
        /// </summary>
        private DataObjectState objectState;

        #endregion 

        #region Constructor

        public SemSurvey()
        {
            // ID is set through its property before objectState is assigned, so whatever
            // OnPropertyChanged does to the default state is overwritten by Added on the next
            // line.
            ID = Guid.NewGuid();
            objectState = DataObjectState.Added;
            endDate = DateTime.Now;
            startDate = DateTime.Now;
            // These defaults are written to the fields directly and bypass OnPropertyChanged; the
            // can weights start at 0.
            finfishCoeffA = 0.016;
            finfishCoeffB = 3;
        }

        #endregion

        #region Properties

        public Guid ID
        {
            get { return id; }
            set
            {
                // object.Equals compares the boxed values, so assigning the same Guid leaves the
                // state untouched. For example, copying a survey's own ID back onto it keeps it
                // Unchanged.
                if (!object.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public Guid RegionID
        {
            get { return regionID; }
            set
            {
                if (!object.Equals(value, regionID))
                {
                    regionID = value;
                    OnPropertyChanged("RegionID");
                }
            }
        }

        public Guid ReferenceRegionID
        {
            get { return referenceRegionID; }
            set
            {
                if (!object.Equals(value, referenceRegionID))
                {
                    referenceRegionID = value;
                    OnPropertyChanged("ReferenceRegionID");
                }
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                // Strings compare by value and null equals null, so setting Name to null when it
                // is already null does not mark the survey Modified.
                if (!object.Equals(value, name))
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public Guid SurveyStatusID
        {
            get { return surveyStatusID; }
            set
            {
                if (!object.Equals(value, surveyStatusID))
                {
                    surveyStatusID = value;
                    OnPropertyChanged("SurveyStatusID");
                }
            }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                if (!object.Equals(value, startDate))
                {
                    startDate = value;
                    OnPropertyChanged("StartDate");
                }
            }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                if (!object.Equals(value, endDate))
                {
                    endDate = value;
                    OnPropertyChanged("EndDate");
                }
            }
        }

        public double FinfishCoeffA
        {
            get { return finfishCoeffA; }
            set
            {
                if (!object.Equals(value, finfishCoeffA))
                {
                    finfishCoeffA = value;
                    OnPropertyChanged("FinfishCoeffA");
                }
            }
        }

        public double FinfishCoeffB
        {
            get { return finfishCoeffB; }
            set
            {
                // Boxed doubles compare with Double.Equals: on an Unchanged survey holding 3,
                // setting 3 again leaves it Unchanged, while 3.5 makes it Modified. NaN replacing
                // NaN also counts as no change.
                if (!object.Equals(value, finfishCoeffB))
                {
                    finfishCoeffB = value;
                    OnPropertyChanged("FinfishCoeffB");
                }
            }
        }

        public double CanWeightSmall
        {
            get { return canWeightSmall; }
            set
            {
                if (!object.Equals(value, canWeightSmall))
                {
                    canWeightSmall = value;
                    OnPropertyChanged("CanWeightSmall");
                }
            }
        }

        public double CanWeightMedium
        {
            get { return canWeightMedium; }
            set
            {
                if (!object.Equals(value, canWeightMedium))
                {
                    canWeightMedium = value;
                    OnPropertyChanged("CanWeightMedium");
                }
            }
        }

        public double CanWeightLarge
        {
            get { return canWeightLarge; }
            set
            {
                if (!object.Equals(value, canWeightLarge))
                {
                    canWeightLarge = value;
                    OnPropertyChanged("CanWeightLarge");
                }
            }
        }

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

        public DataObjectState ObjectState
        {
            get { return objectState; }
            // No change tracking happens here: any state assigned, including Unchanged after a
            // save, is taken as given.
            set { objectState = value; }
        }

        #endregion

        /// <summary>
        /// Only tracks state; the property name is not used and no event is raised. An Unchanged
        /// survey becomes Modified on its first real edit and stays Modified after later ones,
        /// while an Added survey stays Added.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (objectState == DataObjectState.Unchanged)
                objectState = DataObjectState.Modified;
        }
    }
}
