/*
 * Builds in code the views of the meet page's item lists: a bold "Class: " line with the item's
 * text, and cards that show a form's name underlined. A tap on that name runs the page model's
 * FormUrlTitleCommand with the tapped item, and the infringement card adds a pass-protest button
 * beside it. Each template reaches the page model through root's BindingContext, because the
 * template's own BindingContext is the list item. Card gives every form card the same margin and
 * frame.
 */
using Sporty.Controls;

namespace Sporty.Shared.Pages.PriteDex;

// The item templates MeetDetailPage.xaml.cs builds its lists with (ClassItemTemplate ... RandomCheckItemTemplate, each given
// the page as root), which stand nowhere: written from that caller and 022's pieces of the page (.2: the class line and the
// form card; .3: the infringement card's pass-protest button).
public partial class MeetDetailPage
{
    private sealed class ClassItemTemplate
    {
        internal MeetDetailPage root;

        internal object LoadDataTemplate()
        {
            var className = new Span { FontAttributes = FontAttributes.Bold };
            // The "." path binds the span to the item itself, so the item's text follows the bold
            // "Class: " prefix.
            className.SetBinding(Span.TextProperty, ".");
            return new Label
            {
                FormattedText = new FormattedString { Spans = { new Span { FontAttributes = FontAttributes.Bold, Text = "Class: " }, className } }
            };
        }
    }

    // A form of the meet: its name, underlined, opens the form.
    private static Grid FormCard(MeetDetailPage root)
    {
        var formUrlText = new Label
        {
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextDecorations = TextDecorations.Underline,
            HorizontalOptions = LayoutOptions.Start,
            FontSize = 12,
        };
        formUrlText.SetBinding(Label.TextProperty, "FormName");
        var tap = new TapGestureRecognizer();
        // The command is read from the page's BindingContext via root, while the parameter binds
        // to the tapped item.
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.FormUrlTitleCommand", source: root));
        tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
        formUrlText.GestureRecognizers.Add(tap);
        // Two equal columns: the label takes column 0, and column 1 stays empty unless a caller
        // adds to it, as the infringement template does.
        return new Grid { ColumnDefinitions = { new ColumnDefinition(), new ColumnDefinition() }, Children = { formUrlText } };
    }

    /// <summary>
    /// Margin of 20 left and right, 10 on top and none below.
    /// </summary>
    private static View Card(View content) => new ContentView { Content = new PancakeView { Margin = new Thickness(20, 10, 20, 0), Content = content } };

    private sealed class ProtestItemTemplate
    {
        internal MeetDetailPage root;
        internal object LoadDataTemplate() => Card(FormCard(root));
    }

    private sealed class InfringementItemTemplate
    {
        internal MeetDetailPage root;

        internal object LoadDataTemplate()
        {
            var grid = FormCard(root);
            var passProtestButton = new Button { Style = (Style)root.FindResource("PassProtestButton") };
            // Shown only while the page model's CanProtest is true; pressing it passes the card's
            // item to PassProtestCommand.
            passProtestButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanProtest", source: root));
            passProtestButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.PassProtestCommand", source: root));
            passProtestButton.SetBinding(Button.CommandParameterProperty, ".");
            Grid.SetColumn(passProtestButton, 1);
            grid.Children.Add(passProtestButton);
            return Card(grid);
        }
    }

    private sealed class InjuryItemTemplate
    {
        internal MeetDetailPage root;
        internal object LoadDataTemplate() => Card(FormCard(root));
    }

    private sealed class RandomCheckItemTemplate
    {
        internal MeetDetailPage root;
        internal object LoadDataTemplate() => Card(FormCard(root));
    }
}
