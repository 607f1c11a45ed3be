// Part of the stand-in for DevExpress's Android libraries: the multi-line text editor that 009's MultilineEditWrapper shows. No JVM: it keeps
// what it is set to and draws nothing.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/MultilineEdit", DoNotGenerateAcw = true)]
	public partial class MultilineEdit : TextEditBase {
		protected MultilineEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public MultilineEdit (Context context) : base (context) { }

		public override DXCharacterCasing CharacterCasing { get => null; set { } }
		public override Java.Lang.ICharSequence DisplayTextFormatted => null;
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override Style.TextEditStyle Style => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) { }
		protected override void UpdateClearImageVisibility () { }

		public virtual int MinLineCount { get; set; }
		public virtual int MaxLineCount { get; set; }

	}
}
