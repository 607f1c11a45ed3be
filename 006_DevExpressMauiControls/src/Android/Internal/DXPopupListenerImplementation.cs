/*
 * Receives the native dropdown container's callbacks and forwards each one to the DXPopup of the
 * PopupWrapper it was built with. The will-open and will-close callbacks return whatever
 * RaiseOpening and RaiseClosing return. After the container opens or closes, and on a coerce
 * request, IsOpen is copied from the container's DropdownOpen so the element follows the native
 * state. Animation callbacks map one to one onto the element's animation events. Element and
 * Control are read through the wrapper on every call.
 */
using System;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core;
using DevExpress.Android.Editors.Dropdown;
using Android.Graphics.Drawables;
using Android.Content;

using Microsoft.Maui.Controls;
using Android.Graphics;
using Android.Views;
using DevExpress.Maui.Core.Android.Internal;
using SystemKeyboardService = Microsoft.Maui.Platform.KeyboardExtensions;

namespace DevExpress.Maui.Controls.Android.Internal {
	class DXPopupListenerImplementation : Java.Lang.Object, DXDropdownContainer.IDropdownListener, DXDropdownContainer.IDropdownAnimationListener, DXDropdownContainer.ICoerceValueListener {
		readonly PopupWrapper wrapper;
		DXPopup Element { get => wrapper.Element; }
		DXDropdownContainer Control { get => wrapper.DropDownContainer; }

		public DXPopupListenerImplementation(PopupWrapper wrapper) {
			this.wrapper = wrapper;
		}
		bool DXDropdownContainer.IDropdownListener.DropdownWillOpen() {
			return Element.RaiseOpening();
		}
		/// <summary>
		/// IsOpen is updated before Opened is raised, so handlers already see the new state.
		/// DropdownClosed follows the same order.
		/// </summary>
		void DXDropdownContainer.IDropdownListener.DropdownOpened() {
			Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
			Element.RaiseOpened();
		}
		bool DXDropdownContainer.IDropdownListener.DropdownWillClose() {
			return Element.RaiseClosing();
		}
		void DXDropdownContainer.IDropdownListener.DropdownClosed() {
			Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
			Element.RaiseClosed();
		}
		void DXDropdownContainer.IDropdownListener.DropdownResized() {
		}
		void DXDropdownContainer.IDropdownAnimationListener.OpeningAnimationWillStart() {
			Element.RaiseOpeningAnimationStarting();
		}
		void DXDropdownContainer.IDropdownAnimationListener.OpeningAnimationComplete() {
			Element.RaiseOpeningAnimationCompleted();
		}
		void DXDropdownContainer.IDropdownAnimationListener.ClosingAnimationWillStart() {
			Element.RaiseClosingAnimationStarting();
		}
		void DXDropdownContainer.IDropdownAnimationListener.ClosingAnimationComplete() {
			Element.RaiseClosingAnimationCompleted();
		}

		void DXDropdownContainer.ICoerceValueListener.CoerceIsDropdownOpen() {
			Element.SetValueFromRenderer(DXPopup.IsOpenProperty, Control.DropdownOpen);
		}
	}
}
