using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// <para>Collects update calls from different controllers and calls structure changed event once.</para>
	/// 
	/// <para><para>Step 1. (Required) Call Begin update as the first calls from controller. Begin update locks and controls the update to the end</para> 
	/// <para>Step 2. (Required) Call End update that triggers ‘On change’ events.</para> 
	/// <para>Step 3. (Optional) Get IsLocked property. No there are locks between these calls.</para></para>
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/UpdateProvider", "", "DevExpress.Android.Grid.Providers.IUpdateProviderInvoker")]
	public interface IUpdateProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Is locked.</para>
		/// </summary>
		bool IsLocked
		{
			// Read through the native "isLocked" getter, so the value reflects the Java side's
			// state between BeginUpdate and EndUpdate calls rather than any managed flag.
			[Register("isLocked", "()Z", "GetIsLockedHandler:DevExpress.Android.Grid.Providers.IUpdateProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Call this before updating.</para>
		/// </summary>
		[Register("beginUpdate", "()V", "GetBeginUpdateHandler:DevExpress.Android.Grid.Providers.IUpdateProviderInvoker, DevExpress.Android.Grid")]
		void BeginUpdate();
		/// <summary>
		/// <para>Call to finish update.</para>
		/// </summary>
		[Register("endUpdate", "()V", "GetEndUpdateHandler:DevExpress.Android.Grid.Providers.IUpdateProviderInvoker, DevExpress.Android.Grid")]
		void EndUpdate();
	}
}
