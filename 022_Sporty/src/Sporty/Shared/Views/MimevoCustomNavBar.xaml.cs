/*
 * A navigation bar view exposes bindable settings for text colour, title, a right-item flag and
 * back and menu commands. Each property wrapper reads its BindableProperty and writes it only when
 * the new value differs, then raises a change notification. The two command properties carry
 * change callbacks that copy a newly bound command onto tap recognizers from the view's XAML.
 * Tapping those elements then runs whatever command the page bound.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Sporty.Shared.Views
{
    public partial class MimevoCustomNavBar : ContentView
    {
        #region Properties

        /// <summary>
        /// Text colour
        /// </summary>
        public static BindableProperty TextColourProperty = BindableProperty.Create(nameof(TextColour), typeof(string), typeof(MimevoCustomNavBar), "White", BindingMode.TwoWay);

        /// <summary>
        /// Text colour
        /// </summary>
        public string TextColour
        {
            // The stored value is a string, not a Color. The default is "White".
            get => (string)GetValue(TextColourProperty);
            set
            {
                // An ordinal, case-sensitive match means "white" and "White" count as different
                // values.
                if (string.Equals(TextColour, value, StringComparison.Ordinal))
                {
                    // An equal value returns early, so there is no SetValue call and no second
                    // notification.
                    return;
                }
                SetValue(TextColourProperty, value);
                // SetValue has already raised PropertyChanged for a changed value, so this call
                // adds a second notification. It is named after this property through the caller's
                // member name.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Back Command
        /// </summary>
        public static BindableProperty BackCommandProperty = BindableProperty.Create(nameof(BackCommand), typeof(ICommand), typeof(MimevoCustomNavBar), null, propertyChanged: BackCommandChanged, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Back Command
        /// </summary>
        public ICommand BackCommand
        {
            get => (ICommand)GetValue(BackCommandProperty);
            set
            {
                // Commands compare with object Equals, which usually means reference identity
                // unless the command type overrides it.
                if (Equals(BackCommand, value))
                {
                    return;
                }
                SetValue(BackCommandProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Title
        /// </summary>
        public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(MimevoCustomNavBar), "", defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Title
        /// </summary>
        public string Title
        {
            // The stored object is turned into text, and an unset title reads as the empty
            // default.
            get => GetValue(TitleProperty).ToString();
            set
            {
                if (string.Equals(Title, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetValue(TitleProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// HasRightItem
        /// </summary>
        public static BindableProperty HasRightItemProperty = BindableProperty.Create(nameof(HasRightItem), typeof(bool), typeof(MimevoCustomNavBar), false, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// HasRightItem
        /// </summary>
        public bool HasRightItem
        {
            get => (bool)GetValue(HasRightItemProperty);
            set
            {
                // This is a plain bool comparison, so setting false while already false does
                // nothing.
                if (HasRightItem == value)
                {
                    return;
                }
                SetValue(HasRightItemProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Menu Command
        /// </summary>
        public static BindableProperty MenuCommandProperty = BindableProperty.Create(nameof(MenuCommand), typeof(ICommand), typeof(MimevoCustomNavBar), null, propertyChanged: MenuCommandChanged, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Menu Command
        /// </summary>
        public ICommand MenuCommand
        {
            get => (ICommand)GetValue(MenuCommandProperty);
            set
            {
                if (Equals(MenuCommand, value))
                {
                    return;
                }
                SetValue(MenuCommandProperty, value);
                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructor

        public MimevoCustomNavBar()
        {
            // This loads the XAML layout that declares BackGestureRecognizer and MenuTap, which
            // the command callbacks write to.
            InitializeComponent();
        }

        #endregion

        #region Bind Commands

        /// <summary>
        /// Xamarin.Forms calls this after BackCommand changes, whether it was set through the
        /// wrapper or a binding.
        /// </summary>
        static void BackCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var customNavbar = bindable as MimevoCustomNavBar;

            if (customNavbar == null)
                return;

            var backCommand = newvalue as ICommand;

            // A null or non-command value leaves whatever command the recognizer already holds in
            // place.
            if (backCommand != null)
            {
                // Binding a command on the page therefore makes a tap on the back element execute
                // it.
                customNavbar.BackGestureRecognizer.Command = backCommand;
            }
        }

        static void MenuCommandChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var customNavbar = bindable as MimevoCustomNavBar;

            if (customNavbar == null)
                return;

            var menuCommand = newvalue as ICommand;

            // As with the back command, clearing MenuCommand does not detach the command already
            // on MenuTap.
            if (menuCommand != null)
            {
                customNavbar.MenuTap.Command = menuCommand;
            }
        }

        #endregion
    }
}
