// Stand-in for DevExpress.Maui.Editors: the app imports the namespace (GlobalUsing.cs) but uses none of its types.
namespace DevExpress.Maui.Editors;

internal static class EditorsNamespace
{
}
