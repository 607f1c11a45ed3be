
/*
 * Builds a list cell that stacks three labels vertically: a small date line, a tail-truncated
 * title, and a tail-truncated detail line set to fill and expand below it. Callers supply the
 * binding paths for the three texts, and every label also binds font weight and colour to the row
 * item's FontWeight and FontColour properties. Tapping the cell sets its view background to white.
 */
namespace GardaRia.Controls
{
    public class TextDetailDateCell : ViewCell
    {
        public TextDetailDateCell(string textBinding, string detailBinding, string dateBinding)
        {
            Tapped += TextDetailDateCell_Tapped;

            var textLabel = new Label();
            var detailsLabel = new Label();
            var dateLabel = new Label();

            textLabel.SetBinding(Label.TextProperty, textBinding);
            textLabel.SetBinding(Label.FontAttributesProperty, "FontWeight");
            textLabel.SetBinding(Label.TextColorProperty, "FontColour");
            textLabel.FontSize = 14.0;
            textLabel.LineBreakMode = LineBreakMode.TailTruncation;
            textLabel.HorizontalOptions = LayoutOptions.StartAndExpand;

            // A null, empty or whitespace date path leaves the date label with no text binding, so
            // it shows no text while keeping its font bindings.
            if (!string.IsNullOrWhiteSpace(dateBinding))
            {
                dateLabel.SetBinding(Label.TextProperty, dateBinding);
            }
            dateLabel.SetBinding(Label.FontAttributesProperty, "FontWeight");
            dateLabel.SetBinding(Label.TextColorProperty, "FontColour");
            dateLabel.FontSize = 9.0;
            dateLabel.LineBreakMode = LineBreakMode.NoWrap;

            detailsLabel.SetBinding(Label.TextProperty, detailBinding);
            detailsLabel.LineBreakMode = LineBreakMode.TailTruncation;
            detailsLabel.SetBinding(Label.FontAttributesProperty, "FontWeight");
            detailsLabel.SetBinding(Label.TextColorProperty, "FontColour");
            detailsLabel.VerticalOptions = LayoutOptions.FillAndExpand;
            detailsLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            detailsLabel.FontSize = 10.0;
            detailsLabel.Margin = new Thickness(0, 5, 0, 0);

            var gridLayout = new StackLayout()
            {
                Padding = new Thickness(15, 15, 5, 15),
                Spacing = 0, //Because the TextDetailDateCell is an implementation of ViewCell this was required to reduce the gap between the rows to 0
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // Adding order fixes the top-to-bottom order: date, then title, then detail.
            gridLayout.Children.Add(dateLabel);
            gridLayout.Children.Add(textLabel);
            gridLayout.Children.Add(detailsLabel);

            View = gridLayout;
        }

        /// <summary>
        /// Runs on every tap and sets the background to white; nothing in this class sets it back.
        /// </summary>
        private void TextDetailDateCell_Tapped(object sender, System.EventArgs e)
        {
            View.BackgroundColor = Colors.White;
        }
    }
}
