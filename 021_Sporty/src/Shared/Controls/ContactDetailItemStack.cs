/*
 * Lays out a horizontal row of a Font Awesome icon followed by a bold value label, with an
 * optional tap handler.
 */
using FontAwesome;
using Sporty.Shared.Utils;

namespace Sporty.Shared.Controls;

public class ContactDetailItemStack : StackLayout
{
    public ContactDetailItemStack(string value, string icon)
    {
        Padding = 15;

        Orientation = StackOrientation.Horizontal;

        var valueLabel = new Label
        {
            Text = value,
            FontAttributes = FontAttributes.Bold,
            FontSize = 14,
            HorizontalOptions = LayoutOptions.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalTextAlignment = TextAlignment.Center,
        };

        // The glyph comes from FontAwesomeIcons.Find. The application resources must hold an
        // OnPlatform<string> under "FontAwesomeSolid", or the cast fails.
        var iconLabel = new Label()
        {
            Text = FontAwesomeIcons.Find(icon),
            FontFamily = (OnPlatform<string>)Microsoft.Maui.Controls.Application.Current.Resources["FontAwesomeSolid"],
            TextColor = StyleUtil.GetColour("DefaultNavBarColour"),
            FontSize = 24,
            Margin = new Thickness(0, 0, 15, 0)
        };

        Children.Add(iconLabel);
        Children.Add(valueLabel);
    }

    /// <summary>
    /// Builds the same row through the first constructor, then attaches onClick to a tap recognizer
    /// on the whole stack.
    /// </summary>
    public ContactDetailItemStack(string value, string icon, Action<object, TappedEventArgs> onClick) : this(value, icon)
    {
        var tap = new TapGestureRecognizer();
        tap.Tapped += onClick.Invoke;
        GestureRecognizers.Add(tap);
    }
}
