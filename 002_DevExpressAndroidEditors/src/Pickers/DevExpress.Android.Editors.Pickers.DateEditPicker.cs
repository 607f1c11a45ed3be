/*
 * Exposes a Java calendar picker view to managed code over JNI. Each property accessor and method
 * packs its arguments into a JNI array, names the Java member by name and signature, and calls it
 * on this instance's handle through the static peer-member table, so no value is cached on the
 * managed side. The four events share one Java listener slot: the first subscription creates one
 * implementor object and later ones reuse it, and the slot is set to null once no handler of any
 * of the four remains. Java calls into a listener arrive through the invoker's static native
 * callbacks, which find the managed peers and forward the call. The invoker also wraps listeners
 * created in Java so that managed code can call them.
 */
using System;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Lang;
using Kotlin.Jvm.Internal;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;
using Android.Content;
using Android.Content.Res;

namespace DevExpress.Android.Editors.Pickers {
	/// <java-name>
	/// com/devexpress/editors/pickers/DateEditPicker
	/// </java-name>
	[Register("com/devexpress/editors/pickers/DateEditPicker", DoNotGenerateAcw = true)]
	public sealed class DateEditPicker : global::DevExpress.Android.Core.DXNativeView {
		/// <summary>
		/// Peer-member table for the Java class, shared by all instances. Every method, field and
		/// constructor lookup below goes through it. The class name string must match the Java
		/// class exactly, or each lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/pickers/DateEditPicker", typeof (DateEditPicker));

		/// <summary>
		/// Hides the base class_ref so that code asking this type for its Java class gets this
		/// class's JNI handle and not the base view's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes calls made through JniPeerMembers resolve against this
		/// Java class rather than the base class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares the instance against this class and type to tell a direct instance
		/// from a managed subclass when deciding how to dispatch.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The one implementor shared by all four events. It is weak, so this field alone does not
		/// keep the implementor alive. If the target is gone, the next subscription creates a new
		/// implementor and installs it as the Java listener again.
		/// </summary>
		WeakReference? weak_implementor___SetDateEditPickerListener;

