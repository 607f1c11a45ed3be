/*
 * Shows one grade's teams in a view that is its own binding context, and opens a team builder page
 * for whichever team the user picks. The constructor stores the fixture, side and teams, builds
 * the selection command, then gets the navigation service from the service locator.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls.Xaml;
using GarmeRen.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using ServiceLocator = CommonServiceLocator.ServiceLocator;

namespace Sporty.Shared.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TeamsForGradeView : ContentView
{
    private readonly int _fixtureId;
    private readonly TeamSide _side;
    private readonly INavigationService _navigationService;
    private TeamDto[] _teams;
    private ICommand _teamSelectedCommand;
    private int _teamCount;
        
    public TeamsForGradeView(
        string grade,
        int fixtureId,
        TeamDto[] teams,
        TeamSide side)
    {
        _fixtureId = fixtureId;
        _side = side;
        Grade = grade;
        Teams = teams;
        // The count comes from the array length, so three teams give 3; a null array throws here.
        TeamCount = teams.Length;
        InitializeComponent();
        BindingContext = this;

        // Setting the command after BindingContext raises a change notification that existing
        // bindings pick up.
        TeamSelectedCommand = new RelayCommand<TeamDto>(async x => await TeamSelectedAsync(x));
        _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
    }
        
    private async Task TeamSelectedAsync(TeamDto team)
    {
        // The builder page gets this view's fixture and side, plus the chosen team's Id.
        var page = new TeamBuilderPage(_fixtureId, team.Id, false, _side);
        await _navigationService.PushAsync(page, false, true);
    }

    public ICommand TeamSelectedCommand
    {
        get => _teamSelectedCommand;
        set
        {
            // Assigning the same command again skips the change notification.
            if (Equals(_teamSelectedCommand, value))
            {
                return;
            }

            _teamSelectedCommand = value;
            OnPropertyChanged();
        }
    }

    public string Grade { get; }
    public int TeamCount
    {
        get => _teamCount;
        set
        {
            if (_teamCount == value) return;
            _teamCount = value;
            OnPropertyChanged();
        }
    }
        
    public TeamDto[] Teams
    {
        get => _teams;
        set
        {
            if (Equals(_teams, value))
            {
                return;
            }

            _teams = value;
            OnPropertyChanged();
        }
    }
}
