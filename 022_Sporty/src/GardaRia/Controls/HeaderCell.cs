/*
 * Defines a list cell showing one bold, light-coloured label bound to the row item's Header
 * property, placed at the bottom of the cell with small left and bottom margins.
 */
using Sporty.Shared.Utils;

namespace GardaRia.Controls
{
    public class HeaderCell : ViewCell
    {
        public HeaderCell()
        {
            var label = new Label()
            {
                TextColor = StyleUtil.TextColorLight(),
                VerticalOptions = LayoutOptions.End,
                VerticalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(10, 0, 0, 5),
                FontAttributes = FontAttributes.Bold
            };

            label.SetBinding(Label.TextProperty, "Header");
        
            View = label;
        }
    }
}
