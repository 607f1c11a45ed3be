/*
 * Sets up a Xamarin.Forms content page whose layout is built from XAML compiled at build time, and
 * the constructor does nothing beyond that setup.
 */
using System;
using GarmeRen.Officials.MatchCommands.ScoreCommands;
using GarmeRen.Officials.MatchCommands.TimeCommands;
using GarmeRen.Officials.Models.Game;
using GarmeRen.Officials.Models.Player;
using GarmeRen.Officials.Models.Sports.RugbyLeague;
using GarmeRen.Officials.Models.Team;
using Sporty.Shared.Enums.Officials;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DateTime = System.DateTime;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreRugbyLeagueGamePage : ContentPage, IPage
    {
        public ScoreRugbyLeagueGamePage()
        {
            // Builds the controls declared in the XAML, so named elements stay null until this
            // call has run.
            InitializeComponent();
        }
    }
}
