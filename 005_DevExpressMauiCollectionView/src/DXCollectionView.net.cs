/*
 * Holds a static, writable flag for the cascade-update default, initially true.
 */
namespace DevExpress.Maui.CollectionView {
    internal static class DXCollectionViewTestInitializer {
        internal static bool AllowCascadeUpdateDefaultValue = true;
    }
}
