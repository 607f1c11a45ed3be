/*
 * Bridges list-view listener callbacks from Java to .NET event handlers. The event-argument
 * classes hold the values a callback received and are read-only once built.
 * IListViewListenerImplementor is a Java-visible object: each of its callbacks builds the matching
 * arguments and invokes the handler field of the same name, passing the sender given at
 * construction. The Can* callbacks return false when nothing is subscribed, and otherwise return
 * Handled read from the arguments after the handlers run. __IsEmpty reports whether no handler at
 * all is attached.
 */
using System;


namespace DevExpress.Android.CollectionView
{
    /// <summary>
    /// Read-only carrier for the single int passed with a double-tap callback, fixed at
    /// construction and exposed as P0; the long-press, tap and tap-confirmed classes below follow
    /// the same shape.
    /// </summary>
    public class ItemDoubleTapEventArgs : EventArgs
    {
        readonly int p0;
        public ItemDoubleTapEventArgs(int p0)
        {
            this.p0 = p0;
        }

        public int P0 => p0;
    }
    public class ItemLongPressEventArgs : EventArgs
    {
        readonly int p0;
        public ItemLongPressEventArgs(int p0)
        {
            this.p0 = p0;
        }

        public int P0 => p0;
    }
    /// <summary>
    /// Holds the view and the two float values from a press callback, in the order the callback
    /// passed them; all three are fixed at construction.
    /// </summary>
    public class ItemPressedEventArgs : EventArgs
    {
        readonly global::Android.Views.View p0;
        readonly float p1;
        readonly float p2;
        public ItemPressedEventArgs(global::Android.Views.View p0, float p1, float p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public global::Android.Views.View P0 => p0;
        public float P1 => p1;
        public float P2 => p2;
    }
    /// <summary>
    /// Same shape as the pressed arguments, filled from the release callback.
    /// </summary>
    public class ItemReleasedEventArgs : EventArgs
    {
        readonly global::Android.Views.View p0;
        readonly float p1;
        readonly float p2;
        public ItemReleasedEventArgs(global::Android.Views.View p0, float p1, float p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public global::Android.Views.View P0 => p0;
        public float P1 => p1;
        public float P2 => p2;
    }
    public class ItemTapEventArgs : EventArgs
    {
        readonly int p0;
        public ItemTapEventArgs(int p0)
        {
            this.p0 = p0;
        }

        public int P0 => p0;
    }
    public class ItemTapConfirmedEventArgs : EventArgs
    {
        readonly int p0;
        public ItemTapConfirmedEventArgs(int p0)
        {
            this.p0 = p0;
        }

        public int P0 => p0;
    }

    /// <summary>
    /// Wraps the scroll details object passed by the listener rather than copying its fields, so P0
    /// is that same object.
    /// </summary>
    public class ScrolledEventArgs : EventArgs 
    {
        readonly ListViewScrolledEventArgs p0;
        public ScrolledEventArgs(ListViewScrolledEventArgs p0)
        {
            this.p0 = p0;
        }

        public ListViewScrolledEventArgs P0 => p0;
    }

