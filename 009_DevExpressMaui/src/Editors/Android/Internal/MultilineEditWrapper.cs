/*
 * Adapts a MAUI MultilineEdit to the Android native multiline editor on top of the shared
 * text-editor wrapper. It adds minimum and maximum line counts, autofill hints and multi-line
 * keyboard handling. UpdateAll pushes these after the base properties; UpdateValue handles them by
 * name and passes other names to the base.
 */
namespace DevExpress.Maui.Editors.Android.Internal {
    using DevExpress.Android.Editors;
    using DevExpress.Maui.Controls.Android.Internal;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Platform;
    using MultilineEdit = DevExpress.Maui.Editors.MultilineEdit;

    class MultilineEditWrapper : TextEditBaseWrapper<MultilineEdit, DevExpress.Android.Editors.MultilineEdit, DevExpress.Maui.Editors.Internal.IEditController> {
        /// <summary>
        /// MaskClass strips flags such as TextFlagMultiLine and keeps only the input class. Plain
        /// text gets no IME action, so the keyboard offers no action key. Other classes, such as
        /// number or phone, get Done.
        /// </summary>
        protected override global::Android.Views.InputMethods.ImeAction DefaultImeOptions {
            get {
                if((Control.InputType & global::Android.Text.InputTypes.MaskClass) == global::Android.Text.InputTypes.ClassText)
                    return global::Android.Views.InputMethods.ImeAction.None;
                return global::Android.Views.InputMethods.ImeAction.Done;
            }
        }

        public override DevExpress.Android.Editors.MultilineEdit CreateNativeView() {
            return new DevExpress.Android.Editors.MultilineEdit(Context);
        }
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(MultilineEdit.MinLineCount):
                    UpdateMinLineCount();
                    break;
                case nameof(MultilineEdit.MaxLineCount):
                    UpdateMaxLineCount();
                    break;
                case nameof(MultilineEdit.AutofillContentType):
                    UpdateAutofillHints();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateMinLineCount();
            UpdateMaxLineCount();
            // Autofill is touched only when AutofillContentType was explicitly set, leaving
            // default views with their platform autofill state.
            if(Element.IsSet(MultilineEdit.AutofillContentTypeProperty)) {
                UpdateAutofillHints();
            }
        }
        void UpdateMinLineCount() {
            Control.MinLineCount = Element.MinLineCount;
        }
        void UpdateMaxLineCount() {
            Control.MaxLineCount = Element.MaxLineCount;
        }
        /// <summary>
        /// Skipped below API level 26, where autofill hints do not exist. An empty hint marks the
        /// view as not important for autofill.
        /// </summary>
        void UpdateAutofillHints() {
            if(Control == null || (int)global::Android.OS.Build.VERSION.SdkInt < 26)
                return;
            var autofillHint = AutofillContentTypeExtensions.ToAutofillHints(Element.AutofillContentType);
            Control.SetAutofillHints(autofillHint);
            Control.ImportantForAutofill = string.IsNullOrEmpty(autofillHint) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }
        protected override void UpdateKeyboard() {
            // The multi-line flag is ORed onto whatever the keyboard maps to, so every keyboard
            // type still allows several lines. UpdateReturnType follows because DefaultImeOptions
            // depends on the new InputType.
            Control.InputType = Element.Keyboard.ToInputType() | global::Android.Text.InputTypes.TextFlagMultiLine;
            UpdateReturnType();
        }
        /// <summary>
        /// Unspecified and None actions return false so the key press is left unhandled; any other
        /// action goes to the base handling.
        /// </summary>
        protected override bool HandleOnEditorAction([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId) {
            if(actionId == global::Android.Views.InputMethods.ImeAction.Unspecified || actionId == global::Android.Views.InputMethods.ImeAction.None)
                return false;
            return base.HandleOnEditorAction(actionId);
        }
    }
}
