/*
 * Declares one Java callback, getCustomAppearance, that maps an int to an AppearanceBase from the
 * models.appearance package.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models.Columns
{
	[Register("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", "", "DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProviderInvoker")]
	public interface ICustomAppearanceProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The signature "(I)L…/AppearanceBase;" gives the int argument and the object return type.
		/// </summary>
		[Register("getCustomAppearance", "(I)Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;", "GetGetCustomAppearance_IHandler:DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProviderInvoker, DevExpress.Android.Grid")]
		DevExpress.Android.Grid.Models.Appearance.AppearanceBase GetCustomAppearance (int p0);
	}
}
