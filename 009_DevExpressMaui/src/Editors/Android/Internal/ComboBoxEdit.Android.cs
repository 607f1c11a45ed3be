using DevExpress.Maui.Controls.Android.Internal;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Android.Internal;
using MauiElement = Microsoft.Maui.Controls.Element;
using DevExpress.Android.Editors;
using AView = Android.Views.View;
using DevExpress.Maui.Editors.Internal;
using Android.Content.Res;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Controls;
using DevExpress.Maui.Editors.Android.Internal;

namespace DevExpress.Maui.Editors.Android.Internal {
    using DevExpress.Android.Editors.Popupmanagers;
    using DevExpress.Maui.Controls.Android.Internal;
    using global::Android.Graphics;
    using global::Android.Util;
    using global::Android.Views;
    using Microsoft.Maui.Platform;
}
