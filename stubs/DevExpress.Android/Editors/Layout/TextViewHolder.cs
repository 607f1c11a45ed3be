// Part of the stand-in for DevExpress's Android libraries: the ViewHolder of an editor's text views (label, prefix, suffix, the editor itself).
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Layout {
	[Register ("com/devexpress/editors/layout/TextViewHolder", DoNotGenerateAcw = true)]
	public partial class TextViewHolder : ViewHolder {
		protected TextViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
