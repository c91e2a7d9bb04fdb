/*
 * Tests the Survey > Edit Invert Fishers editor end to end. Each test opens it through its
 * controller in a docked main form and starts a new fisher with a name, gender, age, village and
 * surveyor. It then fills further pages (activities, gleaning and diving catch, preservation)
 * through private controls reached by reflection, and saves with the toolbar. The constructor
 * creates an island, a village, a survey, a surveyor and two vernacular names tagged with a random
 * suffix. Press closes any modal form from a timer instead of choosing a button. Most assertions
 * read the fisher back through SemInvfisherBll and compare it with what was entered.
 */
using System;
using System.ComponentModel;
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
	/// Survey > Edit Invert Fishers: the form opened by SemInvfisherController in a DockPanel under
	/// Xvfb, an invertebrate fisher entered through InvFisherEditCtrl's own controls and grids and
	/// saved with the toolbar.
	/// </summary>
	public class InvfisherTests : IDisposable
	{
		private static readonly Guid InProgress = new Guid("D987F30D-A222-4B44-8CD1-FDFEC8727EE2");
		/// <summary>
		/// The period IDs picked in the trip-frequency combo. They come back as each activity's
		/// FreqTripPeriodID.
		/// </summary>
		private static readonly Guid PerWeek = new Guid("5B74B1E3-E313-4A2B-A971-0928E1C5F14A");
		private static readonly Guid PerMonth = new Guid("89B6DB68-C3E9-4170-979E-6ECE5A66F012");

		/// <summary>
		/// The data source is obtained by name, and its SourceName is what the controller is given,
		/// so the test and the editor use the same connection.
		/// </summary>
		private readonly SemDataSource source = SemDataSourceManager.GetDataSource("SEMCoS_Database");
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
		private readonly ComRegion region, village;
		private readonly SemSurvey survey;
		private readonly SemSurveyor surveyor;
		private readonly SemInvertebrateVernacular clam, seaCucumber;
		private readonly Form main = new Form { Size = new Size(1200, 800) };
		/// <summary>
		/// form and ctrl are set only by OpenAndAddFisher. Ctrl, Choose, Page, AddActivity, Row and
		/// Save all depend on it having run.
		/// </summary>
		private EditSemInvfishersForm form;
		private InvFisherEditCtrl ctrl;
		private Exception reported;

		public InvfisherTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
			BindingList<ComRegionType> types = new BindingList<ComRegionType>();
			Assert.True(ComRegionTypeDal.RetrieveAll(source.SourceName, types));
			region = new ComRegion { Name = "Island " + tag, RegionTypeID = types[0].ID };
			village = new ComRegion { Name = "Village " + tag, RegionTypeID = types[1].ID, ParentRegionID = region.ID };
			Assert.True(new ComRegionBll(source).Save(region));
			Assert.True(new ComRegionBll(source).Save(village));
			survey = new SemSurvey { Name = "Survey " + tag, RegionID = region.ID, ReferenceRegionID = region.ID, SurveyStatusID = InProgress };
			Assert.True(new SemSurveyBll(source).Save(survey));
			SemSurveyorBll surveyors = new SemSurveyorBll(source);
			surveyor = surveyors.New();
			surveyor.Person.FirstName = "Ana";
			surveyor.Person.LastName = "Surveyor " + tag;
			Assert.True(surveyors.Save(surveyor));
			SemInvertebrateVernacularBll vernaculars = new SemInvertebrateVernacularBll(source, region.ID);
			clam = new SemInvertebrateVernacular { RegionID = region.ID, Name = "Kaikoso " + tag };
			seaCucumber = new SemInvertebrateVernacular { RegionID = region.ID, Name = "Dri " + tag };
			Assert.True(vernaculars.Save(clam));
			Assert.True(vernaculars.Save(seaCucumber));
		}

		/// <summary>The survey takes its fishers with it, the island its village and vernacular names.</summary>
		public void Dispose()
		{
			main.Dispose();
			PanelManager.GetInstance().DockPanel = null;
			new SemSurveyBll(source).Delete(survey);
			new SemSurveyorBll(source).Delete(surveyor);
			new ComRegionBll(source).Delete(region);
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			reported = reported ?? ex;
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		private T Ctrl<T>(string name)
		{
			return Field<T>(ctrl, name);
		}

		/// <summary>Opens the editor as Survey > Edit Invert Fishers does and starts a new fisher.</summary>
		private SemInvfisher OpenAndAddFisher()
		{
			DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };
			main.Controls.Add(dockPanel);
			main.Show();
			PanelManager.GetInstance().DockPanel = dockPanel;
			new SemInvfisherController().EditSurveyInvfishers(source.SourceName, survey.ID);
			form = dockPanel.Contents.OfType<EditSemInvfishersForm>().Single();
			ctrl = Field<InvFisherEditCtrl>(form, "invFisherEditCtrl");
			Press(Field<ToolStripButton>(form, "toolStripBtnNew").PerformClick);
			Ctrl<ComboBox>("cbRegions").SelectedValue = village.ID;
			Ctrl<ComboBox>("cbSurveyors").SelectedValue = surveyor.ID;
			Ctrl<TextBox>("txtName").Text = "Litia " + tag;
			Choose("genderCtrl", "rdFemale");
			Field<Control>(Ctrl<Control>("ageYearCtrl"), "txtAge").Text = "34";
			return ctrl.CurrentFisher;
		}

		/// <summary>Clicks a button; a message box it opens is closed from a timer.</summary>
		private static void Press(Action click)
		{
			// The open forms are copied with ToArray before closing any, because closing a form
			// changes Application.OpenForms while it is being enumerated. The timer is disposed as
			// soon as the click returns. DoEvents then runs whatever the click posted.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
					if (open.Modal) open.Close();
			};
			timer.Start();
			click();
			timer.Dispose();
			Application.DoEvents();
		}

		private void Save()
		{
			Press(Field<ToolStripButton>(form, "toolStripBtnSave").PerformClick);
		}

		private void Choose(string control, string radio)
		{
			Field<RadioButton>(Ctrl<Control>(control), radio).Checked = true;
		}

		private void Page(int index)
		{
			ctrl.SelectTab(index);
			Application.DoEvents();
		}

		/// <summary>Fills the activity's boxes (boat use and time of day when given) and clicks Add.</summary>
		private void AddActivity(string kind, string trips, Guid period, string boatUse, string hours, string dayPeriod, string months)
		{
			// kind holds checkbox names separated by spaces. For example "chkSoftBottom
			// chkReefTop" checks both. A null boatUse or dayPeriod leaves that radio group unset,
			// which the rules test relies on.
			foreach (string box in kind.Split(' '))
				Ctrl<CheckBox>(box).Checked = true;
			Ctrl<Control>("txtFreqTripValue").Text = trips;
			Ctrl<ComboBox>("cbFreqTripPeriods").SelectedValue = period;
			if (boatUse != null) Choose("asnBoatUse", boatUse);
			Ctrl<Control>("txtTimeSpentFishing").Text = hours;
			if (dayPeriod != null) Choose("dnFishingDayPeriod", dayPeriod);
			Ctrl<Control>("txtFishingMonths").Text = months;
			Press(Ctrl<Button>("btnAdd").PerformClick);
		}

		/// <summary>
		/// Adds a row to a catch or preservation grid and fills its cells through their editing
		/// controls, as a user picks and types them. The row goes straight to the grid's bound list
		/// (typing into a new row is tested once, in HouseholdTests).
		/// </summary>
		private DataGridView Row(string control, string grid, params object[] cells)
		{
			// cells alternates column names and values. For example "Species", clam.ID,
			// "InvNumber", 40 is two pairs.
			DataGridView rows = Field<DataGridView>(Ctrl<Control>(control), grid);
			IBindingList list = (IBindingList)rows.DataSource;
			rows.AllowUserToAddRows = false;
			list.AddNew();
			((ICancelAddNew)list).EndNew(list.Count - 1);
			// A combo cell gets the value as SelectedValue, an ID. A text cell gets its string
			// form. A checkbox cell opens no editing control, so the value is set through
			// IDataGridViewEditingCell.
			for (int i = 0; i < cells.Length; i += 2)
			{
				rows.CurrentCell = rows.Rows[list.Count - 1].Cells[(string)cells[i]];
				rows.BeginEdit(true);
				if (rows.EditingControl is ComboBox)
					((ComboBox)rows.EditingControl).SelectedValue = cells[i + 1];
				else if (rows.EditingControl != null)
					rows.EditingControl.Text = cells[i + 1].ToString();
				else
					((IDataGridViewEditingCell)rows.CurrentCell).EditingCellFormattedValue = cells[i + 1];
				// Marking the cell dirty makes EndEdit push the value to the bound item. This
				// matters most for checkbox cells, whose value was set without an editing control.
				rows.NotifyCurrentCellDirty(true);
				rows.EndEdit();
			}
			return rows;
		}

		private SemInvfisher Stored(Guid id)
		{
			SemInvfisher fisher;
			new SemInvfisherBll(source).Retrieve(id, out fisher);
			return fisher;
		}

		[Fact]
		public void FisherWithAGleaningAndADivingActivityAndTheirCatchEnteredThroughTheEditorIsReadBackWhole()
		{
			SemOtherPreservationMethod boiling = new SemOtherPreservationMethod { Name = "Boiling " + tag };
			Assert.True(new SemOtherPreservationMethodBll(source).Save(boiling));
			// Reloads the data set's Other_Preservation_Methods table so the preservation grid's
			// method combo lists the new "Boiling" entry.
			SemOtherPreservationMethodDal.Retrieve(source.SourceName, source.DataSet.Other_Preservation_Methods);
			SemInvfisher fisher = OpenAndAddFisher();
			Page(1);
			AddActivity("chkSoftBottom chkReefTop", "3", PerWeek, "rdSometimes", "4", "rdDay", "12");
			AddActivity("chkBdM", "2", PerMonth, "rdAlways", "3", "rdNight", "6");
			// A third one, added and deleted again.
			AddActivity("chkLobster", "1", PerMonth, "rdNever", "5", "rdDay", "2");
			DataGridView activities = Ctrl<DataGridView>("dgvActivities");
			activities.ClearSelection();
			// The third activity is selected and deleted, so exactly one gleaning and one diving
			// activity remain.
			activities.Rows[2].Selected = true;
			Ctrl<Button>("btnDelete").PerformClick();
			SemInvfisherActivity gleaning = fisher.InvfisherActivities.GleaningActivities.Single();
			SemInvfisherActivity diving = fisher.InvfisherActivities.DivingActivities.Single();

			Page(2);
			Ctrl<ComboBox>("cbMainGleaningCombination").SelectedValue = gleaning.ID;
			Row("dataGridGleaningCatch", "dgvCatch", "Species", clam.ID, "InvNumber", 40, "InvSize", 6, "InvWeight", 2.5, "Consumption", true, "Sale", true);
			Page(3);
			Row("dataGridDivingCatch", "dgvCatch", "Species", seaCucumber.ID, "Activity", diving.ID, "InvNumber", 12, "Gift", true);
			// The last values typed stay in their box and cell: the toolbar's Save takes no focus.
			Page(0);
			Ctrl<TextBox>("txtComments").Focus();
			Ctrl<TextBox>("txtComments").Text = "Gleans at low tide";
			Page(4);
			DataGridView preservation = Row("dataGridInvertPreservation", "dgvPreservation", "Species", seaCucumber.ID, "Dried", true, "Other", true);
			// The other method is picked in an editing control left open when Save is clicked.
			preservation.CurrentCell = preservation.Rows[0].Cells["OtherMethodID"];
			preservation.BeginEdit(true);
			((ComboBox)preservation.EditingControl).SelectedValue = boiling.ID;
			Save();

			SemInvfisher stored = Stored(fisher.ID);
			Assert.Equal(new object[] { "Litia " + tag, "F", 34, village.ID, surveyor.ID, "Gleans at low tide" },
				new object[] { stored.Name, stored.Gender, stored.Age, stored.RegionID, stored.SurveyorID, stored.Comments });
			// Each activity is flattened to type, code, trips, boat use, hours, day period and
			// months. The diving entry "D B 2 A 3 N 6" comes from chkBdM, 2 trips, rdAlways, 3
			// hours, rdNight and 6 months. Soft bottom plus reef top gives code "SR", and
			// rdSometimes gives "S". Sorting puts "D…" before "G…".
			Assert.Equal(new[] { "D B 2 A 3 N 6", "G SR 3 S 4 D 12" },
				stored.InvfisherActivities.Select(a => a.Type + " " + a.Code + " " + a.FreqTripValue + " " + a.BoatUse + " "
					+ a.TimeSpentFishing + " " + a.FishingDayPeriod + " " + a.FishingMonths).OrderBy(s => s));
			// Ordered by type, diving ("D") comes first, so its per-month period is first.
			Assert.Equal(new[] { PerMonth, PerWeek }, stored.InvfisherActivities.OrderBy(a => a.Type).Select(a => a.FreqTripPeriodID));
			Assert.Equal(gleaning.ID, stored.MainGleaningActivityID);
			SemInvfisherCatch gleaned = Assert.Single(stored.InvfisherGleaningCatch);
			// Checkbox cells come back as 1 or 0. Consumption and Sale were checked and Gift was
			// not, giving 1, 0, 1.
			Assert.Equal(new object[] { gleaning.ID, clam.ID, 40.0, 6.0, 2.5, 1, 0, 1 }, new object[] { gleaned.ActivityID,
				gleaned.InvertebrateVernacularID, gleaned.Number, gleaned.Size, gleaned.Weight, gleaned.Consumption, gleaned.Gift, gleaned.Sale });
			SemInvfisherCatch dived = Assert.Single(stored.InvfisherDivingCatch);
			Assert.Equal(new object[] { diving.ID, seaCucumber.ID, 12.0, 0, 1, 0 }, new object[] { dived.ActivityID,
				dived.InvertebrateVernacularID, dived.Number, dived.Consumption, dived.Gift, dived.Sale });
			SemInvfisherPreservationMethod preserved = Assert.Single(stored.InvfisherPreservationMethods);
			Assert.Equal(new object[] { seaCucumber.ID, 0, 1, 0, boiling.ID }, new object[] { preserved.VernacularID, preserved.FreshMeat, preserved.Dried, preserved.Smoked, preserved.OtherMethodID });
			Assert.Equal("Litia " + tag, Field<DataGridView>(form, "grdInvfishers").Rows[0].Cells["Name"].Value);
			Assert.Null(reported);
			// Dispose doesn't remove preservation methods, so this test deletes the one it
			// created.
			new SemOtherPreservationMethodBll(source).Delete(boiling);
		}

		[Fact]
		public void RulesRefuseAnActivityWithoutBoatUseOrDayPeriodAndADivingCatchWithoutItsActivity()
		{
			SemInvfisher fisher = OpenAndAddFisher();
			ErrorProvider errors = Ctrl<ErrorProvider>("errorProvider1");
			Control boatUse = Ctrl<Control>("asnBoatUse"), dayPeriod = Ctrl<Control>("dnFishingDayPeriod");
			Page(1);
			// With neither boat use nor day period chosen, Add must refuse the activity and mark
			// both controls.
			AddActivity("chkBdM", "2", PerMonth, null, "3", null, "6");
			Assert.Empty(fisher.InvfisherActivities);
			Assert.Equal(new[] { Strings.InvFisherEditCtrl_Error_No_Boat_Use, Strings.InvFisherEditCtrl_Error_No_Day_Period },
				new[] { errors.GetError(boatUse), errors.GetError(dayPeriod) });
			AddActivity("chkBdM", "2", PerMonth, "rdNever", "3", null, "6");
			Assert.Empty(fisher.InvfisherActivities);
			// Choosing a boat use clears that control's error, while the missing day period still
			// blocks the activity.
			Assert.Equal(new[] { "", Strings.InvFisherEditCtrl_Error_No_Day_Period }, new[] { errors.GetError(boatUse), errors.GetError(dayPeriod) });
			AddActivity("chkBdM", "2", PerMonth, "rdNever", "3", "rdDayAndNight", "6");
			SemInvfisherActivity diving = Assert.Single(fisher.InvfisherActivities);
			// rdNever is stored as "N" and rdDayAndNight as "DN".
			Assert.Equal(new object[] { "N", "DN" }, new object[] { diving.BoatUse, diving.FishingDayPeriod });
			// Added: the boxes are cleared for the next activity.
			Assert.Equal(new object[] { null, null, "", "" }, new object[] { ((AlwaysSometimesNeverCtrl)boatUse).Value,
				((DayNightCtrl)dayPeriod).Value, errors.GetError(boatUse), errors.GetError(dayPeriod) });

			Page(3);
			DataGridView catches = Row("dataGridDivingCatch", "dgvCatch", "Species", seaCucumber.ID, "InvNumber", 5);
			// A diving catch row with no activity makes Save fail and mark the diving catch
			// control.
			Save();
			Assert.Equal(Strings.InvFisherEditCtrl_Error_No_Activity, errors.GetError(Ctrl<Control>("dataGridDivingCatch")));
			Assert.Null(Stored(fisher.ID));

			catches.CurrentCell = catches.Rows[0].Cells["Activity"];
			catches.BeginEdit(true);
			((ComboBox)catches.EditingControl).SelectedValue = diving.ID;
			catches.EndEdit();
			// Once the row's activity is set, the same Save clears the error and stores the catch.
			Save();
			Assert.Equal("", errors.GetError(Ctrl<Control>("dataGridDivingCatch")));
			Assert.Equal(diving.ID, Assert.Single(Stored(fisher.ID).InvfisherDivingCatch).ActivityID);
			Assert.Null(reported);
		}

		[Fact]
		public void FisherWithOnlyADivingActivitySavesAfterItsGleaningCatchTabWasShown()
		{
			SemInvfisher fisher = OpenAndAddFisher();
			Page(1);
			AddActivity("chkBdM", "2", PerMonth, "rdNever", "3", "rdNight", "6");
			// The first save stores the diving-only fisher. Showing the gleaning catch tab
			// afterwards must not stop the second save from storing the new comment.
			Save();
			Page(2);
			Page(0);
			Ctrl<TextBox>("txtComments").Focus();
			Ctrl<TextBox>("txtComments").Text = "Dives only";
			Save();
			Assert.Equal("Dives only", Stored(fisher.ID).Comments);
			Assert.Null(reported);
		}

		[Fact]
		public void FisherWhosePreservedSpeciesCannotBeStoredIsNotStoredEither()
		{
			SemInvfisher fisher = OpenAndAddFisher();
			Page(4);
			Row("dataGridInvertPreservation", "dgvPreservation", "Species", seaCucumber.ID, "Dried", true);
			// The species is deleted from the reference data, elsewhere, before the Save.
			Assert.True(SemInvertebrateVernacularDal.Delete(source.SourceName, seaCucumber.ID));
			Save();
			// The preservation row can't be written, so the fisher isn't stored either.
			Assert.Null(Stored(fisher.ID));
		}

		[Fact]
		public void FisherWhoDoesNotPreserveTheCatchIsSavedWithoutPreservationRowsAndShownSoAgain()
		{
			SemInvfisher fisher = OpenAndAddFisher();
			Page(4);
			Row("dataGridInvertPreservation", "dgvPreservation", "Species", seaCucumber.ID, "Dried", true);
			Save();
			Assert.Single(Stored(fisher.ID).InvfisherPreservationMethods);
			CheckBox none = Ctrl<CheckBox>("chkPreservationNone");
			// Right after saving there is nothing to save, so the button is off. Checking None is
			// a change and turns it on.
			Assert.False(Field<ToolStripButton>(form, "toolStripBtnSave").Enabled);
			none.Checked = true;
			Assert.True(Field<ToolStripButton>(form, "toolStripBtnSave").Enabled);
			Save();

			SemInvfisher stored = Stored(fisher.ID);
			// Saved with None checked, UsePreservation is 1 and no preservation rows remain,
			// although one was stored before.
			Assert.Equal(1, stored.UsePreservation);
			Assert.Empty(stored.InvfisherPreservationMethods);
			// The box is cleared by hand first, so the check that follows proves that loading the
			// stored fisher sets it again.
			none.Checked = false;
			ctrl.CurrentFisher = stored;
			Assert.True(none.Checked);
			Assert.Null(reported);
		}
	}
}
