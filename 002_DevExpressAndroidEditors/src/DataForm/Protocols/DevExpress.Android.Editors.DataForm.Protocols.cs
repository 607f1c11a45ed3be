/*
 * Exposes two Java types to managed code as thin proxies: a size descriptor that holds a float
 * size, an integer minimum and maximum and two flags, with a companion object of factory methods,
 * and a three-valued label-position enum. Every member forwards to Java through a static
 * JniPeerMembers table per class, keyed by strings that join a JNI name and signature, so each
 * read or call crosses the JNI boundary and nothing is cached on the managed side. Java objects
 * that come back are wrapped by GetObject with TransferLocalRef, which hands the returned local
 * reference to the wrapper. The companion instance and the enum constants are read from Java
 * static fields on each access.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm.Protocols {
	/// <summary>
	/// Maps this class to the existing Java class of that name; DoNotGenerateAcw means no Java
	/// wrapper class is generated for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXSize", DoNotGenerateAcw=true)]
	public sealed class DXSize : global::Java.Lang.Object {
		/// <summary>
		/// Resolves and caches field and method IDs for the Java class. Each member below looks
		/// itself up by its name.signature string, so a mismatch with the Java class fails only
		/// when that member is first used, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXSize", typeof (DXSize));

		[Register ("Companion")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.DXSize.CompanionStatic Companion {
			get {
				// The id joins the static field name with its JNI type descriptor; the property
				// reads the field anew on every access rather than keeping the companion in a
				// managed field.
				const string __id = "Companion.Lcom/devexpress/editors/dataForm/protocols/DXSize$Companion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				var __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXSize.CompanionStatic> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Handle of the Java class reference held by _members; new hides the class_ref inherited
		/// from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own table so the base-class machinery resolves members against
			// this Java class rather than against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// these bindings belong to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object when one crosses into managed code; transfer says whether
		/// the new wrapper takes over the given reference.
		/// </summary>
		internal DXSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DXSize () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this instance is already bound to a Java object, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance obtains the Java object for the runtime type, SetHandle
				// binds it to this wrapper and takes over the local reference, and
				// FinishCreateInstance completes construction; the signature string must be the
				// same in both calls.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(FIIZZ)V", "")]
		public unsafe DXSize (float size, int minSize, int maxSize, bool isStar, bool isAuto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are stored in the order of the signature FIIZZ: float, int, int,
				// boolean, boolean. new DXSize(1.5f, 10, 200, false, true) fills the slots as 1.5,
				// 10, 200, false, true; swapping minSize and maxSize would pass silently, because
				// both are ints.
				JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [5];
				__jniArgs [0] = new JniArgumentValue (size);
				__jniArgs [1] = new JniArgumentValue (minSize);
				__jniArgs [2] = new JniArgumentValue (maxSize);
				__jniArgs [3] = new JniArgumentValue (isStar);
				__jniArgs [4] = new JniArgumentValue (isAuto);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(FIIZZ)V", this.GetType (), __jniArgs);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FIIZZ)V", this, __jniArgs);
			} finally {
			}
		}

		public unsafe bool IsAuto {
			[Register ("isAuto", "()Z", "")]
			get {
				try {
					// A nonvirtual call runs the method declared on this Java class directly; the
					// value is fetched from Java on every read.
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAuto.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		public unsafe bool IsStar {
			[Register ("isStar", "()Z", "")]
			get {
				try {
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isStar.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		public unsafe int MaxSize {
			[Register ("getMaxSize", "()I", "")]
			get {
				try {
					// Reads getMaxSize on each access; the range check between min and max, if
					// any, lives on the Java side.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaxSize.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		public unsafe int MinSize {
			[Register ("getMinSize", "()I", "")]
			get {
				try {
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinSize.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Size is the only property with a setter here; the other four values can only be varied
		/// by building a new object through Copy or a constructor.
		/// </summary>
		public unsafe float Size {
			[Register ("getSize", "()F", "")]
			get {
				try {
					float __ret = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getSize.()F", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setSize", "(F)V", "")]
			set {
				try {
					JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [1];
					// The float is passed unchanged as the single JNI argument matching the (F)V
					// signature of setSize.
					__jniArgs [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSize.(F)V", this, __jniArgs);
				} finally {
				}
			}
		}

		/// <summary>
		/// The componentN methods follow the Kotlin data-class convention; their return types F, I,
		/// I, Z, Z match the constructor's FIIZZ order, so Component1 through Component5 yield the
		/// same values as Size, MinSize, MaxSize, IsStar and IsAuto.
		/// </summary>
		[Register ("component1", "()F", "")]
		public unsafe float Component1 ()
		{
			try {
				float __ret = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component1.()F", this, null);
				return __ret;
			} finally {
			}
		}

		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			try {
				int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component2.()I", this, null);
				return __ret;
			} finally {
			}
		}

		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			try {
				int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component3.()I", this, null);
				return __ret;
			} finally {
			}
		}

		[Register ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			try {
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			try {
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		[Register ("copy", "(FIIZZ)Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
		public unsafe global::DevExpress.Android.Editors.DataForm.Protocols.DXSize Copy (float size, int minSize, int maxSize, bool isStar, bool isAuto)
		{
			try {
				// All five values must be supplied, since this entry point takes no defaults. To
				// change only the maximum, pass the current values for the rest, e.g. Copy(s.Size,
				// s.MinSize, 500, s.IsStar, s.IsAuto); the Java result is wrapped and ownership of
				// its local reference goes to the wrapper.
				JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [5];
				__jniArgs [0] = new JniArgumentValue (size);
				__jniArgs [1] = new JniArgumentValue (minSize);
				__jniArgs [2] = new JniArgumentValue (maxSize);
				__jniArgs [3] = new JniArgumentValue (isStar);
				__jniArgs [4] = new JniArgumentValue (isAuto);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(FIIZZ)Lcom/devexpress/editors/dataForm/protocols/DXSize;", this, __jniArgs);
				global::DevExpress.Android.Editors.DataForm.Protocols.DXSize __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		[Register ("toSizeDefinition", "()Lcom/devexpress/editors/layout/SizeDefinition;", "")]
		public unsafe global::DevExpress.Android.Editors.Layout.SizeDefinition ToSizeDefinition ()
		{
			try {
				// The conversion to the layout SizeDefinition type is computed entirely in Java;
				// this method only wraps the returned object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toSizeDefinition.()Lcom/devexpress/editors/layout/SizeDefinition;", this, null);
				global::DevExpress.Android.Editors.Layout.SizeDefinition __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.SizeDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}


		/// <summary>
		/// Wraps the Kotlin companion object of the size class; obtain the instance through
		/// DXSize.Companion instead of constructing one.
		/// </summary>
		[Register ("com/devexpress/editors/dataForm/protocols/DXSize$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// A separate table from the outer class's, keyed to the nested Java class, so its IDs
			/// resolve against the companion and not against the size class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXSize$Companion", typeof (CompanionStatic));
			internal static new IntPtr class_ref {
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
			/// Used when the companion instance read from the static field is wrapped for managed
			/// code.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The DefaultConstructorMarker parameter belongs to Kotlin's synthetic constructor
			/// signature, and this binding exposes it as an ordinary argument.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [1];
					// A null marker is passed as IntPtr.Zero, which JNI delivers to Java as null.
					__jniArgs [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __jniArgs);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __jniArgs);
				} finally {
					// Keeps the marker wrapper reachable until the Java call has returned, so its
					// handle, already copied into the argument buffer, cannot be released by
					// collection during the call.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			[Register ("auto", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			public unsafe global::DevExpress.Android.Editors.DataForm.Protocols.DXSize Auto ()
			{
				try {
					// Invoked on the companion instance with no arguments; the values of the
					// returned object are chosen by the Java method.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("auto.()Lcom/devexpress/editors/dataForm/protocols/DXSize;", this, null);
					global::DevExpress.Android.Editors.DataForm.Protocols.DXSize __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			[Register ("fixed", "(I)Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			public unsafe global::DevExpress.Android.Editors.DataForm.Protocols.DXSize Fixed (int size)
			{
				try {
					// The size argument is a JNI int, unlike the float Size property of the
					// result; how it maps onto the result's fields is decided in Java.
					JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [1];
					__jniArgs [0] = new JniArgumentValue (size);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fixed.(I)Lcom/devexpress/editors/dataForm/protocols/DXSize;", this, __jniArgs);
					global::DevExpress.Android.Editors.DataForm.Protocols.DXSize __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			[Register ("star", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			public unsafe global::DevExpress.Android.Editors.DataForm.Protocols.DXSize Star ()
			{
				try {
					// This overload and the next share the Java name star and differ only by
					// signature, so the id strings "()" and "(F)" pick which Java overload runs.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("star.()Lcom/devexpress/editors/dataForm/protocols/DXSize;", this, null);
					global::DevExpress.Android.Editors.DataForm.Protocols.DXSize __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			[Register ("star", "(F)Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			public unsafe global::DevExpress.Android.Editors.DataForm.Protocols.DXSize Star (float size)
			{
				try {
					JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [1];
					// The float goes through unchanged as the only argument of the (F) overload.
					__jniArgs [0] = new JniArgumentValue (size);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("star.(F)Lcom/devexpress/editors/dataForm/protocols/DXSize;", this, __jniArgs);
					global::DevExpress.Android.Editors.DataForm.Protocols.DXSize __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

		}
	}

	/// <summary>
	/// Wraps a Java enum; the three constants are exposed as static properties rather than as a C#
	/// enum, so values are Java objects and arrive through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/EditorLabelPosition", DoNotGenerateAcw=true)]
	public sealed class EditorLabelPosition : global::Java.Lang.Enum {
		/// <summary>
		/// Each constant, ValueOf and Values look themselves up through this table by name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/EditorLabelPosition", typeof (EditorLabelPosition));

		[global::Android.Runtime.Register ("LEFT")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition Left {
			get {
				const string __id = "LEFT.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				// Reads the Java static field LEFT on every access; a Java enum constant is a
				// single instance, so each read refers to the same Java object.
				var __v = _members.StaticFields.GetObjectValue (__id);
				var __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}


		[global::Android.Runtime.Register ("RIGHT")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition Right {
			get {
				const string __id = "RIGHT.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				// Same pattern as Left, reading the static field RIGHT.
				var __v = _members.StaticFields.GetObjectValue (__id);
				var __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}


		[global::Android.Runtime.Register ("TOP")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition Top {
			get {
				const string __id = "TOP.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				// Same pattern as Left, reading the static field TOP.
				var __v = _members.StaticFields.GetObjectValue (__id);
				var __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Handle of the Java enum class held by _members, hiding the one inherited from
				// Java.Lang.Enum.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points base-class calls at this enum's table instead of at java.lang.Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, ties these bindings to the Java enum class and this
			// managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant when GetObject brings one into managed code.
		/// </summary>
		internal EditorLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;", "")]
		public static unsafe global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition ValueOf (string? value)
		{
			// Creates a Java string as a local reference, which this method owns and must free.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __jniArgs = stackalloc JniArgumentValue [1];
				__jniArgs [0] = new JniArgumentValue (native_value);
				// This runs Java's static valueOf, which matches the exact constant name: "TOP"
				// yields Top, while "Top" or "top" makes Java throw IllegalArgumentException,
				// which then surfaces in managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;", __jniArgs);
				global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the Java string in finally so the local reference is released whether
				// valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("values", "()[Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;", "")]
		public static unsafe global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition[] Values ()
		{
			try {
				// Java's values() returns a new array on every call, so callers may modify the
				// result without affecting later calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;", null);
				// GetArray turns the Java array into a managed array of wrappers, taking over the
				// array's local reference.
				var __rsval = (global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.DataForm.Protocols.EditorLabelPosition));
				return __rsval;
			} finally {
			}
		}
	}
}
