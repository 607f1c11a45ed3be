// The members of 010's IGestureInteractionListener (the newer version of this Java package, which is built) that this older
// implementor lacks: it has no handlers for them, so it answers as it does for its other callbacks when none is set.
using Android.Views;

namespace DevExpress.Android.CollectionView.Core {
    internal sealed partial class IGestureInteractionListenerImplementor {
        public bool OnDoubleTap (MotionEvent? e) => false;

        public bool OnSingleTapConfirmed (MotionEvent? e) => false;
    }
}
