/*
 * Shows a confirmation panel for a score between two teams: logos, names, org names, scores, an
 * optional comment and two toggles (checked and tie-breaker). Most values are bindable properties
 * whose setters skip equal values, store through SetValue and then raise PropertyChanged. The view
 * listens to its own PropertyChanged so that the first time it is made visible, and only if custom
 * ads are enabled, a LeaderAdvert is appended to MainStack once. SportType and ShowComment are
 * plain field-backed properties, and SportType changes also notify the derived IsSoftball and
 * IsTouch flags.
 */
using System.ComponentModel;
using System.Windows.Input;
using GarmeRen;
using GarmeRen.General;
using Sporty.Maui.Views.Ads;

namespace Sporty.Shared.Views;


[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ScoreSubmissionConfirmation : ContentView
{
    /// <summary>
    /// TwoWay by default so a toggle made through CheckCommand flows back to the bound source
    /// without the XAML asking for it.
    /// </summary>
    public static BindableProperty IsCheckedProperty =
        BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);
    
    public static BindableProperty IsTieBreakerProperty =
        BindableProperty.Create(nameof(IsTieBreaker), typeof(bool), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);

    public static BindableProperty ClickCommandProperty =
        BindableProperty.Create(nameof(ClickCommand), typeof(ICommand), typeof(ScoreSubmissionConfirmation));

    public static BindableProperty CloseCommandProperty =
        BindableProperty.Create(nameof(CloseCommand), typeof(ICommand), typeof(ScoreSubmissionConfirmation));

    public static BindableProperty CommentProperty =
        BindableProperty.Create(nameof(Comment), typeof(string), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);

    public static BindableProperty TeamALogoProperty =
        BindableProperty.Create(nameof(TeamALogo), typeof(string), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);

    public static BindableProperty TeamANameProperty =
        BindableProperty.Create(nameof(TeamAName), typeof(string), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// The org-name properties use the default binding mode, so unlike the names and logos they do
    /// not push values back to their source.
    /// </summary>
    public static BindableProperty TeamAOrgNameProperty =
        BindableProperty.Create(nameof(TeamAOrgName), typeof(string), typeof(ScoreSubmissionConfirmation));

    public static BindableProperty TeamAScoreProperty =
        BindableProperty.Create(nameof(TeamAScore), typeof(int), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);

    public static BindableProperty TeamBLogoProperty =
        BindableProperty.Create(nameof(TeamBLogo), typeof(string), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);

    public static BindableProperty TeamBNameProperty =
        BindableProperty.Create(nameof(TeamBName), typeof(string), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);

    public static BindableProperty TeamBOrgNameProperty =
        BindableProperty.Create(nameof(TeamBOrgName), typeof(string), typeof(ScoreSubmissionConfirmation));

    public static BindableProperty TeamBScoreProperty =
        BindableProperty.Create(nameof(TeamBScore), typeof(int), typeof(ScoreSubmissionConfirmation), defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// Guards against adding a second advert when IsVisible flips true again later.
    /// </summary>
    private bool _adInitialized;
    private SportType? _sportType;
    /// <summary>
    /// Starts true, so the comment area is shown unless a caller turns it off.
    /// </summary>
    private bool _showComment = true;

    public ScoreSubmissionConfirmation()
    {
        InitializeComponent();
        // Every property change on this view, not just visibility, reaches the handler, which
        // filters by name.
        PropertyChanged += OnPropertyChanged;
    }

    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Acts only on a change of IsVisible to true; a view that is visible from creation and
        // never toggled gets no advert.
        if (e.PropertyName != nameof(IsVisible) || !IsVisible || _adInitialized)
            return;

        // Returns without setting the flag, so the setting is checked again each time the view is
        // shown.
        if (!AppSettings.HasCustomAds)
            return;
           
        // Appended after the XAML content of MainStack, with a 10-unit top margin to separate it.
        MainStack.Children.Add(new LeaderAdvert
        {
            Margin = new Thickness(0, 10, 0, 0)
        });

        _adInitialized = true;
    }

    public ICommand CheckCommand
    {
        get
        {
            // A new Command is built on each read; the parameter "TieBreaker" toggles IsTieBreaker
            // and any other value, including null, toggles IsChecked.
            return new Command<string>(str =>
            {
                if (str == "TieBreaker")
                    IsTieBreaker = !IsTieBreaker;
                else
                    IsChecked = !IsChecked;
            });
        }
    }

    public ICommand ClickCommand
    {
        get => (ICommand)GetValue(ClickCommandProperty);
        set
        {
            // Assigning the same command instance again does nothing.
            if (Equals(ClickCommand, value))
                return;
            SetValue(ClickCommandProperty, value);
            OnPropertyChanged();
        }
    }

    public ICommand CloseCommand
    {
        get => (ICommand)GetValue(CloseCommandProperty);
        set
        {
            if (Equals(CloseCommand, value))
                return;
            SetValue(CloseCommandProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Both flags are false when SportType is null.
    /// </summary>
    public bool IsSoftball => SportType is GarmeRen.General.SportType.Softball or GarmeRen.General.SportType.ModifiedSoftball;

    public bool IsTouch => SportType is GarmeRen.General.SportType.Touch or GarmeRen.General.SportType.SportyTouch;

    public bool IsTieBreaker
    {
        get => (bool)GetValue(IsTieBreakerProperty);
        set
        {
            if (IsTieBreaker == value)
                return;
            SetValue(IsTieBreakerProperty, value);
            // Raising CheckCommand makes bindings re-read it and pick up a fresh command instance
            // before IsTieBreaker is announced.
            OnPropertyChanged(nameof(CheckCommand));
            OnPropertyChanged(nameof(IsTieBreaker));
        }
    }
    
    public bool IsChecked
    {
        get => (bool)GetValue(IsCheckedProperty);
        set
        {
            if (IsChecked == value)
                return;
            SetValue(IsCheckedProperty, value);
            // Same ordering as IsTieBreaker: CheckCommand first, then the value itself.
            OnPropertyChanged(nameof(CheckCommand));
            OnPropertyChanged(nameof(IsChecked));
        }
    }
    
    /// <summary>
    /// Field-backed rather than bindable, so it must be set from code or as a binding source, not
    /// as a XAML binding target.
    /// </summary>
    public SportType? SportType
    {
        get => _sportType;
        set
        {
            if (Equals(_sportType, value))
                return;
            _sportType = value;
            // IsSoftball and IsTouch are computed from this value, so they are announced here;
            // otherwise their bindings would stay stale.
            OnPropertyChanged(nameof(IsSoftball));
            OnPropertyChanged(nameof(IsTouch));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Field-backed like SportType; the notification is the only way bindings learn of a change.
    /// </summary>
    public bool ShowComment
    {
        get => _showComment;
        set
        {
            if (_showComment == value)
                return;
            _showComment = value;
            OnPropertyChanged();
        }
    }

    public string Comment
    {
        get => (string)GetValue(CommentProperty);
        set
        {
            // Ordinal comparison treats two nulls as equal, so setting null over null is a no-op,
            // while "a" and "A" count as different.
            if (string.Equals(Comment, value, StringComparison.Ordinal))
                return;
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
                return;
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
                return;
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
                return;
            SetValue(TeamAOrgNameProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Defaults to 0 until bound; equal values are skipped just like the string properties.
    /// </summary>
    public int TeamAScore
    {
        get => (int)GetValue(TeamAScoreProperty);
        set
        {
            if (TeamAScore == value)
                return;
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
                return;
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
                return;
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
                return;
            SetValue(TeamBOrgNameProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Mirrors TeamAScore for the second team.
    /// </summary>
    public int TeamBScore
    {
        get => (int)GetValue(TeamBScoreProperty);
        set
        {
            if (TeamBScore == value)
                return;
            SetValue(TeamBScoreProperty, value);
            OnPropertyChanged();
        }
    }
}
