/*
 * Shows each modified table in a grid with a checkbox for inserting its added rows, one for
 * updating its changed rows, and a "..." button that opens a per-row choice dialog. A user click
 * on a checkbox reaches CheckValueChanged through BehaviorCheckBox and sets MergeRow on every row
 * of that kind. When code sets a value instead, it first locks the behavior with BeginEdit and
 * unlocks it with EndEdit, so the change never reaches the rows. ExportSession must be set before
 * the page loads, because both loading and every handler read the modified tables from it, with
 * grid row r standing for table r-1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid2;
using SourceGrid2.Cells.Real;
using SourceGrid2.VisualModels;
using SourceGrid2.BehaviorModels;
using SourceLibrary.Windows.Forms;
using System.Data;
using JALRATO.MelleTra.ToolBox.UI;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	public class ImpWizCheckMerge : StandardWizardPanel, IInitPanel
	{
		/// <summary>
		/// Four columns: table name, insert checkbox, update checkbox and the "..." button.
		/// </summary>
		private static int NB_COLUMNS = 4;
		private System.Windows.Forms.ColumnHeader colTableName;
		private System.Windows.Forms.ColumnHeader colInsert;
		private System.Windows.Forms.ColumnHeader colUpdate;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlGrid;
		private SourceGrid2.Grid grdTables;
		private BehaviorCheckBox bhvCheckBox;

		private ExportSession exportSession;

		public ExportSession ExportSession
		{
			set{ exportSession = value;}
		}

		/// <summary>
		/// Required for designer support
		/// </summary>
		public ImpWizCheckMerge()
		{
			// Created before the grid is built; its lock starts set, so value changes are ignored
			// until LoadModifiedTables calls EndEdit.
			bhvCheckBox = new BehaviorCheckBox(this);
			InitializeComponent();
			InitGrid();
		}

		#region Component Designer generated code
		
		/// <summary>
		///Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImpWizCheckMerge));
			this.colTableName = new System.Windows.Forms.ColumnHeader();
			this.colInsert = new System.Windows.Forms.ColumnHeader();
			this.colUpdate = new System.Windows.Forms.ColumnHeader();
			this.pnlGrid = new System.Windows.Forms.Panel();
			this.grdTables = new SourceGrid2.Grid();
			this.titlePanel.SuspendLayout();
			this.pnlGrid.SuspendLayout();
			this.SuspendLayout();
			// 
			// titlePanel
			// 
			this.titlePanel.AccessibleDescription = null;
			this.titlePanel.AccessibleName = null;
			resources.ApplyResources(this.titlePanel, "titlePanel");
			this.titlePanel.BackgroundImage = null;
			this.titlePanel.Font = null;
			// 
			// lblPanelTitle
			// 
			this.lblPanelTitle.AccessibleDescription = null;
			this.lblPanelTitle.AccessibleName = null;
			resources.ApplyResources(this.lblPanelTitle, "lblPanelTitle");
			// 
			// lblPanelInstructions
			// 
			this.lblPanelInstructions.AccessibleDescription = null;
			this.lblPanelInstructions.AccessibleName = null;
			resources.ApplyResources(this.lblPanelInstructions, "lblPanelInstructions");
			this.lblPanelInstructions.Font = null;
			// 
			// colTableName
			// 
			resources.ApplyResources(this.colTableName, "colTableName");
			// 
			// colInsert
			// 
			resources.ApplyResources(this.colInsert, "colInsert");
			// 
			// colUpdate
			// 
			resources.ApplyResources(this.colUpdate, "colUpdate");
			// 
			// pnlGrid
			// 
			this.pnlGrid.AccessibleDescription = null;
			this.pnlGrid.AccessibleName = null;
			resources.ApplyResources(this.pnlGrid, "pnlGrid");
			this.pnlGrid.BackColor = System.Drawing.SystemColors.Control;
			this.pnlGrid.BackgroundImage = null;
			this.pnlGrid.Controls.Add(this.grdTables);
			this.pnlGrid.Font = null;
			this.pnlGrid.Name = "pnlGrid";
			// 
			// grdTables
			// 
			this.grdTables.AccessibleDescription = null;
			this.grdTables.AccessibleName = null;
			resources.ApplyResources(this.grdTables, "grdTables");
			this.grdTables.AutoSizeMinHeight = 10;
			this.grdTables.AutoSizeMinWidth = 10;
			this.grdTables.AutoStretchColumnsToFitWidth = false;
			this.grdTables.AutoStretchRowsToFitHeight = false;
			this.grdTables.BackgroundImage = null;
			this.grdTables.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
			this.grdTables.CustomSort = false;
			this.grdTables.Font = null;
			this.grdTables.GridToolTipActive = true;
			this.grdTables.Name = "grdTables";
			this.grdTables.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
			// 
			// ImpWizCheckMerge
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.pnlGrid);
			this.Font = null;
			this.Name = "ImpWizCheckMerge";
			this.NavigateNext = true;
			this.NavigateNextTarget = "FinalSummary";
			this.NavigatePrevious = true;
			this.NextTargetName = "FinalSummary";
			this.PanelName = "CheckMerge";
			this.PreviousTargetName = "TargetDatabase";
			this.Load += new System.EventHandler(this.ImpWizCheckMerge_Load);
			this.Controls.SetChildIndex(this.pnlGrid, 0);
			this.Controls.SetChildIndex(this.titlePanel, 0);
			this.titlePanel.ResumeLayout(false);
			this.pnlGrid.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#endregion

		private void InitGrid()
		{
			grdTables.AutoSizeMinWidth = 5;
			grdTables.Redim(1, NB_COLUMNS);
			grdTables.FixedRows = 1;
			grdTables.FixedColumns = 0;
			int gridWidth = grdTables.ClientSize.Width;
			// 185 is the sum of the other three widths (80 + 80 + 25), so a 500-pixel client area
			// leaves 315 for the table name.
			grdTables.Columns[0].Width = gridWidth - 185;
			grdTables.Columns[1].Width = 80;
			grdTables.Columns[2].Width = 80;
			grdTables.Columns[3].Width = 25;
			SourceGrid2.VisualModels.Header headerModel = new SourceGrid2.VisualModels.Header();
			grdTables[0,0] = new SourceGrid2.Cells.Real.Header(Strings.ImpWizCheckMerge_Table, headerModel, null);
			grdTables[0,1] = new SourceGrid2.Cells.Real.Header(string.Format(Strings.ImpWizCheckMerge_Insert, 0), headerModel, null);
			grdTables[0,2] = new SourceGrid2.Cells.Real.Header(string.Format(Strings.ImpWizCheckMerge_Update, 0), headerModel, null);
			grdTables[0,3] = new SourceGrid2.Cells.Real.Header("", headerModel, null);
		}

		private void CheckValueChanged(Position pos)
		{
			// Subtracting the one fixed header row gives the table index; grid row 3 maps to table
			// 2.
			int row = pos.Row - grdTables.FixedRows;
			ReplicationHelper.ModifiedTable modTable = exportSession.GetModifiedTables()[row];
			SourceGrid2.Cells.Real.CheckBox cb = (SourceGrid2.Cells.Real.CheckBox)grdTables.GetCell(pos);
			if(pos.Column == 1)
			{
				for(int i=0; i<modTable.AddedRows.Length; i++)
				{
					// Every added row takes the box's value, replacing any per-row choice made in
					// the dialog.
					modTable.AddedRows[i].MergeRow = cb.GetCheckedValue(pos);
				}
			}
			if(pos.Column == 2)
			{
				for(int i=0; i<modTable.ModifiedRows.Length; i++)
				{
					modTable.ModifiedRows[i].MergeRow = cb.GetCheckedValue(pos);
				}
			}
			
		}

		private void CheckBoxDblClicked(Position pos)
		{
			SourceGrid2.Cells.Real.CheckBox cb = (SourceGrid2.Cells.Real.CheckBox)grdTables.GetCell(pos);
			// A disabled box marks a mixed selection left by the dialog; double-clicking enables
			// it again and applies its shown value to all rows of that kind.
			if(!cb.DataModel.EnableEdit)
			{
				cb.DataModel.EnableEdit = true;
				CheckValueChanged(pos);
			}
		}

		private void LoadModifiedTables()
		{
			// Shrinking to the header row first means no cell from an earlier load remains after
			// the grid is resized.
			grdTables.Redim(1, NB_COLUMNS);
			ReplicationHelper.ModifiedTable[] tables =  exportSession.GetModifiedTables();
			grdTables.Redim(tables.Length + 1, NB_COLUMNS);
			int row = 1;
			SourceGrid2.VisualModels.Header headerModel1 = new SourceGrid2.VisualModels.Header();
			headerModel1.TextAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleCenter;
			SourceGrid2.BehaviorModels.Button headerModel = new SourceGrid2.BehaviorModels.Button();
			Unselectable cellUnselect = new Unselectable();
			PositionEventHandler handler = new PositionEventHandler(grdTables_ButtonClicked);
			// The headers count the rows to insert and to update over all tables
			int nbInserts = 0, nbUpdates = 0;
			foreach(ReplicationHelper.ModifiedTable table in tables)
			{
				// Only tables flagged as having such rows count, so tables with 3 and 2 added rows
				// give an insert header of 5.
				nbInserts += table.RowsAdded ? table.AddedRows.Length : 0;
				nbUpdates += table.RowsModified ? table.ModifiedRows.Length : 0;
			}
			grdTables[0,1] = new SourceGrid2.Cells.Real.Header(string.Format(Strings.ImpWizCheckMerge_Insert, nbInserts), headerModel1, null);
			grdTables[0,2] = new SourceGrid2.Cells.Real.Header(string.Format(Strings.ImpWizCheckMerge_Update, nbUpdates), headerModel1, null);
			foreach(ReplicationHelper.ModifiedTable table in tables)
			{
				grdTables[row,0] = new SourceGrid2.Cells.Real.Cell(table.TableName, null, null);
				if(table.RowsAdded)
				{
					// Insert boxes start checked and update boxes unchecked; the lock is still set
					// here, so these starting values are not written to the rows.
					SourceGrid2.Cells.Real.CheckBox cb2 = new SourceGrid2.Cells.Real.CheckBox("", true, bhvCheckBox);
					grdTables[row, 1] = cb2;
				}
				else
				{
					SourceGrid2.Cells.Real.Cell cell1 = new SourceGrid2.Cells.Real.Cell("", null, null);
					cell1.Behaviors.Add(cellUnselect);
					grdTables[row, 1] = cell1;
				}
				if(table.RowsModified)
				{
					grdTables[row, 2] = new SourceGrid2.Cells.Real.CheckBox("", false, bhvCheckBox);
				}
				else
				{
					SourceGrid2.Cells.Real.Cell cell2 = new SourceGrid2.Cells.Real.Cell("", null, null);
					cell2.Behaviors.Add(cellUnselect);
					grdTables[row, 2] = cell2;
				}
				grdTables[row,3] = new SourceGrid2.Cells.Real.Button("...", handler, headerModel1, headerModel);
				row++;
			}
			// The name column is sized again from the displayed width once the rows are in place.
			int gridWidth = grdTables.DisplayRectangle.Width;
			grdTables.Columns[0].Width = gridWidth - 185;
			// Unlocks the behavior so that only later user changes update the rows.
			bhvCheckBox.EndEdit();
		}

		private void SetCheckBoxState(Position pos, bool AllChecked, bool AllUnchecked)
		{
			// Locking keeps the value set below from calling CheckValueChanged, which would
			// overwrite the rows chosen one by one in the dialog.
			bhvCheckBox.BeginEdit();
			SourceGrid2.Cells.Real.CheckBox cb = (SourceGrid2.Cells.Real.CheckBox)grdTables.GetCell(pos);
			if(AllChecked)
			{
				cb.SetCheckedValue(pos, true);
				cb.DataModel.EnableEdit = true;
			}
			else if(AllUnchecked)
			{
				cb.SetCheckedValue(pos, false);
				cb.DataModel.EnableEdit = true;
			}
			else
			{
				// A mix of chosen and unchosen rows shows as checked but not editable, until a
				// double-click resolves it.
				cb.SetCheckedValue(pos, true);
				cb.DataModel.EnableEdit = false;
			}
			bhvCheckBox.EndEdit();
		}

		private void grdTables_ButtonClicked(object sender, PositionEventArgs e)
		{
			int row = e.Position.Row;
			string tableName = (string)grdTables[row, 0].GetValue(new Position(row, 0));
			ReplicationHelper.ModifiedTable[] tables = exportSession.GetModifiedTables();
			
			// Grid rows start after the header, so table index is row minus one.
			ReplicationHelper.ModifiedTable model = tables[row-1];
			ImpWizRowChoiceForm rowForm = new ImpWizRowChoiceForm(tableName,model);
			if(rowForm.ShowDialog(this) == DialogResult.OK)
			{
				if(model.RowsAdded)
				{
					Position posInsert = new Position(row, 1);
					SetCheckBoxState(posInsert, rowForm.AllAddedChecked, rowForm.AllAddedUnchecked);
				}
				if(model.RowsModified)
				{
					Position posUpdate = new Position(row, 2);
					SetCheckBoxState(posUpdate, rowForm.AllModifiedChecked, rowForm.AllModifiedUnchecked);
				}
			}
		}

		/// <summary>
		/// The BehaviorCheckBox class is a specialized check box behavior that 
		/// handles checkbox value changed events
		/// </summary>
		private class BehaviorCheckBox : SourceGrid2.BehaviorModels.CheckBox
		{
			ImpWizCheckMerge impWizCheckMerge;
			bool lockEvent = true;
			/// <summary>
			/// BehaviorCheckBox constructor
			/// </summary>
			/// <param name="impWizCheckMerge">ImpWizCheckMerge instance (a form with a grid of modified tables)</param>
			public BehaviorCheckBox(ImpWizCheckMerge impWizCheckMerge)
			{
				this.impWizCheckMerge = impWizCheckMerge;
			}

			/// <summary>
			/// Handle an event that indicates the value in the checkbox has changed to either
			/// null, true, or false.
			/// </summary>
			/// <param name="e"></param>
			public override void OnValueChanged(PositionEventArgs e)
			{
				// While locked, value changes come from code rather than the user and are not
				// passed on.
				if(!this.lockEvent)
				{
					impWizCheckMerge.CheckValueChanged(e.Position);
				}
			}

			public override void OnDoubleClick(PositionEventArgs e)
			{
				impWizCheckMerge.CheckBoxDblClicked(e.Position);
			}

			public void BeginEdit()
			{
				this.lockEvent = true;
			}

			public void EndEdit()
			{
				this.lockEvent = false;
			}
		}

		private void ImpWizCheckMerge_Load(object sender, System.EventArgs e)
		{
			LoadModifiedTables();
		}

		#region IInitPanel Members
		void IInitPanel.Init(bool hasChanged)
		{
			// The modified tables are read again when an earlier page loaded other data; Load
			// reads them only the first time the page is shown.
			if (hasChanged && Created)
				LoadModifiedTables();
		}
		#endregion IInitPanel Members
	}
}
