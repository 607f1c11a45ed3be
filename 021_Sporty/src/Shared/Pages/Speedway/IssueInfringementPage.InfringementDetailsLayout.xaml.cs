/*
 * Builds the infringement entry form in code rather than markup. Each control is bound by property
 * name against the binding context the returned view inherits, so values move between the controls
 * and the page model without handlers here. Track and class rows pair a label that appears only
 * once a selection exists with a hidden picker, and taps on a row go to model commands. Check
 * options come from one helper that binds the box state and sends a fixed string to a shared model
 * command. The result is a single vertical stack.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Core;
using Sporty.Api.Speedway.Response;
using Sporty.Application.Services;
using GarmeRen.Helpers;
using GarmeRen.Models;
using Sporty.Shared.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class IssueInfringementPage : ContentPage
{
    private CancellationTokenSource? tapCancellationTokenSource;
    private bool isBusy;
    private IIssueInfringementService issueInfringementService;
    private IPageService pageService;

    private View CreateInfringementDetailsLayout()
    {
        // One converter instance serves every visibility binding below. It turns a non-null
        // selection into true, so each label shows only after a value is chosen.
        var isNotNullConverter = new IsNotNullConverter();

        var licenceView = new ContentView();
        // Rebinding the context narrows this view and anything placed in it to the Licence object
        // instead of the whole model.
        licenceView.SetBinding(BindingContextProperty, nameof(IssueInfringementPageModel.Licence));

        var backButton = new Button();
        backButton.SetBinding(Button.CommandProperty, nameof(IssueInfringementPageModel.BackCommand));

        var datePicker = new DatePicker();
        datePicker.SetBinding(DatePicker.DateProperty, nameof(IssueInfringementPageModel.Date));

        var trackLabel = new Label();
        // The dotted path walks through the selected track. While SelectedTrack is null it yields
        // no text, and the next binding hides the label too.
        trackLabel.SetBinding(Label.TextProperty, "SelectedTrack.Name");
        trackLabel.SetBinding(IsVisibleProperty, nameof(IssueInfringementPageModel.SelectedTrack), converter: isNotNullConverter);
        // The picker starts hidden and nothing in this method shows it. Its SelectedItem binding
        // carries the chosen track into SelectedTrack, which refreshes the label above.
        var trackPicker = new Picker { IsVisible = false };
        trackPicker.SetBinding(Picker.ItemsSourceProperty, nameof(IssueInfringementPageModel.Tracks));
        trackPicker.SetBinding(Picker.SelectedItemProperty, nameof(IssueInfringementPageModel.SelectedTrack));
        var trackLayout = new VerticalStackLayout { Children = { trackLabel, trackPicker } };
        // The recognizer sits on the whole stack, so a tap anywhere in the row invokes
        // TrackTappedCommand with no parameter.
        var trackTap = new TapGestureRecognizer();
        trackTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(IssueInfringementPageModel.TrackTappedCommand));
        trackLayout.GestureRecognizers.Add(trackTap);

        // Mirrors the track row, but the label reads the Text of the selected class.
        var classLabel = new Label();
        classLabel.SetBinding(Label.TextProperty, "SelectedClass.Text");
        classLabel.SetBinding(IsVisibleProperty, nameof(IssueInfringementPageModel.SelectedClass), converter: isNotNullConverter);
        var classPicker = new Picker { IsVisible = false };
        classPicker.SetBinding(Picker.ItemsSourceProperty, nameof(IssueInfringementPageModel.Classes));
        classPicker.SetBinding(Picker.SelectedItemProperty, nameof(IssueInfringementPageModel.SelectedClass));
        var classLayout = new VerticalStackLayout { Children = { classLabel, classPicker } };
        var classTap = new TapGestureRecognizer();
        classTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(IssueInfringementPageModel.ClassTappedCommand));
        classLayout.GestureRecognizers.Add(classTap);

        var vehicleNumberEntry = new Entry();
        vehicleNumberEntry.SetBinding(Entry.TextProperty, nameof(IssueInfringementPageModel.VehicleNumber));

        // For example, tapping the driver row calls CheckCommand with "driver". The model decides
        // which flag changes, and the box follows IsDriverPresent.
        var driverOption = CreateCheckOption("driver", nameof(IssueInfringementPageModel.IsDriverPresent));
        var driverRepOption = CreateCheckOption("driverrep", nameof(IssueInfringementPageModel.IsDriverRepPresent));

        var driverRepNameEntry = new Entry();
        driverRepNameEntry.SetBinding(Entry.TextProperty, nameof(IssueInfringementPageModel.DriverRepName));

        var descriptionEditor = new Editor();
        descriptionEditor.SetBinding(Editor.TextProperty, nameof(IssueInfringementPageModel.Description));

        var ruleNumberLabel = new Label();
        ruleNumberLabel.SetBinding(Label.TextProperty, "SelectedRule.RuleNumber");
        ruleNumberLabel.SetBinding(IsVisibleProperty, nameof(IssueInfringementPageModel.SelectedRule), converter: isNotNullConverter);
        // Unlike track and class, this row has no picker. Choosing a rule is left to the
        // OnRulePlaceholderTapped member, bound here as the tap command.
        var ruleLayout = new VerticalStackLayout { Children = { ruleNumberLabel } };
        var ruleTap = new TapGestureRecognizer();
        ruleTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(IssueInfringementPageModel.OnRulePlaceholderTapped));
        ruleLayout.GestureRecognizers.Add(ruleTap);

        var ruleView = new ContentView();
        ruleView.SetBinding(BindingContextProperty, nameof(IssueInfringementPageModel.SelectedRule));

        var briefDescriptionLabel = new Label();
        // These labels are siblings of ruleView, not its children. They therefore resolve against
        // the outer model and need the SelectedRule prefix.
        briefDescriptionLabel.SetBinding(Label.TextProperty, "SelectedRule.BriefDescription");
        briefDescriptionLabel.SetBinding(IsVisibleProperty, nameof(IssueInfringementPageModel.SelectedRule), converter: isNotNullConverter);

        var fixedPenaltyLabel = new Label();
        fixedPenaltyLabel.SetBinding(Label.TextProperty, "SelectedRule.FixedPenalty");
        fixedPenaltyLabel.SetBinding(IsVisibleProperty, nameof(IssueInfringementPageModel.SelectedRule), converter: isNotNullConverter);

        var volumeEntry = new Entry();
        volumeEntry.SetBinding(Entry.TextProperty, nameof(IssueInfringementPageModel.Volume));
        var soundRuleLayout = new VerticalStackLayout { Children = { volumeEntry } };
        // The volume row shows only while IsSoundRule is true, bound without a converter.
        soundRuleLayout.SetBinding(IsVisibleProperty, nameof(IssueInfringementPageModel.IsSoundRule));

        // Yes and No are separate options with distinct parameters. Whether they stay exclusive
        // depends on CheckCommand and the bound flags.
        var issuedOnTrackYesOption = CreateCheckOption("infringeChoice", nameof(IssueInfringementPageModel.IsIssuedOnTrackYes));
        var issuedOnTrackNoOption = CreateCheckOption("infringeChoice_no", nameof(IssueInfringementPageModel.IsIssuedOnTrackNo));
        var matterOfFactYesOption = CreateCheckOption("matteroffact", nameof(IssueInfringementPageModel.IsMatterOfFactYes));

        // The order of Children is the order on screen, top to bottom.
        return new VerticalStackLayout
        {
            Children =
            {
                licenceView,
                backButton,
                datePicker,
                trackLayout,
                classLayout,
                vehicleNumberEntry,
                driverOption,
                driverRepOption,
                driverRepNameEntry,
                descriptionEditor,
                ruleLayout,
                ruleView,
                briefDescriptionLabel,
                fixedPenaltyLabel,
                soundRuleLayout,
                issuedOnTrackYesOption,
                issuedOnTrackNoOption,
                matterOfFactYesOption
            }
        };
    }

    /// <summary>
    /// Being static, the helper touches no page fields. Both bindings it creates resolve against
    /// the context the option inherits once it is placed in the form.
    /// </summary>
    private static View CreateCheckOption(string commandParameter, string isCheckedPath)
    {
        var checkBox = new CheckBox();
        checkBox.SetBinding(CheckBox.IsCheckedProperty, isCheckedPath);

        var layout = new HorizontalStackLayout { Children = { checkBox } };
        // The parameter is assigned, not bound, so every tap on this row passes the same string.
        var tap = new TapGestureRecognizer { CommandParameter = commandParameter };
        tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(IssueInfringementPageModel.CheckCommand));
        layout.GestureRecognizers.Add(tap);

        return layout;
    }
}
