/*
 * Drives the surveyor, place, and invertebrate-vernacular editors as a user would. Each form is
 * shown non-modally, private controls are reached by reflection through Field, buttons are pressed
 * with PerformClick, and Application.DoEvents lets queued UI messages run. Results are then
 * checked in the database through Business and Data classes, and for surveyors also in the shared
 * DataSet. The first message raised through ErrorHandler is kept in `reported`, which must still
 * be null when each test ends.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.ToolBox;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// The surveyor and lookup-list editors, shown (not modal) under Xvfb and driven through their
	/// own controls and buttons against the private MariaDB.
	/// </summary>
	public class EditorTests : IDisposable
	{
		private readonly SemDataSource source;
		/// <summary>
		/// Keeps only the first message, so a later report cannot hide the original cause.
		/// </summary>
		private string reported;

		public EditorTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
			source = new SemDataSource();
		}

		public void Dispose()
		{
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			reported = reported ?? message;
		}

		/// <summary>
		/// Searches the form's type and then each base type, because DeclaredOnly finds private
		/// fields only on the type that declares them. An unknown name throws ArgumentException
		/// naming the field, so a renamed control fails the test clearly.
		/// </summary>
		private static T Field<T>(Form form, string name)
		{
			for (Type type = form.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (field != null) return (T)field.GetValue(form);
			}
			throw new ArgumentException(name);
		}

		private static void Enter(Form form, string name, string text)
		{
			Field<TextBox>(form, name).Text = text;
		}

		/// <summary>Clicks a button; a validation message box it opens is closed from a timer.</summary>
		private static void Click(Form form, string name)
		{
			// The Windows Forms timer ticks on the UI thread, including inside the message loop of
			// a modal window that PerformClick opens, and closes every modal form other than the
			// editor. It is disposed once the click returns.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
					if (open != form && open.Modal) open.Close();
			};
			timer.Start();
			Field<Button>(form, name).PerformClick();
			timer.Dispose();
			Application.DoEvents();
		}

		private static void Select(Form form, string list, Guid id)
		{
			ListBox box = Field<ListBox>(form, list);
			// Items are matched by reading their ID property through reflection, so any entity
			// type works. No match gives -1, which clears the selection, and DoEvents lets the
			// editor's selection handler fill in the fields.
			box.SelectedIndex = box.Items.Cast<object>().ToList().FindIndex(item => (Guid)item.GetType().GetProperty("ID").GetValue(item) == id);
			Application.DoEvents();
		}

		/// <summary>
		/// Show does not block, unlike ShowDialog; DoEvents lets the form's load run before any
		/// control is touched.
		/// </summary>
		private static Form Open(Form form)
		{
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Uses the first region type in the database, so at least one must exist; the random
		/// suffix keeps region names distinct between runs.
		/// </summary>
		private Guid SaveRegion()
		{
			BindingList<ComRegionType> types = new BindingList<ComRegionType>();
			Assert.True(ComRegionTypeDal.RetrieveAll(source.SourceName, types));
			ComRegion region = new ComRegion();
			region.Name = "Region " + Guid.NewGuid().ToString("N").Substring(0, 8);
			region.RegionTypeID = types[0].ID;
			Assert.True(new ComRegionBll(source).Save(region));
			return region.ID;
		}

		private EditCategoriesForm<SemPlace> PlacesForm(Guid regionID)
		{
			return new EditCategoriesForm<SemPlace>(new SemPlaceBll(source, regionID));
		}

		/// <summary>
		/// Errors are not asserted here; they reach `reported` and fail the final null check.
		/// </summary>
		private BindingList<SemPlace> Places(Guid regionID)
		{
			BindingList<SemPlace> places = new BindingList<SemPlace>();
			// Errors reach the handler.
			SemPlaceDal.RetrieveRegionPlaces(source.SourceName, places, regionID);
			return places;
		}

		private SemSurveyor StoredSurveyor(Guid id)
		{
			BindingList<SemSurveyor> surveyors = new BindingList<SemSurveyor>();
			Assert.True(new SemSurveyorBll(source).RetrieveAll(surveyors));
			return surveyors.FirstOrDefault(s => s.ID == id);
		}

		[Fact]
		public void SurveyorAddedRenamedAndDeletedThroughTheEditorIsInTheDatabaseAndTheDataSet()
		{
			string lastName = "Surveyor " + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (Form form = Open(new EditSemSurveyorsForm(source)))
			{
				Enter(form, "txtFirstName", "Ana");
				Enter(form, "txtLastName", lastName);
				Enter(form, "txtTel", "679 123");
				ComboBox countries = Field<ComboBox>(form, "cbCountries");
				// FindStringExact returns -1 if the database has no "Fiji", which leaves no
				// selection and makes the cast of SelectedValue fail.
				countries.SelectedIndex = countries.FindStringExact("Fiji");
				Guid fiji = (Guid)countries.SelectedValue;
				Click(form, "btnAdd");
				BindingList<SemSurveyor> listed = (BindingList<SemSurveyor>)Field<ListBox>(form, "lstSurveyors").DataSource;
				Guid id = listed.Single(s => s.Person.LastName == lastName).ID;
				Assert.Equal("679 123", StoredSurveyor(id).Person.Tel);
				Assert.Equal(fiji, StoredSurveyor(id).Person.Country);
				// The callers re-read the DataSet's surveyors after the editor closes.
				SemSurveyorDal.Retrieve(source.SourceName, source.DataSet.Surveyors);
				// The DataSet name is the first name and last name joined by a space, for example
				// "Ana " followed by the generated last name.
				Assert.Equal("Ana " + lastName, source.DataSet.Surveyors.FindByID(id).Name);

				Select(form, "lstSurveyors", id);
				Assert.Equal(lastName, Field<TextBox>(form, "txtLastName").Text);
				Assert.Equal("Fiji", countries.Text);
				Enter(form, "txtFirstName", "Bea");
				Click(form, "btnUpdate");
				Assert.Equal("Bea", StoredSurveyor(id).Person.FirstName);
				SemSurveyorDal.Retrieve(source.SourceName, source.DataSet.Surveyors);
				Assert.Equal("Bea " + lastName, source.DataSet.Surveyors.FindByID(id).Name);

				Select(form, "lstSurveyors", id);
				Click(form, "btnDelete");
				Assert.Null(StoredSurveyor(id));
				// After the delete, the surveyor is gone from the DataSet without a re-read, as
				// well as from the database and the editor's list.
				Assert.Null(source.DataSet.Surveyors.FindByID(id));
				Assert.DoesNotContain(listed, s => s.ID == id);
			}
			Assert.Null(reported);
		}

		[Fact]
		public void SurveyorEditorRefusesASurveyorWithoutAName()
		{
			using (Form form = Open(new EditSemSurveyorsForm(source)))
			{
				// Only a code is entered; the count taken before the click proves the refused
				// surveyor was never stored.
				int count = ((BindingList<SemSurveyor>)Field<ListBox>(form, "lstSurveyors").DataSource).Count;
				Enter(form, "txtCode", "S1");
				Click(form, "btnAdd");
				Assert.Equal(Strings.EditSemSurveyorsForm_Error_No_Name,
					Field<ErrorProvider>(form, "errorProvider1").GetError(Field<TextBox>(form, "txtFirstName")));
				BindingList<SemSurveyor> stored = new BindingList<SemSurveyor>();
				new SemSurveyorBll(source).RetrieveAll(stored);
				Assert.Equal(count, stored.Count);
			}
			Assert.Null(reported);
		}

		[Fact]
		public void CategoriesEditorAddsAPlaceOfTheRegion()
		{
			Guid regionID = SaveRegion();
			using (Form form = Open(PlacesForm(regionID)))
			{
				Enter(form, "txtName", "Market");
				Enter(form, "txtCode", "M1");
				Click(form, "btnAdd");
				Assert.Equal("M1", Places(regionID).Single(p => p.Name == "Market").Code);
				// The region was just created, so the list holds only the new place.
				Assert.Single(Field<ListBox>(form, "lstCategories").Items);
			}
			Assert.Null(reported);
		}

		[Fact]
		public void CategoriesEditorRefusesAnEmptyNameAndANameThatExists()
		{
			Guid regionID = SaveRegion();
			using (Form form = Open(PlacesForm(regionID)))
			{
				ErrorProvider errors = Field<ErrorProvider>(form, "errorProvider1");
				TextBox name = Field<TextBox>(form, "txtName");
				Click(form, "btnAdd");
				Assert.Equal(Strings.EditCategoriesForm_Error_No_Name, errors.GetError(name));
				Assert.Empty(Places(regionID));

				// The first "Wharf" is stored; adding the same name again sets the Name_Exists
				// error and leaves only one place.
				Enter(form, "txtName", "Wharf");
				Click(form, "btnAdd");
				Enter(form, "txtName", "Wharf");
				Click(form, "btnAdd");
				Assert.Equal(Strings.EditCategoriesForm_Error_Name_Exists, errors.GetError(name));
				Assert.Single(Places(regionID));

				// Update checks the name as Add does.
				Select(form, "lstCategories", Places(regionID).Single().ID);
				Enter(form, "txtName", "");
				Click(form, "btnUpdate");
				Assert.Equal(Strings.EditCategoriesForm_Error_No_Name, errors.GetError(name));
				Assert.Equal("Wharf", Places(regionID).Single().Name);
			}
			Assert.Null(reported);
		}

		[Fact]
		public void InvertebrateVernacularEditorAddsANameForARegion()
		{
			Guid regionID = SaveRegion();
			using (Form form = Open(new EditSemInvertebrateVernacularForm(new SemInvertebrateVernacularBll(source, regionID))))
			{
				Enter(form, "txtName", "Kaikoso");
				Enter(form, "txtAverageWeight", "12");
				Enter(form, "txtPercentageEdible", "40");
				Click(form, "btnAdd");
			}
			BindingList<SemInvertebrateVernacular> names = new BindingList<SemInvertebrateVernacular>();
			SemInvertebrateVernacularDal.RetrieveRegionVernaculars(source.SourceName, names, regionID);
			SemInvertebrateVernacular added = Assert.Single(names);
			Assert.Equal("Kaikoso", added.Name);
			Assert.Equal(12.0, added.GPerPiece);
			// A percentage of 40 entered in the form is stored as the fraction 0.4, compared here
			// to six decimal places; the weight of 12 is stored unchanged.
			Assert.Equal(0.4, added.PercentEdible, 6);
			Assert.Null(reported);
		}
	}
}
