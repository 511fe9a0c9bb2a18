/*
 * A DataGridView that, when ActivateEnterAsTab is set, makes Enter act like Tab. Enter moves right
 * to the next visible, editable cell. After the last column it wraps to the FirstColumns column of
 * the next row. The same Enter logic runs in both ProcessDialogKey and OnKeyDown, and both defer
 * to getAllowCell for the target. MoveBack and getAllowedColumn search leftward, skipping
 * read-only or hidden columns.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.CustomControl
{
    class CustomDataGrid : DataGridView
    {
        public bool ActivateEnterAsTab { get; set; }
        /// <summary>
        /// Column name looked up by getAllowCell when the rightward search runs past the last
        /// column; it picks the cell taken in the following row.
        /// </summary>
        public string FirstColumns { get; set; }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning true consumes Enter, so the base grid never applies its own Enter
            // handling.
            if (this.ActivateEnterAsTab && keyData == Keys.Return)
            {
                // Set Column Index
                int ColumnIndex = this.CurrentCell.ColumnIndex;
                int RowIndex = this.CurrentCell.RowIndex;

                // On the new row Enter moves nowhere but is still consumed.
                if (!(RowIndex == NewRowIndex))
                {
                    // Check if this current column is last col or not
                    if (ColumnIndex == Columns.Count - 1)
                    {
                        // if current column is last col then set column index to first col
                        // and RowIndex to next row
                        ColumnIndex = -1;
                        // With 5 columns and the cursor at column 4 of row 2, the search starts at
                        // column 0 of row 3.
                        RowIndex = RowIndex + 1;
                    }
                    // Move to the next allowed cell
                    this.CurrentCell = this.getAllowCell(ColumnIndex + 1, RowIndex);
                }

                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.ActivateEnterAsTab && e.KeyData == Keys.Return )
            {
                // Set Column Index
                int ColumnIndex = this.CurrentCell.ColumnIndex;
                int RowIndex = this.CurrentCell.RowIndex;

                if (!(RowIndex == NewRowIndex))
                {
                    // Check if this current column is last col or not
                    if (ColumnIndex == Columns.Count - 1)
                    {
                        // if current column is last col then set column index to first col
                        // and RowIndex to next row
                        ColumnIndex = -1;
                        RowIndex = RowIndex + 1;
                    }
                    // Move to the next allowed cell
                    this.CurrentCell = this.getAllowCell(ColumnIndex + 1, RowIndex);
                }
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Skips read-only or hidden columns starting at C. If one is found, returns cell (C, R),
        /// or the current cell when R is past the last row. If none is found, returns the
        /// FirstColumns cell in the row after the current cell, or the current cell on the last
        /// row.
        /// </summary>
        public DataGridViewCell getAllowCell(int C, int R)
        {
            DataGridViewCell cx = null;
            bool intro = false;
            while (true)
            {
                if (C < this.Columns.Count)
                {
                    if (this.Columns[C].ReadOnly == true || this.Columns[C].Visible == false)
                        C++;
                    else
                    {
                        break;
                    }
                }
                else
                {
                    intro = true;
                    // This branch counts rows from CurrentCell.RowIndex, not from R.
                    cx = this.CurrentCell.RowIndex + 1 < this.RowCount ? this[Columns[FirstColumns].Index, this.CurrentCell.RowIndex + 1] : this.CurrentCell;
                    break;
                }
            }
            if(!intro)
            cx = R < this.RowCount ? this[C, R] : this.CurrentCell;
            return cx;
        }

        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            // Entering a read-only column clears the selection highlight of the current cell.
            if (Columns[e.ColumnIndex].ReadOnly == true) this.CurrentCell.Selected = false;

            base.OnCellEnter(e);
        }

        /// <summary>
        /// Returns the nearest visible, editable column left of the current one. If none exists it
        /// returns current index minus one: from column 0 that gives -1; from column 3, with column
        /// 2 read-only and column 1 editable, it gives 1.
        /// </summary>
        public int getAllowedColumn()
        {
            int ColumnIndex = this.CurrentCell.ColumnIndex - 1;
            int v = ColumnIndex;
            while (true)
            {
                if (ColumnIndex < 0)
                    break;
                if (Columns[ColumnIndex].ReadOnly == true || Columns[ColumnIndex].Visible == false)
                    ColumnIndex--;
                else
                {
                    v = ColumnIndex;
                    break;
                }
            }
            return v;
        }

        public void MoveBack()
        {
            int ColumnIndex = this.CurrentCell.ColumnIndex - 1;
            int v = ColumnIndex;
            while (true)
            {
                if (ColumnIndex < 0)
                    break;
                if (Columns[ColumnIndex].ReadOnly == true || this.Columns[ColumnIndex].Visible == false)
                    ColumnIndex--;
                else
                {
                    v = ColumnIndex;
                    break;
                }
            }

            // Moves only to a valid, editable, visible column, so a failed search leaves the
            // current cell unchanged.
            if (v >= 0 && (this.Columns[v].Visible == true && this.Columns[v].ReadOnly == false)) CurrentCell = this[v, CurrentCell.RowIndex];
        }
    }
}
