/*
 * Exposes a Java layout container class to .NET as an abstract managed peer. Each property and
 * method packs its arguments into JNI argument values and calls the Java method of the same name
 * through the shared _members table, which caches class, method and field lookups under
 * "name.signature" keys. Calls also run the other way. For each overridable member, a lazily built
 * static delegate can be bound as the Java native method. Its n_ callback finds the managed peer
 * for the Java this and calls the virtual member, so C# overrides are what Java code sees. Layout
 * and Measure are abstract, and the nested CompanionStatic wraps the class's Kotlin companion
 * object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Runtime;
using DevExpress.Android.Editors.Model;
using Java.Interop;
using Kotlin.Jvm.Internal;
using System.Diagnostics.CodeAnalysis;
using Android.Util;

namespace DevExpress.Android.Editors.Layout {
    /// <summary>
    /// Maps this managed type to the Java AbstractContainer class by its JNI name. DoNotGenerateAcw
    /// means no Java callable wrapper is produced for this type itself, because the Java class
    /// already exists; managed subclasses are what Java sees when they override members.
    /// </summary>
    [Register("com/devexpress/editors/layout/AbstractContainer", DoNotGenerateAcw = true)]
    public abstract class AbstractContainer : Java.Lang.Object, IContainer {

		/// <summary>
		/// Reads and writes the Java instance field measuredSize directly. It bypasses
		/// getMeasuredSize and setMeasuredSize, so overrides of those, in Java or C#, are not
		/// involved when a subclass uses this accessor.
		/// </summary>
		[Register ("measuredSize")]
		protected global::Android.Util.Size measuredSize {
			get {
				// GetObjectValue returns a fresh local reference, and TransferLocalRef hands it to
				// the wrapper, which releases it. If the Java field holds null, null comes back
				// despite the non-nullable property type.
				var __v = _members.InstanceFields.GetObjectValue ("measuredSize.Landroid/util/Size;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// ToLocalJniHandle makes a new local reference for the value. It is wrapped with
				// type Invalid so the JniObjectReference does not claim it, and the finally block
				// deletes it whether SetValue succeeds or throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("measuredSize.Landroid/util/Size;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle of the Java class, resolved through _members and handed to the base as
		/// ThresholdClass. The new modifier hides the base Java.Lang.Object class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object machinery this type's member table, so lookups run
		/// against the Java AbstractContainer class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. The Invoke*Virtual* helpers below use this to choose between a
		/// normal virtual Java call and a non-virtual call of this class's own Java method when
		/// this is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by a Java call or one
		/// whose construction began on the Java side. transfer says whether this wrapper takes over
		/// the reference it is given.
		/// </summary>
		protected AbstractContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object through its five-argument constructor, which takes the id, the
		/// initial children, gravity, padding and layout direction in that order, matching the
		/// signature string position by position.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;I)V", "")]
		public unsafe AbstractContainer (string? id, global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? children, int gravity, global::DevExpress.Android.Editors.Model.Thickness? padding, int layoutDirection)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means the peer is being activated for a Java object
			// that already exists, because construction began in Java. Making a second Java object
			// would detach this peer from it, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Both conversions create JNI local references that the finally block deletes, so they
			// are made before the try but freed in every outcome after it.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_children = JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (children);
			try {
				// The argument block lives on the stack only for this constructor. The slot order
				// must match the JNI signature (String, List, int, Thickness, int), or Java
				// receives mismatched values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_children);
				__args [2] = new JniArgumentValue (gravity);
				// A null padding is sent as a null Java reference. A non-null padding is passed by
				// its existing handle, so no extra local reference is created or freed for it.
				__args [3] = new JniArgumentValue (padding == null ? IntPtr.Zero : padding.Handle);
				__args [4] = new JniArgumentValue (layoutDirection);
				// StartCreateInstance receives GetType(), so for a managed subclass the Java
				// object is made for the subclass's own Java type. SetHandle binds that new
				// reference to this peer before FinishCreateInstance completes construction, so
				// anything Java calls back during its constructor can find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;I)V", this, __args);
			} finally {
				// Only the two local references made above are deleted here. The KeepAlive calls
				// keep children and padding reachable until the Java constructor has used the raw
				// handles placed in the argument block.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_children);
				global::System.GC.KeepAlive (children);
				global::System.GC.KeepAlive (padding);
			}
		}

		/// <summary>
		/// Caches the delegate for Java's getBackgroundDrawable callback. It is built on the first
		/// request and reused afterwards, so a single delegate instance serves every registration.
		/// </summary>
		static Delegate? cb_getBackgroundDrawable;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute. The runtime asks for it when
		/// a managed subclass is registered with Java, and the delegate becomes the native body of
		/// getBackgroundDrawable for that subclass.
		/// </summary>
		static Delegate GetGetBackgroundDrawableHandler ()
		{
			if (cb_getBackgroundDrawable == null)
				cb_getBackgroundDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundDrawable);
			return cb_getBackgroundDrawable;
		}

		/// <summary>
		/// Runs when Java calls getBackgroundDrawable on a managed subclass. It borrows the Java
		/// this with DoNotTransfer, reads the virtual property so a C# override runs, and returns a
		/// new local reference that Java receives as the method result.
		/// </summary>
		static IntPtr n_GetBackgroundDrawable (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this_.BackgroundDrawable);
		}
#pragma warning restore 0169

		static Delegate? cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Mirror of the getter callback. The incoming Java drawable is wrapped without taking
		/// ownership, because Java still owns that reference, and then goes through the virtual
		/// setter so an override sees every assignment Java makes.
		/// </summary>
		static void n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr __this, IntPtr native_value)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this_.BackgroundDrawable = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getBackgroundDrawable and setBackgroundDrawable. The setter sends
		/// null as a null reference, and the getter returns whatever object Java currently holds.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? BackgroundDrawable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getBackgroundDrawable' and count(parameter)=0]"
			[Register ("getBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetBackgroundDrawableHandler")]
			get {
				const string __id = "getBackgroundDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// InvokeVirtualObjectMethod makes a Java virtual call unless this is a managed
					// subclass. In that case it calls AbstractContainer's own Java method
					// non-virtually, so base.BackgroundDrawable inside a C# override does not loop
					// back through the callback into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over the local reference the call
					// returned. A null Java result becomes null here despite the null-forgiving
					// operator.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setBackgroundDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("setBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler")]
			set {
				const string __id = "setBackgroundDrawable.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The drawable is cast to Java.Lang.Object only to read its handle. KeepAlive
					// in the finally block keeps it from being collected while Java is still
					// reading that raw handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the getBaseline callback delegate. There is no setter counterpart, because
		/// Baseline is read-only on both sides.
		/// </summary>
		static Delegate? cb_getBaseline;
#pragma warning disable 0169
		static Delegate GetGetBaselineHandler ()
		{
			if (cb_getBaseline == null)
				cb_getBaseline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaseline);
			return cb_getBaseline;
		}

		/// <summary>
		/// Java's getBaseline on a managed subclass lands here and returns the virtual property, so
		/// an override supplies the value Java sees.
		/// </summary>
		static int n_GetBaseline (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			return __this_.Baseline;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from .NET. The int comes straight from Java's getBaseline with no conversion
		/// or range check.
		/// </summary>
		public virtual unsafe int Baseline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getBaseline' and count(parameter)=0]"
			[Register ("getBaseline", "()I", "GetGetBaselineHandler")]
			get {
				const string __id = "getBaseline.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getBounds callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_getBounds;
#pragma warning disable 0169
		static Delegate GetGetBoundsHandler ()
		{
			if (cb_getBounds == null)
				cb_getBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBounds);
			return cb_getBounds;
		}

		static IntPtr n_GetBounds (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the Rect
			// the override returned.
			return JNIEnv.ToLocalJniHandle (__this_.Bounds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. Callers get the wrapper of the Rect Java returns, and ownership of the call's
		/// local reference passes to that wrapper.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Rect? Bounds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getBounds' and count(parameter)=0]"
			[Register ("getBounds", "()Landroid/graphics/Rect;", "GetGetBoundsHandler")]
			get {
				const string __id = "getBounds.()Landroid/graphics/Rect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getChildren callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_getChildren;
#pragma warning disable 0169
		static Delegate GetGetChildrenHandler ()
		{
			if (cb_getChildren == null)
				cb_getChildren = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChildren);
			return cb_getChildren;
		}

		static IntPtr n_GetChildren (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle turns the IList returned by the override into a Java list
			// reference for the Java caller.
			return JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (__this_.Children);
		}
#pragma warning restore 0169

		/// <summary>
		/// Elements are IElement peers. JavaList.FromJniHandle wraps the returned Java list and
		/// takes over the call's local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? Children {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getChildren' and count(parameter)=0]"
			[Register ("getChildren", "()Ljava/util/List;", "GetGetChildrenHandler")]
			get {
				const string __id = "getChildren.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<global::DevExpress.Android.Editors.Layout.IElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected, non-virtual and registered with an empty connector, so it has no callback and
		/// cannot be overridden from C#. InvokeNonvirtualObjectMethod always runs
		/// AbstractContainer's own Java getChildrenInternal, even on a subclass.
		/// </summary>
		protected unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? ChildrenInternal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getChildrenInternal' and count(parameter)=0]"
			[Register ("getChildrenInternal", "()Ljava/util/List;", "")]
			get {
				const string __id = "getChildrenInternal.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JavaList<global::DevExpress.Android.Editors.Layout.IElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getGravity callback delegate; the setGravity delegate below is cached
		/// separately.
		/// </summary>
		static Delegate? cb_getGravity;
#pragma warning disable 0169
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGravity);
			return cb_getGravity;
		}

		static int n_GetGravity (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual Gravity, so a C# override decides what Java's getGravity yields.
			return __this_.Gravity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setGravity callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_setGravity_I;
#pragma warning disable 0169
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGravity_I);
			return cb_setGravity_I;
		}

		/// <summary>
		/// Receives Java's int argument unchanged and passes it to the virtual setter.
		/// </summary>
		static void n_SetGravity_I (IntPtr jnienv, IntPtr __this, int value)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			__this_.Gravity = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain int in both directions. No value is checked on the managed side, so anything
		/// passed goes straight to Java's setGravity.
		/// </summary>
		public virtual unsafe int Gravity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getGravity' and count(parameter)=0]"
			[Register ("getGravity", "()I", "GetGetGravityHandler")]
			get {
				const string __id = "getGravity.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setGravity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setGravity", "(I)V", "GetSetGravity_IHandler")]
			set {
				const string __id = "setGravity.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getHeightRequest callback delegate.
		/// </summary>
		static Delegate? cb_getHeightRequest;
#pragma warning disable 0169
		static Delegate GetGetHeightRequestHandler ()
		{
			if (cb_getHeightRequest == null)
				cb_getHeightRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeightRequest);
			return cb_getHeightRequest;
		}

		static IntPtr n_GetHeightRequest (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the SizeDefinition the override returned.
			return JNIEnv.ToLocalJniHandle (__this_.HeightRequest);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setHeightRequest callback delegate.
		/// </summary>
		static Delegate? cb_setHeightRequest_Lcom_devexpress_editors_layout_SizeDefinition_;
#pragma warning disable 0169
		static Delegate GetSetHeightRequest_Lcom_devexpress_editors_layout_SizeDefinition_Handler ()
		{
			if (cb_setHeightRequest_Lcom_devexpress_editors_layout_SizeDefinition_ == null)
				cb_setHeightRequest_Lcom_devexpress_editors_layout_SizeDefinition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeightRequest_Lcom_devexpress_editors_layout_SizeDefinition_);
			return cb_setHeightRequest_Lcom_devexpress_editors_layout_SizeDefinition_;
		}

		static void n_SetHeightRequest_Lcom_devexpress_editors_layout_SizeDefinition_ (IntPtr jnienv, IntPtr __this, IntPtr native_value)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes null, value is null here despite the null-forgiving operator. The
			// base setter then forwards it as IntPtr.Zero.
			var value = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.SizeDefinition> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this_.HeightRequest = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// SizeDefinition is read and written as a Java object reference. The setter keeps the
		/// value alive until setHeightRequest returns, and null becomes a null reference.
		/// </summary>
		public virtual unsafe DevExpress.Android.Editors.Layout.SizeDefinition? HeightRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getHeightRequest' and count(parameter)=0]"
			[Register ("getHeightRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;", "GetGetHeightRequestHandler")]
			get {
				const string __id = "getHeightRequest.()Lcom/devexpress/editors/layout/SizeDefinition;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.SizeDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setHeightRequest' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.SizeDefinition']]"
			[Register ("setHeightRequest", "(Lcom/devexpress/editors/layout/SizeDefinition;)V", "GetSetHeightRequest_Lcom_devexpress_editors_layout_SizeDefinition_Handler")]
			set {
				const string __id = "setHeightRequest.(Lcom/devexpress/editors/layout/SizeDefinition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the getId callback delegate. There is no setter, because Id is read-only here.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a java.lang.String from the managed Id so that Java receives a Java
			// string reference.
			return JNIEnv.NewString (__this_.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. In this type the id can only be supplied through the constructor's id
		/// argument. GetString converts the Java string to a managed string and releases the local
		/// reference.
		/// </summary>
		public virtual unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getLayoutDirection callback delegate.
		/// </summary>
		static Delegate? cb_getLayoutDirection;
#pragma warning disable 0169
		static Delegate GetGetLayoutDirectionHandler ()
		{
			if (cb_getLayoutDirection == null)
				cb_getLayoutDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutDirection);
			return cb_getLayoutDirection;
		}

		static int n_GetLayoutDirection (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual LayoutDirection so an override controls what Java reads.
			return __this_.LayoutDirection;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setLayoutDirection callback delegate.
		/// </summary>
		static Delegate? cb_setLayoutDirection_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutDirection_IHandler ()
		{
			if (cb_setLayoutDirection_I == null)
				cb_setLayoutDirection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutDirection_I);
			return cb_setLayoutDirection_I;
		}

		static void n_SetLayoutDirection_I (IntPtr jnienv, IntPtr __this, int value)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's int unchanged to the virtual setter.
			__this_.LayoutDirection = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same int round trip as Gravity, with no managed-side validation. The constructor also
		/// takes a layoutDirection argument.
		/// </summary>
		public virtual unsafe int LayoutDirection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getLayoutDirection' and count(parameter)=0]"
			[Register ("getLayoutDirection", "()I", "GetGetLayoutDirectionHandler")]
			get {
				const string __id = "getLayoutDirection.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setLayoutDirection' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLayoutDirection", "(I)V", "GetSetLayoutDirection_IHandler")]
			set {
				const string __id = "setLayoutDirection.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getMargin callback delegate.
		/// </summary>
		static Delegate? cb_getMargin;
#pragma warning disable 0169
		static Delegate GetGetMarginHandler ()
		{
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMargin);
			return cb_getMargin;
		}

		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the Thickness the override returned.
			return JNIEnv.ToLocalJniHandle (__this_.Margin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setMargin callback delegate.
		/// </summary>
		static Delegate? cb_setMargin_Lcom_devexpress_editors_model_Thickness_;
#pragma warning disable 0169
		static Delegate GetSetMargin_Lcom_devexpress_editors_model_Thickness_Handler ()
		{
			if (cb_setMargin_Lcom_devexpress_editors_model_Thickness_ == null)
				cb_setMargin_Lcom_devexpress_editors_model_Thickness_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMargin_Lcom_devexpress_editors_model_Thickness_);
			return cb_setMargin_Lcom_devexpress_editors_model_Thickness_;
		}

		static void n_SetMargin_Lcom_devexpress_editors_model_Thickness_ (IntPtr jnienv, IntPtr __this, IntPtr native_value)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// A null Thickness from Java arrives as null and is forwarded as null by the base
			// setter.
			var value = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.Thickness> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this_.Margin = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike padding, margin has no constructor argument, so this property is the only way to
		/// set it from this type.
		/// </summary>
		public virtual unsafe DevExpress.Android.Editors.Model.Thickness? Margin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getMargin' and count(parameter)=0]"
			[Register ("getMargin", "()Lcom/devexpress/editors/model/Thickness;", "GetGetMarginHandler")]
			get {
				const string __id = "getMargin.()Lcom/devexpress/editors/model/Thickness;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.Thickness> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setMargin' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.model.Thickness']]"
			[Register ("setMargin", "(Lcom/devexpress/editors/model/Thickness;)V", "GetSetMargin_Lcom_devexpress_editors_model_Thickness_Handler")]
			set {
				const string __id = "setMargin.(Lcom/devexpress/editors/model/Thickness;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the getMeasuredSize callback delegate.
		/// </summary>
		static Delegate? cb_getMeasuredSize;
#pragma warning disable 0169
		static Delegate GetGetMeasuredSizeHandler ()
		{
			if (cb_getMeasuredSize == null)
				cb_getMeasuredSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMeasuredSize);
			return cb_getMeasuredSize;
		}

		static IntPtr n_GetMeasuredSize (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the Size reported by the override.
			return JNIEnv.ToLocalJniHandle (__this_.MeasuredSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public and read-only, through Java's getMeasuredSize. Writes go through the protected
		/// SetMeasuredSize method, which can be overridden, or the measuredSize field accessor,
		/// which skips any such override.
		/// </summary>
		public virtual unsafe global::Android.Util.Size? MeasuredSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getMeasuredSize' and count(parameter)=0]"
			[Register ("getMeasuredSize", "()Landroid/util/Size;", "GetGetMeasuredSizeHandler")]
			get {
				const string __id = "getMeasuredSize.()Landroid/util/Size;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getPadding callback delegate.
		/// </summary>
		static Delegate? cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPadding);
			return cb_getPadding;
		}

		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the Thickness the override returned.
			return JNIEnv.ToLocalJniHandle (__this_.Padding);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setPadding callback delegate.
		/// </summary>
		static Delegate? cb_setPadding_Lcom_devexpress_editors_model_Thickness_;
#pragma warning disable 0169
		static Delegate GetSetPadding_Lcom_devexpress_editors_model_Thickness_Handler ()
		{
			if (cb_setPadding_Lcom_devexpress_editors_model_Thickness_ == null)
				cb_setPadding_Lcom_devexpress_editors_model_Thickness_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPadding_Lcom_devexpress_editors_model_Thickness_);
			return cb_setPadding_Lcom_devexpress_editors_model_Thickness_;
		}

		static void n_SetPadding_Lcom_devexpress_editors_model_Thickness_ (IntPtr jnienv, IntPtr __this, IntPtr native_value)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// A null Thickness from Java is forwarded as null.
			var value = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.Thickness> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this_.Padding = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts from the constructor's padding argument on the managed side and can be replaced
		/// later. The setter keeps the value alive until setPadding returns.
		/// </summary>
		public virtual unsafe DevExpress.Android.Editors.Model.Thickness? Padding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getPadding' and count(parameter)=0]"
			[Register ("getPadding", "()Lcom/devexpress/editors/model/Thickness;", "GetGetPaddingHandler")]
			get {
				const string __id = "getPadding.()Lcom/devexpress/editors/model/Thickness;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.Thickness> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setPadding' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.model.Thickness']]"
			[Register ("setPadding", "(Lcom/devexpress/editors/model/Thickness;)V", "GetSetPadding_Lcom_devexpress_editors_model_Thickness_Handler")]
			set {
				const string __id = "setPadding.(Lcom/devexpress/editors/model/Thickness;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the callback delegate for Java's isVisible, the Java name of the Visible getter.
		/// </summary>
		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a managed bool, which the JNI marshaller delivers to Java as a boolean.
			return __this_.Visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setVisible callback delegate.
		/// </summary>
		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr __this, bool v)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's boolean to the virtual setter, so overrides see visibility changes
			// made from Java.
			__this_.Visible = v;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter maps to isVisible and the setter to setVisible. Both move a single boolean
		/// with no conversion.
		/// </summary>
		public virtual unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				const string __id = "setVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getWidthRequest callback delegate.
		/// </summary>
		static Delegate? cb_getWidthRequest;
#pragma warning disable 0169
		static Delegate GetGetWidthRequestHandler ()
		{
			if (cb_getWidthRequest == null)
				cb_getWidthRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidthRequest);
			return cb_getWidthRequest;
		}

		static IntPtr n_GetWidthRequest (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the SizeDefinition the override returned.
			return JNIEnv.ToLocalJniHandle (__this_.WidthRequest);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setWidthRequest callback delegate.
		/// </summary>
		static Delegate? cb_setWidthRequest_Lcom_devexpress_editors_layout_SizeDefinition_;
#pragma warning disable 0169
		static Delegate GetSetWidthRequest_Lcom_devexpress_editors_layout_SizeDefinition_Handler ()
		{
			if (cb_setWidthRequest_Lcom_devexpress_editors_layout_SizeDefinition_ == null)
				cb_setWidthRequest_Lcom_devexpress_editors_layout_SizeDefinition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWidthRequest_Lcom_devexpress_editors_layout_SizeDefinition_);
			return cb_setWidthRequest_Lcom_devexpress_editors_layout_SizeDefinition_;
		}

		static void n_SetWidthRequest_Lcom_devexpress_editors_layout_SizeDefinition_ (IntPtr jnienv, IntPtr __this, IntPtr native_value)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// A null SizeDefinition from Java arrives as null and is forwarded as null.
			var value = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.SizeDefinition> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this_.WidthRequest = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Width counterpart of HeightRequest, with the same null handling and KeepAlive of the
		/// value for the duration of the call.
		/// </summary>
		public virtual unsafe DevExpress.Android.Editors.Layout.SizeDefinition? WidthRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='getWidthRequest' and count(parameter)=0]"
			[Register ("getWidthRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;", "GetGetWidthRequestHandler")]
			get {
				const string __id = "getWidthRequest.()Lcom/devexpress/editors/layout/SizeDefinition;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.SizeDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setWidthRequest' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.SizeDefinition']]"
			[Register ("setWidthRequest", "(Lcom/devexpress/editors/layout/SizeDefinition;)V", "GetSetWidthRequest_Lcom_devexpress_editors_layout_SizeDefinition_Handler")]
			set {
				const string __id = "setWidthRequest.(Lcom/devexpress/editors/layout/SizeDefinition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the addChild callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_addChild_Lcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetAddChild_Lcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_addChild_Lcom_devexpress_editors_layout_Element_ == null)
				cb_addChild_Lcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddChild_Lcom_devexpress_editors_layout_Element_);
			return cb_addChild_Lcom_devexpress_editors_layout_Element_;
		}

		static void n_AddChild_Lcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr __this, IntPtr native_element)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// The Java element is wrapped as an IElement peer for the override. The reference is
			// borrowed, not owned.
			var element = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer)!;
			__this_.AddChild (element);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='addChild' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.Element']]"
		[Register ("addChild", "(Lcom/devexpress/editors/layout/Element;)V", "GetAddChild_Lcom_devexpress_editors_layout_Element_Handler")]
		public virtual unsafe void AddChild (global::DevExpress.Android.Editors.Layout.IElement? element)
		{
			const string __id = "addChild.(Lcom/devexpress/editors/layout/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means any IElement passed here must be backed by a
				// Java object; one that is not throws InvalidCastException before Java is called.
				// A null element is sent as a null reference.
				__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (element);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the array form of addChildren.
		/// </summary>
		static Delegate? cb_addChildren_arrayLcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetAddChildren_arrayLcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_addChildren_arrayLcom_devexpress_editors_layout_Element_ == null)
				cb_addChildren_arrayLcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddChildren_arrayLcom_devexpress_editors_layout_Element_);
			return cb_addChildren_arrayLcom_devexpress_editors_layout_Element_;
		}

		static void n_AddChildren_arrayLcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr __this, IntPtr native_elements)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetArray builds a managed IElement array from the Java array. After the
			// override returns, CopyArray writes the managed elements back, so any slot the
			// override replaced also changes in Java's array.
			var elements = (global::DevExpress.Android.Editors.Layout.IElement[]?) JNIEnv.GetArray (native_elements, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Editors.Layout.IElement));
			__this_.AddChildren (elements);
			if (elements != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::DevExpress.Android.Editors.Layout.IElement> (elements, native_elements);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='addChildren' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.Element...']]"
		[Register ("addChildren", "([Lcom/devexpress/editors/layout/Element;)V", "GetAddChildren_arrayLcom_devexpress_editors_layout_Element_Handler")]
		public virtual unsafe void AddChildren (params global::DevExpress.Android.Editors.Layout.IElement?[]? elements)
		{
			// NewArray builds a Java array from the managed elements before the try. The Java side
			// therefore receives one array reference rather than each element separately.
			IntPtr native_elements = JNIEnv.NewArray (elements);
			const string __id = "addChildren.([Lcom/devexpress/editors/layout/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_elements);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (elements != null) {
					// Copying back keeps the managed array in step with any element Java stored
					// into the array during addChildren. The local reference is deleted only in
					// this non-null branch.
					global::Android.Runtime.JNIEnv.CopyArray (native_elements, elements);
					JNIEnv.DeleteLocalRef (native_elements);
				}
				global::System.GC.KeepAlive (elements);
			}
		}

		/// <summary>
		/// Caches the callback delegate for the Iterable form of addChildren.
		/// </summary>
		static Delegate? cb_addChildren_Ljava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetAddChildren_Ljava_lang_Iterable_Handler ()
		{
			if (cb_addChildren_Ljava_lang_Iterable_ == null)
				cb_addChildren_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddChildren_Ljava_lang_Iterable_);
			return cb_addChildren_Ljava_lang_Iterable_;
		}

		static void n_AddChildren_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr __this, IntPtr native_elements)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, so a null iterable from Java reaches the override
			// as null. The reference is borrowed with DoNotTransfer.
			var elements = global::Java.Lang.Object.GetObject<Java.Lang.IIterable> (native_elements, JniHandleOwnership.DoNotTransfer);
			__this_.AddChildren (elements);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='addChildren' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable&lt;com.devexpress.editors.layout.Element&gt;']]"
		[Register ("addChildren", "(Ljava/lang/Iterable;)V", "GetAddChildren_Ljava_lang_Iterable_Handler")]
		public virtual unsafe void AddChildren (Java.Lang.IIterable? elements)
		{
			// Because the params array overload sits beside this one, a bare null argument matches
			// both AddChildren overloads and does not compile; callers must cast null to pick one.
			const string __id = "addChildren.(Ljava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The ?. chain sends a null iterable as IntPtr.Zero. A non-null IIterable must be
				// a Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) elements)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (elements);
			}
		}

		/// <summary>
		/// Caches the draw callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr __this, IntPtr native_canvas)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// The canvas may be null and is passed on to the override as it is, borrowed rather
			// than owned.
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this_.Draw (canvas);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe void Draw (global::Android.Graphics.Canvas? canvas)
		{
			const string __id = "draw.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends a null canvas as a null reference and keeps a non-null one alive until
				// Java's draw returns.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) canvas)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		/// <summary>
		/// Caches the insertChild callback delegate.
		/// </summary>
		static Delegate? cb_insertChild_ILcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetInsertChild_ILcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_insertChild_ILcom_devexpress_editors_layout_Element_ == null)
				cb_insertChild_ILcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_InsertChild_ILcom_devexpress_editors_layout_Element_);
			return cb_insertChild_ILcom_devexpress_editors_layout_Element_;
		}

		static void n_InsertChild_ILcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr __this, int index, IntPtr native_element)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			var element = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer)!;
			// The index is forwarded unchanged. No bounds check happens on the managed side.
			__this_.InsertChild (index, element);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='insertChild' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.editors.layout.Element']]"
		[Register ("insertChild", "(ILcom/devexpress/editors/layout/Element;)V", "GetInsertChild_ILcom_devexpress_editors_layout_Element_Handler")]
		public virtual unsafe void InsertChild (int index, global::DevExpress.Android.Editors.Layout.IElement? element)
		{
			const string __id = "insertChild.(ILcom/devexpress/editors/layout/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the Java signature (int, Element): the index goes first, then
				// the element's handle or a null reference.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (element);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='makeChildMeasureSpec' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.devexpress.editors.layout.SizeDefinition']]"
		[Register ("makeChildMeasureSpec", "(IILcom/devexpress/editors/layout/SizeDefinition;)I", "")]
		public unsafe static int MakeChildMeasureSpec (int spec, int padding, global::DevExpress.Android.Editors.Layout.SizeDefinition? sizeRequest)
		{
			// Static entry that calls the Java class's static makeChildMeasureSpec, so no instance
			// or override is involved. Companion.MakeChildMeasureSpec reaches a method with the
			// same signature on the companion object.
			const string __id = "makeChildMeasureSpec.(IILcom/devexpress/editors/layout/SizeDefinition;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (spec);
				__args [1] = new JniArgumentValue (padding);
				// A null sizeRequest is sent as a null reference. A non-null one must be a
				// Java.Lang.Object, and it is kept alive until the call returns.
				__args [2] = new JniArgumentValue (sizeRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) sizeRequest).Handle);
				// StaticMethods resolves the method on the Java class by its name.signature key
				// and returns the int unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (sizeRequest);
			}
		}

		/// <summary>
		/// Caches the measureChild callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_measureChild_Lcom_devexpress_editors_layout_Element_IIII;
#pragma warning disable 0169
		static Delegate GetMeasureChild_Lcom_devexpress_editors_layout_Element_IIIIHandler ()
		{
			if (cb_measureChild_Lcom_devexpress_editors_layout_Element_IIII == null)
				cb_measureChild_Lcom_devexpress_editors_layout_Element_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_MeasureChild_Lcom_devexpress_editors_layout_Element_IIII);
			return cb_measureChild_Lcom_devexpress_editors_layout_Element_IIII;
		}

		static void n_MeasureChild_Lcom_devexpress_editors_layout_Element_IIII (IntPtr jnienv, IntPtr __this, IntPtr native_child, int widthSpec, int usedWidth, int heightSpec, int usedHeight)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			var child = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.IElement> (native_child, JniHandleOwnership.DoNotTransfer)!;
			// The static callback can call the protected virtual MeasureChild because it is
			// declared inside the class. The four ints pass through in Java's order.
			__this_.MeasureChild (child, widthSpec, usedWidth, heightSpec, usedHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='measureChild' and count(parameter)=5 and parameter[1][@type='com.devexpress.editors.layout.Element'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("measureChild", "(Lcom/devexpress/editors/layout/Element;IIII)V", "GetMeasureChild_Lcom_devexpress_editors_layout_Element_IIIIHandler")]
		protected virtual unsafe void MeasureChild (global::DevExpress.Android.Editors.Layout.IElement? child, int widthSpec, int usedWidth, int heightSpec, int usedHeight)
		{
			// Protected, so it is reachable from subclasses and, through the callback, from Java.
			// The ints must follow the Java order (Element, widthSpec, usedWidth, heightSpec,
			// usedHeight); swapping the used sizes and specs would pass wrong values silently.
			const string __id = "measureChild.(Lcom/devexpress/editors/layout/Element;IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				__args [1] = new JniArgumentValue (widthSpec);
				__args [2] = new JniArgumentValue (usedWidth);
				__args [3] = new JniArgumentValue (heightSpec);
				__args [4] = new JniArgumentValue (usedHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (child);
			}
		}

		/// <summary>
		/// Caches the removeAllChildren callback delegate.
		/// </summary>
		static Delegate? cb_removeAllChildren;
#pragma warning disable 0169
		static Delegate GetRemoveAllChildrenHandler ()
		{
			if (cb_removeAllChildren == null)
				cb_removeAllChildren = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllChildren);
			return cb_removeAllChildren;
		}

		static void n_RemoveAllChildren (IntPtr jnienv, IntPtr __this)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's removeAllChildren to the virtual method so an override runs.
			__this_.RemoveAllChildren ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='removeAllChildren' and count(parameter)=0]"
		[Register ("removeAllChildren", "()V", "GetRemoveAllChildrenHandler")]
		public virtual unsafe void RemoveAllChildren ()
		{
			const string __id = "removeAllChildren.()V";
			try {
				// The method takes no arguments, so null is passed instead of allocating an
				// argument block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the removeChild callback delegate.
		/// </summary>
		static Delegate? cb_removeChild_Lcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetRemoveChild_Lcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_removeChild_Lcom_devexpress_editors_layout_Element_ == null)
				cb_removeChild_Lcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChild_Lcom_devexpress_editors_layout_Element_);
			return cb_removeChild_Lcom_devexpress_editors_layout_Element_;
		}

		static void n_RemoveChild_Lcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr __this, IntPtr native_element)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			var element = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer)!;
			// Hands the borrowed element wrapper to the virtual RemoveChild.
			__this_.RemoveChild (element);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='removeChild' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.Element']]"
		[Register ("removeChild", "(Lcom/devexpress/editors/layout/Element;)V", "GetRemoveChild_Lcom_devexpress_editors_layout_Element_Handler")]
		public virtual unsafe void RemoveChild (global::DevExpress.Android.Editors.Layout.IElement? element)
		{
			const string __id = "removeChild.(Lcom/devexpress/editors/layout/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in AddChild, a non-null element must be a Java.Lang.Object for the cast to
				// succeed, and null goes as a null reference.
				__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (element);
			}
		}

		/// <summary>
		/// Caches the removeChildAt callback delegate.
		/// </summary>
		static Delegate? cb_removeChildAt_I;
#pragma warning disable 0169
		static Delegate GetRemoveChildAt_IHandler ()
		{
			if (cb_removeChildAt_I == null)
				cb_removeChildAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveChildAt_I);
			return cb_removeChildAt_I;
		}

		static void n_RemoveChildAt_I (IntPtr jnienv, IntPtr __this, int index)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the index unchanged to the virtual method.
			__this_.RemoveChildAt (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='removeChildAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeChildAt", "(I)V", "GetRemoveChildAt_IHandler")]
		public virtual unsafe void RemoveChildAt (int index)
		{
			const string __id = "removeChildAt.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// No range check on the managed side; the index goes straight to Java's
				// removeChildAt.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the setMeasuredSize callback delegate.
		/// </summary>
		static Delegate? cb_setMeasuredSize_Landroid_util_Size_;
#pragma warning disable 0169
		static Delegate GetSetMeasuredSize_Landroid_util_Size_Handler ()
		{
			if (cb_setMeasuredSize_Landroid_util_Size_ == null)
				cb_setMeasuredSize_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMeasuredSize_Landroid_util_Size_);
			return cb_setMeasuredSize_Landroid_util_Size_;
		}

		static void n_SetMeasuredSize_Landroid_util_Size_ (IntPtr jnienv, IntPtr __this, IntPtr native_value)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, so a null Size from Java reaches the override as
			// null.
			var value = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_value, JniHandleOwnership.DoNotTransfer);
			__this_.SetMeasuredSize (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='setMeasuredSize' and count(parameter)=1 and parameter[1][@type='android.util.Size']]"
		[Register ("setMeasuredSize", "(Landroid/util/Size;)V", "GetSetMeasuredSize_Landroid_util_Size_Handler")]
		protected virtual unsafe void SetMeasuredSize (global::Android.Util.Size? value)
		{
			// Protected writer matching the public MeasuredSize getter. It goes through Java's
			// setMeasuredSize, so unlike the measuredSize field accessor it respects overrides.
			const string __id = "setMeasuredSize.(Landroid/util/Size;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='unaryPlus' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("unaryPlus", "(Lcom/devexpress/editors/layout/Element;)Lcom/devexpress/editors/layout/Element;", "")]
		[return: global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.devexpress.editors.layout.Element"})]
		public unsafe global::Java.Lang.Object? UnaryPlus (global::Java.Lang.Object? _this_unaryPlus)
		{
			// ToLocalJniHandle makes a local reference to the argument that the finally block
			// frees. The parameter is typed Java.Lang.Object because the Java parameter is a type
			// variable T bounded by Element, as the JavaTypeParameters attribute records.
			IntPtr native__this_unaryPlus = JNIEnv.ToLocalJniHandle (_this_unaryPlus);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__this_unaryPlus);
				// A non-virtual call with an empty connector, so there is no callback and no
				// override path. The result comes back as a plain Java.Lang.Object that callers
				// cast to the element type they expect.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("unaryPlus.(Lcom/devexpress/editors/layout/Element;)Lcom/devexpress/editors/layout/Element;", this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native__this_unaryPlus);
				global::System.GC.KeepAlive (_this_unaryPlus);
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java's layout calls into the abstract Layout method.
		/// </summary>
		static Delegate? cb_layout_IIII;
#pragma warning disable 0169
		static Delegate GetLayout_IIIIHandler ()
		{
			if (cb_layout_IIII == null)
				cb_layout_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_Layout_IIII);
			return cb_layout_IIII;
		}

		static void n_Layout_IIII (IntPtr jnienv, IntPtr __this, int left, int top, int right, int bottom)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Java's layout call lands on the abstract Layout, so the concrete subclass's
			// implementation is what runs. The four ints arrive in left, top, right, bottom order.
			__this_.Layout (left, top, right, bottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate that routes Java's measure calls into the abstract Measure method.
		/// </summary>
		static Delegate? cb_measure_II;
#pragma warning disable 0169
		static Delegate GetMeasure_IIHandler ()
		{
			if (cb_measure_II == null)
				cb_measure_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Measure_II);
			return cb_measure_II;
		}

		static void n_Measure_II (IntPtr jnienv, IntPtr __this, int widthSpec, int heightSpec)
		{
			var __this_ = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.AbstractContainer> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Measure receives the two spec ints exactly as Java passed them. The subclass is
			// expected to report its result through SetMeasuredSize.
			__this_.Measure (widthSpec, heightSpec);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layout", "(IIII)V", "GetLayout_IIIIHandler")]
		public abstract void Layout (int left, int top, int right, int bottom);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/method[@name='measure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("measure", "(II)V", "GetMeasure_IIHandler")]
		public abstract void Measure (int widthSpec, int heightSpec);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::DevExpress.Android.Editors.Layout.AbstractContainer.CompanionStatic Companion {
			// Reads the Java class's static Companion field on every access. Each read wraps a
			// fresh local reference and takes ownership of it.
			get {
				var __v = _members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/layout/AbstractContainer$Companion;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.AbstractContainer.CompanionStatic> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// Shared by every member above. Keyed by the JNI class name, it resolves and caches method
		/// and field IDs by their name.signature strings and ties the Java class to
		/// AbstractContainer for peer lookups.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/layout/AbstractContainer", typeof (AbstractContainer));

		/// <summary>
		/// Sealed wrapper for the Kotlin companion object of the Java class. It registers no
		/// callbacks, so nothing in it can be overridden.
		/// </summary>
		[Register ("com/devexpress/editors/layout/AbstractContainer$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {

			/// <summary>
			/// Inside this nested class, _members refers to the companion's own table declared at
			/// its end. class_ref, JniPeerMembers and ThresholdType here therefore describe the
			/// companion class, not AbstractContainer.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the inherited machinery at the companion's member table rather than the outer
			/// class's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold members for the companion type. They keep Java.Lang.Object dispatch tied
			/// to the companion's Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used to wrap the existing companion object, as the Companion property does. transfer
			/// decides ownership of the given reference.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Java constructor takes a Kotlin DefaultConstructorMarker. A null marker is sent
			/// as a null reference.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when a Java companion object already backs this peer, just as
				// the outer constructor does.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Same two-step creation as the outer constructor. The handle is attached
					// before FinishCreateInstance completes the Java construction.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='AbstractContainer.Companion']/method[@name='makeChildMeasureSpec' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.devexpress.editors.layout.SizeDefinition']]"
			[Register ("makeChildMeasureSpec", "(IILcom/devexpress/editors/layout/SizeDefinition;)I", "")]
			public unsafe int MakeChildMeasureSpec (int spec, int padding, global::DevExpress.Android.Editors.Layout.SizeDefinition? sizeRequest)
			{
				// Unlike the static AbstractContainer.MakeChildMeasureSpec, this calls an instance
				// method on the companion object with the same three arguments.
				const string __id = "makeChildMeasureSpec.(IILcom/devexpress/editors/layout/SizeDefinition;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (spec);
					__args [1] = new JniArgumentValue (padding);
					__args [2] = new JniArgumentValue (sizeRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) sizeRequest).Handle);
					// The call is non-virtual. The class is sealed and has no connector, so there
					// is no override to dispatch to.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (sizeRequest);
				}
			}

			/// <summary>
			/// Companion-specific member table keyed by the nested Java class name. Every lookup in
			/// CompanionStatic resolves against it instead of the outer _members.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/layout/AbstractContainer$Companion", typeof (CompanionStatic));
		}
	}
}
