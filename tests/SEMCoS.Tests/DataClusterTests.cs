/*
 * Drives the data cluster editor end to end. Each test hosts the editor in a form and starts a
 * cluster with the New button. It fills the editor's private controls through reflection, saves or
 * deletes with the toolbar, and checks the stored result through a separate SemDataClusterBll. The
 * constructor's fixture belongs to one test instance and Dispose removes it. Reports from
 * ErrorHandler are caught in reported, so a test can require that nothing was reported. Message
 * boxes opened by a toolbar click are answered from a timer, because the click only returns once
 * the box is closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.ToolBox;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// The data cluster editor, docked as a document under Xvfb and driven through its toolbar and
	/// its editor control against the private MariaDB: a country with two villages and a survey of
	/// it are saved for each test and deleted after it.
	/// </summary>
	public class DataClusterTests : IDisposable
	{
		/// <summary>
		/// Region type of the top-level region that SaveRegion creates; Village is the type of the
		/// two regions saved under it.
		/// </summary>
		private static readonly Guid Country = new Guid("C4D4EBFD-2901-49C3-810F-4F4B8D5AC6F9");
		private static readonly Guid Village = new Guid("CC6B1FA1-7721-431C-BABF-21E349C82D95");

		/// <summary>
		/// One data source serves the fixture, the form and the cleanup; the read-backs in the
		/// tests build their own SemDataSource.
		/// </summary>
		private readonly SemDataSource source = new SemDataSource();
		private readonly ComRegion country, village1, village2;
		private readonly SemSurvey survey;
		/// <summary>
		/// First message reported through ErrorHandler during the test, or null when nothing was
		/// reported.
		/// </summary>
		private string reported;

		public DataClusterTests()
		{
			// Subscribed before anything is saved, so a report raised while the fixture is built
			// is kept too.
			ErrorHandler.ExceptionReported += OnReported;
			country = SaveRegion(Country, null);
			// The villages take the country's ID as their parent, so the country is saved first.
			village1 = SaveRegion(Village, country);
			village2 = SaveRegion(Village, country);
			survey = new SemSurvey { RegionID = country.ID, ReferenceRegionID = country.ID, Name = Unique("Survey"),
				StartDate = new DateTime(2007, 1, 1), EndDate = new DateTime(2007, 3, 1) };
			Assert.True(new SemSurveyBll(source).Save(survey));
		}

		/// <summary>The survey takes its cluster links with it, the country its villages.</summary>
		public void Dispose()
		{
			// The survey refers to the country through RegionID and ReferenceRegionID, so it is
			// removed before the country.
			new SemSurveyBll(source).Delete(survey);
			new ComRegionBll(source).Delete(country);
			// ExceptionReported is static, so the handler is removed here and does not outlive the
			// test instance.
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			// The ?? keeps the first message; later reports do not overwrite it.
			reported = reported ?? message;
		}

		private static string Unique(string name)
		{
			// Appends the first 8 of the 32 hex digits of a new GUID, e.g. "Cluster 1a2b3c4d", so
			// names differ from run to run.
			return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		private ComRegion SaveRegion(Guid type, ComRegion parent)
		{
			ComRegion region = new ComRegion { RegionTypeID = type, Name = Unique("Region") };
			if (parent != null) region.ParentRegionID = parent.ID;
			Assert.True(new ComRegionBll(source).Save(region));
			return region;
		}

		/// <summary>
		/// Reads a private instance field declared on the object's own runtime type; a wrong name
		/// makes GetField return null and the cast call throw.
		/// </summary>
		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>Clicks a toolbar button; a message box it opens is answered with the named button.</summary>
		private static void Tool(Form form, string name, string answer = "OK")
		{
			// A Windows Forms timer ticks through the message loop, including the nested loop a
			// modal box runs, so its handler can reach the box while PerformClick is still
			// blocked.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// The open modal form is taken as the message box; when none is open, the tick
				// does nothing.
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Modal);
				// The mnemonic & is stripped before comparing, so "&Yes" matches "Yes"; when no
				// button matches, nothing is clicked.
				Button button = box == null ? null : box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
				if (button != null) button.PerformClick();
			};
			timer.Start();
			Field<ToolStripButton>(form, name).PerformClick();
			// Disposed once the click has returned, so it stops ticking whether or not a box
			// appeared.
			timer.Dispose();
			// Lets messages queued by the click run before the test reads the form.
			Application.DoEvents();
		}

		/// <summary>Picks the item in the editor's combo box and clicks the Add button beside it.</summary>
		private static void Add(UserControl editor, string combo, string button, Guid id)
		{
			ComboBox box = Field<ComboBox>(editor, combo);
			// SelectedValue is matched against the items' values, so id must be the value of one
			// listed item.
			box.SelectedValue = id;
			Field<Button>(editor, button).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Closing would ask to save a cluster still edited; the answer is No.</summary>
		private static void CloseAnsweringNo(Form host)
		{
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Modal);
					if (box != null) box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "No").PerformClick();
				};
				timer.Start();
				// Disposing the host closes the docked editor, which may ask about saving; the
				// timer is already running so it can answer.
				host.Dispose();
			}
		}

		/// <summary>The editor docked as a document in a DockPanel, as PanelManager shows it.</summary>
		private EditSemDataClustersForm Open(Form host)
		{
			// The panel fills the host, which is shown before the editor is docked so the editor
			// is created inside a visible window.
			DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };
			host.Controls.Add(dockPanel);
			host.Show();
			EditSemDataClustersForm form = new EditSemDataClustersForm(source);
			form.Show(dockPanel, DockState.Document);
			// Lets the editor's load and first layout run before its fields are read.
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void ClusterSavedThroughTheEditorWithTwoRegionsAndASurveyIsReadBackWholeAndDeleted()
		{
			string name = Unique("Cluster");
			using (Form host = new Form { Size = new Size(900, 650) })
			{
				EditSemDataClustersForm form = Open(host);
				// The editor control is a private field of the form; every input below is reached
				// through it.
				UserControl editor = Field<UserControl>(form, "dataClusterEditCtrl");
				Tool(form, "toolStripBtnNew");
				Add(editor, "cbRegions", "btnAddRegion", village1.ID);
				Add(editor, "cbRegions", "btnAddRegion", village2.ID);
				Add(editor, "cbSurveys", "btnAddSurvey", survey.ID);
				Field<TextBox>(editor, "txtSourceDemography").Text = "Census 2007";
				TextBox nameBox = Field<TextBox>(editor, "txtName");
				nameBox.Focus();
				nameBox.Text = name;
				// Saved with the name box still focused: the totals are left empty.
				Tool(form, "toolStripBtnSave");

				SemDataCluster saved = Field<SemDataCluster>(form, "currentCluster");
				// Read back through a fresh data source, so the check uses what was stored and not
				// the editor's objects.
				SemDataCluster stored = new SemDataClusterBll(new SemDataSource()).Retrieve(saved.ID);
				Assert.Equal(name, stored.Name);
				// Both sides are sorted by ID, so the order the regions come back in does not
				// matter.
				Assert.Equal(new[] { village1.ID, village2.ID }.OrderBy(id => id), stored.ClusterRegions.Select(r => r.RegionID).OrderBy(id => id));
				Assert.Equal(survey.Name, stored.ClusterSurveys.Single().SurveyName);
				Assert.Equal("Census 2007", stored.PopulationNumberSource);
				Assert.Null(stored.TotalNumberHouseholds);
				Assert.Null(stored.TotalPopulation);
				// The totals box is also left empty on screen after the save.
				Assert.Equal("", Field<Control>(editor, "txtTotalPopulation").Text);

				// The delete is confirmed with Yes; the cluster must then be gone from storage and
				// from the form's list.
				Tool(form, "toolStripBtnDelete", "Yes");
				Assert.Null(new SemDataClusterBll(new SemDataSource()).Retrieve(saved.ID));
				Assert.DoesNotContain(Field<BindingList<SemDataCluster>>(form, "clusterList"), c => c.ID == saved.ID);
			}
			Assert.Null(reported);
		}

		[Fact]
		public void ClusterDeletedBeforeItWasSavedIsNoLongerTheOneEdited()
		{
			// Not in a using block, because CloseAnsweringNo disposes the host itself.
			Form host = new Form { Size = new Size(900, 650) };
			EditSemDataClustersForm form = Open(host);
			Tool(form, "toolStripBtnNew");
			SemDataCluster added = Field<SemDataCluster>(form, "currentCluster");
			Tool(form, "toolStripBtnDelete", "Yes");
			// After the delete, the form must no longer hold the added object; NotSame also passes
			// when currentCluster is null.
			SemDataCluster edited = Field<SemDataCluster>(form, "currentCluster");
			CloseAnsweringNo(host);
			Assert.NotSame(added, edited);
			Assert.Null(reported);
		}

		[Fact]
		public void ClusterWhoseSurveyWasDeletedBeforeTheSaveIsNotStoredEither()
		{
			// A second survey, saved only to be deleted during the test, so the fixture's survey
			// stays in place.
			SemSurvey deleted = new SemSurvey { RegionID = country.ID, ReferenceRegionID = country.ID, Name = Unique("Survey"),
				StartDate = new DateTime(2007, 1, 1), EndDate = new DateTime(2007, 3, 1) };
			Assert.True(new SemSurveyBll(source).Save(deleted));
			Form host = new Form { Size = new Size(900, 650) };
			EditSemDataClustersForm form = Open(host);
			UserControl editor = Field<UserControl>(form, "dataClusterEditCtrl");
			Tool(form, "toolStripBtnNew");
			Add(editor, "cbRegions", "btnAddRegion", village1.ID);
			Add(editor, "cbSurveys", "btnAddSurvey", deleted.ID);
			Field<TextBox>(editor, "txtName").Text = Unique("Cluster");
			// The survey is deleted in the navigation tree before the Save.
			Assert.True(new SemSurveyBll(new SemDataSource()).Delete(deleted));
			Tool(form, "toolStripBtnSave");
			// The save must not store the cluster, so nothing is found under the ID the editor
			// gave it.
			Assert.Null(new SemDataClusterBll(new SemDataSource()).Retrieve(Field<SemDataCluster>(form, "currentCluster").ID));
			CloseAnsweringNo(host);
		}

		[Fact]
		public void ClusterWithoutANameARegionOrASurveyIsRefused()
		{
			using (Form host = new Form { Size = new Size(900, 650) })
			{
				EditSemDataClustersForm form = Open(host);
				UserControl editor = Field<UserControl>(form, "dataClusterEditCtrl");
				ErrorProvider errors = Field<ErrorProvider>(editor, "errorProvider1");
				Tool(form, "toolStripBtnNew");
				SemDataCluster cluster = Field<SemDataCluster>(form, "currentCluster");

				// Saving a blank new cluster sets one error per missing item on the error
				// provider.
				Tool(form, "toolStripBtnSave");
				Assert.Equal(Strings.SemDataCluster_Error_No_Name, errors.GetError(Field<TextBox>(editor, "txtName")));
				Assert.Equal(Strings.SemDataCluster_Error_No_Region, errors.GetError(Field<ListBox>(editor, "lstRegions")));
				Assert.Equal(Strings.SemDataCluster_Error_No_Survey, errors.GetError(Field<ListBox>(editor, "lstSurveys")));

				// With a region and a survey, the missing name alone still refuses it.
				Add(editor, "cbRegions", "btnAddRegion", village1.ID);
				// With a region and a survey added, only the name error is expected after the next
				// save.
				Add(editor, "cbSurveys", "btnAddSurvey", survey.ID);
				Tool(form, "toolStripBtnSave");
				Assert.Equal(Strings.SemDataCluster_Error_No_Name, errors.GetError(Field<TextBox>(editor, "txtName")));
				// An empty string from GetError means the region error was cleared by the second
				// save.
				Assert.Equal("", errors.GetError(Field<ListBox>(editor, "lstRegions")));
				// The refused cluster keeps its Added state, and nothing with its ID reaches
				// storage.
				Assert.Equal(DataObjectState.Added, cluster.ObjectState);
				Assert.Null(new SemDataClusterBll(source).Retrieve(cluster.ID));
			}
			Assert.Null(reported);
		}
	}
}
