/*
 * Adapts a C# delegate to the Android OnClickHandledListener. With the Func constructor, its
 * result reports whether the click was handled. With the Action constructor, the action runs and
 * the click is reported as not handled.
 */
using DevExpress.Android.Editors;
using AView = Android.Views.View;
using AgMenu = Android.Views.Menu;
using AMenuItem = Android.Views.IMenuItem;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Platform;
using System;

namespace DevExpress.Maui.Editors.Android.Internal {
    internal class IconClickedListener : OnClickHandledListener {
        Action action;
        Func<bool> handled;
        public IconClickedListener(Action action) {
            this.action = action;
        }
        public IconClickedListener(Func<bool> handled) {
            this.handled = handled;
        }
        public override bool OnHandledClick(AView v) {
            if(handled != null) return handled();
            action?.Invoke();
            return false;
        }
    }
}
