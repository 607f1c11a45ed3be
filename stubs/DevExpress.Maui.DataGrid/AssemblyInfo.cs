// Stand-in for DevExpress.Maui.DataGrid's XAML namespace: maps the datagrid schema URI to DevExpress.Maui.DataGrid.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui/datagrid", "DevExpress.Maui.DataGrid")]
