/*
 * Editor handler base that passes its view wrapper, and optionally a property mapper, unchanged to
 * DXViewHandler.
 */
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;

namespace DevExpress.Maui.Editors.Internal {
    /// <summary>
    /// V is a MAUI view controller; N is a native Android view.
    /// </summary>
    public class EditorsHandler<V, N> : DXViewHandler<V, N>
        where V : Microsoft.Maui.Controls.View, IDXViewController
        where N : global::Android.Views.View {
        public EditorsHandler(DXViewWrapper<V, N> wrapper) : base(wrapper) {
        }
        public EditorsHandler(DXViewWrapper<V, N> wrapper, IPropertyMapper mapper) : base(wrapper, mapper) {
        }
    }
}
