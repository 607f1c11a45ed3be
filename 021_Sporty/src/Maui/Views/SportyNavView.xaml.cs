/*
 * A navigation-bar view whose title, text colour, right-item visibility and icon, and back and
 * menu commands are bindable properties, so a page can configure it from XAML bindings. Each CLR
 * property wraps GetValue and SetValue on its static BindableProperty. Its setter returns early
 * when the value is unchanged; otherwise it stores the value and raises a property-changed
 * notification. The two command properties also have change callbacks that copy the new command
 * onto the BackGestureRecognizer and MenuTap gesture recognizers, so tapping those elements runs
 * the most recently assigned non-null command.
 */
using System.Windows.Input;

namespace Sporty.Maui.Views;

public partial class SportyNavView : ContentView
{
    #region Properties
    /// <summary>
    /// Defaults to white. TwoWay means a binding on this property also pushes values set on the
    /// view back to the binding source.
    /// </summary>
    public static BindableProperty TextColourProperty = BindableProperty.Create(
    nameof(TextColour),
    typeof(Color),
    typeof(SportyNavView),
    Colors.White,
    BindingMode.TwoWay);

    /// <summary>
    /// BackCommandChanged runs whenever the stored value changes, whether through the setter or
    /// through a binding. The default is null.
    /// </summary>
    public static BindableProperty BackCommandProperty =
            BindableProperty.Create(nameof(BackCommand),
                                    typeof(ICommand),
                                    typeof(SportyNavView),
                                    null,
                                    BindingMode.TwoWay,
                                    propertyChanged: BackCommandChanged);

    public static BindableProperty RightItemIconProperty =
        BindableProperty.Create(nameof(RightItemIcon),
                                typeof(string),
                                typeof(SportyNavView),
                                "\uF142",
                                BindingMode.TwoWay);

    /// <summary>
    /// Defaults to false, so the right item stays off unless a page turns it on.
    /// </summary>
    public static BindableProperty HasRightItemProperty =
        BindableProperty.Create(nameof(HasRightItem),
                                typeof(bool),
                                typeof(SportyNavView),
                                false,
                                BindingMode.TwoWay);

    public static BindableProperty MenuCommandProperty =
        BindableProperty.Create(nameof(MenuCommand),
                                typeof(ICommand),
                                typeof(SportyNavView),
                                null,
                                BindingMode.TwoWay,
                                propertyChanged: MenuCommandChanged);

    public static BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title),
                                typeof(string),
                                typeof(SportyNavView),
                                string.Empty,
                                BindingMode.TwoWay);

    public SportyNavView()
    {
        // This creates the named elements, including BackGestureRecognizer and MenuTap, that the
        // command change callbacks write to.
        InitializeComponent();
    }

    public ICommand MenuCommand
    {
        get => (ICommand)GetValue(MenuCommandProperty);
        set
        {
            // For commands that do not override Equals, this compares references. Assigning the
            // same command instance returns before SetValue, so neither the change callback nor
            // the notification runs.
            if (Equals(MenuCommand, value))
            {
                return;
            }

            SetValue(MenuCommandProperty, value);
            OnPropertyChanged(nameof(MenuCommand));
        }
    }

    public Color TextColour
    {
        get => (Color)GetValue(TextColourProperty);
        set
        {
            if (Equals(TextColour, value))
            {
                return;
            }

            SetValue(TextColourProperty, value);
            OnPropertyChanged(nameof(TextColour));
        }
    }

    public ICommand BackCommand
    {
        get => (ICommand)GetValue(BackCommandProperty);
        set
        {
            if (Equals(BackCommand, value))
            {
                return;
            }

            SetValue(BackCommandProperty, value);
            OnPropertyChanged(nameof(BackCommand));
        }
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            // The ordinal comparison is case-sensitive. For example, changing "home" to "Home"
            // counts as a change and is stored.
            if (string.Equals(Title, value, StringComparison.Ordinal))
            {
                return;
            }

            SetValue(TitleProperty, value);
            OnPropertyChanged(nameof(Title));
        }
    }

    public bool HasRightItem
    {
        get => (bool)GetValue(HasRightItemProperty);
        set
        {
            if (Equals(HasRightItem, value))
            {
                return;
            }

            SetValue(HasRightItemProperty, value);
            OnPropertyChanged(nameof(HasRightItem));
        }
    }

    public string RightItemIcon
    {
        get => (string)GetValue(RightItemIconProperty);
        set
        {
            // This uses the same ordinal rule as Title, so a null value is treated as different
            // from any non-null icon and is stored.
            if (string.Equals(RightItemIcon, value, StringComparison.Ordinal))
            {
                return;
            }

            SetValue(RightItemIconProperty, value);
            OnPropertyChanged(nameof(RightItemIcon));
        }
    }
    #endregion

    #region EventHandlers
    private static void BackCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        // A null new value fails the pattern match, so clearing the command leaves the recognizer
        // with its previous command.
        if (bindable is SportyNavView view && newvalue is ICommand command)
        {
            view.BackGestureRecognizer.Command = command;
        }
    }

    /// <summary>
    /// Mirrors BackCommandChanged for the menu tap. A null new value likewise leaves MenuTap's
    /// existing command in place.
    /// </summary>
    private static void MenuCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        if (bindable is SportyNavView view && newvalue is ICommand command)
        {
            view.MenuTap.Command = command;
        }
    }
    #endregion
}
