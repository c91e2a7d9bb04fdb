using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    /// <summary>
    /// A DataGridView whose new row adds an item to the bound list, or a row to an unbound grid,
    /// only when the user starts typing in it. Mono's own handling (6.8, OnUserAddedRow) removes
    /// the new row while the current cell is on it and so re-enters itself: clicking the new row
    /// adds two blank items to the list, and pressing Enter in it throws and ends the program; in
    /// an unbound grid, leaving the new row raises UserDeletedRow and moving on then throws.
    /// It also ends the edit in progress when validated, and raises UserDeletingRow and
    /// UserDeletedRow around the rows that Delete removes, which Mono's grid does not.
    /// </summary>
    internal class NewRowDataGridView : DataGridView
    {
        // The index of the item or row added for the edit in progress, until it is committed or
        // cancelled.
        private int addedIndex = -1;

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // The new row stays an empty placeholder; BeginEdit adds the item or row.
        }

        /// <summary>
        /// An edit begun in the new row moves to the row of a new item of the bound list, or to a
        /// row added above the new row of an unbound grid.
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            if (CurrentCell != null && CurrentCell.RowIndex == NewRowIndex && !IsCurrentCellInEditMode)
            {
                int column = CurrentCell.ColumnIndex;
                IBindingList list = DataSource as IBindingList;
                if (list != null)
                {
                    list.AddNew();
                    addedIndex = list.Count - 1;
                }
                else
                {
                    addedIndex = Rows.Add();
                }
                CurrentCell = Rows[addedIndex].Cells[column];
            }
            return base.BeginEdit(selectAll);
        }

        /// <summary>
        /// The value being typed is committed, as when the user leaves the cell.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (IsCurrentCellInEditMode) EndEdit();
            base.OnValidating(e);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            if (addedIndex >= 0 && DataSource != null)
            {
                ((ICancelAddNew)DataSource).EndNew(addedIndex);
            }
            addedIndex = -1;
            base.OnCellEndEdit(e);
        }

        /// <summary>
        /// Escape, which cancels the edit, also takes back the item added for it. Delete removes
        /// the selected rows.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && AllowUserToDeleteRows && SelectedRows.Count > 0 && !IsCurrentCellInEditMode)
            {
                DeleteSelectedRows();
                return true;
            }
            bool processed = base.ProcessDataGridViewKey(e);
            if (e.KeyCode == Keys.Escape && addedIndex >= 0)
            {
                if (DataSource != null)
                    ((ICancelAddNew)DataSource).CancelNew(addedIndex);
                else
                    Rows.RemoveAt(addedIndex);
                addedIndex = -1;
            }
            return processed;
        }

        /// <summary>
        /// Removes each selected row, the last first, between UserDeletingRow and UserDeletedRow;
        /// a row whose UserDeletingRow is cancelled stays. The rows below a removed row move up,
        /// so the rows still to come keep their indexes even when a handler refills the grid.
        /// </summary>
        private void DeleteSelectedRows()
        {
            List<int> indexes = new List<int>();
            foreach (DataGridViewRow selected in SelectedRows)
                if (!selected.IsNewRow) indexes.Add(selected.Index);
            indexes.Sort();
            indexes.Reverse();
            foreach (int index in indexes)
            {
                DataGridViewRow row = Rows[index];
                DataGridViewRowCancelEventArgs deleting = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow(deleting);
                if (deleting.Cancel) continue;
                if (DataSource != null)
                    BindingContext[DataSource, DataMember].RemoveAt(index);
                else
                    Rows.RemoveAt(index);
                OnUserDeletedRow(new DataGridViewRowEventArgs(row));
            }
        }
    }
}
