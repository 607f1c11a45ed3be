/*
 * Builds in code the row template for a list of scored points, laid out as two equal columns: the
 * left column shows home-side points and the right column away-side points. Each column's
 * visibility follows the item's IsHome or IsAway flag. Tapping either column sends the item's
 * Point to EditPointCommand on the binding context of the element named "Page". Converters and the
 * sport type come from FindResource, which looks in page resources before application resources.
 */
using Sporty;
using Xamarin.Forms;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Interfaces;
using GarmeRen.Officials;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreRugbyGamePage : ContentPage, IPage
    {
        private Grid LoadDataTemplate()
        {
            Grid grid = new Grid();
            // Both columns use one star unit, so each gets half the row's width, and the home and
            // away sides meet at the centre.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            {
                StackLayout stackLayout = new StackLayout
                {
                    Spacing = 0,
                };
                stackLayout.SetValue(Grid.ColumnProperty, 0);
                // The row's binding context is the list item, so paths such as IsHome and Point
                // resolve against that item.
                stackLayout.SetBinding(Xamarin.Forms.StackLayout.IsVisibleProperty, new Binding("IsHome"));
                stackLayout.Triggers.Add(new DataTrigger(typeof(StackLayout))
                {
                    Binding = new Binding("ScoringSide"),
                    Value = TeamSide.Home
                });
                TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
                // The command is not on the item, so the binding points at the named page element
                // and walks into its BindingContext to reach the page's view model.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: this.FindByName("Page")));
                stackLayout.GestureRecognizers.Add(tapGestureRecognizer);

                // Home text aligns to End and away text to Start, so both sides hug the centre
                // line.
                Label lineLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                };
                lineLabel.SetBinding(Label.FormattedTextProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointLine1Converter")));
                stackLayout.Children.Add(lineLabel);

                Label positionLabel = new Label
                {
                    FontSize = 10,
                    HorizontalTextAlignment = TextAlignment.End,
                };
                // The SportType resource goes in as the converter parameter, so the position name
                // shown depends on that resource as well as the point.
                positionLabel.SetBinding(Label.TextProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter"), converterParameter: FindResource("SportType")));
                stackLayout.Children.Add(positionLabel);
                grid.Children.Add(stackLayout);
            }

            {
                StackLayout stackLayout = new StackLayout
                {
                    Spacing = 0,
                };
                // Mirrors the home column in column 1, driven by IsAway.
                stackLayout.SetValue(Grid.ColumnProperty, 1);
                stackLayout.SetBinding(Xamarin.Forms.StackLayout.IsVisibleProperty, new Binding("IsAway"));
                TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: this.FindByName("Page")));
                stackLayout.GestureRecognizers.Add(tapGestureRecognizer);

                Label lineLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                };
                lineLabel.SetBinding(Label.FormattedTextProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointLine1Converter")));
                stackLayout.Children.Add(lineLabel);

                Label positionLabel = new Label
                {
                    FontSize = 10,
                    HorizontalTextAlignment = TextAlignment.Start,
                };
                positionLabel.SetBinding(Label.TextProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter"), converterParameter: FindResource("SportType")));
                stackLayout.Children.Add(positionLabel);
                grid.Children.Add(stackLayout);
            }

            return grid;
        }

        private object FindResource(string key)
        {
            // A page entry shadows an application entry with the same key. The null check lets the
            // lookup fall through to application resources when the page has no dictionary.
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
