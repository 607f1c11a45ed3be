using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils
{
	/// <summary>
	/// <para>Provides ability to control cascade update.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/CascadeUpdateProvider", "", "DevExpress.Android.Grid.Utils.ICascadeUpdateProviderInvoker")]
	public interface ICascadeUpdateProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Indicates whether cascade update should be performed</para>
		/// </summary>
		bool CascadeUpdateEnabled
		{
			// Getter and setter map to separate Java methods; both registrations must stay so
			// reads and writes reach the same native property.
			[Register("getCascadeUpdateEnabled", "()Z", "GetGetCascadeUpdateEnabledHandler:DevExpress.Android.Grid.Utils.ICascadeUpdateProviderInvoker, DevExpress.Android.Grid")]
			get;
			// Signature "(Z)V" takes a single Java boolean and returns nothing.
			[Register("setCascadeUpdateEnabled", "(Z)V", "GetSetCascadeUpdateEnabled_ZHandler:DevExpress.Android.Grid.Utils.ICascadeUpdateProviderInvoker, DevExpress.Android.Grid")]
			set;
		}
	}
}
