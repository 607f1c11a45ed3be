/*
 * Makes the Java InplaceEditingService class usable from managed code. Managed subclasses can also
 * override its members and have Java reach those overrides. The public constructor creates a new
 * Java instance from an optional service provider, while the protected one wraps a Java object
 * that already exists. Each public virtual member forwards to the Java method with the matching
 * JNI signature through the shared static _members. Each n_ callback, reached through its lazily
 * cached handler delegate, converts the raw JNI arguments into managed peers and calls the managed
 * member. Note the index order: StartInplaceEditing takes the column before the row, but Tap takes
 * the row before the column.
 */
using System;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using DevExpress.Android.Core;
using DevExpress.Android.Grid.Interfaces;
using DevExpress.Android.Grid.Providers;
using DevExpress.Android.Grid.Utils;
using DevExpress.Android.Grid.Views;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Android.Grid.Utils;

// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']"
[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/InplaceEditingService", DoNotGenerateAcw=true)]
public class InplaceEditingService : global::Java.Lang.Object, global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService {

	/// <summary>
	/// All Invoke* calls below look up Java methods through these peer members, using
	/// "name.signature" ids.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/InplaceEditingService", typeof (InplaceEditingService));

	/// <summary>
	/// Hides the base class_ref and returns this Java class's handle from the peer members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// InvokeVirtual* compares the instance's managed type with these peer members. A call on this
	/// exact type dispatches virtually in Java. From a managed subclass, it calls this class's Java
	/// method non-virtually, so a base call does not loop back into the managed override.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference without creating a new Java object; transfer says who owns
	/// that reference.
	/// </summary>
	protected InplaceEditingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']/constructor[@name='InplaceEditingService' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.providers.ServiceProvider']]"
	[Register (".ctor", "(Lcom/devexpress/dxgrid/providers/ServiceProvider;)V", "")]
	public unsafe InplaceEditingService (global::DevExpress.Android.Grid.Providers.IServiceProvider? serviceProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java peer is already attached, so no second Java object is
		// created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null serviceProvider is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((serviceProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceProvider).Handle);
			// this.GetType() is passed so that a managed subclass is created as its own Java type,
			// not as the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/providers/ServiceProvider;)V", this.GetType (), __args);
			// The handle is attached before FinishCreateInstance runs the Java constructor. Any
			// callback into managed code during construction can then find this peer. SetHandle
			// takes ownership of the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/providers/ServiceProvider;)V", this, __args);
		} finally {
			// Keeps serviceProvider reachable until the Java constructor has used its raw handle.
			global::System.GC.KeepAlive (serviceProvider);
		}
	}

	static Delegate? cb_getInplaceEditingColumnIndex;
