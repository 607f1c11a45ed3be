/*
 * Binds the Java OffsetProvider type so managed code can read or supply one integer offset through
 * a single getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>IOffsetProvider.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/OffsetProvider", "", "DevExpress.Android.Grid.Utils.Providers.IOffsetProviderInvoker")]
	public interface IOffsetProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns offset.</para>
		/// </summary>
		int Offset
		{
			// "()I" is a no-argument Java method returning int.
			[Register("getOffset", "()I", "GetGetOffsetHandler:DevExpress.Android.Grid.Utils.Providers.IOffsetProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
