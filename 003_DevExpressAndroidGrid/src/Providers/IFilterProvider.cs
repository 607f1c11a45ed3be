/*
 * Exposes two read-only values from Java getters: an int from getFilterRowHeight and a boolean
 * from isAutoFilterPanelVisible.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	[Register("com/devexpress/dxgrid/providers/FilterProvider", "", "DevExpress.Android.Grid.Providers.IFilterProviderInvoker")]
	public interface IFilterProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Register on get maps getFilterRowHeight ("()I") onto this property.
		/// </summary>
		int FilterRowHeight {
			[Register("getFilterRowHeight", "()I", "GetGetFilterRowHeightHandler:DevExpress.Android.Grid.Providers.IFilterProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// The Java getter isAutoFilterPanelVisible ("()Z") becomes the C# property
		/// IsAutoFilterPanelVisible.
		/// </summary>
		bool IsAutoFilterPanelVisible {
			[Register("isAutoFilterPanelVisible", "()Z", "GetIsAutoFilterPanelVisibleHandler:DevExpress.Android.Grid.Providers.IFilterProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
