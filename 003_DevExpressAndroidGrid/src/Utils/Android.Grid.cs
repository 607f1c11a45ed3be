/*
 * Exposes four Java classes from a grid library's utility package to C# by wrapping each Java
 * object in a managed peer that reaches it through JNI. Each wrapper keeps one static
 * JniPeerMembers bound to its Java class name, and that object looks up and caches method IDs by
 * "name.signature" keys. Calls put their arguments in a stack buffer of JniArgumentValue, invoke
 * the Java member, and turn any returned local reference into a managed wrapper.
 * GridCellCreatorService offers only static factory calls and GridContainerViewInfo only read-only
 * non-virtual getters. GridColumnsCalculator and GridColumnsOnTouchListener add lazily built
 * callback delegates, so that Java calls on a managed subclass reach its C# overrides.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	// Metadata.xml XPath class reference: path="/api/package[starts-with(@name, 'com.devexpress.dxgrid.utils')]/class[@name='GridCellCreatorService']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/GridCellCreatorService", DoNotGenerateAcw=true)]
	public partial class GridCellCreatorService : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle for this type, resolved through _members, for code in this assembly
		/// that needs the jclass itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime asks each wrapper for its JniPeerMembers to resolve method IDs, so returning
		/// the shared static field makes all instances use one ID cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java class used as the target when a call on this type has to be made non-virtually.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type the runtime compares with an instance's actual type to decide between
		/// virtual and non-virtual Java dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the wrapper whether to
		/// take over javaReference or only hold its own new reference to it.
		/// </summary>
		protected GridCellCreatorService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The class name string must match the Register attribute above, because this object resolves
	/// every method ID against that Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/GridCellCreatorService", typeof (GridCellCreatorService));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridCellCreatorService']/constructor[@name='GridCellCreatorService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe GridCellCreatorService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime is activating this peer for a Java object that
			// Java has already built, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the runtime type is exactly this class, StartCreateInstance constructs the
				// Java object. For a managed subclass, GetType() makes it only allocate an
				// instance of the subclass's own Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the returned local reference as this object's handle. The wrapper then
				// holds its own reference and the local one is released.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// For a subclass, this runs the Java no-argument constructor on the allocated
				// object. It comes after SetHandle so the peer is already bound if the constructor
				// calls back into managed code.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridCellCreatorService']/method[@name='createCell' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.devexpress.dxgrid.models.columns.GridColumnModel']]"
		[global::Android.Runtime.Register ("createCell", "(Landroid/content/Context;ILcom/devexpress/dxgrid/models/columns/GridColumnModel;)Landroid/view/View;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public static unsafe global::Android.Views.View? CreateCell (global::Android.Content.Context? context, int rowIndex, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? gridColumnModel)
		{
			// A static call, so no instance is needed. A null context or column model reaches Java
			// as a null reference.
			try {
				// Three slots in the same order as the JNI signature: object, int, object. The
				// buffer lives only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue ((gridColumnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnModel).Handle);
				// The key joins the name and the full JNI signature. Both overloads are named
				// createCell, so only the signature picks the Java method with three parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCell.(Landroid/content/Context;ILcom/devexpress/dxgrid/models/columns/GridColumnModel;)Landroid/view/View;", __args);
				// Returns an existing managed peer for the view if there is one and otherwise
				// builds a new wrapper. A Java null gives null. The local reference is released
				// either way.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers reachable until the Java call has returned, so the raw
				// handles placed in the buffer are not freed while Java is using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (gridColumnModel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridCellCreatorService']/method[@name='createCell' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.devexpress.dxgrid.utils.providers.ColumnsProvider']]"
		[global::Android.Runtime.Register ("createCell", "(Landroid/content/Context;IILcom/devexpress/dxgrid/utils/providers/ColumnsProvider;)Landroid/view/View;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public static unsafe global::Android.Views.View? CreateCell (global::Android.Content.Context? context, int rowIndex, int cellIndex, global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider? serviceProvider)
		{
			// The four-parameter Java overload, which takes a row index and a cell index plus a
			// columns provider instead of a column model.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue (cellIndex);
				// The interface-typed provider is cast to Java.Lang.Object to get a handle. Null
				// becomes a Java null.
				__args [3] = new JniArgumentValue ((serviceProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceProvider).Handle);
				// The signature here differs from the first overload by one extra int and the
				// provider type, and that difference is what routes the call to the right Java
				// method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCell.(Landroid/content/Context;IILcom/devexpress/dxgrid/utils/providers/ColumnsProvider;)Landroid/view/View;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (serviceProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridCellCreatorService']/method[@name='createCellContainer' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.devexpress.dxgrid.utils.providers.ServiceProvider']]"
		[global::Android.Runtime.Register ("createCellContainer", "(Landroid/content/Context;ILcom/devexpress/dxgrid/utils/providers/ServiceProvider;)Lcom/devexpress/dxgrid/views/GridCellContainer;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public static unsafe global::DevExpress.Android.Grid.Views.GridCellContainer? CreateCellContainer (global::Android.Content.Context? context, int cellIndex, global::DevExpress.Android.Grid.Utils.Providers.ServiceProvider? serviceProvider)
		{
			// Builds a cell container from a context, a cell index and a service provider. The
			// result is wrapped as GridCellContainer.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (cellIndex);
				// ServiceProvider is a class type here, so its Handle is read directly without the
				// cast used for interface-typed arguments.
				__args [2] = new JniArgumentValue ((serviceProvider == null) ? IntPtr.Zero : serviceProvider.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCellContainer.(Landroid/content/Context;ILcom/devexpress/dxgrid/utils/providers/ServiceProvider;)Lcom/devexpress/dxgrid/views/GridCellContainer;", __args);
				// A Java null comes back as null, so callers must check the result before use.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (serviceProvider);
			}
		}

	}
}

namespace DevExpress.Android.Grid.Utils {

	// Metadata.xml XPath class reference: path="/api/package[starts-with(@name, 'com.devexpress.dxgrid.utils')]/class[@name='GridColumnsCalculator']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/GridColumnsCalculator", DoNotGenerateAcw=true)]
	public partial class GridColumnsCalculator : global::Java.Lang.Object {
		/// <summary>
		/// Holds the callback delegate for getAbsoluteWidth. It stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_getAbsoluteWidth;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AbsoluteWidth names this method, and the runtime calls it when
		/// it registers natives for a managed subclass, so Java calls to getAbsoluteWidth can land
		/// in C#.
		/// </summary>
		static Delegate GetGetAbsoluteWidthHandler ()
		{
			// The delegate is built once and reused on later requests.
			if (cb_getAbsoluteWidth == null)
				cb_getAbsoluteWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAbsoluteWidth);
			return cb_getAbsoluteWidth;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed peer for the Java object and reads the
		/// virtual property, so a C# override supplies the answer.
		/// </summary>
		static int n_GetAbsoluteWidth (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the JNI caller and must not be
			// released here.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GridColumnsCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AbsoluteWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_getViewPortWidth;
#pragma warning disable 0169
		/// <summary>
		/// The same lazy pattern as GetGetAbsoluteWidthHandler, for the view port width getter.
		/// </summary>
		static Delegate GetGetViewPortWidthHandler ()
		{
			if (cb_getViewPortWidth == null)
				cb_getViewPortWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewPortWidth);
			return cb_getViewPortWidth;
		}

		/// <summary>
		/// Returns whatever the managed ViewPortWidth getter yields, including an override's value.
		/// </summary>
		static int n_GetViewPortWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GridColumnsCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ViewPortWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_setViewPortWidth_I;
#pragma warning disable 0169
		/// <summary>
		/// The handler for the setter, kept separate from the getter's because the Java methods
		/// differ (one int in, nothing out).
		/// </summary>
		static Delegate GetSetViewPortWidth_IHandler ()
		{
			if (cb_setViewPortWidth_I == null)
				cb_setViewPortWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetViewPortWidth_I);
			return cb_setViewPortWidth_I;
		}

		/// <summary>
		/// Java passes the new width as a plain int, and it is stored through the virtual setter so
		/// an override sees it.
		/// </summary>
		static void n_SetViewPortWidth_I (IntPtr jnienv, IntPtr native__this, int viewPortWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GridColumnsCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ViewPortWidth = viewPortWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_getLayoutDefinitions;
#pragma warning disable 0169
		/// <summary>
		/// The handler for getLayoutDefinitions, which returns an object array and so uses the L
		/// marshal shape.
		/// </summary>
		static Delegate GetGetLayoutDefinitionsHandler ()
		{
			if (cb_getLayoutDefinitions == null)
				cb_getLayoutDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayoutDefinitions);
			return cb_getLayoutDefinitions;
		}

		/// <summary>
		/// Converts the managed result into a new Java array for the Java caller.
		/// </summary>
		static IntPtr n_GetLayoutDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GridColumnsCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray copies each element's handle into a fresh Java array. A null managed
			// result becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.NewArray (__this.GetLayoutDefinitions ());
		}
#pragma warning restore 0169

		static Delegate? cb_getLayoutLength_I;
#pragma warning disable 0169
		/// <summary>
		/// The handler for getLayoutLength, whose shape (one int in, int out) matches
		/// _JniMarshal_PPI_I.
		/// </summary>
		static Delegate GetGetLayoutLength_IHandler ()
		{
			if (cb_getLayoutLength_I == null)
				cb_getLayoutLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetLayoutLength_I);
			return cb_getLayoutLength_I;
		}

		/// <summary>
		/// The index is forwarded unchanged. Any range check is left to GetLayoutLength or its
		/// override.
		/// </summary>
		static int n_GetLayoutLength_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GridColumnsCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetLayoutLength (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// The class handle for GridColumnsCalculator, resolved through this type's own _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a calculator that Java already created.
		/// </summary>
		protected GridColumnsCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this wrapper to the Java calculator class. Every "name.signature" key below is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/GridColumnsCalculator", typeof (GridColumnsCalculator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsCalculator']/constructor[@name='GridColumnsCalculator' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.GridControlModel']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/dxgrid/models/GridControlModel;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe GridColumnsCalculator (global::DevExpress.Android.Grid.Models.GridControlModel? gridControlModel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the runtime is activating a peer for an existing Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null model is passed as a Java null. The cast gives access to Handle on the
				// model's wrapper.
				__args [0] = new JniArgumentValue ((gridControlModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridControlModel).Handle);
				// The signature selects the Java constructor that takes a GridControlModel over
				// the one that takes an array.
				var o = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/models/GridControlModel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/models/GridControlModel;)V", this, __args);
			} finally {
				// Keeps the model wrapper alive until the Java constructor has finished reading
				// its handle.
				global::System.GC.KeepAlive (gridControlModel);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsCalculator']/constructor[@name='GridColumnsCalculator' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.GridLength[]']]"
		[global::Android.Runtime.Register (".ctor", "([Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe GridColumnsCalculator (global::DevExpress.Android.Grid.Models.GridLength[]? layoutDefinitions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same activation check as the other constructor. Nothing is allocated before it,
			// so returning early leaks nothing.
			if (Handle != IntPtr.Zero)
				return;

			// The Java array is made before the try, so both the constructor call and the
			// copy-back in finally use the same reference. A null input gives IntPtr.Zero.
			IntPtr native_layoutDefinitions = JNIEnv.NewArray (layoutDefinitions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The array is passed by its local reference, and Java receives a copy rather than
				// the managed array itself.
				__args [0] = new JniArgumentValue (native_layoutDefinitions);
				var o = _members.InstanceMethods.StartCreateInstance ("([Lcom/devexpress/dxgrid/models/GridLength;)V", GetType (), __args);
				// Only the new object's reference is adopted here. The array's local reference is
				// still owned by this method.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/devexpress/dxgrid/models/GridLength;)V", this, __args);
			} finally {
				// For null input no Java array was made, so there is nothing to copy back or
				// delete.
				if (layoutDefinitions != null) {
					// Copies the Java array's elements back into the caller's array, so any
					// element the constructor replaced shows up on the managed side.
					JNIEnv.CopyArray (native_layoutDefinitions, layoutDefinitions);
					// Frees the array's local reference after the copy. A later use would need a
					// new array.
					JNIEnv.DeleteLocalRef (native_layoutDefinitions);
				}
				global::System.GC.KeepAlive (layoutDefinitions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsCalculator']/method[@name='getAbsoluteWidth' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public virtual unsafe int AbsoluteWidth {
			// Links the getter to getAbsoluteWidth and names GetGetAbsoluteWidthHandler, which
			// makes the property overridable from C#.
			[global::Android.Runtime.Register ("getAbsoluteWidth", "()I", "GetGetAbsoluteWidthHandler")]
			get {
				const string __id = "getAbsoluteWidth.()I";
				try {
					// When this is exactly GridColumnsCalculator the call is virtual. For a
					// subclass it is made non-virtually on this class, so base.AbsoluteWidth
					// inside an override does not loop back into the override.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsCalculator']/method[@name='getViewPortWidth' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsCalculator']/method[@name='setViewPortWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public virtual unsafe int ViewPortWidth {
			// The getter and the setter are separate Java methods with their own handlers, so a
			// subclass can override one without the other.
			[global::Android.Runtime.Register ("getViewPortWidth", "()I", "GetGetViewPortWidthHandler")]
			get {
				const string __id = "getViewPortWidth.()I";
				try {
					// No arguments, so null is passed instead of a buffer.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Links the setter to setViewPortWidth(int) and its handler.
			[global::Android.Runtime.Register ("setViewPortWidth", "(I)V", "GetSetViewPortWidth_IHandler")]
			set {
				const string __id = "setViewPortWidth.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The assigned value is copied into a single int slot.
					__args [0] = new JniArgumentValue (value);
					// Dispatched the same way as the getters: virtual for this exact type,
					// non-virtual for subclasses.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsCalculator']/method[@name='getLayoutDefinitions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLayoutDefinitions", "()[Lcom/devexpress/dxgrid/models/GridLength;", "GetGetLayoutDefinitionsHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public virtual unsafe global::DevExpress.Android.Grid.Models.GridLength[]? GetLayoutDefinitions ()
		{
			const string __id = "getLayoutDefinitions.()[Lcom/devexpress/dxgrid/models/GridLength;";
			try {
				// Returns a local reference to the Java array, or a zero handle when Java returns
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetArray copies the elements into a new managed GridLength array and
				// releases the local reference. A Java null gives null, so changing the returned
				// array does not change the Java side.
				return (global::DevExpress.Android.Grid.Models.GridLength[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.GridLength));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsCalculator']/method[@name='getLayoutLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getLayoutLength", "(I)I", "GetGetLayoutLength_IHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public virtual unsafe int GetLayoutLength (int index)
		{
			const string __id = "getLayoutLength.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The index is sent as given. Negative or out-of-range values are handled only by
				// the Java method.
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	}
}

namespace DevExpress.Android.Grid.Utils {

	// Metadata.xml XPath class reference: path="/api/package[starts-with(@name, 'com.devexpress.dxgrid.utils')]/class[@name='GridColumnsOnTouchListener']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/GridColumnsOnTouchListener", DoNotGenerateAcw=true)]
	public partial class GridColumnsOnTouchListener : global::Java.Lang.Object, global::Android.Views.View.IOnTouchListener {
		/// <summary>
		/// Holds the callback delegate for onTouch, built on first request.
		/// </summary>
		static Delegate? cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnTouch. The runtime uses it so that Java touch
		/// events reach a C# override of OnTouch.
		/// </summary>
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java's entry point for touch events on a managed subclass. It wraps the view and the
		/// event and forwards them to the virtual OnTouch.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GridColumnsOnTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both wrappers use DoNotTransfer because the view and event references belong to the
			// Java caller for this call only.
			var v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence the compiler: if Java passes null, OnTouch
			// receives null.
			bool __ret = __this.OnTouch (v!, e!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The class handle for GridColumnsOnTouchListener, resolved through this type's _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a listener that Java already created.
		/// </summary>
		protected GridColumnsOnTouchListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the wrapper to the Java listener class that implements View.OnTouchListener.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/GridColumnsOnTouchListener", typeof (GridColumnsOnTouchListener));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsOnTouchListener']/constructor[@name='GridColumnsOnTouchListener' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.dxgrid.models.GridElement'] and parameter[3][@type='com.devexpress.dxgrid.providers.GridAction'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxgrid/models/GridElement;Lcom/devexpress/dxgrid/providers/GridAction;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe GridColumnsOnTouchListener (global::Android.Content.Context? context, global::DevExpress.Android.Grid.Models.GridElement? gridElement, global::DevExpress.Android.Grid.Providers.IGridAction? gridAction, int columnIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means this peer belongs to a Java-created listener, so construction is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots: three object references followed by the column index, matching the
				// constructor's JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((gridElement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridElement).Handle);
				// The action interface is cast to Java.Lang.Object to get its handle. Null becomes
				// a Java null.
				__args [2] = new JniArgumentValue ((gridAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridAction).Handle);
				__args [3] = new JniArgumentValue (columnIndex);
				var o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/models/GridElement;Lcom/devexpress/dxgrid/providers/GridAction;I)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/models/GridElement;Lcom/devexpress/dxgrid/providers/GridAction;I)V", this, __args);
			} finally {
				// Only the three object arguments need to stay alive. The column index is copied
				// by value.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (gridElement);
				global::System.GC.KeepAlive (gridAction);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridColumnsOnTouchListener']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public virtual unsafe bool OnTouch (global::Android.Views.View v, global::Android.Views.MotionEvent e)
		{
			// Dispatches to the Java onTouch. Following Android's listener rule, true means the
			// event was consumed.
			const string __id = "onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The null checks let a null view or event pass through as a Java null instead of
				// throwing here.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// A subclass gets a non-virtual call on this Java class, so calling base.OnTouch
				// from an override does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the view and event wrappers alive until Java has finished with their
				// handles.
				global::System.GC.KeepAlive (v);
				global::System.GC.KeepAlive (e);
			}
		}

	}
}

namespace DevExpress.Android.Grid.Utils {

	// Metadata.xml XPath class reference: path="/api/package[starts-with(@name, 'com.devexpress.dxgrid.utils')]/class[@name='GridContainerViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/GridContainerViewInfo", DoNotGenerateAcw=true)]
	public sealed partial class GridContainerViewInfo : global::Java.Lang.Object {

		/// <summary>
		/// The class handle for GridContainerViewInfo, resolved through this type's _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java reference as a
		/// GridContainerViewInfo.
		/// </summary>
		internal GridContainerViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the wrapper to the Java view-info class. The class is sealed, so ManagedPeerType
		/// is always exactly this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/GridContainerViewInfo", typeof (GridContainerViewInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridContainerViewInfo']/constructor[@name='GridContainerViewInfo' and count(parameter)=6 and parameter[1][@type='com.devexpress.dxgrid.utils.FixedColumnSeparatorStyle'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/dxgrid/utils/FixedColumnSeparatorStyle;ZZZZZ)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe GridContainerViewInfo (global::DevExpress.Android.Grid.Utils.FixedColumnSeparatorStyle? fixedColumnSeparatorStyle, bool drawLeftBorder, bool drawRightBorder, bool drawTopBorder, bool drawBottomBorder, bool bottomContainer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the runtime is activating a peer for an existing Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Six slots, one separator style and five flags, in the order the (...ZZZZZ)V
				// signature lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null style reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((fixedColumnSeparatorStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedColumnSeparatorStyle).Handle);
				// Each bool is stored as a JNI boolean in its own slot.
				__args [1] = new JniArgumentValue (drawLeftBorder);
				__args [2] = new JniArgumentValue (drawRightBorder);
				__args [3] = new JniArgumentValue (drawTopBorder);
				__args [4] = new JniArgumentValue (drawBottomBorder);
				// bottomContainer is the last parameter, which is why the signature ends with five
				// Z entries after the style.
				__args [5] = new JniArgumentValue (bottomContainer);
				var o = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/utils/FixedColumnSeparatorStyle;ZZZZZ)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/utils/FixedColumnSeparatorStyle;ZZZZZ)V", this, __args);
			} finally {
				// Only the style wrapper needs to be kept alive. The five flags were copied into
				// the buffer by value.
				global::System.GC.KeepAlive (fixedColumnSeparatorStyle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridContainerViewInfo']/method[@name='getBottomContainer' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe bool BottomContainer {
			// The empty handler name means no C# override can intercept this getter, which fits
			// the sealed class.
			[global::Android.Runtime.Register ("getBottomContainer", "()Z", "")]
			get {
				const string __id = "getBottomContainer.()Z";
				try {
					// A non-virtual call is enough because no managed subclass can exist to
					// redirect the call.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridContainerViewInfo']/method[@name='getDrawBottomBorder' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe bool DrawBottomBorder {
			[global::Android.Runtime.Register ("getDrawBottomBorder", "()Z", "")]
			get {
				// Reads the bottom-border flag that was passed to the constructor as
				// drawBottomBorder.
				const string __id = "getDrawBottomBorder.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridContainerViewInfo']/method[@name='getDrawLeftBorder' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe bool DrawLeftBorder {
			[global::Android.Runtime.Register ("getDrawLeftBorder", "()Z", "")]
			get {
				// Reads the left-border flag set through the constructor.
				const string __id = "getDrawLeftBorder.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridContainerViewInfo']/method[@name='getDrawRightBorder' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe bool DrawRightBorder {
			[global::Android.Runtime.Register ("getDrawRightBorder", "()Z", "")]
			get {
				// Reads the right-border flag set through the constructor.
				const string __id = "getDrawRightBorder.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridContainerViewInfo']/method[@name='getDrawTopBorder' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe bool DrawTopBorder {
			[global::Android.Runtime.Register ("getDrawTopBorder", "()Z", "")]
			get {
				// Reads the top-border flag set through the constructor.
				const string __id = "getDrawTopBorder.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='GridContainerViewInfo']/method[@name='getFixedColumnSeparatorStyle' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Cannot change Mono.Android API...")]
		public unsafe global::DevExpress.Android.Grid.Utils.FixedColumnSeparatorStyle? FixedColumnSeparatorStyle {
			[global::Android.Runtime.Register ("getFixedColumnSeparatorStyle", "()Lcom/devexpress/dxgrid/utils/FixedColumnSeparatorStyle;", "")]
			get {
				// The key names the getter and its return type, FixedColumnSeparatorStyle.
				const string __id = "getFixedColumnSeparatorStyle.()Lcom/devexpress/dxgrid/utils/FixedColumnSeparatorStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Returns the cached wrapper for the style if one exists, or a new one. A Java
					// null gives null, and the local reference is released.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.FixedColumnSeparatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
