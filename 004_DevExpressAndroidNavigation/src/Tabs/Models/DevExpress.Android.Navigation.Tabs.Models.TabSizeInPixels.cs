/*
 * Binds the Java pixel-based tab-size class. Its only public constructor creates the Java object
 * from three int sizes and two flags, and its properties read those values back through Java
 * getters. It mirrors TabSize's properties with int in place of float, has no factory methods, and
 * again only Size has a setter. All calls go through the static _members table of this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSizeInPixels']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/TabSizeInPixels", DoNotGenerateAcw=true)]
	public sealed class TabSizeInPixels : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle for TabSizeInPixels, read from the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table keyed by this Java class name; the constructor and every property call use
		/// its InstanceMethods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression is added since it is incorrectly detected that '_members' is never used.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/navigation/tabs/models/TabSizeInPixels", typeof (TabSizeInPixels));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression is added since it is incorrectly detected that 'JniPeerMembers' is never used.")]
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
		/// Wraps an existing Java object handle rather than creating one.
		/// </summary>
		internal TabSizeInPixels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSizeInPixels']/constructor[@name='TabSizeInPixels' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(IIIZZ)V", "")]
		public unsafe TabSizeInPixels (int size, int minSize, int maxSize, bool isStar, bool isAuto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer already has a handle.
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				// Five slots: three ints then two JNI booleans, in Java parameter order. For
				// example, new TabSizeInPixels(300, 100, 400, false, true) sends 300, 100, 400,
				// false and true to the (IIIZZ)V constructor.
				JniArgumentValue* __parameters = stackalloc JniArgumentValue [5];
				__parameters [0] = new JniArgumentValue (size);
				__parameters [1] = new JniArgumentValue (minSize);
				__parameters [2] = new JniArgumentValue (maxSize);
				__parameters [3] = new JniArgumentValue (isStar);
				__parameters [4] = new JniArgumentValue (isAuto);
				var __id_c95aca47 = _members.InstanceMethods.StartCreateInstance ("(IIIZZ)V", GetType (), __parameters);
				// The handle is bound before FinishCreateInstance, which receives this; the
				// wrapper takes over the local reference.
				SetHandle (__id_c95aca47.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIZZ)V", this, __parameters);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSizeInPixels']/method[@name='isAuto' and count(parameter)=0]"
		public unsafe bool IsAuto {
			[Register ("isAuto", "()Z", "")]
			get {
				// Each read calls the Java getter over JNI and is not cached.
				const string __id = "isAuto.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSizeInPixels']/method[@name='isStar' and count(parameter)=0]"
		public unsafe bool IsStar {
			[Register ("isStar", "()Z", "")]
			get {
				const string __id = "isStar.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSizeInPixels']/method[@name='getMaxSize' and count(parameter)=0]"
		public unsafe int MaxSize {
			[Register ("getMaxSize", "()I", "")]
			get {
				const string __id = "getMaxSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSizeInPixels']/method[@name='getMinSize' and count(parameter)=0]"
		public unsafe int MinSize {
			[Register ("getMinSize", "()I", "")]
			get {
				const string __id = "getMinSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSizeInPixels']/method[@name='getSize' and count(parameter)=0]"
		public unsafe int Size {
			[Register ("getSize", "()I", "")]
			get {
				// Reads go straight to Java, so they reflect any earlier write through the setter.
				const string __id = "getSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabSizeInPixels']/method[@name='setSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSize", "(I)V", "")]
			set {
				// Sends the new int in one slot to the void Java setter; Size is the only value
				// this class can change after construction.
				const string __id = "setSize.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}
}
