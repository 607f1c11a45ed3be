namespace Sporty.Shared.Controls;

/// <summary>
/// A thin grey rule between rows (the contact page's separators).
/// </summary>
public class Line : BoxView
{
    public Line()
    {
        HeightRequest = 1;
        Color = Colors.LightGray;
        HorizontalOptions = LayoutOptions.Fill;
    }
}
