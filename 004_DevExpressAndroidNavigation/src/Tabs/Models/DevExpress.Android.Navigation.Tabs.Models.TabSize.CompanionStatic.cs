/*
 * Wraps the Java companion object of the tab-size model so managed code can call its factory
 * methods over JNI. Each factory packs its arguments into a stack buffer and calls the Java method
 * on this companion instance, non-virtually, by name and JNI signature through the shared _members
 * table. It then turns the returned local reference into a managed TabSize. TabSize.Companion
 * returns an instance that wraps the Java static field; the public constructor instead creates a
 * new Java companion object. Beyond the Java handle held by the base class, no state is kept on
 * the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	public partial class TabSize {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']"
		[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/TabSize$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
		
			/// <summary>
			/// JNI class handle of the companion class, resolved through _members; it is the same
			/// value that ThresholdClass returns.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table keyed by the JNI class name and this managed type. Every constructor,
			/// method call and class lookup in this class goes through it, so the class name string
			/// must match the one in the Register attribute on the class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression is added since it is incorrectly detected that '_members' is never used.")]
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/navigation/tabs/models/TabSize$Companion", typeof (CompanionStatic));

			/// <summary>
			/// Hands the shared member table to the Java.Lang.Object base, so calls the base makes
			/// resolve against this Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression is added since it is incorrectly detected that 'JniPeerMembers' is never used.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports this binding's Java class handle to the base class; it reads the same
			/// _members as class_ref, so the two stay consistent.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass, taken from the same member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object handle instead of creating one; transfer says whether
			/// this wrapper takes over the JNI reference it is given.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/constructor[@name='TabSize.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is non-zero only when this peer was already bound to a Java object before
				// the body runs; in that case no second Java object is created.
				if (Handle != IntPtr.Zero) {
					return;
				}

				try {
					// One-slot argument buffer on the stack; it needs no heap allocation and is
					// released when the constructor returns.
					JniArgumentValue* __parameters = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as a null reference (IntPtr.Zero); otherwise
					// its own Java handle is passed.
					__parameters [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The signature string selects the Java constructor that takes the marker; it
					// has to match the Register attribute above the constructor.
					var __id_result = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __parameters);
					// SetHandle has to run before FinishCreateInstance, which receives this and so
					// needs the Java handle already bound; TransferLocalRef makes the wrapper take
					// over the local reference.
					SetHandle (__id_result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __parameters);
				} finally {
					// Only the marker's raw handle went into the buffer, so the managed marker is
					// kept reachable until the JNI calls are done; otherwise it could be collected
					// mid-call.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='Auto' and count(parameter)=0]"
			[Register ("Auto", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Auto ()
			{
				try {
					// A zero-argument call, so the argument buffer is null; the method is invoked
					// non-virtually on this companion instance.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("Auto.()Lcom/devexpress/navigation/tabs/models/TabSize;", this, null);
					// GetObject wraps the returned local reference and takes ownership of it. The
					// ! only silences the nullable warning: a null result from Java still comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='Auto' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("Auto", "(FF)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Auto (float minSize, float maxSize)
			{
				try {
					// The slot order has to follow the Java parameter order. Both values are
					// floats, so swapping the slots would compile and silently exchange min and
					// max.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (minSize);
					__args [1] = new JniArgumentValue (maxSize);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("Auto.(FF)Lcom/devexpress/navigation/tabs/models/TabSize;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='Fixed' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("Fixed", "(F)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Fixed (float size)
			{
				try {
					// The single float goes into slot 0 as the size; the (F) signature selects
					// this overload.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (size);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("Fixed.(F)Lcom/devexpress/navigation/tabs/models/TabSize;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='Fixed' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
			[Register ("Fixed", "(FFF)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Fixed (float size, float minSize, float maxSize)
			{
				try {
					// Three float slots in the order size, minSize, maxSize. For example,
					// Fixed(100f, 50f, 200f) fills them with 100, 50 and 200 and calls the (FFF)
					// Java method.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (size);
					__args [1] = new JniArgumentValue (minSize);
					__args [2] = new JniArgumentValue (maxSize);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("Fixed.(FFF)Lcom/devexpress/navigation/tabs/models/TabSize;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='Star' and count(parameter)=0]"
			[Register ("Star", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Star ()
			{
				try {
					// Same zero-argument pattern as Auto(); only the Java method name differs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("Star.()Lcom/devexpress/navigation/tabs/models/TabSize;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='Star' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("Star", "(F)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Star (float size)
			{
				try {
					// The one-float Star overload sends its value as size. The two-float overload
					// below sends minSize and maxSize instead, and the signature string tells them
					// apart.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (size);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("Star.(F)Lcom/devexpress/navigation/tabs/models/TabSize;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='Star' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("Star", "(FF)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Star (float minSize, float maxSize)
			{
				try {
					// Slot 0 is minSize and slot 1 is maxSize, matching the (FF) Java overload; no
					// size value is passed.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (minSize);
					__args [1] = new JniArgumentValue (maxSize);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("Star.(FF)Lcom/devexpress/navigation/tabs/models/TabSize;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='Star' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
			[Register ("Star", "(FFF)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Star (float size, float minSize, float maxSize)
			{
				try {
					// Same three-slot layout as Fixed(size, minSize, maxSize), sent to the Java
					// Star method with the (FFF) signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (size);
					__args [1] = new JniArgumentValue (minSize);
					__args [2] = new JniArgumentValue (maxSize);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("Star.(FFF)Lcom/devexpress/navigation/tabs/models/TabSize;", this, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='createDefaultHorizontalTabSize' and count(parameter)=0]"
			[Register ("createDefaultHorizontalTabSize", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize CreateDefaultHorizontalTabSize ()
			{
				try {
					// No arguments; each call goes to Java again, since nothing is cached on the
					// managed side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createDefaultHorizontalTabSize.()Lcom/devexpress/navigation/tabs/models/TabSize;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize.Companion']/method[@name='createDefaultVerticalTabSize' and count(parameter)=0]"
			[Register ("createDefaultVerticalTabSize", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
			public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize CreateDefaultVerticalTabSize ()
			{
				try {
					// Same as the horizontal variant but calls the vertical Java method.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createDefaultVerticalTabSize.()Lcom/devexpress/navigation/tabs/models/TabSize;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

		}
	}
}
