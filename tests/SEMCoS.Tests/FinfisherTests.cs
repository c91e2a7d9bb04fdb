/*
 * Enters finfishers through the finfisher editor as a user would, and checks what SemFinfisherBll
 * reads back. The constructor saves a new island and village, a survey with the two finfish
 * coefficients used for catch weights, a surveyor and a species, all named with one random tag.
 * Dispose closes the main form, clears the DockPanel from PanelManager and deletes the survey,
 * surveyor and island. Most tests call OpenAndAddFinfisher first, which registers a DockPanel,
 * lets SemFinfisherController open the editor there and presses New. After that, Ctrl reads the
 * editor's private fields, and each toolbar press closes message boxes from a timer.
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
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.SEMCoS.Presentation.Controls;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// Survey > Edit Finfishers: the form opened by SemFinfisherController in a DockPanel under Xvfb,
	/// a finfisher entered through FinfisherEditCtrl's own controls and saved with the toolbar.
	/// </summary>
	public class FinfisherTests : IDisposable
	{
		/// <summary>
		/// Status given to the survey; PerWeek and PerMonth are the period values picked in a
		/// fishery's period box.
		/// </summary>
		private static readonly Guid InProgress = new Guid("D987F30D-A222-4B44-8CD1-FDFEC8727EE2");
		private static readonly Guid PerWeek = new Guid("5B74B1E3-E313-4A2B-A971-0928E1C5F14A");
		private static readonly Guid PerMonth = new Guid("89B6DB68-C3E9-4170-979E-6ECE5A66F012");

		/// <summary>
		/// Its SourceName is what the controller and the DAL calls are given, so they all work with
		/// this named source.
		/// </summary>
		private readonly SemDataSource source = SemDataSourceManager.GetDataSource("SEMCoS_Database");
		/// <summary>
		/// Eight hex digits of a new GUID are added to every name, so rows from different runs
		/// differ.
		/// </summary>
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
		private readonly ComRegion region, village;
		private readonly SemSurvey survey;
		private readonly SemSurveyor surveyor;
		private readonly SemFinfishVernacular species;
		/// <summary>
		/// Hosts the DockPanel and, in one test, a catch grid on its own; it is disposed in
		/// Dispose.
		/// </summary>
		private readonly Form main = new Form { Size = new Size(1200, 800) };
		private EditSemFinfishersForm form;
		private FinfisherEditCtrl ctrl;
		/// <summary>
		/// First exception reported through ErrorHandler, or null when nothing was reported.
		/// </summary>
		private Exception reported;

		public FinfisherTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
			BindingList<ComRegionType> types = new BindingList<ComRegionType>();
			// The fixture uses the first two region types found: the first for the island, the
			// second for the village, so at least two must exist.
			Assert.True(ComRegionTypeDal.RetrieveAll(source.SourceName, types));
			region = new ComRegion { Name = "Island " + tag, RegionTypeID = types[0].ID };
			// The village points at the island through ParentRegionID and is saved after it.
			village = new ComRegion { Name = "Village " + tag, RegionTypeID = types[1].ID, ParentRegionID = region.ID };
			Assert.True(new ComRegionBll(source).Save(region));
			Assert.True(new ComRegionBll(source).Save(village));
			// FinfishCoeffA and FinfishCoeffB feed the weight of a detailed catch, checked as
			// 0.03072 kg in the first test.
			survey = new SemSurvey { Name = "Survey " + tag, RegionID = region.ID, ReferenceRegionID = region.ID, SurveyStatusID = InProgress,
				FinfishCoeffA = 0.02, FinfishCoeffB = 3 };
			Assert.True(new SemSurveyBll(source).Save(survey));
			SemSurveyorBll surveyors = new SemSurveyorBll(source);
			// New() gives a surveyor whose Person takes the names before the save.
			surveyor = surveyors.New();
			surveyor.Person.FirstName = "Ana";
			surveyor.Person.LastName = "Surveyor " + tag;
			Assert.True(surveyors.Save(surveyor));
			// The vernacular BLL is given the island's ID, so the species is saved for that
			// region.
			SemFinfishVernacularBll vernaculars = new SemFinfishVernacularBll(source, region.ID);
			species = vernaculars.New();
			species.Name = "Kawakawa";
			Assert.True(vernaculars.Save(species));
		}

		public void Dispose()
		{
			// The main form goes first, taking the docked editor down before its data is deleted.
			main.Dispose();
			// PanelManager is one shared instance; clearing its DockPanel keeps the next test from
			// docking into a disposed panel.
			PanelManager.GetInstance().DockPanel = null;
			new SemSurveyBll(source).Delete(survey);
			new SemSurveyorBll(source).Delete(surveyor);
			new ComRegionBll(source).Delete(region);
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			// The ?? keeps the first exception; later reports do not overwrite it.
			reported = reported ?? ex;
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>
		/// Valid only after OpenAndAddFinfisher has set ctrl.
		/// </summary>
		private T Ctrl<T>(string name)
		{
			return Field<T>(ctrl, name);
		}

		/// <summary>Opens the editor as Survey > Edit Finfishers does and starts a new finfisher.</summary>
		private void OpenAndAddFinfisher()
		{
			DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };
			main.Controls.Add(dockPanel);
			main.Show();
			// The editor is looked up in this panel's Contents right after the controller call, so
			// the panel is registered before it.
			PanelManager.GetInstance().DockPanel = dockPanel;
			new SemFinfisherController().EditSurveyFinfishers(source.SourceName, survey.ID);
			// Single requires exactly one finfisher editor in the panel.
			form = dockPanel.Contents.OfType<EditSemFinfishersForm>().Single();
			ctrl = Field<FinfisherEditCtrl>(form, "finfisherEditCtrl");
			// Starts the new finfisher whose ID the tests read from CurrentFisher.
			Press("toolStripBtnNew");
		}

		/// <summary>Presses a toolbar button; a message box it opens is closed from a timer.</summary>
		private void Press(string button)
		{
			Timer timer = new Timer { Interval = 100 };
			// Each tick closes every modal form, so a message box ends without any of its buttons
			// being pressed.
			timer.Tick += delegate
			{
				// ToArray copies the list first, since closing a form changes
				// Application.OpenForms while it is read.
				foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
					if (open.Modal) open.Close();
			};
			timer.Start();
			Field<ToolStripButton>(form, button).PerformClick();
			timer.Dispose();
			Application.DoEvents();
		}

		/// <summary>Brings a page of the editor to the front, as the user does before filling it.</summary>
		private void Page(int detailPart)
		{
			// A negative part selects the first page of tabParts; zero or more selects the second
			// and that sub-page, e.g. Page(2) gives tabParts 1 and tabDetailParts 2.
			Ctrl<TabControl>("tabParts").SelectedIndex = detailPart < 0 ? 0 : 1;
			if (detailPart >= 0) Ctrl<TabControl>("tabDetailParts").SelectedIndex = detailPart;
			Application.DoEvents();
		}

		private static void Choose(Control owner, string radio)
		{
			// Ticks one radio button inside a choice control, as a click would.
			Field<RadioButton>(owner, radio).Checked = true;
		}

		private void AddFishery(string area, string trips, Guid period, string hours, string months)
		{
			// The area name completes the fishery check box's name, e.g. "Coastal" gives
			// chkFisheryCoastal.
			Ctrl<CheckBox>("chkFishery" + area).Checked = true;
			Ctrl<Control>("txtFreqVisits").Text = trips;
			// The period is picked by its Guid value; the counts are typed as text, as a user
			// enters them.
			Ctrl<ComboBox>("cbFreqPeriods").SelectedValue = period;
			Ctrl<Control>("txtHoursPerTrip").Text = hours;
			Ctrl<Control>("txtMonthsPerYear").Text = months;
			Ctrl<Button>("btnAdd").PerformClick();
		}

		private SemFinfisher Stored(Guid id)
		{
			SemFinfisher fisher;
			// Only the out value is returned; the tests take a null fisher as not stored.
			new SemFinfisherBll(source).Retrieve(id, out fisher);
			return fisher;
		}

		[Fact]
		public void FinfisherEnteredThroughTheEditorIsSavedAndReadBackWhole()
		{
			OpenAndAddFinfisher();
			Guid id = ctrl.CurrentFisher.ID;
			Ctrl<ComboBox>("cbRegions").SelectedValue = village.ID;
			Ctrl<ComboBox>("cbSurveyors").SelectedValue = surveyor.ID;
			Ctrl<TextBox>("txtName").Text = "Mere " + tag;
			Choose(Ctrl<Control>("genderCtrl"), "rdFemale");
			Field<Control>(Ctrl<Control>("ageYearCtrl"), "txtAge").Text = "35";
			Ctrl<CheckBox>("chkAreaCoastal").Checked = true;
			Ctrl<CheckBox>("chkAreaLagoon").Checked = true;
			// Coastal has 3 trips per week, 4 hours per trip and 12 months; Lagoon has 1 per
			// month, 6 hours and 5 months. They are read back below as "C 3 4 12" and "L 1 6 5".
			AddFishery("Coastal", "3", PerWeek, "4", "12");
			AddFishery("Lagoon", "1", PerMonth, "6", "5");

			Page(0);
			Ctrl<CheckBox>("chkHandlining").Checked = true;
			Ctrl<CheckBox>("chkTrolling").Checked = true;
			// Index 1 picks the second fishery in the list, which the check below expects to be
			// the Lagoon one.
			Ctrl<ComboBox>("cbFisheries").SelectedIndex = 1;
			// rdAlways and rdNight are expected back as BoatUse "A" and FishingDayPeriod "N".
			Choose(Ctrl<Control>("asnBoatUse"), "rdAlways");
			Choose(Ctrl<Control>("dayNightCtrl"), "rdNight");
			Page(1);
			Ctrl<CheckBox>("chkMoreThanOneTechnique").Checked = true;
			Ctrl<CheckBox>("chkCombHandlining").Checked = true;
			Ctrl<CheckBox>("chkCombTrolling").Checked = true;
			// The combination ticks handlining and trolling only, so it is expected as 1, 1, 0
			// with spear diving 0.
			Ctrl<Button>("btnAddCombination").PerformClick();

			Page(2);
			// Six fish are typed in size class B of the average catch.
			Field<Control>(Ctrl<Control>("dataGridAverageCatch"), "txtSizeClassB").Text = "6";
			DataGridView catchGrid = Field<DataGridView>(Ctrl<Control>("dataGridDetailedCatch"), "dgvCatch");
			// A row added in code is row 0; its cells take the species ID and the class A count
			// directly, without an edit session.
			catchGrid.Rows.Add();
			catchGrid.Rows[0].Cells["Species"].Value = species.ID;
			catchGrid.Rows[0].Cells["ClassA"].Value = "3";
			// The last value typed stays in its box: the toolbar's Save takes no focus.
			Page(-1);
			// Page(-1) has returned to the first page, so the comments box can take focus.
			Ctrl<TextBox>("txtComments").Focus();
			Ctrl<TextBox>("txtComments").Text = "At the jetty";
			Press("toolStripBtnSave");

			SemFinfisher stored = Stored(id);
			SemFinfisherDetail details = stored.FinfisherDetails;
			// Gender is expected as "F", age as the number 35, and each ticked area as 1.
			Assert.Equal(new object[] { "Mere " + tag, "F", 35, village.ID, surveyor.ID, 1, 1, "At the jetty" },
				new object[] { stored.Name, stored.Gender, stored.Age, stored.RegionID, stored.SurveyorID, stored.AreaCoastal, stored.AreaLagoon, stored.Comments });
			// The fisheries are joined into strings and sorted, so the order they come back in
			// does not matter.
			Assert.Equal(new[] { "C 3 4 12", "L 1 6 5" },
				stored.FinfisherFisheries.Select(f => f.Code + " " + f.FreqTripValue + " " + f.TimeSpentFishing + " " + f.FishingMonths).OrderBy(s => s));
			Assert.Equal(stored.FinfisherFisheries.Single(f => f.Code == "L").ID, details.FisheryID);
			Assert.Equal(new object[] { 1, 1, "A", "N", 1 },
				new object[] { details.TechniqueHandlining, details.TechniqueTrolling, details.BoatUse, details.FishingDayPeriod, details.TechniqueMoreThanOnePerTrip });
			// Assert.Single fails unless exactly one item exists, and returns that item.
			SemFinfisherTechniqueCombination combination = Assert.Single(details.TechniqueCombinations);
			Assert.Equal(new[] { 1, 1, 0 }, new[] { combination.Handlining, combination.Trolling, combination.SpearDiving });
			SemFinfisherAvgCatch average = Assert.Single(details.FinfisherAvgCatch);
			Assert.Equal(new object[] { "B", 6.0 }, new object[] { average.SizeClass, average.Number });
			SemFinfisherDetailCatch detailed = Assert.Single(details.FinfisherDetailCatch);
			// With class A at 8 cm, A = 0.02 and B = 3: 8^3 = 512, 0.02 * 512 * 0.001 = 0.01024 kg
			// per fish, and 3 fish give the 0.03072 kg checked to 6 decimals.
			Assert.Equal(new object[] { "A", 3.0, species.ID }, new object[] { detailed.SizeClass, detailed.Number, detailed.FinfishVernacularID });
			// 3 fish of 8 cm: 3 * 0.02 * 0.001 * 8^3 kg.
			Assert.Equal(0.03072, detailed.TotalWeight, 6);
			Assert.Null(reported);
		}

		[Fact]
		public void RulesRefuseAFinfisherWithoutNameGenderAgeOrFishery()
		{
			OpenAndAddFinfisher();
			Guid id = ctrl.CurrentFisher.ID;
			Ctrl<ComboBox>("cbRegions").SelectedValue = village.ID;
			Ctrl<ComboBox>("cbSurveyors").SelectedValue = surveyor.ID;
			Page(0);
			// Boat use and day period are chosen before the loop, which checks only name, gender,
			// age and fishery.
			Choose(Ctrl<Control>("asnBoatUse"), "rdNever");
			Choose(Ctrl<Control>("dayNightCtrl"), "rdDay");
			Page(-1);
			ErrorProvider errors = Ctrl<ErrorProvider>("errorProvider1");
			string[] controls = { "txtName", "genderCtrl", "ageYearCtrl", "dgvFisheries" };
			string[] messages = { Strings.FinfisherEditCtrl_Error_No_Name, Strings.FinfisherEditCtrl_Error_No_Gender,
				Strings.FinfisherEditCtrl_Error_No_Age, Strings.FinfisherEditCtrl_Error_No_Fishery };
			// One answer per control, in the same order as controls and messages.
			Action[] answers =
			{
				() => Ctrl<TextBox>("txtName").Text = "Jone " + tag,
				() => Choose(Ctrl<Control>("genderCtrl"), "rdMale"),
				() => Field<Control>(Ctrl<Control>("ageYearCtrl"), "txtAge").Text = "50",
				() => { Ctrl<CheckBox>("chkAreaOuter").Checked = true; AddFishery("Outer", "2", PerWeek, "5", "10"); },
			};
			// Each save is refused while one of the four is missing; they are answered one by one.
			for (int answered = 0; answered <= controls.Length; answered++)
			{
				// Five saves run as answered goes from 0 to 4; only the fifth, with all four
				// answered, may store the fisher.
				Press("toolStripBtnSave");
				// A control shows "" once answered and its message while missing; e.g. with
				// answered = 2, name and gender are clear, and age and fishery still carry their
				// messages.
				Assert.Equal(messages.Select((m, i) => i < answered ? "" : m), controls.Select(c => errors.GetError(Ctrl<Control>(c))));
				Assert.Equal(answered == controls.Length, Stored(id) != null);
				// The next item is answered only after the checks, so each save sees one more
				// answer than the one before.
				if (answered < controls.Length) answers[answered]();
			}
			Assert.Null(reported);
		}

		[Fact]
		public void FisheryAddedAfterItsAreaWasUntickedHasNotThatArea()
		{
			OpenAndAddFinfisher();
			Ctrl<CheckBox>("chkAreaCoastal").Checked = true;
			Ctrl<CheckBox>("chkAreaOuter").Checked = true;
			Ctrl<CheckBox>("chkFisheryCoastal").Checked = true;
			// The Coastal area is unticked after its fishery box was ticked; adding an Outer
			// fishery must then give a single fishery with code "O".
			Ctrl<CheckBox>("chkAreaCoastal").Checked = false;
			AddFishery("Outer", "2", PerWeek, "5", "10");
			Assert.Equal("O", Assert.Single(ctrl.CurrentFisher.FinfisherFisheries).Code);
			Assert.Null(reported);
		}

		[Fact]
		public void DetailedCatchWithRowsOfIndexesZeroAndThreeLoads()
		{
			// Rows with Index 0 and 3 leave indexes 1 and 2 without a catch.
			SemFinfisherDetailCatches catches = new SemFinfisherDetailCatches { ByNumber = 1 };
			catches.Add(new SemFinfisherDetailCatch { Index = 0, SizeClass = "A", Size = 8, Number = 2, FinfishVernacularID = species.ID });
			catches.Add(new SemFinfisherDetailCatch { Index = 3, SizeClass = "C", Size = 24, Number = 5, FinfishVernacularID = species.ID });
			// The region's vernaculars are loaded into the shared data set before Initialize, so
			// the species column can list them.
			SemFinfishVernacularDal.RetrieveRegionVernaculars(source.SourceName, region.ID, source.DataSet.Finfish_Vernaculars);
			DataGridDetailedCatch grid = new DataGridDetailedCatch();
			main.Controls.Add(grid);
			grid.Initialize(source, region.ID);
			// The catch is given after Initialize; each item's Index decides its grid row, so the
			// checks read rows 0 and 3.
			grid.FinfishCatch = catches;
			main.Show();
			Application.DoEvents();
			DataGridView rows = Field<DataGridView>(grid, "dgvCatch");
			// The class columns hold doubles: 2 in class A of row 0 and 5 in class C of row 3.
			Assert.Equal(2.0, rows.Rows[0].Cells["ClassA"].Value);
			Assert.Equal(5.0, rows.Rows[3].Cells["ClassC"].Value);
			Assert.Equal(species.ID, rows.Rows[3].Cells["Species"].Value);
		}

		/// <summary>Answers what a save needs and returns the fisher's ID.</summary>
		private Guid AnswerRequired()
		{
			Ctrl<ComboBox>("cbRegions").SelectedValue = village.ID;
			Ctrl<ComboBox>("cbSurveyors").SelectedValue = surveyor.ID;
			Ctrl<TextBox>("txtName").Text = "Losa " + tag;
			Choose(Ctrl<Control>("genderCtrl"), "rdFemale");
			Field<Control>(Ctrl<Control>("ageYearCtrl"), "txtAge").Text = "30";
			Ctrl<CheckBox>("chkAreaCoastal").Checked = true;
			AddFishery("Coastal", "2", PerWeek, "3", "10");
			Page(0);
			// Index 0 ties the detail to the only fishery, the coastal one.
			Ctrl<ComboBox>("cbFisheries").SelectedIndex = 0;
			Choose(Ctrl<Control>("asnBoatUse"), "rdNever");
			Choose(Ctrl<Control>("dayNightCtrl"), "rdDay");
			return ctrl.CurrentFisher.ID;
		}

		/// <summary>Moves to a cell, as a click or Tab does, and types into it or picks in it.</summary>
		private static void Type(DataGridView grid, int row, string column, object value)
		{
			// Setting CurrentCell moves the grid as a click or Tab would; BeginEdit(true) opens
			// the editing control with its text selected.
			grid.CurrentCell = grid.Rows[row].Cells[column];
			grid.BeginEdit(true);
			// A combo box cell is set by value; any other cell takes text, so value must then be a
			// string.
			if (grid.EditingControl is ComboBox)
				((ComboBox)grid.EditingControl).SelectedValue = value;
			else
				grid.EditingControl.Text = (string)value;
		}

		/// <summary>Starts a finfisher that a save takes and returns its detailed catch grid.</summary>
		private DataGridView OpenDetailedCatch(out Guid id)
		{
			// Returns the grid on the detailed catch page, reached through Page(2).
			OpenAndAddFinfisher();
			id = AnswerRequired();
			Page(2);
			return Field<DataGridView>(Ctrl<Control>("dataGridDetailedCatch"), "dgvCatch");
		}

		[Fact]
		public void DetailedCatchTypedIntoTheNewRowIsSaved()
		{
			Guid id;
			DataGridView grid = OpenDetailedCatch(out id);
			// The species picked in the new row, then 3 fish of class A, still being typed at Save.
			Type(grid, grid.NewRowIndex, "Species", species.ID);
			// Row 0 is the row that the species pick in the new row created.
			Type(grid, 0, "ClassA", "3");
			Press("toolStripBtnSave");

			SemFinfisherDetailCatch detailed = Assert.Single(Stored(id).FinfisherDetails.FinfisherDetailCatch);
			// Expected: the species, class A, 3 fish, and Index 0.
			Assert.Equal(new object[] { species.ID, "A", 3.0, 0 }, new object[] { detailed.FinfishVernacularID, detailed.SizeClass, detailed.Number, detailed.Index });
			Assert.Null(reported);
		}

		[Fact]
		public void FinfisherWhoseDetailedCatchCannotBeStoredIsNotStoredEither()
		{
			Guid id;
			DataGridView grid = OpenDetailedCatch(out id);
			Type(grid, grid.NewRowIndex, "Species", species.ID);
			Type(grid, 0, "ClassA", "3");
			// The species is deleted from the reference data, elsewhere, before the Save.
			Assert.True(SemFinfishVernacularDal.Delete(source.SourceName, species.ID));
			// The species is gone when Save runs, and the check requires that no part of the
			// finfisher is stored.
			Press("toolStripBtnSave");
			Assert.Null(Stored(id));
		}

		[Fact]
		public void DetailedCatchRowDeletedWithTheDeleteKeyIsDeletedAtSave()
		{
			Guid id;
			DataGridView grid = OpenDetailedCatch(out id);
			Type(grid, grid.NewRowIndex, "Species", species.ID);
			Type(grid, 0, "ClassA", "5");
			// A second species pick in the new row creates row 1, which gets 4 fish in class C.
			Type(grid, grid.NewRowIndex, "Species", species.ID);
			Type(grid, 1, "ClassC", "4");
			// This first save stores both rows, so the later delete removes a stored row.
			Press("toolStripBtnSave");
			// The first row chosen by its header, then Delete as the message loop hands the key on.
			grid.CurrentCell = grid.Rows[0].Cells[0];
			// The whole row is selected, so Delete acts on a row rather than on a cell's text.
			grid.Rows[0].Selected = true;
			// A key message for Delete, addressed to the grid's window handle.
			Message delete = Message.Create(grid.Handle, 0x100, (IntPtr)Keys.Delete, IntPtr.Zero);
			// PreProcessMessage gives the grid first chance at the key; when it returns false, the
			// message goes to the protected WndProc, called through reflection.
			if (!grid.PreProcessMessage(ref delete))
				typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { delete });
			// The removed row is held in DeletedItems until the next save.
			Assert.Single(ctrl.CurrentFisher.FinfisherDetails.FinfisherDetailCatch.DeletedItems);
			Press("toolStripBtnSave");

			SemFinfisherDetailCatch detailed = Assert.Single(Stored(id).FinfisherDetails.FinfisherDetailCatch);
			// The class C row typed in row 1 comes back with Index 0.
			Assert.Equal(new object[] { "C", 4.0, 0 }, new object[] { detailed.SizeClass, detailed.Number, detailed.Index });
			// RowCount includes the new row at the bottom, so minus one leaves the single catch
			// row.
			Assert.Equal(1, grid.RowCount - 1);
			Assert.Null(reported);
		}

		[Fact]
		public void FishNotPreservedSavesEveryBuiltInMethodAsNever()
		{
			OpenAndAddFinfisher();
			Guid id = AnswerRequired();
			// Page(3) is the fourth detail page, where the no-preservation box sits.
			Page(3);
			Ctrl<CheckBox>("chkNoPreservationMethod").Checked = true;
			Press("toolStripBtnSave");

			SemFinfisherDetail details = Stored(id).FinfisherDetails;
			// All five built-in methods must read "N" once the box is ticked.
			Assert.Equal(new[] { "N", "N", "N", "N", "N" }, new[] { details.PreservationIce, details.PreservationRefrigeration,
				details.PreservationFreezing, details.PreservationSmoking, details.PreservationDrying });
			Assert.Null(reported);
		}
	}
}
