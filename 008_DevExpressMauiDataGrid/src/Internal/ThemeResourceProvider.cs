/*
 * Creates the light and dark theme dictionaries lazily on first access, then returns the same
 * cached instance on every later access.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataGrid.Internal {
    static class ThemeResourceProvider {
        static ResourceDictionary? lightTheme;
        static ResourceDictionary? darkTheme;

        public static ResourceDictionary LightTheme => lightTheme ?? (lightTheme = new LightTheme());
        public static ResourceDictionary DarkTheme => darkTheme ?? (darkTheme = new DarkTheme());
    }
}
