/*
 * Tests the Survey > Edit Households editor end to end. Each test opens it through its controller
 * in a docked main form, sets its private controls through reflection, clicks toolbar buttons and
 * checks what the database and the form then hold. The constructor creates an island, a village, a
 * survey and a surveyor, all tagged with a random suffix, and Dispose deletes them and detaches
 * the dock panel. Message boxes raised by a click are answered from a polling timer. Exceptions
 * routed through ErrorHandler are caught in reported, and most tests assert that none arrived.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.SEMCoS.Presentation.Controls;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using Microsoft.Practices.EnterpriseLibrary.Data;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// Survey > Edit Households: EditSemHouseholdsForm opened by SemHouseholdController in a
	/// DockPanel under Xvfb, driven through HouseholdEditCtrl and the toolbar against the private
	/// MariaDB.
	/// </summary>
	public class HouseholdTests : IDisposable
	{
		private static readonly Guid InProgress = new Guid("D987F30D-A222-4B44-8CD1-FDFEC8727EE2");

		private readonly SemDataSource source = new SemDataSource();
		/// <summary>
		/// The first eight hex digits of a new GUID in "N" form, which has no hyphens. They are
		/// appended to every name, so name assertions match only this instance's records.
		/// </summary>
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
		private readonly ComRegion region, village;
		private readonly SemSurvey survey;
		private readonly SemSurveyor surveyor;
		/// <summary>
		/// Hosts the DockPanel that Open creates. Disposing it in Dispose takes the docked editor
		/// down with it.
		/// </summary>
		private readonly Form main = new Form { Size = new Size(1200, 800) };
		private Exception reported;

		/// <summary>
		/// Region types are taken by position: the first for the island and the second for its
		/// village. The database must therefore hold at least two types. The island is saved before
		/// the village that names it as parent.
		/// </summary>
		public HouseholdTests()
		{
			// Subscribed before any setup, so an exception reported while the fixtures are built
			// is also caught.
			ErrorHandler.ExceptionReported += OnReported;
			BindingList<ComRegionType> types = new BindingList<ComRegionType>();
			Assert.True(JALRATO.MelleTra.SEMCoS.Data.ComRegionTypeDal.RetrieveAll(source.SourceName, types));
			region = new ComRegion { Name = "Island " + tag, RegionTypeID = types[0].ID };
			village = new ComRegion { Name = "Village " + tag, RegionTypeID = types[1].ID, ParentRegionID = region.ID };
			Assert.True(new ComRegionBll(source).Save(region));
			Assert.True(new ComRegionBll(source).Save(village));
			survey = new SemSurvey { Name = "Survey " + tag, RegionID = region.ID, ReferenceRegionID = region.ID, SurveyStatusID = InProgress,
				StartDate = new DateTime(2007, 1, 1), EndDate = new DateTime(2007, 3, 1) };
			Assert.True(new SemSurveyBll(source).Save(survey));
			// The surveyor is made with New rather than a constructor, so its Person exists before
			// the names are set on it.
			surveyor = new SemSurveyorBll(source).New();
			surveyor.Person.FirstName = "Ana";
			surveyor.Person.LastName = "Surveyor " + tag;
			Assert.True(new SemSurveyorBll(source).Save(surveyor));
		}

		public void Dispose()
		{
			// Closing may ask about the household left on screen; the answer is No.
			using (Timer timer = Answer("No"))
				main.Dispose();
			// PanelManager is a shared singleton. Clearing its DockPanel keeps the next test's
			// controller from docking into this test's disposed panel.
			PanelManager.GetInstance().DockPanel = null;
			// The survey is deleted before the surveyor and region it refers to.
			new SemSurveyBll(source).Delete(survey);
			new SemSurveyorBll(source).Delete(surveyor);
			new ComRegionBll(source).Delete(region);
			// ExceptionReported is static, so without unsubscribing each finished test instance
			// would keep receiving reports.
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			// Only the first exception is kept, so later failures that follow from it don't hide
			// it.
			reported = reported ?? ex;
		}

		private static T Field<T>(object owner, string name)
		{
			// Finds a non-public instance field on the object's runtime type. A misspelled name
			// gives a null FieldInfo, and the call then throws NullReferenceException.
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>A timer that answers each message box with the button of that text.</summary>
		private static Timer Answer(string button)
		{
			// Every 100 ms the last open modal form is searched for a button whose text, with the
			// '&' mnemonic markers removed, equals the wanted text. For example "&No" matches
			// "No". The timer ticks on the UI thread, so it also fires while a message box's modal
			// loop is pumping messages. If no button matches, First throws inside the tick.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (box != null)
					box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
			};
			timer.Start();
			return timer;
		}

		private static void Click(EditSemHouseholdsForm form, string button, string answer)
		{
			// The answering timer lives only for the click and the DoEvents after it. DoEvents
			// runs the messages the click posted before the timer is disposed.
			using (Timer timer = Answer(answer))
			{
				Field<ToolStripButton>(form, button).PerformClick();
				Application.DoEvents();
			}
		}

		/// <summary>Survey > Edit Households, as the navigation tree runs it.</summary>
		private EditSemHouseholdsForm Open()
		{
			// The panel is put in a shown form and registered with PanelManager before the
			// controller runs, because the controller docks its editor into PanelManager's
			// DockPanel.
			DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };
			main.Controls.Add(dockPanel);
			main.Show();
			PanelManager.GetInstance().DockPanel = dockPanel;
			new SemHouseholdController().EditSurveyHouseholds("SEMCoS_Database", survey.ID);
			Application.DoEvents();
			// Single fails the test if the controller docked no editor or more than one.
			return dockPanel.Contents.OfType<EditSemHouseholdsForm>().Single();
		}

		/// <summary>
		/// Adds a row to the grid's bound list, which is what typing into the grid's new row does
		/// (typing itself is tested once, in TypingInTheNewRowOfTheMembersGridAddsOneMember).
		/// </summary>
		private static int AddRow(DataGridView grid)
		{
			// With the grid's placeholder new row switched off, the last grid row is the item just
			// added. For example, an empty member list returns index 0.
			grid.AllowUserToAddRows = false;
			IBindingList list = (IBindingList)grid.DataSource;
			list.AddNew();
			((ICancelAddNew)list).EndNew(list.Count - 1);
			return list.Count - 1;
		}

		/// <summary>Types into a cell, or picks in it the item of that text.</summary>
		private static void Enter(DataGridView grid, int row, string column, string text)
		{
			// BeginEdit(true) selects the cell's existing text so that the text set next replaces
			// it. In a combo cell the item is picked by exact text. FindStringExact returns -1
			// when nothing matches, which leaves no item selected.
			grid.CurrentCell = grid.Rows[row].Cells[column];
			grid.BeginEdit(true);
			ComboBox items = grid.EditingControl as ComboBox;
			if (items != null)
				items.SelectedIndex = items.FindStringExact(text);
			else
				grid.EditingControl.Text = text;
			// EndEdit pushes the value into the bound item. Without it the value would stay only
			// in the editing control.
			grid.EndEdit();
		}

		private static DataGridView Grid(HouseholdEditCtrl edit, string control, string grid)
		{
			// The member and meal grids sit inside their own user controls, so two reflection
			// steps are needed: the user control, then its grid.
			return Field<DataGridView>(Field<Control>(edit, control), grid);
		}

		/// <summary>A new household of the survey in the village, with its interviewee's name.</summary>
		private SemHousehold NewHousehold()
		{
			SemHousehold household;
			SemDataSet.HouseholdsRow row;
			// Create also returns a data set row, which these tests don't use. The region is set
			// on the returned household again after Create.
			Assert.True(new SemHouseholdBll(source).Create(survey.ID, village.ID, out household, out row));
			household.RegionID = village.ID;
			household.IntervieweeName = "Mere " + tag;
			return household;
		}

		private static SemHousehold Stored(Guid id)
		{
			SemHousehold household;
			// A fresh SemDataSource is used, separate from the test's and the form's. Tests treat
			// a null result as "not in the database".
			new SemHouseholdBll(new SemDataSource()).Retrieve(id, out household);
			return household;
		}

		private static int Rows(string table, string column, Guid household)
		{
			// Counts child rows straight from the table, so the delete test can check what the
			// business layer left behind. The Guid is written in its default hyphenated form.
			Database db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
			using (IDataReader reader = db.ExecuteReader(db.GetSqlStringCommand(
				"SELECT COUNT(*) FROM " + table + " WHERE " + column + " = '" + household + "'")))
			{
				reader.Read();
				return Convert.ToInt32(reader[0]);
			}
		}

		[Fact]
		public void HouseholdEnteredInTheEditorAndSavedIsReadBackWhole()
		{
			// The vernacular name is saved before the editor opens, so the Species combo of the
			// seafood grid can offer it.
			SemInvertebrateVernacular shell = new SemInvertebrateVernacular { RegionID = region.ID, Name = "Kaikoso " + tag, GPerPiece = 12 };
			Assert.True(new SemInvertebrateVernacularBll(source, region.ID).Save(shell));
			EditSemHouseholdsForm form = Open();
			HouseholdEditCtrl edit = Field<HouseholdEditCtrl>(form, "householdEditCtrl");
			// "OK" answers a message box in case New raises one.
			Click(form, "toolStripBtnNew", "OK");
			SemHousehold household = Field<SemHousehold>(form, "currentHousehold");

			Field<TextBox>(edit, "txtHouseholdCode").Text = "12";
			Field<ComboBox>(edit, "cbRegions").SelectedValue = village.ID;
			Field<ComboBox>(edit, "cbSurveyors").SelectedValue = surveyor.ID;
			Field<TextBox>(edit, "txtName").Text = "Mere " + tag;
			Field<RadioButton>(Field<GenderCtrl>(edit, "genderCtrl"), "rdFemale").Checked = true;
			((TextBox)Field<Control>(Field<AgeYearCtrl>(edit, "ageYearCtrl"), "txtAge")).Text = "45";
			((TextBox)Field<Control>(edit, "txtNumberOfPeople")).Text = "2";
			DataGridView males = Grid(edit, "dataGridHouseholdMembersMales", "dgvMembers");
			DataGridView females = Grid(edit, "dataGridHouseholdMembersFemales", "dgvMembers");
			Enter(males, AddRow(males), "Age", "50");
			Enter(females, AddRow(females), "Age", "45");
			// Three fresh fish meals a week, two of them of class A. A page's bindings work once the
			// user has opened it.
			edit.SelectTab(2);
			// DoEvents lets the newly selected tab page create its controls and bindings before
			// they are filled.
			Application.DoEvents();
			WeekConsumption freshFish = Field<WeekConsumption>(edit, "weekConsumptionFreshFish");
			((TextBox)Field<Control>(freshFish, "txtFrequency")).Text = "3";
			ComboBox periods = Field<ComboBox>(freshFish, "cbPeriods");
			// The period combo's items are DataRowViews. The index of the row whose ID is
			// MEAL_PER_WEEK_ID is selected.
			periods.SelectedIndex = periods.Items.Cast<DataRowView>().ToList().FindIndex(p => (Guid)p["ID"] == SemPeriod.MEAL_PER_WEEK_ID);
			FinfishMeals meals = Field<FinfishMeals>(edit, "finfishMeals");
			// Counting by number makes class A's "2" come back as Number 2.0 with ByNumber 1.
			Field<RadioButton>(meals, "rdNumber").Checked = true;
			((TextBox)Field<Control>(meals, "txtSizeClassA")).Text = "2";
			// One seafood meal of ten shells
			DataGridView seafood = Grid(edit, "dataGridSeafoodMeals", "dgvSeafoodMeals");
			int row = AddRow(seafood);
			Enter(seafood, row, "Species", shell.Name);
			// The number is still being typed when Save is clicked.
			seafood.CurrentCell = seafood.Rows[row].Cells["InvNumber"];
			seafood.BeginEdit(true);
			seafood.EditingControl.Text = "10";
			// The seafood number is still in its editing control, so the stored Number 10.0 shows
			// that Save commits a pending cell edit.
			Click(form, "toolStripBtnSave", "OK");

			SemHousehold stored = Stored(household.ID);
			// The female radio comes back as "F". The age and people boxes come back as integers.
			Assert.Equal(new object[] { "12", "Mere " + tag, village.ID, surveyor.ID, "F", 45, 2 },
				new object[] { stored.Code, stored.IntervieweeName, stored.RegionID, stored.SurveyorID, stored.IntervieweeGender, stored.IntervieweeAge, stored.NumberPeople });
			// Males are concatenated before females, so the expected ages are 50 then 45.
			Assert.Equal(new[] { 50, 45 }, stored.HHMembersMales.Concat(stored.HHMembersFemales).Select(m => m.Age));
			Assert.Equal(new object[] { 3.0, SemPeriod.MEAL_PER_WEEK_ID }, new object[] { stored.MealFreqFreshFishValue, stored.MealFreqFreshFishPeriodID });
			SemFinfishMeal classA = stored.FinfishMeals.Single(m => m.SizeClass == "A");
			Assert.Equal(new object[] { 2.0, 1 }, new object[] { classA.Number, classA.ByNumber });
			Assert.Equal(new object[] { shell.ID, 10.0 }, new object[] { stored.SeafoodMeals.Single().InvertebrateVernacularID, stored.SeafoodMeals.Single().Number });
			// The survey has only this household, so it is in row 0 of the households list.
			Assert.Equal("Mere " + tag, Field<DataGridView>(form, "grdHouseholds").Rows[0].Cells["Name"].Value);
			Assert.Null(reported);
		}

		/// <summary>
		/// The household has no name and no code. It claims three people but lists one member. It
		/// records two male fishers against one male member. All four errors must be set and
		/// nothing stored.
		/// </summary>
		[Fact]
		public void EditorRefusesAHouseholdWithoutNameOrCodeAndWithInconsistentNumbersOfPeopleOrFishers()
		{
			EditSemHouseholdsForm form = Open();
			HouseholdEditCtrl edit = Field<HouseholdEditCtrl>(form, "householdEditCtrl");
			Click(form, "toolStripBtnNew", "OK");
			SemHousehold household = Field<SemHousehold>(form, "currentHousehold");
			Field<ComboBox>(edit, "cbRegions").SelectedValue = village.ID;
			Field<ComboBox>(edit, "cbSurveyors").SelectedValue = surveyor.ID;
			Field<RadioButton>(Field<GenderCtrl>(edit, "genderCtrl"), "rdMale").Checked = true;
			((TextBox)Field<Control>(Field<AgeYearCtrl>(edit, "ageYearCtrl"), "txtAge")).Text = "30";
			// Three people but one member listed; two male fishers but one male member
			((TextBox)Field<Control>(edit, "txtNumberOfPeople")).Text = "3";
			DataGridView males = Grid(edit, "dataGridHouseholdMembersMales", "dgvMembers");
			Enter(males, AddRow(males), "Age", "30");
			// The fisher counts are on tab 1, and its bindings work only once the page has been
			// shown.
			edit.SelectTab(1);
			Application.DoEvents();
			((TextBox)Field<Control>(edit, "txtInvFishersMales")).Text = "2";
			Click(form, "toolStripBtnSave", "OK");

			ErrorProvider errors = Field<ErrorProvider>(edit, "errorProvider1");
			// The fisher inconsistency is expected on txtBothFishersFemales, not on the male
			// fishers box that was typed into.
			Assert.Equal(
				new[] { Strings.HouseholdEditCtrl_Error_No_Name, Strings.HouseholdEditCtrl_Error_No_Code,
					Strings.HouseholdEditCtrl_Error_Inconsistent_Nb_People, Strings.HouseholdEditCtrl_Error_Inconsistent_Nb_Fishers },
				new[] { "txtName", "txtHouseholdCode", "dataGridHouseholdMembersMales", "txtBothFishersFemales" }.Select(c => errors.GetError(Field<Control>(edit, c))));
			Assert.Null(Stored(household.ID));
			Assert.Null(reported);
		}

		[Fact]
		public void DeleteRemovesTheHouseholdWithItsMembersAndMeals()
		{
			// The household is saved through the business layer before the editor opens. The
			// editor then starts with it as current, as the next assertion checks.
			SemHousehold household = NewHousehold();
			SemHouseholdBll bll = new SemHouseholdBll(source);
			household.NumberPeople = 1;
			household.HHMembersFemales.Add(new SemHouseholdMember { Age = 40 });
			household.FinfishMeals.Add(new SemFinfishMeal { SizeClass = "A", Number = 2 });
			Assert.True(bll.Save(household));

			EditSemHouseholdsForm form = Open();
			Assert.Equal(household.ID, Field<SemHousehold>(form, "currentHousehold").ID);
			// "Yes" confirms the delete prompt.
			Click(form, "toolStripBtnDelete", "Yes");

			Assert.Null(Stored(household.ID));
			// The member and meal rows must be gone as well as the household itself.
			Assert.Equal(new[] { 0, 0 }, new[] { Rows("SEM_Household_Members", "SEM_Household_Member_Household_ID", household.ID),
				Rows("SEM_Finfish_Meals", "SEM_Finfish_Meal_Household_ID", household.ID) });
			Assert.Empty(Field<DataGridView>(form, "grdHouseholds").Rows.Cast<DataGridViewRow>());
			Assert.Null(reported);
		}

		[Fact]
		public void HouseholdWhoseSeafoodMealCannotBeStoredIsNotStoredEither()
		{
			// The meal's invertebrate is deleted from the reference data after it was chosen.
			SemInvertebrateVernacularBll vernaculars = new SemInvertebrateVernacularBll(source, region.ID);
			// The vernacular is saved and deleted again, so the meal's InvertebrateVernacularID
			// refers to no stored row.
			SemInvertebrateVernacular clam = vernaculars.New();
			clam.Name = "Kaikoso";
			Assert.True(vernaculars.Save(clam));
			Assert.True(vernaculars.Delete(clam));
			SemHousehold household = NewHousehold();
			SemHouseholdBll bll = new SemHouseholdBll(source);
			household.SeafoodMeals.Add(new SemSeafoodMeal { InvertebrateVernacularID = clam.ID, Number = 2 });

			// The meal can't be written, so Save returns false and the household row doesn't
			// remain either.
			Assert.False(bll.Save(household));
			Assert.Null(Stored(household.ID));
		}

		[Fact]
		public void ClosingWithoutSavingAStoredHouseholdKeepsItsRowWithTheStoredName()
		{
			SemHousehold household = NewHousehold();
			Assert.True(new SemHouseholdBll(source).Save(household));
			EditSemHouseholdsForm form = Open();
			HouseholdEditCtrl edit = Field<HouseholdEditCtrl>(form, "householdEditCtrl");
			TextBox name = Field<TextBox>(edit, "txtName");
			// Moving the focus out of the name box commits its text to the form's data set row.
			// The assertion that follows checks that the row already holds "Tavita".
			name.Focus();
			name.Text = "Tavita";
			Field<TextBox>(edit, "txtHouseholdCode").Focus();
			SemDataSet households = Field<SemDataSource>(form, "semDataSource").DataSet;
			Assert.Equal("Tavita", households.Households.FindByID(household.ID).Name);

			// "No" declines saving on close. The data set row must then go back to the stored
			// name, and the database must keep it.
			using (Timer timer = Answer("No"))
			{
				form.Close();
				Application.DoEvents();
			}
			Assert.Equal("Mere " + tag, households.Households.FindByID(household.ID).Name);
			Assert.Equal("Mere " + tag, Stored(household.ID).IntervieweeName);
			Assert.Null(reported);
		}

		[Fact]
		public void RegionOfTheHouseholdAndOfTheFilterOutlastASubRegionAddedInEditRegions()
		{
			EditSemHouseholdsForm form = Open();
			HouseholdEditCtrl edit = Field<HouseholdEditCtrl>(form, "householdEditCtrl");
			ComboBox filter = Field<ComboBox>(form, "cbRegions"), regions = Field<ComboBox>(edit, "cbRegions");
			Button editRegions = Field<Button>(edit, "btnEditRegions");
			// The list filter is set to the village before New, so both the filter and the new
			// household start on the village.
			filter.SelectedValue = village.ID;
			Click(form, "toolStripBtnNew", "OK");
			SemHousehold household = Field<SemHousehold>(form, "currentHousehold");
			regions.Focus();
			regions.SelectedValue = village.ID;
			editRegions.Focus();
			// While Edit Regions is open a hamlet is stored below the village, as its Add button
			// does; then the dialog is closed.
			bool added = false;
			// The Edit Regions dialog runs a modal loop, and the timer's ticks keep firing inside
			// it. The timer stops itself once the dialog is found, so only one hamlet is saved,
			// and closing the dialog lets PerformClick return.
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					Form dialog = Application.OpenForms.OfType<EditComRegionsForm>().SingleOrDefault();
					if (dialog == null)
						return;
					timer.Stop();
					added = new ComRegionBll(source).Save(new ComRegion { Name = "Hamlet " + tag, RegionTypeID = village.RegionTypeID, ParentRegionID = village.ID });
					dialog.Close();
				};
				timer.Start();
				editRegions.PerformClick();
			}
			// The focus passes through the region combo.
			regions.Focus();
			editRegions.Focus();

			// Both combos are reloaded with the new hamlet, yet the household's region and the
			// filter must still be the village.
			Assert.Equal(new object[] { true, village.ID, village.ID }, new object[] { added, household.RegionID, filter.SelectedValue });
			Assert.Null(reported);
		}

		[Fact]
		public void TypingInTheNewRowOfTheMembersGridAddsOneMember()
		{
			EditSemHouseholdsForm form = Open();
			HouseholdEditCtrl edit = Field<HouseholdEditCtrl>(form, "householdEditCtrl");
			Click(form, "toolStripBtnNew", "OK");
			SemHousehold household = Field<SemHousehold>(form, "currentHousehold");
			DataGridView males = Grid(edit, "dataGridHouseholdMembersMales", "dgvMembers");
			// Moving onto the new row adds nothing; typing in it adds the member.
			males.CurrentCell = males.Rows[males.NewRowIndex].Cells["Age"];
			Assert.Empty(household.HHMembersMales);
			Enter(males, males.NewRowIndex, "Age", "50");
			Assert.Equal(new[] { 50 }, household.HHMembersMales.Select(m => m.Age));
			// One member row plus the grid's placeholder new row.
			Assert.Equal(2, males.Rows.Count);
			Assert.Null(reported);
		}
	}
}
