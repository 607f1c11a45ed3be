/*
 * A MAUI content view that exposes a team id, a scoring flag and a collection of score choices as
 * two-way bindable properties, and turns a tapped button into a ScoreClicked event. The button's
 * text becomes the score and is sent with the current TeamId, so a subscribing page learns which
 * team scored what.
 */
using Microsoft.Maui.Controls.Shapes;
using GarmeRen.Officials;
using System.Collections;

namespace Sporty.Shared.Views;
public partial class ScoreOptionsTouch : ContentView
{
    public static readonly BindableProperty TeamIdProperty = BindableProperty.Create(nameof(TeamId), typeof(int), typeof(ScoreOptionsTouch), 0, BindingMode.TwoWay);
    public static readonly BindableProperty CanScoreProperty = BindableProperty.Create(nameof(CanScore), typeof(bool), typeof(ScoreOptionsTouch), false, BindingMode.TwoWay);
    public static readonly BindableProperty ScoreSourceProperty = BindableProperty.Create(nameof(ScoreSource), typeof(IEnumerable), typeof(ScoreOptionsTouch), new List<object>(), BindingMode.TwoWay);
    public int TeamId
    {
        get => (int)GetValue(TeamIdProperty);
        set
        {
            // Returning early when the value is unchanged skips both SetValue and the extra change
            // notification.
            if (TeamId == value)
                return;

            SetValue(TeamIdProperty, value);
            OnPropertyChanged();
        }
    }
    public bool CanScore
    {
        get => (bool)GetValue(CanScoreProperty);
        set
        {
            if (CanScore == value)
                return;

            SetValue(CanScoreProperty, value);
            OnPropertyChanged();
        }
    }

    public IEnumerable ScoreSource
    {
        get => (IEnumerable)GetValue(ScoreSourceProperty);
        set
        {
            // For list types, Equals compares references, so a different collection holding the
            // same items is still stored.
            if (Equals(ScoreSource, value))
                return;

            SetValue(ScoreSourceProperty, value);
            OnPropertyChanged();
        }
    }
    public ScoreOptionsTouch()
	{
		InitializeComponent();
	}

    private void Scored_OnClicked(object sender, EventArgs e)
    {
        // If the sender is not a Button, the score is null, but the event still fires.
        var score = (sender as Button)?.Text;
        ScoreClicked?.Invoke(sender, new(score, TeamId));
    }

    /// <summary>
    /// Instance of the score part scored event that the content page is going to be able to subscribe to
    /// </summary>
    public event EventHandler<ScoreEventArgs> ScoreClicked;
}