		#pragma warning disable 0109
		/// <summary>
		/// Hidden from designers and serialization because its state lives in the Java listener,
		/// not in a managed field.
		/// </summary>
		[global::System.ComponentModel.Browsable (false), global::System.ComponentModel.DesignerSerializationVisibility (global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public event global::System.EventHandler<ActiveViewChangedEventArgs>? ActiveViewChanged {
			add {
				// AddEventHandler reuses the implementor held by the weak reference when there is
				// one. Otherwise it calls the factory, assigns the new implementor to
				// DateEditPickerListener and stores it. In both cases the last lambda then adds
				// this handler to the implementor's delegate for the event.
				global::Java.Interop.EventHelper.AddEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor>(
						ref weak_implementor___SetDateEditPickerListener,
						__CreateIDateEditPickerListenerImplementor,
						(__v) => DateEditPickerListener = __v,
						(__h) => __h.OnActiveViewChangedHandler += value);
			}
			remove {
				// RemoveEventHandler removes the delegate from the implementor. If __IsEmpty then
				// reports that no handler of any of the four events is left, it sets the Java
				// listener to null and drops the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor>(
						ref weak_implementor___SetDateEditPickerListener,
						global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListenerImplementor.__IsEmpty,
						(__v) => DateEditPickerListener = null,
						(__h) => __h.OnActiveViewChangedHandler -= value);
			}
		}

		/// <summary>
		/// Follows the same add and remove pattern as ActiveViewChanged, using the tap delegate on
		/// the shared implementor.
		/// </summary>
		[global::System.ComponentModel.Browsable (false), global::System.ComponentModel.DesignerSerializationVisibility (global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public event global::System.EventHandler<DayCellTapEventArgs>? DayCellTap {
			add {
				// A first subscription to this event alone still installs the shared listener. The
				// other three delegates stay null and raise nothing.
				global::Java.Interop.EventHelper.AddEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor>(
						ref weak_implementor___SetDateEditPickerListener,
						__CreateIDateEditPickerListenerImplementor,
						(__v) => DateEditPickerListener = __v,
						(__h) => __h.OnDayCellTapHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor>(
						ref weak_implementor___SetDateEditPickerListener,
						global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListenerImplementor.__IsEmpty,
						(__v) => DateEditPickerListener = null,
						(__h) => __h.OnDayCellTapHandler -= value);
			}
		}

		/// <summary>
		/// Follows the same pattern, using the year-month delegate. A handler receives the year and
		/// the zero-based month as reported by Java.
		/// </summary>
		[global::System.ComponentModel.Browsable (false), global::System.ComponentModel.DesignerSerializationVisibility (global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public event global::System.EventHandler<DisplayYearMonthChangedEventArgs>? DisplayYearMonthChanged {
			add {
				// This adds to the same implementor as the other events, so subscribing here does
				// not replace handlers already attached to the other events.
				global::Java.Interop.EventHelper.AddEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor>(
						ref weak_implementor___SetDateEditPickerListener,
						__CreateIDateEditPickerListenerImplementor,
						(__v) => DateEditPickerListener = __v,
						(__h) => __h.OnDisplayYearMonthChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor>(
						ref weak_implementor___SetDateEditPickerListener,
						global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListenerImplementor.__IsEmpty,
						(__v) => DateEditPickerListener = null,
						(__h) => __h.OnDisplayYearMonthChangedHandler -= value);
			}
		}

		/// <summary>
		/// This event carries plain EventArgs because the Java callback passes no arguments.
		/// </summary>
		[global::System.ComponentModel.Browsable (false), global::System.ComponentModel.DesignerSerializationVisibility (global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public event global::System.EventHandler? SizeChanged {
			add {
				// Shares the implementor and the Java listener slot with the three typed events
				// above.
				global::Java.Interop.EventHelper.AddEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor>(
						ref weak_implementor___SetDateEditPickerListener,
						__CreateIDateEditPickerListenerImplementor,
						(__v) => DateEditPickerListener = __v,
						(__h) => __h.OnSizeChangedHandler += value);
			}
			remove {
				// Removing this handler clears the Java listener only if the other three events
				// have no handlers left either.
				global::Java.Interop.EventHelper.RemoveEventHandler<IDateEditPickerListener, IDateEditPickerListenerImplementor>(
						ref weak_implementor___SetDateEditPickerListener,
						global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListenerImplementor.__IsEmpty,
						(__v) => DateEditPickerListener = null,
						(__h) => __h.OnSizeChangedHandler -= value);
			}
		}
		#pragma warning restore 0109

		/// <summary>
		/// Factory passed to AddEventHandler. Because it passes this picker as sender, each event
		/// handler receives the picker as its sender.
		/// </summary>
		IDateEditPickerListenerImplementor __CreateIDateEditPickerListenerImplementor ()
		{
			return new IDateEditPickerListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base how to
		/// take ownership of the reference; this constructor creates no new Java object.
		/// </summary>
		internal DateEditPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='DateEditPicker'][@visibility='public']/constructor[@name='DateEditPicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DateEditPicker (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is bound to this peer.
			// Constructing again would create a second Java view.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Buffer on the stack for the one JNI argument. A null context is passed as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a derived managed type be created for its own Java class;
				// the signature picks the Java constructor that takes a Context.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binds the new local reference to this peer and takes ownership of it. This must
				// happen before the finish step so that the peer is registered while construction
				// completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Holds the context until the Java call returns, because only its raw handle is
				// stored in the argument buffer.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='DateEditPicker'][@visibility='public']/constructor[@name='DateEditPicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DateEditPicker (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object is already bound to this peer, for example when
			// the view was made on the Java side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null context and null attrs each become null JNI references. The Java
				// constructor decides how to handle them.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The signature selects the two-argument Java constructor that takes a Context and
				// an AttributeSet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both managed wrappers must stay reachable while their raw handles sit in the
				// argument buffer.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='DateEditPicker'][@visibility='public']/constructor[@name='DateEditPicker' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DateEditPicker (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed through as a raw int and is not checked here.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Only the two object arguments need to be kept alive. The int is copied into the
				// buffer by value.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='DateEditPicker']/field[@name='Companion' and @synthetic]"
		[Register ("Companion")]
		public static global::DevExpress.Android.Editors.Pickers.DateEditPicker.CompanionStatic Companion {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/pickers/DateEditPicker$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Minimum cell size stored on the Java view. Both accessors go to Java on every access, so
		/// there is no managed copy that could fall out of sync.
		/// </summary>
		public unsafe int CellMinSize {
			[Register ("getCellMinSize", "()I", "")]
			get {
				const string __id = "getCellMinSize.()I";
				try {
					// Non-virtual call to the Java getter for this instance. The int comes back
					// unchanged.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setCellMinSize", "(I)V", "")]
			set {
				const string __id = "setCellMinSize.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value goes to Java as given. Any check of its range is left to the Java
					// setter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The single Java listener slot that the four events also use. Assigning it directly
		/// replaces the implementor those events installed; because the weak reference still points
		/// to that implementor, the events' later subscriptions do not put it back.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListener? DateEditPickerListener {
			[Register ("getDateEditPickerListener", "()Lcom/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener;", "")]
			get {
				const string __id = "getDateEditPickerListener.()Lcom/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject returns the existing managed peer for this Java object when there
					// is one, such as the event implementor. Otherwise it wraps the object in the
					// invoker type named on the interface. A null handle gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDateEditPickerListener", "(Lcom/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener;)V", "")]
			set {
				const string __id = "setDateEditPickerListener.(Lcom/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a null reference, which clears the Java listener.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener reachable until the setter call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// View provider for day-of-month cells. The getter wraps whatever provider Java holds, and
		/// the setter passes the managed provider's handle, with null for none.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider? DayOfMonthViewProvider {
			[Register ("getDayOfMonthViewProvider", "()Lcom/devexpress/editors/pickers/providers/DayOfMonthViewProvider;", "")]
			get {
				const string __id = "getDayOfMonthViewProvider.()Lcom/devexpress/editors/pickers/providers/DayOfMonthViewProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// An object that Java returns is mapped to its existing managed peer when
					// there is one, and wrapped in a new one otherwise.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.Providers.IDayOfMonthViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDayOfMonthViewProvider", "(Lcom/devexpress/editors/pickers/providers/DayOfMonthViewProvider;)V", "")]
			set {
				const string __id = "setDayOfMonthViewProvider.(Lcom/devexpress/editors/pickers/providers/DayOfMonthViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A provider is passed by its Java handle, so a managed implementation must be
					// a Java-bound object to be passed this way.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// View provider for day-of-week cells. It uses the same get and set round trip as the
		/// day-of-month provider.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Pickers.Providers.IDayOfWeekViewProvider? DayOfWeekViewProvider {
			[Register ("getDayOfWeekViewProvider", "()Lcom/devexpress/editors/pickers/providers/DayOfWeekViewProvider;", "")]
			get {
				const string __id = "getDayOfWeekViewProvider.()Lcom/devexpress/editors/pickers/providers/DayOfWeekViewProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.Providers.IDayOfWeekViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDayOfWeekViewProvider", "(Lcom/devexpress/editors/pickers/providers/DayOfWeekViewProvider;)V", "")]
			set {
				const string __id = "setDayOfWeekViewProvider.(Lcom/devexpress/editors/pickers/providers/DayOfWeekViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a null reference. What the Java side then does is not
					// decided here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Header view object of the picker. It is read from and written to the Java view directly
		/// on every access.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Pickers.CalendarHeaderView? HeaderView {
			[Register ("getHeaderView", "()Lcom/devexpress/editors/pickers/CalendarHeaderView;", "")]
			get {
				const string __id = "getHeaderView.()Lcom/devexpress/editors/pickers/CalendarHeaderView;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the Java header view returned by the getter, giving null when Java
					// returns null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.CalendarHeaderView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHeaderView", "(Lcom/devexpress/editors/pickers/CalendarHeaderView;)V", "")]
			set {
				const string __id = "setHeaderView.(Lcom/devexpress/editors/pickers/CalendarHeaderView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Provider for the header view, passed through to Java in the same way as the other
		/// providers.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Pickers.Providers.IHeaderViewProvider? HeaderViewProvider {
			[Register ("getHeaderViewProvider", "()Lcom/devexpress/editors/pickers/providers/HeaderViewProvider;", "")]
			get {
				const string __id = "getHeaderViewProvider.()Lcom/devexpress/editors/pickers/providers/HeaderViewProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.Providers.IHeaderViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHeaderViewProvider", "(Lcom/devexpress/editors/pickers/providers/HeaderViewProvider;)V", "")]
			set {
				const string __id = "setHeaderViewProvider.(Lcom/devexpress/editors/pickers/providers/HeaderViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Horizontal spacing between cells, as an int held on the Java side.
		/// </summary>
		public unsafe int HorizontalCellsSpacing {
			[Register ("getHorizontalCellsSpacing", "()I", "")]
			get {
				const string __id = "getHorizontalCellsSpacing.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHorizontalCellsSpacing", "(I)V", "")]
			set {
				const string __id = "setHorizontalCellsSpacing.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed to Java unchanged, with no conversion of units.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Provider for the month view, following the same get and set pattern.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider? MonthViewProvider {
			[Register ("getMonthViewProvider", "()Lcom/devexpress/editors/pickers/providers/MonthViewProvider;", "")]
			get {
				const string __id = "getMonthViewProvider.()Lcom/devexpress/editors/pickers/providers/MonthViewProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMonthViewProvider", "(Lcom/devexpress/editors/pickers/providers/MonthViewProvider;)V", "")]
			set {
				const string __id = "setMonthViewProvider.(Lcom/devexpress/editors/pickers/providers/MonthViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the provider slot on the Java side by passing a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Vertical spacing between cells, the counterpart of HorizontalCellsSpacing.
		/// </summary>
		public unsafe int VerticalCellsSpacing {
			[Register ("getVerticalCellsSpacing", "()I", "")]
			get {
				const string __id = "getVerticalCellsSpacing.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setVerticalCellsSpacing", "(I)V", "")]
			set {
				const string __id = "setVerticalCellsSpacing.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Provider for the year view, following the same get and set pattern.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider? YearViewProvider {
			[Register ("getYearViewProvider", "()Lcom/devexpress/editors/pickers/providers/YearViewProvider;", "")]
			get {
				const string __id = "getYearViewProvider.()Lcom/devexpress/editors/pickers/providers/YearViewProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setYearViewProvider", "(Lcom/devexpress/editors/pickers/providers/YearViewProvider;)V", "")]
			set {
				const string __id = "setYearViewProvider.(Lcom/devexpress/editors/pickers/providers/YearViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Non-virtual call with the provider's handle or a null reference.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Asks the Java view to move back one step. Any resulting event, such as a change of the
		/// displayed year and month, reaches managed code only through the listener.
		/// </summary>
		[Register ("backward", "()V", "")]
		public unsafe void Backward ()
		{
			const string __id = "backward.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Forward counterpart of Backward. The state change happens entirely in Java.
		/// </summary>
		[Register ("forward", "()V", "")]
		public unsafe void Forward ()
		{
			const string __id = "forward.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Layout override that forwards to the Java onLayout. Unlike the members above, it is
		/// dispatched virtually on the Java object.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The arguments keep the Java order: the changed flag, then the left, top, right
				// and bottom edges.
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Measurement hook that passes both raw measure specs to Java and returns the size Java
		/// computes.
		/// </summary>
		[Register ("onMeasureCore", "(II)Landroid/util/Size;", "")]
		protected override unsafe global::Android.Util.Size OnMeasureCore (int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "onMeasureCore.(II)Landroid/util/Size;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (widthMeasureSpec);
				__args [1] = new JniArgumentValue (heightMeasureSpec);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java Size result is wrapped as Android.Util.Size and returned to the
				// measuring code.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Asks the Java view to rebuild itself. It takes no arguments and keeps no managed state.
		/// </summary>
		[Register ("rebuild", "()V", "")]
		public unsafe void Rebuild ()
		{
			const string __id = "rebuild.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Asks the Java view to return to its default view. A change of the active view is
		/// reported through ActiveViewChanged, if Java raises it.
		/// </summary>
		[Register ("resetToDefaultView", "()V", "")]
		public unsafe void ResetToDefaultView ()
		{
			const string __id = "resetToDefaultView.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Upper date limit given as separate parts with a zero-based month, so (year, 11, 31)
		/// names the last day of the twelfth month. Nothing here validates the parts.
		/// </summary>
		[Register ("setMaxDate", "(III)V", "")]
		public unsafe void SetMaxDate (int year, int zeroBasedMonth, int dayOfMonth)
		{
			const string __id = "setMaxDate.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (zeroBasedMonth);
				__args [2] = new JniArgumentValue (dayOfMonth);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lower date limit, with the month zero-based as in SetMaxDate. For example, (year, 0, 1)
		/// names the first day of the first month.
		/// </summary>
		[Register ("setMinDate", "(III)V", "")]
		public unsafe void SetMinDate (int year, int zeroBasedMonth, int dayOfMonth)
		{
			const string __id = "setMinDate.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (zeroBasedMonth);
				__args [2] = new JniArgumentValue (dayOfMonth);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Image color of the next button, passed to Java as a packed color int with no conversion.
		/// </summary>
		[Register ("setNextButtonImageColor", "(I)V", "")]
		public unsafe void SetNextButtonImageColor (int color)
		{
			const string __id = "setNextButtonImageColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Ripple color of the pressed navigation buttons, passed as a raw int.
		/// </summary>
		[Register ("setPressedRippleColorForNavigationButtons", "(I)V", "")]
		public unsafe void SetPressedRippleColorForNavigationButtons (int color)
		{
			const string __id = "setPressedRippleColorForNavigationButtons.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Image color of the previous button, the counterpart of SetNextButtonImageColor.
		/// </summary>
		[Register ("setPreviousButtonImageColor", "(I)V", "")]
		public unsafe void SetPreviousButtonImageColor (int color)
		{
			const string __id = "setPreviousButtonImageColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Padding inside the picker, sent in left, top, right, bottom order to match the Java
		/// signature.
		/// </summary>
		[Register ("setViewPadding", "(IIII)V", "")]
		public unsafe void SetViewPadding (int left, int top, int right, int bottom)
		{
			const string __id = "setViewPadding.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Sets the displayed year and month. The month is zero-based, so 0 selects the first
		/// month. Both values go to Java unchanged, with no range check here.
		/// </summary>
		[Register ("setYearMonth", "(II)V", "")]
		public unsafe void SetYearMonth (int year, int zeroBasedMonth)
		{
			const string __id = "setYearMonth.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (zeroBasedMonth);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Switches the active view to the given view-type code. Its meaning is defined on the Java
		/// side, and the same kind of int comes back in ActiveViewChangedEventArgs.ViewType.
		/// </summary>
		[Register ("switchToViewType", "(I)V", "")]
		public unsafe void SwitchToViewType (int viewType)
		{
			const string __id = "switchToViewType.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewType);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Asks the Java view to refresh itself, with no arguments.
		/// </summary>
		[Register ("update", "()V", "")]
		public unsafe void Update ()
		{
			const string __id = "update.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Read-only carrier for one onActiveViewChanged callback. The picker and the view-type
		/// code are stored exactly as Java reported them.
		/// </summary>
		public class ActiveViewChangedEventArgs : EventArgs 
		{
			private DateEditPicker picker;
			private int viewType;
			public ActiveViewChangedEventArgs (DateEditPicker picker, int viewType)
			{
				this.picker = picker;
				this.viewType = viewType;
			}
			/// <summary>
			/// The picker reported by Java. The sender is set separately from the implementor's
			/// sender field, so the two need not be the same object.
			/// </summary>
			public DateEditPicker Picker { get { return picker; } }
			public int ViewType { get { return viewType; } }
		}

		/// <summary>
		/// Read-only carrier for one day-cell tap: year, zero-based month and cell index as
		/// reported by Java. Nothing here converts the cell index to a day of the month.
		/// </summary>
		public class DayCellTapEventArgs : EventArgs 
		{
			private DateEditPicker picker;
			private int year;
			private int zeroBasedMonth;
			private int cellIndex;
			public DayCellTapEventArgs (DateEditPicker picker, int year, int zeroBasedMonth, int cellIndex)
			{
				this.picker = picker;
				this.year = year;
				this.zeroBasedMonth = zeroBasedMonth;
				this.cellIndex = cellIndex;
			}
			/// <summary>
			/// All four values are fixed at construction and there are no setters, so handlers
			/// cannot change what later handlers see.
			/// </summary>
			public DateEditPicker Picker { get { return picker; } }
			public int Year { get { return year; } }
			public int ZeroBasedMonth { get { return zeroBasedMonth; } }
			public int CellIndex { get { return cellIndex; } }
		}

		/// <summary>
		/// Read-only carrier for a change of the displayed year and month. The month is zero-based,
		/// so 0 means the first month.
		/// </summary>
		public class DisplayYearMonthChangedEventArgs : EventArgs 
		{
			private DateEditPicker picker;
			private int year;
			private int zeroBasedMonth;
			public DisplayYearMonthChangedEventArgs (DateEditPicker picker, int year, int zeroBasedMonth)
			{
				this.picker = picker;
				this.year = year;
				this.zeroBasedMonth = zeroBasedMonth;
			}
			public DateEditPicker Picker { get { return picker; } }
			public int Year { get { return year; } }
			public int ZeroBasedMonth { get { return zeroBasedMonth; } }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='DateEditPicker.Companion']"
		[Register ("com/devexpress/editors/pickers/DateEditPicker$Companion", DoNotGenerateAcw = true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {


			/// <summary>
			/// Separate peer-member table for the nested Java companion class, used by the
			/// Companion property above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/DateEditPicker$Companion", typeof (CompanionStatic));

			/// <summary>
			/// Hides the outer class_ref so that this type reports the companion class's JNI
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the companion table so that calls on this type resolve against the
			/// companion's Java class.
			/// </summary>
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			/// <summary>
			/// Wraps an existing Java companion object, such as the one read from the static field.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='DateEditPicker.Companion']/constructor[@name='DateEditPicker.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle is already bound, as in the picker's constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker is passed as given, and a null marker becomes a null reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker reachable while its raw handle is in the argument buffer.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.pickers']/interface[@name='DateEditPicker.DateEditPickerListener']"
		[Register ("com/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener", "", "DevExpress.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker")]
		public interface IDateEditPickerListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.pickers']/interface[@name='DateEditPicker.DateEditPickerListener']/method[@name='onActiveViewChanged' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.pickers.DateEditPicker'] and parameter[2][@type='int']]"
			[Register ("onActiveViewChanged", "(Lcom/devexpress/editors/pickers/DateEditPicker;I)V", "GetOnActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_IHandler:DevExpress.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker, DevExpress.Android.Editors")]
			void OnActiveViewChanged (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int viewType);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.pickers']/interface[@name='DateEditPicker.DateEditPickerListener']/method[@name='onDayCellTap' and count(parameter)=4 and parameter[1][@type='com.devexpress.editors.pickers.DateEditPicker'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("onDayCellTap", "(Lcom/devexpress/editors/pickers/DateEditPicker;III)V", "GetOnDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_IIIHandler:DevExpress.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker, DevExpress.Android.Editors")]
			void OnDayCellTap (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int year, int zeroBasedMonth, int cellIndex);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.pickers']/interface[@name='DateEditPicker.DateEditPickerListener']/method[@name='onDisplayYearMonthChanged' and count(parameter)=3 and parameter[1][@type='com.devexpress.editors.pickers.DateEditPicker'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("onDisplayYearMonthChanged", "(Lcom/devexpress/editors/pickers/DateEditPicker;II)V", "GetOnDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_IIHandler:DevExpress.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker, DevExpress.Android.Editors")]
			void OnDisplayYearMonthChanged (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int year, int zeroBasedMonth);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.pickers']/interface[@name='DateEditPicker.DateEditPickerListener']/method[@name='onSizeChanged' and count(parameter)=0]"
			[Register ("onSizeChanged", "()V", "GetOnSizeChangedHandler:DevExpress.Android.Editors.Pickers.DateEditPicker/IDateEditPickerListenerInvoker, DevExpress.Android.Editors")]
			void OnSizeChanged ();

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='DateEditPicker.DateEditPickerListener']"
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/pickers/DateEditPicker_DateEditPickerListenerImplementor")]
		[EditorBrowsable (EditorBrowsableState.Never)]
		internal sealed class IDateEditPickerListenerImplementor : global::Java.Lang.Object, IDateEditPickerListener {

			/// <summary>
			/// Value passed as sender to every handler. The picker's factory sets it to the picker
			/// itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java-side object for this managed implementor. When Java calls its
			/// listener methods, they are forwarded to the methods below.
			/// </summary>
			public IDateEditPickerListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/pickers/DateEditPicker_DateEditPickerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Completes construction of the Java object with the no-argument constructor and
				// then records the sender. No handler is attached yet, so nothing fires until an
				// event subscription adds one.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Delegate that holds all ActiveViewChanged handlers; the event's add and remove
			/// accessors change it.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Editors.Pickers.DateEditPicker.ActiveViewChangedEventArgs>? OnActiveViewChangedHandler;
			public void OnActiveViewChanged (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int viewType)
			{
				// Copying the delegate to a local first means an unsubscribe that runs between the
				// null check and the call cannot null it out halfway through.
				var __h = OnActiveViewChangedHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.Pickers.DateEditPicker.ActiveViewChangedEventArgs (picker, viewType));
			}

			/// <summary>
			/// Delegate that holds all DayCellTap handlers.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Editors.Pickers.DateEditPicker.DayCellTapEventArgs>? OnDayCellTapHandler;
			public void OnDayCellTap (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int year, int zeroBasedMonth, int cellIndex)
			{
				// Same local copy as above, so the delegate cannot become null between the check
				// and the call.
				var __h = OnDayCellTapHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.Pickers.DateEditPicker.DayCellTapEventArgs (picker, year, zeroBasedMonth, cellIndex));
			}

			/// <summary>
			/// Delegate that holds all DisplayYearMonthChanged handlers.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Editors.Pickers.DateEditPicker.DisplayYearMonthChangedEventArgs>? OnDisplayYearMonthChangedHandler;
			public void OnDisplayYearMonthChanged (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int year, int zeroBasedMonth)
			{
				// When no handler is attached, the Java callback returns without raising anything.
				var __h = OnDisplayYearMonthChangedHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.Pickers.DateEditPicker.DisplayYearMonthChangedEventArgs (picker, year, zeroBasedMonth));
			}

			/// <summary>
			/// Delegate that holds all SizeChanged handlers. It uses the non-generic EventHandler
			/// because the callback carries no data.
			/// </summary>
			public EventHandler? OnSizeChangedHandler;
			public void OnSizeChanged ()
			{
				var __h = OnSizeChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when all four delegates are null. RemoveEventHandler uses it to decide
			/// when to clear the Java listener, so a new event added to this implementor needs its
			/// delegate checked here too.
			/// </summary>
			internal static bool __IsEmpty (IDateEditPickerListenerImplementor value)
			{
				return value.OnActiveViewChangedHandler == null && value.OnDayCellTapHandler == null && value.OnDisplayYearMonthChangedHandler == null && value.OnSizeChangedHandler == null;
			}
		}

		/// <summary>
		/// Managed wrapper for a Java object that implements the listener interface. The native
		/// callbacks below are registered through it, and managed calls on it go to the Java
		/// methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener", DoNotGenerateAcw=true)]
		internal class IDateEditPickerListenerInvoker : global::Java.Lang.Object, IDateEditPickerListener {

			/// <summary>
			/// Peer-member table for the Java listener interface, used for type checks and the
			/// threshold type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/DateEditPicker$DateEditPickerListener", typeof (IDateEditPickerListenerInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object. Method ids are
			/// looked up on it, so they match the object's actual class.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns this instance's class_ref rather than the interface class, so dispatch
				// decisions use the real runtime class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for the handle, reusing an existing peer for the Java
			/// object when there is one.
			/// </summary>
			public static new IDateEditPickerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDateEditPickerListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle. An object that does not
				// implement the Java listener interface throws InvalidCastException, and the
				// message names both classes.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.pickers.DateEditPicker.DateEditPickerListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once. Setting the field to zero makes a second
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDateEditPickerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current JNI
				// frame.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Turns it into a global reference so it stays valid across calls for this
				// wrapper's whole lifetime; Dispose releases it.
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists. Deleting it
				// frees its slot in the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java onActiveViewChanged native entry. A static field keeps
			/// it reachable while Java holds the native pointer.
			/// </summary>
			static Delegate? cb_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface method's Register attribute. The runtime calls it when it
			/// binds the native method, and the delegate is created once and reused.
			/// </summary>
			static Delegate GetOnActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_IHandler ()
			{
				if (cb_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I == null)
					cb_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I);
				return cb_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I;
			}

			/// <summary>
			/// Native entry called from Java. Both handles are wrapped without taking ownership,
			/// because the references belong to the JNI call frame. The call then goes to the
			/// managed listener, for example the event implementor.
			/// </summary>
			static void n_OnActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int viewType)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var picker = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker> (native_picker, JniHandleOwnership.DoNotTransfer)!;
				__this.OnActiveViewChanged (picker, viewType);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached on first use. It is per instance because it is looked up on this
			/// wrapper's class_ref.
			/// </summary>
			IntPtr id_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I;
			public unsafe void OnActiveViewChanged (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int viewType)
			{
				// Looks up the id only while it is still zero. Later calls reuse it.
				if (id_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I == IntPtr.Zero)
					id_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I = JNIEnv.GetMethodID (class_ref, "onActiveViewChanged", "(Lcom/devexpress/editors/pickers/DateEditPicker;I)V");
				JValue* __args = stackalloc JValue [2];
				// A null picker is passed to Java as a null reference.
				__args [0] = new JValue (picker == null ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (viewType);
				// Calls the method virtually on the wrapped Java listener, so the implementation
				// of its runtime class runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActiveViewChanged_Lcom_devexpress_editors_pickers_DateEditPicker_I, __args);
			}

			/// <summary>
			/// Cached delegate for the onDayCellTap native entry, kept reachable in the same way.
			/// </summary>
			static Delegate? cb_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III;
#pragma warning disable 0169
			/// <summary>
			/// Creates the marshaling delegate once, for the signature with one object argument and
			/// three ints.
			/// </summary>
			static Delegate GetOnDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_IIIHandler ()
			{
				if (cb_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III == null)
					cb_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III);
				return cb_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III;
			}

			/// <summary>
			/// Wraps the listener and the picker without taking ownership, then forwards the year,
			/// zero-based month and cell index unchanged.
			/// </summary>
			static void n_OnDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int year, int zeroBasedMonth, int cellIndex)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var picker = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker> (native_picker, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDayCellTap (picker, year, zeroBasedMonth, cellIndex);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily cached method id for onDayCellTap on this wrapper's class.
			/// </summary>
			IntPtr id_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III;
			public unsafe void OnDayCellTap (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int year, int zeroBasedMonth, int cellIndex)
			{
				if (id_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III == IntPtr.Zero)
					id_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III = JNIEnv.GetMethodID (class_ref, "onDayCellTap", "(Lcom/devexpress/editors/pickers/DateEditPicker;III)V");
				// Four JNI values in Java parameter order: picker, year, zero-based month, cell
				// index.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (picker == null ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (zeroBasedMonth);
				__args [3] = new JValue (cellIndex);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDayCellTap_Lcom_devexpress_editors_pickers_DateEditPicker_III, __args);
			}

			/// <summary>
			/// Cached delegate for the onDisplayYearMonthChanged native entry.
			/// </summary>
			static Delegate? cb_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II;
#pragma warning disable 0169
			/// <summary>
			/// Creates the marshaling delegate once, for the signature with one object argument and
			/// two ints.
			/// </summary>
			static Delegate GetOnDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_IIHandler ()
			{
				if (cb_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II == null)
					cb_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II);
				return cb_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II;
			}

			/// <summary>
			/// Forwards a Java year-month change to the managed listener with the values unchanged.
			/// </summary>
			static void n_OnDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int year, int zeroBasedMonth)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var picker = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker> (native_picker, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDisplayYearMonthChanged (picker, year, zeroBasedMonth);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily cached method id for onDisplayYearMonthChanged.
			/// </summary>
			IntPtr id_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II;
			public unsafe void OnDisplayYearMonthChanged (global::DevExpress.Android.Editors.Pickers.DateEditPicker picker, int year, int zeroBasedMonth)
			{
				if (id_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II == IntPtr.Zero)
					id_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II = JNIEnv.GetMethodID (class_ref, "onDisplayYearMonthChanged", "(Lcom/devexpress/editors/pickers/DateEditPicker;II)V");
				// Three JNI values in Java parameter order: picker, year, zero-based month.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (picker == null ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (zeroBasedMonth);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisplayYearMonthChanged_Lcom_devexpress_editors_pickers_DateEditPicker_II, __args);
			}

			/// <summary>
			/// Cached delegate for the no-argument onSizeChanged native entry.
			/// </summary>
			static Delegate? cb_onSizeChanged;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once, for the signature that takes only the JNI environment and
			/// the object handle.
			/// </summary>
			static Delegate GetOnSizeChangedHandler ()
			{
				if (cb_onSizeChanged == null)
					cb_onSizeChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSizeChanged);
				return cb_onSizeChanged;
			}

			/// <summary>
			/// Finds the managed listener for the Java object and forwards the call with no
			/// arguments.
			/// </summary>
			static void n_OnSizeChanged (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Pickers.DateEditPicker.IDateEditPickerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSizeChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily cached method id for onSizeChanged.
			/// </summary>
			IntPtr id_onSizeChanged;
			public void OnSizeChanged ()
			{
				if (id_onSizeChanged == IntPtr.Zero)
					id_onSizeChanged = JNIEnv.GetMethodID (class_ref, "onSizeChanged", "()V");
				// With no arguments to pass, this uses the CallVoidMethod overload that takes no
				// argument buffer.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSizeChanged);
			}

		}
	}
}
