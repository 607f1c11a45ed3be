// Part of the DevExpress.Maui.DataGrid stand-in: the grid's light and dark theme dictionaries, which ThemeResourceProvider (008) builds once
// each. The stand-in's grid draws with the app's own colours and appearances, so they hold no keys.
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataGrid.Internal;

public class LightTheme : ResourceDictionary
{
}

public class DarkTheme : ResourceDictionary
{
}
