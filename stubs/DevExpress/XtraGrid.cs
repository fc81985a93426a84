// Stand-in for DevExpress.XtraGrid (DevExpress is served by no registry here): a DataGridView
// that shows the rows of the DataTable in its DataSource.
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
    }
}
