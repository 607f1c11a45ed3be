/*
 * Shared Android wrapper for item-based editors. Setup asks the subclass for a collection view
 * owner and gives it to the control, so Setup must run before any code that reads
 * CollectionViewOwner. Connect and Disconnect add and remove a SelectionChanged handler on the
 * element, which refreshes the clear icon. UpdateValue handles the item template,
 * KeepFocusOnItemSelection and keyboard itself, and UpdateAll reapplies the last two after the
 * base values.
 */
using DevExpress.Android.Editors;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Android.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Platform;
using AView = Android.Views.View;
using PointF = Microsoft.Maui.Graphics.Point;

namespace DevExpress.Maui.Editors.Android.Internal {
    using DevExpress.Android.Editors.Popupmanagers;
    using DevExpress.Maui.Core.Internal;
    using DevExpress.Maui.Editors.Internal;
    using Microsoft.Maui.Controls.Handlers.Items;
    using Microsoft.Maui.Graphics;
    using AContext = global::Android.Content.Context;

    internal abstract class ItemsEditBaseWrapper<TEditElement, TEditControl, TController> :
            EditBaseWrapper<TEditElement, TEditControl, TController>
        where TEditElement : ItemsEditBase, TController
        where TEditControl : DevExpress.Android.Editors.ItemsEditBase
        where TController : IEditController {
        protected VisualElement CustomInternalEditor { get; set; }
        protected AView NativeCustomInternalEditor { get; set; }
        protected ICollectionViewOwner CollectionViewOwner { get; private set; }

        public override void Setup() {
            base.Setup();
            CollectionViewOwner = GetCollectionViewOwnerWrapper(Element, Context);
            Control.CollectionViewOwner = CollectionViewOwner;
        }
        public override void Connect() {
            base.Connect();
            Element.SelectionChanged += OnSelectionChanged;
        }

        /// <summary>
        /// The owner and the handler are detached before base.Disconnect runs, the reverse of the
        /// order used in Connect.
        /// </summary>
        public override void Disconnect() {
            Control.CollectionViewOwner = null;
            Element.SelectionChanged -= OnSelectionChanged;
            base.Disconnect();
        }

        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(ItemsEditBase.ItemTemplate):
                    OnItemTemplateChanged();
                    break;
                case nameof(ItemsEditBase.KeepFocusOnItemSelection):
                    UpdateKeepFocusOnItemSelection();
                    break;
                case nameof(ItemsEditBase.Keyboard):
                    UpdateKeyboard();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        public override void UpdateAll() {
            base.UpdateAll();
            UpdateKeyboard();
            UpdateKeepFocusOnItemSelection();
        }

        protected override ItemsEditBaseActualAppearance ActualAppearance =>
            (ItemsEditBaseActualAppearance)base.ActualAppearance;
        /// <summary>
        /// Refreshes the element's collection view template with false as the argument. Subclasses
        /// extend this, as the autocomplete wrapper does to reapply appearance.
        /// </summary>
        protected virtual void OnItemTemplateChanged() {
            Element.UpdateCollectionViewItemTemplate(false);
        }

        protected virtual void OnSelectionChanged(object sender, System.EventArgs e) {
            UpdateClearIconVisibility();
        }
        protected abstract ICollectionViewOwner
            GetCollectionViewOwnerWrapper(TEditElement element, AContext context);

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the icon shows when the mode is Always, or
        /// when the mode is VisibleWhenEditValueIsSet and the owner has a value. Visibility changes
        /// only while a drawable is present. The enabled state needs both an enabled control and a
        /// value, whatever the visibility mode.
        /// </summary>
        protected void UpdateClearIconVisibility() {
            bool isClearIconVisible = Element.ActualAppearance.ClearIconVisibility == IconVisibility.Always
              || Element.ActualAppearance.ClearIconVisibility == IconVisibility.VisibleWhenEditValueIsSet
                  && CollectionViewOwner.HasValue;
            if(Control?.ClearImage?.Drawable != null) {
                Control.ClearImage.Visibility = isClearIconVisible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
            }
            Control.ClearImage.Enabled = Control.Enabled && CollectionViewOwner.HasValue;
        }

        void UpdateKeepFocusOnItemSelection() {
            Control.KeepFocusOnItemSelection = Element.KeepFocusOnItemSelection;
        }

        void UpdateKeyboard() {
            // Keyboard changes the control's InputType, which sets the kind of soft keyboard
            // Android shows.
            Control.InputType = Element.Keyboard.ToInputType();
        }
    }
}