	/// <summary>
	/// Registered under a Java class name so the Java side can construct and call this listener.
	/// Each handler field below is a slot invoked by the callback of the same name.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/dxlistview/ListViewListenerImplementor")]
	internal sealed class IListViewListenerImplementor : global::Java.Lang.Object,
		IListViewListener
	{
		/// <summary>
		/// Passed as the sender to every handler; it is stored in the constructor only after the
		/// Java peer is created.
		/// </summary>
		object sender;

        public EventHandler<CanDropEventArgs> CanDropHandler;
        public EventHandler<CanLoadMoreEventArgs> CanLoadMoreHandler;
        public EventHandler<CanPullToRefreshEventArgs> CanPullToRefreshHandler;
        public EventHandler<CanStartDragEventArgs> CanStartDragHandler;
        public EventHandler<DropEventArgs> DropHandler;
        public EventHandler<ItemDoubleTapEventArgs> ItemDoubleTapHandler;
        public EventHandler<ItemLongPressEventArgs> ItemLongPressHandler;
        public EventHandler<ItemPressedEventArgs> ItemPressedHandler;
        public EventHandler<ItemReleasedEventArgs> ItemReleasedHandler;
        public EventHandler<ItemTapEventArgs> ItemTapHandler;
        public EventHandler<ItemTapConfirmedEventArgs> ItemTapConfirmedHandler;
        public EventHandler LoadMoreHandler;
        public EventHandler OnAfterRebuildHandler;
        public EventHandler OnAfterUpdateItemsHandler;
        public EventHandler PullToRefreshHandler;
        public EventHandler<ScrolledEventArgs> ScrolledHandler;
        
		/// <summary>
		/// The base is called with a zero handle. If a handle is already attached afterwards, the
		/// constructor returns at once; otherwise it creates the Java object through its
		/// no-argument constructor ()V. The returned local reference is handed to this instance
		/// with TransferLocalRef, and creation is finished before sender is stored.
		/// </summary>
		public unsafe IListViewListenerImplementor (object sender)
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	    {
		    if (Handle != global::System.IntPtr.Zero)
			    return;

		    Java.Interop.JniObjectReference __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		    SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		    JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		    this.sender = sender;
	    }

        public bool CanDrop (int p0, int p1)
        {
            // With no subscriber the answer is false. Otherwise every subscriber in the invocation
            // list runs with the same argument object, and the result is e.Handled read after all
            // of them have finished.
            if (CanDropHandler == null)
                return false;
            CanDropEventArgs e = new CanDropEventArgs (true, p0, p1);
            CanDropHandler (sender, e);
            return e.Handled;
        }
        public bool CanLoadMore ()
        {
            if (CanLoadMoreHandler == null)
                return false;
            CanLoadMoreEventArgs e = new CanLoadMoreEventArgs (true);
            CanLoadMoreHandler (sender, e);
            return e.Handled;
        }
        public bool CanPullToRefresh ()
        {
            if (CanPullToRefreshHandler == null)
                return false;
            CanPullToRefreshEventArgs e = new CanPullToRefreshEventArgs (true);
            CanPullToRefreshHandler (sender, e);
            return e.Handled;
        }
        /// <summary>
        /// Same pattern as CanDrop: p0 is placed into the arguments, and the result is false when
        /// nothing is subscribed or Handled after the handlers run.
        /// </summary>
        public bool CanStartDrag (int p0)
        {
            if (CanStartDragHandler == null)
                return false;
            CanStartDragEventArgs e = new CanStartDragEventArgs (true, p0);
            CanStartDragHandler (sender, e);
            return e.Handled;
        }
        public void Drop (int p0, int p1)
        {
            // The handler is copied to a local first, so an unsubscription on another thread
            // between the null check and the call cannot turn the call into a null dereference.
            // Each void callback below uses the same pattern.
            var __h = DropHandler;
            if (__h != null)
                __h (sender, new DropEventArgs (p0, p1));
        }
        public void ItemDoubleTap (int p0)
        {
            var __h = ItemDoubleTapHandler;
            if (__h != null)
                __h (sender, new ItemDoubleTapEventArgs (p0));
        }
        public void ItemLongPress (int p0)
        {
            var __h = ItemLongPressHandler;
            if (__h != null)
                __h (sender, new ItemLongPressEventArgs (p0));
        }
        public void ItemPressed (global::Android.Views.View p0, float p1, float p2)
        {
            var __h = ItemPressedHandler;
            if (__h != null)
                __h (sender, new ItemPressedEventArgs (p0, p1, p2));
        }
        public void ItemReleased (global::Android.Views.View p0, float p1, float p2)
        {
            var __h = ItemReleasedHandler;
            if (__h != null)
                __h (sender, new ItemReleasedEventArgs (p0, p1, p2));
        }
        public void ItemTap (int p0)
        {
            var __h = ItemTapHandler;
            if (__h != null)
                __h (sender, new ItemTapEventArgs (p0));
        }
        public void ItemTapConfirmed (int p0)
        {
            var __h = ItemTapConfirmedHandler;
            if (__h != null)
                __h (sender, new ItemTapConfirmedEventArgs (p0));
        }
        /// <summary>
        /// LoadMore, OnAfterRebuild, OnAfterUpdateItems and PullToRefresh carry no data, so their
        /// handlers are plain EventHandler and each call gets a new EventArgs.
        /// </summary>
        public void LoadMore ()
        {
            var __h = LoadMoreHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }
        public void OnAfterRebuild ()
        {
            var __h = OnAfterRebuildHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }
        public void OnAfterUpdateItems ()
        {
            var __h = OnAfterUpdateItemsHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }
        public void PullToRefresh ()
        {
            var __h = PullToRefreshHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }
        public void Scrolled (ListViewScrolledEventArgs p0)
        {
            var __h = ScrolledHandler;
            if (__h != null)
                __h (sender, new ScrolledEventArgs(p0));
        }

		/// <summary>
		/// Returns true only when all sixteen handler fields are null. Any handler field added to
		/// this class must also be checked here, or an instance still holding that handler would be
		/// reported as empty. A null value throws NullReferenceException on the first field read.
		/// </summary>
		internal static bool __IsEmpty (IListViewListenerImplementor value)
		{
            return value.CanDropHandler == null &&
                value.CanLoadMoreHandler == null &&
                value.CanPullToRefreshHandler == null &&
                value.CanStartDragHandler == null &&
                value.DropHandler == null &&
                value.ItemDoubleTapHandler == null &&
                value.ItemLongPressHandler == null &&
                value.ItemPressedHandler == null &&
                value.ItemReleasedHandler == null &&
                value.ItemTapHandler == null &&
                value.ItemTapConfirmedHandler == null &&
                value.LoadMoreHandler == null &&
                value.OnAfterRebuildHandler == null &&
                value.OnAfterUpdateItemsHandler == null &&
                value.PullToRefreshHandler == null &&
                value.ScrolledHandler == null;
        }
	}
}
