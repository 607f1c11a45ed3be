/*
 * Declares the managed binding of a Java interface: the Register attributes map the type and its
 * single method, Run, to Java names, with JNI signature ()Z meaning no arguments and a boolean
 * result.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/CanSkipAction", "", "DevExpress.Android.CollectionView.Core.ICanSkipActionInvoker")]
    public interface ICanSkipAction : IJavaObject, IDisposable, IJavaPeerable {
        [Register("run", "()Z", "GetRunHandler:DevExpress.Android.CollectionView.Core.ICanSkipActionInvoker, DevExpress.Android.CollectionView")]
        bool Run();
    }
}
