/*
 * Defines a view with three bindable properties that default to two-way binding: a team id, a
 * scoring flag and a source of score options. Its click handler turns the clicked button's text
 * into a ScoreClicked event that also carries the current TeamId.
 */
namespace Sporty.Shared.Views
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using GarmeRen.Officials;
  using Xamarin.Forms;
  using Xamarin.Forms.Xaml;

  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ScoreOptionsRugby
  {
    public static readonly BindableProperty TeamIdProperty = BindableProperty.Create(
        nameof(TeamId),
        typeof(int),
        typeof(ScoreOptionsRugby),
        0,
        BindingMode.TwoWay);

    public ScoreOptionsRugby()
    {
      InitializeComponent();
    }

    public int TeamId
    {
      get => (int)this.GetValue(TeamIdProperty);
      set
      {
        // Returning early on an unchanged value skips a redundant SetValue and a duplicate change
        // notification.
        if (this.TeamId == value)
        {
          return;
        }

        this.SetValue(TeamIdProperty, value);
        // With no argument, OnPropertyChanged takes the caller's member name, here "TeamId".
        this.OnPropertyChanged();
      }
    }

    public static readonly BindableProperty CanScoreProperty = BindableProperty.Create(
      nameof(CanScore),
      typeof(bool),
      typeof(ScoreOptionsRugby),
      false,
      BindingMode.TwoWay);

    public bool CanScore
    {
      get => (bool)this.GetValue(CanScoreProperty);
      set
      {
        if (this.CanScore == value)
        {
          return;
        }

        this.SetValue(CanScoreProperty, value);
        this.OnPropertyChanged();
      }
    }

    public static readonly BindableProperty ScoreSourceProperty = BindableProperty.Create(
      nameof(ScoreSource),
      typeof(IEnumerable),
      typeof(ScoreOptionsRugby),
      new List<object>(),
      BindingMode.TwoWay);

    public IEnumerable ScoreSource
    {
      get => (IEnumerable)this.GetValue(ScoreSourceProperty);
      set
      {
        // The static Equals copes with null on either side. Two distinct lists are compared by
        // reference, so a new list with the same items still counts as a change.
        if (Equals(ScoreSource, value))
        {
          return;
        }

        this.SetValue(ScoreSourceProperty, value);
        this.OnPropertyChanged();
      }
    }

    public event EventHandler<ScoreEventArgs> ScoreClicked;

    private void Scored_OnClicked(object sender, EventArgs e)
    {
     // If the sender is not a Button, score is null and the event is still raised.
     var score = (sender as Button)?.Text;

     // The button itself, not this view, is passed on as the event sender.
     this.ScoreClicked?.Invoke(sender, new ScoreEventArgs(score, this.TeamId));
    }
  }
}
