/*
 * Contract for producing a list of grid columns on request.
 */
using System.Collections.Generic;

namespace DevExpress.Maui.DataGrid {
    public interface IGridColumnsProvider {
        IList<GridColumn> GenerateColumns();
    }
}
