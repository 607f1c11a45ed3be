/*
 * Builds, in code, the view tree for one period of a score list: a header card that shows the
 * period's name, score and power-play title, with a collapsible list of score rows below it. Each
 * visual binds either to the period item it is shown for or, through root, to the page's own
 * BindingContext. root must therefore be set before LoadDataTemplate runs. Tapping the header
 * sends the period item to the page's command, and the item's IsExpanded value then shows or hides
 * its rows and swaps the header glyph.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Controls;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewScorePage : ContentPage 
{

    private sealed partial class PeriodTemplate
    {
        /// <summary>
        /// Owning page. It is the binding source for the page-level ShowHeaders and
        /// ShowHidePeriodCommand, and it supplies the score row template.
        /// </summary>
        internal ViewScorePage root;

        /// <summary>
        /// Returns the outer StackLayout, which holds the header card first and the score rows
        /// second; a new tree is built on each call.
        /// </summary>
        internal object LoadDataTemplate()
        {
            StackLayout stackLayout = new StackLayout();
            StackLayout stackLayout2 = new StackLayout();
            PancakeView pancakeView = new PancakeView();
            Grid grid = new Grid();
            Label label = new Label();
            FormattedString formattedString = new FormattedString();
            Span span = new Span();
            Span span2 = new Span();
            Span span3 = new Span();
            Span span4 = new Span();
            Span span5 = new Span();
            Span span6 = new Span();
            Span span7 = new Span();
            Label label2 = new Label();
            Label label3 = new Label();
            BoxView boxView = new BoxView();
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            // Bottom margin of 10 keeps each period's block apart from the next one.
            stackLayout2.Margin = new Thickness(0, 0, 0, 10);
            pancakeView.SetDynamicResource(VisualElement.BackgroundColorProperty, "SportyDarkGrey");
            DataTrigger dataTrigger = new DataTrigger(typeof(PancakeView));
            Setter setter = new Setter();
            DataTrigger dataTrigger2 = new DataTrigger(typeof(PancakeView));
            Setter setter2 = new Setter();
            // Binds through root so the page's ShowHeaders, not the period item, decides whether
            // the header card is hidden.
            dataTrigger.Binding = new Binding("BindingContext.ShowHeaders", source: root);
            dataTrigger.Value = "False";
            setter.Property = VisualElement.IsVisibleProperty;
            setter.Value = false;
            dataTrigger.Setters.Add(setter);
            pancakeView.Triggers.Add(dataTrigger);
            // Turns the card red for a period whose IsDisputed matches "True", replacing the
            // dynamic SportyDarkGrey background.
            dataTrigger2.Binding = new Binding("IsDisputed");
            dataTrigger2.Value = "True";
            setter2.Property = VisualElement.BackgroundColorProperty;
            setter2.Value = Colors.Red;
            dataTrigger2.Setters.Add(setter2);
            pancakeView.Triggers.Add(dataTrigger2);
            // The seven spans read as name, space, home score, " - ", away score, space,
            // power-play title; for example "2nd 3 - 1 PP".
            span.SetBinding(Span.TextProperty, "LongName");
            span2.Text = " ";
            span3.SetBinding(Span.TextProperty, "HomeScore");
            span4.Text = " - ";
            span5.SetBinding(Span.TextProperty, "AwayScore");
            span6.Text = " ";
            span7.SetBinding(Span.TextProperty, "PowerPlayTitle");
            formattedString.Spans.Add(span);
            formattedString.Spans.Add(span2);
            formattedString.Spans.Add(span3);
            formattedString.Spans.Add(span4);
            formattedString.Spans.Add(span5);
            formattedString.Spans.Add(span6);
            formattedString.Spans.Add(span7);
            label.FormattedText = formattedString;
            label.FontAttributes = FontAttributes.Bold;
            label.TextColor = Colors.White;
            label.VerticalTextAlignment = TextAlignment.Center;
            label.HorizontalTextAlignment = TextAlignment.Center;
            label.FontSize = 10.0;
            label.Padding = new Thickness(5);
            // No row or column is set, so every grid child shares the one cell and lies over the
            // others.
            grid.Children.Add(label);
            // Right-aligned glyph that the IsExpanded trigger below replaces with a second glyph
            // while the period is expanded.
            label2.SetDynamicResource(Label.FontFamilyProperty, "FontAwesomeSolid");
            label2.Text = "\uF13A";
            label2.VerticalOptions = LayoutOptions.Center;
            label2.HorizontalOptions = LayoutOptions.End;
            label2.Margin = new Thickness(0, 0, 10, 0);
            label2.TextColor = Colors.White;
            DataTrigger dataTrigger3 = new DataTrigger(typeof(Label));
            Setter setter3 = new Setter();
            dataTrigger3.Binding = new Binding("IsExpanded");
            dataTrigger3.Value = "True";
            setter3.Property = Label.TextProperty;
            setter3.Value = "\uF139";
            dataTrigger3.Setters.Add(setter3);
            label2.Triggers.Add(dataTrigger3);
            grid.Children.Add(label2);
            // Built the same way as label2, with the same IsExpanded trigger, and placed in the
            // same cell.
            label3.SetDynamicResource(Label.FontFamilyProperty, "FontAwesomeSolid");
            label3.Text = "\uF13A";
            label3.VerticalOptions = LayoutOptions.Center;
            label3.HorizontalOptions = LayoutOptions.End;
            label3.Margin = new Thickness(0, 0, 10, 0);
            label3.TextColor = Colors.White;
            DataTrigger dataTrigger4 = new DataTrigger(typeof(Label));
            Setter setter4 = new Setter();
            dataTrigger4.Binding = new Binding("IsExpanded");
            dataTrigger4.Value = "True";
            setter4.Property = Label.TextProperty;
            setter4.Value = "\uF139";
            dataTrigger4.Setters.Add(setter4);
            label3.Triggers.Add(dataTrigger4);
            grid.Children.Add(label3);
            // Transparent 30-high box added last, so it sits above the labels and takes taps
            // across the header.
            boxView.HeightRequest = 30.0;
            boxView.Color = Colors.Transparent;
            // The "." path passes the period item itself as the command parameter.
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: root));
            boxView.GestureRecognizers.Add(tapGestureRecognizer);
            grid.Children.Add(boxView);
            pancakeView.Content = grid;
            stackLayout2.Children.Add(pancakeView);
            // Rows are visible only while IsExpanded is true, and they come from the item's Scores
            // collection.
            stackLayout.SetBinding(VisualElement.IsVisibleProperty, "IsExpanded");
            stackLayout.Spacing = 30.0;
            stackLayout.Padding = new Thickness(0, 20, 0, 20);
            stackLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Scores");
            // The page's score row template, which binds to the page as well.
            DataTemplate dataTemplate = root.CreateScoreRowTemplate();
            BindableLayout.SetItemTemplate(stackLayout, dataTemplate);
            // Rows go after the header card, so they open below it.
            stackLayout2.Children.Add(stackLayout);
            return stackLayout2;
        }
    }
}
