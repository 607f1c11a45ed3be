/*
 * Styles native calendar headers using display info that the owning DXCalendar works out for each
 * header's data. Subclasses call UpdateHeaderView to apply the background color and the title and
 * subtitle fonts, colors and text to a CalendarHeaderView.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Java.Lang;
using DevExpress.Android.Editors.Pickers;
using DevExpress.Maui.Controls.Android.Internal;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;


namespace DevExpress.Maui.Editors.Internal {
    /// <summary>
    /// Derives from Java.Lang.Object so that subclasses can be handed to the Android side as Java
    /// objects.
    /// </summary>
    internal abstract class HeaderViewProvider : Java.Lang.Object {
        protected DXCalendar Calendar { get; }
        protected HeaderViewProvider(DXCalendar calendar) {
            Calendar = calendar;
        }
        /// <summary>
        /// Looks up styling from the calendar for this header's data.
        /// </summary>
        protected HeaderViewInfo GetHeaderViewInfo(HeaderData dataContext) {
            return Calendar.GetHeaderViewInfo(dataContext);
        }
        protected void UpdateHeaderView(global::Android.Views.View header, HeaderData dataContext) {
            HeaderViewInfo headerInfo = GetHeaderViewInfo(dataContext);
            // Only CalendarHeaderView instances are styled; any other view, including null, is
            // left unchanged.
            if(!(header is CalendarHeaderView headerView)) return;
            headerView.SetBackgroundColor(headerInfo.BackgroundColor.ToAndroidColor());
            // The title and subtitle fonts are built separately, each from its own attributes,
            // family and size.
            var titleFont = Core.Internal.FontBuilder.CreateFont(headerInfo.TitleFontAttributes, headerInfo.TitleFontFamily, headerInfo.TitleFontSize);
            Microsoft.Maui.Font subtitleFont = Core.Internal.FontBuilder.CreateFont(headerInfo.SubtitleFontAttributes, headerInfo.SubtitleFontFamily, headerInfo.SubtitleFontSize);
            // Each text view takes both its typeface and its text size from the same built font,
            // and the typeface is converted using the calendar.
            headerView.TitleTextView.Typeface = titleFont.ConvertToTypeface(Calendar);
            headerView.TitleTextView.TextSize = titleFont.GetSize();
            headerView.TitleTextView.SetTextColor(headerInfo.TitleTextColor.ToAndroidColor());
            headerView.TitleTextView.Text = headerInfo.TitleText;
            // Text is centered whatever the header info says.
            headerView.TitleTextView.TextAlignment = global::Android.Views.TextAlignment.Center;
            headerView.SubtitleTextView.Typeface = subtitleFont.ConvertToTypeface(Calendar);
            headerView.SubtitleTextView.TextSize = subtitleFont.GetSize();
            headerView.SubtitleTextView.SetTextColor(headerInfo.SubtitleTextColor.ToAndroidColor());
            headerView.SubtitleTextView.Text = headerInfo.SubtitleText;
            headerView.SubtitleTextView.TextAlignment = global::Android.Views.TextAlignment.Center;
        }
    }
}
