/*
 * Binds the Java tab-size model class for managed code. Constructors create the Java object over
 * JNI, properties read its values through Java getters, and static factories call Java static
 * methods on the class itself. Every call goes through the one static _members table keyed by the
 * Java class name. The same factories also exist as instance methods on CompanionStatic, reached
 * through the Companion property, and both sets use identical method names and JNI signatures.
 * Size is the only property with a setter; all others are read-only from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/TabSize", DoNotGenerateAcw=true)]
	public sealed partial class TabSize : global::Java.Lang.Object {

	
		/// <summary>
		/// Reads the Java static field named Companion, by name and type descriptor, on every
		/// access, and wraps the returned local reference. Unlike the factory methods, this getter
		/// has no null-forgiving operator.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static global::DevExpress.Android.Navigation.Tabs.Models.TabSize.CompanionStatic Companion {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/navigation/tabs/models/TabSize$Companion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle for the Java TabSize class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for this class; the static factories use its StaticMethods, while the
		/// constructors and properties use its InstanceMethods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression is added since it is incorrectly detected that '_members' is never used.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/navigation/tabs/models/TabSize", typeof (TabSize));

		/// <summary>
		/// Gives the Java.Lang.Object base the member table of this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression is added since it is incorrectly detected that 'JniPeerMembers' is never used.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base class; it is the same value as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type reported to the base class, taken from the same member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper owns the JNI
		/// reference.
		/// </summary>
		internal TabSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/constructor[@name='TabSize' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TabSize () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is bound to a Java object, so the body
			// returns without creating another.
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {

				// The ()V constructor takes no arguments, so the argument buffer is null.
				var __id_52061a98 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before FinishCreateInstance, which is given this and needs
				// it; the wrapper takes over the local reference.
				SetHandle (__id_52061a98.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/constructor[@name='TabSize' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(FFFZZ)V", "")]
		public unsafe TabSize (float size, float minSize, float maxSize, bool isStar, bool isAuto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				// Five slots in Java parameter order: three floats, then the two flags as JNI
				// booleans. For example, new TabSize(120f, 80f, 200f, false, false) fills them
				// with 120, 80, 200, false and false and calls the (FFFZZ)V constructor.
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [5];
				__parameters [0] = new JniArgumentValue (size);
				__parameters [1] = new JniArgumentValue (minSize);
				__parameters [2] = new JniArgumentValue (maxSize);
				__parameters [3] = new JniArgumentValue (isStar);
				__parameters [4] = new JniArgumentValue (isAuto);
				// The signature string has to agree with the slot types above; a float put where a
				// boolean is expected would not be converted.
				var __id_527b2cf6 = _members.InstanceMethods.StartCreateInstance ("(FFFZZ)V", GetType (), __parameters);
				SetHandle (__id_527b2cf6.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FFFZZ)V", this, __parameters);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='isAuto' and count(parameter)=0]"
		public unsafe bool IsAuto {
			[Register ("isAuto", "()Z", "")]
			get {
				// Each read is a JNI call to the Java getter named here with its signature; the
				// value is not cached, so repeated reads in a loop cross JNI every time.
				const string __id = "isAuto.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='isStar' and count(parameter)=0]"
		public unsafe bool IsStar {
			[Register ("isStar", "()Z", "")]
			get {
				// Same pattern as IsAuto, reading the Java isStar getter.
				const string __id = "isStar.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='getMaxSize' and count(parameter)=0]"
		public unsafe float MaxSize {
			[Register ("getMaxSize", "()F", "")]
			get {
				// The ()F signature returns a Java float, read with the Single variant of the
				// call.
				const string __id = "getMaxSize.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='getMinSize' and count(parameter)=0]"
		public unsafe float MinSize {
			[Register ("getMinSize", "()F", "")]
			get {
				// Same float getter pattern as MaxSize, for the minimum.
				const string __id = "getMinSize.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='getSize' and count(parameter)=0]"
		public unsafe float Size {
			[Register ("getSize", "()F", "")]
			get {
				// Every read goes to Java, so a value written through the setter shows up on the
				// next read.
				const string __id = "getSize.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='setSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSize", "(F)V", "")]
			set {
				// The new value goes into one float slot and is passed to the void Java setter;
				// this is the only property here that changes the Java object.
				const string __id = "setSize.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='Auto' and count(parameter)=0]"
		[Register ("Auto", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Auto ()
		{
			try {
				// A static call on the TabSize class itself, not on the companion, so no instance
				// handle is passed, and the argument buffer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Auto.()Lcom/devexpress/navigation/tabs/models/TabSize;", null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='Auto' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("Auto", "(FF)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Auto (float minSize, float maxSize)
		{
			try {
				// minSize then maxSize, in the order of the (FF) Java overload; both are floats,
				// so the order is only checked by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (minSize);
				__args [1] = new JniArgumentValue (maxSize);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Auto.(FF)Lcom/devexpress/navigation/tabs/models/TabSize;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='Fixed' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("Fixed", "(F)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Fixed (float size)
		{
			try {
				// The single float goes in as size for the (F) Fixed overload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Fixed.(F)Lcom/devexpress/navigation/tabs/models/TabSize;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='Fixed' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("Fixed", "(FFF)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Fixed (float size, float minSize, float maxSize)
		{
			try {
				// Slots are size, minSize and maxSize, in that order. For example, Fixed(48f, 0f,
				// 96f) sends 48, 0 and 96 to the (FFF) static method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue (minSize);
				__args [2] = new JniArgumentValue (maxSize);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Fixed.(FFF)Lcom/devexpress/navigation/tabs/models/TabSize;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='Star' and count(parameter)=0]"
		[Register ("Star", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Star ()
		{
			try {
				// A zero-argument static Star call; it is the static twin of
				// CompanionStatic.Star().
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Star.()Lcom/devexpress/navigation/tabs/models/TabSize;", null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='Star' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("Star", "(F)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Star (float size)
		{
			try {
				// One float is sent as size. The two-float overload below sends minSize and
				// maxSize instead, and the signature string decides which Java method runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Star.(F)Lcom/devexpress/navigation/tabs/models/TabSize;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='Star' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("Star", "(FF)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Star (float minSize, float maxSize)
		{
			try {
				// minSize in slot 0 and maxSize in slot 1, with no size value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (minSize);
				__args [1] = new JniArgumentValue (maxSize);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Star.(FF)Lcom/devexpress/navigation/tabs/models/TabSize;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='Star' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("Star", "(FFF)Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize Star (float size, float minSize, float maxSize)
		{
			try {
				// Same three-float layout as the Fixed overload, sent to the static Java Star
				// method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue (minSize);
				__args [2] = new JniArgumentValue (maxSize);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Star.(FFF)Lcom/devexpress/navigation/tabs/models/TabSize;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='createDefaultHorizontalTabSize' and count(parameter)=0]"
		[Register ("createDefaultHorizontalTabSize", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize CreateDefaultHorizontalTabSize ()
		{
			try {
				// Calls the static Java default-horizontal factory with no arguments and wraps the
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDefaultHorizontalTabSize.()Lcom/devexpress/navigation/tabs/models/TabSize;", null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSize']/method[@name='createDefaultVerticalTabSize' and count(parameter)=0]"
		[Register ("createDefaultVerticalTabSize", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize CreateDefaultVerticalTabSize ()
		{
			try {
				// Vertical counterpart of CreateDefaultHorizontalTabSize, using the same call
				// pattern.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDefaultVerticalTabSize.()Lcom/devexpress/navigation/tabs/models/TabSize;", null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
