/*
 * Exposes a tab strip's state to its hosting page as bindable properties: a string naming the
 * active tab, which defaults to "Team", and four commands named Review, Team, Number and Lineup.
 * Every property is registered two-way, so a value set on the view flows back to the bound source.
 * The CLR setters ignore an unchanged value before storing it and raising a change notification,
 * but bindings write through SetValue directly and skip those setters.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SoftballTeamsNavigationTab : ContentView
    {
        /// <summary>
        /// The property name is a literal rather than nameof, so it must stay equal to the
        /// ActiveText property name for XAML lookups to resolve.
        /// </summary>
        public static readonly BindableProperty ActiveTextProperty = BindableProperty.Create("ActiveText", typeof(string), typeof(SoftballTeamsNavigationTab), defaultValue: "Team", defaultBindingMode: BindingMode.TwoWay);
        public string ActiveText
        {
            get { return (string)GetValue(ActiveTextProperty); }
            set
            {
                // string.Equals treats two nulls as equal, so assigning null when the value is
                // already null does nothing.
                if (string.Equals(ActiveText, value))
                {
                    return;
                }

                SetValue(ActiveTextProperty, value);
                OnPropertyChanged(nameof(ActiveText));
            }
        }

        /// <summary>
        /// Starts as null until a command is bound or assigned.
        /// </summary>
        public static readonly BindableProperty ReviewCommandProperty = BindableProperty.Create(nameof(ReviewCommand), typeof(ICommand), typeof(SoftballTeamsNavigationTab), null, BindingMode.TwoWay);
        public ICommand ReviewCommand
        {
            get { return (ICommand)GetValue(ReviewCommandProperty); }
            set
            {
                // The static object.Equals compares by reference unless the command type overrides
                // Equals, so assigning the same command instance again is skipped.
                if (Equals(ReviewCommand, value))
                {
                    return;
                }

                SetValue(ReviewCommandProperty, value);
                OnPropertyChanged(nameof(ReviewCommand));
            }
        }

        public static readonly BindableProperty TeamCommandProperty = BindableProperty.Create(nameof(TeamCommand), typeof(ICommand), typeof(SoftballTeamsNavigationTab), null, BindingMode.TwoWay);
        public ICommand TeamCommand
        {
            get { return (ICommand)GetValue(TeamCommandProperty); }
            set
            {
                if (Equals(TeamCommand, value))
                {
                    return;
                }

                SetValue(TeamCommandProperty, value);
                OnPropertyChanged(nameof(TeamCommand));
            }
        }

        public static readonly BindableProperty NumberCommandProperty = BindableProperty.Create(nameof(NumberCommand), typeof(ICommand), typeof(SoftballTeamsNavigationTab), null, BindingMode.TwoWay);
        public ICommand NumberCommand
        {
            get { return (ICommand)GetValue(NumberCommandProperty); }
            set
            {
                if (Equals(NumberCommand, value))
                {
                    return;
                }

                SetValue(NumberCommandProperty, value);
                OnPropertyChanged(nameof(NumberCommand));
            }
        }

        public static readonly BindableProperty LineupCommandProperty = BindableProperty.Create(nameof(LineupCommand), typeof(ICommand), typeof(SoftballTeamsNavigationTab), null, BindingMode.TwoWay);
        public ICommand LineupCommand
        {
            get { return (ICommand)GetValue(LineupCommandProperty); }
            set
            {
                if (Equals(LineupCommand, value))
                {
                    return;
                }

                SetValue(LineupCommandProperty, value);
                OnPropertyChanged(nameof(LineupCommand));
            }
        }

        public SoftballTeamsNavigationTab()
        {
            // Builds the child views from the paired XAML, which the XamlCompilation attribute
            // compiles at build time. The static bindable properties above are already registered
            // before this runs.
            InitializeComponent();
        }
    }
}
