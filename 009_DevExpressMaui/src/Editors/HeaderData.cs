/*
 * Carries a header's title and subtitle text, also passing the title to DisplayData's constructor.
 */
namespace DevExpress.Maui.Editors {
    internal class HeaderData : DisplayData {
        public HeaderData(string title, string subtitle) : base(title) {
            TitleText = title;
            SubtitleText = subtitle;
        }
        public string TitleText { get; internal set; }
        public string SubtitleText { get; internal set; }
    }
}
