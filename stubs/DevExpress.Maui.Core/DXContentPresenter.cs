// Stand-in for DevExpress.Maui.Core.DXContentPresenter: a DXBorder that presents Content with ContentTemplate.
namespace DevExpress.Maui.Core;

public class DXContentPresenter : DXBorder
{
}
