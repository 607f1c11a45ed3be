/*
 * Provides a rugby scoring control that holds a team id, a scoring flag and a bindable item
 * source, and raises ScoreClicked from Scored_OnClicked. The event carries the pressed button's
 * text together with the current TeamId.
 */
using GarmeRen.Officials;

namespace Sporty.Shared.Views;

public partial class ScoreOptionsRugby
{
    public static readonly BindableProperty TeamIdProperty = BindableProperty.Create(nameof(TeamId), typeof(int), typeof(ScoreOptionsRugby), 0);

    public static readonly BindableProperty CanScoreProperty = BindableProperty.Create(nameof(CanScore), typeof(bool), typeof(ScoreOptionsRugby), false);
    /// <summary>
    /// Defaults to an empty list, so readers get an empty sequence rather than null until a source
    /// is bound.
    /// </summary>
    public static readonly BindableProperty ScoreSourceProperty = BindableProperty.Create(nameof(ScoreSource), typeof(System.Collections.IEnumerable), typeof(ScoreOptionsRugby), new List<object>());

    public int TeamId
    {
        get => (int)GetValue(TeamIdProperty);
        set
        {
            if (TeamId == value) return;
            SetValue(TeamIdProperty, value);
            OnPropertyChanged();
        }
    }

    public bool CanScore
    {
        get => (bool)GetValue(CanScoreProperty);
        set
        {
            if (CanScore == value) return;
            SetValue(CanScoreProperty, value);
            OnPropertyChanged();
        }
    }

    public System.Collections.IEnumerable ScoreSource
    {
        get => (System.Collections.IEnumerable)GetValue(ScoreSourceProperty);
        set
        {
            // For collections that don't override Equals this is a reference check, so assigning
            // the same instance again is ignored.
            if (Equals(ScoreSource, value)) return;
            SetValue(ScoreSourceProperty, value);
            OnPropertyChanged();
        }
    }

    public event EventHandler<ScoreEventArgs> ScoreClicked;

    public ScoreOptionsRugby()
	{
		InitializeComponent();
	}

    private void Scored_OnClicked(object sender, EventArgs e)
    {
        // A sender that isn't a Button gives a null score, and the event is still raised.
        var score = (sender as Button)?.Text;
        ScoreClicked?.Invoke(sender, new ScoreEventArgs(score, TeamId));
    }
}
