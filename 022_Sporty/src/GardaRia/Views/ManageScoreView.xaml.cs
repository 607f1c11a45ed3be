/*
 * A scoring panel for one team that exposes its team id, a flag and a list of existing points as
 * two-way bindable properties. The click and selection handlers turn user actions into events: a
 * scoring button raises ScoreClicked with the button's text and TeamId, and picking a listed Point
 * raises ExistingScoreClicked with that point's Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace GardaRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageScoreView : ContentView
    {
		/// <summary>
		/// The default is 0 until a binding or the setter supplies a team.
		/// </summary>
		public static readonly BindableProperty TeamIdProperty =
			BindableProperty.Create("TeamId", typeof(int), typeof(ManageScoreView), default(int), BindingMode.TwoWay);
		
        public static readonly BindableProperty CanScoreProperty =
			BindableProperty.Create("CanScore", typeof(bool), typeof(ManageScoreView), default(bool), BindingMode.TwoWay);
		
		/// <summary>
		/// The default List&lt;object&gt; is created once, so every view whose source is never set
		/// shares that one empty list.
		/// </summary>
		public static readonly BindableProperty ScoreSourceProperty =
            BindableProperty.Create("ScoreSource", typeof(IEnumerable), typeof(ManageScoreView), new List<object>(), BindingMode.TwoWay);


		public event EventHandler<ScoreEventArgs> ScoreClicked;
        public event EventHandler<ExistingScoreEventArgs> ExistingScoreClicked;

        public int TeamId
        {
            get => (int)GetValue(TeamIdProperty);
            set
            {
                // Returning early on an equal value avoids a redundant PropertyChanged
                // notification.
                if (TeamId == value)
                {
                    return;
                }

                SetValue(TeamIdProperty, value);
                OnPropertyChanged(nameof(TeamId));
            }
        }

        public bool CanScore
        {
            get => (bool)GetValue(CanScoreProperty);
            set
            {
                if (CanScore == value)
                {
                    return;
                }

                SetValue(CanScoreProperty, value);
                OnPropertyChanged(nameof(CanScore));
            }
        }


        public IEnumerable ScoreSource
        {
            get => (IEnumerable)GetValue(ScoreSourceProperty);
            set
            {
                // For a List<T>, Equals compares references, so a new list with identical items is
                // still stored.
                if (Equals(ScoreSource, value))
                {
                    return;
                }

                SetValue(ScoreSourceProperty, value);
                OnPropertyChanged(nameof(ScoreSource));
            }
        }

        public ManageScoreView()
        {
            InitializeComponent();
        }

        private void Scored_OnClicked(object sender, EventArgs e)
        {
            // The label is sent as is; it is null when the sender is not a Button.
            var buttonPressed = (sender as Button)?.Text;

            ScoreClicked?.Invoke(sender, new ScoreEventArgs(buttonPressed, TeamId));
        }

        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as Point;

            // Clearing the selection afterwards lets the same row be picked again, and the
            // resulting null selection is ignored by this check.
            if (item == null)
            {
                return;
            }

            ExistingScoreClicked?.Invoke(sender, new ExistingScoreEventArgs(item.Id));

            ((ListView)sender).SelectedItem = null;
        }
    }
}
