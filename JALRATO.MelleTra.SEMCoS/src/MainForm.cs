/*
 * Main application window. It takes one SemDataSource when it is built, hosts a dock panel with a
 * navigation panel docked on the left, and sends each menu click to an editor, a modal dialog, a
 * wizard or a data-cluster update. The saved culture is put on the thread before the designer code
 * loads its resources. A language click changes the culture while the program runs: it sets the
 * thread culture, saves the choice, reapplies resources to the form, its menu tree and its
 * controls, and then rebuilds the navigation panel. Exit closes the open documents one at a time
 * and stops if any of them stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

using WeifenLuo.WinFormsUI.Docking;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.Database.Maintenance;
using JALRATO.MelleTra.ToolBox.NavigationFramework;

using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Presentation;

namespace JALRATO.MelleTra.SEMCoS
{
	public class MainForm : Form
	{

        #region Constructor

		public MainForm ()
		{
            // The data source is looked up once under a fixed key and kept in a field. Every
            // editor and data-cluster call below gets this same instance.
            this.semDataSource = SemDataSourceManager.GetDataSource("SEMCoS_Database");

            // Must run before InitializeComponent: the designer's ApplyResources calls read
            // CurrentUICulture, so the saved language has to be in place before they load the menu
            // and form text.
            SetCultureInfo();
			InitializeComponent();
            // Runs after InitializeComponent because the language menu items do not exist before
            // it.
            UpdateLanguageMenu();
		}

		#endregion

        #region Private methods

        /// <summary>
        /// Stores the saved name in the culture field, where UpdateLanguageMenu reads it. "Not set"
        /// is the default value passed to Get. A saved name that CultureInfo does not recognize
        /// makes its constructor throw, and so the form's constructor throws too.
        /// </summary>
        private void SetCultureInfo()
        {
            this.culture = Configuration.GetInstance().Get("General", "Culture", "Not set");
            // "Not set" means no language was ever saved: the thread keeps the system culture and
            // no language item gets checked.
            if (this.culture != "Not set")
            {
                // The UI culture picks the resource strings. The culture on the next line picks
                // number and date formatting.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(this.culture);
                Thread.CurrentThread.CurrentCulture = new CultureInfo(this.culture);
            }
        }

        /// <summary>
        /// This only ever sets Checked to true. It works because all three items start unchecked,
        /// and the designer code never sets Checked.
        /// </summary>
        private void UpdateLanguageMenu()
        {
            // Any saved culture other than these three leaves every language item unchecked.
            switch (this.culture)
            {
                case "fr-FR":
                    this.tsmiLanguageFrench.Checked = true;
                    break;
                case "en-GB":
                    this.tsmiLanguageEnglishUK.Checked = true;
                    break;
                case "en-US":
                    this.tsmiLanguageEnglishUS.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The navigation panel is built from a default tree and docked on the left. The shared
        /// PanelManager instance is given this form's dockPanel on every call, before the panel is
        /// shown.
        /// </summary>
        private void CreateNavigationPanel()
        {
            NavigationDefinitionFile definitionFile = new NavigationDefinitionFile();
            definitionFile.CreateDefaultTree();

            navPanel = new NavigationPanel();
            navPanel.DefinitionFile = definitionFile;

            PanelManager.GetInstance().DockPanel = dockPanel;
            navPanel.Show(dockPanel, DockState.DockLeft);
            // A value below 1 is a fraction of the dock panel's width: 0.2 of a 1000-pixel dock
            // panel gives 200 pixels.
            dockPanel.DockLeftPortion = 0.2;
        }

        #endregion

        #region Menu event handlers

        /// <summary>
        /// The panel is built here rather than in the constructor, so it is created after the
        /// resources and the culture are in place. From this point navPanel is not null.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            CreateNavigationPanel();
        }

        private void queriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Data clusters are refreshed first so that queries run against current
            // precalculations. The result is ignored here.
            SemDataClusterBll bll = new SemDataClusterBll(this.semDataSource);
            bll.UpdateDataClusters();

            SemQueriesController controller = new SemQueriesController();
			// The controller is given only the source name, not the shared SemDataSource instance.
			controller.ShowQueriesForm(this.semDataSource.SourceName);
		}

        private void editDataClustersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSemDataClustersForm form = new EditSemDataClustersForm(this.semDataSource);
            // The editor is shown as a docked document, not as a modal dialog. It stays open
            // beside other documents and is one of the documents the Exit handler tries to close.
            form.Show(dockPanel, DockState.Document);
        }

		/// <summary>
		/// dockPanel.Documents is copied into a new list before the loop, because closing a
		/// document takes it out of that collection during the loop. With no documents open,
		/// Application.Exit runs at once.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // The documents are closed first, while the main window stands, so each editor asks
            // about its unsaved changes; one that stays open keeps the program open.
            foreach (IDockContent document in new List<IDockContent>(dockPanel.Documents))
            {
                document.DockHandler.Close();
                // IsDisposed tells whether the close went through. A cancelled close leaves the
                // form alive, and the method returns without exiting.
                if (!document.DockHandler.Form.IsDisposed) return;
            }
			Application.Exit();
		}

        /// <summary>
        /// This runs the same update as the Queries handler but shows its result. Unlike that
        /// handler, it does not open any view afterwards.
        /// </summary>
        private void doPrecalculationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SemDataClusterBll bll = new SemDataClusterBll(this.semDataSource);
            bool done = bll.UpdateDataClusters();
            // Nothing is shown when the update returns false.
            if (done) MessageBox.Show(Strings.MainForm_Msg_PreCalculations_Done);
        }

		private void aboutSEMCoSToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox aboutBox = new AboutBox();
			// using disposes the dialog after ShowDialog returns. Closing a modal form only hides
			// it, so without the using it would stay allocated.
			using (aboutBox) aboutBox.ShowDialog(this);
	    }

        private void editRegionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Regions are not re-read into the DataSet after this dialog closes, unlike surveyors
            // in the next handler.
            EditComRegionsForm form = new EditComRegionsForm(this.semDataSource);
            using (form) form.ShowDialog(this);
        }

        private void editSurveyorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSemSurveyorsForm form = new EditSemSurveyorsForm(semDataSource);
            using (form) form.ShowDialog(this);
            // ShowDialog blocks, so surveyors are re-read into the shared DataSet only after the
            // editor closes, and other views see the edits.
            SemSurveyorDal.Retrieve(semDataSource.SourceName, semDataSource.DataSet.Surveyors);
        }

        private void backupDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The backup and restore forms are built without this form's data source.
            BackupDatabaseForm form = new BackupDatabaseForm();
            using (form) form.ShowDialog(this);
        }

        private void restoreDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestoreDatabaseForm form = new RestoreDatabaseForm();
            using (form) form.ShowDialog(this);
        }

        private void exportDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new session is built on each click, so nothing from an earlier export or import
            // carries over.
            ImportExportSession session = new ImportExportSession();
            session.RunExportWizard(false);
        }

        private void importDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportExportSession session = new ImportExportSession();
            session.RunImportWizard(false);
        }

        private void navigationPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click builds a new panel and replaces the navPanel reference.
            CreateNavigationPanel();
        }

        /// <summary>
        /// Reapplies resources to a menu item and then to each of its drop-down descendants. The
        /// depth of the recursion follows the menu tree: File, then DB Maintenance, then Backup
        /// gives three nested calls.
        /// </summary>
        private void UpdateMenuCulture(ComponentResourceManager crm, ToolStripMenuItem item,
            CultureInfo cultureInfo)
        {
            // Resource keys are prefixed with the control's Name, so renaming an item without
            // updating its resources leaves it untranslated.
            crm.ApplyResources(item, item.Name, cultureInfo);
            foreach (ToolStripItem child in item.DropDownItems)
            {
                // Separators are skipped because only menu items carry translated text.
                if (child is ToolStripMenuItem)
                {
                    this.UpdateMenuCulture(crm, child as ToolStripMenuItem, cultureInfo);
                }
            }
        }

        /// <summary>
        /// Does the same walk over the Controls tree, starting at one control and recursing into
        /// each child control.
        /// </summary>
        private void UpdateControlCulture(ComponentResourceManager crm, Control ctrl,
            CultureInfo cultureInfo)
        {
            // ApplyResources sets only the properties that the resources hold under that name. A
            // control with no entries keeps its current values.
            crm.ApplyResources(ctrl, ctrl.Name, cultureInfo);
            foreach (Control child in ctrl.Controls)
            {
                this.UpdateControlCulture(crm, child, cultureInfo);
            }
        }

        /// <summary>
        /// Re-localizes the form while it is open, in four steps: the form's own properties, the
        /// menu tree, the control tree, and finally the navigation panel, which is rebuilt.
        /// </summary>
        private void UpdateCulture(CultureInfo cultureInfo)
        {
            // GetType() returns MainForm at run time, which is the same resource set that
            // InitializeComponent loads through typeof(MainForm).
            ComponentResourceManager crm = new ComponentResourceManager(GetType());
            
            // "$this" is the key the designer uses for the form's own resources, matching
            // InitializeComponent.
            crm.ApplyResources(this, "$this", cultureInfo);
            // Every top-level menu entry is cast to ToolStripMenuItem, so adding a separator or
            // another item type there would throw InvalidCastException.
            foreach (ToolStripMenuItem item in this.mainMenu.Items)
            {
                this.UpdateMenuCulture(crm, item, cultureInfo);
            }
            // Menu items are not in Controls, which is why the menu is walked separately above.
            // mainMenu itself is in Controls and gets its resources reapplied here.
            foreach (Control ctrl in this.Controls)
            {
                this.UpdateControlCulture(crm, ctrl, cultureInfo);
            }

            // The navigation panel is rebuilt rather than re-localized so its content is created
            // again under the new thread culture. navPanel is set in MainForm_Load, which runs
            // before any menu click.
            this.navPanel.Close();
            // The new panel replaces the navPanel reference, so the next language change closes
            // this panel in turn.
            CreateNavigationPanel();
        }

        /// <summary>
        /// Each language handler keeps the same order: thread culture, check marks, saved setting,
        /// then UpdateCulture. The thread culture has to be set before UpdateCulture, because the
        /// rebuilt navigation panel takes whatever culture is current at that moment.
        /// </summary>
        private void tsmiLanguageFrench_Click(object sender, EventArgs e)
        {
            CultureInfo cultureInfo = new CultureInfo("fr-FR");
            // The thread culture is set so that strings and forms loaded later use the new
            // language. UpdateCulture passes the culture explicitly for controls that already
            // exist.
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            // The three items are not grouped, so each handler has to clear the other two by hand.
            this.tsmiLanguageFrench.Checked = true;
            this.tsmiLanguageEnglishUK.Checked = false;
            this.tsmiLanguageEnglishUS.Checked = false;
            // Saved so that SetCultureInfo applies this language at the next start.
            Configuration.GetInstance().Set("General", "Culture", "fr-FR");

            this.UpdateCulture(cultureInfo);
        }

        /// <summary>
        /// Same steps as the French handler, using en-GB.
        /// </summary>
        private void tsmiLanguageEnglishUK_Click(object sender, EventArgs e)
        {
            CultureInfo cultureInfo = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            this.tsmiLanguageFrench.Checked = false;
            this.tsmiLanguageEnglishUK.Checked = true;
            this.tsmiLanguageEnglishUS.Checked = false;
            Configuration.GetInstance().Set("General", "Culture", "en-GB");

            this.UpdateCulture(cultureInfo);
        }

        /// <summary>
        /// Same steps as the French handler, using en-US.
        /// </summary>
        private void tsmiLanguageEnglishUS_Click(object sender, EventArgs e)
        {
            CultureInfo cultureInfo = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            this.tsmiLanguageFrench.Checked = false;
            this.tsmiLanguageEnglishUK.Checked = false;
            this.tsmiLanguageEnglishUS.Checked = true;
            Configuration.GetInstance().Set("General", "Culture", "en-US");

            this.UpdateCulture(cultureInfo);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent as shown never assigns components, so it stays null and only
            // base.Dispose does any work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDBMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBackupDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRestoreDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNavigationPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditReferenceData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditRegions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditSurveyors = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditDataClusters = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDoPrecalculations = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQueries = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageEnglishUK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageEnglishUS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockPanel
            // 
            this.dockPanel.AccessibleDescription = null;
            this.dockPanel.AccessibleName = null;
            this.dockPanel.ActiveAutoHideContent = null;
            resources.ApplyResources(this.dockPanel, "dockPanel");
            this.dockPanel.BackgroundImage = null;
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.PlainTheme();
            // 
            // mainMenu
            // 
            this.mainMenu.AccessibleDescription = null;
            this.mainMenu.AccessibleName = null;
            resources.ApplyResources(this.mainMenu, "mainMenu");
            this.mainMenu.BackgroundImage = null;
            this.mainMenu.Font = null;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiView,
            this.tsmiTools,
            this.tsmiHelp});
            this.mainMenu.Name = "mainMenu";
            // 
            // tsmiFile
            // 
            this.tsmiFile.AccessibleDescription = null;
            this.tsmiFile.AccessibleName = null;
            resources.ApplyResources(this.tsmiFile, "tsmiFile");
            this.tsmiFile.BackgroundImage = null;
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDBMaintenance,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.ShortcutKeyDisplayString = null;
            // 
            // tsmiDBMaintenance
            // 
            this.tsmiDBMaintenance.AccessibleDescription = null;
            this.tsmiDBMaintenance.AccessibleName = null;
            resources.ApplyResources(this.tsmiDBMaintenance, "tsmiDBMaintenance");
            this.tsmiDBMaintenance.BackgroundImage = null;
            this.tsmiDBMaintenance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBackupDatabase,
            this.tsmiRestoreDatabase,
            this.tsmiExportData,
            this.tsmiImportData});
            this.tsmiDBMaintenance.Name = "tsmiDBMaintenance";
            this.tsmiDBMaintenance.ShortcutKeyDisplayString = null;
            // 
            // tsmiBackupDatabase
            // 
            this.tsmiBackupDatabase.AccessibleDescription = null;
            this.tsmiBackupDatabase.AccessibleName = null;
            resources.ApplyResources(this.tsmiBackupDatabase, "tsmiBackupDatabase");
            this.tsmiBackupDatabase.BackgroundImage = null;
            this.tsmiBackupDatabase.Name = "tsmiBackupDatabase";
            this.tsmiBackupDatabase.ShortcutKeyDisplayString = null;
            this.tsmiBackupDatabase.Click += new System.EventHandler(this.backupDatabaseToolStripMenuItem_Click);
            // 
            // tsmiRestoreDatabase
            // 
            this.tsmiRestoreDatabase.AccessibleDescription = null;
            this.tsmiRestoreDatabase.AccessibleName = null;
            resources.ApplyResources(this.tsmiRestoreDatabase, "tsmiRestoreDatabase");
            this.tsmiRestoreDatabase.BackgroundImage = null;
            this.tsmiRestoreDatabase.Name = "tsmiRestoreDatabase";
            this.tsmiRestoreDatabase.ShortcutKeyDisplayString = null;
            this.tsmiRestoreDatabase.Click += new System.EventHandler(this.restoreDatabaseToolStripMenuItem_Click);
            // 
            // tsmiExportData
            // 
            this.tsmiExportData.AccessibleDescription = null;
            this.tsmiExportData.AccessibleName = null;
            resources.ApplyResources(this.tsmiExportData, "tsmiExportData");
            this.tsmiExportData.BackgroundImage = null;
            this.tsmiExportData.Name = "tsmiExportData";
            this.tsmiExportData.ShortcutKeyDisplayString = null;
            this.tsmiExportData.Click += new System.EventHandler(this.exportDataToolStripMenuItem_Click);
            // 
            // tsmiImportData
            // 
            this.tsmiImportData.AccessibleDescription = null;
            this.tsmiImportData.AccessibleName = null;
            resources.ApplyResources(this.tsmiImportData, "tsmiImportData");
            this.tsmiImportData.BackgroundImage = null;
            this.tsmiImportData.Name = "tsmiImportData";
            this.tsmiImportData.ShortcutKeyDisplayString = null;
            this.tsmiImportData.Click += new System.EventHandler(this.importDataToolStripMenuItem_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.AccessibleDescription = null;
            this.tsmiExit.AccessibleName = null;
            resources.ApplyResources(this.tsmiExit, "tsmiExit");
            this.tsmiExit.BackgroundImage = null;
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.ShortcutKeyDisplayString = null;
            this.tsmiExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tsmiView
            // 
            this.tsmiView.AccessibleDescription = null;
            this.tsmiView.AccessibleName = null;
            resources.ApplyResources(this.tsmiView, "tsmiView");
            this.tsmiView.BackgroundImage = null;
            this.tsmiView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNavigationPanel});
            this.tsmiView.Name = "tsmiView";
            this.tsmiView.ShortcutKeyDisplayString = null;
            // 
            // tsmiNavigationPanel
            // 
            this.tsmiNavigationPanel.AccessibleDescription = null;
            this.tsmiNavigationPanel.AccessibleName = null;
            resources.ApplyResources(this.tsmiNavigationPanel, "tsmiNavigationPanel");
            this.tsmiNavigationPanel.BackgroundImage = null;
            this.tsmiNavigationPanel.Name = "tsmiNavigationPanel";
            this.tsmiNavigationPanel.ShortcutKeyDisplayString = null;
            this.tsmiNavigationPanel.Click += new System.EventHandler(this.navigationPanelToolStripMenuItem_Click);
            // 
            // tsmiTools
            // 
            this.tsmiTools.AccessibleDescription = null;
            this.tsmiTools.AccessibleName = null;
            resources.ApplyResources(this.tsmiTools, "tsmiTools");
            this.tsmiTools.BackgroundImage = null;
            this.tsmiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEditReferenceData,
            this.tsmiEditDataClusters,
            this.tsmiDoPrecalculations,
            this.tsmiQueries,
            this.toolStripSeparator1,
            this.tsmiLanguage});
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.ShortcutKeyDisplayString = null;
            // 
            // tsmiEditReferenceData
            // 
            this.tsmiEditReferenceData.AccessibleDescription = null;
            this.tsmiEditReferenceData.AccessibleName = null;
            resources.ApplyResources(this.tsmiEditReferenceData, "tsmiEditReferenceData");
            this.tsmiEditReferenceData.BackgroundImage = null;
            this.tsmiEditReferenceData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEditRegions,
            this.tsmiEditSurveyors});
            this.tsmiEditReferenceData.Name = "tsmiEditReferenceData";
            this.tsmiEditReferenceData.ShortcutKeyDisplayString = null;
            // 
            // tsmiEditRegions
            // 
            this.tsmiEditRegions.AccessibleDescription = null;
            this.tsmiEditRegions.AccessibleName = null;
            resources.ApplyResources(this.tsmiEditRegions, "tsmiEditRegions");
            this.tsmiEditRegions.BackgroundImage = null;
            this.tsmiEditRegions.Name = "tsmiEditRegions";
            this.tsmiEditRegions.ShortcutKeyDisplayString = null;
            this.tsmiEditRegions.Click += new System.EventHandler(this.editRegionsToolStripMenuItem1_Click);
            // 
            // tsmiEditSurveyors
            // 
            this.tsmiEditSurveyors.AccessibleDescription = null;
            this.tsmiEditSurveyors.AccessibleName = null;
            resources.ApplyResources(this.tsmiEditSurveyors, "tsmiEditSurveyors");
            this.tsmiEditSurveyors.BackgroundImage = null;
            this.tsmiEditSurveyors.Name = "tsmiEditSurveyors";
            this.tsmiEditSurveyors.ShortcutKeyDisplayString = null;
            this.tsmiEditSurveyors.Click += new System.EventHandler(this.editSurveyorsToolStripMenuItem_Click);
            // 
            // tsmiEditDataClusters
            // 
            this.tsmiEditDataClusters.AccessibleDescription = null;
            this.tsmiEditDataClusters.AccessibleName = null;
            resources.ApplyResources(this.tsmiEditDataClusters, "tsmiEditDataClusters");
            this.tsmiEditDataClusters.BackgroundImage = null;
            this.tsmiEditDataClusters.Name = "tsmiEditDataClusters";
            this.tsmiEditDataClusters.ShortcutKeyDisplayString = null;
            this.tsmiEditDataClusters.Click += new System.EventHandler(this.editDataClustersToolStripMenuItem_Click);
            // 
            // tsmiDoPrecalculations
            // 
            this.tsmiDoPrecalculations.AccessibleDescription = null;
            this.tsmiDoPrecalculations.AccessibleName = null;
            resources.ApplyResources(this.tsmiDoPrecalculations, "tsmiDoPrecalculations");
            this.tsmiDoPrecalculations.BackgroundImage = null;
            this.tsmiDoPrecalculations.Name = "tsmiDoPrecalculations";
            this.tsmiDoPrecalculations.ShortcutKeyDisplayString = null;
            this.tsmiDoPrecalculations.Click += new System.EventHandler(this.doPrecalculationsToolStripMenuItem_Click);
            // 
            // tsmiQueries
            // 
            this.tsmiQueries.AccessibleDescription = null;
            this.tsmiQueries.AccessibleName = null;
            resources.ApplyResources(this.tsmiQueries, "tsmiQueries");
            this.tsmiQueries.BackgroundImage = null;
            this.tsmiQueries.Name = "tsmiQueries";
            this.tsmiQueries.ShortcutKeyDisplayString = null;
            this.tsmiQueries.Click += new System.EventHandler(this.queriesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmiLanguage
            // 
            this.tsmiLanguage.AccessibleDescription = null;
            this.tsmiLanguage.AccessibleName = null;
            resources.ApplyResources(this.tsmiLanguage, "tsmiLanguage");
            this.tsmiLanguage.BackgroundImage = null;
            this.tsmiLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLanguageFrench,
            this.tsmiLanguageEnglishUK,
            this.tsmiLanguageEnglishUS});
            this.tsmiLanguage.Name = "tsmiLanguage";
            this.tsmiLanguage.ShortcutKeyDisplayString = null;
            // 
            // tsmiLanguageFrench
            // 
            this.tsmiLanguageFrench.AccessibleDescription = null;
            this.tsmiLanguageFrench.AccessibleName = null;
            resources.ApplyResources(this.tsmiLanguageFrench, "tsmiLanguageFrench");
            this.tsmiLanguageFrench.BackgroundImage = null;
            this.tsmiLanguageFrench.Name = "tsmiLanguageFrench";
            this.tsmiLanguageFrench.ShortcutKeyDisplayString = null;
            this.tsmiLanguageFrench.Click += new System.EventHandler(this.tsmiLanguageFrench_Click);
            // 
            // tsmiLanguageEnglishUK
            // 
            this.tsmiLanguageEnglishUK.AccessibleDescription = null;
            this.tsmiLanguageEnglishUK.AccessibleName = null;
            resources.ApplyResources(this.tsmiLanguageEnglishUK, "tsmiLanguageEnglishUK");
            this.tsmiLanguageEnglishUK.BackgroundImage = null;
            this.tsmiLanguageEnglishUK.Name = "tsmiLanguageEnglishUK";
            this.tsmiLanguageEnglishUK.ShortcutKeyDisplayString = null;
            this.tsmiLanguageEnglishUK.Click += new System.EventHandler(this.tsmiLanguageEnglishUK_Click);
            // 
            // tsmiLanguageEnglishUS
            // 
            this.tsmiLanguageEnglishUS.AccessibleDescription = null;
            this.tsmiLanguageEnglishUS.AccessibleName = null;
            resources.ApplyResources(this.tsmiLanguageEnglishUS, "tsmiLanguageEnglishUS");
            this.tsmiLanguageEnglishUS.BackgroundImage = null;
            this.tsmiLanguageEnglishUS.Name = "tsmiLanguageEnglishUS";
            this.tsmiLanguageEnglishUS.ShortcutKeyDisplayString = null;
            this.tsmiLanguageEnglishUS.Click += new System.EventHandler(this.tsmiLanguageEnglishUS_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.AccessibleDescription = null;
            this.tsmiHelp.AccessibleName = null;
            resources.ApplyResources(this.tsmiHelp, "tsmiHelp");
            this.tsmiHelp.BackgroundImage = null;
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.ShortcutKeyDisplayString = null;
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.AccessibleDescription = null;
            this.tsmiAbout.AccessibleName = null;
            resources.ApplyResources(this.tsmiAbout, "tsmiAbout");
            this.tsmiAbout.BackgroundImage = null;
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.ShortcutKeyDisplayString = null;
            this.tsmiAbout.Click += new System.EventHandler(this.aboutSEMCoSToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.mainMenu);
            this.Font = null;
            this.Icon = null;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        #region Members

        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Hosts the navigation panel and the document editors, and is the dock panel handed to
		/// PanelManager.
		/// </summary>
		private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private MenuStrip mainMenu;
        private ToolStripMenuItem tsmiTools;
        private ToolStripMenuItem tsmiQueries;
        private ToolStripMenuItem tsmiFile;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripMenuItem tsmiAbout;
        private ToolStripMenuItem tsmiEditDataClusters;
        private ToolStripMenuItem tsmiDoPrecalculations;
        private ToolStripMenuItem tsmiEditReferenceData;
        private ToolStripMenuItem tsmiEditRegions;
        private ToolStripMenuItem tsmiEditSurveyors;
        private ToolStripMenuItem tsmiDBMaintenance;
        private ToolStripMenuItem tsmiBackupDatabase;
        private ToolStripMenuItem tsmiRestoreDatabase;
        private ToolStripMenuItem tsmiExportData;
        private ToolStripMenuItem tsmiImportData;
        private ToolStripMenuItem tsmiView;
        private ToolStripMenuItem tsmiNavigationPanel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiLanguage;
        private ToolStripMenuItem tsmiLanguageFrench;
        private ToolStripMenuItem tsmiLanguageEnglishUS;
        private ToolStripMenuItem tsmiLanguageEnglishUK;

        /// <summary>
        /// Replaced on every CreateNavigationPanel call, so only the most recent panel is
        /// referenced.
        /// </summary>
        private NavigationPanel navPanel;

        /// <summary>
        /// Set once in the constructor and passed to the editors and the cluster logic opened from
        /// the menu.
        /// </summary>
        private SemDataSource semDataSource;

        /// <summary>
        /// Holds the saved culture name or "Not set", and is read at startup by UpdateLanguageMenu.
        /// The language click handlers do not update this field.
        /// </summary>
        private string culture = "";

        #endregion
    }
}
