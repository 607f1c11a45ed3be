// Part of the stand-in for DevExpress's Android libraries: the interface that ITextProcessorInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Util.Textstrategies {
	[Register ("com/devexpress/editors/utils/textstrategies/TextProcessor", "", "DevExpress.Android.Editors.Util.Textstrategies.ITextProcessorInvoker")]
	public partial interface ITextProcessor : IJavaObject, IJavaPeerable {
		DevExpress.Android.Editors.DXCharacterCasing CharacterCasing { get; set; }
		bool HasFocus { get; set; }
		bool HasPlaceholder { get; set; }
		bool IsViewUpdateRequired { get; }
		int SelectionEnd { get; set; }
		int SelectionStart { get; set; }
		bool ShouldReplaceEditorText { get; set; }
		global::Java.Lang.ICharSequence? TextFormatted { get; }
		bool AfterTextChanged (global::Android.Text.IEditable s);
		void ApplyDisplayText (global::Android.Text.IEditable target);
		void BeforeTextChanged (global::Java.Lang.ICharSequence s, int start, int count, int after);
		DefaultTextProcessor.ActualStartAndCount GetActualStartAndCount (global::Java.Lang.ICharSequence currentValue, global::Java.Lang.ICharSequence newValue, int start, int before, int count);
		void OnTextChanged (global::Java.Lang.ICharSequence s, int start, int before, int count);
		bool SetText (global::Java.Lang.ICharSequence? value);
	}
}
