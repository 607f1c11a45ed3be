/*
 * Holds ViewMeetHistoryPage's constructors for a licence view type, one of which also takes a
 * selected club. It also holds a cell template that shows a warning icon only for meets whose
 * HasIssues is true.
 */
using CommunityToolkit.Maui.Converters;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen;
using GarmeRen.Enums;
using Sporty.Shared.Enums;
using Sporty.Shared.Managers;
using Sporty.Shared.Utils;

namespace Sporty.Shared.Pages.Speedway;

public partial class ViewMeetHistoryPage
{

    private BetterLabel _noMeetHistoryLabel;

    private readonly LicenceViewType _licenceViewType;

    private LicenceLevel _selectedLevel;

    private readonly Organisation? _selectedMotorcycleClub;

    /// <summary>
    /// Chains to the other constructor, so Init runs while _selectedMotorcycleClub is still null
    /// and the club is assigned only afterwards.
    /// </summary>
    public ViewMeetHistoryPage(LicenceViewType licenceViewType, Organisation selectedMotorcycleClub) : this(licenceViewType)
    {
        _selectedMotorcycleClub = selectedMotorcycleClub;
    }

    public ViewMeetHistoryPage(LicenceViewType licenceViewType)
    {
        _licenceViewType = licenceViewType;
        SetHasNavigationBar(false);
        // Created from the same view type before Init runs.
        ContactManager = new ContactManager(licenceViewType);
        Init();
    }

    private static DataTemplate CreateHasIssuesTemplate()
    {
        return new DataTemplate(() =>
        {
            var issueLabel = new Label
            {
                TextColor = Colors.Orange,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            // The font comes from the application resource key "FontAwesomeSolid"; the
            // ResourceDictionary indexer throws if that key is missing.
            issueLabel.SetValue(Label.FontFamilyProperty, Microsoft.Maui.Controls.Application.Current.Resources["FontAwesomeSolid"]);
            issueLabel.Text = "\uF071";

            var issueStack = new StackLayout
            {
                Children = { issueLabel }
            };
            // Binds to HasIssues on each row's binding context, hiding the icon for meets without
            // issues.
            issueStack.SetBinding(VisualElement.IsVisibleProperty, nameof(LicenceMeetsResponseMeet.HasIssues));
            return issueStack;
        });
    }
}
