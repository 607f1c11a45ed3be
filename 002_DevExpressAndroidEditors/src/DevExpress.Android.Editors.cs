/*
 * Binds a Java auto-complete editor view to .NET by forwarding each property and method over JNI
 * to the Java object behind this peer's Handle. Every call resolves its Java member by a
 * name-plus-signature string against the static _members table. Constructors create the Java
 * object first and attach it to this managed instance before Java construction finishes. The four
 * .NET events ride on Java listener properties: the first subscription creates a Java-visible
 * implementor and installs it through the matching setter, and that implementor raises the event
 * with an event-args object when Java calls back. Invoker classes wrap Java listener objects so
 * managed code can call them, and the static n_ methods route Java calls into managed overrides.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace DevExpress.Android.Editors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']"
	[global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit", DoNotGenerateAcw=true)]
	public class AutoCompleteEdit : global::DevExpress.Android.Editors.ItemsEditBase {

		/// <summary>
		/// Accesses the Java instance field directly, not through a getter, so no Java-side logic
		/// runs on read or write. The __id string joins the field name to its JNI type descriptor
		/// and has to match the Java field exactly.
		/// </summary>
		[Register ("submitImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton? SubmitImage {
			get {
				const string __id = "submitImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				// GetObjectValue yields a local JNI reference. TransferLocalRef hands that
				// reference to GetObject, which owns and releases it, so the getter needs no
				// DeleteLocalRef of its own.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "submitImage.Landroidx/appcompat/widget/AppCompatImageButton;";

				// ToLocalJniHandle makes a fresh local reference that this setter owns. The
				// finally block deletes it even when SetValue throws, so local references do not
				// pile up across repeated assignments.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The JniObjectReference built here only carries the raw handle for this one
					// call. It takes no ownership, and releasing native_value stays with the
					// finally block below.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared member table for the Java editor class, resolved once per type. Every
		/// string-keyed call in this class looks up its Java method or field through it. The typeof
		/// argument records which managed type these bindings belong to, which the virtual-call
		/// helpers compare with the runtime type of this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit", typeof (AutoCompleteEdit));

		/// <summary>
		/// Handle of the Java class that _members resolved. It is read on every access, not cached.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach a managed override of Style.
		/// GetGetStyleHandler is named in the Register attribute on Style's getter, which is how
		/// the runtime finds it.
		/// </summary>
		static Delegate? cb_getStyle;

		static Delegate GetGetStyleHandler ()
		{
			// Built lazily on first request with no lock. Two racing threads would each wrap the
			// same static method, and the later write simply replaces an equivalent delegate.
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Entry point when Java calls getStyle on an object whose managed type overrides Style. It
		/// finds the managed peer for native__this, reads Style through normal virtual dispatch,
		/// and hands the result back to Java as a handle.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the JVM caller. The
			// null-forgiving operator assumes a managed peer is already registered for that
			// handle.
			global::DevExpress.Android.Editors.AutoCompleteEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference created here is returned to the JVM, which frees it when the
			// native call frame ends.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		/// <summary>
		/// Same lazy-delegate pattern as cb_getStyle. Its getter is named by the Register attribute
		/// on DismissDropDown, so Java calls to dismissDropDown reach managed overrides.
		/// </summary>
		static Delegate? cb_dismissDropDown;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on first use.
		/// </summary>
		static Delegate GetDismissDropDownHandler ()
		{
			if (cb_dismissDropDown == null)
				cb_dismissDropDown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissDropDown);
			return cb_dismissDropDown;
		}

		/// <summary>
		/// Called from Java for dismissDropDown. It resolves the managed peer without taking the
		/// reference and calls DismissDropDown virtually, so the most derived managed override
		/// runs.
		/// </summary>
		static void n_DismissDropDown (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.AutoCompleteEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DismissDropDown ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak link to the implementor behind DropDownStateChanged. While the implementor is
		/// alive, later subscriptions reuse it instead of creating a second Java listener. Because
		/// the reference is weak, this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor___SetDropDownStateChangedListener;

		// event DropDownStateChanged
		public event EventHandler<global::DevExpress.Android.Editors.DropDownStateChangedEventArgs>? DropDownStateChanged {
			// On the first subscription, EventHelper calls the factory and installs the new
			// implementor through the DropDownStateChangedListener setter. After that, each add
			// only appends value to the implementor's Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Android.Editors.IDropDownStateChangedListenerImplementor>(
						ref weak_implementor___SetDropDownStateChangedListener,
						__CreateIDropDownStateChangedListenerImplementor,
						__v => DropDownStateChangedListener = __v,
						__h => __h.Handler += value);
			}
			// Removes value from Handler. Once __IsEmpty reports no handlers left, the setter is
			// called with null, so Java stops calling back into the emptied implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Android.Editors.IDropDownStateChangedListenerImplementor>(
						ref weak_implementor___SetDropDownStateChangedListener,
						global::DevExpress.Android.Editors.IDropDownStateChangedListenerImplementor.__IsEmpty,
						__v => DropDownStateChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this edit as the sender that the implementor puts on every raised
		/// DropDownStateChanged event.
		/// </summary>
		private IDropDownStateChangedListenerImplementor __CreateIDropDownStateChangedListenerImplementor() =>
				new IDropDownStateChangedListenerImplementor (this);

		/// <summary>
		/// Weak link to the implementor that serves FilterTextChanged, kept the same way as the
		/// drop-down one.
		/// </summary>
		WeakReference? weak_implementor___SetFilterTextChangedListener;

		// event FilterTextChanged
		public event EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.TextChangedEventArgs>? FilterTextChanged {
			// The first handler creates an ITextChangedListenerImplementor and assigns it to
			// FilterTextChangedListener. Later handlers are only combined into that implementor's
			// Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener, global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor>(
						ref weak_implementor___SetFilterTextChangedListener,
						__CreateITextChangedListenerImplementor,
						__v => FilterTextChangedListener = __v,
						__h => __h.Handler += value);
			}
			// Once the last handler is gone, FilterTextChangedListener is set to null. Until then
			// the Java listener stays installed and the remaining handlers keep firing.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener, global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor>(
						ref weak_implementor___SetFilterTextChangedListener,
						global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor.__IsEmpty,
						__v => FilterTextChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The implementor receives this edit as the sender for FilterTextChanged events.
		/// </summary>
		private ITextChangedListenerImplementor __CreateITextChangedListenerImplementor() =>
				new ITextChangedListenerImplementor (this);

		/// <summary>
		/// Weak link to the implementor that serves ItemSelected.
		/// </summary>
		WeakReference? weak_implementor___SetItemSelectedListener;

		// event ItemSelected
		public event EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.ItemSelectedEventArgs>? ItemSelected {
			// Subscribing installs the implementor through ItemSelectedListener. Assigning that
			// property directly goes through the same setter, so the two ways of listening share
			// one listener slot on the Java object.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener, global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListenerImplementor>(
						ref weak_implementor___SetItemSelectedListener,
						__CreateIItemSelectedListenerImplementor,
						__v => ItemSelectedListener = __v,
						__h => __h.Handler += value);
			}
			// When the last ItemSelected handler is removed, ItemSelectedListener is cleared to
			// null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener, global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListenerImplementor>(
						ref weak_implementor___SetItemSelectedListener,
						global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListenerImplementor.__IsEmpty,
						__v => ItemSelectedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Supplies this edit as the sender for ItemSelected events.
		/// </summary>
		private IItemSelectedListenerImplementor __CreateIItemSelectedListenerImplementor() =>
				new IItemSelectedListenerImplementor (this);

		/// <summary>
		/// Weak link to the implementor that serves QuerySubmitted.
		/// </summary>
		WeakReference? weak_implementor___SetQuerySubmittedListener;

		// event QuerySubmitted
		public event EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs>? QuerySubmitted {
			// The first subscription installs an IQuerySubmittedListenerImplementor through
			// QuerySubmittedListener, and later ones add to its Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener, global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor>(
						ref weak_implementor___SetQuerySubmittedListener,
						__CreateIQuerySubmittedListenerImplementor,
						__v => QuerySubmittedListener = __v,
						__h => __h.Handler += value);
			}
			// Emptying the handler list clears QuerySubmittedListener to null on the Java side.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener, global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor>(
						ref weak_implementor___SetQuerySubmittedListener,
						global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor.__IsEmpty,
						__v => QuerySubmittedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// This edit becomes the sender of every QuerySubmitted event.
		/// </summary>
		private IQuerySubmittedListenerImplementor __CreateIQuerySubmittedListenerImplementor() =>
				new IQuerySubmittedListenerImplementor (this);


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/constructor[@name='AutoCompleteEdit' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutoCompleteEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is non-zero here only if the runtime
			// already attached a Java object to this peer. Returning early then avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on this stack frame for the duration of the call. A
				// null context is passed as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creation is split into Start and Finish so the new handle can be bound to this
				// peer in between. The runtime type is passed so a managed subclass is created as
				// its own Java class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Takes ownership of the local reference and registers this peer. This must come
				// before FinishCreateInstance so that Java callbacks made while the Java
				// constructor runs can already map back to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only context's raw handle was copied into __args, so context must stay reachable
				// until the JNI calls above have returned.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/constructor[@name='AutoCompleteEdit' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AutoCompleteEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return works as in the one-argument constructor: an already-bound Java
			// object is never replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, one per Java parameter. A null attrs becomes a zero handle, just as a
				// null context does.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The signature string here must match the one given to StartCreateInstance, or
				// the wrong Java constructor would be looked up.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both reference arguments were passed only as raw handles, so both are kept
				// reachable past the JNI calls.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/constructor[@name='AutoCompleteEdit' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AutoCompleteEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, as the other constructors do.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int copied by value, which is why the finally block
				// keeps only context and attrs alive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getDisabledSubmitIconColor' and count(parameter)=0]"
		[Register ("getDisabledSubmitIconColor", "()I", "")]
		public unsafe int DisabledSubmitIconColor {
			get {
				try {
					// Non-virtual call, so the Java class's own getDisabledSubmitIconColor runs
					// even if a Java subclass overrides it. The int comes back unchanged. There is
					// no try body to clean up, so the empty finally has no effect.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledSubmitIconColor.()I", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setDisabledSubmitIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledSubmitIconColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes to Java unchanged, with no conversion.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledSubmitIconColor.(I)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getDropDownBackgroundColor' and count(parameter)=0]"
		[Register ("getDropDownBackgroundColor", "()I", "")]
		public unsafe int DropDownBackgroundColor {
			get {
				try {
					// Reads the drop-down background color as the raw int returned by Java, using
					// a non-virtual call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDropDownBackgroundColor.()I", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setDropDownBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDropDownBackgroundColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the color int through to setDropDownBackgroundColor unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDropDownBackgroundColor.(I)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getDropDownStateChangedListener' and count(parameter)=0]"
		[Register ("getDropDownStateChangedListener", "()Lcom/devexpress/editors/DropDownStateChangedListener;", "")]
		public unsafe global::DevExpress.Android.Editors.IDropDownStateChangedListener? DropDownStateChangedListener {
			get {
				try {
					// Returns whatever listener the Java object currently holds. When
					// DropDownStateChanged has subscribers, that is the implementor the event
					// installed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDropDownStateChangedListener.()Lcom/devexpress/editors/DropDownStateChangedListener;", this, null);
					// TransferLocalRef lets GetObject release the returned local reference. If a
					// managed peer is registered for it, that peer is returned rather than a new
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDropDownStateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setDropDownStateChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DropDownStateChangedListener']]"
			[Register ("setDropDownStateChangedListener", "(Lcom/devexpress/editors/DropDownStateChangedListener;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which removes the Java listener. The
					// event's remove accessor relies on exactly this to detach.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDropDownStateChangedListener.(Lcom/devexpress/editors/DropDownStateChangedListener;)V", this, __args);
				} finally {
					// Keeps value reachable until Java has received its handle, because __args
					// holds only the raw pointer.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getFilterTextChangedListener' and count(parameter)=0]"
		[Register ("getFilterTextChangedListener", "()Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;", "")]
		public unsafe global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener? FilterTextChangedListener {
			get {
				try {
					// Returns the current Java text-changed listener. One set from Java without a
					// managed peer comes back wrapped in ITextChangedListenerInvoker, the type
					// named on ITextChangedListener's Register attribute.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFilterTextChangedListener.()Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setFilterTextChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit.TextChangedListener']]"
			[Register ("setFilterTextChangedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Assigning here and subscribing to FilterTextChanged both end up in this
					// setter, so whichever runs last decides which listener Java calls.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFilterTextChangedListener.(Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getFormatter' and count(parameter)=0]"
		[Register ("getFormatter", "()Lcom/devexpress/editors/ComboBoxEdit$Formatter;", "")]
		public unsafe global::DevExpress.Android.Editors.ComboBoxEdit.IFormatter? Formatter {
			get {
				try {
					// The formatter is typed as ComboBoxEdit's nested formatter interface,
					// matching the ComboBoxEdit$Formatter type in the Java signature.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFormatter.()Lcom/devexpress/editors/ComboBoxEdit$Formatter;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ComboBoxEdit.IFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setFormatter' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ComboBoxEdit.Formatter']]"
			[Register ("setFormatter", "(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Null clears the formatter on the Java side by sending a zero handle.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFormatter.(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getItemSelectedListener' and count(parameter)=0]"
		[Register ("getItemSelectedListener", "()Lcom/devexpress/editors/AutoCompleteEdit$ItemSelectedListener;", "")]
		public unsafe global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener? ItemSelectedListener {
			get {
				try {
					// If the Java listener is the implementor installed by ItemSelected, GetObject
					// hands back that same managed object. Otherwise an
					// IItemSelectedListenerInvoker wraps it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getItemSelectedListener.()Lcom/devexpress/editors/AutoCompleteEdit$ItemSelectedListener;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setItemSelectedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit.ItemSelectedListener']]"
			[Register ("setItemSelectedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$ItemSelectedListener;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Whatever is set here replaces the listener the ItemSelected event installed,
					// and the reverse holds as well.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setItemSelectedListener.(Lcom/devexpress/editors/AutoCompleteEdit$ItemSelectedListener;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='isLoadingInProcess' and count(parameter)=0]"
		[Register ("isLoadingInProcess", "()Z", "")]
		public unsafe bool LoadingInProcess {
			get {
				try {
					// Reads the loading flag through a non-virtual call. JNI's boolean arrives as
					// a .NET bool.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLoadingInProcess.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setLoadingInProcess' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLoadingInProcess", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Sends the flag as a JNI boolean to setLoadingInProcess.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLoadingInProcess.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getManageLoadingAutomatically' and count(parameter)=0]"
		[Register ("getManageLoadingAutomatically", "()Z", "")]
		public unsafe bool ManageLoadingAutomatically {
			get {
				try {
					// Reads the flag from getManageLoadingAutomatically through a non-virtual
					// call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getManageLoadingAutomatically.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setManageLoadingAutomatically' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setManageLoadingAutomatically", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Sends the flag unchanged to setManageLoadingAutomatically.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setManageLoadingAutomatically.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getNoResultsFoundText' and count(parameter)=0]"
		[Register ("getNoResultsFoundText", "()Ljava/lang/CharSequence;", "")]
		public unsafe global::Java.Lang.ICharSequence? NoResultsFoundTextFormatted {
			get {
				try {
					// The text comes back as an ICharSequence, so any Java-side styling is kept.
					// NoResultsFoundText offers a plain-string view of the same value.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNoResultsFoundText.()Ljava/lang/CharSequence;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoResultsFoundText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setNoResultsFoundText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				// CharSequence.ToLocalJniHandle converts the managed ICharSequence into a new
				// local reference that this setter owns, so the finally block must delete it.
				IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoResultsFoundText.(Ljava/lang/CharSequence;)V", this, __args);
				} finally {
					// Deleting the local reference after the call keeps repeated assignments from
					// exhausting the JNI local-reference table.
					JNIEnv.DeleteLocalRef (native_value);
					// The managed value is also kept reachable until the Java call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String convenience wrapper over NoResultsFoundTextFormatted. It converts in both
		/// directions on every access.
		/// </summary>
		public string? NoResultsFoundText {
			// Returns null when the Java side returns null. Otherwise it returns Java's toString
			// of the CharSequence, which drops any styling spans.
			get { return NoResultsFoundTextFormatted?.ToString (); }
			set {
				// The string is wrapped in a temporary java.lang.String peer. That peer is
				// disposed right after the assignment, once the setter has finished with it.
				var jlstr = value == null ? null : new Java.Lang.String (value);
				NoResultsFoundTextFormatted = jlstr;
				jlstr?.Dispose ();
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getNoResultsFoundTextSize' and count(parameter)=0]"
		[Register ("getNoResultsFoundTextSize", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float NoResultsFoundTextSize {
			get {
				try {
					// The size is a boxed java.lang.Float. Callers set it by wrapping a value in
					// Java.Lang.Float. SetNoResultsFoundTextSize takes a primitive float together
					// with a unit instead.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNoResultsFoundTextSize.()Ljava/lang/Float;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoResultsFoundTextSize' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setNoResultsFoundTextSize", "(Ljava/lang/Float;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Float is sent as a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoResultsFoundTextSize.(Ljava/lang/Float;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getNoResultsFoundTextTint' and count(parameter)=0]"
		[Register ("getNoResultsFoundTextTint", "()Landroid/content/res/ColorStateList;", "")]
		public unsafe global::Android.Content.Res.ColorStateList NoResultsFoundTextTint {
			get {
				try {
					// The tint is a ColorStateList, so it can vary by view state, unlike the int
					// colors elsewhere in this class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNoResultsFoundTextTint.()Landroid/content/res/ColorStateList;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoResultsFoundTextTint' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
			[Register ("setNoResultsFoundTextTint", "(Landroid/content/res/ColorStateList;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Sends the ColorStateList handle. A null value becomes a zero handle.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoResultsFoundTextTint.(Landroid/content/res/ColorStateList;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getNoResultsFoundTextTypeface' and count(parameter)=0]"
		[Register ("getNoResultsFoundTextTypeface", "()Landroid/graphics/Typeface;", "")]
		public unsafe global::Android.Graphics.Typeface NoResultsFoundTextTypeface {
			get {
				try {
					// Returns the Java Typeface wrapped as a managed peer.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNoResultsFoundTextTypeface.()Landroid/graphics/Typeface;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoResultsFoundTextTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
			[Register ("setNoResultsFoundTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The Typeface handle is passed for the duration of the call, and value is
					// kept alive until the call returns.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoResultsFoundTextTypeface.(Landroid/graphics/Typeface;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getQuerySubmittedListener' and count(parameter)=0]"
		[Register ("getQuerySubmittedListener", "()Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;", "")]
		public unsafe global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener? QuerySubmittedListener {
			get {
				try {
					// Returns the installed Java submit listener. When QuerySubmitted has
					// subscribers, that is the implementor the event created.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getQuerySubmittedListener.()Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setQuerySubmittedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit.QuerySubmittedListener']]"
			[Register ("setQuerySubmittedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// This setter and the QuerySubmitted event share the single submit-listener
					// slot on the Java object.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setQuerySubmittedListener.(Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table. The attributes hide it from debuggers and
		/// code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the runtime the Java class and managed type it
		/// compares against when choosing between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is AutoCompleteEdit itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one, for example when GetObject first
		/// meets an AutoCompleteEdit handle. transfer says whether this peer now owns the
		/// reference.
		/// </summary>
		protected AutoCompleteEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		
		/// <summary>
		/// Style has only a getter here. Its Register attribute names GetGetStyleHandler, so Java
		/// calls to getStyle reach managed overrides.
		/// </summary>
		public override unsafe global::DevExpress.Android.Editors.Style.AutoCompleteEditStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/editors/style/AutoCompleteEditStyle;", "GetGetStyleHandler")]
			get {
				try {
					// Invoked virtually because Style is overridable. When this instance's type is
					// a managed subclass, the call goes non-virtually to the Java implementation,
					// so an override that reads base.Style does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStyle.()Lcom/devexpress/editors/style/AutoCompleteEditStyle;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Style.AutoCompleteEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getSubmitIcon' and count(parameter)=0]"
		[Register ("getSubmitIcon", "()Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable SubmitIcon {
			get {
				try {
					// SubmitIcon is the Drawable returned by Java's getter. SubmitImage, at the
					// top of the class, is the image-button field that is read directly.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSubmitIcon.()Landroid/graphics/drawable/Drawable;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setSubmitIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("setSubmitIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A null Drawable is passed as a zero handle.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSubmitIcon.(Landroid/graphics/drawable/Drawable;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getSubmitIconColor' and count(parameter)=0]"
		[Register ("getSubmitIconColor", "()I", "")]
		public unsafe int SubmitIconColor {
			get {
				try {
					// Non-virtual read of the submit icon's int color.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSubmitIconColor.()I", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setSubmitIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSubmitIconColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends the submit icon color to Java unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSubmitIconColor.(I)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getSubmitIconVisibility' and count(parameter)=0]"
		[Register ("getSubmitIconVisibility", "()Lcom/devexpress/editors/DXIconVisibility;", "")]
		public unsafe global::DevExpress.Android.Editors.DXIconVisibility SubmitIconVisibility {
			get {
				try {
					// DXIconVisibility comes back as a Java object peer, not a .NET enum, so
					// values are Java objects rather than integers.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSubmitIconVisibility.()Lcom/devexpress/editors/DXIconVisibility;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXIconVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setSubmitIconVisibility' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DXIconVisibility']]"
			[Register ("setSubmitIconVisibility", "(Lcom/devexpress/editors/DXIconVisibility;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The visibility object's handle is sent, and value is kept alive until Java
					// has it.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSubmitIconVisibility.(Lcom/devexpress/editors/DXIconVisibility;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='getWaitIndicatorColor' and count(parameter)=0]"
		[Register ("getWaitIndicatorColor", "()I", "")]
		public unsafe int WaitIndicatorColor {
			get {
				try {
					// Reads the wait indicator's int color from Java.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getWaitIndicatorColor.()I", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setWaitIndicatorColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWaitIndicatorColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wait indicator color to Java unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setWaitIndicatorColor.(I)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='dismissDropDown' and count(parameter)=0]"
		[Register ("dismissDropDown", "()V", "GetDismissDropDownHandler")]
		public override unsafe void DismissDropDown ()
		{
			try {
				// Virtual dispatch, unlike ShowDropDown, because this method is an override and
				// has a Java-to-managed connector. A managed subclass that calls
				// base.DismissDropDown reaches the Java implementation instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dismissDropDown.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='handleItemSelected' and count(parameter)=0]"
		[Register ("handleItemSelected", "()V", "")]
		public unsafe void HandleItemSelected ()
		{
			try {
				// Calls handleItemSelected on the Java class non-virtually, passing no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("handleItemSelected.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='resetNoResultsFoundTextPadding' and count(parameter)=0]"
		[Register ("resetNoResultsFoundTextPadding", "()V", "")]
		public unsafe void ResetNoResultsFoundTextPadding ()
		{
			try {
				// Non-virtual call with no arguments that resets the padding of the no-results
				// text on the Java side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("resetNoResultsFoundTextPadding.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoResultsFoundTextPaddingRelative' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("setNoResultsFoundTextPaddingRelative", "(IFFFF)V", "")]
		public unsafe void SetNoResultsFoundTextPaddingRelative ([global::Android.Runtime.GeneratedEnum] ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			try {
				// Five slots matching the (IFFFF) signature: a unit code followed by four float
				// paddings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The Java method takes the unit as an int, so the enum is cast. For example,
				// ComplexUnitType.Dip passes the TypedValue constant 1.
				__args [0] = new JniArgumentValue ((int) unit);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (end);
				__args [4] = new JniArgumentValue (bottom);
				// The four floats are passed in start, top, end, bottom order. Start and end are
				// relative, so they swap sides in right-to-left layouts.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoResultsFoundTextPaddingRelative.(IFFFF)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoResultsFoundTextPaddingRelative' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setNoResultsFoundTextPaddingRelative", "(IIII)V", "")]
		public unsafe void SetNoResultsFoundTextPaddingRelative (int start, int top, int end, int bottom)
		{
			// With four int arguments, C# picks this overload and its (IIII) signature, so
			// SetNoResultsFoundTextPaddingRelative(4, 8, 4, 8) never reaches the float version
			// that takes a unit.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (start);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (end);
				__args [3] = new JniArgumentValue (bottom);
				// No unit is sent, so the ints are interpreted however Java's int overload defines
				// them.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoResultsFoundTextPaddingRelative.(IIII)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='setNoResultsFoundTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setNoResultsFoundTextSize", "(IF)V", "")]
		public unsafe void SetNoResultsFoundTextSize ([global::Android.Runtime.GeneratedEnum] ComplexUnitType unit, float value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The unit is sent as its int code. For example, (ComplexUnitType.Sp, 14f) passes
				// 2 and 14.0.
				__args [0] = new JniArgumentValue ((int) unit);
				__args [1] = new JniArgumentValue (value);
				// This overload takes a unit and a primitive float. The NoResultsFoundTextSize
				// property uses a boxed java.lang.Float with no unit.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoResultsFoundTextSize.(IF)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='showDropDown' and count(parameter)=0]"
		[Register ("showDropDown", "()V", "")]
		public unsafe void ShowDropDown ()
		{
			try {
				// Calls showDropDown on the Java class non-virtually, with no Java-to-managed
				// connector. A Java subclass override of showDropDown is therefore not reached
				// through this call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showDropDown.()V", this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Wraps a Java ItemSelectedListener that has no managed peer, so managed code can call
		/// onItemSelected on it. IItemSelectedListener's Register attribute names this type as its
		/// invoker.
		/// </summary>
		[Register ("com/devexpress/editors/AutoCompleteEdit$ItemSelectedListener", DoNotGenerateAcw=true)]
		internal class IItemSelectedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener {

			/// <summary>
			/// Member table for the Java listener interface, used by java_class_ref and
			/// JniPeerMembers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$ItemSelectedListener", typeof (IItemSelectedListenerInvoker));

			/// <summary>
			/// Handle of the interface class, which Validate checks incoming objects against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete Java class of the wrapped object, held in class_ref, rather
				// than the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. This invoker owns it, and
			/// Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides Object.GetObject so that looking up a handle through this type yields the
			/// interface type. It returns an existing peer or a new wrapper.
			/// </summary>
			public static new global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. It throws InvalidCastException,
			/// naming the actual Java class, when the object does not implement
			/// ItemSelectedListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.editors.AutoCompleteEdit.ItemSelectedListener'.");
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once. Zeroing the field makes a second
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is applied to the handle inside the base call, so a wrong-typed object
			/// never gets wrapped.
			/// </summary>
			public IItemSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which stops being valid when the
				// current native frame ends. It is promoted to a global reference so later calls
				// can still use it, and then the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the delegate Java uses to call onItemSelected on a managed
			/// IItemSelectedListener implementation. It is found through the getter named in the
			/// interface's Register attribute.
			/// </summary>
			static Delegate? cb_onItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once, without locking, and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_Handler ()
			{
				if (cb_onItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ == null)
					cb_onItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_);
				return cb_onItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java-to-managed path. Java calls onItemSelected on an object implemented in .NET,
			/// such as IItemSelectedListenerImplementor, and this method finds that managed object
			/// and calls its OnItemSelected.
			/// </summary>
			static void n_OnItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_selectedItem)
			{
				global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// None of these lookups take ownership: the JVM keeps the references it passed in.
				global::DevExpress.Android.Editors.AutoCompleteEdit? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? selectedItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_selectedItem, JniHandleOwnership.DoNotTransfer);
				// edit is asserted non-null to match the interface signature. selectedItem stays
				// nullable, so a null selection passes through as null.
				__this.OnItemSelected (edit!, selectedItem);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache per invoker. It is looked up on the concrete class held in class_ref
			/// the first time OnItemSelected runs.
			/// </summary>
			IntPtr id_onItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_;
			public unsafe void OnItemSelected (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object? selectedItem)
			{
				if (id_onItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ == IntPtr.Zero)
					id_onItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onItemSelected", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/Object;)V");
				// Managed-to-Java path. Each JValue carries the existing handle of its peer, so no
				// new references need releasing afterwards.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (edit);
				__args [1] = new JValue (selectedItem);
				// Calls the Java listener's onItemSelected on the wrapped object's Handle.
				JNIEnv.CallVoidMethod  (Handle, id_onItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_, __args);
			}

		}

		/// <summary>
		/// Event payload for ItemSelected. Edit is the editor Java reported, which can differ from
		/// the event sender if one listener is shared between editors. SelectedItem may be null.
		/// </summary>
		public class ItemSelectedEventArgs : global::System.EventArgs {
			
			public ItemSelectedEventArgs (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object? selectedItem)
			{
				this.edit = edit;
				this.selectedItem = selectedItem;
			}
			
			global::DevExpress.Android.Editors.AutoCompleteEdit edit;
			public global::DevExpress.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}
			
			global::Java.Lang.Object? selectedItem;
			public global::Java.Lang.Object? SelectedItem {
				get { return selectedItem; }
			}
		}

		/// <summary>
		/// Java-visible listener, registered under its own Java class name, that turns Java
		/// onItemSelected calls into the ItemSelected event on the editor that created it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_ItemSelectedListenerImplementor")]
		internal sealed class IItemSelectedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListener {
			
			/// <summary>
			/// The editor passed in by the factory. It is raised as the sender and is not read
			/// anywhere else.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that the event accessors combine into and remove from. When it is
			/// null, callbacks are ignored.
			/// </summary>
			public global::System.EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.ItemSelectedEventArgs>? Handler;
			
			/// <summary>
			/// Creates the Java side of the implementor with its no-argument constructor. The
			/// handle is attached by the base call before FinishCreateInstance completes
			/// construction.
			/// </summary>
			public IItemSelectedListenerImplementor (object sender) : 
					base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_ItemSelectedListenerImplementor", "()V"), 
						JniHandleOwnership.TransferLocalRef) 
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			
			#pragma warning disable 0169
			/// <summary>
			/// Runs when Java reports a selection. Handler is copied to a local first, so a removal
			/// made between the check and the call cannot leave a null delegate to invoke.
			/// </summary>
			public void OnItemSelected (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object? selectedItem)
			{
				global::System.EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.ItemSelectedEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.AutoCompleteEdit.ItemSelectedEventArgs (edit, selectedItem));
			}
			#pragma warning restore 0169
			
			/// <summary>
			/// Tells the ItemSelected remove accessor when the last handler is gone, so it can
			/// clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::DevExpress.Android.Editors.AutoCompleteEdit.IItemSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// Wraps a Java QuerySubmittedListener without a managed peer, so managed code can call
		/// onQuerySubmitted. The structure matches IItemSelectedListenerInvoker.
		/// </summary>
		[Register ("com/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener", DoNotGenerateAcw=true)]
		internal class IQuerySubmittedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener {

			/// <summary>
			/// Member table for the submit-listener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener", typeof (IQuerySubmittedListenerInvoker));

			/// <summary>
			/// Interface class handle used by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The concrete class of the wrapped listener, held globally in class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Owned global class reference, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Typed lookup that returns an existing peer or a new invoker for the handle.
			/// </summary>
			public static new global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object does not implement QuerySubmittedListener, throwing
			/// InvalidCastException with the actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.editors.AutoCompleteEdit.QuerySubmittedListener'.");
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and then clears it.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle first, then turns the object's class into a global reference
			/// and drops the temporary local one.
			/// </summary>
			public IQuerySubmittedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls of onQuerySubmitted on managed implementations.
			/// </summary>
			static Delegate? cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first request and returns the cached one afterwards.
			/// </summary>
			static Delegate GetOnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ == null)
					cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_);
				return cb_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Java calls this with references it keeps ownership of. The method maps them to
			/// managed objects and forwards to the managed OnQuerySubmitted.
			/// </summary>
			static void n_OnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_queryText)
			{
				global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Android.Editors.AutoCompleteEdit? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence? queryText = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_queryText, JniHandleOwnership.DoNotTransfer);
				// Both arguments are asserted non-null, since queryText is declared non-nullable
				// in the interface.
				__this.OnQuerySubmitted (edit!, queryText!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache per invoker, resolved on first use against class_ref.
			/// </summary>
			IntPtr id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_;
			public unsafe void OnQuerySubmitted (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText)
			{
				if (id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "onQuerySubmitted", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;)V");
				// queryText is converted into a new local reference owned here, while edit needs
				// no conversion because JValue takes its existing handle.
				IntPtr native_queryText = global::Android.Runtime.CharSequence.ToLocalJniHandle (queryText);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (edit);
				__args [1] = new JValue (native_queryText);
				JNIEnv.CallVoidMethod  (Handle, id_onQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_, __args);
				// Releases the query-text reference created for this call once Java has returned.
				JNIEnv.DeleteLocalRef (native_queryText);
			}

		}

		/// <summary>
		/// Event payload for QuerySubmitted. QueryText is kept as an ICharSequence, so callers call
		/// ToString for a plain string.
		/// </summary>
		public class QuerySubmittedEventArgs : global::System.EventArgs {
			
			public QuerySubmittedEventArgs (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText)
			{
				this.edit = edit;
				this.queryText = queryText;
			}
			
			global::DevExpress.Android.Editors.AutoCompleteEdit edit;
			public global::DevExpress.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}
			
			global::Java.Lang.ICharSequence queryText;
			public global::Java.Lang.ICharSequence QueryText {
				get { return queryText; }
			}
		}

		/// <summary>
		/// Java-visible submit listener that raises QuerySubmitted on the owning editor whenever
		/// Java reports a submitted query.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_QuerySubmittedListenerImplementor")]
		internal sealed class IQuerySubmittedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener {
			
			/// <summary>
			/// The editor that created this implementor, used as the event sender.
			/// </summary>
			object sender;

			/// <summary>
			/// Delegate chain maintained by the QuerySubmitted event accessors.
			/// </summary>
			public global::System.EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs>? Handler;
			
			/// <summary>
			/// Constructs the Java object with its no-argument constructor, binds the handle, and
			/// then finishes construction before storing the sender.
			/// </summary>
			public IQuerySubmittedListenerImplementor (object sender) : 
					base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_QuerySubmittedListenerImplementor", "()V"), 
						JniHandleOwnership.TransferLocalRef) 
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			
			#pragma warning disable 0169
			/// <summary>
			/// Copies Handler before testing it, so a handler removed from another thread cannot
			/// turn into a null call.
			/// </summary>
			public void OnQuerySubmitted (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText)
			{
				global::System.EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs (edit, queryText));
			}
			#pragma warning restore 0169
			
			/// <summary>
			/// Reports whether QuerySubmitted has lost its last handler, which tells the remove
			/// accessor to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::DevExpress.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		/// <summary>
		/// Wraps a Java TextChangedListener with no managed peer, so managed code can call
		/// onTextChanged on it. It is used when FilterTextChangedListener returns a listener set
		/// from Java.
		/// </summary>
		[Register ("com/devexpress/editors/AutoCompleteEdit$TextChangedListener", DoNotGenerateAcw=true)]
		internal class ITextChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener {

			/// <summary>
			/// Member table for the text-changed listener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit$TextChangedListener", typeof (ITextChangedListenerInvoker));

			/// <summary>
			/// Interface class handle, checked by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete listener class stored in class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference owned by this invoker and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Typed lookup that yields the existing peer or a new invoker.
			/// </summary>
			public static new global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the actual Java class, when the object does not
			/// implement TextChangedListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.editors.AutoCompleteEdit.TextChangedListener'.");
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so repeated disposal is
			/// harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Checks the handle, then promotes the object's class to a global reference that
			/// outlives this native frame.
			/// </summary>
			public ITextChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls of onTextChanged on managed implementations.
			/// </summary>
			static Delegate? cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate for onTextChanged.
			/// </summary>
			static Delegate GetOnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_Handler ()
			{
				if (cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_ == null)
					cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_);
				return cb_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_;
			}

			/// <summary>
			/// Java-to-managed path for onTextChanged. It resolves both argument objects without
			/// taking ownership and calls the managed listener.
			/// </summary>
			static void n_OnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_reason)
			{
				global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Android.Editors.AutoCompleteEdit? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.AutoCompleteEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				// The reason arrives as a Java object and is mapped to its
				// DXAutoCompleteTextChangeReason peer, not to a .NET enum value.
				global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason? reason = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason> (native_reason, JniHandleOwnership.DoNotTransfer);
				// Both arguments are asserted non-null to match the interface signature.
				__this.OnTextChanged (edit!, reason!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache per invoker for onTextChanged, resolved against class_ref on first
			/// call.
			/// </summary>
			IntPtr id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_;
			public unsafe void OnTextChanged (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason reason)
			{
				if (id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_ == IntPtr.Zero)
					id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_ = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Lcom/devexpress/editors/AutoCompleteEdit;Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;)V");
				// Both arguments are existing Java peers, so their handles go straight into JValue
				// and nothing needs releasing afterwards.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (edit);
				__args [1] = new JValue (reason);
				JNIEnv.CallVoidMethod  (Handle, id_onTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_, __args);
			}

		}

		/// <summary>
		/// Event payload for FilterTextChanged. Reason is the Java object describing why the filter
		/// text changed.
		/// </summary>
		public class TextChangedEventArgs : global::System.EventArgs {
			
			public TextChangedEventArgs (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason reason)
			{
				this.edit = edit;
				this.reason = reason;
			}
			
			global::DevExpress.Android.Editors.AutoCompleteEdit edit;
			public global::DevExpress.Android.Editors.AutoCompleteEdit Edit {
				get { return edit; }
			}
			
			global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason reason;
			public global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason Reason {
				get { return reason; }
			}
		}

		/// <summary>
		/// Java-visible text-changed listener that raises FilterTextChanged on the editor that
		/// created it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/AutoCompleteEdit_TextChangedListenerImplementor")]
		internal sealed class ITextChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListener {
			
			/// <summary>
			/// Editor passed in by the factory and reported as the event sender.
			/// </summary>
			object sender;

			/// <summary>
			/// Delegate chain that the FilterTextChanged accessors combine into and remove from.
			/// </summary>
			public global::System.EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.TextChangedEventArgs>? Handler;
			
			/// <summary>
			/// Creates and binds the Java object with the no-argument constructor, in the same
			/// order as the other implementors.
			/// </summary>
			public ITextChangedListenerImplementor (object sender) : 
					base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/AutoCompleteEdit_TextChangedListenerImplementor", "()V"), 
						JniHandleOwnership.TransferLocalRef) 
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			
			#pragma warning disable 0169
			/// <summary>
			/// Copies Handler to a local before checking it, then raises FilterTextChanged with the
			/// editor and reason Java supplied.
			/// </summary>
			public void OnTextChanged (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason reason)
			{
				global::System.EventHandler<global::DevExpress.Android.Editors.AutoCompleteEdit.TextChangedEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.AutoCompleteEdit.TextChangedEventArgs (edit, reason));
			}
			#pragma warning restore 0169
			
			/// <summary>
			/// Signals the FilterTextChanged remove accessor that no handlers remain, which makes
			/// it clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::DevExpress.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/interface[@name='AutoCompleteEdit.ItemSelectedListener']"
		[Register ("com/devexpress/editors/AutoCompleteEdit$ItemSelectedListener", "", "DevExpress.Android.Editors.AutoCompleteEdit/IItemSelectedListenerInvoker")]
		public interface IItemSelectedListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='onItemSelected' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit'] and parameter[2][@type='java.lang.Object']]"
			[Register ("onItemSelected", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/Object;)V", "GetOnItemSelected_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_Object_Handler:DevExpress.Android.Editors.AutoCompleteEdit/IItemSelectedListenerInvoker, DevExpress.Android.Editors")]
			void OnItemSelected (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.Object? selectedItem);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/interface[@name='AutoCompleteEdit.QuerySubmittedListener']"
		[Register ("com/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener", "", "DevExpress.Android.Editors.AutoCompleteEdit/IQuerySubmittedListenerInvoker")]
		public interface IQuerySubmittedListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='onQuerySubmitted' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit'] and parameter[2][@type='java.lang.CharSequence']]"
			[Register ("onQuerySubmitted", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;)V", "GetOnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Handler:DevExpress.Android.Editors.AutoCompleteEdit/IQuerySubmittedListenerInvoker, DevExpress.Android.Editors")]
			void OnQuerySubmitted (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/interface[@name='AutoCompleteEdit.TextChangedListener']"
		[Register ("com/devexpress/editors/AutoCompleteEdit$TextChangedListener", "", "DevExpress.Android.Editors.AutoCompleteEdit/ITextChangedListenerInvoker")]
		public interface ITextChangedListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='AutoCompleteEdit']/method[@name='onTextChanged' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.AutoCompleteEdit'] and parameter[2][@type='com.devexpress.editors.DXAutoCompleteTextChangeReason']]"
			[Register ("onTextChanged", "(Lcom/devexpress/editors/AutoCompleteEdit;Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;)V", "GetOnTextChanged_Lcom_devexpress_editors_AutoCompleteEdit_Lcom_devexpress_editors_DXAutoCompleteTextChangeReason_Handler:DevExpress.Android.Editors.AutoCompleteEdit/ITextChangedListenerInvoker, DevExpress.Android.Editors")]
			void OnTextChanged (global::DevExpress.Android.Editors.AutoCompleteEdit edit, global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason reason);

		}
	}
}
