/*
 * Groups a header's title and subtitle text with their colors, font families, sizes and
 * attributes, plus a background color.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors {
    internal class HeaderViewInfo {
        /// <summary>
        /// The text properties can be set only within the assembly, while the styling properties
        /// have public setters.
        /// </summary>
        public string TitleText { get; internal set; }
        public string SubtitleText { get; internal set; }
        public Color BackgroundColor { get; set; }
        public Color TitleTextColor { get; set; }
        public string TitleFontFamily { get; set; }
        public double TitleFontSize { get; set; }
        public FontAttributes TitleFontAttributes { get; set; }
        public Color SubtitleTextColor { get; set; }
        public string SubtitleFontFamily { get; set; }
        public double SubtitleFontSize { get; set; }
        public FontAttributes SubtitleFontAttributes { get; set; }
    }
}
