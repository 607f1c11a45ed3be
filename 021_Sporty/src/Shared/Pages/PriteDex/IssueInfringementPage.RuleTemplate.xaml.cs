/*
 * Builds in code the view shown for each rule on the infringement page: a grid holding two stacks,
 * whose visibility comes from the page view model's IsExistingInfringementCheck flag, read once
 * through InverseBoolValueConverter and once directly. The first stack shows the rule number as a
 * tappable link. The second shows the number beside a Choose Rule button and lists the rule's
 * existing infringements with the page's own template. Bindings that reach the page go through
 * root, and resources are looked up on the page before the application.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.PriteDex
{
    public partial class IssueInfringementPage : ContentPage
    {
        private sealed partial class RuleTemplate
        {
            /// <summary>
            /// The page whose BindingContext, Resources and RuleEntry the template reads. It must
            /// be assigned before LoadDataTemplate runs, or the first FindResource call throws a
            /// NullReferenceException.
            /// </summary>
            internal IssueInfringementPage root;

            /// <summary>
            /// Each call builds a new tree. Bindings without a source resolve against the item's
            /// BindingContext, which supplies RuleNumber and ExistingInfringements. Those with
            /// source: root resolve against the page.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid();

                var ruleLinkLayout = new StackLayout();
                // The path starts at the page's BindingContext, so the flag is read from the view
                // model rather than from the rule item.
                ruleLinkLayout.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("BindingContext.IsExistingInfringementCheck",
                        converter: (IValueConverter)FindResource("InverseBoolValueConverter"),
                        source: root));

                var ruleLinkLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    Padding = new Thickness(10, 10, 10, 0),
                };
                // The resource is stored as OnPlatform<double>, and the explicit cast yields the
                // current platform's value. Any other type under this key throws an
                // InvalidCastException.
                ruleLinkLabel.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindResource("NamedFontSizeLarge"));
                ruleLinkLabel.SetValue(Label.TextColorProperty, FindResource("TextDark"));
                // Caps the label at the current width of the page's RuleEntry, keeping long rule
                // numbers within that width.
                ruleLinkLabel.SetBinding(VisualElement.MaximumWidthRequestProperty, new Binding("Width", source: root.RuleEntry));
                ruleLinkLabel.SetBinding(Label.TextProperty, new Binding("RuleNumber"));

                var ruleTap = new TapGestureRecognizer();
                ruleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectedRuleCommand", source: root));
                // The "." path passes the rule item itself to SelectedRuleCommand.
                ruleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                ruleLinkLabel.GestureRecognizers.Add(ruleTap);

                ruleLinkLayout.Children.Add(ruleLinkLabel);
                // Neither stack gets a row or column, so both sit in the same grid cell. Their
                // IsVisible bindings decide which one is seen.
                grid.Children.Add(ruleLinkLayout);

                var existingCheckLayout = new StackLayout
                {
                    Padding = new Thickness(10, 10, 10, 20),
                };
                existingCheckLayout.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("BindingContext.IsExistingInfringementCheck", source: root));

                var ruleRow = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                };
                ruleRow.SetBinding(VisualElement.MaximumWidthRequestProperty, new Binding("Width", source: root.RuleEntry));

                var ruleNumberLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    MaximumWidthRequest = 250,
                    HorizontalOptions = LayoutOptions.Start,
                };
                ruleNumberLabel.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindResource("NamedFontSizeLarge"));
                ruleNumberLabel.SetValue(Label.TextColorProperty, FindResource("TextDark"));
                ruleNumberLabel.SetBinding(Label.TextProperty, new Binding("RuleNumber"));
                ruleRow.Children.Add(ruleNumberLabel);

                var chooseRuleButton = new Button
                {
                    Padding = new Thickness(15, 0, 15, 0),
                    FontSize = 10,
                    HeightRequest = 40,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Text = "Choose Rule",
                };
                chooseRuleButton.SetValue(VisualElement.BackgroundColorProperty, FindResource("Green"));
                chooseRuleButton.SetBinding(Button.CommandProperty,
                    new Binding("BindingContext.SelectedRulePostInfringementCheckCommand", source: root));
                chooseRuleButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                ruleRow.Children.Add(chooseRuleButton);

                existingCheckLayout.Children.Add(ruleRow);

                var existingInfringementsLayout = new StackLayout();
                // Each entry in the rule's ExistingInfringements collection becomes one child of
                // this stack.
                existingInfringementsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("ExistingInfringements"));
                var existingInfringementTemplate = new ExistingInfringementTemplate
                {
                    root = root,
                };
                // The DataTemplate calls the factory delegate once per entry, and the delegate
                // forwards to the page.
                BindableLayout.SetItemTemplate(existingInfringementsLayout, new DataTemplate(existingInfringementTemplate.LoadDataTemplate));
                existingCheckLayout.Children.Add(existingInfringementsLayout);

                grid.Children.Add(existingCheckLayout);
                return grid;
            }

            /// <summary>
            /// Page resources take precedence over application resources with the same key. A key
            /// found in neither makes the indexer throw.
            /// </summary>
            private object FindResource(string key)
            {
                if (root.Resources.TryGetValue(key, out var value))
                {
                    return value;
                }

                return Microsoft.Maui.Controls.Application.Current.Resources[key];
            }
        }

        // A rule's earlier infringements, as the page lays them out (LoadExistingInfringementTemplate).
        private sealed class ExistingInfringementTemplate
        {
            internal IssueInfringementPage root;

            /// <summary>
            /// The layout for an existing infringement is defined on the page itself. This only
            /// forwards to it, so root must be set before the template is used.
            /// </summary>
            internal object LoadDataTemplate() => root.LoadExistingInfringementTemplate();
        }
    }
}
