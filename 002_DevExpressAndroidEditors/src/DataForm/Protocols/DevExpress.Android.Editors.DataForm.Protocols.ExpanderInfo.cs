/*
 * Wraps a Java ExpanderInfo object through JNI so managed code can create it and read or change
 * its settings, such as the group name, separator color and thickness, visibility and collapse
 * flags, header and content colors, header font, text, custom header view, editor spacing and
 * paddings. The managed object keeps no settings of its own, only the Java reference. Each public
 * constructor creates the Java object, and each property or method forwards to a Java getter or
 * setter through the static _members table, which resolves the class and the method IDs. The
 * constructors form a chain in which each one adds a single trailing parameter to the previous
 * list. Every constructor runs the same steps in the same order: convert strings to JNI local
 * references, fill a stack-allocated argument array, start creation, attach the handle, run the
 * Java constructor, then release the local references and keep the passed wrappers alive.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm.Protocols {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']"
	[Register ("com/devexpress/editors/dataForm/protocols/ExpanderInfo", DoNotGenerateAcw=true)]
	public class ExpanderInfo : global::Java.Lang.Object {
		/// <summary>
		/// Static JNI class reference for the bound Java class, taken from the peer type held by
		/// _members. The new modifier hides the base Java.Lang.Object member of the same name, so
		/// code that asks this type for class_ref gets this class's handle rather than the base
		/// class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members routes the base Java.Lang.Object helpers through this class's peer
		/// table, so members resolved by the base act on the Java class named in _members. The
		/// attributes only hide the property from debugger views and editor completion.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that this binding reports as its threshold. The base type uses it
		/// together with ThresholdType to decide whether an instance is exactly this bound type or
		/// a managed subclass of it.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. Both values come from _members, so they
		/// describe the same binding.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. This is the path
		/// for a Java reference that needs a managed wrapper, such as one resolved by GetObject in
		/// the getters below. transfer tells the wrapper whether to take over the given reference,
		/// copy it or leave it alone.
		/// </summary>
		protected ExpanderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ExpanderInfo (string groupName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero at this point. A
			// nonzero Handle means a Java peer was already attached during base construction, so
			// the constructor returns and keeps that peer instead of creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI arguments carry object handles rather than managed strings, so the string is
			// first converted into a JNI local reference. The finally block below releases it,
			// which stops repeated construction from filling the thread's local reference table.
			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			// The try starts after NewString, so the finally block only deletes a reference that
			// was actually created. If any JNI step below throws, the local reference is still
			// freed.
			try {
				// Stack-allocated argument buffer, sized to the Java constructor's parameter
				// count. It only lives for this call, which is enough because both creation calls
				// read it before returning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Slot order must follow the JNI signature. Here the only slot holds the String
				// handle for (Ljava/lang/String;)V.
				__args [0] = new JniArgumentValue (native_groupName);
				// Passing GetType() instead of the fixed ExpanderInfo type lets a managed subclass
				// be created as its own Java wrapper class. For a plain ExpanderInfo, the Java
				// class is allocated and a local reference to the new object is returned before
				// its constructor has run.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle has to be attached before FinishCreateInstance, because that call
				// receives this and works through its handle. TransferLocalRef makes the wrapper
				// take over the local reference returned by StartCreateInstance, so that reference
				// must not also be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that matches the signature on the object just
				// allocated, with the same arguments. The signature string must be identical to
				// the one given to StartCreateInstance and to the Register attribute; otherwise
				// the lookup targets a different or missing constructor, and that is only found at
				// run time.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs on both success and failure. The groupName reference was only needed while
				// the two creation calls ran.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the one-argument constructor, with separatorColor appended. The early
			// return again keeps an already attached peer.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Extends the two-argument form with separatorThickness, again keeping any peer
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				// The second int follows separatorColor, matching II in the signature. Both
				// parameters are ints, so swapped arguments compile and run but store the wrong
				// values: a call with (name, 2, 16) stores 2 as the color and 16 as the thickness.
				__args [2] = new JniArgumentValue (separatorThickness);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;II)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;IIZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds the first boolean flag; creation and cleanup are unchanged.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				// A bool becomes the Java boolean Z at index 3, so (Ljava/lang/String;IIZ)V reads
				// as String, int, int, boolean, returning void.
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Extends the chain with isHeaderVisible as the fifth parameter.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				// Every parameter from index 3 to index 7 is a boolean, so the compiler cannot
				// catch positional mistakes between these flags. isHeaderVisible lands in slot 4,
				// the second Z.
				__args [4] = new JniArgumentValue (isHeaderVisible);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds isVisible. The argument array grows to six slots and the signature gains a
			// third Z.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				// isVisible takes slot 5, the third Z in (Ljava/lang/String;IIZZZ)V.
				__args [5] = new JniArgumentValue (isVisible);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Extends the six-argument form with isCollapsed. Each constructor in this chain must
			// keep its array size, slot indexes and signature string in step, because JNI only
			// detects a mismatch between them at run time.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				// isCollapsed occupies slot 6. After construction, the Collapsed property reaches
				// the Java isCollapsed and setCollapsed methods.
				__args [6] = new JniArgumentValue (isCollapsed);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds isCollapsable, the last of the five boolean flags.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				// isCollapsable fills slot 7, which completes the ZZZZZ run of the signature.
				__args [7] = new JniArgumentValue (isCollapsable);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZI)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds headerBackgroundColor. From here on, each form appends one style value to the
			// eight-argument list.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZI)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZII)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds headerFontColor after headerBackgroundColor. Both are ints, so their order
			// matters in the same way as the separator pair.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZII)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZIII)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds contentBackgroundColor, the third trailing int.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				__args [10] = new JniArgumentValue (contentBackgroundColor);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZIII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZIII)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=12 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='float']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZIIIF)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds headerFontSize, the only float parameter in the chain.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				__args [10] = new JniArgumentValue (contentBackgroundColor);
				// A float maps to the JNI type F and is passed as single precision, without
				// widening to double. This matches the F used by the HeaderFontSize getter and
				// setter.
				__args [11] = new JniArgumentValue (headerFontSize);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZIIIF)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZIIIF)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='float'] and parameter[13][@type='android.graphics.Typeface']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface? headerFont) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds the first object parameter other than strings, a Typeface that may be null.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				__args [10] = new JniArgumentValue (contentBackgroundColor);
				__args [11] = new JniArgumentValue (headerFontSize);
				// A Java object argument is passed as its handle, and a null Typeface becomes
				// IntPtr.Zero, which Java receives as null. The cast to Java.Lang.Object is how
				// the code reaches the wrapper's Handle.
				__args [12] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
				// Only the raw handle was passed, so nothing else references headerFont during the
				// Java calls. KeepAlive holds the wrapper until after those calls, so it cannot be
				// collected, and its reference released, while Java may still be reading it.
				GC.KeepAlive (headerFont);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=14 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='float'] and parameter[13][@type='android.graphics.Typeface'] and parameter[14][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface? headerFont, string headerText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds headerText, a second string, so two JNI local references must now be managed.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			// headerText needs its own local reference. Both references are created before the
			// try, so the finally block deletes both of them.
			global::System.IntPtr native_headerText = global::Android.Runtime.JNIEnv.NewString (headerText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				__args [10] = new JniArgumentValue (contentBackgroundColor);
				__args [11] = new JniArgumentValue (headerFontSize);
				__args [12] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				// headerText is a separate String in slot 13, after the Typeface. Its local
				// reference is released together with groupName's.
				__args [13] = new JniArgumentValue (native_headerText);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headerText);
				GC.KeepAlive (headerFont);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='float'] and parameter[13][@type='android.graphics.Typeface'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='android.view.View']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface? headerFont, string headerText, global::Android.Views.View? customHeader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds customHeader, a View that may be null.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			global::System.IntPtr native_headerText = global::Android.Runtime.JNIEnv.NewString (headerText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				__args [10] = new JniArgumentValue (contentBackgroundColor);
				__args [11] = new JniArgumentValue (headerFontSize);
				__args [12] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				__args [13] = new JniArgumentValue (native_headerText);
				// customHeader is handled like headerFont: null becomes a Java null, otherwise its
				// handle is passed, and the wrapper is kept alive in the finally block.
				__args [14] = new JniArgumentValue (customHeader == null ? IntPtr.Zero : ((global::Java.Lang.Object) customHeader).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headerText);
				GC.KeepAlive (headerFont);
				GC.KeepAlive (customHeader);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=16 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='float'] and parameter[13][@type='android.graphics.Typeface'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='android.view.View'] and parameter[16][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;I)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface? headerFont, string headerText, global::Android.Views.View? customHeader, int editorSpacing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds editorSpacing, an int that follows the View.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			global::System.IntPtr native_headerText = global::Android.Runtime.JNIEnv.NewString (headerText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [16];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				__args [10] = new JniArgumentValue (contentBackgroundColor);
				__args [11] = new JniArgumentValue (headerFontSize);
				__args [12] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				__args [13] = new JniArgumentValue (native_headerText);
				__args [14] = new JniArgumentValue (customHeader == null ? IntPtr.Zero : ((global::Java.Lang.Object) customHeader).Handle);
				__args [15] = new JniArgumentValue (editorSpacing);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headerText);
				GC.KeepAlive (headerFont);
				GC.KeepAlive (customHeader);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=17 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='float'] and parameter[13][@type='android.graphics.Typeface'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='android.view.View'] and parameter[16][@type='int'] and parameter[17][@type='com.devexpress.editors.model.Thickness']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;ILcom/devexpress/editors/model/Thickness;)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface? headerFont, string headerText, global::Android.Views.View? customHeader, int editorSpacing, global::DevExpress.Android.Editors.Model.Thickness headerPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds headerPadding as a Thickness object.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			global::System.IntPtr native_headerText = global::Android.Runtime.JNIEnv.NewString (headerText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [17];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				__args [10] = new JniArgumentValue (contentBackgroundColor);
				__args [11] = new JniArgumentValue (headerFontSize);
				__args [12] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				__args [13] = new JniArgumentValue (native_headerText);
				__args [14] = new JniArgumentValue (customHeader == null ? IntPtr.Zero : ((global::Java.Lang.Object) customHeader).Handle);
				__args [15] = new JniArgumentValue (editorSpacing);
				// The headerPadding parameter type is not nullable, yet a null still reaches Java
				// as a null reference through this check instead of throwing here.
				__args [16] = new JniArgumentValue (headerPadding == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerPadding).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;ILcom/devexpress/editors/model/Thickness;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;ILcom/devexpress/editors/model/Thickness;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headerText);
				GC.KeepAlive (headerFont);
				GC.KeepAlive (customHeader);
				// The Thickness wrapper must stay reachable for the same reason as headerFont and
				// customHeader.
				GC.KeepAlive (headerPadding);
			}
		}
		#pragma warning restore CA1510

		#pragma warning disable CA1510
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/constructor[@name='ExpanderInfo' and count(parameter)=18 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='float'] and parameter[13][@type='android.graphics.Typeface'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='android.view.View'] and parameter[16][@type='int'] and parameter[17][@type='com.devexpress.editors.model.Thickness'] and parameter[18][@type='com.devexpress.editors.model.Thickness']]"
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;ILcom/devexpress/editors/model/Thickness;Lcom/devexpress/editors/model/Thickness;)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface? headerFont, string headerText, global::Android.Views.View? customHeader, int editorSpacing, global::DevExpress.Android.Editors.Model.Thickness headerPadding, global::DevExpress.Android.Editors.Model.Thickness contentPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Widest form of the chain. Every shorter constructor passes a prefix of these same
			// parameters, in the same order and the same slots.
			if (Handle != IntPtr.Zero)
				return;

			global::System.IntPtr native_groupName = global::Android.Runtime.JNIEnv.NewString (groupName);
			global::System.IntPtr native_headerText = global::Android.Runtime.JNIEnv.NewString (headerText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isCollapsed);
				__args [7] = new JniArgumentValue (isCollapsable);
				__args [8] = new JniArgumentValue (headerBackgroundColor);
				__args [9] = new JniArgumentValue (headerFontColor);
				__args [10] = new JniArgumentValue (contentBackgroundColor);
				__args [11] = new JniArgumentValue (headerFontSize);
				__args [12] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				__args [13] = new JniArgumentValue (native_headerText);
				__args [14] = new JniArgumentValue (customHeader == null ? IntPtr.Zero : ((global::Java.Lang.Object) customHeader).Handle);
				__args [15] = new JniArgumentValue (editorSpacing);
				__args [16] = new JniArgumentValue (headerPadding == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerPadding).Handle);
				// contentPadding takes the last slot, index 17, which fills the 18-slot array.
				__args [17] = new JniArgumentValue (contentPadding == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentPadding).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;ILcom/devexpress/editors/model/Thickness;Lcom/devexpress/editors/model/Thickness;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;ILcom/devexpress/editors/model/Thickness;Lcom/devexpress/editors/model/Thickness;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headerText);
				GC.KeepAlive (headerFont);
				GC.KeepAlive (customHeader);
				GC.KeepAlive (headerPadding);
				// All four object wrappers, headerFont, customHeader and the two Thickness
				// objects, stay alive until both Java creation calls have returned.
				GC.KeepAlive (contentPadding);
			}
		}
		#pragma warning restore CA1510

		/// <summary>
		/// Reads and writes go straight to the Java isCollapsable and setCollapsable methods, so
		/// the value lives only on the Java object and every access costs one JNI call. Nothing is
		/// cached on the managed side.
		/// </summary>
		public unsafe bool Collapsable {
			[Register ("isCollapsable", "()Z", "")] get {
				// __id joins the Java method name and its JNI signature with a dot. _members uses
				// this key to find the method ID, so the name and signature must match the Java
				// method exactly.
				const string __id = "isCollapsable.()Z";
		
				try {
					// Nonvirtual invocation calls the method as declared for this Java class, on
					// this instance's handle, and returns the Java boolean as a bool.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setCollapsable", "(Z)V", "")] set {
				const string __id = "setCollapsable.(Z)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value travels as a Java boolean in the only slot, matching (Z)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same getter and setter pattern as Collapsable, for the Java isCollapsed and
		/// setCollapsed pair. The initial value can also be given to the seven-argument and longer
		/// constructors.
		/// </summary>
		public unsafe bool Collapsed {
			[Register ("isCollapsed", "()Z", "")] get {
				const string __id = "isCollapsed.()Z";
		
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setCollapsed", "(Z)V", "")] set {
				const string __id = "setCollapsed.(Z)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Content color as a Java int, passed unchanged in both directions. The same value can be
		/// given at construction from the eleven-argument constructor onward.
		/// </summary>
		public unsafe int ContentBackgroundColor {
			[Register ("getContentBackgroundColor", "()I", "")] get {
				const string __id = "getContentBackgroundColor.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
			[Register ("setContentBackgroundColor", "(I)V", "")] set {
				const string __id = "setContentBackgroundColor.(I)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Content padding as a Thickness object. Because the getter wraps whatever Java returns, a
		/// Java null comes back as null even though the declared type is not nullable.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Model.Thickness ContentPadding {
			[Register ("getContentPadding", "()Lcom/devexpress/editors/model/Thickness;", "")] get {
				const string __id = "getContentPadding.()Lcom/devexpress/editors/model/Thickness;";
		
				try {
					// GetObject with TransferLocalRef takes ownership of the returned local
					// reference. It either reuses a managed wrapper already registered for that
					// Java object or creates one through the protected handle constructor.
					global::DevExpress.Android.Editors.Model.Thickness __rv = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rv;
				} finally {
				}
			}
			[Register ("setContentPadding", "(Lcom/devexpress/editors/model/Thickness;)V", "")] set {
				const string __id = "setContentPadding.(Lcom/devexpress/editors/model/Thickness;)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Thickness wrapper reachable until setContentPadding returns, since
					// only its handle was passed.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only. To change the bottom side, set ContentPadding or call SetContentPadding; this
		/// getter only asks Java for its current value.
		/// </summary>
		public unsafe int ContentPaddingBottom {
			[Register ("getContentPaddingBottom", "()I", "")] get {
				const string __id = "getContentPaddingBottom.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only left side. Like the other three side getters, it makes its own JNI call, so
		/// reading all four sides costs four calls where ContentPadding costs one.
		/// </summary>
		public unsafe int ContentPaddingLeft {
			[Register ("getContentPaddingLeft", "()I", "")] get {
				const string __id = "getContentPaddingLeft.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only right side, fetched with its own int getter.
		/// </summary>
		public unsafe int ContentPaddingRight {
			[Register ("getContentPaddingRight", "()I", "")] get {
				const string __id = "getContentPaddingRight.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only top side. Like the other three sides, it has no managed setter.
		/// </summary>
		public unsafe int ContentPaddingTop {
			[Register ("getContentPaddingTop", "()I", "")] get {
				const string __id = "getContentPaddingTop.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// View shown as the group header, passed as a JNI object handle. Null is accepted by the
		/// setter and can be returned by the getter.
		/// </summary>
		public unsafe global::Android.Views.View? CustomHeader {
			[Register ("getCustomHeader", "()Landroid/view/View;", "")] get {
				const string __id = "getCustomHeader.()Landroid/view/View;";
		
				try {
					// GetObject resolves the returned handle to a View wrapper, reusing one
					// already registered for the same Java object. A null handle gives null.
					global::Android.Views.View? __rv = global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rv;
				} finally {
				}
			}
			[Register ("setCustomHeader", "(Landroid/view/View;)V", "")] set {
				const string __id = "setCustomHeader.(Landroid/view/View;)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the View wrapper alive until setCustomHeader returns, since only its
					// handle crossed into Java.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Spacing as a plain int, forwarded unchanged. The same value can be given to the
		/// sixteen-argument and longer constructors.
		/// </summary>
		public unsafe int EditorSpacing {
			[Register ("getEditorSpacing", "()I", "")] get {
				const string __id = "getEditorSpacing.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
			[Register ("setEditorSpacing", "(I)V", "")] set {
				const string __id = "setEditorSpacing.(I)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only. The group name only reaches the Java object through the constructors' first
		/// parameter.
		/// </summary>
		public unsafe string? GroupName {
			[Register ("getGroupName", "()Ljava/lang/String;", "")] get {
				const string __id = "getGroupName.()Ljava/lang/String;";
		
				try {
					// JNIEnv.GetString copies the Java string into a managed string and, because
					// of TransferLocalRef, releases the returned local reference. A Java null
					// yields null.
					string? __rv = JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// Header background color as an int, passed unchanged through the I-typed getter and
		/// setter.
		/// </summary>
		public unsafe int HeaderBackgroundColor {
			[Register ("getHeaderBackgroundColor", "()I", "")] get {
				const string __id = "getHeaderBackgroundColor.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
			[Register ("setHeaderBackgroundColor", "(I)V", "")] set {
				const string __id = "setHeaderBackgroundColor.(I)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Header Typeface, nullable in both directions. It uses the same wrap-on-read and
		/// keep-alive-on-write pattern as CustomHeader.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface? HeaderFont {
			[Register ("getHeaderFont", "()Landroid/graphics/Typeface;", "")] get {
				const string __id = "getHeaderFont.()Landroid/graphics/Typeface;";
		
				try {
					// Resolves the returned handle to a Typeface wrapper, reusing one already
					// registered for that Java object.
					global::Android.Graphics.Typeface? __rv = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rv;
				} finally {
				}
			}
			[Register ("setHeaderFont", "(Landroid/graphics/Typeface;)V", "")] set {
				const string __id = "setHeaderFont.(Landroid/graphics/Typeface;)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the Typeface wrapper until setHeaderFont returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Header text color as an int, forwarded unchanged.
		/// </summary>
		public unsafe int HeaderFontColor {
			[Register ("getHeaderFontColor", "()I", "")] get {
				const string __id = "getHeaderFontColor.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
			[Register ("setHeaderFontColor", "(I)V", "")] set {
				const string __id = "setHeaderFontColor.(I)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Font size crosses JNI as F in both directions, so no widening or narrowing happens here:
		/// 16.5f is sent as 16.5f and read back as whatever Java then holds.
		/// </summary>
		public unsafe float HeaderFontSize {
			[Register ("getHeaderFontSize", "()F", "")] get {
				const string __id = "getHeaderFontSize.()F";
		
				try {
					float __rv = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rv;
				} finally {
				}
			}
			[Register ("setHeaderFontSize", "(F)V", "")] set {
				const string __id = "setHeaderFontSize.(F)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Header padding as a Thickness object. It has the same null behavior as ContentPadding,
		/// and SetHeaderPadding is the four-int alternative.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Model.Thickness HeaderPadding {
			[Register ("getHeaderPadding", "()Lcom/devexpress/editors/model/Thickness;", "")] get {
				const string __id = "getHeaderPadding.()Lcom/devexpress/editors/model/Thickness;";
		
				try {
					// Takes ownership of the returned local reference and wraps it, reusing an
					// existing managed wrapper when one is registered.
					global::DevExpress.Android.Editors.Model.Thickness __rv = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rv;
				} finally {
				}
			}
			[Register ("setHeaderPadding", "(Lcom/devexpress/editors/model/Thickness;)V", "")] set {
				const string __id = "setHeaderPadding.(Lcom/devexpress/editors/model/Thickness;)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Thickness wrapper reachable until setHeaderPadding returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only bottom side of the header padding, fetched with its own JNI call.
		/// </summary>
		public unsafe int HeaderPaddingBottom {
			[Register ("getHeaderPaddingBottom", "()I", "")] get {
				const string __id = "getHeaderPaddingBottom.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only left side of the header padding. Change it through HeaderPadding or
		/// SetHeaderPadding.
		/// </summary>
		public unsafe int HeaderPaddingLeft {
			[Register ("getHeaderPaddingLeft", "()I", "")] get {
				const string __id = "getHeaderPaddingLeft.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only right side of the header padding.
		/// </summary>
		public unsafe int HeaderPaddingRight {
			[Register ("getHeaderPaddingRight", "()I", "")] get {
				const string __id = "getHeaderPaddingRight.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only top side of the header padding. Reading all four sides costs four JNI calls.
		/// </summary>
		public unsafe int HeaderPaddingTop {
			[Register ("getHeaderPaddingTop", "()I", "")] get {
				const string __id = "getHeaderPaddingTop.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter copies the Java string into managed memory. The setter builds a temporary JNI
		/// string for each assignment.
		/// </summary>
		public unsafe string? HeaderText {
			[Register ("getHeaderText", "()Ljava/lang/String;", "")] get {
				const string __id = "getHeaderText.()Ljava/lang/String;";
		
				try {
					string? __rv = JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					return __rv;
				} finally {
				}
			}
			[Register ("setHeaderText", "(Ljava/lang/String;)V", "")] set {
				const string __id = "setHeaderText.(Ljava/lang/String;)V";
				// The local reference is created before the try and deleted in the finally block,
				// so a failing setHeaderText call still frees it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Header visibility flag, passed as a Java boolean. The same value can be given to the
		/// five-argument and longer constructors.
		/// </summary>
		public unsafe bool HeaderVisible {
			[Register ("isHeaderVisible", "()Z", "")] get {
				const string __id = "isHeaderVisible.()Z";
		
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeaderVisible", "(Z)V", "")] set {
				const string __id = "setHeaderVisible.(Z)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Flag for the last row's separator, passed as a Java boolean. The same value can be given
		/// to the four-argument and longer constructors.
		/// </summary>
		public unsafe bool LastRowSeparatorVisible {
			[Register ("isLastRowSeparatorVisible", "()Z", "")] get {
				const string __id = "isLastRowSeparatorVisible.()Z";
		
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLastRowSeparatorVisible", "(Z)V", "")] set {
				const string __id = "setLastRowSeparatorVisible.(Z)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Separator color as an int, forwarded unchanged. It is also the second constructor
		/// parameter.
		/// </summary>
		public unsafe int SeparatorColor {
			[Register ("getSeparatorColor", "()I", "")] get {
				const string __id = "getSeparatorColor.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
			[Register ("setSeparatorColor", "(I)V", "")] set {
				const string __id = "setSeparatorColor.(I)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Separator thickness as an int, forwarded unchanged. It is also the third constructor
		/// parameter.
		/// </summary>
		public unsafe int SeparatorThickness {
			[Register ("getSeparatorThickness", "()I", "")] get {
				const string __id = "getSeparatorThickness.()I";
		
				try {
					int __rv = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rv;
				} finally {
				}
			}
			[Register ("setSeparatorThickness", "(I)V", "")] set {
				const string __id = "setSeparatorThickness.(I)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Visibility flag, passed as a Java boolean. The same value can be given to the
		/// six-argument and longer constructors.
		/// </summary>
		public unsafe bool Visible {
			[Register ("isVisible", "()Z", "")] get {
				const string __id = "isVisible.()Z";
		
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setVisible", "(Z)V", "")] set {
				const string __id = "setVisible.(Z)V";
		
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='setContentPadding' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setContentPadding", "(IIII)V", "")]
		public unsafe void SetContentPadding (int left, int top, int right, int bottom)
		{
			// Sets all four sides in one JNI call with raw ints instead of building a Thickness.
			// This __id differs from the ContentPadding setter's only in its signature, which is
			// how _members tells the two Java setContentPadding overloads apart.
			const string __id = "setContentPadding.(IIII)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot order is left, top, right, bottom. SetContentPadding(8, 4, 8, 4) sends left
				// 8, top 4, right 8 and bottom 4. Since all four are ints, passing them in another
				// order compiles but pads the wrong sides.
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='setHeaderPadding' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setHeaderPadding", "(IIII)V", "")]
		public unsafe void SetHeaderPadding (int left, int top, int right, int bottom)
		{
			// Header counterpart of SetContentPadding, targeting the (IIII)V overload of
			// setHeaderPadding rather than the Thickness one.
			const string __id = "setHeaderPadding.(IIII)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Same left, top, right, bottom order as SetContentPadding; swapped ints compile
				// and silently pad the wrong sides.
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// A single static table shared by every instance. It holds the Java class name and the
		/// managed type, resolves the class reference, and caches constructor and method IDs under
		/// the __id strings above. The class name must match the Register attribute on the type,
		/// and every member of the class depends on this table being initialized, which the static
		/// initializer does before first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/ExpanderInfo", typeof (ExpanderInfo));
	}
}
