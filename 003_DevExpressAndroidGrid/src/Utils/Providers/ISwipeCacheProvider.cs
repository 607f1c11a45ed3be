using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>Provides actions container cache for pooling.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/SwipeCacheProvider", "", "DevExpress.Android.Grid.Utils.Providers.ISwipeCacheProviderInvoker")]
	public interface ISwipeCacheProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Provides actions container cache for pooling.</para>
		/// </summary>
		SwipeActionsContainerCache ActionsContainerCache
		{
			// The native getter returns the Java SwipeActionsContainerCache class, wrapped as its
			// managed peer.
			[Register("getActionsContainerCache", "()Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;", "GetGetActionsContainerCacheHandler:DevExpress.Android.Grid.Utils.Providers.ISwipeCacheProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
