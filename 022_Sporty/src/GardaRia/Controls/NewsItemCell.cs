
/*
 * Builds a list cell for news rows as a two-column grid, with word-wrapped text on the left and a
 * 30 by 30 image on the right. Callers pass the binding paths for the text and the image and the
 * padding to apply. Font weight and colour always bind to the row item's FontWeight and FontColour
 * properties, whatever paths are passed.
 */
namespace GardaRia.Controls
{
    public class NewsItemCell : FullWidthCell
    {
        public NewsItemCell(string textBinding, string imageBinding, Thickness stackPadding)
            : base()
        {
            var textLabel = new Label();
            var detailsImage = new Image();

            textLabel.SetBinding(Label.TextProperty, textBinding);
            textLabel.SetBinding(Label.FontAttributesProperty, "FontWeight");
            textLabel.SetBinding(Label.TextColorProperty, "FontColour");
            textLabel.FontSize = 12.0;
            textLabel.VerticalTextAlignment = TextAlignment.Center;
            textLabel.HorizontalTextAlignment = TextAlignment.Start;
            textLabel.LineBreakMode = LineBreakMode.WordWrap;
            textLabel.HorizontalOptions = LayoutOptions.StartAndExpand;

            detailsImage.SetBinding(Image.SourceProperty, imageBinding);

            detailsImage.HeightRequest = 30;
            detailsImage.WidthRequest = 30; 
            detailsImage.Aspect = Aspect.AspectFill;
            detailsImage.HorizontalOptions = LayoutOptions.EndAndExpand;
            detailsImage.VerticalOptions = LayoutOptions.Center;

            var mainGrid = new Grid()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            }; 
            
            // The star column takes whatever width the fixed 40-unit image column leaves; in a
            // 320-wide cell with zero padding the text gets 280.
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

            mainGrid.Add(textLabel, 0, 0);
            mainGrid.Add(detailsImage, 1, 0);

            // The padding goes on the whole grid, so it surrounds both columns.
            mainGrid.Padding = stackPadding;
            
            View = mainGrid;
        }
    }
}
