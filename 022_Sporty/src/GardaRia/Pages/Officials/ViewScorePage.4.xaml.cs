/*
 * Builds, in code, the view for one scored point in a list: a grid with two equal columns, each
 * holding a home or away block. Each block shows the same Point through two converters that take
 * the sport type as their parameter, and it is visible only when its IsHome or IsAway flag is
 * true. Tapping a block sends its Point to the page's edit command.
 */
using Acr.UserDialogs;
using Autofac;
using Sporty.Annotations;
using GarmeRen;
using GarmeRen.Officials;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages.Officials
{
    public partial class ViewScorePage : ContentPage, IPage
    {
        private object LoadDataTemplate()
        {
            var homeSide = CreateScoreSide("IsHome", TextAlignment.End);
            Grid.SetColumn(homeSide, 0);
            homeSide.Triggers.Add(new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding("ScoringSide"),
                Value = TeamSide.Home
            });

            var awaySide = CreateScoreSide("IsAway", TextAlignment.Start);
            Grid.SetColumn(awaySide, 1);

            // Both columns take one star each, so the home and away halves always get equal width.
            return new Grid { ColumnDefinitions = { new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition() {Width = new GridLength(1, GridUnitType.Star)} },
                Children =
                {
                    homeSide,
                    awaySide
                }};
        }

        /// <summary>
        /// Home passes End and away passes Start, so the text of both columns is aligned toward the
        /// centre line between them.
        /// </summary>
        private StackLayout CreateScoreSide(string isVisiblePath, TextAlignment alignment)
        {
            var pointLabel = new Label
            {
                HorizontalTextAlignment = alignment
            };
            // The sport type is passed as the converter parameter, so one Point object can be
            // worded to suit each sport.
            pointLabel.SetBinding(Label.FormattedTextProperty, new Binding("Point",
                converter: (IValueConverter)FindResource("PointLine1Converter"),
                converterParameter: FindResource("SportType")));

            var detailLabel = new Label
            {
                FontSize = 10,
                HorizontalTextAlignment = alignment
            };
            detailLabel.SetBinding(Label.TextProperty, new Binding("Point",
                converter: (IValueConverter)FindResource("PointLine2Converter"),
                converterParameter: FindResource("SportType")));

            var editTap = new TapGestureRecognizer();
            editTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Point");
            // The row's binding context is the point, so the command comes from the binding
            // context of the element named "Page".
            editTap.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.EditPointCommand", source: this.FindByName<object>("Page")));

            var side = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    pointLabel,
                    detailLabel
                }
            };
            side.SetBinding(VisualElement.IsVisibleProperty, isVisiblePath);
            side.GestureRecognizers.Add(editTap);
            return side;
        }

        /// <summary>
        /// Page-level resources take precedence; otherwise the key is read from the application
        /// dictionary.
        /// </summary>
        private object FindResource(string key) =>
            Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
    }
}
