/*
 * Exposes one Java callback, hasGroupRowTemplate, that takes an int and returns a boolean, per
 * "(I)Z".
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Interfaces
{
	[Register("com/devexpress/dxgrid/interfaces/GroupHeaderTemplateChecker", "", "DevExpress.Android.Grid.Interfaces.IGroupHeaderTemplateCheckerInvoker")]
	public interface IGroupHeaderTemplateChecker : IJavaObject, IDisposable, IJavaPeerable {
		[Register("hasGroupRowTemplate", "(I)Z", "GetHasGroupRowTemplate_IHandler:DevExpress.Android.Grid.Interfaces.IGroupHeaderTemplateCheckerInvoker, DevExpress.Android.Grid")]
		bool HasGroupRowTemplate (int p0);
	}
}
