/*
 * Wraps a Java expander view and its two nested Java classes so that managed code can build the
 * view, read and set its content, settings and listeners, and receive its callbacks as .NET
 * events, with every call forwarded through JNI. Each type has its own static peer-member table,
 * and every property, method and constructor finds its Java member by a key made of the Java name
 * plus its JNI signature. Arguments are packed into a stack-allocated array of JNI values, and any
 * returned reference is wrapped into a managed object that takes over the local reference.
 * Listener-backed events create one implementor on the first subscription, install it as the Java
 * listener through the matching property setter, and keep track of it through a weak reference
 * field so that later subscriptions reuse it. Each constructor creates the Java object, binds its
 * handle to the wrapper, and only then finishes construction.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.DataForm {
	//
	// Summary:
	//     Represents an expander view.
	[global::Android.Runtime.Register("com/devexpress/editors/dataForm/ExpanderView", DoNotGenerateAcw = true)]
	public sealed class ExpanderView : global::Android.Views.ViewGroup, DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListener {
		/// <summary>
		/// Weak reference to the one listener implementor shared by the ContentSizeChanged and
		/// IsExpanderCollapsed events. EventHelper reads and replaces it on each add or remove.
		/// Because it is weak, this field alone does not keep the implementor alive.
		/// </summary>
		private System.WeakReference weak_implementor___SetOnExpanderListener;

		/// <summary>
		/// Reads the Java static field named Companion on every access; the key joins the field
		/// name to its JNI type. The returned local reference is handed to GetObject with
		/// TransferLocalRef, so the wrapper takes ownership of it and nothing has to be released
		/// here.
		/// </summary>
		[global::Android.Runtime.Register("Companion")]
		public static DevExpress.Android.Editors.DataForm.ExpanderView.CompanionStatic Companion {
			get {
				return Java.Lang.Object.GetObject<DevExpress.Android.Editors.DataForm.ExpanderView.CompanionStatic>(_members.StaticFields.GetObjectValue("Companion.Lcom/devexpress/editors/dataForm/ExpanderView$Companion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for the bound Java class. It is taken from the peer-member table, so no
		/// separate class lookup is made.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses the table returned here for this instance's member
		/// lookups, so it must be the table keyed to this class's JNI name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type that this
		/// binding maps. Both are read from the same peer-member table as every other member.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when an existing Java object has to be wrapped, for example by GetObject in the
		/// getters below. The transfer value says whether the wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		internal ExpanderView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		//
		// Summary:
		//     Returns a content view.
		//
		// Returns:
		//     Returns a content view.
		public unsafe global::Android.Views.View Content {
			// Every getter in this class follows one pattern. It calls the Java getter
			// nonvirtually, so the method declared on this Java class runs even if a Java subclass
			// overrides it, and then hands the returned local reference to GetObject with
			// TransferLocalRef.
			[global::Android.Runtime.Register("getContent", "()Landroid/view/View;", "")]
			get {
				const string __id = "getContent.()Landroid/view/View;";

				try {
					// The key is the Java method name joined to its JNI signature by a dot. Here
					// "()Landroid/view/View;" means no arguments and an android.view.View result.
					// If the key does not match a method on the Java class, the lookup fails when
					// the call is made.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		//
		// Summary:
		//     Returns settings of an expander.
		//
		// Returns:
		//     Returns settings of an expander.
		public unsafe DevExpress.Android.Editors.DataForm.Protocols.ExpanderInfo GroupInfo {
			[global::Android.Runtime.Register("getGroupInfo", "()Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;", "")]
			get {
				const string __id = "getGroupInfo.()Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;";

				try {
					// No value is cached on the managed side. Each read asks the Java object
					// again, so a change made from Java shows up on the next read.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.DataForm.Protocols.ExpanderInfo>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter passes the settings object's handle, or a JNI null when value is null.
			// Whether Java accepts null is decided on the Java side.
			[global::Android.Runtime.Register("setGroupInfo", "(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V", "")]
			set {
				const string __id = "setGroupInfo.(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// GC.KeepAlive keeps the managed wrapper reachable until the Java call has
					// returned. Without it, the wrapper's finalizer could release the handle that
					// was copied into the argument array while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		//
		// Summary:
		//     Returns an object implementing the IExpanderListener interface.
		//
		// Returns:
		//     An object implementing the IExpanderListener interface.
		public unsafe IExpanderListener OnExpanderListener {
			// Returns the listener the Java object currently holds. After a subscription to either
			// event below, with no later direct assignment, that listener is the shared
			// implementor.
			[global::Android.Runtime.Register("getOnExpanderListener", "()Lcom/devexpress/editors/ExpanderListener;", "")]
			get {
				const string __id = "getOnExpanderListener.()Lcom/devexpress/editors/ExpanderListener;";

				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<IExpanderListener>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Both events install their implementor through this same setter, so each direct
			// assignment and each new implementor go to the Java object through one path.
			// IExpanderListener is an interface, so the value must derive from Java.Lang.Object,
			// or the cast below throws InvalidCastException.
			[global::Android.Runtime.Register("setOnExpanderListener", "(Lcom/devexpress/editors/ExpanderListener;)V", "")]
			set {
				const string __id = "setOnExpanderListener.(Lcom/devexpress/editors/ExpanderListener;)V";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		//
		// Summary:
		//     Initializes a new instance of the ExpanderView class.
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;)V", "")]
		public unsafe ExpanderView(global::Android.Content.Context context, DevExpress.Android.Editors.DataForm.Protocols.ExpanderInfo groupInfo, global::Android.Views.View content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle is already present when the Java side created the object and the runtime is
			// only attaching this managed peer. In that case the constructor returns without
			// creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// JNI constructor signature: Context, ExpanderInfo and View in that order, with a
				// void result. The argument array below must match it slot by slot.
				const string __id = "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
				// A null argument becomes a JNI null handle instead of throwing here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((groupInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupInfo).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				// StartCreateInstance receives the runtime type as well as the signature.
				// SetHandle then binds the new reference to this wrapper and takes ownership of
				// the local reference. FinishCreateInstance, given the same arguments, completes
				// construction, so the handle is already bound before that last step runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three arguments stay reachable until both creation steps are done, because
				// their handles sit in the stack array during both calls.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (groupInfo);
				global::System.GC.KeepAlive (content);
			}
		}

		//
		// Summary:
		//     Initializes a new instance of the ExpanderView class.
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;)V", "")]
		public unsafe ExpanderView(global::Android.Content.Context context, DevExpress.Android.Editors.DataForm.Protocols.ExpanderInfo groupInfo, global::Android.Views.View content, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Works like the three-argument constructor, with the attribute set added as a fourth
			// slot.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((groupInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupInfo).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (groupInfo);
				global::System.GC.KeepAlive (content);
				global::System.GC.KeepAlive (attrs);
			}
		}

		//
		// Summary:
		//     Initializes a new instance of the ExpanderView class.
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ExpanderView(global::Android.Content.Context context, DevExpress.Android.Editors.DataForm.Protocols.ExpanderInfo groupInfo, global::Android.Views.View content, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Adds defStyleAttr as a fifth argument. It is passed as a plain int; being a value
			// type it has no handle, so the finally block keeps only the four object arguments
			// alive.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Landroid/content/Context;Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;Landroid/view/View;Landroid/util/AttributeSet;I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((groupInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupInfo).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (groupInfo);
				global::System.GC.KeepAlive (content);
				global::System.GC.KeepAlive (attrs);
			}
		}

		//
		// Summary:
		//     Applies settings.
		[global::Android.Runtime.Register("applySettings", "()V", "")]
		public unsafe void ApplySettings() {
			// Takes no arguments, so it works only from state the Java object already holds.
			const string __id = "applySettings.()V";

			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
			} finally {
			}
		}

		//
		// Summary:
		//     Implements the IExpanderHeaderClickListener.onHeaderClicked method.
		[global::Android.Runtime.Register("onHeaderClicked", "()V", "")]
		public unsafe void OnHeaderClicked() {
			// InvokeAbstractVoidMethod dispatches virtually through the Java method, unlike the
			// nonvirtual getters and setters, so a Java override of onHeaderClicked is the one
			// that runs. Because this view is itself an IExpanderHeaderClickListener, it can be
			// passed as the OnHeaderClickListener of an ExpanderHeaderHolder.
			const string __id = "onHeaderClicked.()V";

			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
			} finally {
			}
		}

		//
		// Summary:
		//     This is called during layout when the size of this view has changed. If you were
		//     just added to the view hierarchy, you're called with the old values of 0.
		//
		// Parameters:
		//
		//   changed:
		//     Whether the size of this view changed.
		//
		//   l:
		//     Left position, relative to parent.
		//
		//   t:
		//     Top position, relative to parent.
		//
		//   r:
		//     Right position, relative to parent.
		//
		//   b:
		//     Bottom position, relative to parent.
		//
		// Remarks:
		//     This is called during layout when the size of this view has changed. If you were
		//     just added to the view hierarchy, you're called with the old values of 0.
		//
		//
		//     **Java Docs**
		// For more information about this method, please refer to the [official Java API
		// documentation](https://d.android.com/reference/android/view/ViewGroup.html#onLayout(boolean,%2520int,%2520int,%2520int,%2520int)).
		[global::Android.Runtime.Register("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout(bool changed, int l, int t, int r, int b) {
			// "(ZIIII)V" means one boolean and four ints with a void result. The arguments are
			// packed in the same order as the parameters: changed, l, t, r, b.
			const string __id = "onLayout.(ZIIII)V";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				__args [0] = new global::Java.Interop.JniArgumentValue (changed);
				__args [1] = new global::Java.Interop.JniArgumentValue (l);
				__args [2] = new global::Java.Interop.JniArgumentValue (t);
				__args [3] = new global::Java.Interop.JniArgumentValue (r);
				__args [4] = new global::Java.Interop.JniArgumentValue (b);
				// Forwarded with the virtual invoke as well, so the Java class's own onLayout
				// positions the children. Reordering l, t, r, b in the array would give Java
				// swapped edges.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The first subscription creates the implementor through
		/// __CreateIExpanderListenerImplementor, installs it with the OnExpanderListener setter and
		/// then attaches value to its ContentSizeChangedHandler. Later subscriptions to either
		/// event reuse the implementor found through the weak reference field, as long as it is
		/// still alive.
		/// </summary>
		public event EventHandler<ContentSizeChangedEventArgs> ContentSizeChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IExpanderListener, IExpanderListenerImplementor>(
						ref weak_implementor___SetOnExpanderListener,
						__CreateIExpanderListenerImplementor,
						(__v) => OnExpanderListener = __v,
						(__v) => __v.ContentSizeChangedHandler += value);
			}
			// Removing detaches value. Once __IsEmpty reports that the implementor has no handlers
			// left, OnExpanderListener is set to null, so the Java object no longer holds the
			// implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IExpanderListener, IExpanderListenerImplementor>(
						ref weak_implementor___SetOnExpanderListener,
						(__v) => IExpanderListenerImplementor.__IsEmpty (__v),
						(__v) => OnExpanderListener = null,
						(__v) => __v.ContentSizeChangedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same implementor and weak reference as ContentSizeChanged, so subscribing to
		/// this event alone still installs the single Java listener; only the handler list it adds
		/// to is different.
		/// </summary>
		public event EventHandler<IsExpanderCollapsedEventArgs> IsExpanderCollapsed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IExpanderListener, IExpanderListenerImplementor>(
						ref weak_implementor___SetOnExpanderListener,
						__CreateIExpanderListenerImplementor,
						(__v) => OnExpanderListener = __v,
						(__v) => __v.IsExpanderCollapsedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IExpanderListener, IExpanderListenerImplementor>(
						ref weak_implementor___SetOnExpanderListener,
						(__v) => IExpanderListenerImplementor.__IsEmpty (__v),
						(__v) => OnExpanderListener = null,
						(__v) => __v.IsExpanderCollapsedHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls only when no live implementor is found. The new
		/// implementor receives this view.
		/// </summary>
		private IExpanderListenerImplementor __CreateIExpanderListenerImplementor ()
		{
			return new IExpanderListenerImplementor (this);
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every lookup key in the outer class
		/// resolves against this table. The nested classes declare their own table under the same
		/// field name, which hides this one inside them.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/devexpress/editors/dataForm/ExpanderView", typeof (DevExpress.Android.Editors.DataForm.ExpanderView));

		/// <summary>
		/// Wraps the Java nested class Companion, whose single instance is read through the static
		/// Companion property above. Its members resolve against its own _members table, not the
		/// outer one.
		/// </summary>
		[global::Android.Runtime.Register("com/devexpress/editors/dataForm/ExpanderView$Companion", DoNotGenerateAcw = true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Used by GetObject when the static Companion property wraps the instance read from
			/// the Java field, so reading that property does not create a new Java object.
			/// </summary>
			internal CompanionStatic(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderView.Companion']/constructor[@name='ExpanderView.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				// Same early return as the outer constructors: if a handle already exists, no Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The only parameter is a Kotlin marker type. Its value is passed through as a
					// handle, or as a JNI null when null, without any check here.
					const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderView.Companion']/method[@name='getDefaultExpandCollapseIcon' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[global::Android.Runtime.Register("getDefaultExpandCollapseIcon", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
			public unsafe global::Android.Graphics.Drawables.Drawable GetDefaultExpandCollapseIcon(global::Android.Content.Context context) {
				const string __id = "getDefaultExpandCollapseIcon.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Calls the Java method on this companion instance nonvirtually with the
					// context handle. The returned Drawable reference is wrapped, and the wrapper
					// takes ownership of it.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the context wrapper reachable until Java has returned, because its
					// handle was copied into the argument array.
					global::System.GC.KeepAlive(context);
				}
			}

			/// <summary>
			/// Table keyed by the nested class's JNI name, with its $ separator. Calls inside
			/// CompanionStatic resolve here, not against the outer table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/devexpress/editors/dataForm/ExpanderView$Companion", typeof (DevExpress.Android.Editors.DataForm.ExpanderView.CompanionStatic));
		}


		/// <summary>
		/// Wraps the Java nested holder class, which carries a custom header view, a default header
		/// editor, that editor's layout element and a click listener. All four are read and written
		/// through Java getters and setters.
		/// </summary>
		[global::Android.Runtime.Register("com/devexpress/editors/dataForm/ExpanderView$ExpanderHeaderHolder", DoNotGenerateAcw = true)]
		public sealed class ExpanderHeaderHolder : global::Java.Lang.Object {
			/// <summary>
			/// Weak reference to the click-listener implementor behind HeaderClick. EventHelper
			/// uses it the same way as the outer weak field for the expander events.
			/// </summary>
			private System.WeakReference weak_implementor___SetOnHeaderClickListener;
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java holder object without constructing a new one.
			/// </summary>
			internal ExpanderHeaderHolder(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			//
			// Summary:
			//     Returns a custom header.
			//
			// Returns:
			//     Returns a custom header.
			public unsafe global::Android.Views.View CustomHeader {
				// The getter and setter call Java each time. Nothing is stored on the managed
				// side, so the value read back is whatever the Java object now holds.
				[global::Android.Runtime.Register("getCustomHeader", "()Landroid/view/View;", "")]
				get {
					const string __id = "getCustomHeader.()Landroid/view/View;";

					try {
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[global::Android.Runtime.Register("setCustomHeader", "(Landroid/view/View;)V", "")]
				set {
					const string __id = "setCustomHeader.(Landroid/view/View;)V";

					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
						// Passing null sends a JNI null, so clearing the custom header is done by
						// assigning null.
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			//
			// Summary:
			//     Returns the default header.
			//
			// Returns:
			//     Returns the default header.
			public unsafe DevExpress.Android.Editors.CheckEdit DefaultHeader {
				[global::Android.Runtime.Register("getDefaultHeader", "()Lcom/devexpress/editors/CheckEdit;", "")]
				get {
					const string __id = "getDefaultHeader.()Lcom/devexpress/editors/CheckEdit;";

					try {
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
						// The result is typed as CheckEdit, so the Java value must be of that
						// class for the wrap to succeed.
						return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.CheckEdit>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[global::Android.Runtime.Register("setDefaultHeader", "(Lcom/devexpress/editors/CheckEdit;)V", "")]
				set {
					const string __id = "setDefaultHeader.(Lcom/devexpress/editors/CheckEdit;)V";

					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			//
			// Summary:
			//     Returns the DefaultHeader element.
			//
			// Returns:
			//     Returns the DefaultHeader element.
			public unsafe DevExpress.Android.Editors.Layout.IElement DefaultHeaderElement {
				// IElement is an interface. Assigned values must derive from Java.Lang.Object, or
				// the cast in the setter throws InvalidCastException.
				[global::Android.Runtime.Register("getDefaultHeaderElement", "()Lcom/devexpress/editors/layout/Element;", "")]
				get {
					const string __id = "getDefaultHeaderElement.()Lcom/devexpress/editors/layout/Element;";

					try {
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
						return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.IElement>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[global::Android.Runtime.Register("setDefaultHeaderElement", "(Lcom/devexpress/editors/layout/Element;)V", "")]
				set {
					const string __id = "setDefaultHeaderElement.(Lcom/devexpress/editors/layout/Element;)V";

					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
						__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			//
			// Summary:
			//     Returns the onClickListener event handler.
			//
			// Returns:
			//     Returns the onClickListener event handler.
			public unsafe DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListener OnHeaderClickListener {
				// Returns the listener the Java holder holds. After a HeaderClick subscription,
				// and with no later direct assignment, this is the implementor made by
				// __CreateIExpanderHeaderClickListenerImplementor.
				[global::Android.Runtime.Register("getOnHeaderClickListener", "()Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;", "")]
				get {
					const string __id = "getOnHeaderClickListener.()Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;";

					try {
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
						return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListener>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Setting this directly writes the same Java slot that HeaderClick fills through
				// its implementor. As with the other interface-typed setters, value must derive
				// from Java.Lang.Object.
				[global::Android.Runtime.Register("setOnHeaderClickListener", "(Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;)V", "")]
				set {
					const string __id = "setOnHeaderClickListener.(Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;)V";

					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
						__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			//
			// Summary:
			//     Initializes a new instance of the ExpanderHeaderHolder class.
			[global::Android.Runtime.Register(".ctor", "(Landroid/view/View;Lcom/devexpress/editors/CheckEdit;Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;)V", "")]
			public unsafe ExpanderHeaderHolder(global::Android.Views.View customHeader, DevExpress.Android.Editors.CheckEdit defaultHeader, DevExpress.Android.Editors.Layout.IElement defaultHeaderElement, DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListener onHeaderClickListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				// Same early return as the other constructors: an existing handle means the Java
				// object is already there.
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "(Landroid/view/View;Lcom/devexpress/editors/CheckEdit;Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;)V";
					// The four arguments go into the array in parameter order to match the
					// signature. Any of them may be null on the managed side; it reaches Java as a
					// JNI null.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
					__args [0] = new global::Java.Interop.JniArgumentValue ((customHeader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customHeader).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((defaultHeader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultHeader).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue ((defaultHeaderElement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultHeaderElement).Handle);
					__args [3] = new global::Java.Interop.JniArgumentValue ((onHeaderClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onHeaderClickListener).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (customHeader);
					global::System.GC.KeepAlive (defaultHeader);
					global::System.GC.KeepAlive (defaultHeaderElement);
					global::System.GC.KeepAlive (onHeaderClickListener);
				}
			}

			//
			// Summary:
			//     Applies settings to an expander header.
			[global::Android.Runtime.Register("applySettings", "(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V", "")]
			public unsafe void ApplySettings(DevExpress.Android.Editors.DataForm.Protocols.ExpanderInfo settings) {
				// Unlike ExpanderView.ApplySettings, this method receives the settings object as
				// an argument instead of relying on state the Java object already holds. A null
				// settings value is sent as a JNI null.
				const string __id = "applySettings.(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (settings);
				}
			}

			/// <summary>
			/// Uses the non-generic EventHandler. The first subscription creates an
			/// IExpanderHeaderClickListenerImplementor for this holder, installs it through the
			/// OnHeaderClickListener setter and adds value to its Handler. Later subscriptions
			/// reuse it while the weak reference still resolves.
			/// </summary>
			public event EventHandler HeaderClick {
				add {
					global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListener, global::DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListenerImplementor>(
						ref weak_implementor___SetOnHeaderClickListener,
						__CreateIExpanderHeaderClickListenerImplementor,
						(__v) => OnHeaderClickListener = __v,
						(__v) => __v.Handler += value);
				}
				// After value is removed, OnHeaderClickListener is set to null once __IsEmpty
				// reports that the implementor has no handlers, so the Java holder stops
				// referencing it.
				remove {
					global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListener, global::DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListenerImplementor>(
						ref weak_implementor___SetOnHeaderClickListener,
						(__v) => global::DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListenerImplementor.__IsEmpty (__v),
						(__v) => OnHeaderClickListener = null,
						(__v) => __v.Handler -= value);
				}
			}

			/// <summary>
			/// Factory that EventHelper calls only when no live implementor is found; the
			/// implementor receives this holder.
			/// </summary>
			private global::DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListenerImplementor __CreateIExpanderHeaderClickListenerImplementor ()
			{
				return new global::DevExpress.Android.Editors.DataForm.IExpanderHeaderClickListenerImplementor (this);
			}
			/// <summary>
			/// Table keyed by the holder's nested JNI class name. All member lookups inside
			/// ExpanderHeaderHolder resolve against it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/devexpress/editors/dataForm/ExpanderView$ExpanderHeaderHolder", typeof (DevExpress.Android.Editors.DataForm.ExpanderView.ExpanderHeaderHolder));
		}
	}
}
