/*
 * Android wrapper for input chip groups that adds editor minimum-size handling on top of the
 * shared chip-group wrapper. It supplies its own view provider and exposes the appearance as the
 * input-group type. When the editor's minimum width or height changes, it sizes the editor view;
 * all other properties go to the base.
 */
using Android.Content;
using Android.Views;
using Microsoft.Maui.Platform;
using DevExpress.Android.CollectionView;

using PAColorExtensions = Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions;
using PAViewExtensions = DevExpress.Maui.Controls.Android.Internal.ViewExtensions;
using DevExpress.Maui.Controls.Android.Internal;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors.Internal {
    public class InputChipGroupWrapper : BaseChipGroupWrapper<InputChipGroup> {
        internal override CGViewProvider<InputChipGroup> CreateViewProvider(Context context) {
            return new InCGViewProvider(this, context);
        }

        /// <summary>
        /// The cast assumes the base appearance is the input-group type; any other type throws
        /// InvalidCastException.
        /// </summary>
        protected override InputChipGroupActualAppearance ActualAppearance { get => (InputChipGroupActualAppearance)base.ActualAppearance; }

        protected override void ApplyPropertyChange(string propertyName) {
            switch(propertyName) {
                case nameof(ActualAppearance.EditorMinimumWidth): {
                    // The editor view sits right after the chips, at index Chips.Count; with three
                    // chips it is at index 3. It gets match-parent layout parameters before its
                    // pixel minimum is set.
                    var nativeEditor = viewProvider.GetViewByIndex(Element.Chips.Count);
                    nativeEditor.LayoutParameters = new ViewGroup.LayoutParams(-1, -1);
                    nativeEditor.SetMinimumWidth((int)Context.ToPixels(ActualAppearance.EditorMinimumWidth));
                    break;
                }
                case nameof(ActualAppearance.EditorMinimumHeight): {
                    var nativeEditor = viewProvider.GetViewByIndex(Element.Chips.Count);
                    nativeEditor.LayoutParameters = new ViewGroup.LayoutParams(-1, -1);
                    nativeEditor.SetMinimumHeight((int)Context.ToPixels(ActualAppearance.EditorMinimumHeight));
                    break;
                }
                default:
                    base.ApplyPropertyChange(propertyName);
                    break;
            }
        }
    }
}
