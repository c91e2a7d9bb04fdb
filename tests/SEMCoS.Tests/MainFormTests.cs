/*
 * Each test creates the real MainForm, shows it and pumps messages once, then reads its private
 * controls by reflection. The tests check the docked navigation panel, the French language switch
 * and the Restore Database menu item. The handler keeps the first exception reported through
 * ErrorHandler, and each test asserts that none arrived. Dispose clears the DockPanel held by the
 * PanelManager singleton so later tests do not start with it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.Database.Maintenance;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace SEMCoS.Tests
{
	/// <summary>
	/// The program's main window under Xvfb: the docked navigation panel, the language menu (its
	/// saved culture restored afterwards) and the DB Maintenance menu.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// Only the first reported exception is kept; the ?? in OnReported ignores any later ones.
		/// </summary>
		private Exception reported;

		public MainFormTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
		}

		public void Dispose()
		{
			ErrorHandler.ExceptionReported -= OnReported;
			PanelManager.GetInstance().DockPanel = null;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			reported = reported ?? ex;
		}

		/// <summary>
		/// Reads a private instance field of MainForm by name; a wrong name makes GetField return
		/// null, and the call then throws.
		/// </summary>
		private static T Field<T>(MainForm form, string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		private static MainForm Open()
		{
			MainForm form = new MainForm();
			form.Show();
			// Pumps pending messages so the shown form has handled its load work before the test
			// inspects it.
			Application.DoEvents();
			return form;
		}

		private static TreeNode RegionsFolder(MainForm form)
		{
			NavigationPanel panel = Field<NavigationPanel>(form, "navPanel");
			Assert.Equal(DockState.DockLeft, panel.DockState);
			Assert.Same(Field<DockPanel>(form, "dockPanel"), panel.DockPanel);
			// The navigation tree must have exactly one root node, the regions folder.
			return panel.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>().Single();
		}

		[Fact]
		public void MainFormOpensWithTheNavigationPanelDockedListingTheSavedRegions()
		{
			SemDataSource source = SemDataSourceManager.GetDataSource("SEMCoS_Database");
			ComRegion region = new ComRegion { Name = "Region " + Guid.NewGuid().ToString("N").Substring(0, 8) };
			Assert.True(new ComRegionBll(source).Save(region));
			try
			{
				using (MainForm form = Open())
				{
					TreeNode folder = RegionsFolder(form);
					Assert.Equal("Regions", folder.Text);
					// The folder is expanded and messages are pumped before its child nodes are
					// read.
					folder.Expand();
					Application.DoEvents();
					Assert.Contains(folder.Nodes.Cast<TreeNode>(), node => node.Text == region.Name);
				}
				Assert.Null(reported);
			}
			finally
			{
				// Runs even when an assertion fails, so the saved region does not stay in the
				// database.
				new ComRegionBll(source).Delete(region);
			}
		}

		[Fact]
		public void FrenchChangesTheMenusAndTheTreeAndIsSavedForTheNextStart()
		{
			Configuration configuration = Configuration.GetInstance();
			// The saved culture is read with "Not set" as the default so the finally block can
			// write back exactly what was there.
			string savedCulture = configuration.Get("General", "Culture", "Not set");
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			try
			{
				using (MainForm form = Open())
				{
					Field<ToolStripMenuItem>(form, "tsmiLanguageFrench").PerformClick();
					Application.DoEvents();
					Assert.Equal("&Fichier", Field<ToolStripMenuItem>(form, "tsmiFile").Text);
					Assert.Equal("Régions", RegionsFolder(form).Text);
					Assert.True(Field<ToolStripMenuItem>(form, "tsmiLanguageFrench").Checked);
					Assert.Equal("fr-FR", configuration.Get("General", "Culture", "Not set"));
				}

				// The thread's UI culture is put back before the second form opens, so French text
				// there can only come from the saved configuration.
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				using (MainForm form = Open())
				{
					Assert.Equal("&Fichier", Field<ToolStripMenuItem>(form, "tsmiFile").Text);
					Assert.True(Field<ToolStripMenuItem>(form, "tsmiLanguageFrench").Checked);
				}
				Assert.Null(reported);
			}
			finally
			{
				// The configuration and both thread cultures are restored whatever the outcome, so
				// later tests run in the original language.
				configuration.Set("General", "Culture", savedCulture);
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void RestoreDatabaseItemOpensTheRestoreForm()
		{
			using (MainForm form = Open())
			using (Timer timer = new Timer { Interval = 100 })
			{
				RestoreDatabaseForm opened = null;
				// PerformClick shows the restore form modally and blocks; this tick runs inside
				// that modal loop, finds the form and closes it, which lets PerformClick return.
				timer.Tick += delegate
				{
					opened = Application.OpenForms.OfType<RestoreDatabaseForm>().FirstOrDefault(open => open.Modal);
					if (opened != null) opened.Close();
				};
				timer.Start();
				Field<ToolStripMenuItem>(form, "tsmiRestoreDatabase").PerformClick();
				Assert.NotNull(opened);
			}
			Assert.Null(reported);
		}
	}
}
