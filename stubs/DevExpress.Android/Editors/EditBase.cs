// Part of the stand-in for DevExpress's Android libraries: the parts of EditBase that none of 002's four EditBase pieces holds (its peer members, UpdateAll, the Kotlin companion), in the generated form.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	public abstract partial class EditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EditBase", typeof (EditBase));

		[Register ("updateAll", "()V", "GetUpdateAllHandler")]
		public virtual unsafe void UpdateAll ()
		{
			const string __id = "updateAll.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("com/devexpress/editors/EditBase$Companion", DoNotGenerateAcw = true)]
		public sealed partial class CompanionStatic : global::Java.Lang.Object {
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
