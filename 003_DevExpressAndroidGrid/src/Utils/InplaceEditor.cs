/*
 * Exposes a Java in-place cell editor of the grid to .NET as InplaceEditor, together with its
 * nested layout-change listener. Every member forwards over JNI through the type's member table.
 * Constructors create and bind the Java object in two steps. Property getters call the Java
 * getters and wrap the returned local reference. Methods pack their arguments into a stack buffer
 * whose order and types must match the JNI signature string. Managed argument objects are held
 * with GC.KeepAlive until each call returns. These wrappers enforce no order among Init,
 * OpenInplaceEditor, PostOpen, RequestUpdate and ApplyChanges.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using DevExpress.Android.Grid.Interfaces;
using DevExpress.Android.Grid.Models.Appearance;
using DevExpress.Android.Grid.Models.Columns;
using DevExpress.Android.Grid.Providers;
using DevExpress.Android.Grid.Utils.Providers;
using DevExpress.Android.Grid.Views;

namespace DevExpress.Android.Grid.Utils {
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is made
	/// for this managed type.
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/InplaceEditor", DoNotGenerateAcw = true)]
	public class InplaceEditor : Java.Lang.Object {
		/// <summary>
		/// Member table keyed by the Java class name; each call below finds its Java method through
		/// it using a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxgrid/utils/InplaceEditor", typeof(InplaceEditor));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; the transfer mode decides whether
		/// this wrapper takes ownership of the incoming reference.
		/// </summary>
		protected InplaceEditor(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "")]
		public unsafe InplaceEditor(GridColumnModel columnModel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V";
			// A handle that is already set means a Java object is already bound to this wrapper,
			// so the constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(columnModel == null ? IntPtr.Zero : columnModel.Handle);
				// Creation is split so that SetHandle can bind the new object to this wrapper
				// between StartCreateInstance and FinishCreateInstance; TransferLocalRef makes the
				// wrapper take over the local reference, and the three steps must stay in this
				// order.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				// Keeps columnModel, and with it its Java handle, alive until the Java constructor
				// has received it.
				GC.KeepAlive(columnModel);
			}
		}

		public unsafe GridColumnModel ColumnModel {
			[Register("getColumnModel", "()Lcom/devexpress/dxgrid/models/columns/GridColumnModel;", "")]
			get {
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper owns it and no separate delete is needed.
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getColumnModel.()Lcom/devexpress/dxgrid/models/columns/GridColumnModel;", this, null);
				return GetObject<GridColumnModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe IDataProvider DataProvider {
			[Register("getDataProvider", "()Lcom/devexpress/dxgrid/providers/DataProvider;", "")]
			get {
				// The Java DataProvider result is wrapped as the IDataProvider interface, taking
				// over the local reference in the same way as ColumnModel.
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDataProvider.()Lcom/devexpress/dxgrid/providers/DataProvider;", this, null);
				return GetObject<IDataProvider>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe GridCellContainer InplaceEditorContainer {
			[Register("getInplaceEditorContainer", "()Lcom/devexpress/dxgrid/views/GridCellContainer;", "")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getInplaceEditorContainer.()Lcom/devexpress/dxgrid/views/GridCellContainer;", this, null);
				return GetObject<GridCellContainer>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsContainerFree {
			[Register("isContainerFree", "()Z", "")]
			get {
				// Boolean and int results come back by value, so these getters need no reference
				// handling.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isContainerFree.()Z", this, null);
			}
		}

		public unsafe int RowIndex {
			[Register("getRowIndex", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getRowIndex.()I", this, null);
			}
		}

		[Register("applyChanges", "(Z)Ljava/lang/String;", "")]
		public unsafe string ApplyChanges(bool applyChanges) {
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(applyChanges);
			JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("applyChanges.(Z)Ljava/lang/String;", this, args);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("fill", "(Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;)V", "")]
		public unsafe void Fill(AppearanceBase appearance) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null appearance becomes a null Java reference instead of throwing on the
				// managed side.
				args[0] = new JniArgumentValue(appearance == null ? IntPtr.Zero : appearance.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("fill.(Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;)V", this, args);
			} finally {
				GC.KeepAlive(appearance);
			}
		}

		[Register("init", "(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;Lcom/devexpress/dxgrid/utils/providers/CellAppearanceProvider;Lcom/devexpress/dxgrid/providers/DataProvider;IFF)V", "")]
		public unsafe void Init(Context context, IRunnable requestUpdateRunnable, ICellContainerCreator cellContainerCreator, ICellAppearanceProvider appearanceProvider, IDataProvider dataProvider, int rowIndex, float tapX, float tapY) {
			try {
				// The eight slots follow the signature order: five object handles, then rowIndex
				// as I, then tapX and tapY as F. The buffer and the signature string must change
				// together.
				JniArgumentValue* args = stackalloc JniArgumentValue[8];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				// Interface arguments are cast to Java.Lang.Object to reach their handle, so an
				// implementation not derived from Java.Lang.Object throws InvalidCastException
				// here.
				args[1] = new JniArgumentValue(requestUpdateRunnable == null ? IntPtr.Zero : ((Java.Lang.Object)requestUpdateRunnable).Handle);
				args[2] = new JniArgumentValue(cellContainerCreator == null ? IntPtr.Zero : ((Java.Lang.Object)cellContainerCreator).Handle);
				args[3] = new JniArgumentValue(appearanceProvider == null ? IntPtr.Zero : ((Java.Lang.Object)appearanceProvider).Handle);
				args[4] = new JniArgumentValue(dataProvider == null ? IntPtr.Zero : ((Java.Lang.Object)dataProvider).Handle);
				args[5] = new JniArgumentValue(rowIndex);
				args[6] = new JniArgumentValue(tapX);
				args[7] = new JniArgumentValue(tapY);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("init.(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;Lcom/devexpress/dxgrid/utils/providers/CellAppearanceProvider;Lcom/devexpress/dxgrid/providers/DataProvider;IFF)V", this, args);
			} finally {
				// Each reference-type argument is kept alive through the call so that its Java
				// handle cannot be released mid-call; rowIndex, tapX and tapY are plain values and
				// need none.
				GC.KeepAlive(context);
				GC.KeepAlive(requestUpdateRunnable);
				GC.KeepAlive(cellContainerCreator);
				GC.KeepAlive(appearanceProvider);
				GC.KeepAlive(dataProvider);
			}
		}

		[Register("openInplaceEditor", "(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;Lcom/devexpress/dxgrid/utils/providers/CellAppearanceProvider;Lcom/devexpress/dxgrid/providers/DataProvider;ILcom/devexpress/dxgrid/providers/GridAction;FF)V", "")]
		public unsafe void OpenInplaceEditor(Context context, IRunnable requestUpdateRunnable, ICellContainerCreator cellContainerCreator, ICellAppearanceProvider appearanceProvider, IDataProvider dataProvider, int rowIndex, IGridAction gridAction, float tapX, float tapY) {
			try {
				// Takes the same arguments as Init plus gridAction, which sits between rowIndex
				// and the tap coordinates. That gives nine slots: 0–4 objects, 5 rowIndex, 6
				// gridAction, 7 tapX, 8 tapY, matching the
				// "ILcom/devexpress/dxgrid/providers/GridAction;FF" tail of the signature.
				JniArgumentValue* args = stackalloc JniArgumentValue[9];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(requestUpdateRunnable == null ? IntPtr.Zero : ((Java.Lang.Object)requestUpdateRunnable).Handle);
				args[2] = new JniArgumentValue(cellContainerCreator == null ? IntPtr.Zero : ((Java.Lang.Object)cellContainerCreator).Handle);
				args[3] = new JniArgumentValue(appearanceProvider == null ? IntPtr.Zero : ((Java.Lang.Object)appearanceProvider).Handle);
				args[4] = new JniArgumentValue(dataProvider == null ? IntPtr.Zero : ((Java.Lang.Object)dataProvider).Handle);
				args[5] = new JniArgumentValue(rowIndex);
				args[6] = new JniArgumentValue(gridAction == null ? IntPtr.Zero : ((Java.Lang.Object)gridAction).Handle);
				args[7] = new JniArgumentValue(tapX);
				args[8] = new JniArgumentValue(tapY);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("openInplaceEditor.(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;Lcom/devexpress/dxgrid/utils/providers/CellAppearanceProvider;Lcom/devexpress/dxgrid/providers/DataProvider;ILcom/devexpress/dxgrid/providers/GridAction;FF)V", this, args);
			} finally {
				GC.KeepAlive(context);
				GC.KeepAlive(requestUpdateRunnable);
				GC.KeepAlive(cellContainerCreator);
				GC.KeepAlive(appearanceProvider);
				GC.KeepAlive(dataProvider);
				GC.KeepAlive(gridAction);
			}
		}

		[Register("postOpen", "()V", "")]
		public unsafe void PostOpen() {
			// With no arguments, null is passed as the argument pointer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("postOpen.()V", this, null);
		}

		[Register("requestUpdate", "()V", "")]
		public unsafe void RequestUpdate() {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod("requestUpdate.()V", this, null);
		}

		[Register("com/devexpress/dxgrid/utils/InplaceEditor$LayoutChangeListener", DoNotGenerateAcw = true)]
		public sealed class LayoutChangeListener : Java.Lang.Object, View.IOnLayoutChangeListener {
			/// <summary>
			/// This table shadows the outer _members, so calls here resolve against the nested Java
			/// class, not InplaceEditor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxgrid/utils/InplaceEditor$LayoutChangeListener", typeof(LayoutChangeListener));

			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal LayoutChangeListener(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			[Register(".ctor", "(Lcom/devexpress/dxgrid/utils/InplaceEditor;)V", "")]
			public unsafe LayoutChangeListener(InplaceEditor owner) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string signature = "(Lcom/devexpress/dxgrid/utils/InplaceEditor;)V";
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(owner == null ? IntPtr.Zero : owner.Handle);
					JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
					SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance(signature, this, args);
				} finally {
					GC.KeepAlive(owner);
				}
			}

			public unsafe InplaceEditor Owner {
				[Register("getOwner", "()Lcom/devexpress/dxgrid/utils/InplaceEditor;", "")]
				get {
					// Reads the owner back from the Java object and wraps it, taking over the
					// returned local reference.
					JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOwner.()Lcom/devexpress/dxgrid/utils/InplaceEditor;", this, null);
					return GetObject<InplaceEditor>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("onLayoutChange", "(Landroid/view/View;IIIIIIII)V", "")]
			public unsafe void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom) {
				try {
					// Nine slots in signature order: the view, then the new left, top, right and
					// bottom, then the old four. Unlike the other calls here, this uses
					// InvokeAbstractVoidMethod, which dispatches virtually on the Java object.
					JniArgumentValue* args = stackalloc JniArgumentValue[9];
					args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
					args[1] = new JniArgumentValue(left);
					args[2] = new JniArgumentValue(top);
					args[3] = new JniArgumentValue(right);
					args[4] = new JniArgumentValue(bottom);
					args[5] = new JniArgumentValue(oldLeft);
					args[6] = new JniArgumentValue(oldTop);
					args[7] = new JniArgumentValue(oldRight);
					args[8] = new JniArgumentValue(oldBottom);
					_members.InstanceMethods.InvokeAbstractVoidMethod("onLayoutChange.(Landroid/view/View;IIIIIIII)V", this, args);
				} finally {
					// Only the view is a reference argument; the eight ints need no keep-alive.
					GC.KeepAlive(v);
				}
			}
		}
	}
}
