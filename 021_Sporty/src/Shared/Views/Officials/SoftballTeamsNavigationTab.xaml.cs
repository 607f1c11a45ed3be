using System.Windows.Input;

namespace Sporty.Shared.Views.Officials;

/// <summary>
/// A navigation tab control used for softball team details, team numbers, lineups and reviews. 
/// </summary>
public partial class SoftballTeamsNavigationTab : ContentView
{
    /// <summary>
    /// Represents the bindable property for the active text of the navigation tab.
    /// </summary>
    public static readonly BindableProperty ActiveTextProperty = BindableProperty.Create(
        nameof(ActiveText), typeof(string), typeof(SoftballTeamsNavigationTab), "Team", BindingMode.OneWay);
    
    /// <summary>
    /// Gets or sets the text of the active navigation tab.
    /// </summary>
    public string ActiveText
    {
        // ActiveText drives the highlight: each tab's DataTrigger compares it to "Team", "Number",
        // "Lineup" or "Review", so any other value, including null, highlights no tab. The default
        // "Team" highlights the first tab until a value is bound.
        get => (string)GetValue(ActiveTextProperty);
        set
        {
            // The comparison is ordinal, so "team" differs from "Team" and would leave every tab
            // unhighlighted.
            if (string.Equals(ActiveText, value, StringComparison.Ordinal)) return;
            SetValue(ActiveTextProperty, value);
            // The property is bindable, and property changes are already raised through SetValue.
            // Bindings and the XAML triggers never call this setter, so this guard and extra
            // notification apply only to direct assignments from code.
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Represents the bindable property for the review command of the navigation tab.
    /// </summary>
    public static readonly BindableProperty ReviewCommandProperty = BindableProperty.Create(
        nameof(ReviewCommand), typeof(ICommand), typeof(SoftballTeamsNavigationTab), null, BindingMode.OneWay);
    
    /// <summary>
    /// Gets or sets the command associated with the review tab of the navigation control.
    /// </summary>
    public ICommand ReviewCommand
    {
        // A null command makes the review tab's tap do nothing; the tab still highlights from
        // ActiveText alone.
        get => (ICommand)GetValue(ReviewCommandProperty);
        set
        {
            // Equals on commands compares references unless the command type overrides Equals, so
            // a new but equivalent command instance is still stored.
            if (Equals(ReviewCommand, value)) return;
            SetValue(ReviewCommandProperty, value);
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Represents the bindable property for the team command of the navigation tab.
    /// </summary>
    public static readonly BindableProperty TeamCommandProperty = BindableProperty.Create(
        nameof(TeamCommand), typeof(ICommand), typeof(SoftballTeamsNavigationTab), null, BindingMode.OneWay);
    
    /// <summary>
    /// Gets or sets the command associated with the team tab of the navigation control.
    /// </summary>
    public ICommand TeamCommand
    {
        // Tapping the team tab only runs this command; the control never changes ActiveText
        // itself, so the bound source must update it to move the highlight.
        get => (ICommand)GetValue(TeamCommandProperty);
        set
        {
            if (Equals(TeamCommand, value)) return;
            SetValue(TeamCommandProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Represents the bindable property for the number command of the navigation tab.
    /// </summary>
    public static readonly BindableProperty NumberCommandProperty = BindableProperty.Create(
        nameof(NumberCommand), typeof(ICommand), typeof(SoftballTeamsNavigationTab), null,
        BindingMode.OneWay);

    /// <summary>
    /// Gets or sets the command associated with the number tab of the navigation control.
    /// </summary>
    public ICommand NumberCommand
    {
        get => (ICommand)GetValue(NumberCommandProperty);
        set
        {
            if (Equals(NumberCommand, value)) return;
            SetValue(NumberCommandProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Represents the bindable property for the lineup command of the navigation tab.
    /// </summary>
    public static readonly BindableProperty LineupCommandProperty = BindableProperty.Create(
        nameof(LineupCommand), typeof(ICommand), typeof(SoftballTeamsNavigationTab), null,
        BindingMode.OneWay);

    /// <summary>
    /// Gets or sets the command associated with the lineup tab of the navigation control.
    /// </summary>
    public ICommand LineupCommand
    {
        get => (ICommand)GetValue(LineupCommandProperty);
        set
        {
            if (Equals(LineupCommand, value)) return;
            SetValue(LineupCommandProperty, value);
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Initializes a new instance of the SoftballTeamsNavigationTab class and sets up its components.
    /// </summary>
    public SoftballTeamsNavigationTab()
    {
        // The XAML bindings resolve against this control through x:Reference View, so they do not
        // depend on the BindingContext.
        InitializeComponent();
    }
}
