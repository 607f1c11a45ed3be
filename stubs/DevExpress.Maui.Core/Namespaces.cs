// Stand-in for DevExpress.Maui's root namespace: the app imports it (GlobalUsing.cs) but uses none of its types.
namespace DevExpress.Maui;

internal static class MauiNamespace
{
}
