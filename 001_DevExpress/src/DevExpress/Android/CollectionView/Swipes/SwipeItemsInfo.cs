/*
 * Wraps a Java object that holds three lists: swipe item container views, sizes and colors.
 * Managed code can build one and read the lists back. The public constructor turns each managed
 * list into a temporary Java list and creates the Java object from them, then frees those
 * temporary references. The getters call the Java accessors and wrap each list that comes back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipeItemsInfo", DoNotGenerateAcw=true)]
	public sealed class SwipeItemsInfo : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to its Java class. The constructor and every getter find their Java
		/// method through this table by name and JNI signature, so a signature string that no
		/// longer matches the Java side fails at run time, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipeItemsInfo", typeof (SwipeItemsInfo));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the same peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		internal SwipeItemsInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe SwipeItemsInfo (IList<SwipeItemContainerView>? views, IList<Java.Lang.Integer>? sizes, IList<Java.Lang.Integer>? colors)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists and this managed peer is
			// being attached to it, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed list becomes a local Java list reference that the Java constructor can
			// take; the finally block deletes all three whether construction succeeds or throws.
			IntPtr native_views = global::Android.Runtime.JavaList<SwipeItemContainerView>.ToLocalJniHandle (views);
			IntPtr native_sizes = global::Android.Runtime.JavaList<Java.Lang.Integer>.ToLocalJniHandle (sizes);
			IntPtr native_colors = global::Android.Runtime.JavaList<Java.Lang.Integer>.ToLocalJniHandle (colors);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_views);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_sizes);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_colors);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", this.GetType (), __args);
				// The handle is attached between the start and finish steps, so this wrapper
				// already owns the new local reference when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_views);
				JNIEnv.DeleteLocalRef (native_sizes);
				JNIEnv.DeleteLocalRef (native_colors);
				// Keeps the managed lists reachable until the JNI calls above have returned.
				global::System.GC.KeepAlive (views);
				global::System.GC.KeepAlive (sizes);
				global::System.GC.KeepAlive (colors);
			}
		}

		public unsafe IList<Java.Lang.Integer>? Colors {
			[global::Android.Runtime.Register ("getColors", "()Ljava/util/List;", "")]
			get {
				const string __id = "getColors.()Ljava/util/List;";
				try {
					// Each read makes a fresh Java call; the returned local reference is handed to
					// the list wrapper, which takes ownership of it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe IList<Java.Lang.Integer>? Sizes {
			[global::Android.Runtime.Register ("getSizes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSizes.()Ljava/util/List;";
				try {
					// Same pattern as Colors, against the Java getSizes accessor.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe IList<SwipeItemContainerView>? Views {
			[global::Android.Runtime.Register ("getViews", "()Ljava/util/List;", "")]
			get {
				const string __id = "getViews.()Ljava/util/List;";
				try {
					// Same pattern again; the elements are wrapped as container views.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<SwipeItemContainerView>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
