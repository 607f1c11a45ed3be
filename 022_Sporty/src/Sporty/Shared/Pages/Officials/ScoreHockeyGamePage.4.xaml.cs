/*
 * Builds in code a two-column row for one scoring event, with the home team's entry in the left
 * column and the away team's in the right. Each column shows only when its side flag is true. Both
 * columns bind the same Point through two converters looked up by resource key, and tapping either
 * sends that Point to the page's EditPointCommand.
 */
using GarmeRen.Officials;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreHockeyGamePage : ContentPage
    {
        private View CreatePointView()
        {
            // Two equal star columns split the row width in half, one column per team.
            Grid grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition{ Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition{ Width = new GridLength(1, GridUnitType.Star) });

            #region Home side - 0
            StackLayout hs = new StackLayout
            {
                Spacing = 0
            };
            Grid.SetColumn(hs, 0);
            // IsHome is read from the row's own binding context, so only the scoring side shows
            // its text; the away column uses IsAway the same way.
            hs.SetBinding(VisualElement.IsVisibleProperty, "IsHome");
            hs.Triggers.Add(new DataTrigger(typeof(StackLayout)) {
                Binding = new Binding("ScoringSide"),
                Value = TeamSide.Home
            });
            TapGestureRecognizer hstgr = new TapGestureRecognizer();
            hstgr.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
            // The command is taken from the element named "Page", since the row's context holds
            // the point item rather than the page's view model.
            hstgr.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: FindByName("Page")));
            hs.GestureRecognizers.Add(hstgr);
            // End alignment pulls home text toward the centre line, and the away side's Start
            // alignment mirrors it.
            Label homeLine1 = new Label{HorizontalTextAlignment = TextAlignment.End};
            // The first line binds FormattedText so its converter can return styled spans; the
            // second line is plain, smaller text.
            homeLine1.SetBinding(Label.FormattedTextProperty, new Binding("Point", converter: FindConverter("PointLine1Converter")));
            hs.Children.Add(homeLine1);
            Label homeLine2 = new Label{FontSize = 10, HorizontalTextAlignment = TextAlignment.End};
            homeLine2.SetBinding(Label.TextProperty, new Binding("Point", converter: FindConverter("PointLine2Converter")));
            hs.Children.Add(homeLine2);
            grid.Children.Add(hs);
            #endregion

            #region Away side - 1
            StackLayout awayStackLayout = new StackLayout
            {
                Spacing = 0
            };
            Grid.SetColumn(awayStackLayout, 1);
            awayStackLayout.SetBinding(VisualElement.IsVisibleProperty, "IsAway");
            TapGestureRecognizer awaytgr = new TapGestureRecognizer();
            awaytgr.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
            awaytgr.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: FindByName("Page")));
            awayStackLayout.GestureRecognizers.Add(awaytgr);
            Label awayLine1 = new Label{HorizontalTextAlignment = TextAlignment.Start};
            awayLine1.SetBinding(Label.FormattedTextProperty, new Binding("Point", converter: FindConverter("PointLine1Converter")));
            awayStackLayout.Children.Add(awayLine1);
            Label awayLine2 = new Label{FontSize = 10, HorizontalTextAlignment = TextAlignment.Start};
            awayLine2.SetBinding(Label.TextProperty, new Binding("Point", converter: FindConverter("PointLine2Converter")));
            awayStackLayout.Children.Add(awayLine2);
            grid.Children.Add(awayStackLayout);
            #endregion
            return grid;
        }

        private IValueConverter FindConverter(string key)
        {
            // A page resource wins over an application resource with the same key; the application
            // is only the fallback.
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return (IValueConverter)value;
            return (IValueConverter)Application.Current.Resources[key];
        }
    }
}
