/*
 * A Xamarin.Forms view that displays two teams' names, organisation names, logos and scores
 * alongside a comment, two toggleable flags, and close and click commands supplied by its host.
 * Apart from SportType, each value is stored in a bindable property and read or written through
 * GetValue and SetValue. SportType is kept in a plain field, and changing it also raises change
 * notifications for the derived IsSoftball and IsTouch flags. Every setter returns early when the
 * new value equals the current one, so assigning an unchanged value raises no notification.
 */
using System;
using System.Windows.Input;
using GarmeRen.General;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreSubmissionConfirmation : ContentView
    {
        public ScoreSubmissionConfirmation()
        {
            // Loads the view's XAML layout so that its controls exist before any of the properties
            // below are bound.
            InitializeComponent();
        }

        public ICommand CheckCommand
        {
            // A new Command is built on every read. The "TieBreaker" parameter toggles
            // IsTieBreaker, and any other string, including null, toggles IsChecked. A tap
            // therefore flips a flag from false to true and the next tap flips it back.
            get => new Command<string>((str) =>
            {
                switch (str)
                {
                    case "TieBreaker":
                        IsTieBreaker = !IsTieBreaker;
                        break;
                    default:
                        IsChecked = !IsChecked;
                        break;
                }
            });
        }

        public ICommand ClickCommand
        {
            get => (ICommand)GetValue(ClickCommandProperty);
            set
            {
                // Equals here compares the current and incoming command objects, so setting the
                // same instance again skips SetValue and the notification.
                if (Equals(ClickCommand, value))
                {
                    return;
                }

                SetValue(ClickCommandProperty, value);
                // With no argument, the caller's member name is used, so this raises the
                // notification for ClickCommand.
                OnPropertyChanged();
            }
        }

        public ICommand CloseCommand
        {
            get => (ICommand)GetValue(CloseCommandProperty);
            set
            {
                if (Equals(CloseCommand, value))
                {
                    return;
                }

                SetValue(CloseCommandProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// SportType is nullable, so while it is null both IsSoftball and IsTouch are false.
        /// </summary>
        public bool IsSoftball => SportType == GarmeRen.General.SportType.Softball;

        public bool IsTouch => SportType == GarmeRen.General.SportType.TouchFootball;

        public bool IsTieBreaker
        {
            get => (bool)GetValue(IsTieBreakerProperty);
            set
            {
                if (IsTieBreaker == value)
                {
                    return;
                }

                SetValue(IsTieBreakerProperty, value);
                // Raising a notification for CheckCommand makes bound controls read the getter
                // again, which gives them a fresh command instance.
                OnPropertyChanged(nameof(CheckCommand));
                OnPropertyChanged();
            }
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set
            {
                if (IsChecked == value)
                {
                    return;
                }

                SetValue(IsCheckedProperty, value);
                OnPropertyChanged(nameof(CheckCommand));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain field rather than a bindable property, so it cannot be the target of a binding
        /// and is only changed through the setter below.
        /// </summary>
        private SportType? sportType;

        public SportType? SportType
        {
            get => sportType;
            set
            {
                // Nullable.Equals treats two nulls as equal, so assigning null when the value is
                // already null is a no-op.
                if (Nullable.Equals(sportType, value))
                {
                    return;
                }

                sportType = value;
                // IsSoftball and IsTouch are computed from SportType and have no setters, so their
                // notifications are raised here.
                OnPropertyChanged(nameof(IsSoftball));
                OnPropertyChanged(nameof(IsTouch));
                OnPropertyChanged();
            }
        }

        public string Comment
        {
            get => (string)GetValue(CommentProperty);
            set
            {
                // The ordinal comparison is case-sensitive, so changing only the case, for example
                // "good game" to "Good game", still stores the new text and notifies.
                if (string.Equals(Comment, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(CommentProperty, value);
                OnPropertyChanged();
            }
        }

        public string TeamALogo
        {
            get => (string)GetValue(TeamALogoProperty);
            set
            {
                if (string.Equals(TeamALogo, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TeamALogoProperty, value);
                OnPropertyChanged();
            }
        }

        public string TeamAName
        {
            get => (string)GetValue(TeamANameProperty);
            set
            {
                if (string.Equals(TeamAName, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TeamANameProperty, value);
                OnPropertyChanged();
            }
        }

        public string TeamAOrgName
        {
            get => (string)GetValue(TeamAOrgNameProperty);
            set
            {
                if (string.Equals(TeamAOrgName, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TeamAOrgNameProperty, value);
                OnPropertyChanged();
            }
        }

        public int TeamAScore
        {
            get => (int)GetValue(TeamAScoreProperty);
            set
            {
                // The score is stored as given, and no range check is made here, so a negative
                // score would also be stored.
                if (TeamAScore == value)
                {
                    return;
                }

                SetValue(TeamAScoreProperty, value);
                OnPropertyChanged();
            }
        }

        public string TeamBLogo
        {
            get => (string)GetValue(TeamBLogoProperty);
            set
            {
                if (string.Equals(TeamBLogo, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TeamBLogoProperty, value);
                OnPropertyChanged();
            }
        }

        public string TeamBName
        {
            get => (string)GetValue(TeamBNameProperty);
            set
            {
                if (string.Equals(TeamBName, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TeamBNameProperty, value);
                OnPropertyChanged();
            }
        }

        public string TeamBOrgName
        {
            get => (string)GetValue(TeamBOrgNameProperty);
            set
            {
                if (string.Equals(TeamBOrgName, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TeamBOrgNameProperty, value);
                OnPropertyChanged();
            }
        }

        public int TeamBScore
        {
            get => (int)GetValue(TeamBScoreProperty);
            set
            {
                // Works like TeamAScore: an equal value returns before SetValue, so bindings are
                // only refreshed when the score really changes.
                if (TeamBScore == value)
                {
                    return;
                }

                SetValue(TeamBScoreProperty, value);
                OnPropertyChanged();
            }
        }
    }
}
