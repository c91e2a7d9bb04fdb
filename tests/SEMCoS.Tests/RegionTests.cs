/*
 * The tests work on regions through the navigation tree's commands, the single-region dialog and
 * the Edit Regions form. They fill in private controls reached by reflection and then check the
 * stored regions and the COM_Region_Relations rows. Commands that open a modal dialog block, so
 * WhenOpen's timer fills in the dialog from inside the modal loop and then closes any modal form
 * left open. Regions saved for a test are deleted in its finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Crownwood.Magic.Menus;
using JALRATO.MelleTra.SEMCoS;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using Microsoft.Practices.EnterpriseLibrary.Data;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// The region commands of the navigation tree (ComRegionController and its EditComRegionForm)
	/// and the Edit Regions tool (EditComRegionsForm), under Xvfb against the private MariaDB.
	/// </summary>
	public class RegionTests : IDisposable
	{
		private readonly SemDataSource source = new SemDataSource();
		private Exception reported;

		public RegionTests()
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

		private static string Unique(string name)
		{
			return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		private static T Field<T>(Form form, string name)
		{
			// Uses the form's runtime type, so one helper serves both region forms.
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>
		/// Once a form of type T is open, fill runs on it; from then on every modal form left open
		/// (a validation message, the dialog itself) is closed, so a refused dialog cannot hang.
		/// </summary>
		private static Timer WhenOpen<T>(Action<T> fill) where T : Form
		{
			// Captured by the tick handler, so the fill runs only once for each timer.
			bool filled = false;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// The first visible open form of type T; with T as Form this can be the form under
				// test itself, whose fill does nothing.
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (!filled && form != null)
				{
					filled = true;
					fill(form);
				}
				else if (filled)
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
						if (open.Modal) open.Close();
				}
			};
			// The caller must dispose the returned timer, or it keeps closing modal forms after
			// the test step.
			timer.Start();
			return timer;
		}

		private BindingList<ComRegion> Stored()
		{
			BindingList<ComRegion> regions = new BindingList<ComRegion>();
			new ComRegionBll(source).RetrieveAll(regions);
			return regions;
		}

		private ComRegion SaveRegion(Guid parentID)
		{
			BindingList<ComRegionType> types = new BindingList<ComRegionType>();
			Assert.True(ComRegionTypeDal.RetrieveAll(source.SourceName, types));
			// The region gets the first stored region type; Guid.Empty as parent makes a top-level
			// region.
			ComRegion region = new ComRegion { Name = Unique("Region"), ParentRegionID = parentID, RegionTypeID = types[0].ID };
			Assert.True(new ComRegionBll(source).Save(region));
			return region;
		}

		private static int Relations(Guid parentID, Guid subID)
		{
			// Counts the relation rows linking exactly this parent and this sub-region: 1 after
			// adding, 0 after deleting.
			Database db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
			DbCommand command = db.GetSqlStringCommand("SELECT COUNT(*) FROM COM_Region_Relations"
				+ " WHERE COM_Region_Relation_Parent_Region_ID = @Parent AND COM_Region_Relation_Sub_Region_ID = @Sub");
			db.AddInParameter(command, "Parent", DbType.Guid, parentID);
			db.AddInParameter(command, "Sub", DbType.Guid, subID);
			using (IDataReader reader = db.ExecuteReader(command))
			{
				reader.Read();
				return Convert.ToInt32(reader[0]);
			}
		}

		private static TreeNode Child(TreeNode parent, string text)
		{
			return parent.Nodes.Cast<TreeNode>().SingleOrDefault(n => n.Text == text);
		}

		/// <summary>The node's context menu item whose method ends with the command's name.</summary>
		private static ContextMenuItem Command(TreeNode node, string method)
		{
			// Items without a method are skipped; "." + method makes "AddSubRegion" match
			// "…ComRegionController.AddSubRegion" but not a longer name ending the same way.
			// Single throws unless exactly one item matches.
			return ((NodeContext)node.Tag).TreeItem.ContextualMenu.MenuItems.Single(m => m.Method != null && m.Method.EndsWith("." + method));
		}

		[Fact]
		public void SubRegionAddedAndDeletedFromTheNavigationTreeChangesTheDatabaseAndTheTree()
		{
			ComRegion region = SaveRegion(Guid.Empty);
			string name = Unique("Sub-region");
			try
			{
				using (Form main = new Form { Size = new Size(800, 600) })
				{
					DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };
					main.Controls.Add(dockPanel);
					main.Show();
					PanelManager.GetInstance().DockPanel = dockPanel;
					NavigationDefinitionFile definitionFile = new NavigationDefinitionFile();
					definitionFile.CreateDefaultTree();
					NavigationPanel panel = new NavigationPanel();
					panel.DefinitionFile = definitionFile;
					panel.Show(dockPanel, DockState.DockLeft);
					TreeNode folder = panel.Controls.OfType<TreeView>().Single().Nodes[0];
					folder.Expand();
					Application.DoEvents();
					TreeNode regionNode = Child(folder, region.Name);

					// The command shows the dialog modally; the timer fills it in and clicks OK.
					using (WhenOpen<EditComRegionForm>(dialog =>
					{
						Field<TextBox>(dialog, "txtName").Text = name;
						Field<ComboBox>(dialog, "cbRegionTypes").SelectedIndex = 0;
						Field<Button>(dialog, "btnOK").PerformClick();
					}))
					{
						Command(regionNode, "AddSubRegion").ExecuteCommand(regionNode);
					}
					ComRegion sub = Stored().Single(r => r.Name == name);
					Assert.Equal(region.ID, sub.ParentRegionID);
					// A sub-region of a top region is expected at level 2 and linked by one
					// relation row.
					Assert.Equal(2, sub.Level);
					Assert.Equal(1, Relations(region.ID, sub.ID));
					TreeNode subNode = Child(regionNode, name);
					Assert.NotNull(subNode);

					Command(subNode, "DeleteRegion").ExecuteCommand(subNode);
					Assert.DoesNotContain(Stored(), r => r.ID == sub.ID);
					Assert.Equal(0, Relations(region.ID, sub.ID));
					Assert.Null(Child(regionNode, name));
					panel.Close();
				}
				Assert.Null(reported);
			}
			finally
			{
				new ComRegionBll(source).Delete(region);
			}
		}

		[Fact]
		public void RegionDialogRefusesAnEmptyNameNoRegionTypeAndAParentBelowTheRegion()
		{
			ComRegion region = SaveRegion(Guid.Empty);
			ComRegion sub = SaveRegion(region.ID);
			try
			{
				int count = Stored().Count;
				using (EditComRegionForm form = new EditComRegionForm(new ComRegion(), source, false))
				{
					form.Show();
					Application.DoEvents();
					ErrorProvider errors = Field<ErrorProvider>(form, "errorProvider1");
					// The form itself is the open form found; the validation message is closed.
					using (WhenOpen<Form>(f => { }))
					{
						// With an empty name and no region type, OK must set errors on both
						// controls and save nothing, so the stored count stays the same.
						Field<Button>(form, "btnOK").PerformClick();
					}
					Assert.Equal(Strings.EditComRegionForm_Error_Region_Name, errors.GetError(Field<TextBox>(form, "txtName")));
					Assert.Equal(Strings.EditComRegionForm_Error_No_Region_Type, errors.GetError(Field<ComboBox>(form, "cbRegionTypes")));
					Assert.Equal(count, Stored().Count);
				}

				using (EditComRegionForm form = new EditComRegionForm(new ComRegionBll(source).Retrieve(region.ID), source, true))
				{
					form.Show();
					Application.DoEvents();
					ComboBox parents = Field<ComboBox>(form, "cbRegions");
					// Choosing the region's own sub-region as its parent must be refused, leaving
					// its stored parent empty.
					parents.SelectedValue = sub.ID;
					using (WhenOpen<Form>(f => { }))
					{
						Field<Button>(form, "btnOK").PerformClick();
					}
					Assert.Equal(Strings.EditComRegionForm_Error_Bad_Parent_Region, Field<ErrorProvider>(form, "errorProvider1").GetError(parents));
					Assert.Equal(Guid.Empty, new ComRegionBll(source).Retrieve(region.ID).ParentRegionID);
				}
				Assert.Null(reported);
			}
			finally
			{
				new ComRegionBll(source).Delete(region);
			}
		}

		/// <summary>
		/// Enters a name and the first region type into the Edit Regions form and saves; the
		/// controls are validated as leaving them would, which writes them to the bound region.
		/// </summary>
		private static void SaveInEditor(Form form, string name)
		{
			Field<TextBox>(form, "txtName").Text = name;
			Field<ComboBox>(form, "cbRegionTypes").SelectedIndex = 0;
			form.ValidateChildren();
			Field<Button>(form, "btnAddUpdate").PerformClick();
			Application.DoEvents();
		}

		/// <summary>Runs a command of the form's right-click popup on the node.</summary>
		private static void Popup(Form form, string handler, TreeNode node)
		{
			// The form's popup handlers take the node from the command's Tag, so the node is put
			// there before the handler is invoked by reflection.
			MenuCommand command = new MenuCommand(handler, null);
			command.Tag = node;
			form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { command, EventArgs.Empty });
			Application.DoEvents();
		}

		[Fact]
		public void RegionsEditorAddsARegionAndThroughItsPopupASubRegionAndDeletesIt()
		{
			string name = Unique("Region");
			string subName = Unique("Sub-region");
			ComRegion region = null;
			try
			{
				using (EditComRegionsForm form = new EditComRegionsForm(source))
				{
					form.Show();
					Application.DoEvents();
					TreeView tree = Field<TreeView>(form, "tvRegions");
					// The root starts a new region; its name is null until one is entered.
					tree.SelectedNode = tree.Nodes[0];
					// With no name entered yet, this click only sets the name error; nothing is
					// stored until SaveInEditor runs.
					Field<Button>(form, "btnAddUpdate").PerformClick();
					Assert.Equal(Strings.EditComRegionForm_Error_Region_Name,
						Field<ErrorProvider>(form, "errorProvider1").GetError(Field<TextBox>(form, "txtName")));
					SaveInEditor(form, name);
					region = Stored().Single(r => r.Name == name);
					Assert.Equal(Guid.Empty, region.ParentRegionID);
					TreeNode node = Child(tree.Nodes[0], name);

					tree.SelectedNode = node;
					Popup(form, "OnAddRegion", node);
					SaveInEditor(form, subName);
					ComRegion sub = Stored().Single(r => r.Name == subName);
					Assert.Equal(region.ID, sub.ParentRegionID);
					Assert.Equal(1, Relations(region.ID, sub.ID));
					node = Child(tree.Nodes[0], name);
					TreeNode subNode = Child(node, subName);
					Assert.NotNull(subNode);
					// Selecting a region shows its properties.
					tree.SelectedNode = node;
					Assert.Equal(name, Field<TextBox>(form, "txtName").Text);

					Popup(form, "OnDeleteRegion", subNode);
					Assert.DoesNotContain(Stored(), r => r.ID == sub.ID);
					Assert.Null(Child(node, subName));
				}
				Assert.Null(reported);
			}
			finally
			{
				// Region is still null when the test failed before the region was stored, and then
				// there is nothing to delete.
				if (region != null) new ComRegionBll(source).Delete(region);
			}
		}
	}
}
