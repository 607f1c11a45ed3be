/*
 * Registers the bindable properties of a content view that shows a match score for confirmation:
 * each team's logo, name, organisation name and score, plus a checked state, a tie-breaker flag,
 * comment text, and commands for clicking and closing. Bindings set on these properties feed the
 * view. Properties created with TwoWay mode also write changes made in the view back to the bound
 * source.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
    public partial class ScoreSubmissionConfirmation :ContentView
    {
        /// <summary>
        /// The string given to Create is the name that bindings use to find the property, so it
        /// must match the property name. TwoWay lets a toggle in the view update the bound model.
        /// </summary>
        public static BindableProperty IsCheckedProperty =
                BindableProperty.Create("IsChecked", typeof(bool), typeof(ScoreSubmissionConfirmation), null,
                       BindingMode.TwoWay, null, null);

        public static BindableProperty IsTieBreakerProperty =
            BindableProperty.Create("IsTieBreaker", typeof(bool), typeof(ScoreSubmissionConfirmation), null,
                   BindingMode.TwoWay);

        /// <summary>
        /// The command properties use the default OneWay mode, so the view only reads the command
        /// that the binding source supplies.
        /// </summary>
        public static BindableProperty ClickCommandProperty =
            BindableProperty.Create("ClickCommand", typeof(ICommand), typeof(ScoreSubmissionConfirmation), null);

        public static BindableProperty CloseCommandProperty =
            BindableProperty.Create("CloseCommand", typeof(ICommand), typeof(ScoreSubmissionConfirmation), null);

        public static BindableProperty CommentProperty =
            BindableProperty.Create("Comment", typeof(string), typeof(ScoreSubmissionConfirmation), null,
                   BindingMode.TwoWay);


        public static BindableProperty TeamALogoProperty =
            BindableProperty.Create("TeamALogo", typeof(string), typeof(ScoreSubmissionConfirmation), null,
                   BindingMode.TwoWay);

        public static BindableProperty TeamANameProperty =
            BindableProperty.Create("TeamAName", typeof(string), typeof(ScoreSubmissionConfirmation), null,
                   BindingMode.TwoWay);

        /// <summary>
        /// Unlike the team names, organisation names use the default OneWay mode, so they are shown
        /// but not written back.
        /// </summary>
        public static BindableProperty TeamAOrgNameProperty =
            BindableProperty.Create("TeamAOrgName", typeof(string), typeof(ScoreSubmissionConfirmation), null);

        /// <summary>
        /// Scores are registered as int, so a bound source value has to convert to an int.
        /// </summary>
        public static BindableProperty TeamAScoreProperty =
            BindableProperty.Create("TeamAScore", typeof(int), typeof(ScoreSubmissionConfirmation), null,
                   BindingMode.TwoWay);


        public static BindableProperty TeamBLogoProperty =
           BindableProperty.Create("TeamBLogo", typeof(string), typeof(ScoreSubmissionConfirmation), null,
                  BindingMode.TwoWay);

        public static BindableProperty TeamBNameProperty =
            BindableProperty.Create("TeamBName", typeof(string), typeof(ScoreSubmissionConfirmation), null,
                   BindingMode.TwoWay);

        public static BindableProperty TeamBOrgNameProperty =
            BindableProperty.Create("TeamBOrgName", typeof(string), typeof(ScoreSubmissionConfirmation), null);

        public static BindableProperty TeamBScoreProperty =
            BindableProperty.Create("TeamBScore", typeof(int), typeof(ScoreSubmissionConfirmation), null,
                   BindingMode.TwoWay);
    }
}