#pragma warning disable 0169
	/// <summary>
	/// The delegate is created once and cached. The name of this method appears in the Register
	/// attribute below, which is how Java's native callback gets bound to it.
	/// </summary>
	static Delegate GetGetInplaceEditingColumnIndexHandler ()
	{
		if (cb_getInplaceEditingColumnIndex == null)
			cb_getInplaceEditingColumnIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInplaceEditingColumnIndex);
		return cb_getInplaceEditingColumnIndex;
	}

	static int n_GetInplaceEditingColumnIndex (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer: the handle belongs to the Java caller, and the peer only borrows it for
		// this call.
		global::DevExpress.Android.Grid.Utils.InplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.InplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.InplaceEditingColumnIndex;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']/method[@name='getInplaceEditingColumnIndex' and count(parameter)=0]"
	public virtual unsafe int InplaceEditingColumnIndex {
		[Register ("getInplaceEditingColumnIndex", "()I", "GetGetInplaceEditingColumnIndexHandler")]
		get {
			// The id joins the Java name and the JNI signature; "()I" means no arguments and an
			// int result.
			const string __id = "getInplaceEditingColumnIndex.()I";
			try {
				// null is passed as the argument pointer because the Java getter takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_getInplaceEditingRowIndex;
#pragma warning disable 0169
	static Delegate GetGetInplaceEditingRowIndexHandler ()
	{
		if (cb_getInplaceEditingRowIndex == null)
			cb_getInplaceEditingRowIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInplaceEditingRowIndex);
		return cb_getInplaceEditingRowIndex;
	}

	static int n_GetInplaceEditingRowIndex (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Android.Grid.Utils.InplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.InplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.InplaceEditingRowIndex;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']/method[@name='getInplaceEditingRowIndex' and count(parameter)=0]"
	public virtual unsafe int InplaceEditingRowIndex {
		// Same pattern as InplaceEditingColumnIndex, applied to the row index getter.
		[Register ("getInplaceEditingRowIndex", "()I", "GetGetInplaceEditingRowIndexHandler")]
		get {
			const string __id = "getInplaceEditingRowIndex.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_getInplaceEditorContainer;
#pragma warning disable 0169
	static Delegate GetGetInplaceEditorContainerHandler ()
	{
		if (cb_getInplaceEditorContainer == null)
			cb_getInplaceEditorContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInplaceEditorContainer);
		return cb_getInplaceEditorContainer;
	}

	static IntPtr n_GetInplaceEditorContainer (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Android.Grid.Utils.InplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.InplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Turns the managed result into a local JNI reference, which Java receives as the return
		// value.
		return JNIEnv.ToLocalJniHandle (__this.InplaceEditorContainer);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']/method[@name='getInplaceEditorContainer' and count(parameter)=0]"
	public virtual unsafe global::DevExpress.Android.Grid.Views.GridCellContainer? InplaceEditorContainer {
		[Register ("getInplaceEditorContainer", "()Lcom/devexpress/dxgrid/views/GridCellContainer;", "GetGetInplaceEditorContainerHandler")]
		get {
			const string __id = "getInplaceEditorContainer.()Lcom/devexpress/dxgrid/views/GridCellContainer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it. A zero handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate? cb_finishInplaceEditing_Z;
#pragma warning disable 0169
	static Delegate GetFinishInplaceEditing_ZHandler ()
	{
		if (cb_finishInplaceEditing_Z == null)
			cb_finishInplaceEditing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_FinishInplaceEditing_Z);
		return cb_finishInplaceEditing_Z;
	}

	static bool n_FinishInplaceEditing_Z (IntPtr jnienv, IntPtr native__this, bool applyChanges)
	{
		global::DevExpress.Android.Grid.Utils.InplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.InplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java's boolean argument goes to the managed override, and its boolean result goes back
		// to Java.
		return __this.FinishInplaceEditing (applyChanges);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']/method[@name='finishInplaceEditing' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("finishInplaceEditing", "(Z)Z", "GetFinishInplaceEditing_ZHandler")]
	public virtual unsafe bool FinishInplaceEditing (bool applyChanges)
	{
		const string __id = "finishInplaceEditing.(Z)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// "(Z)Z": one boolean argument and a boolean result, so one JniArgumentValue slot is
			// enough.
			__args [0] = new JniArgumentValue (applyChanges);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	static Delegate? cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_;
#pragma warning disable 0169
	static Delegate GetSetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_Handler ()
	{
		if (cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ == null)
			cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_);
		return cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_;
	}

	static void n_SetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridAction)
	{
		global::DevExpress.Android.Grid.Utils.InplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.InplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// gridAction is null when Java passes null; it is forwarded as-is.
		global::DevExpress.Android.Grid.Providers.IGridAction? gridAction = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (native_gridAction, JniHandleOwnership.DoNotTransfer);
		__this.SetGridAction (gridAction);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']/method[@name='setGridAction' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.providers.GridAction']]"
	[Register ("setGridAction", "(Lcom/devexpress/dxgrid/providers/GridAction;)V", "GetSetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_Handler")]
	public virtual unsafe void SetGridAction (global::DevExpress.Android.Grid.Providers.IGridAction? gridAction)
	{
		const string __id = "setGridAction.(Lcom/devexpress/dxgrid/providers/GridAction;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null gridAction becomes a null Java reference.
			__args [0] = new JniArgumentValue ((gridAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridAction).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps gridAction alive until the Java call has finished with its raw handle.
			global::System.GC.KeepAlive (gridAction);
		}
	}

	static Delegate? cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
#pragma warning disable 0169
	static Delegate GetStartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_IIHandler ()
	{
		if (cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II == null)
			cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLII_Z) n_StartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II);
		return cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
	}

	static bool n_StartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_requestUpdateRunnable, IntPtr native_cellContainerCreator, int columnIndex, int rowIndex)
	{
		global::DevExpress.Android.Grid.Utils.InplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.InplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Each of the three object arguments may turn out null. The two int indexes need no
		// conversion.
		global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.IRunnable? requestUpdateRunnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_requestUpdateRunnable, JniHandleOwnership.DoNotTransfer);
		global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator? cellContainerCreator = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator> (native_cellContainerCreator, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.StartInplaceEditing (context, requestUpdateRunnable, cellContainerCreator, columnIndex, rowIndex);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']/method[@name='startInplaceEditing' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Runnable'] and parameter[3][@type='com.devexpress.dxgrid.interfaces.CellContainerCreator'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
	[Register ("startInplaceEditing", "(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;II)Z", "GetStartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_IIHandler")]
	public virtual unsafe bool StartInplaceEditing (global::Android.Content.Context? context, global::Java.Lang.IRunnable? requestUpdateRunnable, global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator? cellContainerCreator, int columnIndex, int rowIndex)
	{
		const string __id = "startInplaceEditing.(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;II)Z";
		try {
			// Five slots, filled in the order of the Java declaration: context, runnable, cell
			// container creator, column index, row index.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((requestUpdateRunnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestUpdateRunnable).Handle);
			__args [2] = new JniArgumentValue ((cellContainerCreator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cellContainerCreator).Handle);
			// The column goes in before the row here, the reverse of Tap. Both are int, so the
			// compiler would not flag swapped arguments.
			__args [3] = new JniArgumentValue (columnIndex);
			__args [4] = new JniArgumentValue (rowIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// All three object arguments stay reachable until Java has returned, because only
			// their raw handles were passed.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (requestUpdateRunnable);
			global::System.GC.KeepAlive (cellContainerCreator);
		}
	}

	static Delegate? cb_tap_IIFF;
#pragma warning disable 0169
	static Delegate GetTap_IIFFHandler ()
	{
		if (cb_tap_IIFF == null)
			cb_tap_IIFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFF_V) n_Tap_IIFF);
		return cb_tap_IIFF;
	}

	/// <summary>
	/// Receives the tapped cell's row and column plus the tap coordinates as floats, then forwards
	/// them unchanged to the managed Tap.
	/// </summary>
	static void n_Tap_IIFF (IntPtr jnienv, IntPtr native__this, int rowIndex, int columnIndex, float tapX, float tapY)
	{
		global::DevExpress.Android.Grid.Utils.InplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.InplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Tap (rowIndex, columnIndex, tapX, tapY);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='InplaceEditingService']/method[@name='tap' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
	[Register ("tap", "(IIFF)V", "GetTap_IIFFHandler")]
	public virtual unsafe void Tap (int rowIndex, int columnIndex, float tapX, float tapY)
	{
		const string __id = "tap.(IIFF)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// "(IIFF)V" puts the row first, then the column, then the X and Y coordinates;
			// changing the order of these slots would change which cell Java receives.
			__args [0] = new JniArgumentValue (rowIndex);
			__args [1] = new JniArgumentValue (columnIndex);
			__args [2] = new JniArgumentValue (tapX);
			__args [3] = new JniArgumentValue (tapY);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

}
