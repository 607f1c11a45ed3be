// Part of the DevExpress.Maui.Editors stand-in: the text that a calendar cell or header shows (HeaderData, 009, adds a subtitle).
namespace DevExpress.Maui.Editors;

public class DisplayData
{
    public DisplayData(string text)
    {
        Text = text;
    }

    public string Text { get; internal set; }
}
