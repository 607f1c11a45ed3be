/*
 * Shows score options for one team and raises ScoreClicked when a button is pressed, sending that
 * button's text with the TeamId. TeamId, CanScore and ScoreSource are bindable so a page can set
 * them through bindings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GarmeRen.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ScoreOptionsTouch : ContentView
	{
		public ScoreOptionsTouch ()
		{
			InitializeComponent ();
		}

		public event EventHandler<ScoreEventArgs> ScoreClicked;

		public static readonly BindableProperty TeamIdProperty
			= BindableProperty.Create(nameof(TeamId), typeof(int), typeof(ScoreOptionsTouch), 0);

		public int TeamId
		{
			get => (int)GetValue(TeamIdProperty);
			set
			{
				// Equal values return early and raise no change notification, but XAML bindings
				// call SetValue directly and skip this setter.
				if (TeamId == value)
					return;
				SetValue(TeamIdProperty, value);
				OnPropertyChanged();
			}
		}

		public static readonly BindableProperty CanScoreProperty
			= BindableProperty.Create(nameof(CanScore), typeof(bool), typeof(ScoreOptionsTouch), false);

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

		/// <summary>
		/// The default list is created once and shared by every control that leaves ScoreSource
		/// unset.
		/// </summary>
		public static readonly BindableProperty ScoreSourceProperty =
			BindableProperty.Create(nameof(ScoreSource), typeof(IEnumerable), typeof(ScoreOptionsTouch), new List<object>());

		public IEnumerable ScoreSource
		{
			get => (IEnumerable) GetValue(ScoreSourceProperty);
			set
			{
				if (Equals(ScoreSource, value))
					return;
				SetValue(ScoreSourceProperty, value);
				OnPropertyChanged();
			}
		}


		private void Scored_OnClicked(object sender, EventArgs e)
		{
			// A sender that is not a Button gives a null team, but the event still fires.
			var team = (sender as Button)?.Text;
			ScoreClicked?.Invoke(sender, new ScoreEventArgs(team, this.TeamId));
		}
	}
}
