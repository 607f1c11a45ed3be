// The members of 010's IDXListItemViewProvider (the newer version of this Java package, which is built) that this older
// invoker lacks, in the form of the members beside them.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
    internal partial class IDXListItemViewProviderInvoker {
        /// <summary>
        /// The JNI method ID for isItemsSourceGrouped stays zero until the first read looks it up
        /// on class_ref, and later reads reuse it.
        /// </summary>
        IntPtr id_isItemsSourceGrouped;
        /// <summary>
        /// Calls the Java isItemsSourceGrouped() on the wrapped object with no arguments and
        /// returns its boolean.
        /// </summary>
        public bool IsItemsSourceGrouped {
            get {
                if (id_isItemsSourceGrouped == IntPtr.Zero)
                    id_isItemsSourceGrouped = JNIEnv.GetMethodID (class_ref, "isItemsSourceGrouped", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isItemsSourceGrouped);
            }
        }

        /// <summary>
        /// Holds one cached method ID per int-to-int Java method. CallIntWithInt fills each one
        /// through its ref parameter the first time that method is called.
        /// </summary>
        IntPtr id_calculateNodePosition_I, id_getEndVisibleIndexInNodeByItem_I, id_getStartVisibleIndexInNode_I, id_getStartVisibleIndexInNodeByItem_I;
        public int CalculateNodePosition (int p0) => CallIntWithInt (ref id_calculateNodePosition_I, "calculateNodePosition", p0);
        public int GetEndVisibleIndexInNodeByItem (int p0) => CallIntWithInt (ref id_getEndVisibleIndexInNodeByItem_I, "getEndVisibleIndexInNodeByItem", p0);
        public int GetStartVisibleIndexInNode (int p0) => CallIntWithInt (ref id_getStartVisibleIndexInNode_I, "getStartVisibleIndexInNode", p0);
        public int GetStartVisibleIndexInNodeByItem (int p0) => CallIntWithInt (ref id_getStartVisibleIndexInNodeByItem_I, "getStartVisibleIndexInNodeByItem", p0);

        IntPtr id_getViewByIndex_II;
        /// <summary>
        /// Passes both ints, in order, as a two-slot JValue array. The returned local reference
        /// goes to GetObject with TransferLocalRef, so the wrapper takes over that reference.
        /// </summary>
        public unsafe global::Android.Views.View? GetViewByIndex (int p0, int p1)
        {
            if (id_getViewByIndex_II == IntPtr.Zero)
                id_getViewByIndex_II = JNIEnv.GetMethodID (class_ref, "getViewByIndex", "(II)Landroid/view/View;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getViewByIndex_II, __args), JniHandleOwnership.TransferLocalRef);
        }

        IntPtr id_updateView_Landroid_view_View_II;
        /// <summary>
        /// Passes the view and then both ints, in the order the (Landroid/view/View;II)V signature
        /// expects.
        /// </summary>
        public unsafe void UpdateView (global::Android.Views.View? p0, int p1, int p2)
        {
            if (id_updateView_Landroid_view_View_II == IntPtr.Zero)
                id_updateView_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "updateView", "(Landroid/view/View;II)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_updateView_Landroid_view_View_II, __args);
        }

        /// <summary>
        /// The shared body of the four int-to-int calls. The field is passed by ref, so the first
        /// call stores the looked-up ID in the caller's own field. For example, the first
        /// CalculateNodePosition(3) fills id_calculateNodePosition_I and then calls
        /// calculateNodePosition(3). The "(I)I" signature is fixed here, so only methods of that
        /// shape can use this helper.
        /// </summary>
        unsafe int CallIntWithInt (ref IntPtr id, string name, int p0)
        {
            if (id == IntPtr.Zero)
                id = JNIEnv.GetMethodID (class_ref, name, "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (Handle, id, __args);
        }
    }
}
