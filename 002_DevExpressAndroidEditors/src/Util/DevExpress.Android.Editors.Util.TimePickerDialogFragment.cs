/*
 * Makes a Java time-picker dialog fragment, its Kotlin companion objects and its delegate
 * interface usable from managed code through JNI. Wrappers keep a static JniPeerMembers table
 * keyed by their Java class name. They forward each member to Java by a "name.signature" string
 * and wrap returned references with Java.Lang.Object.GetObject. A fragment comes from the
 * parameterless constructor or from Companion.Create with a delegate, and Delegate reads or
 * replaces that delegate later. ITimePickerDelegateInvoker works both ways: its instance members
 * call Java implementations of the delegate interface, and its static n_ callbacks route Java
 * calls into managed implementations.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Editors.Util {
	/// <summary>
	/// DoNotGenerateAcw binds this class to the existing Java class of that name instead of
	/// producing a new Java wrapper class, so Java instances of that class map onto this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/TimePickerDialogFragment", DoNotGenerateAcw=true)]
	public sealed class TimePickerDialogFragment : global::AndroidX.Fragment.App.DialogFragment {
		/// <summary>
		/// Binds the Java no-argument constructor "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TimePickerDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this managed peer is being built for a Java object that
			// already exists, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java instance for the "()V" constructor, passing GetType()
				// so the runtime knows which managed type the new object belongs to.
				JniObjectReference h = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets this wrapper take over the local reference from
				// StartCreateInstance, and it happens before FinishCreateInstance so that call
				// receives a wrapper that already has its Handle.
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches JNI class, method and field lookups for the fragment's Java class, keyed by the
		/// "name.signature" strings used below; nested classes declare their own _members, which
		/// hides this one inside them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/TimePickerDialogFragment", typeof (TimePickerDialogFragment));

		/// <summary>
		/// Raw JNI class handle of the fragment's Java class, for code in this assembly that needs
		/// the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's lookup table, so shared base-class calls
		/// resolve against the fragment's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime the Java class and managed type at
		/// which this binding sits, used when deciding how calls on this object dispatch.
		/// </summary>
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.CompanionStatic Companion {
			// Each read fetches the static Companion field anew and wraps it; the key joins the
			// field name with its JNI type signature after the dot.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/utils/TimePickerDialogFragment$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		internal TimePickerDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment']/method[@name='getDelegate' and count(parameter)=0]"
		[Register ("getDelegate", "()Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate;", "")]
		public unsafe global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate Delegate {
			// A nonvirtual call runs getDelegate as implemented by this exact Java class, not an
			// override.
			get {
				const string __id = "getDelegate.()Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference returned by JNI to GetObject,
					// which becomes responsible for releasing it after wrapping.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Java has separate getter and setter methods, so the setter carries its own Register
			// attribute and signature.
			[Register ("setDelegate", "(Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate;)V", "")]
			set {
				const string __id = "setDelegate.(Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate;)V";
				try {
					// One argument slot allocated on the stack; it lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference (IntPtr.Zero); otherwise
					// the cast reads the handle, so an implementation that does not derive from
					// Java.Lang.Object throws InvalidCastException here.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call returns, so its handle cannot be
					// released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Wraps the Kotlin companion object of the fragment class, reached through the outer
		/// Companion property; it offers Create as the factory for fragments.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/utils/TimePickerDialogFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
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
			/// Wraps an existing Java companion reference, the path taken when the Companion
			/// property wraps the static field value.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds the companion constructor whose only parameter is a Kotlin
			/// DefaultConstructorMarker; the marker is passed as its handle, or zero when null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the fragment constructor: a Handle that is already set means the
				// Java object exists and must not be created again.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The same signature string and argument array go to both StartCreateInstance
					// and FinishCreateInstance, so the two halves refer to one constructor.
					JniObjectReference h = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper alive until both creation steps have used its
					// handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// This table targets the companion's Java class and hides the outer _members inside
			/// CompanionStatic, so Create and the constructor resolve against the companion, not
			/// the fragment.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/TimePickerDialogFragment$Companion", typeof (CompanionStatic));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.utils.TimePickerDialogFragment.TimePickerDelegate']]"
			[Register ("create", "(Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate;)Lcom/devexpress/editors/utils/TimePickerDialogFragment;", "")]
			public unsafe global::DevExpress.Android.Editors.Util.TimePickerDialogFragment Create (global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate @delegate)
			{
				// Identifies create by name and by its signature: a TimePickerDelegate argument
				// and a TimePickerDialogFragment result.
				const string __id = "create.(Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate;)Lcom/devexpress/editors/utils/TimePickerDialogFragment;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (@delegate == null ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
					// Calls create on this companion instance; for example
					// TimePickerDialogFragment.Companion.Create(TimePickerDialogFragment.DefaultTimePickerDelegate.Instance)
					// returns a fragment built by Java around that delegate.
					JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned fragment reference and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the delegate wrapper alive until Java has returned from create.
					global::System.GC.KeepAlive (@delegate);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		}

		/// <summary>
		/// Wraps a Java singleton that implements both TimePickerDialog.IOnTimeSetListener and the
		/// delegate interface; its only constructor is internal, so managed callers reach it
		/// through Instance.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/utils/TimePickerDialogFragment$DefaultTimePickerDelegate", DoNotGenerateAcw=true)]
		public sealed class DefaultTimePickerDelegate : global::Java.Lang.Object, global::Android.App.TimePickerDialog.IOnTimeSetListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate {
			/// <summary>
			/// Re-exposes the delegate interface's Companion on this class, reading the field
			/// through DefaultTimePickerDelegate._members so the JNI field lookup starts at this
			/// class.
			/// </summary>
			public static class InterfaceConsts {
				[Register ("Companion")]
				public static global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate.CompanionStatic Companion {
					get {
						return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate.CompanionStatic> (DefaultTimePickerDelegate._members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
			}
			/// <summary>
			/// Lookup table for the singleton's Java class, shared by all members below and by
			/// InterfaceConsts.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/TimePickerDialogFragment$DefaultTimePickerDelegate", typeof (DefaultTimePickerDelegate));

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

			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.DefaultTimePickerDelegate']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.DefaultTimePickerDelegate Instance {
				// Reads the static INSTANCE field on every access and wraps it, so each read
				// refers to the same Java object.
				get {
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.DefaultTimePickerDelegate> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/devexpress/editors/utils/TimePickerDialogFragment$DefaultTimePickerDelegate;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Wraps an existing Java reference, as used when Instance wraps the static field.
			/// </summary>
			internal DefaultTimePickerDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.DefaultTimePickerDelegate']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Landroid/app/TimePickerDialog$OnTimeSetListener;", "")]
			public unsafe global::Android.App.TimePickerDialog.IOnTimeSetListener Listener {
				// InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
				// getListener implementation runs.
				get {
					const string __id = "getListener.()Landroid/app/TimePickerDialog$OnTimeSetListener;";
					try {
						JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.App.TimePickerDialog.IOnTimeSetListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.DefaultTimePickerDelegate']/method[@name='getThemeResId' and count(parameter)=0]"
			[Register ("getThemeResId", "()I", "")]
			public unsafe int ThemeResId {
				get {
					const string __id = "getThemeResId.()I";
					try {
						// The int from Java is returned as is, with no conversion or range check.
						int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.DefaultTimePickerDelegate']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='android.app.TimePickerDialog']]"
			[Register ("configure", "(Landroid/app/TimePickerDialog;)V", "")]
			public unsafe void Configure (global::Android.App.TimePickerDialog dialog)
			{
				// Identifies configure, which takes an android.app.TimePickerDialog and returns
				// nothing.
				const string __id = "configure.(Landroid/app/TimePickerDialog;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the dialog's handle, or a null Java reference when dialog is null.
					__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the dialog wrapper reachable until the JNI call has returned.
					global::System.GC.KeepAlive (dialog);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.DefaultTimePickerDelegate']/method[@name='is24HourView' and count(parameter)=0]"
			[Register ("is24HourView", "()Z", "")]
			public unsafe bool Is24HourView ()
			{
				const string __id = "is24HourView.()Z";
				try {
					// The Java boolean result is returned directly to the caller.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.DefaultTimePickerDelegate']/method[@name='onDismiss' and count(parameter)=0]"
			[Register ("onDismiss", "()V", "")]
			public unsafe void OnDismiss ()
			{
				const string __id = "onDismiss.()V";
				try {
					// No arguments, so null is passed instead of an argument array.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.DefaultTimePickerDelegate']/method[@name='onTimeSet' and count(parameter)=3 and parameter[1][@type='android.widget.TimePicker'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("onTimeSet", "(Landroid/widget/TimePicker;II)V", "")]
			public unsafe void OnTimeSet (global::Android.Widget.TimePicker view, int hourOfDay, int minute)
			{
				const string __id = "onTimeSet.(Landroid/widget/TimePicker;II)V";
				try {
					// Three slots whose order must match the signature: the TimePicker, then the
					// hour, then the minute.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// Hour and minute go to Java unchanged; OnTimeSet(view, 14, 30) hands Java 14
					// and 30, with no range check on this side.
					__args [1] = new JniArgumentValue (hourOfDay);
					__args [2] = new JniArgumentValue (minute);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Only the view needs KeepAlive; the two ints are copied into the argument
					// slots by value.
					global::System.GC.KeepAlive (view);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.utils']/interface[@name='TimePickerDialogFragment.TimePickerDelegate']"
		[Register ("com/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate", "", "DevExpress.Android.Editors.Util.TimePickerDialogFragment/ITimePickerDelegateInvoker")]
		public interface ITimePickerDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// Private table for the interface's Java type, used only by the static Companion
			/// property declared inside the interface.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate", typeof (ITimePickerDelegate), isInterface: true);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.TimePickerDelegate']/field[@name='Companion']"
			[Register ("Companion")]
			public static global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate.CompanionStatic Companion {
				get {
					// Reads the interface's static Companion field, typed as the
					// TimePickerDelegate$Companion class, and wraps it as the nested
					// CompanionStatic.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.TimePickerDelegate']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Landroid/app/TimePickerDialog$OnTimeSetListener;", "GetGetListenerHandler:DevExpress.Android.Editors.Util.TimePickerDialogFragment/ITimePickerDelegateInvoker, DevExpress.Android.Editors")]
			global::Android.App.TimePickerDialog.IOnTimeSetListener Listener { get; }

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.TimePickerDelegate']/method[@name='getThemeResId' and count(parameter)=0]"
			[Register ("getThemeResId", "()I", "GetGetThemeResIdHandler:DevExpress.Android.Editors.Util.TimePickerDialogFragment/ITimePickerDelegateInvoker, DevExpress.Android.Editors")]
			int ThemeResId {
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.TimePickerDelegate']/method[@name='configure' and count(parameter)=1 and parameter[1][@type='android.app.TimePickerDialog']]"
			[Register ("configure", "(Landroid/app/TimePickerDialog;)V", "GetConfigure_Landroid_app_TimePickerDialog_Handler:DevExpress.Android.Editors.Util.TimePickerDialogFragment/ITimePickerDelegateInvoker, DevExpress.Android.Editors")]
			void Configure (global::Android.App.TimePickerDialog dialog);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.TimePickerDelegate']/method[@name='is24HourView' and count(parameter)=0]"
			[Register ("is24HourView", "()Z", "GetIs24HourViewHandler:DevExpress.Android.Editors.Util.TimePickerDialogFragment/ITimePickerDelegateInvoker, DevExpress.Android.Editors")]
			bool Is24HourView ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.TimePickerDelegate']/method[@name='onDismiss' and count(parameter)=0]"
			[Register ("onDismiss", "()V", "GetOnDismissHandler:DevExpress.Android.Editors.Util.TimePickerDialogFragment/ITimePickerDelegateInvoker, DevExpress.Android.Editors")]
			void OnDismiss ();

			/// <summary>
			/// Wraps the Kotlin companion of the delegate interface; its one real member is
			/// Default.
			/// </summary>
			[global::Android.Runtime.Register ("com/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate$Companion", DoNotGenerateAcw=true)]
			public sealed class CompanionStatic : global::Java.Lang.Object {
				/// <summary>
				/// Raw JNI class handle of the interface companion's Java class.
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
				/// Wraps an existing companion reference, as the Companion properties do with the
				/// static field value.
				/// </summary>
				internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Calls getDefault nonvirtually on the companion instance and wraps whatever
				/// delegate Java returns as ITimePickerDelegate.
				/// </summary>
				[Register ("getDefault", "()Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate;", "")]
				public unsafe global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate Default {
					get {
						const string __id = "getDefault.()Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate;";
						try {
							JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							// When the returned Java object has no managed peer, the wrapper comes
							// from ITimePickerDelegateInvoker, the type named in the interface's
							// Register attribute.
							return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// Declared after the members that use it, which is harmless: static field
				/// initializers run before any static or instance member of this class is first
				/// used.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate$Companion", typeof (CompanionStatic));
			}
		}

		/// <summary>
		/// Obsolete class sharing the interface's Java name; its only member is a Companion that
		/// reads the same static field as ITimePickerDelegate.Companion.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate' type. This class will be removed in a future release.")]
		public abstract class TimePickerDelegate : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the interface's Java class, used only to read the Companion field.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate", typeof (TimePickerDelegate));
			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='TimePickerDialogFragment.TimePickerDelegate']/field[@name='Companion']"
			[Register ("Companion")]
			[global::System.Obsolete ("Use 'DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate.Companion'. This class will be removed in a future release.")]
			public static global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate.CompanionStatic Companion {
				get {
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// An internal constructor means code outside this assembly cannot derive from this
			/// abstract class.
			/// </summary>
			internal TimePickerDelegate ()
			{
			}
		}

		/// <summary>
		/// Wraps Java objects that implement the delegate interface but have no managed class of
		/// their own. It also hosts the static callbacks through which Java reaches managed
		/// implementations of ITimePickerDelegate.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate", DoNotGenerateAcw=true)]
		internal class ITimePickerDelegateInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate {

			/// <summary>
			/// Table for the interface's Java type; here it supplies java_class_ref for Validate
			/// and ManagedPeerType for ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/TimePickerDialogFragment$TimePickerDelegate", typeof (ITimePickerDelegateInvoker));

			/// <summary>
			/// Interface class handle, used only to check a handle in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the wrapped object's concrete Java class, held per instance, rather than
				// the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class; set in the
			/// constructor, owned by this invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Typed shortcut that hides the base GetObject and returns the wrapper already cast to
			/// ITimePickerDelegate.
			/// </summary>
			public static new global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle of the wrong Java type
			/// throws before the wrapper takes it over; the message names the object's actual Java
			/// class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.utils.TimePickerDialogFragment.TimePickerDelegate"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference first and then zeroes it, so a second Dispose
			/// finds zero and does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, then the base constructor binds the handle, and only then is
			/// the object's class looked up.
			/// </summary>
			public ITimePickerDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global reference
				// so it stays valid after this JNI frame, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached marshalling delegate for getListener, built on first request and then reused
			/// for every later request.
			/// </summary>
			static Delegate cb_getListener;
#pragma warning disable 0169
			/// <summary>
			/// The name matches the connector string in the Register attribute on
			/// ITimePickerDelegate.Listener, which is how the runtime finds this handler when
			/// registering Java methods for managed implementations.
			/// </summary>
			static Delegate GetGetListenerHandler ()
			{
				if (cb_getListener == null)
					cb_getListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
				return cb_getListener;
			}

			/// <summary>
			/// Called by Java. It finds the managed object for native__this with DoNotTransfer,
			/// because the JNI caller still owns that reference, then reads Listener and returns a
			/// new local reference for Java.
			/// </summary>
			static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Listener);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getListener, cached per instance; zero means it has not been looked up
			/// yet.
			/// </summary>
			IntPtr id_getListener;
			public global::Android.App.TimePickerDialog.IOnTimeSetListener Listener {
				get {
					// Looking the method up on the concrete class_ref finds the object's own
					// implementation of getListener.
					if (id_getListener == IntPtr.Zero)
						id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Landroid/app/TimePickerDialog$OnTimeSetListener;");
					// The wrapper takes over the local reference returned by CallObjectMethod.
					return global::Java.Lang.Object.GetObject<global::Android.App.TimePickerDialog.IOnTimeSetListener> (JNIEnv.CallObjectMethod  (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached marshalling delegate for getThemeResId, created on first request.
			/// </summary>
			static Delegate cb_getThemeResId;
#pragma warning disable 0169
			static Delegate GetGetThemeResIdHandler ()
			{
				if (cb_getThemeResId == null)
					cb_getThemeResId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetThemeResId);
				return cb_getThemeResId;
			}

			/// <summary>
			/// Java to managed: wraps native__this without taking ownership and returns the int
			/// from ThemeResId directly.
			/// </summary>
			static int n_GetThemeResId (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ThemeResId;
			}
#pragma warning restore 0169

			IntPtr id_getThemeResId;
			public int ThemeResId {
				get {
					// Looked up once per instance on the concrete class, then reused for later
					// reads.
					if (id_getThemeResId == IntPtr.Zero)
						id_getThemeResId = JNIEnv.GetMethodID (class_ref, "getThemeResId", "()I");
					return JNIEnv.CallIntMethod  (Handle, id_getThemeResId);
				}
			}

			static Delegate cb_configure_Landroid_app_TimePickerDialog_;
#pragma warning disable 0169
			/// <summary>
			/// Handler name matches the connector in the Register attribute on
			/// ITimePickerDelegate.Configure.
			/// </summary>
			static Delegate GetConfigure_Landroid_app_TimePickerDialog_Handler ()
			{
				if (cb_configure_Landroid_app_TimePickerDialog_ == null)
					cb_configure_Landroid_app_TimePickerDialog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Configure_Landroid_app_TimePickerDialog_);
				return cb_configure_Landroid_app_TimePickerDialog_;
			}

			/// <summary>
			/// Both native__this and the dialog are wrapped with DoNotTransfer, since the JNI
			/// caller keeps ownership of both references during the call.
			/// </summary>
			static void n_Configure_Landroid_app_TimePickerDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
			{
				global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.TimePickerDialog dialog = global::Java.Lang.Object.GetObject<global::Android.App.TimePickerDialog> (native_dialog, JniHandleOwnership.DoNotTransfer);
				__this.Configure (dialog);
			}
#pragma warning restore 0169

			IntPtr id_configure_Landroid_app_TimePickerDialog_;
			public unsafe void Configure (global::Android.App.TimePickerDialog dialog)
			{
				// Looked up once per instance on the concrete class, then reused for later calls.
				if (id_configure_Landroid_app_TimePickerDialog_ == IntPtr.Zero)
					id_configure_Landroid_app_TimePickerDialog_ = JNIEnv.GetMethodID (class_ref, "configure", "(Landroid/app/TimePickerDialog;)V");
				// These JNIEnv calls take JValue arguments; one slot holds the dialog handle, or
				// zero for null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dialog == null ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
				JNIEnv.CallVoidMethod (Handle, id_configure_Landroid_app_TimePickerDialog_, __args);
			}

			static Delegate cb_is24HourView;
#pragma warning disable 0169
			/// <summary>
			/// Builds the bool-returning marshalling delegate once and caches it in
			/// cb_is24HourView.
			/// </summary>
			static Delegate GetIs24HourViewHandler ()
			{
				if (cb_is24HourView == null)
					cb_is24HourView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Is24HourView);
				return cb_is24HourView;
			}

			/// <summary>
			/// Java to managed: resolves the managed implementation for native__this and returns
			/// its Is24HourView result as the Java boolean.
			/// </summary>
			static bool n_Is24HourView (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Is24HourView ();
			}
#pragma warning restore 0169

			IntPtr id_is24HourView;
			public unsafe bool Is24HourView ()
			{
				// Looked up once per instance on the concrete class, then reused for later calls.
				if (id_is24HourView == IntPtr.Zero)
					id_is24HourView = JNIEnv.GetMethodID (class_ref, "is24HourView", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_is24HourView);
			}

			static Delegate cb_onDismiss;
#pragma warning disable 0169
			/// <summary>
			/// Handler name matches the connector in the Register attribute on
			/// ITimePickerDelegate.OnDismiss.
			/// </summary>
			static Delegate GetOnDismissHandler ()
			{
				if (cb_onDismiss == null)
					cb_onDismiss = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDismiss);
				return cb_onDismiss;
			}

			/// <summary>
			/// Java to managed: resolves the managed implementation without taking the reference
			/// and calls its OnDismiss.
			/// </summary>
			static void n_OnDismiss (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.TimePickerDialogFragment.ITimePickerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDismiss ();
			}
#pragma warning restore 0169

			IntPtr id_onDismiss;
			public unsafe void OnDismiss ()
			{
				// Looked up once per instance on the concrete class; the call itself passes no
				// arguments.
				if (id_onDismiss == IntPtr.Zero)
					id_onDismiss = JNIEnv.GetMethodID (class_ref, "onDismiss", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDismiss);
			}

		}

	}
}
