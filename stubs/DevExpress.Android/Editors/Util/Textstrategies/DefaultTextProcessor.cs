// Part of the stand-in for DevExpress's Android libraries: the text processor whose ActualStartAndCount the text processors answer.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Util.Textstrategies {
	[Register ("com/devexpress/editors/utils/textstrategies/DefaultTextProcessor", DoNotGenerateAcw = true)]
	public partial class DefaultTextProcessor : global::Java.Lang.Object {
		protected DefaultTextProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/devexpress/editors/utils/textstrategies/DefaultTextProcessor$ActualStartAndCount", DoNotGenerateAcw = true)]
		public sealed partial class ActualStartAndCount : global::Java.Lang.Object {
			internal ActualStartAndCount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
