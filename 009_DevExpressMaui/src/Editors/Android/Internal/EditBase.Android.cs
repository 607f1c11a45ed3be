/*
 * Passes box margin changes reported by the Android editor control to the MAUI EditBase element as
 * a Thickness in device-independent units. The listener holds the editor and the context only
 * through weak references. If either has been collected, the change is dropped.
 */
using Android.Content;
using DevExpress.Android.Editors;
using DevExpress.Android.Editors.Layout;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Platform;
using MauiElement = Microsoft.Maui.Controls.Element;
using AView = Android.Views.View;
using System;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Android.Internal;
using Microsoft.Maui;
using DevExpress.Maui.Editors.Internal;
using DevExpress.Maui.Editors.Android.Internal;
using DevExpress.Maui.Controls.Android.Internal;
using Android.Graphics;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Util;

namespace DevExpress.Maui.Editors.Android.Internal {
    
    internal class BoxModeChangedListener : OnBoxMarginChangedListener {
        private WeakReference<EditBase> weakEditor;
        private WeakReference<Context> weakContext;
        public BoxModeChangedListener(WeakReference<EditBase> editor, WeakReference<Context> context) {
            weakEditor = editor;
            weakContext = context;
        }
        /// <summary>
        /// Each side is divided by the display density and then 0.5 is added. For example, Left 20
        /// px at density 2.0 becomes 10.5.
        /// </summary>
        public override void OnChange(Rect margin) {
            EditBase editor;
            Context context;
            if(weakEditor.TryGetTarget(out editor) && weakContext.TryGetTarget(out context)) {
                float density = context.Resources.DisplayMetrics.Density;
                editor.BoxMargin = new Microsoft.Maui.Thickness(margin.Left / density + 0.5f, margin.Top / density + 0.5f, margin.Right / density + 0.5f, margin.Bottom / density + 0.5f);
            }
        }
    }
}
