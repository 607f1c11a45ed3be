/*
 * Exposes one Java callback, hasGroupRowValueTemplate, that maps an int argument to a boolean
 * result, per "(I)Z".
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Interfaces
{
	[Register("com/devexpress/dxgrid/interfaces/GroupHeaderValueTemplateChecker", "", "DevExpress.Android.Grid.Interfaces.IGroupHeaderValueTemplateCheckerInvoker")]
	public interface IGroupHeaderValueTemplateChecker : IJavaObject, IDisposable, IJavaPeerable {
		[Register("hasGroupRowValueTemplate", "(I)Z", "GetHasGroupRowValueTemplate_IHandler:DevExpress.Android.Grid.Interfaces.IGroupHeaderValueTemplateCheckerInvoker, DevExpress.Android.Grid")]
		bool HasGroupRowValueTemplate (int p0);
	}
}
