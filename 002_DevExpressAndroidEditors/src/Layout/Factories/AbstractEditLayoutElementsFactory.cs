/*
 * Wraps a Java factory class so managed code can build it from a set of Android views and read
 * back the holder objects it makes for each part of an editor layout (editor text, label, prefix,
 * suffix, images, error and help text). The constructor passes the views' JNI handles to the Java
 * constructor, and each getter calls the matching Java getter through the shared static `_members`
 * table and wraps the returned reference as a managed object. Four getters are overridable: an
 * `n_` callback and a cached delegate for each let Java code reach a managed override. The invoker
 * class at the end gives the runtime a concrete type for wrapping Java instances of this abstract
 * class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout.Factories {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/AbstractEditLayoutElementsFactory", DoNotGenerateAcw=true)]
	public abstract class AbstractEditLayoutElementsFactory : global::Java.Lang.Object, global::DevExpress.Android.Editors.ILayoutElementsFactory {
		/// <summary>
		/// Binds this type to its Java class by name; every getter and the constructor look up
		/// their Java members through this table, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/factories/AbstractEditLayoutElementsFactory", typeof (AbstractEditLayoutElementsFactory));
		/// <summary>
		/// Holds the delegate behind the Java-to-managed callback for the counter getter; it stays
		/// null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getCounterElement;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// The interface wants `IElement` but the public property returns `ViewHolder`, so this
		/// explicit implementation forwards to it, and any override of `ErrorTextElement` is used
		/// through the interface too.
		/// </summary>
		IElement global::DevExpress.Android.Editors.ILayoutElementsFactory.ErrorTextElement {
			get { return ErrorTextElement; }
		}

		/// <summary>
		/// Forwards the interface's `HelpTextElement` to the virtual `ViewHolder` property, so
		/// overrides are used through the interface too.
		/// </summary>
		IElement global::DevExpress.Android.Editors.ILayoutElementsFactory.HelpTextElement {
			get { return HelpTextElement; }
		}

		/// <summary>
		/// Hides the inherited `class_ref` so code asking this type for its JNI class handle gets
		/// this Java class rather than the base object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table instead of the base one, so lookups done on
		/// instances of this type resolve against this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the runtime which Java class and managed type this
		/// binding declares; the runtime compares them with an instance's real type to choose
		/// between virtual and non-virtual calls into Java.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed; `transfer`
		/// says whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected AbstractEditLayoutElementsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/constructor[@name='AbstractEditLayoutElementsFactory' and count(parameter)=10 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.widget.TextView'] and parameter[3][@type='android.view.View'] and parameter[4][@type='android.view.View'] and parameter[5][@type='android.view.View'] and parameter[6][@type='android.view.View'] and parameter[7][@type='android.view.View'] and parameter[8][@type='android.view.View'] and parameter[9][@type='android.widget.TextView'] and parameter[10][@type='android.widget.TextView']]"
		[Register (".ctor", "(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;)V", "")]
		public unsafe AbstractEditLayoutElementsFactory (global::Android.Widget.TextView editorView, global::Android.Widget.TextView labelView, global::Android.Views.View leadingImage, global::Android.Views.View trailingImage, global::Android.Views.View clearImage, global::Android.Views.View errorImage, global::Android.Views.View errorView, global::Android.Views.View helperView, global::Android.Widget.TextView suffixView, global::Android.Widget.TextView prefixView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime creates this peer for an existing Java
			// object, and creating a second Java instance would orphan that first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Ten slots, one for each constructor argument, in the same order as the JNI
				// signature; the array lives on the stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// A null view is passed as a zero handle, which Java receives as null; non-null
				// views are passed by their current JNI handle.
				__args [0] = new JniArgumentValue ((editorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorView).Handle);
				__args [1] = new JniArgumentValue ((labelView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelView).Handle);
				__args [2] = new JniArgumentValue ((leadingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leadingImage).Handle);
				__args [3] = new JniArgumentValue ((trailingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trailingImage).Handle);
				__args [4] = new JniArgumentValue ((clearImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clearImage).Handle);
				__args [5] = new JniArgumentValue ((errorImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorImage).Handle);
				__args [6] = new JniArgumentValue ((errorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorView).Handle);
				__args [7] = new JniArgumentValue ((helperView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helperView).Handle);
				__args [8] = new JniArgumentValue ((suffixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suffixView).Handle);
				__args [9] = new JniArgumentValue ((prefixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prefixView).Handle);
				// Passing `this.GetType()` lets a managed subclass be created as its own Java type
				// instead of this binding's class; the signature string must match the ten
				// parameter types in order or the lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;)V", this.GetType (), __args);
				// The peer takes over the new local reference, and it is tied to this object
				// before the Java constructor finishes, so callbacks made while the Java side is
				// constructing can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same argument block; for a managed subclass this
				// is where the Java constructor body runs.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;)V", this, __args);
			} finally {
				// Only raw handles went into `__args`, so these calls stop the collector from
				// finalizing the managed views, and freeing their Java references, before the JNI
				// calls above have finished.
				global::System.GC.KeepAlive (editorView);
				global::System.GC.KeepAlive (labelView);
				global::System.GC.KeepAlive (leadingImage);
				global::System.GC.KeepAlive (trailingImage);
				global::System.GC.KeepAlive (clearImage);
				global::System.GC.KeepAlive (errorImage);
				global::System.GC.KeepAlive (errorView);
				global::System.GC.KeepAlive (helperView);
				global::System.GC.KeepAlive (suffixView);
				global::System.GC.KeepAlive (prefixView);
			}
		}

		/// <summary>
		/// Uses a non-virtual call, so it always runs this Java class's getter even on subclasses,
		/// and no managed override can take its place.
		/// </summary>
		protected unsafe global::DevExpress.Android.Editors.Layout.ViewHolder ClearImageElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getClearImageElement' and count(parameter)=0]"
			[Register ("getClearImageElement", "()Lcom/devexpress/editors/layout/ViewHolder;", "")]
			get {
				const string __id = "getClearImageElement.()Lcom/devexpress/editors/layout/ViewHolder;";
				try {
					// The getter has no arguments, so no argument block is passed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Takes ownership of the local reference returned by Java and wraps it; a zero
					// handle gives a null result.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 0169

		/// <summary>
		/// Entry point Java calls when its `getCounterElement` is dispatched to a managed object;
		/// it runs the managed getter, so a managed override of `CounterElement` is what Java sees.
		/// </summary>
		static IntPtr n_GetCounterElement (IntPtr jnienv, IntPtr native__this)
		{
			// The `this` reference belongs to the JNI call frame, so the peer only borrows it
			// rather than taking ownership.
			var __this = global::Java.Lang.Object.GetObject<AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that Java takes over; a null element becomes a zero
			// handle, which Java gets as null.
			return JNIEnv.ToLocalJniHandle ( __this.CounterElement);
		}
#pragma warning disable 0169

		/// <summary>
		/// Named as the connector in the `Register` attribute of `CounterElement`; the runtime
		/// calls it when registering native methods for a subclass that overrides the getter.
		/// </summary>
		static Delegate GetGetCounterElementHandler ()
		{
			// Builds the wrapper delegate once on first request and reuses it later; the cast
			// fixes the signature as two pointer arguments returning a pointer.
			if (cb_getCounterElement == null)
				cb_getCounterElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCounterElement);
			return cb_getCounterElement;
		}

		/// <summary>
		/// Virtual and registered with a connector, so a managed subclass can override it and Java
		/// callers will reach that override through `n_GetCounterElement`.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Editors.Layout.IElement CounterElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getCounterElement' and count(parameter)=0]"
			[Register ("getCounterElement", "()Lcom/devexpress/editors/layout/Element;", "GetGetCounterElementHandler")]
			get {
				const string __id = "getCounterElement.()Lcom/devexpress/editors/layout/Element;";
				try {
					// The runtime picks the call kind from `ThresholdType`: a virtual call for a
					// plain instance, a non-virtual one for a managed subclass, so an override
					// that calls `base.CounterElement` reaches the Java code rather than recursing
					// into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual, not overridable from managed code; returns the text-view holder Java builds
		/// for the editor view given to the constructor.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Layout.TextViewHolder EditorElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getEditorElement' and count(parameter)=0]"
			[Register ("getEditorElement", "()Lcom/devexpress/editors/layout/TextViewHolder;", "")]
			get {
				const string __id = "getEditorElement.()Lcom/devexpress/editors/layout/TextViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.TextViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual protected getter for a single end-image holder; the overridable list form is
		/// `EndImageElements`.
		/// </summary>
		protected unsafe global::DevExpress.Android.Editors.Layout.ViewHolder EndImageElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getEndImageElement' and count(parameter)=0]"
			[Register ("getEndImageElement", "()Lcom/devexpress/editors/layout/ViewHolder;", "")]
			get {
				const string __id = "getEndImageElement.()Lcom/devexpress/editors/layout/ViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the end-images callback, created on first request by its handler
		/// below.
		/// </summary>
		static Delegate cb_getEndImageElements;
#pragma warning restore 0169

		/// <summary>
		/// Lets Java read a managed override of `EndImageElements`; the managed list is turned into
		/// a Java list handle before it is returned.
		/// </summary>
		static IntPtr n_GetEndImageElements (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list to a local `java.util.List` reference that Java takes
			// over; a null list gives a zero handle.
			return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle ( __this.EndImageElements);
		}
#pragma warning disable 0169

		/// <summary>
		/// Connector named by `EndImageElements`; it hands the runtime the cached callback
		/// delegate, creating it the first time.
		/// </summary>
		static Delegate GetGetEndImageElementsHandler ()
		{
			if (cb_getEndImageElements == null)
				cb_getEndImageElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndImageElements);
			return cb_getEndImageElements;
		}

		/// <summary>
		/// Overridable list of element holders; the result is a list wrapper around the Java list
		/// that the Java getter returns, with elements typed as `IElement`.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement> EndImageElements {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getEndImageElements' and count(parameter)=0]"
			[Register ("getEndImageElements", "()Ljava/util/List;", "GetGetEndImageElementsHandler")]
			get {
				const string __id = "getEndImageElements.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list and takes over its local reference; a zero
					// handle gives null.
					return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual protected getter; it always runs the Java class's own
		/// `getErrorImageElement`.
		/// </summary>
		protected unsafe global::DevExpress.Android.Editors.Layout.ViewHolder ErrorImageElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getErrorImageElement' and count(parameter)=0]"
			[Register ("getErrorImageElement", "()Lcom/devexpress/editors/layout/ViewHolder;", "")]
			get {
				const string __id = "getErrorImageElement.()Lcom/devexpress/editors/layout/ViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the error-text callback; null until its handler first runs.
		/// </summary>
		static Delegate cb_getErrorTextElement;
#pragma warning restore 0169

		/// <summary>
		/// Java's route into a managed override of `ErrorTextElement`, which is also what the
		/// explicit interface member returns.
		/// </summary>
		static IntPtr n_GetErrorTextElement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.ErrorTextElement);
		}
#pragma warning disable 0169

		/// <summary>
		/// Connector named by `ErrorTextElement`; it creates the callback delegate on the first
		/// call and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetErrorTextElementHandler ()
		{
			if (cb_getErrorTextElement == null)
				cb_getErrorTextElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorTextElement);
			return cb_getErrorTextElement;
		}

		/// <summary>
		/// Overridable; returns the holder for the error view given to the constructor unless a
		/// subclass supplies another.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Editors.Layout.ViewHolder ErrorTextElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getErrorTextElement' and count(parameter)=0]"
			[Register ("getErrorTextElement", "()Lcom/devexpress/editors/layout/ViewHolder;", "GetGetErrorTextElementHandler")]
			get {
				const string __id = "getErrorTextElement.()Lcom/devexpress/editors/layout/ViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the help-text callback; null until its handler first runs.
		/// </summary>
		static Delegate cb_getHelpTextElement;
#pragma warning restore 0169

		/// <summary>
		/// Java's route into a managed override of `HelpTextElement`; the result is handed back as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetHelpTextElement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.HelpTextElement);
		}
#pragma warning disable 0169

		/// <summary>
		/// Connector named by `HelpTextElement`; it creates the callback delegate once and reuses
		/// it.
		/// </summary>
		static Delegate GetGetHelpTextElementHandler ()
		{
			if (cb_getHelpTextElement == null)
				cb_getHelpTextElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHelpTextElement);
			return cb_getHelpTextElement;
		}

		/// <summary>
		/// Overridable; any override is seen by Java, through `n_GetHelpTextElement`, and by
		/// managed callers of the interface.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Editors.Layout.ViewHolder HelpTextElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getHelpTextElement' and count(parameter)=0]"
			[Register ("getHelpTextElement", "()Lcom/devexpress/editors/layout/ViewHolder;", "GetGetHelpTextElementHandler")]
			get {
				const string __id = "getHelpTextElement.()Lcom/devexpress/editors/layout/ViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual getter for the label view's holder; it has no connector, so Java never calls
		/// back into managed code for it.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Layout.TextViewHolder LabelElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getLabelElement' and count(parameter)=0]"
			[Register ("getLabelElement", "()Lcom/devexpress/editors/layout/TextViewHolder;", "")]
			get {
				const string __id = "getLabelElement.()Lcom/devexpress/editors/layout/TextViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.TextViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual getter for the prefix view's text holder.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Layout.TextViewHolder PrefixElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getPrefixElement' and count(parameter)=0]"
			[Register ("getPrefixElement", "()Lcom/devexpress/editors/layout/TextViewHolder;", "")]
			get {
				const string __id = "getPrefixElement.()Lcom/devexpress/editors/layout/TextViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.TextViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual protected getter for a single start-image holder; the overridable list form
		/// is `StartImageElements`.
		/// </summary>
		protected unsafe global::DevExpress.Android.Editors.Layout.ViewHolder StartImageElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getStartImageElement' and count(parameter)=0]"
			[Register ("getStartImageElement", "()Lcom/devexpress/editors/layout/ViewHolder;", "")]
			get {
				const string __id = "getStartImageElement.()Lcom/devexpress/editors/layout/ViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the start-images callback, created on first request by its handler
		/// below.
		/// </summary>
		static Delegate cb_getStartImageElements;
#pragma warning restore 0169

		/// <summary>
		/// Lets Java read a managed override of `StartImageElements`, turning the managed list into
		/// a Java list handle.
		/// </summary>
		static IntPtr n_GetStartImageElements (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle ( __this.StartImageElements);
		}
#pragma warning disable 0169

		/// <summary>
		/// Connector named by `StartImageElements`; it creates the callback delegate on first use.
		/// </summary>
		static Delegate GetGetStartImageElementsHandler ()
		{
			if (cb_getStartImageElements == null)
				cb_getStartImageElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartImageElements);
			return cb_getStartImageElements;
		}

		/// <summary>
		/// Overridable counterpart of `EndImageElements` for the leading side; it is dispatched and
		/// marshalled the same way.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement> StartImageElements {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getStartImageElements' and count(parameter)=0]"
			[Register ("getStartImageElements", "()Ljava/util/List;", "GetGetStartImageElementsHandler")]
			get {
				const string __id = "getStartImageElements.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual getter for the suffix view's text holder.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Layout.TextViewHolder SuffixElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='AbstractEditLayoutElementsFactory']/method[@name='getSuffixElement' and count(parameter)=0]"
			[Register ("getSuffixElement", "()Lcom/devexpress/editors/layout/TextViewHolder;", "")]
			get {
				const string __id = "getSuffixElement.()Lcom/devexpress/editors/layout/TextViewHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.TextViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	/// <summary>
	/// Concrete class under the same Java class name, so the runtime has a type it can instantiate
	/// when a Java object of the abstract factory reaches managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/AbstractEditLayoutElementsFactory", DoNotGenerateAcw=true)]
	internal class AbstractEditLayoutElementsFactoryInvoker : AbstractEditLayoutElementsFactory {
		/// <summary>
		/// Only this handle-based constructor is offered: the invoker wraps Java objects that
		/// already exist and never creates new ones.
		/// </summary>
		public AbstractEditLayoutElementsFactoryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so the runtime treats the invoker as the declared type of
		/// this binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/factories/AbstractEditLayoutElementsFactory", typeof (AbstractEditLayoutElementsFactoryInvoker));

		/// <summary>
		/// Returns the invoker's own table so member lookups on invoker instances use it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type to the runtime, so its instances take the plain
		/// virtual-dispatch path into Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
