// Stand-in for the DataGridViewX control of the DevComponents DotNetBar library, which no
// package registry serves: a DataGridView under the name the channel grid uses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
    }
}
