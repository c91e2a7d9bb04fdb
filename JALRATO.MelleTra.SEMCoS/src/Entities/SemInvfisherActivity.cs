/*
 * Holds one activity record as a bindable entity. Each data property setter stores a new value and
 * calls OnPropertyChanged only when it differs from the stored one by Object.Equals.
 * OnPropertyChanged both raises PropertyChanged and marks an Unchanged object Modified. The seven
 * flag setters also call UpdateDisplayName, which rebuilds DisplayName, Code and Type and goes
 * through the Code and Type setters, so their events can fire before the flag's own. A new object
 * gets a fresh ID and the Added state; AcceptChanges returns it to Unchanged.
 */
using System;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// A gleaning or diving activity of an invertebrate fisher. Its seven activity flags drive
	/// Type ("G" when a gleaning flag is set, else "D"), Code and a readable DisplayName. Edits move
	/// an Unchanged object to Modified.
	/// </summary>
	public class SemInvfisherActivity : Component, INotifyPropertyChanged, IChangeTracking, IDataObjectState
	{
		#region " Fields "
		private Guid id;
		private Guid invfisherID;
		private int gleaningSoftBottom;
		private int gleaningMangroveMud;
		private int gleaningReefTop;
		private int divingBecheDeMer;
		private int divingMoP;
		private int divingLobster;
		private int divingOtherAnimals;
		private double freqTripValue;
		private Guid freqTripPeriodID;
		private string boatUse = "";
		private double timeSpentFishing;
		private string fishingDayPeriod;
		private double fishingMonths;
		private int index;
		/// <summary>
		/// Starts as "D", matching a new object with no flag set; UpdateDisplayName would also give
		/// "D" in that case.
		/// </summary>
		private string type = "D";

		private string code = "";

		private string displayName = "";

		private DataObjectState objectState;

		#endregion " Fields "

		#region " Constructors "

		public SemInvfisherActivity()
		{
			ID = Guid.NewGuid();
			// Assigned after ID, so whatever state the ID setter's OnPropertyChanged leaves is
			// replaced and a new object always starts Added.
			objectState = DataObjectState.Added;
		}

		#endregion " Constructors "

		#region " Properties "
		public Guid ID
		{
			get { return id; }
			set
			{
				if (!Object.Equals(value, id))
				{
					id = value;

					// Send the event notification. 
					OnPropertyChanged("ID");
				}
			}
		}
		public Guid InvfisherID
		{
			get { return invfisherID; }
			set
			{
				if (!Object.Equals(value, invfisherID))
				{
					invfisherID = value;

					// Send the event notification. 
					OnPropertyChanged("InvfisherID");
				}
			}
		}
		public int GleaningSoftBottom
		{
			get { return gleaningSoftBottom; }
			set
			{
				if (!Object.Equals(value, gleaningSoftBottom))
				{
					gleaningSoftBottom = value;

					// Runs before this property's own notification, so handlers of
					// GleaningSoftBottom already see the rebuilt Code and Type; the other six flag
					// setters keep the same order.
					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("GleaningSoftBottom");
				}
			}
		}
		public int GleaningMangroveMud
		{
			get { return gleaningMangroveMud; }
			set
			{
				if (!Object.Equals(value, gleaningMangroveMud))
				{
					gleaningMangroveMud = value;

					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("GleaningMangroveMud");
				}
			}
		}
		public int GleaningReefTop
		{
			get { return gleaningReefTop; }
			set
			{
				if (!Object.Equals(value, gleaningReefTop))
				{
					gleaningReefTop = value;

					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("GleaningReefTop");
				}
			}
		}
		public int DivingBecheDeMer
		{
			get { return divingBecheDeMer; }
			set
			{
				if (!Object.Equals(value, divingBecheDeMer))
				{
					divingBecheDeMer = value;

					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("DivingBecheDeMer");
				}
			}
		}
		public int DivingMoP
		{
			get { return divingMoP; }
			set
			{
				if (!Object.Equals(value, divingMoP))
				{
					divingMoP = value;

					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("DivingMoP");
				}
			}
		}
		public int DivingLobster
		{
			get { return divingLobster; }
			set
			{
				if (!Object.Equals(value, divingLobster))
				{
					divingLobster = value;

					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("DivingLobster");
				}
			}
		}
		public int DivingOtherAnimals
		{
			get { return divingOtherAnimals; }
			set
			{
				if (!Object.Equals(value, divingOtherAnimals))
				{
					divingOtherAnimals = value;

					UpdateDisplayName();

					// Send the event notification. 
					OnPropertyChanged("DivingOtherAnimals");
				}
			}
		}
		public double FreqTripValue
		{
			get { return freqTripValue; }
			set
			{
				if (!Object.Equals(value, freqTripValue))
				{
					freqTripValue = value;

					// Send the event notification. 
					OnPropertyChanged("FreqTripValue");
				}
			}
		}
		public Guid FreqTripPeriodID
		{
			get { return freqTripPeriodID; }
			set
			{
				if (!Object.Equals(value, freqTripPeriodID))
				{
					freqTripPeriodID = value;

					// Send the event notification. 
					OnPropertyChanged("FreqTripPeriodID");
				}
			}
		}
		public string BoatUse
		{
			get { return boatUse; }
			set
			{
				// Null is stored as an empty string, so setting null on an empty BoatUse changes
				// nothing and raises no event.
				if (!Object.Equals(value ?? "", boatUse))
				{
					boatUse = value ?? "";

					// Send the event notification. 
					OnPropertyChanged("BoatUse");
				}
			}
		}
		public double TimeSpentFishing
		{
			get { return timeSpentFishing; }
			set
			{
				if (!Object.Equals(value, timeSpentFishing))
				{
					timeSpentFishing = value;

					// Send the event notification. 
					OnPropertyChanged("TimeSpentFishing");
				}
			}
		}
		public string FishingDayPeriod
		{
			get { return fishingDayPeriod; }
			set
			{
				// Unlike BoatUse, null is kept as is; the field starts null.
				if (!Object.Equals(value, fishingDayPeriod))
				{
					fishingDayPeriod = value;

					// Send the event notification. 
					OnPropertyChanged("FishingDayPeriod");
				}
			}
		}
		public double FishingMonths
		{
			get { return fishingMonths; }
			set
			{
				if (!Object.Equals(value, fishingMonths))
				{
					fishingMonths = value;

					// Send the event notification. 
					OnPropertyChanged("FishingMonths");
				}
			}
		}
		public int Index
		{
			get { return index; }
			set
			{
				if (!Object.Equals(value, index))
				{
					index = value;

					// Send the event notification. 
					OnPropertyChanged("Index");
				}
			}
		}
		/// <summary>
		/// "G" for a gleaning activity, "D" for a diving one
		/// </summary>
		public string Type
		{
			get { return type; }
			set
			{
				if (!Object.Equals(value, type))
				{
					type = value;
					OnPropertyChanged("Type");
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

		/// <summary>
		/// Read-only; only UpdateDisplayName writes the field, and no PropertyChanged is raised for
		/// DisplayName itself.
		/// </summary>
		public string DisplayName
		{
			get { return displayName; }
		}

		public DataObjectState ObjectState
		{
			get { return objectState; }
			// Writes the state directly, bypassing OnPropertyChanged, so no event fires.
			set { objectState = value; }
		}

		#endregion " Properties "

		#region " Event raising methods "

		protected void OnPropertyChanged(string propertyName)
		{
			// Only Unchanged moves to Modified; Added and other states stay, so a new object
			// remains Added however often it is edited.
			if (objectState == DataObjectState.Unchanged)
			{
				objectState = DataObjectState.Modified;
			}

			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion " Event raising methods "

		#region "IChangeTracking Implementation"

		public void AcceptChanges()
		{
			// Resets the state only; field values and subscribers are left as they are.
			objectState = DataObjectState.Unchanged;
		}

		public bool IsChanged
		{
			// Added counts as changed too, as does any state other than Unchanged.
			get { return objectState != DataObjectState.Unchanged; }
		}

		#endregion

		#region " UpdateDisplayName "

		/// <summary>
		/// Rebuilds Type, Code and DisplayName from the flags, in the order of the flags
		/// </summary>
		private void UpdateDisplayName()
		{
			string name = "";
			string letters = "";
			AddActivity(ref name, ref letters, gleaningSoftBottom, "S", Strings.SemInvfisherActivity_Activity_Soft_Bottom);
			AddActivity(ref name, ref letters, gleaningMangroveMud, "M", Strings.SemInvfisherActivity_Activity_Mud);
			AddActivity(ref name, ref letters, gleaningReefTop, "R", Strings.SemInvfisherActivity_Activity_Reef_Top);
			// Taken before the diving calls, so at this point letters can only be non-empty
			// through a gleaning flag.
			bool gleaning = letters.Length > 0;
			AddActivity(ref name, ref letters, divingBecheDeMer, "B", Strings.SemInvfisherActivity_Activity_BdM);
			AddActivity(ref name, ref letters, divingMoP, "P", Strings.SemInvfisherActivity_Activity_MoP);
			AddActivity(ref name, ref letters, divingLobster, "L", Strings.SemInvfisherActivity_Activity_Lobster);
			AddActivity(ref name, ref letters, divingOtherAnimals, "O", Strings.SemInvfisherActivity_Activity_Other);
			// Written to the field, not through a setter, so it raises no event; Code and Type
			// below go through their setters and raise events only when the value differs.
			displayName = name;
			Code = letters;
			// Gleaning wins when both kinds are set: GleaningSoftBottom = 1 and DivingLobster = 1
			// give Code "SL", a two-part DisplayName joined by "+", and Type "G".
			Type = gleaning ? "G" : "D";
		}

		private static void AddActivity(ref string name, ref string letters, int flag, string letter, string text)
		{
			// Only exactly 1 counts as set; 0, 2 or -1 leave name and letters unchanged.
			if (flag == 1)
			{
				// The "+" goes between entries, never before the first: two set flags give
				// "text1+text2".
				if (name.Length > 0)
				{
					name += "+";
				}
				name += text;
				letters += letter;
			}
		}

		#endregion

		#region "INotifyPropertyChanged Implementation"

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
