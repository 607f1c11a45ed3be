/*
 * Forwards Java gesture listener callbacks (down, move, long press, single tap up, up) to the .NET
 * delegates stored in the public handler fields, passing the sender given at construction and a
 * fresh event-args object wrapping the MotionEvent. The three callbacks that return bool report
 * the args' Handled value after the handler runs, or false when no handler is set. __IsEmpty lets
 * callers test whether any handler is attached.
 */
using System;
using Android.Runtime;
using Android.Views;


namespace DevExpress.Android.CollectionView.Core {
    /// <summary>
    /// A .NET Implementor for interface DevExpress.Android.CollectionView.Core.IGestureInteractionListener.
    /// </summary>
    [Register ("mono/com/devexpress/dxlistview/core/GestureInteractionListenerImplementor")]
    internal sealed partial class IGestureInteractionListenerImplementor : Java.Lang.Object, IGestureInteractionListener {
        /// <summary>
        /// Creates the Java peer with the no-argument constructor signature and takes over its
        /// local reference; FinishCreateInstance completes construction on that same handle before
        /// the sender is stored.
        /// </summary>
        public IGestureInteractionListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/dxlistview/core/GestureInteractionListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) (this)).Handle,
                "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Passed as the sender argument to every handler invocation.
        /// </summary>
        private object sender;
        public System.EventHandler<DownEventArgs>           DownHandler;
        public System.EventHandler<MoveEventArgs>           MoveHandler;
        public System.EventHandler<LongPressEventArgs>      OnLongPressHandler;
        public System.EventHandler<SingleTapUpEventArgs>    OnSingleTapUpHandler;
        public System.EventHandler<UpEventArgs>             UpHandler;

        public void Down (MotionEvent? e) {
            // The field is copied to a local so the null check and the call use the same delegate
            // even if the field is reassigned in between.
            System.EventHandler<DownEventArgs>  h_down = this.DownHandler;
            if (h_down != null)
                h_down (this.sender, new DownEventArgs (e));
        }

        public bool Move (MotionEvent? e) {
            System.EventHandler<MoveEventArgs> h_move = this.MoveHandler;
            // Without a handler the Java side receives false.
            if (h_move == null) return false;
            MoveEventArgs __args = new MoveEventArgs (true, e);
            h_move (this.sender, __args);
            // Returns Handled as it stands after the handler ran, so a handler can change the
            // result by setting it.
            return __args.Handled;
        }

        public void OnLongPress (MotionEvent? e) {
            System.EventHandler<LongPressEventArgs>  h_onLongPress = this.OnLongPressHandler;
            if (h_onLongPress != null)
                h_onLongPress (this.sender, new LongPressEventArgs (e));
        }

        public bool OnSingleTapUp (MotionEvent? e) {
            System.EventHandler<SingleTapUpEventArgs> h_onSingleTapUp = this.OnSingleTapUpHandler;
            if (h_onSingleTapUp == null) return false;
            SingleTapUpEventArgs __args = new SingleTapUpEventArgs (true, e);
            h_onSingleTapUp (this.sender, __args);
            return __args.Handled;
        }

        public bool Up (MotionEvent? e) {
            System.EventHandler<UpEventArgs> h_up = this.UpHandler;
            if (h_up == null) return false;
            UpEventArgs __args = new UpEventArgs (true, e);
            h_up (this.sender, __args);
            return __args.Handled;
        }
        /// <summary>
        /// True only when all five handler fields are null; value is dereferenced directly and must
        /// not be null.
        /// </summary>
        internal static bool __IsEmpty (IGestureInteractionListenerImplementor value) {
            return value.DownHandler == null && value.MoveHandler == null && value.OnLongPressHandler == null && value.OnSingleTapUpHandler == null && value.UpHandler == null;
        }
    }
}
