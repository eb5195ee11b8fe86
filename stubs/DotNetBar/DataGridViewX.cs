// Stand-in for the DataGridViewX control of the DevComponents DotNetBar library, which no
// package registry serves: a DataGridView under the name the channel grid uses.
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
    }
}
