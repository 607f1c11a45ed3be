/*
 * Hosts a MAUI editor control inside an Android view so a data form item can be edited with it.
 * The constructor takes the item's inner editor as Element, wraps it in a DXViewContainer and
 * subscribes to its focus-loss and property-change events. Configure then applies the item's
 * settings, copies AutomationId into the Android content description and calls the ConfigureEditor
 * hook for subclasses. Subclasses name the bindable property that holds the value, and reads and
 * resets go through it. Dispose detaches the handlers, clears Parent and disposes the container.
 */
using DevExpress.Android.Editors;
using DevExpress.Android.Editors.DataForm.Protocols;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors;
using EditBase = DevExpress.Android.Editors.EditBase;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm.Internal {
    abstract class DataFormEditorBase<TVirtualControl, AView> : DataFormAbstractEditorBase where TVirtualControl : View where AView : global::Android.Views.View {
        protected readonly DXViewContainer viewContainer;
        protected abstract BindableProperty EditorValueProperty { get; }
        public override global::Android.Views.View View => viewContainer;
        public TVirtualControl Element { get; }
        public override EditBase Edit {
            get {
                // When the hosted platform view is an EditBase it is returned directly; otherwise
                // the base implementation decides.
                if (viewContainer.PlatformView is EditBase editBase) {
                    return editBase;
                }
                return base.Edit;
            }
        }
        public DataFormEditorBase(global::Android.Content.Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) {
            Element = CreateEditor();
            // If the inner editor is not a TVirtualControl, Element is null, no container is made
            // and View returns null, which Configure checks for.
            if (Element != null) {
                viewContainer = new DXViewContainer(context, Element);
                Element.Unfocused += OnEditorLostFocus;
                Element.PropertyChanged += OnEditorPropertyChanged;
            }
        }
        protected override void ResetEditorValueCore() {
            Element.SetValue(EditorValueProperty, Item.GetValue());
        }
        public override void Configure() {
            Item.ConfigureEditor(Element);
            if(View != null) {
                View.ContentDescription = Element.AutomationId;
            }
            ConfigureEditor();
        }
        protected override object GetEditorValue() {
            return Element.GetValue(EditorValueProperty);
        }
        protected TVirtualControl CreateEditor() {
            // The as cast yields null rather than throwing when the item's editor has another
            // type.
            return Item.InnerEditor as TVirtualControl;
        }
        protected override string EditorValuePropertyName {
            get { return EditorValueProperty.PropertyName; }
        }
        protected override Element PropertyChangedTarget {
            get {
                return Element;
            }
        }
        protected virtual void ConfigureEditor() { }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(Element != null) {
                    Element.Unfocused -= OnEditorLostFocus;
                    Element.PropertyChanged -= OnEditorPropertyChanged;
                    // Clearing Parent detaches the element from its logical parent.
                    Element.Parent = null;
                }
                EditorErrorProvider = null;
                viewContainer?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
