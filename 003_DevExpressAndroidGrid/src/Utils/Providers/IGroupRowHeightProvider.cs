using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>Provides a group row's height for a grid.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/GroupRowHeightProvider", "", "DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProviderInvoker")]
	public interface IGroupRowHeightProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns a flag to know whether fixed height is set.</para>
		/// 
		/// <para>True if fixed height is set. False otherwise.</para>
		/// </summary>
		bool FixedGroupRowHeight
		{
			// A Java boolean; when true, GroupRowHeight is the fixed value rather than a minimum.
			[Register("getFixedGroupRowHeight", "()Z", "GetGetFixedGroupRowHeightHandler:DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns group row height.</para>
		/// 
		/// <para>Fixed group row height or minimal group row height.</para>
		/// </summary>
		int GroupRowHeight
		{
			// Read together with FixedGroupRowHeight to tell a fixed height from a minimum one.
			[Register("getGroupRowHeight", "()I", "GetGetGroupRowHeightHandler:DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
