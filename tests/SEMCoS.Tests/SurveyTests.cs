/*
 * Drives the survey commands of the navigation tree end to end against the data source. Each menu
 * test builds a main form with a DockPanel, shows the default navigation tree, expands it to a
 * freshly saved sub-region and runs a controller method through its context menu item, answering
 * the modal dialog it opens from a timer. The stored data is then read back through the business
 * layer and removed. The constructor saves a region and a sub-region under a random tag. Dispose
 * deletes the region and detaches the shared DockPanel and the error handler. Any exception
 * reported through ErrorHandler during a test is kept and must be null at its end.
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
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// The survey commands of the navigation tree (New, Delete Survey), run through ContextMenuItem
	/// on the SEMCoS assembly under Xvfb, and the rules of the survey dialog.
	/// </summary>
	public class SurveyTests : IDisposable
	{
		/// <summary>
		/// Status ID given to the surveys created here; the new-survey test also expects it back
		/// from the stored survey.
		/// </summary>
		private static readonly Guid InProgress = new Guid("D987F30D-A222-4B44-8CD1-FDFEC8727EE2");

		private readonly SemDataSource source = new SemDataSource();
		/// <summary>
		/// Eight hex characters from a new GUID, appended to every name a test creates, so that
		/// lookups by node text find exactly one node; Single would throw on a duplicate.
		/// </summary>
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
		private ComRegion region, subRegion;
		/// <summary>
		/// First exception reported through ErrorHandler during the test; later ones are ignored so
		/// the assertion shows the earliest.
		/// </summary>
		private Exception reported;

		public SurveyTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
			BindingList<ComRegionType> types = new BindingList<ComRegionType>();
			// At least two region types are needed, types[0] for the region and types[1] for the
			// sub-region; fewer would throw on the index.
			Assert.True(ComRegionTypeDal.RetrieveAll(source.SourceName, types));
			region = new ComRegion { Name = "Region " + tag, RegionTypeID = types[0].ID };
			// The parent link puts the sub-region below the region, where the tree tests expand it
			// as a child of the region's node.
			subRegion = new ComRegion { Name = "Sub-region " + tag, RegionTypeID = types[1].ID, ParentRegionID = region.ID };
			Assert.True(new ComRegionBll(source).Save(region));
			Assert.True(new ComRegionBll(source).Save(subRegion));
		}

		public void Dispose()
		{
			// PanelManager is a singleton, so the DockPanel set by OpenSubRegion is cleared here
			// and does not reach the next test.
			PanelManager.GetInstance().DockPanel = null;
			new ComRegionBll(source).Delete(region);
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			reported = reported ?? ex;
		}

		private static T Field<T>(Form form, string name)
		{
			// Reads a private instance field by reflection to reach designer controls such as
			// txtName; a wrong name makes GetField return null and the call throw.
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		private static TreeNode Expand(TreeNodeCollection nodes, string text)
		{
			// Single throws unless exactly one child has that text. DoEvents processes pending
			// messages so the expansion has taken effect before the children are read.
			TreeNode node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
			node.Expand();
			Application.DoEvents();
			return node;
		}

		/// <summary>
		/// Runs the node's menu item for that controller method; the dialog or message box it opens
		/// is handled by the given action from a timer.
		/// </summary>
		private static void RunMenuItem(TreeNode node, string method, Action<Form> handleDialog)
		{
			// The item is matched by the full SemSurveyController method name stored in the node's
			// context menu.
			ContextMenuItem item = ((NodeContext)node.Tag).TreeItem.ContextualMenu.MenuItems.Single(i => i.Method == "JALRATO.MelleTra.SEMCoS.Plugin.SemSurveyController." + method);
			// ExecuteCommand blocks while the modal dialog runs its own message loop, so the
			// timer, ticking inside that loop every 100 ms, is how the dialog is reached; it stops
			// once a modal form is found so the handler runs only once.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog == null) return;
				timer.Stop();
				handleDialog(dialog);
			};
			timer.Start();
			item.ExecuteCommand(node);
			// Disposed after the command returns; if no modal form appeared, the handler never
			// ran.
			timer.Dispose();
			Application.DoEvents();
		}

		/// <summary>Shows the navigation panel in a DockPanel and opens the tree down to the sub-region.</summary>
		private TreeNode OpenSubRegion(Form main, out TreeNode regionNode)
		{
			DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };
			main.Controls.Add(dockPanel);
			main.Show();
			// Dispose clears this again.
			PanelManager.GetInstance().DockPanel = dockPanel;
			NavigationDefinitionFile definitionFile = new NavigationDefinitionFile();
			definitionFile.CreateDefaultTree();
			NavigationPanel panel = new NavigationPanel();
			panel.DefinitionFile = definitionFile;
			panel.Show(dockPanel, DockState.DockLeft);
			Application.DoEvents();
			TreeView tree = panel.Controls.OfType<TreeView>().Single();
			// The default tree has a Regions node; below it the region and then the sub-region are
			// expanded by their tagged names.
			regionNode = Expand(Expand(tree.Nodes, "Regions").Nodes, region.Name);
			return Expand(regionNode.Nodes, subRegion.Name);
		}

		[Fact]
		public void NewSurveyFromTheMenuSavesTheSurveyAndTheTreeListsIt()
		{
			string name = "Survey " + tag;
			using (Form main = new Form { Size = new Size(1000, 700) })
			{
				TreeNode regionNode;
				TreeNode subRegionNode = OpenSubRegion(main, out regionNode);
				RunMenuItem(subRegionNode, "NewSurvey", dialog =>
				{
					EditSemSurveyForm form = Assert.IsType<EditSemSurveyForm>(dialog);
					// A dialog opened from a sub-region's node starts with that sub-region chosen
					// in cbRegions.
					Assert.Equal(subRegion.ID, Field<ComboBox>(form, "cbRegions").SelectedValue);
					Field<TextBox>(form, "txtName").Text = name;
					Field<ComboBox>(form, "cbReferenceRegions").SelectedValue = region.ID;
					Field<ComboBox>(form, "cbStatus").SelectedValue = InProgress;
					Field<DateTimePicker>(form, "dtpStartDate").Value = new DateTime(2007, 3, 5);
					Field<TextBox>(form, "txtCanLarge").Text = "425";
					// What a user's move from field to field does: the bound survey takes the values.
					form.ValidateChildren();
					Field<Button>(form, "btnOK").PerformClick();
				});
				// The sub-region node is expanded again to read its children after the save; the
				// new survey must be the single child with its name.
				TreeNode surveyNode = Expand(regionNode.Nodes, subRegion.Name).Nodes.Cast<TreeNode>().Single(n => n.Text == name);
				// The node's ItemContext holds the survey key under Survey_ID, which loads the
				// stored survey.
				SemSurvey stored = new SemSurveyBll(source).Retrieve((Guid)((NodeContext)surveyNode.Tag).ItemContext.Keys["Survey_ID"]);
				// Compared as one array so that a mismatch shows all five values; the text 425
				// comes back as the double 425.0, and StartDate is compared by date only.
				Assert.Equal(new object[] { subRegion.ID, region.ID, InProgress, new DateTime(2007, 3, 5), 425.0 },
					new object[] { stored.RegionID, stored.ReferenceRegionID, stored.SurveyStatusID, stored.StartDate.Date, stored.CanWeightLarge });
				new SemSurveyBll(source).Delete(stored);
			}
			Assert.Null(reported);
		}

		[Fact]
		public void SurveyFormRefusesASurveyWithoutNameRegionReferenceRegionOrStatus()
		{
			SemSurvey survey = new SemSurvey();
			using (EditSemSurveyForm form = new EditSemSurveyForm(survey, source))
			{
				form.Show();
				Application.DoEvents();
				// The timer closes any other modal form, such as a message box the OK click may
				// show, so the click returns instead of blocking.
				Timer timer = new Timer { Interval = 100 };
				timer.Tick += delegate
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
						if (open != form && open.Modal) open.Close();
				};
				timer.Start();
				Field<Button>(form, "btnOK").PerformClick();
				timer.Dispose();

				ErrorProvider errors = Field<ErrorProvider>(form, "errorProvider1");
				// An empty survey must get an error on each of the four required controls, in this
				// order.
				Assert.Equal(
					new[] { Strings.EditSemSurveyForm_Error_No_Name, Strings.EditSemSurveyForm_Error_No_Region,
						Strings.EditSemSurveyForm_Error_No_Reference_Region, Strings.EditSemSurveyForm_Error_No_Status },
					new[] { "txtName", "cbRegions", "cbReferenceRegions", "cbStatus" }.Select(c => errors.GetError(Field<Control>(form, c))));
				// The refused click leaves the form open.
				Assert.True(form.Visible);
			}
			// Nothing was saved under the new survey's ID.
			Assert.Null(new SemSurveyBll(source).Retrieve(survey.ID));
			Assert.Null(reported);
		}

		[Fact]
		public void DeleteSurveyFromTheMenuAsksThenRemovesTheSurveyAndItsHouseholds()
		{
			// The survey is made directly through the business layer with one household, so the
			// delete must remove both.
			SemSurvey survey = new SemSurvey { Name = "Survey " + tag, RegionID = subRegion.ID, ReferenceRegionID = subRegion.ID, SurveyStatusID = InProgress };
			Assert.True(new SemSurveyBll(source).Save(survey));
			SemHousehold household;
			SemDataSet.HouseholdsRow row;
			SemHouseholdBll households = new SemHouseholdBll(source);
			// Create returns both the household entity and its dataset row; the entity is then
			// filled in and saved.
			Assert.True(households.Create(survey.ID, subRegion.ID, out household, out row));
			household.RegionID = subRegion.ID;
			household.IntervieweeName = "Interviewee " + tag;
			household.Date = new DateTime(2007, 2, 1);
			Assert.True(households.Save(household));
			string caption = null;
			using (Form main = new Form { Size = new Size(1000, 700) })
			{
				TreeNode regionNode;
				TreeNode surveyNode = OpenSubRegion(main, out regionNode).Nodes.Cast<TreeNode>().Single(n => n.Text == survey.Name);
				RunMenuItem(surveyNode, "DeleteSurvey", box =>
				{
					caption = box.Text;
					// The message box is answered Yes; the button text is compared without the
					// ampersand that marks its access key.
					box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "Yes").PerformClick();
				});
				// Expanded again after the delete, the sub-region node has no children left.
				Assert.Empty(Expand(regionNode.Nodes, subRegion.Name).Nodes);
			}
			Assert.Equal(Strings.General_Warning, caption);
			Assert.Null(new SemSurveyBll(source).Retrieve(survey.ID));
			SemHousehold stored;
			// The household is read back through a separate SemDataSource.
			new SemHouseholdBll(new SemDataSource()).Retrieve(household.ID, out stored);
			Assert.Null(stored);
			Assert.Null(reported);
		}
	}
}
