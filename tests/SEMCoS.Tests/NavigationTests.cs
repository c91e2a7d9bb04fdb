/*
 * The first test saves a region, a sub-region under it and a survey in each, then loads the
 * default navigation tree into a panel docked left. It expands the folder, the region and the
 * sub-region, and checks that each survey node carries its survey's id in its context keys. The
 * finally block deletes the surveys first, then the top region. The second test runs a context
 * menu item that names a method but no module, and checks the exception reported through
 * ErrorHandler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// The navigation panel over the private MariaDB, docked left in a DockPanel under Xvfb, and
	/// the navigation commands' error reports.
	/// </summary>
	public class NavigationTests : IDisposable
	{
		/// <summary>
		/// Only the first reported exception is kept.
		/// </summary>
		private Exception reported;

		public NavigationTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
		}

		public void Dispose()
		{
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			reported = reported ?? ex;
		}

		/// <summary>
		/// SingleOrDefault throws if two children share the text, and the assertion fails if there
		/// is none. Messages are pumped after expanding, before the caller reads the children.
		/// </summary>
		private static TreeNode Expand(TreeNodeCollection nodes, string text)
		{
			TreeNode node = nodes.Cast<TreeNode>().SingleOrDefault(n => n.Text == text);
			Assert.NotNull(node);
			node.Expand();
			Application.DoEvents();
			return node;
		}

		[Fact]
		public void PanelShowsRegionsSubRegionsAndTheirSurveys()
		{
			SemDataSource source = new SemDataSource();
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			ComRegion region = new ComRegion { Name = "Region " + tag };
			// Ids exist before Save, since region.ID is used here while the region is still
			// unsaved; parents are then saved before the rows that point at them.
			ComRegion subRegion = new ComRegion { Name = "Sub-region " + tag, ParentRegionID = region.ID };
			SemSurvey survey = new SemSurvey { Name = "Survey " + tag, RegionID = subRegion.ID, ReferenceRegionID = subRegion.ID,
				StartDate = new DateTime(2007, 1, 1), EndDate = new DateTime(2007, 3, 1) };
			Assert.True(new ComRegionBll(source).Save(region));
			Assert.True(new ComRegionBll(source).Save(subRegion));
			SemSurvey topSurvey = new SemSurvey { Name = "Top survey " + tag, RegionID = region.ID, ReferenceRegionID = region.ID,
				StartDate = new DateTime(2007, 1, 1), EndDate = new DateTime(2007, 3, 1) };
			Assert.True(new SemSurveyBll(source).Save(survey));
			Assert.True(new SemSurveyBll(source).Save(topSurvey));
			try
			{
				using (Form form = new Form { Size = new Size(800, 600) })
				{
					DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };
					form.Controls.Add(dockPanel);
					form.Show();
					NavigationDefinitionFile definitionFile = new NavigationDefinitionFile();
					definitionFile.CreateDefaultTree();
					NavigationPanel panel = new NavigationPanel();
					panel.DefinitionFile = definitionFile;
					panel.Show(dockPanel, DockState.DockLeft);
					Application.DoEvents();

					TreeView tree = panel.Controls.OfType<TreeView>().Single();
					Assert.True(tree.Visible);
					TreeNode folder = Expand(tree.Nodes, "Regions");
					TreeNode regionNode = Expand(folder.Nodes, region.Name);
					// A survey of the top region is listed directly under the region's node,
					// beside the sub-region.
					TreeNode topSurveyNode = regionNode.Nodes.Cast<TreeNode>().Single(n => n.Text == topSurvey.Name);
					Assert.Equal(topSurvey.ID, ((NodeContext)topSurveyNode.Tag).ItemContext.Keys["Survey_ID"]);
					TreeNode subRegionNode = Expand(regionNode.Nodes, subRegion.Name);
					TreeNode surveyNode = subRegionNode.Nodes.Cast<TreeNode>().Single(n => n.Text == survey.Name);
					// Survey nodes use the Sheets image.
					Assert.Equal((int)TreeItem.ImageList.Sheets, surveyNode.ImageIndex);
					Assert.Equal(survey.ID, ((NodeContext)surveyNode.Tag).ItemContext.Keys["Survey_ID"]);
					panel.Close();
				}
				Assert.Null(reported);
			}
			finally
			{
				new SemSurveyBll(source).Delete(survey);
				new SemSurveyBll(source).Delete(topSurvey);
				new ComRegionBll(source).Delete(region);
			}
		}

		[Fact]
		public void MenuItemWithoutModuleReportsConfigurationException()
		{
			ContextMenuItem item = new ContextMenuItem();
			item.Text = "Add Region";
			item.Method = "JALRATO.MelleTra.SEMCoS.Plugin.ComRegionController.AddTopRegion";
			// The item names a method but no module, so ExecuteCommand reports "Missing Assembly:
			// " followed by the item's text.
			item.ExecuteCommand(new TreeNode("Regions"));
			Assert.IsType<ConfigurationException>(reported);
			Assert.Equal("Missing Assembly: Add Region", reported.Message);
		}
	}
}
