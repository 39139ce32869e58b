namespace BELDEREN.Controls.Grid
{
    /// <summary>
    /// The project's grid control.
    /// </summary>
    public class BELDERENGeneralGrid : DevExpress.XtraGrid.GridControl
    {
    }
}

namespace BELDEREN.Controls.Grid.Views
{
    /// <summary>
    /// The project's grid view.
    /// </summary>
    public class GeneralGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}
