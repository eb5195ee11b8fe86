// Stand-in for the DataGridViewX control of the DevComponents DotNetBar library, which no
// package registry serves: a DataGridView under the name the channel grid uses.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// On .NET a cell made writable inside a read-only row turns the row writable and its
        /// other cells read-only. Mono keeps the row read-only and refuses every cell of it, so
        /// the same change is made here before the edit begins.
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            DataGridViewCell cell = this.CurrentCell;
            if (cell != null && !cell.ReadOnly && cell.OwningRow.ReadOnly)
            {
                foreach (DataGridViewCell other in cell.OwningRow.Cells)
                {
                    other.ReadOnly = other != cell;
                }
                cell.OwningRow.ReadOnly = false;
            }
            return base.BeginEdit(selectAll);
        }

        /// <summary>
        /// Ctrl+V in an editing text box is pasted into the cells by the form's KeyDown handler,
        /// which shows it in the text box through OnCellValueChanged. Mono's text box would then
        /// paste the whole clipboard text again, tabs and line breaks included, so it is told the
        /// key is handled.
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            if (e.Control is TextBox)
            {
                e.Control.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                e.Control.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
            }
        }

        private static void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On .NET a value set from code on the cell being edited stays unless the user types
        /// again. Mono writes the editing control's old text back when the edit ends, so the
        /// control is given the new value here.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            DataGridViewCell cell = this.CurrentCell;
            if (this.IsCurrentCellInEditMode && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex
                && this.EditingControl.Text != Convert.ToString(cell.FormattedValue))
            {
                this.EditingControl.Text = Convert.ToString(cell.FormattedValue);
            }
        }

        /// <summary>
        /// Mono reports the pointer leaving the grid when a cell is redrawn under it while a cell
        /// is edited, and the grid reloads its channels when the pointer leaves; so the pointer
        /// leaves the grid here only when it is outside it.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (!this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                base.OnMouseLeave(e);
            }
        }
    }
}
