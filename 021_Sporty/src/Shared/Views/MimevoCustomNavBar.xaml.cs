/*
 * A reusable navigation bar whose title, text colour, right-item icon and visibility, and back and
 * menu commands are exposed as bindable properties. Each property's setter returns early when the
 * new value equals the current one, then calls SetValue and raises OnPropertyChanged. The two
 * command properties also have change callbacks that copy the new command onto the
 * BackGestureRecognizer and MenuTap elements created by InitializeComponent, so a tap runs
 * whatever command the host supplied.
 */
using System.Windows.Input;

namespace Sporty.Shared.Views;

public partial class MimevoCustomNavBar : ContentView
{
    public static BindableProperty RightItemIconProperty = BindableProperty
            .Create("RightItemIcon", typeof(string),
            typeof(MimevoCustomNavBar),
            "\uf142",
            BindingMode.OneWay);

    public string RightItemIcon
    {
        get => (string)GetValue(RightItemIconProperty);
        set
        {
            // Ordinal comparison: an identical string leaves the property untouched and raises no
            // notification.
            if (string.Equals(RightItemIcon, value, StringComparison.Ordinal))
                return;
            SetValue(RightItemIconProperty, value);
            OnPropertyChanged(nameof(RightItemIcon));
        }
    }



    public static BindableProperty TextColourProperty = BindableProperty
            .Create(nameof(TextColour), typeof(Color),
            typeof(MimevoCustomNavBar),
            Colors.White,
            BindingMode.OneWay);

    public Color TextColour
    {
        get => (Color)GetValue(TextColourProperty);
        set
        {
            if (object.Equals(TextColour, value))
                return;
            SetValue(TextColourProperty, value);
            OnPropertyChanged(nameof(TextColour));
        }
    }

    /// <summary>
    /// Has no default, so BackCommand stays null and the gesture recognizer has no command until
    /// one is assigned.
    /// </summary>
    public static BindableProperty BackCommandProperty =
            BindableProperty.Create(nameof(BackCommand),
            typeof(ICommand), typeof(MimevoCustomNavBar),
            propertyChanged: BackCommandChanged);

    public ICommand BackCommand
    {
        get => (ICommand)GetValue(BackCommandProperty);
        set
        {
            if (object.Equals(BackCommand, value))
                return;
            SetValue(BackCommandProperty, value);
            OnPropertyChanged(nameof(BackCommand));
        }
    }

    public static BindableProperty HasRightItemProperty =
            BindableProperty.Create(nameof(HasRightItem),
            typeof(bool), typeof(MimevoCustomNavBar),
            false);

    public bool HasRightItem
    {
        get => (bool)GetValue(HasRightItemProperty);
        set
        {
            if (HasRightItem == value)
                return;
            SetValue(HasRightItemProperty, value);
            OnPropertyChanged(nameof(HasRightItem));
        }
    }

    public static BindableProperty MenuCommandProperty =
            BindableProperty.Create(nameof(MenuCommand),
            typeof(ICommand), typeof(MimevoCustomNavBar),
            propertyChanged: MenuCommandChanged);

    public ICommand MenuCommand
    {
        get => (ICommand)GetValue(MenuCommandProperty);
        set
        {
            if (object.Equals(MenuCommand, value))
                return;
            SetValue(MenuCommandProperty, value);
            OnPropertyChanged(nameof(MenuCommand));
        }
    }

    /// <summary>
    /// Defaults to an empty string rather than null, so a fresh bar's title starts out as "".
    /// </summary>
    public static BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title),
            typeof(string), typeof(MimevoCustomNavBar),
            string.Empty);

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            if (string.Equals(Title, value, StringComparison.Ordinal))
                return;
            SetValue(TitleProperty, value);
            OnPropertyChanged(nameof(Title));
        }
    }

    /// <summary>
    /// Builds the XAML tree, which creates the BackGestureRecognizer and MenuTap elements that the
    /// command callbacks assign to.
    /// </summary>
    public MimevoCustomNavBar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs on every value change, including changes made through a binding, which skips the CLR
    /// setter. A null or non-ICommand value is ignored, so the recognizer keeps its previous
    /// command.
    /// </summary>
    static void BackCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var navBar = bindable as MimevoCustomNavBar;
        if (navBar is not null)
        {
            var cmd = newvalue as ICommand;
            if (cmd is not null)
            {
                navBar.BackGestureRecognizer.Command = cmd;
            }
        }
    }
    /// <summary>
    /// Mirrors BackCommandChanged for MenuTap; clearing MenuCommand to null likewise leaves the old
    /// command attached.
    /// </summary>
    static void MenuCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var navBar = bindable as MimevoCustomNavBar;
        if (navBar is not null)
        {
            var cmd = newvalue as ICommand;
            if (cmd is not null)
            {
                navBar.MenuTap.Command = cmd;
            }
        }
    }
}
