/*
 * Lets C# code read and change a Java tab-header appearance object (colors, font, font size, icon
 * spacing, padding and corner radius) and subscribe to its property-change notifications. Every
 * member forwards through the static _members table, which finds Java fields and methods by name
 * and JNI signature and caches what it finds. Each overridable Java method also has a lazily built
 * static delegate and an n_ callback, so a C# subclass override is reached when Java calls that
 * method. All events share one listener object, created and registered with Java on the first
 * subscription and unregistered once its last handler is removed.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using DevExpress.Android.Navigation.Tabcontrol;
using Math = System.Math;

namespace DevExpress.Android.Navigation.Tabs.Models {
    /// <summary>
    /// Cязуется с элементом навигаиции в горизонтальной панели (<see cref="TabControl"/>).
    /// Определяет:
    /// 1) свойства элементовнавигаицонной панели (<see cref="TabControl"/>) - высота,
    ///  цветовая схема , отступы 
    /// </summary>
    [Register("com/devexpress/navigation/tabs/models/HeaderItemAppearance", DoNotGenerateAcw = true)]
    public class HeaderItemAppearance : Java.Lang.Object {
        [Register("DEFAULT_PRIMARY_COLOR")]
        public static int DefaultPrimaryColor {
            get { return _members.StaticFields.GetInt32Value("DEFAULT_PRIMARY_COLOR.I"); }
        }
        /// <summary>
        /// From here on the values are C# constants. The compiler copies them into every assembly
        /// that reads them, and nothing checks them against the Java fields named in Register. A
        /// change on the Java side is therefore not seen here until these literals are edited and
        /// callers are recompiled.
        /// </summary>
        [Register("DEFAULT_ITEM_BACKGROUND_COLOR")]
        public const int DefaultItemBackgroundColor = 0;
        [Register("ITEM_ICON_SPACING")]
        public const int ItemIconSpacing = 5;
        /// <summary>
        /// ItemMinWidth and ItemMaxWidth are only numbers here. Nothing in this class clamps a
        /// width to the 90 to 360 range, and ItemMinWidthIconOnly is a separate, smaller lower
        /// bound of 48 rather than a value derived from them.
        /// </summary>
        [Register("ITEM_MIN_WIDTH")]
        public const int ItemMinWidth = 90;
        [Register("ITEM_MAX_WIDTH")]
        public const int ItemMaxWidth = 360;
        [Register("ITEM_MIN_WIDTH_ICON_ONLY")]
        public const int ItemMinWidthIconOnly = 48;
        /// <summary>
        /// The one-line and two-line heights, 48 and 72, are independent literals, and this class
        /// never chooses between them.
        /// </summary>
        [Register("ITEM_ONELINE_HEIGHT")]
        public const int ItemOnelineHeight = 48; 
        [Register("ITEM_TWOLINE_HEIGHT")]
        public const int ItemTwolineHeight = 72;
        [Register("ITEM_TOP_BOTTOM_PADDINGS")]
        public const int ItemTopBottomPaddings = 12;
        [Register("ITEM_LEFT_RIGHT_PADDINGS")]
        public const int ItemLeftRightPaddings = 16;
        /// <summary>
        /// Declared as Single, so the integer literal 5 becomes 5f; it is the only floating-point
        /// constant in the group.
        /// </summary>
        [Register("DEFAULT_SHADOW_SIZE")]
        public const Single DefaultShadowSize = 5;

        [Register("mItemIconColor")]
        protected Int32 MItemIconColor {
            get { return _members.InstanceFields.GetInt32Value("mItemIconColor.I", this); }
            set { _members.InstanceFields.SetValue("mItemIconColor.I", this, value); }
        }
        
        /// <summary>
        /// This field is distinct from mItemIconColor, so writing one leaves the other unchanged.
        /// Like the other int color fields, it passes through JNI as a plain 32-bit value with no
        /// conversion.
        /// </summary>
        [Register("mSelectedItemIconColor")]
        protected Int32 MSelectedItemIconColor {
            get { return _members.InstanceFields.GetInt32Value("mSelectedItemIconColor.I", this); }
            set { _members.InstanceFields.SetValue("mSelectedItemIconColor.I", this, value); }
        }

        /// <summary>
        /// Background and text colors for the selected header live in two separate Java fields, so
        /// setting one through these wrappers never changes the other.
        /// </summary>
        [Register("mSelectedItemHeaderBackgroundColor")]
        protected Int32 MSelectedItemHeaderBackgroundColor {
            get { return _members.InstanceFields.GetInt32Value("mSelectedItemHeaderBackgroundColor.I", this); }
            set { _members.InstanceFields.SetValue("mSelectedItemHeaderBackgroundColor.I", this, value); }
        }

        [Register("mSelectedItemHeaderColor")]
        protected Int32 MSelectedItemHeaderColor {
            get { return _members.InstanceFields.GetInt32Value("mSelectedItemHeaderColor.I", this); }
            set { _members.InstanceFields.SetValue("mSelectedItemHeaderColor.I", this, value); }
        }

        /// <summary>
        /// This is an object-typed field. Its key carries the full descriptor
        /// Landroid/graphics/Typeface; which must match the Java declaration exactly, because JNI
        /// field lookup compares the type as well as the name.
        /// </summary>
        [Register("mItemHeaderFont")]
        protected global::Android.Graphics.Typeface MItemHeaderFont {
            get
            {
                // GetObjectValue yields a local reference. TransferLocalRef lets the wrapper take
                // that reference over and delete it, so repeated reads do not pile up local
                // references. GetObject may return an already existing C# wrapper for the same
                // Java Typeface instead of a new one.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface>(_members.InstanceFields.GetObjectValue("mItemHeaderFont.Landroid/graphics/Typeface;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter makes its own local reference to hand to SetValue. Once the Java
                // field holds the object, that temporary reference is no longer needed.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mItemHeaderFont.Landroid/graphics/Typeface;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Deleting in finally frees the reference even when SetValue throws. JNI local
                    // references are a limited resource, and otherwise each assignment would leave
                    // one behind.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        /// <summary>
        /// This is a float field with JNI type code F. GetSingleValue, and SetValue with a Single,
        /// move the raw 32-bit float, so no rounding or conversion happens in transit.
        /// </summary>
        [Register("mItemHeaderFontSize")]
        protected Single MItemHeaderFontSize
        {
            get { return _members.InstanceFields.GetSingleValue("mItemHeaderFontSize.F", this); }
            set { _members.InstanceFields.SetValue("mItemHeaderFontSize.F", this, value); }
        }

        /// <summary>
        /// This is a float field, while the ItemIconSpacing constant above is an int of 5. Nothing
        /// in this class copies that constant into this field.
        /// </summary>
        [Register("mItemHeaderIconSpacing")]
        protected Single MItemHeaderIconSpacing {
            get { return _members.InstanceFields.GetSingleValue("mItemHeaderIconSpacing.F", this); }
            set { _members.InstanceFields.SetValue("mItemHeaderIconSpacing.F", this, value); }
        }
        
        [Register("mItemHeaderColor")]
        protected Int32 MItemHeaderColor {
            get { return _members.InstanceFields.GetInt32Value("mItemHeaderColor.I", this); }
            set { _members.InstanceFields.SetValue("mItemHeaderColor.I", this, value); }
        }

        /// <summary>
        /// Padding is a Java object, so this field is handled like the Typeface field. The key
        /// holds a fully qualified descriptor, a read takes over a transferred local reference, and
        /// a write uses a temporary local reference that is deleted afterwards.
        /// </summary>
        [Register("mItemHeaderPadding")]
        protected Padding MItemHeaderPadding {
            get
            {
                return global::Java.Lang.Object.GetObject<Padding>(_members.InstanceFields.GetObjectValue("mItemHeaderPadding.Lcom/devexpress/navigation/tabs/models/Padding;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mItemHeaderPadding.Lcom/devexpress/navigation/tabs/models/Padding;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        
        /// <summary>
        /// This float field is read and written directly, like MItemHeaderFontSize. The public
        /// ItemCornerRadius property reaches the same Java object only through getItemCornerRadius
        /// and setItemCornerRadius.
        /// </summary>
        [Register("mItemCornerRadius")]
        protected Single MItemCornerRadius {
            get { return _members.InstanceFields.GetSingleValue("mItemCornerRadius.F", this); }
            set { _members.InstanceFields.SetValue("mItemCornerRadius.F", this, value); }
        
        }

        /// <summary>
        /// The Java field is typed as java.util.List, so its descriptor is Ljava/util/List; and
        /// element types are not checked on the C# side. The IList returned here hands back plain
        /// objects that callers must cast.
        /// </summary>
        [Register("mOnAppearancePropertyChangeListeners")]
        protected global::System.Collections.IList MOnAppearancePropertyChangeListeners {
            get
            {
                // FromJniHandle returns an IList over the Java list itself. Add, Remove or Clear
                // through it therefore change the list the Java object holds, and each of those
                // calls crosses JNI.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("mOnAppearancePropertyChangeListeners.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle turns the given IList into a Java list handle that SetValue can
                // store. The local reference is then deleted in finally, as for the other object
                // fields.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mOnAppearancePropertyChangeListeners.Ljava/util/List;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// This is the handle of the Java class behind this type, taken from _members. It is
        /// internal, for use inside the assembly wherever a raw jclass is needed.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This exposes the shared _members table to the runtime and the base class for any
        /// instance of this type. The two attributes hide it from IntelliSense and from debugger
        /// variable views.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// This Java class handle, and the managed type below, are reported to the Java.Lang.Object
        /// base class. Both come from _members, so they always agree with JniPeerMembers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This returns the managed type registered in _members, which is HeaderItemAppearance
        /// itself rather than the runtime type of a subclass instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// This table is built once per type from the Java class name and this C# type. Every field
        /// and method key in this class is resolved against that Java class, so a wrong class name
        /// would make every member fail on first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/navigation/tabs/models/HeaderItemAppearance", typeof(HeaderItemAppearance));

        /// <summary>
        /// This constructor is used when a C# wrapper is needed for a Java object that already
        /// exists, such as in the GetObject calls in this class. The transfer argument says whether
        /// the new wrapper takes over javaReference or makes its own reference.
        /// </summary>
        protected HeaderItemAppearance(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This is registered as the Java no-argument constructor ()V. Passing IntPtr.Zero to the
        /// base leaves Handle unset until a Java object exists.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe HeaderItemAppearance() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java object came first and this C# peer is being
            // attached to it. Going on would create a second Java instance, so the constructor
            // stops here.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // StartCreateInstance receives this.GetType(). For a C# subclass, that makes the
                // Java object belong to the subclass's Java type rather than plain
                // HeaderItemAppearance, which is what lets Java reach the subclass's overrides.
                JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // SetHandle with TransferLocalRef makes this object own the new Java reference and
                // links the two, which every later call through Handle relies on.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                // This completes what StartCreateInstance began, using the same ()V signature.
                // Creation needs both steps because it involves both the Java object and its link
                // to this C# object.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This holds the delegate that Java calls when getActualPadding is overridden in C#. It
        /// stays null until GetGetActualPaddingHandler first runs, and is reused for every later
        /// registration.
        /// </summary>
        static Delegate cb_getActualPadding;

        /// <summary>
        /// Its name is the third argument of the Register attribute on the getter below, which is
        /// how the runtime finds it when registering native methods for a C# subclass. The
        /// Func&lt;IntPtr, IntPtr, IntPtr&gt; cast fixes the native shape: JNI environment, Java
        /// this, and the returned object handle.
        /// </summary>
        static Delegate GetGetActualPaddingHandler()
        {
            if (cb_getActualPadding == null)
                cb_getActualPadding = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetActualPadding);
            return cb_getActualPadding;
        }

        /// <summary>
        /// This is the entry point from Java. GetObject with DoNotTransfer finds or creates the C#
        /// peer for native__this without taking ownership, because that reference belongs to the
        /// calling Java frame. It then reads the virtual ActualPadding, so an override runs.
        /// </summary>
        private static IntPtr n_GetActualPadding(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference for Java to receive as the method
            // result, while the C# Padding wrapper keeps its own.
            return JNIEnv.ToLocalJniHandle(__this.ActualPadding);
        }

        /// <summary>
        /// This property is read-only: there is no setter and no field wrapper behind it here. Each
        /// read calls Java getActualPadding and wraps the reference it returns.
        /// </summary>
        public virtual Padding ActualPadding
        {
            [Register("getActualPadding", "()Lcom/devexpress/navigation/tabs/models/Padding;", "GetGetActualPaddingHandler")]
            get
            {
                unsafe {
                    try {
                        // InvokeVirtualObjectMethod resolves the method by its name-plus-signature
                        // key on first use and caches the result in _members. When the instance's
                        // runtime type is a C# subclass, it makes a non-virtual call, so
                        // base.ActualPadding inside an override reaches the Java code instead of
                        // looping back into the override.
                        JniObjectReference __o = _members.InstanceMethods.InvokeVirtualObjectMethod("getActualPadding.()Lcom/devexpress/navigation/tabs/models/Padding;", this, null);
                        // TransferLocalRef hands the returned local reference to the wrapper,
                        // which frees it. GetObject may give back an existing C# peer for the same
                        // Java object.
                        return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.Padding>(__o.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This follows the same lazy-delegate pattern as ActualPadding, but the native shape
        /// returns Int32. The int color passes through JNI as a jint without any handle conversion.
        /// </summary>
        static Delegate cb_getIconColor;

        static Delegate GetGetIconColorHandler()
        {
            if (cb_getIconColor == null)
                cb_getIconColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Int32>)n_GetIconColor);
            return cb_getIconColor;
        }

        /// <summary>
        /// This reads the virtual IconColor on the peer, so Java callers of getIconColor see the
        /// value a C# override returns.
        /// </summary>
        private static Int32 n_GetIconColor(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IconColor;
        }

        /// <summary>
        /// This cached delegate serves the setter. Its Action shape takes the JNI environment, Java
        /// this and the int color, and returns nothing.
        /// </summary>
        static Delegate cb_setIconColor_I;

        static Delegate GetSetIconColor_IHandler()
        {
            if (cb_setIconColor_I == null)
                cb_setIconColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, Int32>)n_SetIconColor_I);
            return cb_setIconColor_I;
        }

        /// <summary>
        /// Java calls this for setIconColor on a C# subclass. Assigning the virtual property routes
        /// the color into the override's setter unchanged.
        /// </summary>
        private static void n_SetIconColor_I(IntPtr jnienv, IntPtr native__this, Int32 color)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IconColor = color;
        }

        /// <summary>
        /// Unlike MItemIconColor, which touches the field directly, both accessors here call Java
        /// methods. Anything getIconColor and setIconColor do beyond storing the value therefore
        /// also happens.
        /// </summary>
        public virtual Int32 IconColor
        {
            [Register("getIconColor", "()I", "GetGetIconColorHandler")]
            get
            {
                unsafe {
                    try {
                        Int32 __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getIconColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            [Register("setIconColor", "(I)V", "GetSetIconColor_IHandler")]
            set
            {
                unsafe {
                    try {
                        // One argument slot is allocated on the stack, which is why the block is
                        // unsafe. It lives only until the setter returns, which is long enough for
                        // the synchronous JNI call.
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args [0] = new JniArgumentValue (value);
                        // The signature (I)V means one int parameter and a void result. A
                        // signature that did not match the Java method would make the lookup fail
                        // at run time.
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setIconColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This is the float variant of the pattern: the delegate returns Single, so the jfloat
        /// result passes by value.
        /// </summary>
        static Delegate cb_getItemCornerRadius;

        static Delegate GetGetItemCornerRadiusHandler()
        {
            if (cb_getItemCornerRadius == null)
                cb_getItemCornerRadius = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Single>)n_GetItemCornerRadius);
            return cb_getItemCornerRadius;
        }

        /// <summary>
        /// This returns the virtual ItemCornerRadius from the C# peer, so a subclass's radius is
        /// what Java receives.
        /// </summary>
        private static Single n_GetItemCornerRadius(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ItemCornerRadius;
        }

        /// <summary>
        /// This cached setter delegate has the shape Action&lt;IntPtr, IntPtr, Single&gt;, matching
        /// the Java signature (F)V.
        /// </summary>
        static Delegate cb_setItemCornerRadius_F;

        static Delegate GetSetItemCornerRadius_FHandler()
        {
            if (cb_setItemCornerRadius_F == null)
                cb_setItemCornerRadius_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, Single>)n_SetItemCornerRadius_F);
            return cb_setItemCornerRadius_F;
        }

        /// <summary>
        /// The radius arrives as a raw jfloat and is assigned as given. No range check is made in
        /// C#, so 0 or a negative radius reaches the property unchanged.
        /// </summary>
        private static void n_SetItemCornerRadius_F(IntPtr jnienv, IntPtr native__this, Single radius)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ItemCornerRadius = radius;
        }

        /// <summary>
        /// This radius is a float, while GetBackgroundWithRadius takes an int. A caller passing it
        /// there must convert, and a C# cast truncates: (int)4.5f gives 4.
        /// </summary>
        public virtual Single ItemCornerRadius
        {
            [Register("getItemCornerRadius", "()F", "GetGetItemCornerRadiusHandler")]
            get
            {
                unsafe {
                    try {
                        // The getItemCornerRadius.()F key selects a float-returning method with no
                        // arguments. InvokeVirtualSingleMethod returns the jfloat as a Single.
                        Single __rm = _members.InstanceMethods.InvokeVirtualSingleMethod("getItemCornerRadius.()F", this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            [Register("setItemCornerRadius", "(F)V", "GetSetItemCornerRadius_FHandler")]
            set
            {
                unsafe {
                    try {
                        // JniArgumentValue(float) keeps the value a jfloat in the single stack
                        // slot, so 4.5f arrives in Java as 4.5.
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setItemCornerRadius.(F)V", this, __args);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This caches the delegate for getItemHeaderColor overrides. It has the shape
        /// Func&lt;IntPtr, IntPtr, Int32&gt; because the Java method returns an int.
        /// </summary>
        static Delegate cb_getItemHeaderColor;

        static Delegate GetGetItemHeaderColorHandler()
        {
            if (cb_getItemHeaderColor == null)
                cb_getItemHeaderColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Int32>)n_GetItemHeaderColor);
            return cb_getItemHeaderColor;
        }

        /// <summary>
        /// This hands Java the header color from the virtual property, so a C# override decides
        /// what getItemHeaderColor returns.
        /// </summary>
        private static Int32 n_GetItemHeaderColor(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ItemHeaderColor;
        }

        static Delegate cb_setItemHeaderColor_I;

        static Delegate GetSetItemHeaderColor_IHandler()
        {
            if (cb_setItemHeaderColor_I == null)
                cb_setItemHeaderColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, Int32>)n_SetItemHeaderColor_I);
            return cb_setItemHeaderColor_I;
        }

        /// <summary>
        /// Java calls this for setItemHeaderColor on a C# subclass. The color arrives as a raw jint
        /// and is assigned to the virtual property unchanged.
        /// </summary>
        private static void n_SetItemHeaderColor_I(IntPtr jnienv, IntPtr native__this, Int32 color)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ItemHeaderColor = color;
        }

        /// <summary>
        /// This is the public path for the header color. Unlike MItemHeaderColor, it runs Java's
        /// getItemHeaderColor and setItemHeaderColor, so anything those methods do besides storing
        /// the field also applies.
        /// </summary>
        public virtual Int32 ItemHeaderColor
        {
            [Register("getItemHeaderColor", "()I", "GetGetItemHeaderColorHandler")]
            get
            {
                unsafe {
                    try {
                        Int32 __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getItemHeaderColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            [Register("setItemHeaderColor", "(I)V", "GetSetItemHeaderColor_IHandler")]
            set
            {
                unsafe {
                    try {
                        // This uses the same one-slot stack argument as the other int setters.
                        // JniArgumentValue(int) stores the color as a jint.
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args [0] = new JniArgumentValue (value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setItemHeaderColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This getter returns an object, so the delegate returns IntPtr: Java expects a jobject
        /// handle back, not a managed object.
        /// </summary>
        static Delegate cb_getItemHeaderFont;

        static Delegate GetGetItemHeaderFontHandler()
        {
            if (cb_getItemHeaderFont == null)
                cb_getItemHeaderFont = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetItemHeaderFont);
            return cb_getItemHeaderFont;
        }

        private static IntPtr n_GetItemHeaderFont(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Typeface read from the virtual property is turned into a fresh local reference,
            // which Java then owns as the return value.
            return JNIEnv.ToLocalJniHandle(__this.ItemHeaderFont);
        }

        /// <summary>
        /// This caches the setter delegate. Its third parameter is the incoming Typeface as a raw
        /// handle.
        /// </summary>
        static Delegate cb_setItemHeaderFont_Landroid_graphics_Typeface_;

        static Delegate GetSetItemHeaderFont_Landroid_graphics_Typeface_Handler()
        {
            if (cb_setItemHeaderFont_Landroid_graphics_Typeface_ == null)
                cb_setItemHeaderFont_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetItemHeaderFont_Landroid_graphics_Typeface_);
            return cb_setItemHeaderFont_Landroid_graphics_Typeface_;
        }

        /// <summary>
        /// Both the appearance and the font are looked up with DoNotTransfer, because the
        /// references belong to the Java caller's frame and are released when that call returns.
        /// </summary>
        private static void n_SetItemHeaderFont_Landroid_graphics_Typeface_(IntPtr jnienv, IntPtr native__this, IntPtr native_font)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Typeface font = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface>(native_font, JniHandleOwnership.DoNotTransfer);
            __this.ItemHeaderFont = font;
        }

        /// <summary>
        /// This is the public font property. Its setter passes the wrapper's own handle rather than
        /// a new reference, unlike the MItemHeaderFont setter, which creates and deletes a
        /// temporary local one.
        /// </summary>
        public virtual global::Android.Graphics.Typeface ItemHeaderFont
        {
            [Register("getItemHeaderFont", "()Landroid/graphics/Typeface;", "GetGetItemHeaderFontHandler")]
            get
            {
                unsafe {
                    try {
                        JniObjectReference __o = _members.InstanceMethods.InvokeVirtualObjectMethod("getItemHeaderFont.()Landroid/graphics/Typeface;", this, null);
                        // The returned Typeface local reference is taken over by the wrapper, as
                        // with ActualPadding.
                        return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface>(__o.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            [Register("setItemHeaderFont", "(Landroid/graphics/Typeface;)V", "GetSetItemHeaderFont_Landroid_graphics_Typeface_Handler")]
            set
            {
                unsafe {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        // A null font is sent as IntPtr.Zero, which JNI treats as a Java null.
                        // Otherwise the value is cast to Java.Lang.Object to read the handle it
                        // already holds.
                        __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setItemHeaderFont.(Landroid/graphics/Typeface;)V", this, __args);
                    } finally {
                        // KeepAlive keeps the Typeface wrapper reachable until the JNI call has
                        // returned. Without it, a collection during the call could finalize the
                        // wrapper and release the handle just passed.
                        global::System.GC.KeepAlive (value);
                    }
                }
            }
        }

        /// <summary>
        /// This is the float pattern again for the header font size: each delegate returns or takes
        /// a Single, so the jfloat passes by value.
        /// </summary>
        static Delegate cb_getItemHeaderFontSize;

        static Delegate GetGetItemHeaderFontSizeHandler()
        {
            if (cb_getItemHeaderFontSize == null)
                cb_getItemHeaderFontSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Single>)n_GetItemHeaderFontSize);
            return cb_getItemHeaderFontSize;
        }

        /// <summary>
        /// This returns the virtual ItemHeaderFontSize, letting a C# override supply the size that
        /// Java reads.
        /// </summary>
        private static Single n_GetItemHeaderFontSize(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ItemHeaderFontSize;
        }

        static Delegate cb_setItemHeaderFontSize_F;

        static Delegate GetSetItemHeaderFontSize_FHandler()
        {
            if (cb_setItemHeaderFontSize_F == null)
                cb_setItemHeaderFontSize_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, Single>)n_SetItemHeaderFontSize_F);
            return cb_setItemHeaderFontSize_F;
        }

        /// <summary>
        /// The size reaches the virtual setter as given. A value such as 0 or -1 is not filtered on
        /// the C# side.
        /// </summary>
        private static void n_SetItemHeaderFontSize_F(IntPtr jnienv, IntPtr native__this, Single size)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ItemHeaderFontSize = size;
        }

        /// <summary>
        /// This property has no caching on the C# side. Every get makes one JNI call, so each read
        /// reflects the Java object's state at that moment.
        /// </summary>
        public virtual Single ItemHeaderFontSize
        {
            [Register("getItemHeaderFontSize", "()F", "GetGetItemHeaderFontSizeHandler")]
            get
            {
                unsafe {
                    try {
                        Single __rm = _members.InstanceMethods.InvokeVirtualSingleMethod("getItemHeaderFontSize.()F", this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            [Register("setItemHeaderFontSize", "(F)V", "GetSetItemHeaderFontSize_FHandler")]
            set
            {
                unsafe {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args [0] = new JniArgumentValue (value);
                        // The signature (F)V means one float parameter. JniArgumentValue(float)
                        // keeps it a jfloat, so 14.5f arrives as 14.5.
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setItemHeaderFontSize.(F)V", this, __args);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This caches the delegate Java calls for getItemHeaderIconSpacing on a C# subclass.
        /// </summary>
        static Delegate cb_getItemHeaderIconSpacing;

        static Delegate GetGetItemHeaderIconSpacingHandler()
        {
            if (cb_getItemHeaderIconSpacing == null)
                cb_getItemHeaderIconSpacing = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Single>)n_GetItemHeaderIconSpacing);
            return cb_getItemHeaderIconSpacing;
        }

        /// <summary>
        /// This returns the virtual spacing value to Java, so an override's spacing is used.
        /// </summary>
        private static Single n_GetItemHeaderIconSpacing(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ItemHeaderIconSpacing;
        }

        static Delegate cb_setItemHeaderIconSpacing_F;

        static Delegate GetSetItemHeaderIconSpacing_FHandler()
        {
            if (cb_setItemHeaderIconSpacing_F == null)
                cb_setItemHeaderIconSpacing_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, Single>)n_SetItemHeaderIconSpacing_F);
            return cb_setItemHeaderIconSpacing_F;
        }

        /// <summary>
        /// The spacing is assigned to the virtual property without change or validation.
        /// </summary>
        private static void n_SetItemHeaderIconSpacing_F(IntPtr jnienv, IntPtr native__this, Single spacing)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ItemHeaderIconSpacing = spacing;
        }

        /// <summary>
        /// This float spacing goes through Java methods, whereas MItemHeaderIconSpacing writes the
        /// same object's field directly and skips them.
        /// </summary>
        public virtual Single ItemHeaderIconSpacing
        {
            [Register("getItemHeaderIconSpacing", "()F", "GetGetItemHeaderIconSpacingHandler")]
            get
            {
                unsafe {
                    try {
                        Single __rm = _members.InstanceMethods.InvokeVirtualSingleMethod("getItemHeaderIconSpacing.()F", this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            [Register("setItemHeaderIconSpacing", "(F)V", "GetSetItemHeaderIconSpacing_FHandler")]
            set
            {
                unsafe {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args [0] = new JniArgumentValue (value);
                        // This sends one float argument in a stack slot, like the font-size
                        // setter.
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setItemHeaderIconSpacing.(F)V", this, __args);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This getter returns a Padding object, so the delegate returns an IntPtr handle to Java.
        /// </summary>
        static Delegate cb_getItemHeaderPadding;

        static Delegate GetGetItemHeaderPaddingHandler()
        {
            if (cb_getItemHeaderPadding == null)
                cb_getItemHeaderPadding = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetItemHeaderPadding);
            return cb_getItemHeaderPadding;
        }

        private static IntPtr n_GetItemHeaderPadding(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Padding from the virtual property becomes a new local reference for Java, which
            // owns it as the return value.
            return JNIEnv.ToLocalJniHandle(__this.ItemHeaderPadding);
        }

        static Delegate cb_setItemHeaderPadding_Lcom_devexpress_navigation_tabs_models_Padding_;

        static Delegate GetSetItemHeaderPadding_Lcom_devexpress_navigation_tabs_models_Padding_Handler()
        {
            if (cb_setItemHeaderPadding_Lcom_devexpress_navigation_tabs_models_Padding_ == null)
                cb_setItemHeaderPadding_Lcom_devexpress_navigation_tabs_models_Padding_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetItemHeaderPadding_Lcom_devexpress_navigation_tabs_models_Padding_);
            return cb_setItemHeaderPadding_Lcom_devexpress_navigation_tabs_models_Padding_;
        }

        private static void n_SetItemHeaderPadding_Lcom_devexpress_navigation_tabs_models_Padding_(IntPtr jnienv, IntPtr native__this, IntPtr native_padding)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Padding is wrapped with DoNotTransfer, because the caller's frame owns
            // that reference. The wrapper keeps its own reference if it must outlive the call.
            global::DevExpress.Android.Navigation.Tabs.Models.Padding padding = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.Padding>(native_padding, JniHandleOwnership.DoNotTransfer);
            __this.ItemHeaderPadding = padding;
        }

        /// <summary>
        /// Assigning a Padding passes that same Java object's handle to setItemHeaderPadding. The
        /// C# side makes no copy, so whatever Java does with the object decides whether later
        /// changes to it matter.
        /// </summary>
        public virtual Padding ItemHeaderPadding
        {
            [Register("getItemHeaderPadding", "()Lcom/devexpress/navigation/tabs/models/Padding;", "GetGetItemHeaderPaddingHandler")]
            get
            {
                unsafe {
                    try {
                        JniObjectReference __o = _members.InstanceMethods.InvokeVirtualObjectMethod("getItemHeaderPadding.()Lcom/devexpress/navigation/tabs/models/Padding;", this, null);
                        return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.Padding>(__o.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            [Register("setItemHeaderPadding", "(Lcom/devexpress/navigation/tabs/models/Padding;)V", "GetSetItemHeaderPadding_Lcom_devexpress_navigation_tabs_models_Padding_Handler")]
            set
            {
                unsafe {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        // Padding is a class, so its Handle is read directly without the
                        // Java.Lang.Object cast that the interface-typed listener methods need. A
                        // null value is sent as a Java null.
                        __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setItemHeaderPadding.(Lcom/devexpress/navigation/tabs/models/Padding;)V", this, __args);
                    } finally {
                        // This keeps the Padding wrapper alive until Java has received the handle,
                        // as in the font setter.
                        global::System.GC.KeepAlive (value);
                    }
                }
            }
        }

        /// <summary>
        /// This caches the delegate for getSelectedIconColor overrides, with an int result like
        /// IconColor.
        /// </summary>
        static Delegate cb_getSelectedIconColor;

        static Delegate GetGetSelectedIconColorHandler()
        {
            if (cb_getSelectedIconColor == null)
                cb_getSelectedIconColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Int32>)n_GetSelectedIconColor);
            return cb_getSelectedIconColor;
        }

        /// <summary>
        /// This returns the selected-state icon color from the virtual property, so Java gets a C#
        /// override's value.
        /// </summary>
        private static Int32 n_GetSelectedIconColor(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectedIconColor;
        }

        static Delegate cb_setSelectedIconColor_I;

        static Delegate GetSetSelectedIconColor_IHandler()
        {
            if (cb_setSelectedIconColor_I == null)
                cb_setSelectedIconColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, Int32>)n_SetSelectedIconColor_I);
            return cb_setSelectedIconColor_I;
        }

        /// <summary>
        /// Java calls this for setSelectedIconColor on a C# subclass, and the jint is assigned
        /// unchanged.
        /// </summary>
        private static void n_SetSelectedIconColor_I(IntPtr jnienv, IntPtr native__this, Int32 color)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectedIconColor = color;
        }

        /// <summary>
        /// This color is separate from IconColor: setting one does not change the other through
        /// this class. Each accessor calls its own Java method.
        /// </summary>
        public virtual Int32 SelectedIconColor
        {
            [Register("getSelectedIconColor", "()I", "GetGetSelectedIconColorHandler")]
            get
            {
                unsafe {
                    try {
                        Int32 __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getSelectedIconColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            [Register("setSelectedIconColor", "(I)V", "GetSetSelectedIconColor_IHandler")]
            set
            {
                unsafe {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args [0] = new JniArgumentValue (value);
                        // The key setSelectedIconColor.(I)V picks the int-taking void method. The
                        // value travels in a single stack slot.
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setSelectedIconColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This caches the delegate for getSelectedItemHeaderBackgroundColor overrides.
        /// </summary>
        static Delegate cb_getSelectedItemHeaderBackgroundColor;

        static Delegate GetGetSelectedItemHeaderBackgroundColorHandler()
        {
            if (cb_getSelectedItemHeaderBackgroundColor == null)
                cb_getSelectedItemHeaderBackgroundColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Int32>)n_GetSelectedItemHeaderBackgroundColor);
            return cb_getSelectedItemHeaderBackgroundColor;
        }

        /// <summary>
        /// This gives Java the selected header background color from the virtual property.
        /// </summary>
        private static Int32 n_GetSelectedItemHeaderBackgroundColor(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectedItemHeaderBackgroundColor;
        }

        static Delegate cb_setSelectedItemHeaderBackgroundColor_I;

        static Delegate GetSetSelectedItemHeaderBackgroundColor_IHandler()
        {
            if (cb_setSelectedItemHeaderBackgroundColor_I == null)
                cb_setSelectedItemHeaderBackgroundColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, Int32>)n_SetSelectedItemHeaderBackgroundColor_I);
            return cb_setSelectedItemHeaderBackgroundColor_I;
        }

        /// <summary>
        /// The background color arrives as a jint and goes into the virtual setter unchanged.
        /// </summary>
        private static void n_SetSelectedItemHeaderBackgroundColor_I(IntPtr jnienv, IntPtr native__this, Int32 color)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectedItemHeaderBackgroundColor = color;
        }

        /// <summary>
        /// This is accessed through Java methods, whereas MSelectedItemHeaderBackgroundColor writes
        /// the same object's field directly and skips them.
        /// </summary>
        public virtual Int32 SelectedItemHeaderBackgroundColor
        {
            [Register("getSelectedItemHeaderBackgroundColor", "()I", "GetGetSelectedItemHeaderBackgroundColorHandler")]
            get
            {
                unsafe {
                    try {
                        Int32 __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getSelectedItemHeaderBackgroundColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            [Register("setSelectedItemHeaderBackgroundColor", "(I)V", "GetSetSelectedItemHeaderBackgroundColor_IHandler")]
            set
            {
                unsafe {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args [0] = new JniArgumentValue (value);
                        // This sends one int argument and makes a void call, following the same
                        // pattern as the other color setters.
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setSelectedItemHeaderBackgroundColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This caches the delegate for getSelectedItemHeaderColor overrides.
        /// </summary>
        static Delegate cb_getSelectedItemHeaderColor;

        static Delegate GetGetSelectedItemHeaderColorHandler()
        {
            if (cb_getSelectedItemHeaderColor == null)
                cb_getSelectedItemHeaderColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Int32>)n_GetSelectedItemHeaderColor);
            return cb_getSelectedItemHeaderColor;
        }

        /// <summary>
        /// This returns the virtual SelectedItemHeaderColor, so a subclass's selected header color
        /// reaches Java.
        /// </summary>
        private static Int32 n_GetSelectedItemHeaderColor(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectedItemHeaderColor;
        }

        static Delegate cb_setSelectedItemHeaderColor_I;

        static Delegate GetSetSelectedItemHeaderColor_IHandler()
        {
            if (cb_setSelectedItemHeaderColor_I == null)
                cb_setSelectedItemHeaderColor_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, Int32>)n_SetSelectedItemHeaderColor_I);
            return cb_setSelectedItemHeaderColor_I;
        }

        /// <summary>
        /// Java calls this for setSelectedItemHeaderColor on a C# subclass, and the color is
        /// assigned as received.
        /// </summary>
        private static void n_SetSelectedItemHeaderColor_I(IntPtr jnienv, IntPtr native__this, Int32 color)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectedItemHeaderColor = color;
        }

        /// <summary>
        /// This color is distinct from SelectedItemHeaderBackgroundColor and from ItemHeaderColor.
        /// Each of the three has its own Java getter and setter.
        /// </summary>
        public virtual Int32 SelectedItemHeaderColor
        {
            [Register("getSelectedItemHeaderColor", "()I", "GetGetSelectedItemHeaderColorHandler")]
            get
            {
                unsafe {
                    try {
                        Int32 __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getSelectedItemHeaderColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
            }

            [Register("setSelectedItemHeaderColor", "(I)V", "GetSetSelectedItemHeaderColor_IHandler")]
            set
            {
                unsafe {
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args [0] = new JniArgumentValue (value);
                        // This is a single int argument on the stack and a void Java call, as for
                        // the other color setters.
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setSelectedItemHeaderColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }
        }

        /// <summary>
        /// This caches the delegate used when a C# subclass overrides
        /// addOnAppearanceProperyChangeListener. The events below call that method whenever they
        /// first need a listener.
        /// </summary>
        static Delegate cb_addOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_;

        static Delegate GetAddOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_Handler()
        {
            if (cb_addOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ == null)
                cb_addOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_);
            return cb_addOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_;
        }

        /// <summary>
        /// This is the Java entry point for adding a listener on a C# subclass. Both references are
        /// looked up with DoNotTransfer, since the calling Java frame owns them.
        /// </summary>
        private static void n_AddOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject returns a C# object for the Java listener, either the C# object already
            // linked to it or a wrapper exposing it through the interface.
            global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddOnAppearanceProperyChangeListener(listener);
        }

        /// <summary>
        /// This is called by the events' add accessors with the shared listener object, and can
        /// also be called directly with any listener. Each call reaches Java's
        /// addOnAppearanceProperyChangeListener.
        /// </summary>
        [Register("addOnAppearanceProperyChangeListener", "(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener;)V", "GetAddOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_Handler")]
        public virtual unsafe void AddOnAppearanceProperyChangeListener(global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener listener)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The listener is cast to Java.Lang.Object to read its handle, so an
                // implementation that does not derive from Java.Lang.Object throws
                // InvalidCastException before any Java call. A null listener is sent as a Java
                // null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addOnAppearanceProperyChangeListener.(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener;)V", this, __args);
            } finally {
                // This keeps the listener's wrapper reachable until Java has received and stored
                // its reference.
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// This caches the delegate for overrides of clearOnAppearanceProperyChangeListener, a
        /// method that takes no arguments and returns void.
        /// </summary>
        static Delegate cb_clearOnAppearanceProperyChangeListener;

        static Delegate GetClearOnAppearanceProperyChangeListenerHandler()
        {
            if (cb_clearOnAppearanceProperyChangeListener == null)
                cb_clearOnAppearanceProperyChangeListener = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearOnAppearanceProperyChangeListener);
            return cb_clearOnAppearanceProperyChangeListener;
        }

        /// <summary>
        /// Java calls this on a C# subclass, and it forwards to the virtual method so an override
        /// runs.
        /// </summary>
        private static void n_ClearOnAppearanceProperyChangeListener(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearOnAppearanceProperyChangeListener();
        }

        /// <summary>
        /// This makes a single void JNI call with no arguments. This method does not touch the C#
        /// event handlers or the weak reference they share.
        /// </summary>
        [Register("clearOnAppearanceProperyChangeListener", "()V", "GetClearOnAppearanceProperyChangeListenerHandler")]
        public virtual unsafe void ClearOnAppearanceProperyChangeListener()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod("clearOnAppearanceProperyChangeListener.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// This caches the delegate that lets Java reach a C# override of createDefaultPadding.
        /// </summary>
        static Delegate cb_createDefaultPadding;

        static Delegate GetCreateDefaultPaddingHandler()
        {
            if (cb_createDefaultPadding == null)
                cb_createDefaultPadding = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_CreateDefaultPadding);
            return cb_createDefaultPadding;
        }

        private static IntPtr n_CreateDefaultPadding(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Padding produced by the virtual method is returned to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(__this.CreateDefaultPadding());
        }

        /// <summary>
        /// This is protected and virtual. A subclass can return its own Padding, and Java callers
        /// of createDefaultPadding reach that override through the delegate above.
        /// </summary>
        [Register("createDefaultPadding", "()Lcom/devexpress/navigation/tabs/models/Padding;", "GetCreateDefaultPaddingHandler")]
        protected virtual unsafe Padding CreateDefaultPadding()
        {
            try {
                // Each call goes to Java and wraps the Padding it returns. Whether that object is
                // new or shared is decided by the Java method.
                JniObjectReference __o = _members.InstanceMethods.InvokeVirtualObjectMethod("createDefaultPadding.()Lcom/devexpress/navigation/tabs/models/Padding;", this, null);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.Padding>(__o.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// This caches the delegate for getBackgroundWithRadius overrides. Its Func&lt;IntPtr,
        /// IntPtr, Int32, IntPtr&gt; shape adds the int radius argument and returns a Drawable
        /// handle.
        /// </summary>
        static Delegate cb_getBackgroundWithRadius_I;

        static Delegate GetGetBackgroundWithRadius_IHandler()
        {
            if (cb_getBackgroundWithRadius_I == null)
                cb_getBackgroundWithRadius_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, Int32, IntPtr>)n_GetBackgroundWithRadius_I);
            return cb_getBackgroundWithRadius_I;
        }

        /// <summary>
        /// The jint radius is passed straight into the virtual method, and the Drawable it returns
        /// goes back to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetBackgroundWithRadius_I(IntPtr jnienv, IntPtr native__this, Int32 radius)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetBackgroundWithRadius(radius));
        }

        /// <summary>
        /// The radius is an int in the JNI signature (I). A float such as ItemCornerRadius must be
        /// converted before the call, for example 6.9f cast to int gives 6.
        /// </summary>
        [Register("getBackgroundWithRadius", "(I)Landroid/graphics/drawable/Drawable;", "GetGetBackgroundWithRadius_IHandler")]
        public virtual unsafe global::Android.Graphics.Drawables.Drawable GetBackgroundWithRadius(int radius)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The radius goes in the single stack slot as a jint, and the Drawable result is
                // wrapped with TransferLocalRef.
                __args [0] = new JniArgumentValue (radius);
                JniObjectReference __o = _members.InstanceMethods.InvokeVirtualObjectMethod("getBackgroundWithRadius.(I)Landroid/graphics/drawable/Drawable;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(__o.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// This caches the delegate for overrides of raiseOnItemCornerRadiusPropertyChanged. This
        /// class has raise methods only for corner radius, padding, selected style, spacing and
        /// style, and none for the indicator or panel events.
        /// </summary>
        static Delegate cb_raiseOnItemCornerRadiusPropertyChanged;

        static Delegate GetRaiseOnItemCornerRadiusPropertyChangedHandler()
        {
            if (cb_raiseOnItemCornerRadiusPropertyChanged == null)
                cb_raiseOnItemCornerRadiusPropertyChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RaiseOnItemCornerRadiusPropertyChanged);
            return cb_raiseOnItemCornerRadiusPropertyChanged;
        }

        /// <summary>
        /// Java calls this when a C# subclass overrides the raise method, and it forwards to the
        /// virtual C# method.
        /// </summary>
        private static void n_RaiseOnItemCornerRadiusPropertyChanged(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RaiseOnItemCornerRadiusPropertyChanged();
        }

        /// <summary>
        /// This is protected and virtual. An override replaces the Java behaviour for Java callers
        /// too, and calling base from the override runs the Java method through the non-virtual
        /// call.
        /// </summary>
        [Register("raiseOnItemCornerRadiusPropertyChanged", "()V", "GetRaiseOnItemCornerRadiusPropertyChangedHandler")]
        protected virtual unsafe void RaiseOnItemCornerRadiusPropertyChanged()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod("raiseOnItemCornerRadiusPropertyChanged.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// This caches the delegate for overrides of raiseOnItemPaddingPropertyChanged.
        /// </summary>
        static Delegate cb_raiseOnItemPaddingPropertyChanged;

        static Delegate GetRaiseOnItemPaddingPropertyChangedHandler()
        {
            if (cb_raiseOnItemPaddingPropertyChanged == null)
                cb_raiseOnItemPaddingPropertyChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RaiseOnItemPaddingPropertyChanged);
            return cb_raiseOnItemPaddingPropertyChanged;
        }

        /// <summary>
        /// This forwards Java's raiseOnItemPaddingPropertyChanged call to the virtual C# method on
        /// the peer.
        /// </summary>
        private static void n_RaiseOnItemPaddingPropertyChanged(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RaiseOnItemPaddingPropertyChanged();
        }

        /// <summary>
        /// This works like RaiseOnItemCornerRadiusPropertyChanged: a void call with no arguments
        /// that a subclass may override.
        /// </summary>
        [Register("raiseOnItemPaddingPropertyChanged", "()V", "GetRaiseOnItemPaddingPropertyChangedHandler")]
        protected virtual unsafe void RaiseOnItemPaddingPropertyChanged()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod("raiseOnItemPaddingPropertyChanged.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// This caches the delegate for the raise method that takes a SelectedStyleProperty
        /// argument.
        /// </summary>
        static Delegate cb_raiseOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_;

        static Delegate GetRaiseOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_Handler()
        {
            if (cb_raiseOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_ == null)
                cb_raiseOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RaiseOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_);
            return cb_raiseOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_;
        }

        private static void n_RaiseOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_(IntPtr jnienv, IntPtr native__this, IntPtr native_property)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The SelectedStyleProperty is wrapped with DoNotTransfer, because the reference
            // belongs to the Java caller.
            global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty property = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty>(native_property, JniHandleOwnership.DoNotTransfer);
            __this.RaiseOnItemSelectedPropertyChanged(property);
        }

        /// <summary>
        /// The argument is a SelectedStyleProperty; the StyleProperty overload below takes a
        /// different type.
        /// </summary>
        [Register("raiseOnItemSelectedPropertyChanged", "(Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;)V", "GetRaiseOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_Handler")]
        protected virtual unsafe void RaiseOnItemSelectedPropertyChanged(global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty property)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null property is sent as a Java null. Otherwise it is cast to Java.Lang.Object
                // to read its handle.
                __args [0] = new JniArgumentValue ((property == null) ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("raiseOnItemSelectedPropertyChanged.(Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;)V", this, __args);
            } finally {
                // This keeps the property wrapper alive until the Java call returns.
                global::System.GC.KeepAlive (property);
            }
        }

        /// <summary>
        /// This caches the delegate for overrides of raiseOnItemSpacingPropertyChanged.
        /// </summary>
        static Delegate cb_raiseOnItemSpacingPropertyChanged;

        static Delegate GetRaiseOnItemSpacingPropertyChangedHandler()
        {
            if (cb_raiseOnItemSpacingPropertyChanged == null)
                cb_raiseOnItemSpacingPropertyChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RaiseOnItemSpacingPropertyChanged);
            return cb_raiseOnItemSpacingPropertyChanged;
        }

        /// <summary>
        /// This forwards a Java call of raiseOnItemSpacingPropertyChanged to the virtual C# method
        /// on the peer.
        /// </summary>
        private static void n_RaiseOnItemSpacingPropertyChanged(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RaiseOnItemSpacingPropertyChanged();
        }

        /// <summary>
        /// This is a void call with no arguments, overridable like the other raise methods.
        /// </summary>
        [Register("raiseOnItemSpacingPropertyChanged", "()V", "GetRaiseOnItemSpacingPropertyChangedHandler")]
        protected virtual unsafe void RaiseOnItemSpacingPropertyChanged()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod("raiseOnItemSpacingPropertyChanged.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// This caches the delegate for the raise method that takes a StyleProperty.
        /// </summary>
        static Delegate cb_raiseOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_;

        static Delegate GetRaiseOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_Handler()
        {
            if (cb_raiseOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_ == null)
                cb_raiseOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RaiseOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_);
            return cb_raiseOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_;
        }

        private static void n_RaiseOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_(IntPtr jnienv, IntPtr native__this, IntPtr native_property)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The StyleProperty is wrapped with DoNotTransfer before the virtual method is called,
            // as for the selected-style variant.
            global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty property = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty>(native_property, JniHandleOwnership.DoNotTransfer);
            __this.RaiseOnItemStylePropertyChanged(property);
        }

        /// <summary>
        /// This takes a StyleProperty. A null property is sent as IntPtr.Zero, and the wrapper is
        /// kept alive until Java returns.
        /// </summary>
        [Register("raiseOnItemStylePropertyChanged", "(Lcom/devexpress/navigation/tabs/models/StyleProperty;)V", "GetRaiseOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_Handler")]
        protected virtual unsafe void RaiseOnItemStylePropertyChanged(global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty property)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue ((property == null) ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("raiseOnItemStylePropertyChanged.(Lcom/devexpress/navigation/tabs/models/StyleProperty;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (property);
            }
        }

        /// <summary>
        /// This caches the delegate for overrides of removeOnAppearanceProperyChangeListener. The
        /// events' remove accessors call this method once the shared listener has no handlers left.
        /// </summary>
        static Delegate cb_removeOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_;

        static Delegate GetRemoveOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_Handler()
        {
            if (cb_removeOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ == null)
                cb_removeOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_);
            return cb_removeOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_;
        }

        /// <summary>
        /// This is the Java entry point for removing a listener on a C# subclass. Both references
        /// are used with DoNotTransfer.
        /// </summary>
        private static void n_RemoveOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.RemoveOnAppearanceProperyChangeListener(listener);
        }

        /// <summary>
        /// The listener must be the same Java object that was added for Java to find it. The events
        /// always pass the shared listener object they registered.
        /// </summary>
        [Register("removeOnAppearanceProperyChangeListener", "(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener;)V", "GetRemoveOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_Handler")]
        public virtual unsafe void RemoveOnAppearanceProperyChangeListener(global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener listener)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // As in AddOnAppearanceProperyChangeListener, a listener that is not a
                // Java.Lang.Object makes the cast throw, and null is sent as a Java null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeOnAppearanceProperyChangeListener.(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// All ten events share this field. It points weakly to the single listener object holding
        /// every event's handlers, and it is passed by ref so the helpers below can fill or clear
        /// it.
        /// </summary>
        WeakReference weak_implementor_AddOnAppearanceProperyChangeListener;

        /// <summary>
        /// This event carries ItemSelectedPropertyChangedEventArgs, and its handlers are stored in
        /// OnItemSelectedPropertyChangedHandler on the shared listener.
        /// </summary>
        public event global::System.EventHandler<DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.ItemSelectedPropertyChangedEventArgs> ItemSelectedPropertyChanged {
            add {
                // AddEventHandler reuses the listener in the weak reference if it is still alive.
                // Otherwise it creates one with
                // __CreateIOnAppearancePropertyChangeListenerImplementor, stores it, and registers
                // it through AddOnAppearanceProperyChangeListener. Either way, the last lambda
                // appends value to this event's delegate only. For example, subscribing here and
                // then to ItemStylePropertyChanged registers one Java listener, not two.
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnItemSelectedPropertyChangedHandler += value);
            }
            remove {
                // RemoveEventHandler does nothing if no live listener exists. Otherwise it
                // detaches value from this event's delegate, and when __IsEmpty reports that no
                // event has any handler left, it unregisters the listener with Java and clears the
                // weak reference. Removing the last handler here while an ItemStylePropertyChanged
                // handler remains keeps the listener registered.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnItemSelectedPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This works like ItemSelectedPropertyChanged, but with ItemStylePropertyChangedEventArgs
        /// and the OnItemStylePropertyChangedHandler delegate on the same shared listener.
        /// </summary>
        public event global::System.EventHandler<DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.ItemStylePropertyChangedEventArgs> ItemStylePropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnItemStylePropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnItemStylePropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This is the first of the events with plain EventArgs handlers. It is stored in
        /// OnIndicatorPropertyChangedHandler and added or removed through the same shared listener
        /// and weak reference.
        /// </summary>
        public event global::System.EventHandler IndicatorPropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnIndicatorPropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnIndicatorPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This event uses the OnItemSpacingPropertyChangedHandler delegate. Adding it creates and
        /// registers the shared listener only if no other event has done so already.
        /// </summary>
        public event global::System.EventHandler ItemSpacingPropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnItemSpacingPropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnItemSpacingPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This event uses the OnItemCornerRadiusPropertyChangedHandler delegate and follows the
        /// same add and remove rules as the events above.
        /// </summary>
        public event global::System.EventHandler ItemCornerRadiusPropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnItemCornerRadiusPropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnItemCornerRadiusPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This event uses the OnItemPaddingPropertyChangedHandler delegate on the shared listener.
        /// </summary>
        public event global::System.EventHandler ItemPaddingPropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnItemPaddingPropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnItemPaddingPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This event is the first of the four panel events. It uses
        /// OnPanelBackgroundPropertyChangedHandler, and like every event here it counts toward
        /// keeping the shared listener registered.
        /// </summary>
        public event global::System.EventHandler PanelBackgroundPropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnPanelBackgroundPropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnPanelBackgroundPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This event uses the OnPanelIndentPropertyChangedHandler delegate on the shared listener.
        /// </summary>
        public event global::System.EventHandler PanelIndentPropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnPanelIndentPropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnPanelIndentPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This event uses the OnPanelSpacingPropertyChangedHandler delegate on the shared
        /// listener.
        /// </summary>
        public event global::System.EventHandler PanelSpacingPropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnPanelSpacingPropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnPanelSpacingPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// This event uses the OnPanelPaddingPropertyChangedHandler delegate. Removing its last
        /// handler unregisters the listener only if all nine other events are empty too.
        /// </summary>
        public event global::System.EventHandler PanelPaddingPropertyChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        __CreateIOnAppearancePropertyChangeListenerImplementor,
                        AddOnAppearanceProperyChangeListener,
                        __v => __v.OnPanelPaddingPropertyChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
                        ref weak_implementor_AddOnAppearanceProperyChangeListener,
                        global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
                        __v => RemoveOnAppearanceProperyChangeListener (__v),
                        __v => __v.OnPanelPaddingPropertyChangedHandler -= value);
            }
        }

        /// <summary>
        /// AddEventHandler calls this factory only when the weak reference holds no live listener.
        /// It passes this appearance to the new object's constructor.
        /// </summary>
        private global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor __CreateIOnAppearancePropertyChangeListenerImplementor ()
        {
            return new global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor (this);
        }
	}
}
