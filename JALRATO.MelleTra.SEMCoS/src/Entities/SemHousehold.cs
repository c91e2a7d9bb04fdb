/*
 * Entity for one household survey record, together with four owned child collections for male and
 * female household members, seafood meals and finfish meals. The record holds identifiers,
 * interview details, fisher counts, boat counts, income and origin ranks, can counts, meal
 * frequencies and comments. Every setter ignores values equal to the current one and otherwise
 * calls OnPropertyChanged, which turns an Unchanged record into Modified and raises
 * PropertyChanged. The children's Changed events take the same path through
 * DependentObjectChanged. AcceptChanges and IsChanged span the record and all four children, so
 * callers can treat the household and its collections as one unit of change.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities {
    [DataObject]
    public class SemHousehold : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState {
#region Fields & Properties
        #region D1
        private Guid id;
        /// <summary>
        /// Raised for every effective property change on the record and for every Changed event of
        /// its four child collections.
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
        /// <summary>
        /// Guid properties compare by value, so assigning an equal Guid created elsewhere neither
        /// changes the state nor raises the event.
        /// </summary>
        private Guid surveyID;
        public Guid SurveyID {
            get { return this.surveyID; }
            set {
                if (value != this.surveyID) {
                    this.surveyID = value;
                    this.OnPropertyChanged("SurveyID");
                }
            }
        }
        /// <summary>
        /// RegionID and SurveyorID follow the same pattern; nothing here checks any of these IDs
        /// against other data.
        /// </summary>
        private Guid regionID;
        public Guid RegionID {
            get { return this.regionID; }
            set {
                if (value != this.regionID) {
                    this.regionID = value;
                    this.OnPropertyChanged("RegionID");
                }
            }
        }
        private Guid surveyorID;
        public Guid SurveyorID {
            get { return this.surveyorID; }
            set {
                if (value != this.surveyorID) {
                    this.surveyorID = value;
                    this.OnPropertyChanged("SurveyorID");
                }
            }
        }
        /// <summary>
        /// String setters use value equality, so reassigning the same text is ignored. Null and an
        /// empty string differ, though: moving from null to empty marks the record Modified.
        /// </summary>
        private string code;
        public string Code {
            get { return this.code; }
            set {
                if (value != this.code) {
                    this.code = value;
                    this.OnPropertyChanged("Code");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only, so a value with the same ticks but a different
        /// Kind is treated as no change.
        /// </summary>
        private DateTime date;
        public DateTime Date {
            get { return this.date; }
            set {
                if (value != this.date) {
                    this.date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }
        private string intervieweeName;
        public string IntervieweeName {
            get { return this.intervieweeName; }
            set {
                if (value != this.intervieweeName) {
                    this.intervieweeName = value;
                    this.OnPropertyChanged("IntervieweeName");
                }
            }
        }
        private string intervieweeGender;
        public string IntervieweeGender {
            get { return this.intervieweeGender; }
            set {
                if (value != this.intervieweeGender) {
                    this.intervieweeGender = value;
                    this.OnPropertyChanged("IntervieweeGender");
                }
            }
        }
        /// <summary>
        /// Nullable ints keep a missing answer distinct from zero. The lifted comparison treats two
        /// nulls as equal, so setting null over null does nothing, while going from null to 0 is a
        /// change.
        /// </summary>
        private int? intervieweeAge;
        public int? IntervieweeAge {
            get { return this.intervieweeAge; }
            set {
                if (value != this.intervieweeAge) {
                    this.intervieweeAge = value;
                    this.OnPropertyChanged("IntervieweeAge");
                }
            }
        }
        /// <summary>
        /// Non-nullable counts start at 0 and cannot record a missing value.
        /// </summary>
        private int numberPeople;
        public int NumberPeople {
            get { return this.numberPeople; }
            set {
                if (value != this.numberPeople) {
                    this.numberPeople = value;
                    this.OnPropertyChanged("NumberPeople");
                }
            }
        }
        /// <summary>
        /// Double comparisons are exact. NaN never equals itself, so assigning NaN over NaN still
        /// counts as a change and raises the event each time.
        /// </summary>
        private double mealFreqFreshFishValue;
        public double MealFreqFreshFishValue {
            get { return this.mealFreqFreshFishValue; }
            set {
                if (value != this.mealFreqFreshFishValue) {
                    this.mealFreqFreshFishValue = value;
                    this.OnPropertyChanged("MealFreqFreshFishValue");
                }
            }
        }
        /// <summary>
        /// Each meal-frequency value is paired with a nullable period ID; the constructor presets
        /// all three period IDs.
        /// </summary>
        private Guid? mealFreqFreshFishPeriodID;
        public Guid? MealFreqFreshFishPeriodID {
            get { return this.mealFreqFreshFishPeriodID; }
            set {
                if (value != this.mealFreqFreshFishPeriodID) {
                    this.mealFreqFreshFishPeriodID = value;
                    this.OnPropertyChanged("MealFreqFreshFishPeriodID");
                }
            }
        }
        private double mealFreqSeafoodValue;
        public double MealFreqSeafoodValue {
            get { return this.mealFreqSeafoodValue; }
            set {
                if (value != this.mealFreqSeafoodValue) {
                    this.mealFreqSeafoodValue = value;
                    this.OnPropertyChanged("MealFreqSeafoodValue");
                }
            }
        }
        private Guid? mealFreqSeafoodPeriodID;
        public Guid? MealFreqSeafoodPeriodID {
            get { return this.mealFreqSeafoodPeriodID; }
            set {
                if (value != this.mealFreqSeafoodPeriodID) {
                    this.mealFreqSeafoodPeriodID = value;
                    this.OnPropertyChanged("MealFreqSeafoodPeriodID");
                }
            }
        }
        private double mealFreqCannedFishValue;
        public double MealFreqCannedFishValue {
            get { return this.mealFreqCannedFishValue; }
            set {
                if (value != this.mealFreqCannedFishValue) {
                    this.mealFreqCannedFishValue = value;
                    this.OnPropertyChanged("MealFreqCannedFishValue");
                }
            }
        }
        private Guid? mealFreqCannedFishPeriodID;
        public Guid? MealFreqCannedFishPeriodID {
            get { return this.mealFreqCannedFishPeriodID; }
            set {
                if (value != this.mealFreqCannedFishPeriodID) {
                    this.mealFreqCannedFishPeriodID = value;
                    this.OnPropertyChanged("MealFreqCannedFishPeriodID");
                }
            }
        }
        /// <summary>
        /// The six fisher counts are split by the Invert, Finfish and Both groups and by male and
        /// female. Each is nullable, so an unanswered count stays null rather than 0.
        /// </summary>
        private int? numberInvertMaleFishers;
        public int? NumberInvertMaleFishers {
            get { return this.numberInvertMaleFishers; }
            set {
                if (value != this.numberInvertMaleFishers) {
                    this.numberInvertMaleFishers = value;
                    this.OnPropertyChanged("NumberInvertMaleFishers");
                }
            }
        }
        private int? numberInvertFemaleFishers;
        public int? NumberInvertFemaleFishers {
            get { return this.numberInvertFemaleFishers; }
            set {
                if (value != this.numberInvertFemaleFishers) {
                    this.numberInvertFemaleFishers = value;
                    this.OnPropertyChanged("NumberInvertFemaleFishers");
                }
            }
        }
        private int? numberFinfishMaleFishers;
        public int? NumberFinfishMaleFishers {
            get { return this.numberFinfishMaleFishers; }
            set {
                if (value != this.numberFinfishMaleFishers) {
                    this.numberFinfishMaleFishers = value;
                    this.OnPropertyChanged("NumberFinfishMaleFishers");
                }
            }
        }
        private int? numberFinfishFemaleFishers;
        public int? NumberFinfishFemaleFishers {
            get { return this.numberFinfishFemaleFishers; }
            set {
                if (value != this.numberFinfishFemaleFishers) {
                    this.numberFinfishFemaleFishers = value;
                    this.OnPropertyChanged("NumberFinfishFemaleFishers");
                }
            }
        }
        private int? numberBothMaleFishers;
        public int? NumberBothMaleFishers {
            get { return this.numberBothMaleFishers; }
            set {
                if (value != this.numberBothMaleFishers) {
                    this.numberBothMaleFishers = value;
                    this.OnPropertyChanged("NumberBothMaleFishers");
                }
            }
        }
        private int? numberBothFemaleFishers;
        public int? NumberBothFemaleFishers {
            get { return this.numberBothFemaleFishers; }
            set {
                if (value != this.numberBothFemaleFishers) {
                    this.numberBothFemaleFishers = value;
                    this.OnPropertyChanged("NumberBothFemaleFishers");
                }
            }
        }
        /// <summary>
        /// OwnsBoats is an int, not a bool, and is stored as given; nothing here ties it to the
        /// three boat counts that follow.
        /// </summary>
        private int ownsBoats;
        public int OwnsBoats {
            get { return this.ownsBoats; }
            set {
                if (value != this.ownsBoats) {
                    this.ownsBoats = value;
                    this.OnPropertyChanged("OwnsBoats");
                }
            }
        }
        private int numberCanoes;
        public int NumberCanoes {
            get { return this.numberCanoes; }
            set {
                if (value != this.numberCanoes) {
                    this.numberCanoes = value;
                    this.OnPropertyChanged("NumberCanoes");
                }
            }
        }
        private int numberSailBoats;
        public int NumberSailBoats {
            get { return this.numberSailBoats; }
            set {
                if (value != this.numberSailBoats) {
                    this.numberSailBoats = value;
                    this.OnPropertyChanged("NumberSailBoats");
                }
            }
        }
        private int numberMotorBoats;
        public int NumberMotorBoats {
            get { return this.numberMotorBoats; }
            set {
                if (value != this.numberMotorBoats) {
                    this.numberMotorBoats = value;
                    this.OnPropertyChanged("NumberMotorBoats");
                }
            }
        }
        /// <summary>
        /// The four income ranks and the six origin ranks are nullable and unvalidated: nothing
        /// here rejects duplicate ranks or keeps them within a range.
        /// </summary>
        private int? incomeFishingRank;
        public int? IncomeFishingRank {
            get { return this.incomeFishingRank; }
            set {
                if (value != this.incomeFishingRank) {
                    this.incomeFishingRank = value;
                    this.OnPropertyChanged("IncomeFishingRank");
                }
            }
        }
        private int? incomeAgricultureRank;
        public int? IncomeAgricultureRank {
            get { return this.incomeAgricultureRank; }
            set {
                if (value != this.incomeAgricultureRank) {
                    this.incomeAgricultureRank = value;
                    this.OnPropertyChanged("IncomeAgricultureRank");
                }
            }
        }
        private int? incomeSalaryRank;
        public int? IncomeSalaryRank {
            get { return this.incomeSalaryRank; }
            set {
                if (value != this.incomeSalaryRank) {
                    this.incomeSalaryRank = value;
                    this.OnPropertyChanged("IncomeSalaryRank");
                }
            }
        }
        private int? incomeOtherRank;
        public int? IncomeOtherRank {
            get { return this.incomeOtherRank; }
            set {
                if (value != this.incomeOtherRank) {
                    this.incomeOtherRank = value;
                    this.OnPropertyChanged("IncomeOtherRank");
                }
            }
        }
        /// <summary>
        /// Unlike the meal period IDs, this Guid is not nullable, and the constructor leaves it at
        /// its default value.
        /// </summary>
        private Guid incomeSourceID;
        public Guid IncomeSourceID {
            get { return this.incomeSourceID; }
            set {
                if (value != this.incomeSourceID) {
                    this.incomeSourceID = value;
                    this.OnPropertyChanged("IncomeSourceID");
                }
            }
        }
        /// <summary>
        /// Can counts are doubles, so fractional values are accepted.
        /// </summary>
        private double numberSmallCans;
        public double NumberSmallCans {
            get { return this.numberSmallCans; }
            set {
                if (value != this.numberSmallCans) {
                    this.numberSmallCans = value;
                    this.OnPropertyChanged("NumberSmallCans");
                }
            }
        }
        private double numberMediumCans;
        public double NumberMediumCans {
            get { return this.numberMediumCans; }
            set {
                if (value != this.numberMediumCans) {
                    this.numberMediumCans = value;
                    this.OnPropertyChanged("NumberMediumCans");
                }
            }
        }
        private double numberLargeCans;
        public double NumberLargeCans {
            get { return this.numberLargeCans; }
            set {
                if (value != this.numberLargeCans) {
                    this.numberLargeCans = value;
                    this.OnPropertyChanged("NumberLargeCans");
                }
            }
        }
        private int? finfishOriginCaughtRank;
        public int? FinfishOriginCaughtRank {
            get { return this.finfishOriginCaughtRank; }
            set {
                if (value != this.finfishOriginCaughtRank) {
                    this.finfishOriginCaughtRank = value;
                    this.OnPropertyChanged("FinfishOriginCaughtRank");
                }
            }
        }
        private int? finfishOriginGivenRank;
        public int? FinfishOriginGivenRank {
            get { return this.finfishOriginGivenRank; }
            set {
                if (value != this.finfishOriginGivenRank) {
                    this.finfishOriginGivenRank = value;
                    this.OnPropertyChanged("FinfishOriginGivenRank");
                }
            }
        }
        private int? finfishOriginBoughtRank;
        public int? FinfishOriginBoughtRank {
            get { return this.finfishOriginBoughtRank; }
            set {
                if (value != this.finfishOriginBoughtRank) {
                    this.finfishOriginBoughtRank = value;
                    this.OnPropertyChanged("FinfishOriginBoughtRank");
                }
            }
        }
        /// <summary>
        /// The finfish and invert market place IDs are non-nullable and are also left at their
        /// default by the constructor.
        /// </summary>
        private Guid finfishOriginMarketPlaceID;
        public Guid FinfishOriginMarketPlaceID {
            get { return this.finfishOriginMarketPlaceID; }
            set {
                if (value != this.finfishOriginMarketPlaceID) {
                    this.finfishOriginMarketPlaceID = value;
                    this.OnPropertyChanged("FinfishOriginMarketPlaceID");
                }
            }
        }
        private int? invertOriginCaughtRank;
        public int? InvertOriginCaughtRank {
            get { return this.invertOriginCaughtRank; }
            set {
                if (value != this.invertOriginCaughtRank) {
                    this.invertOriginCaughtRank = value;
                    this.OnPropertyChanged("InvertOriginCaughtRank");
                }
            }
        }
        private int? invertOriginGivenRank;
        public int? InvertOriginGivenRank {
            get { return this.invertOriginGivenRank; }
            set {
                if (value != this.invertOriginGivenRank) {
                    this.invertOriginGivenRank = value;
                    this.OnPropertyChanged("InvertOriginGivenRank");
                }
            }
        }
        private int? invertOriginBoughtRank;
        public int? InvertOriginBoughtRank {
            get { return this.invertOriginBoughtRank; }
            set {
                if (value != this.invertOriginBoughtRank) {
                    this.invertOriginBoughtRank = value;
                    this.OnPropertyChanged("InvertOriginBoughtRank");
                }
            }
        }
        private Guid invertOriginMarketPlaceID;
        public Guid InvertOriginMarketPlaceID {
            get { return this.invertOriginMarketPlaceID; }
            set {
                if (value != this.invertOriginMarketPlaceID) {
                    this.invertOriginMarketPlaceID = value;
                    this.OnPropertyChanged("InvertOriginMarketPlaceID");
                }
            }
        }
        /// <summary>
        /// Free text, under the same null versus empty rule as the other string properties.
        /// </summary>
        private string comments;
        public string Comments {
            get { return this.comments; }
            set {
                if (value != this.comments) {
                    this.comments = value;
                    this.OnPropertyChanged("Comments");
                }
            }
        }
        /// <summary>
        /// Assigning ObjectState directly skips OnPropertyChanged, so it neither raises
        /// PropertyChanged nor applies the Unchanged to Modified rule.
        /// </summary>
        private DataObjectState objectState;
        public DataObjectState ObjectState {
            get { return this.objectState; }
            set { this.objectState = value; }
        }
        /// <summary>
        /// The four child collections are created in the constructor and exposed read-only, so the
        /// instances and their Changed subscriptions stay the same for the record's lifetime.
        /// </summary>
        private SemHouseholdMembers hhMembersMales;
        public SemHouseholdMembers HHMembersMales {
            get { return this.hhMembersMales; }
        }
        private SemHouseholdMembers hhMembersFemales;
        public SemHouseholdMembers HHMembersFemales {
            get { return this.hhMembersFemales; }
        }
        private SemSeafoodMeals seafoodMeals;
        public SemSeafoodMeals SeafoodMeals {
            get { return this.seafoodMeals; }
        }
        private SemFinfishMeals finfishMeals;
        public SemFinfishMeals FinfishMeals {
            get { return this.finfishMeals; }
        }
        #endregion
#endregion Fields & Properties
        public SemHousehold() {
            // The ID setter runs OnPropertyChanged against the default state; setting Added on the
            // next line overrides whatever that produced.
            this.ID = Guid.NewGuid();
            this.objectState = DataObjectState.Added;
            hhMembersMales = new SemHouseholdMembers();
            hhMembersFemales = new SemHouseholdMembers();
            finfishMeals = new SemFinfishMeals();
            seafoodMeals = new SemSeafoodMeals();
            // Subscribing here means edits inside any child mark the household Modified and raise
            // PropertyChanged.
            hhMembersMales.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
            hhMembersFemales.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
            finfishMeals.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
            seafoodMeals.Changed += new EventHandler<EventArgs>(DependentObjectChanged);
            // These period defaults and the date are written to fields, not through setters, so
            // they raise no event and leave the state Added.
            this.mealFreqFreshFishPeriodID = SemPeriod.MEAL_NEVER_ID;
            this.mealFreqSeafoodPeriodID = SemPeriod.MEAL_NEVER_ID;
            this.mealFreqCannedFishPeriodID = SemPeriod.MEAL_NEVER_ID;
            // Local current time at construction, not UTC.
            this.date = DateTime.Now;
        }

        /// <summary>
        /// Only Unchanged moves to Modified; Added and Modified stay as they are, so a new record
        /// remains Added however often it is edited.
        /// </summary>
        protected void OnPropertyChanged(string propertyName) {
            if (this.objectState == DataObjectState.Unchanged) {
                this.objectState = DataObjectState.Modified;
            }
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

#region Methods
        /// <summary>
        /// Uses the child's ToString result as the property name of the raised event.
        /// </summary>
        private void DependentObjectChanged(object sender, EventArgs e) {
            this.OnPropertyChanged(sender.ToString());
        }
        /// <summary>
        /// Resets the record and all four children to unchanged; if any child were left out,
        /// IsChanged would still report true through that child.
        /// </summary>
        public void AcceptChanges() {
            this.objectState = DataObjectState.Unchanged;
            this.hhMembersMales.AcceptChanges();
            this.hhMembersFemales.AcceptChanges();
            this.seafoodMeals.AcceptChanges();
            this.finfishMeals.AcceptChanges();
        }
        /// <summary>
        /// Checks the record's own state first, then each child in turn, and stops at the first one
        /// that reports a change. For example, with the record Unchanged and only the seafood meals
        /// changed, both member collections are asked, seafood returns true, and finfish meals are
        /// not queried.
        /// </summary>
        public bool IsChanged {
            get {
                bool retVal = (this.objectState != DataObjectState.Unchanged);
                if (retVal==false) if (this.hhMembersMales.IsChanged == true) retVal = true;
                if (retVal==false) if (this.hhMembersFemales.IsChanged == true) retVal = true;
                if (retVal==false) if (this.seafoodMeals.IsChanged == true) retVal = true;
                if (retVal==false) if (this.finfishMeals.IsChanged == true) retVal = true;
                return retVal;
            }
        }
        #endregion
    }
}
