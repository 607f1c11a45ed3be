/*
 * Builds in code the view for one period of a touch score: a header showing the period's name and
 * home and away scores, with a list of score rows below it. The header label, disputed colouring
 * and score list bind to the period item itself. The single-period trigger and the tap command
 * instead bind through the page's own BindingContext. So the page's view model must expose
 * MaxPeriods and ShowHidePeriodCommand, and each period item must expose LongName, HomeScore,
 * AwayScore, IsDisputed and Scores.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using System;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewTouchScorePage : ContentPage, IPage
    {
        public ViewTouchScorePage()
        {
            InitializeComponent();
        }

        private object LoadPeriodTemplate()
        {
            var periodLayout = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 10)
            };

            // Looks for the colour in the page's resources first and falls back to the
            // application's; the application indexer throws if the key is missing there too, and
            // the cast below fails if the value is not a Color.
            var backgroundColor = Resources != null && Resources.TryGetValue("SportyDarkGrey", out var pageColor)
                ? pageColor
                : Application.Current.Resources["SportyDarkGrey"];

            var periodHeader = new PancakeView
            {
                BackgroundColor = (Color)backgroundColor
            };

            // Hides the header when the view model reports a single period, so a one-period match
            // shows only its score rows.
            var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("BindingContext.MaxPeriods", source: this),
                Value = "1"
            };
            singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            periodHeader.Triggers.Add(singlePeriodTrigger);

            // While the period is disputed the header turns red over the dark grey, and the grey
            // returns when IsDisputed becomes false.
            var disputedTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("IsDisputed"),
                Value = "True"
            };
            disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Red });
            periodHeader.Triggers.Add(disputedTrigger);

            var headerGrid = new Grid();

            var nameSpan = new Span();
            nameSpan.SetBinding(Span.TextProperty, "LongName");
            var homeScoreSpan = new Span();
            homeScoreSpan.SetBinding(Span.TextProperty, "HomeScore");
            var awayScoreSpan = new Span();
            awayScoreSpan.SetBinding(Span.TextProperty, "AwayScore");

            // For LongName "1st Half", HomeScore 3 and AwayScore 2 the label reads "1st Half 3 -
            // 2".
            var formattedText = new FormattedString();
            formattedText.Spans.Add(nameSpan);
            formattedText.Spans.Add(new Span { Text = " " });
            formattedText.Spans.Add(homeScoreSpan);
            formattedText.Spans.Add(new Span { Text = " - " });
            formattedText.Spans.Add(awayScoreSpan);

            var headerLabel = new Label
            {
                TextColor = Color.White,
                FontSize = 10,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Padding = new Thickness(5),
                FormattedText = formattedText
            };
            headerGrid.Children.Add(headerLabel);

            // Added after the label in the same grid cell, this box sits on top of it, so taps
            // across the header reach the recognizer.
            var tapArea = new BoxView
            {
                HeightRequest = 30
            };
            var tapRecognizer = new TapGestureRecognizer();
            // Binding to "." passes the tapped period item itself, so the command knows which
            // period to show or hide.
            tapRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            tapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: this));
            tapArea.GestureRecognizers.Add(tapRecognizer);
            headerGrid.Children.Add(tapArea);

            periodHeader.Content = headerGrid;
            periodLayout.Children.Add(periodHeader);

            var scoresLayout = new StackLayout
            {
                Spacing = 30,
                Padding = new Thickness(0, 20, 0, 20)
            };
            scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Scores");
            // The factory delegate is called once per item in Scores, so every score row gets its
            // own view.
            BindableLayout.SetItemTemplate(scoresLayout, new DataTemplate(LoadScoreRowTemplate));
            periodLayout.Children.Add(scoresLayout);

            return periodLayout;
        }
    }
}
