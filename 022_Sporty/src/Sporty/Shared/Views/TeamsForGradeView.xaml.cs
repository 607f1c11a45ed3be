/*
 * Shows the teams of one grade for a fixture and lets the user pick one. The view is its own
 * binding context, so its XAML reads Teams, TeamCount, Grade and TeamSelectedCommand directly.
 * Choosing a team runs the command, which pushes a TeamBuilderPage for that fixture, team and side
 * onto the navigation of the page passed in.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GarmeRen.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages.Officials;

namespace Sporty.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamsForGradeView : ContentView
    {
        private readonly int _fixtureId;
        private readonly IPage _page;
        private readonly TeamSide _side;
        private TeamDto[] _teams;
        private ICommand _teamSelectedCommand;
        private int _teamCount;
        public TeamDto[] Teams
        {
            get => _teams;
            set
            {
                // Equals on arrays compares references, so assigning a different array with
                // identical contents still raises the notification.
                if (Equals(_teams, value))
                {
                    return;
                }

                _teams = value;
                OnPropertyChanged();
            }
        }

        public TeamsForGradeView(string grade, int fixtureId, TeamDto[] teams, IPage page, TeamSide side)
        {
            _fixtureId = fixtureId;
            _page = page;
            _side = side;
            Grade = grade;
            Teams = teams;
            // TeamCount is taken once from this array, and later assignments to Teams leave it
            // unchanged; a null teams array throws here.
            TeamCount = teams.Length;
            InitializeComponent();
            BindingContext = this;
            // The command is created after BindingContext is set, so its setter's change
            // notification is what lets existing bindings see it.
            TeamSelectedCommand = new Command<TeamDto>(async x => await TeamSelectedAsync(x));
        }

        public ICommand TeamSelectedCommand
        {
            get => _teamSelectedCommand;
            set
            {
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
                if (_teamCount == value)
                {
                    return;
                }

                _teamCount = value;
                OnPropertyChanged();
            }
        }

        private async Task TeamSelectedAsync(TeamDto team)
        {
            // The team's Id is read here, so a null team argument would throw before navigation.
            await _page.Navigation.PushAsync(new TeamBuilderPage(_fixtureId, team.Id, false, _side));
        }
    }
}
