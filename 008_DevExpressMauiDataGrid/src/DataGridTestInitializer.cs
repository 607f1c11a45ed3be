/*
 * Holds a static, writable default value for the cascade update flag.
 */
#nullable enable
namespace DevExpress.Maui.DataGrid {
    static class DataGridTestInitializer {
        internal static bool AllowCascadeUpdateDefaultValue = true;
    }
}
