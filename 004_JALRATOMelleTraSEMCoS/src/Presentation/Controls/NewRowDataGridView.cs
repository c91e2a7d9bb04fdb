using System.ComponentModel;
using System.Windows.Forms;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    /// <summary>
    /// A DataGridView whose new row, when the grid is bound to a list, adds an item to the list
    /// only when the user starts typing in it. Mono's own handling (6.8, OnUserAddedRow) removes
    /// the new row while the current cell is on it and so re-enters itself: clicking the new row
    /// adds two blank items to the list, and pressing Enter in it throws and ends the program.
    /// It also ends the edit in progress when validated, which Mono's grid does not.
    /// </summary>
    internal class NewRowDataGridView : DataGridView
    {
        // The index of the item added for the edit in progress, until it is committed or cancelled.
        private int addedIndex = -1;

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // When bound, the new row stays an empty placeholder; BeginEdit adds the item.
            if (DataSource == null)
            {
                base.OnUserAddedRow(e);
            }
        }

        /// <summary>
        /// An edit begun in the new row moves to the row of a new item of the bound list.
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            IBindingList list = DataSource as IBindingList;
            if (list != null && CurrentCell != null && CurrentCell.RowIndex == NewRowIndex && !IsCurrentCellInEditMode)
            {
                int column = CurrentCell.ColumnIndex;
                list.AddNew();
                addedIndex = list.Count - 1;
                CurrentCell = Rows[addedIndex].Cells[column];
            }
            return base.BeginEdit(selectAll);
        }

        /// <summary>
        /// The value being typed reaches the bound item, as when the user leaves the cell.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (IsCurrentCellInEditMode) EndEdit();
            base.OnValidating(e);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            if (addedIndex >= 0)
            {
                ((ICancelAddNew)DataSource).EndNew(addedIndex);
                addedIndex = -1;
            }
            base.OnCellEndEdit(e);
        }

        /// <summary>
        /// Escape, which cancels the edit, also takes back the item added for it.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            bool processed = base.ProcessDataGridViewKey(e);
            if (e.KeyCode == Keys.Escape && addedIndex >= 0)
            {
                ((ICancelAddNew)DataSource).CancelNew(addedIndex);
                addedIndex = -1;
            }
            return processed;
        }
    }
}
