using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>ILoadMoreActionProvider</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/LoadMoreActionProvider", "", "DevExpress.Android.Grid.Utils.Providers.ILoadMoreActionProviderInvoker")]
	public interface ILoadMoreActionProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Sends load more command.</para>
		/// </summary>
		[Register("sendLoadMore", "()V", "GetSendLoadMoreHandler:DevExpress.Android.Grid.Utils.Providers.ILoadMoreActionProviderInvoker, DevExpress.Android.Grid")]
		void SendLoadMore();
	}
}
