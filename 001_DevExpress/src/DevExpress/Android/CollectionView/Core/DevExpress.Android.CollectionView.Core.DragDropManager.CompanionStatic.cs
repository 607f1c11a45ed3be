/*
 * Wraps the Java companion object nested in DragDropManager so managed code can hold it as a
 * Java.Lang.Object peer. A static member table names the Java class once. The class reference and
 * threshold properties the runtime reads all come from that table. One constructor adopts an
 * existing Java reference, and the other creates a new Java instance through JNI, binding the
 * handle before construction is finished.
 */
using System;
using Android.Runtime;
using System.Data.Common;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using DevExpress.Android.Core;

namespace DevExpress.Android.CollectionView.Core {
	public partial class DragDropManager
	{
		[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/DragDropManager$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {

			/// <summary>
			/// Resolved once per type and shared by every instance; class_ref, JniPeerMembers and
			/// ThresholdClass all read the same Java class handle from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/core/DragDropManager$Companion", typeof (CompanionStatic));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberDeclarationsShouldMatchApiXml", "*")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberDeclarationsShouldMatchApiXml", "*")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberDeclarationsShouldMatchApiXml", "*")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java reference already exists; transfer says whether this wrapper takes
			/// ownership of that reference.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager.Companion']/constructor[@name='DragDropManager.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java peer is already attached, so the constructor
				// returns without creating a second Java object.
				if (base.Handle != IntPtr.Zero)
					return;

				try {
					 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed as a zero handle; the single slot matches the one
					// parameter in the signature.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance returns the new Java reference for the runtime type,
					// SetHandle takes ownership of that local reference, and FinishCreateInstance
					// completes construction, so the handle is bound before that last step.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
				      // Keeps the marker's managed peer reachable until the JNI calls have used
				      // its handle, even if construction throws.
				      GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
