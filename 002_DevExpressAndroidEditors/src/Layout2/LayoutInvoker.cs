/*
 * Lets managed code wrap and call a Java object known only as the abstract layout class. Each
 * override forwards to the Java method of the same name through the shared _members table, so the
 * work is done by the Java class the object really is. The five calc methods return nothing, and
 * CalcTopPadding passes the Java int back unchanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout2 {
	/// <summary>
	/// The same Java class name as the layout base is used, so this type can stand in for that
	/// class when a Java reference must be given a concrete managed wrapper.
	/// </summary>
	[Register ("com/devexpress/editors/layout2/Layout", DoNotGenerateAcw=true)]
	internal unsafe class LayoutInvoker : Layout {
		/// <summary>
		/// Keyed to the layout's Java class but typed with LayoutInvoker, so ThresholdType reports
		/// the invoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/Layout", typeof (LayoutInvoker));

		/// <summary>
		/// Only path for creating an invoker: it wraps a Java reference that already exists, and
		/// transfer decides whether this object takes over that reference.
		/// </summary>
		public LayoutInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("calcBoxFrame", "()V", "GetCalcBoxFrameHandler")]
		protected override void CalcBoxFrame ()
		{
			const string __id = "calcBoxFrame.()V";
			try {
				// An abstract invoke resolves the method on the object's runtime Java class, so
				// the subclass's calcBoxFrame runs, with no arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("calcContentFrame", "()V", "GetCalcContentFrameHandler")]
		protected override void CalcContentFrame ()
		{
			const string __id = "calcContentFrame.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("calcFullBounds", "()V", "GetCalcFullBoundsHandler")]
		protected override void CalcFullBounds ()
		{
			const string __id = "calcFullBounds.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("calcInternalEditorFrame", "()V", "GetCalcInternalEditorFrameHandler")]
		protected override void CalcInternalEditorFrame ()
		{
			const string __id = "calcInternalEditorFrame.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("calcLabelFrame", "()V", "GetCalcLabelFrameHandler")]
		protected override void CalcLabelFrame ()
		{
			const string __id = "calcLabelFrame.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("calcTopPadding", "()I", "GetCalcTopPaddingHandler")]
		protected override int CalcTopPadding ()
		{
			const string __id = "calcTopPadding.()I";
			try {
				// The JNI int is returned as is, with no range check or caching; each call crosses
				// to Java again.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
