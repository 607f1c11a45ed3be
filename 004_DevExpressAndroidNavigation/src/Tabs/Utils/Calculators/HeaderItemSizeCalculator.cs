/*
 * Exposes a Java header-item size calculator to managed code and lets managed subclasses override
 * its members. Each Java member is covered by three parts. A public virtual property or method
 * packs its arguments into a stack array and calls the Java method by name and signature through
 * the shared peer-member table. A static n_ callback, which Java invokes, finds the managed peer
 * and calls that same virtual member. A static getter builds and caches the delegate for that
 * callback. The Register attributes tie each member to its Java name, its JNI signature and the
 * getter that supplies its callback.
 */
using Android.Runtime;
using DevExpress.Android.Navigation.Tabs.Models;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace DevExpress.Android.Navigation.Tabs.Utils.Calculators
{
	/// <summary>
	/// Register maps the class to its Java name, and DoNotGenerateAcw means no Java wrapper class
	/// is generated for it, because the Java class already exists.
	/// </summary>
	[Register("com/devexpress/navigation/tabs/utils/calculators/HeaderItemSizeCalculator", DoNotGenerateAcw = true)]
	public class HeaderItemSizeCalculator : Java.Lang.Object
	{
		/// <summary>
		/// Mirrors the Java constant WRAP_CONTENT. Being const, the value -1 is copied into callers
		/// at compile time, so it must stay in step with the Java field.
		/// </summary>
		[Register("WRAP_CONTENT")]
		public const int WrapContent = -1;

		private static Delegate cb_getActualViewPortHeight;
		private static Delegate cb_getActualViewPortWidth;
		private static Delegate cb_getHeaderPanelMainSize;
		private static Delegate cb_isMainSizeFitToViewPort;
		private static Delegate cb_getViewPortHeight;
		private static Delegate cb_getViewPortWidth;
		private static Delegate cb_calculateCrossSize;
		private static Delegate cb_calculateHeaderItemMainSizes;
		private static Delegate cb_checkSizeChanged_Lcom_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel_II;
		private static Delegate cb_getHeaderItemSize_I;
		private static Delegate cb_headerItemsUpdated;
		private static Delegate cb_needRecalculate;
		private static Delegate cb_setCrossHeight_III;
		private static Delegate cb_setCrossWidth_III;
		private static Delegate cb_setOrientation_Z;
		private static Delegate cb_setSpacing_I;
		private static Delegate cb_setViewPort_II;

		/// <summary>
		/// Per-class table of Java method and constructor IDs for the named Java class. Every
		/// member below looks up its Java method here with a "name.signature" key, such as
		/// "getViewPortWidth.()I", so a key must match the Java declaration exactly.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/navigation/tabs/utils/calculators/HeaderItemSizeCalculator", typeof(HeaderItemSizeCalculator));

		/// <summary>
		/// Raw handle of the Java class object, taken from the same peer-member table.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// The runtime uses this table to reach Java members for any instance of this type.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Together with ThresholdType, this lets the runtime tell a call on this exact type from a
		/// call on a managed subclass.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Activation constructor that wraps a Java object which already exists. The transfer
		/// argument says whether this wrapper takes over the given reference. The runtime uses it
		/// when Java hands over an instance that has no managed wrapper yet.
		/// </summary>
		protected HeaderItemSizeCalculator(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Registers the Java constructor signature: a list, a boolean, three ints and a size
		/// converter.
		/// </summary>
		[Register(".ctor", "(Ljava/util/List;ZIIILcom/devexpress/navigation/tabs/utils/SizeConverter;)V", "")]
		public unsafe HeaderItemSizeCalculator(IList<IReadonlyHeaderItemModel> headerItems, bool isHorizontal, int spacing, int headerPanelWidth, int headerPanelHeight, SizeConverter converter)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a peer was already attached during base construction,
			// so a second Java object is not created.
			if (base.Handle != IntPtr.Zero)
			{
				return;
			}
			// Converts the managed list into a Java list held by a local JNI reference. The
			// finally block frees that reference.
			IntPtr intPtr = JavaList<IReadonlyHeaderItemModel>.ToLocalJniHandle(headerItems);
			try
			{
				// Arguments are filled in the order of the JNI signature. Changing their order
				// without changing the signature would send values to the wrong parameters.
				JniArgumentValue* ptr = stackalloc JniArgumentValue[6];
				ptr[0] = new JniArgumentValue(intPtr);
				ptr[1] = new JniArgumentValue(isHorizontal);
				ptr[2] = new JniArgumentValue(spacing);
				ptr[3] = new JniArgumentValue(headerPanelWidth);
				ptr[4] = new JniArgumentValue(headerPanelHeight);
				// A null converter is sent as a null Java reference.
				ptr[5] = new JniArgumentValue((converter == null) ? IntPtr.Zero : converter.Handle);
				// StartCreateInstance creates the Java object. Passing GetType() lets it account
				// for a managed subclass of this type.
				JniObjectReference value = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;ZIIILcom/devexpress/navigation/tabs/utils/SizeConverter;)V", base.GetType(), ptr);
				// SetHandle takes ownership of the new local reference and binds this managed
				// object to it before FinishCreateInstance runs. Callbacks made during that final
				// step can therefore already find this instance.
				SetHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;ZIIILcom/devexpress/navigation/tabs/utils/SizeConverter;)V", this, ptr);
			}
			finally
			{
				// Frees only the local reference to the converted list. The Java object itself
				// lives on as long as Java code refers to it.
				JNIEnv.DeleteLocalRef(intPtr);
				// Keeps the managed list and converter reachable until the JNI calls have
				// returned, so their Java handles stay valid for the whole call.
				GC.KeepAlive(headerItems);
				GC.KeepAlive(converter);
			}
		}

		/// <summary>
		/// Creates the callback delegate on the first request and returns the cached one
		/// afterwards. CreateDelegate wraps n_GetActualViewPortHeight so a managed exception is
		/// passed back to Java instead of crossing JNI unhandled.
		/// </summary>
		private static Delegate GetGetActualViewPortHeightHandler()
		{
			if (cb_getActualViewPortHeight == null)
			{
				cb_getActualViewPortHeight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetActualViewPortHeight);
			}
			return cb_getActualViewPortHeight;
		}

		/// <summary>
		/// Runs when Java calls getActualViewPortHeight. It finds the managed peer without taking
		/// over the JNI reference, then reads the virtual property, so a managed override supplies
		/// the value Java receives.
		/// </summary>
		private static int n_GetActualViewPortHeight(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.ActualViewPortHeight;
		}

		/// <summary>
		/// Nothing is stored on the managed side. Each read is a JNI call to
		/// getActualViewPortHeight that returns Java's int as it is.
		/// </summary>
		public virtual unsafe int ActualViewPortHeight
		{
			[Register("getActualViewPortHeight", "()I", "GetGetActualViewPortHeightHandler")]
			get
			{
				try
				{
					return _members.InstanceMethods.InvokeVirtualInt32Method("getActualViewPortHeight.()I", this, null);
				}
				finally
				{
				}
			}
		}

		private static Delegate GetGetActualViewPortWidthHandler()
		{
			if (cb_getActualViewPortWidth == null)
			{
				cb_getActualViewPortWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetActualViewPortWidth);
			}
			return cb_getActualViewPortWidth;
		}

		/// <summary>
		/// Runs when Java calls getActualViewPortWidth. It routes the call to the virtual property
		/// of the managed peer.
		/// </summary>
		private static int n_GetActualViewPortWidth(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.ActualViewPortWidth;
		}

		/// <summary>
		/// Each read forwards to Java's getActualViewPortWidth and returns its int unchanged.
		/// </summary>
		public virtual unsafe int ActualViewPortWidth
		{
			[Register("getActualViewPortWidth", "()I", "GetGetActualViewPortWidthHandler")]
			get
			{
				try
				{
					return _members.InstanceMethods.InvokeVirtualInt32Method("getActualViewPortWidth.()I", this, null);
				}
				finally
				{
				}
			}
		}

		private static Delegate GetGetHeaderPanelMainSizeHandler()
		{
			if (cb_getHeaderPanelMainSize == null)
			{
				cb_getHeaderPanelMainSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHeaderPanelMainSize);
			}
			return cb_getHeaderPanelMainSize;
		}

		private static int n_GetHeaderPanelMainSize(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.HeaderPanelMainSize;
		}

		/// <summary>
		/// Each read calls getHeaderPanelMainSize in Java and returns its result as it is.
		/// </summary>
		public virtual unsafe int HeaderPanelMainSize
		{
			[Register("getHeaderPanelMainSize", "()I", "GetGetHeaderPanelMainSizeHandler")]
			get
			{
				try
				{
					return _members.InstanceMethods.InvokeVirtualInt32Method("getHeaderPanelMainSize.()I", this, null);
				}
				finally
				{
				}
			}
		}

		private static Delegate GetIsMainSizeFitToViewPortHandler()
		{
			if (cb_isMainSizeFitToViewPort == null)
			{
				cb_isMainSizeFitToViewPort = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsMainSizeFitToViewPort);
			}
			return cb_isMainSizeFitToViewPort;
		}

		/// <summary>
		/// Returns the managed answer, possibly from an override, to Java as a JNI boolean.
		/// </summary>
		private static bool n_IsMainSizeFitToViewPort(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.IsMainSizeFitToViewPort;
		}

		/// <summary>
		/// Reads Java's isMainSizeFitToViewPort and returns its boolean. The value is fetched again
		/// on every access.
		/// </summary>
		public virtual unsafe bool IsMainSizeFitToViewPort
		{
			[Register("isMainSizeFitToViewPort", "()Z", "GetIsMainSizeFitToViewPortHandler")]
			get
			{
				try
				{
					return _members.InstanceMethods.InvokeVirtualBooleanMethod("isMainSizeFitToViewPort.()Z", this, null);
				}
				finally
				{
				}
			}
		}

		private static Delegate GetGetViewPortHeightHandler()
		{
			if (cb_getViewPortHeight == null)
			{
				cb_getViewPortHeight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetViewPortHeight);
			}
			return cb_getViewPortHeight;
		}

		private static int n_GetViewPortHeight(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.ViewPortHeight;
		}

		/// <summary>
		/// Each read forwards to getViewPortHeight in Java.
		/// </summary>
		public virtual unsafe int ViewPortHeight
		{
			[Register("getViewPortHeight", "()I", "GetGetViewPortHeightHandler")]
			get
			{
				try
				{
					return _members.InstanceMethods.InvokeVirtualInt32Method("getViewPortHeight.()I", this, null);
				}
				finally
				{
				}
			}
		}

		private static Delegate GetGetViewPortWidthHandler()
		{
			if (cb_getViewPortWidth == null)
			{
				cb_getViewPortWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetViewPortWidth);
			}
			return cb_getViewPortWidth;
		}

		private static int n_GetViewPortWidth(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.ViewPortWidth;
		}

		/// <summary>
		/// Each read forwards to getViewPortWidth in Java.
		/// </summary>
		public virtual unsafe int ViewPortWidth
		{
			[Register("getViewPortWidth", "()I", "GetGetViewPortWidthHandler")]
			get
			{
				try
				{
					return _members.InstanceMethods.InvokeVirtualInt32Method("getViewPortWidth.()I", this, null);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Caches the callback for calculateCrossSize. The marshal delegate type matches a call
		/// with no arguments that returns an int.
		/// </summary>
		private static Delegate GetCalculateCrossSizeHandler()
		{
			if (cb_calculateCrossSize == null)
			{
				cb_calculateCrossSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_CalculateCrossSize);
			}
			return cb_calculateCrossSize;
		}

		private static int n_CalculateCrossSize(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.CalculateCrossSize();
		}

		/// <summary>
		/// Forwards to Java's calculateCrossSize and returns its int. Any computation happens in
		/// Java, and nothing is kept here.
		/// </summary>
		[Register("calculateCrossSize", "()I", "GetCalculateCrossSizeHandler")]
		public virtual unsafe int CalculateCrossSize()
		{
			try
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method("calculateCrossSize.()I", this, null);
			}
			finally
			{
			}
		}

		private static Delegate GetCalculateHeaderItemMainSizesHandler()
		{
			if (cb_calculateHeaderItemMainSizes == null)
			{
				// The delegate type here has no return value, which matches the ()V signature of
				// calculateHeaderItemMainSizes.
				cb_calculateHeaderItemMainSizes = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_CalculateHeaderItemMainSizes);
			}
			return cb_calculateHeaderItemMainSizes;
		}

		private static void n_CalculateHeaderItemMainSizes(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			calculator.CalculateHeaderItemMainSizes();
		}

		/// <summary>
		/// Runs calculateHeaderItemMainSizes in Java. It returns nothing, so any results stay on
		/// the Java side.
		/// </summary>
		[Register("calculateHeaderItemMainSizes", "()V", "GetCalculateHeaderItemMainSizesHandler")]
		public virtual unsafe void CalculateHeaderItemMainSizes()
		{
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("calculateHeaderItemMainSizes.()V", this, null);
			}
			finally
			{
			}
		}

		private static Delegate GetCheckSizeChanged_Lcom_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel_IIHandler()
		{
			if (cb_checkSizeChanged_Lcom_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel_II == null)
			{
				cb_checkSizeChanged_Lcom_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLII_V)n_CheckSizeChanged_Lcom_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel_II);
			}
			return cb_checkSizeChanged_Lcom_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel_II;
		}

		/// <summary>
		/// Java passes two object handles. Both the calculator and the header item are looked up
		/// from them, and the measured width and height pass through unchanged.
		/// </summary>
		private static void n_CheckSizeChanged_Lcom_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel_II(IntPtr jnienv, IntPtr native__this, IntPtr native_headerItem, int measuredWidth, int measuredHeight)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item handle is resolved to its managed wrapper without taking ownership, since
			// JNI still owns the reference for the duration of the callback.
			IReadonlyHeaderItemModel headerItem = Java.Lang.Object.GetObject<IReadonlyHeaderItemModel>(native_headerItem, JniHandleOwnership.DoNotTransfer);
			calculator.CheckSizeChanged(headerItem, measuredWidth, measuredHeight);
		}

		[Register("checkSizeChanged", "(Lcom/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel;II)V", "GetCheckSizeChanged_Lcom_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel_IIHandler")]
		public virtual unsafe void CheckSizeChanged(IReadonlyHeaderItemModel headerItem, int measuredWidth, int measuredHeight)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[3];
				// A non-null item must derive from Java.Lang.Object, because that cast is how its
				// handle is reached. A null item is sent as a null Java reference.
				ptr[0] = new JniArgumentValue((headerItem == null) ? IntPtr.Zero : ((Java.Lang.Object)(object)headerItem).Handle);
				ptr[1] = new JniArgumentValue(measuredWidth);
				ptr[2] = new JniArgumentValue(measuredHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod("checkSizeChanged.(Lcom/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel;II)V", this, ptr);
			}
			finally
			{
				// Keeps the item's wrapper alive until the JNI call has finished, so its handle
				// cannot be released mid-call.
				GC.KeepAlive(headerItem);
			}
		}

		private static Delegate GetGetHeaderItemSize_IHandler()
		{
			if (cb_getHeaderItemSize_I == null)
			{
				cb_getHeaderItemSize_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_GetHeaderItemSize_I);
			}
			return cb_getHeaderItemSize_I;
		}

		/// <summary>
		/// Runs when Java calls getHeaderItemSize. The index goes to the managed peer's virtual
		/// method as given.
		/// </summary>
		private static int n_GetHeaderItemSize_I(IntPtr jnienv, IntPtr native__this, int index)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.GetHeaderItemSize(index);
		}

		[Register("getHeaderItemSize", "(I)I", "GetGetHeaderItemSize_IHandler")]
		public virtual unsafe int GetHeaderItemSize(int index)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue(index);
				return _members.InstanceMethods.InvokeVirtualInt32Method("getHeaderItemSize.(I)I", this, ptr);
			}
			finally
			{
			}
		}

		private static Delegate GetHeaderItemsUpdatedHandler()
		{
			if (cb_headerItemsUpdated == null)
			{
				cb_headerItemsUpdated = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_HeaderItemsUpdated);
			}
			return cb_headerItemsUpdated;
		}

		/// <summary>
		/// Routes a headerItemsUpdated call from Java to the virtual method of the managed peer.
		/// </summary>
		private static void n_HeaderItemsUpdated(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			calculator.HeaderItemsUpdated();
		}

		/// <summary>
		/// Takes no arguments. It calls headerItemsUpdated in Java.
		/// </summary>
		[Register("headerItemsUpdated", "()V", "GetHeaderItemsUpdatedHandler")]
		public virtual unsafe void HeaderItemsUpdated()
		{
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("headerItemsUpdated.()V", this, null);
			}
			finally
			{
			}
		}

		private static Delegate GetNeedRecalculateHandler()
		{
			if (cb_needRecalculate == null)
			{
				cb_needRecalculate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_NeedRecalculate);
			}
			return cb_needRecalculate;
		}

		/// <summary>
		/// Returns the managed peer's NeedRecalculate result to Java as a JNI boolean.
		/// </summary>
		private static bool n_NeedRecalculate(IntPtr jnienv, IntPtr native__this)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return calculator.NeedRecalculate();
		}

		/// <summary>
		/// Each call asks Java's needRecalculate again. The managed side keeps no cached answer.
		/// </summary>
		[Register("needRecalculate", "()Z", "GetNeedRecalculateHandler")]
		public virtual unsafe bool NeedRecalculate()
		{
			try
			{
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("needRecalculate.()Z", this, null);
			}
			finally
			{
			}
		}

		private static Delegate GetSetCrossHeight_IIIHandler()
		{
			if (cb_setCrossHeight_III == null)
			{
				cb_setCrossHeight_III = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIII_V)n_SetCrossHeight_III);
			}
			return cb_setCrossHeight_III;
		}

		/// <summary>
		/// Java's three ints arrive in declaration order and are passed on in the same order.
		/// </summary>
		private static void n_SetCrossHeight_III(IntPtr jnienv, IntPtr native__this, int crossHeight, int minCrossHeight, int maxCrossHeight)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			calculator.SetCrossHeight(crossHeight, minCrossHeight, maxCrossHeight);
		}

		/// <summary>
		/// Sends the three values in the order of the (III) signature: height, minimum, maximum. No
		/// relation between them is checked before the call.
		/// </summary>
		[Register("setCrossHeight", "(III)V", "GetSetCrossHeight_IIIHandler")]
		public virtual unsafe void SetCrossHeight(int crossHeight, int minCrossHeight, int maxCrossHeight)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[3];
				ptr[0] = new JniArgumentValue(crossHeight);
				ptr[1] = new JniArgumentValue(minCrossHeight);
				ptr[2] = new JniArgumentValue(maxCrossHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCrossHeight.(III)V", this, ptr);
			}
			finally
			{
			}
		}

		private static Delegate GetSetCrossWidth_IIIHandler()
		{
			if (cb_setCrossWidth_III == null)
			{
				cb_setCrossWidth_III = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIII_V)n_SetCrossWidth_III);
			}
			return cb_setCrossWidth_III;
		}

		private static void n_SetCrossWidth_III(IntPtr jnienv, IntPtr native__this, int crossWidth, int minCrossWidth, int maxCrossWidth)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			calculator.SetCrossWidth(crossWidth, minCrossWidth, maxCrossWidth);
		}

		/// <summary>
		/// Mirrors SetCrossHeight for the width. It sends width, minimum and maximum in signature
		/// order, with no check between them.
		/// </summary>
		[Register("setCrossWidth", "(III)V", "GetSetCrossWidth_IIIHandler")]
		public virtual unsafe void SetCrossWidth(int crossWidth, int minCrossWidth, int maxCrossWidth)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[3];
				ptr[0] = new JniArgumentValue(crossWidth);
				ptr[1] = new JniArgumentValue(minCrossWidth);
				ptr[2] = new JniArgumentValue(maxCrossWidth);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCrossWidth.(III)V", this, ptr);
			}
			finally
			{
			}
		}

		private static Delegate GetSetOrientation_ZHandler()
		{
			if (cb_setOrientation_Z == null)
			{
				cb_setOrientation_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetOrientation_Z);
			}
			return cb_setOrientation_Z;
		}

		/// <summary>
		/// Java's boolean arrives already converted, so the callback forwards it directly to the
		/// managed peer.
		/// </summary>
		private static void n_SetOrientation_Z(IntPtr jnienv, IntPtr native__this, bool isHorizontal)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			calculator.SetOrientation(isHorizontal);
		}

		/// <summary>
		/// The boolean is packed as the single Z argument of setOrientation.
		/// </summary>
		[Register("setOrientation", "(Z)V", "GetSetOrientation_ZHandler")]
		public virtual unsafe void SetOrientation(bool isHorizontal)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue(isHorizontal);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setOrientation.(Z)V", this, ptr);
			}
			finally
			{
			}
		}

		private static Delegate GetSetSpacing_IHandler()
		{
			if (cb_setSpacing_I == null)
			{
				cb_setSpacing_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetSpacing_I);
			}
			return cb_setSpacing_I;
		}

		private static void n_SetSpacing_I(IntPtr jnienv, IntPtr native__this, int spacing)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			calculator.SetSpacing(spacing);
		}

		/// <summary>
		/// The spacing is sent as a single int, with no range check on the managed side.
		/// </summary>
		[Register("setSpacing", "(I)V", "GetSetSpacing_IHandler")]
		public virtual unsafe void SetSpacing(int spacing)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue(spacing);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setSpacing.(I)V", this, ptr);
			}
			finally
			{
			}
		}

		private static Delegate GetSetViewPort_IIHandler()
		{
			if (cb_setViewPort_II == null)
			{
				cb_setViewPort_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_V)n_SetViewPort_II);
			}
			return cb_setViewPort_II;
		}

		/// <summary>
		/// Width and height reach the managed peer in the order Java passed them.
		/// </summary>
		private static void n_SetViewPort_II(IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			HeaderItemSizeCalculator calculator = Java.Lang.Object.GetObject<HeaderItemSizeCalculator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			calculator.SetViewPort(width, height);
		}

		/// <summary>
		/// Sends width first, then height, matching the (II) signature. Swapping them here would
		/// swap the values Java receives.
		/// </summary>
		[Register("setViewPort", "(II)V", "GetSetViewPort_IIHandler")]
		public virtual unsafe void SetViewPort(int width, int height)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
				ptr[0] = new JniArgumentValue(width);
				ptr[1] = new JniArgumentValue(height);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setViewPort.(II)V", this, ptr);
			}
			finally
			{
			}
		}
	}
}
