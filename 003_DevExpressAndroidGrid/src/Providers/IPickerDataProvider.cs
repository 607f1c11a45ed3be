/*
 * Describes a Java picker data source whose arguments are all ints. getItemCount and getItemIndex
 * each take one int and return an int. getText and setItemIndex each take two ints and return a
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	[Register("com/devexpress/dxgrid/providers/PickerDataProvider", "", "DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker")]
	public interface IPickerDataProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// "(I)I" means one int in and one int out, and the same holds for getItemIndex.
		/// </summary>
		[Register("getItemCount", "(I)I", "GetGetItemCount_IHandler:DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker, DevExpress.Android.Grid")]
		int GetItemCount (int p0);

		[Register("getItemIndex", "(I)I", "GetGetItemIndex_IHandler:DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker, DevExpress.Android.Grid")]
		int GetItemIndex (int p0);

		/// <summary>
		/// "(II)Ljava/lang/String;" means two ints in and a string out.
		/// </summary>
		[Register("getText", "(II)Ljava/lang/String;", "GetGetText_IIHandler:DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker, DevExpress.Android.Grid")]
		string GetText (int p0, int p1);

		/// <summary>
		/// Returns a string instead of void, with the same two-int argument list as getText.
		/// </summary>
		[Register("setItemIndex", "(II)Ljava/lang/String;", "GetSetItemIndex_IIHandler:DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker, DevExpress.Android.Grid")]
		string SetItemIndex (int p0, int p1);
	}
}
