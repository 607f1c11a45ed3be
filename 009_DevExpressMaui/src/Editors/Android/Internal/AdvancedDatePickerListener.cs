/*
 * Adapts a DateEdit's advanced picker dialog to the native date picker listener interface. The
 * constructor wraps the editor in a dialog wrapper and gets a platform handler for the wrapper's
 * popup. Show and Dismiss forward to the wrapper, and disposal releases both the wrapper and that
 * handler.
 */
using System;
using Android.Content;
using DevExpress.Android.Editors;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors.Android.Internal {
	class AdvancedDatePickerListener : Java.Lang.Object, IDateEditPickerListener {
		readonly Microsoft.Maui.IPlatformViewHandler handler;
		public AdvancedDatePickerListener(Context context, DateEdit dateEdit) {
			DialogWrapper = new AdvancedDateEditPickerDialogWrapper(dateEdit);
			handler = DialogWrapper.Popup.ToHandler();
		}
		AdvancedDateEditPickerDialogWrapper DialogWrapper { get; }
		public void Dismiss() {
			DialogWrapper.Dismiss();
		}
		public void Show() {
			DialogWrapper.Show();
		}
		protected override void Dispose(bool disposing) {
			// Cleanup runs only on explicit disposal; when called from finalization the method
			// returns before touching the wrapper, the handler or the base class.
			if(!disposing) return;
			DialogWrapper.Dispose();
			handler.DisconnectHandler();
			base.Dispose(disposing);
		}
	}
}
