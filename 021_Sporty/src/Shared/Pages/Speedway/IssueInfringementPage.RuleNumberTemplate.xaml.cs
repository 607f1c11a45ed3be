/*
 * Builds the item template for the page's rule list: each rule shows its number in a padded label,
 * and tapping it sends that rule to the page view model's SelectedRuleCommand.
 */
using Sporty.Api.Speedway.Response;
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class IssueInfringementPage : ContentPage {
    private DataTemplate CreateRuleNumberTemplate() {
        return new DataTemplate(() => {
            var ruleLabel = new Label {
                Padding = new Thickness(10, 10, 0, 0)
            };
            ruleLabel.SetBinding(Label.TextProperty, nameof(InfringementRulesResponseRule.RuleNumber));

            var ruleTap = new TapGestureRecognizer();
            // The source is the page because each label's own binding context is the rule item,
            // which has no command.
            ruleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectedRuleCommand", source: this));
            // "." passes the tapped rule item itself.
            ruleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            ruleLabel.GestureRecognizers.Add(ruleTap);

            return ruleLabel;
        });
    }
}
