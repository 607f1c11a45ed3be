// Part of the stand-in for DevExpress's Android libraries: the base of the editors with a drop-down list (002's AutoCompleteEdit), an EditBase. No JVM: its members answer defaults.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/ItemsEditBase", DoNotGenerateAcw = true)]
	public abstract partial class ItemsEditBase : EditBase {
		protected ItemsEditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override DXCharacterCasing CharacterCasing { get => null; set { } }
		public override global::Java.Lang.ICharSequence DisplayTextFormatted => null;
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) { }
		protected override void UpdateClearImageVisibility () { }
		public virtual global::Android.Content.Res.ColorStateList ItemTextTint { get; set; }

		[Register ("dismissDropDown", "()V", "GetDismissDropDownHandler")]
		public virtual void DismissDropDown () { }
	}
}
