/*
 * Exposes one Java callback, hasGroupRowSummaryTemplate, that takes an int and returns a boolean,
 * as the "(I)Z" signature states.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Interfaces
{
	/// <summary>
	/// The Java name GroupHeaderSummaryTemplateChecker has no leading I, unlike the C# name, so
	/// Java-side lookups must use it as written.
	/// </summary>
	[Register("com/devexpress/dxgrid/interfaces/GroupHeaderSummaryTemplateChecker", "", "DevExpress.Android.Grid.Interfaces.IGroupHeaderSummaryTemplateCheckerInvoker")]
	public interface IGroupHeaderSummaryTemplateChecker : IJavaObject, IDisposable, IJavaPeerable {
		[Register("hasGroupRowSummaryTemplate", "(I)Z", "GetHasGroupRowSummaryTemplate_IHandler:DevExpress.Android.Grid.Interfaces.IGroupHeaderSummaryTemplateCheckerInvoker, DevExpress.Android.Grid")]
		bool HasGroupRowSummaryTemplate (int p0);
	}
}
