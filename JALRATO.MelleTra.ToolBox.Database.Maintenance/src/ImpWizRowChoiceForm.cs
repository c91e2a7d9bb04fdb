/*
 * Shows the rows of one changed table in a grid so the user can tick which ones to merge, then
 * writes those choices back into the table's row objects. On Load the grid is built from the added
 * and modified rows. The OK handler walks the grid in the same order to read each check box into
 * MergeRow and to set four summary flags for callers. The two methods must keep the same row
 * layout, or checks are read from the wrong rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SourceGrid2;
using SourceGrid2.Cells.Real;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.DataModels;
using SourceGrid2.BehaviorModels;
using SourceGrid2.VisualModels;
using Cells=SourceGrid2.Cells;
using Button=System.Windows.Forms.Button;
using CheckBox = SourceGrid2.BehaviorModels.CheckBox;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Summary description for ImpWizRowChoiceForm.
	/// </summary>
	public class ImpWizRowChoiceForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlGrid;
		private SourceGrid2.Grid grdRows;
		private System.Windows.Forms.Panel pnlButtons;
		protected System.Windows.Forms.Panel titlePanel;
		protected System.Windows.Forms.Label lblPanelInstructions;
		protected System.Windows.Forms.Label lblPanelTitle;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private string tableName;
		private ReplicationHelper.ModifiedTable modifiedTable;
        /// <summary>
        /// The four summary flags are set only by the OK handler and read through the properties
        /// below. If there are no rows of a kind, both flags for that kind stay true.
        /// </summary>
        private bool allAddedChecked;
        private bool allAddedUnchecked;
        private bool allModifiedChecked;
        private bool allModifiedUnchecked;

        public bool AllAddedChecked
        {
            get { return allAddedChecked; }
        }

        public bool AllAddedUnchecked
        {
            get { return allAddedUnchecked; }
        }

        public bool AllModifiedChecked
        {
            get { return allModifiedChecked; }
        }

        public bool AllModifiedUnchecked
        {
            get { return allModifiedUnchecked; }
        }

		/// <summary>
		/// Only stores the table. The grid is built later, on Load, so modifiedTable is read when
		/// the form is shown.
		/// </summary>
		public ImpWizRowChoiceForm(string tableName, ReplicationHelper.ModifiedTable modifiedTable)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.tableName = tableName;
			this.modifiedTable = modifiedTable;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImpWizRowChoiceForm));
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.grdRows = new SourceGrid2.Grid();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.lblPanelInstructions = new System.Windows.Forms.Label();
            this.lblPanelTitle = new System.Windows.Forms.Label();
            this.pnlGrid.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.titlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            resources.ApplyResources(this.pnlGrid, "pnlGrid");
            this.pnlGrid.Controls.Add(this.grdRows);
            this.pnlGrid.Name = "pnlGrid";
            // 
            // grdRows
            // 
            resources.ApplyResources(this.grdRows, "grdRows");
            this.grdRows.AutoSizeMinHeight = 10;
            this.grdRows.AutoSizeMinWidth = 10;
            this.grdRows.AutoStretchColumnsToFitWidth = true;
            this.grdRows.AutoStretchRowsToFitHeight = false;
            this.grdRows.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.grdRows.CustomSort = false;
            this.grdRows.GridToolTipActive = true;
            this.grdRows.Name = "grdRows";
            this.grdRows.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // titlePanel
            // 
            resources.ApplyResources(this.titlePanel, "titlePanel");
            this.titlePanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.titlePanel.Controls.Add(this.lblPanelInstructions);
            this.titlePanel.Controls.Add(this.lblPanelTitle);
            this.titlePanel.Name = "titlePanel";
            // 
            // lblPanelInstructions
            // 
            resources.ApplyResources(this.lblPanelInstructions, "lblPanelInstructions");
            this.lblPanelInstructions.Name = "lblPanelInstructions";
            // 
            // lblPanelTitle
            // 
            resources.ApplyResources(this.lblPanelTitle, "lblPanelTitle");
            this.lblPanelTitle.Name = "lblPanelTitle";
            // 
            // ImpWizRowChoiceForm
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.titlePanel);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlGrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImpWizRowChoiceForm";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.SizeChanged += new System.EventHandler(this.ImpWizRowChoiceForm_SizeChanged);
            this.Load += new System.EventHandler(this.ImpWizRowChoiceForm_Load);
            this.pnlGrid.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.titlePanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Grid rows 0 and 1 are the fixed title and column-header rows, so data starts at row
			// 2.
			int gridRow = 2;
            // Each pair starts true and is cleared by the first row that contradicts it. With
            // added rows ticked, unticked and ticked, AllAddedChecked and AllAddedUnchecked both
            // end false.
            allAddedChecked = true;
            allAddedUnchecked = true;
            allModifiedChecked = true;
            allModifiedUnchecked = true;

            if (modifiedTable.RowsAdded)
			{
				for (int i = 0; i < modifiedTable.AddedRows.Length; i ++)
				{
					// The cast holds because LoadTable put a check box in column 0 of each added
					// row.
					SourceGrid2.Cells.Real.CheckBox checkBox = (SourceGrid2.Cells.Real.CheckBox)grdRows[gridRow,0];
					modifiedTable.AddedRows[i].MergeRow = (Boolean)checkBox.GetValue(new SourceGrid2.Position(gridRow,0));

                    if (modifiedTable.AddedRows[i].MergeRow)
                    {
                        allAddedUnchecked = false;
                    }
                    else
                    {
                        allAddedChecked = false;
                    }
					
                    gridRow ++;

				}				
			}

			if (modifiedTable.RowsModified)
			{
				for (int i = 0; i < modifiedTable.ModifiedRows.Length; i ++)
				{
					SourceGrid2.Cells.Real.CheckBox checkBox = (SourceGrid2.Cells.Real.CheckBox)grdRows[gridRow,0];
					modifiedTable.ModifiedRows[i].MergeRow = (Boolean)checkBox.GetValue(new SourceGrid2.Position(gridRow,0));

                    if (modifiedTable.ModifiedRows[i].MergeRow)
                    {
                        allModifiedUnchecked = false;
                    }
                    else
                    {
                        allModifiedChecked = false;
                    }
					
                    // Each modified entry takes two grid rows, its new values and then its
                    // original values, and only the first has a check box.
                    gridRow += 2;

				}				
			}
			// MergeRow values and the flags are updated only on OK; Cancel leaves them as they
			// were.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// When the matching flag is true, index 0 is read, so AddedRows or ModifiedRows must then
		/// hold at least one row.
		/// </summary>
		private void LoadTable()
		{
			int colNo = 0;
			int rowNo = 2;
			string[] columnHeaders = new string[0];

			if (modifiedTable.RowsAdded)
			{
				// The column count and header names come from the first added row if there is one,
				// otherwise from the first modified row. Every row is assumed to have that many
				// values.
				colNo = modifiedTable.AddedRows[0].NewRow.ItemArray.Length;
				rowNo += modifiedTable.AddedRows.Length;
				columnHeaders = new string[colNo];
				for (int j = 0; j < colNo; j ++)
				{
					columnHeaders[j] = modifiedTable.AddedRows[0].NewRow.Table.Columns[j].ColumnName;
				}
			}

			if (modifiedTable.RowsModified)
			{
				if (!modifiedTable.RowsAdded)
				{
					colNo = modifiedTable.ModifiedRows[0].NewRow.ItemArray.Length;
					columnHeaders = new string[colNo];
					for (int j = 0; j < colNo; j ++)
					{
						columnHeaders[j] = modifiedTable.ModifiedRows[0].NewRow.Table.Columns[j].ColumnName;
					}
				}
				// Modified rows count twice. With 3 added and 2 modified rows, rowNo is 2 + 3 + 4
				// = 9.
				rowNo += modifiedTable.ModifiedRows.Length * 2;
			}

			// The extra column, index 0, holds the check boxes.
			grdRows.Redim(rowNo,colNo + 1);
			grdRows.FixedRows = 2;
			grdRows.FixedColumns = 0;
			grdRows.Dock = DockStyle.Fill;

			SourceGrid2.VisualModels.Header templateColumnHeaderStyle = new SourceGrid2.VisualModels.Header();
			templateColumnHeaderStyle.TextAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleCenter;
			templateColumnHeaderStyle.BackColor = Color.LightSteelBlue;
			SourceGrid2.VisualModels.Header templateRowHeaderStyle = new SourceGrid2.VisualModels.Header();

			grdRows[0,0] = new SourceGrid2.Cells.Real.Header(this.tableName,templateColumnHeaderStyle,null);
			((SourceGrid2.Cells.Real.Cell)grdRows[0,0]).ColumnSpan = colNo + 1; //to merge seleted cells
			grdRows[1,0] = new SourceGrid2.Cells.Real.Header("",templateRowHeaderStyle,null);
			for (int i = 0; i < colNo; i ++)
			{
				grdRows[1,i + 1] = new SourceGrid2.Cells.Real.Header(columnHeaders[i],templateRowHeaderStyle,null);
			}


			// One behavior model is shared by all check box cells. Each cell starts from the row's
			// current MergeRow value.
			CheckBox checkBoxBM = new CheckBox(false);
			SourceGrid2.VisualModels.Common backColorCellDifferentModeA = new SourceGrid2.VisualModels.Common();
			SourceGrid2.VisualModels.Common backColorCellModelDifferentModified = new SourceGrid2.VisualModels.Common();
			// The original-value rows of modified entries get this background so they stand apart
			// from the new-value rows above them.
			backColorCellModelDifferentModified.BackColor = Color.AliceBlue;

			int modelRow = 2;

            if (modifiedTable.RowsAdded)
            {
                foreach (ReplicationHelper.ModifiedRow modRow in modifiedTable.AddedRows)
                {
                    grdRows[modelRow, 0] = new SourceGrid2.Cells.Real.CheckBox("", modRow.MergeRow, checkBoxBM);
                    for (int i = 0; i < modRow.NewRow.ItemArray.Length; i++)
                    {
                        grdRows[modelRow, i + 1] = new SourceGrid2.Cells.Real.Cell(modRow.NewRow.ItemArray[i].ToString(), null, backColorCellDifferentModeA);
                    }
                    modelRow++;
                }
            }

            if (modifiedTable.RowsModified)
            {
                foreach (ReplicationHelper.ModifiedRow modRow in modifiedTable.ModifiedRows)
                {
                    grdRows[modelRow, 0] = new SourceGrid2.Cells.Real.CheckBox("", modRow.MergeRow, checkBoxBM);
                    for (int i = 0; i < modRow.NewRow.ItemArray.Length; i++)
                    {
                        grdRows[modelRow, i + 1] = new SourceGrid2.Cells.Real.Cell(modRow.NewRow.ItemArray[i].ToString(), null, backColorCellDifferentModeA);
                    }
                    modelRow++;

                    // This row gets a plain empty cell in column 0, not a check box, which is why
                    // the OK handler steps over it.
                    grdRows[modelRow, 0] = new SourceGrid2.Cells.Real.Cell("", null, null);
                    for (int i = 0; i < modRow.OriginalRow.ItemArray.Length; i++)
                    {
                        grdRows[modelRow, i + 1] = new SourceGrid2.Cells.Real.Cell(modRow.OriginalRow.ItemArray[i].ToString(), null, backColorCellModelDifferentModified);
                    }
                    modelRow++;
                }
            }
            // Resizes rows and columns to their contents once every cell is in place.
            grdRows.AutoSize();
		}

		private void ImpWizRowChoiceForm_Load(object sender, System.EventArgs e)
		{
			LoadTable();
		}

		/// <summary>
		/// Keeps the grid panel filling the client area left below the title panel and above the
		/// button panel.
		/// </summary>
		private void ImpWizRowChoiceForm_SizeChanged(object sender, System.EventArgs e)
		{
            pnlGrid.Width = this.ClientSize.Width;
            pnlGrid.Height = this.ClientSize.Height - pnlButtons.Height - titlePanel.Height;
		}
	}
}
