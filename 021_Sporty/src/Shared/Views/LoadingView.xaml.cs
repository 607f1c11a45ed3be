/*
 * Loading overlay whose activity indicator runs and shows only while the view itself is visible,
 * with a bindable message pushed into its label.
 */
using Microsoft.Maui.Graphics;

namespace Sporty.Shared.Views;

public partial class LoadingView : ContentView
{
    public LoadingView()
    {
        InitializeComponent();
    }

    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        // Hiding or showing the view arrives here, so the indicator starts or stops with it
        // without separate calls.
        if (propertyName == nameof(IsVisible))
        {
            if (IsVisible)
            {
                LoadingIndicator.IsRunning = true;
                LoadingIndicator.IsVisible = true;
            }
            else
            {
                LoadingIndicator.IsRunning = false;
                LoadingIndicator.IsVisible = false;
            }
        }
    }

    /// <summary>
    /// The change callback runs only when the value changes, not for this default.
    /// </summary>
    public static readonly BindableProperty MessageProperty = BindableProperty.Create(nameof(Message),
            typeof(string), typeof(LoadingView), "Please wait...", BindingMode.OneWay,
            propertyChanged: MessageChanged);

    private static void MessageChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var control = (LoadingView)bindable;
        // A null message clears the label text.
        control.LblMessage.Text = newValue?.ToString();
    }

    public string Message
    {
        get { return GetValue(MessageProperty)?.ToString(); }
        set
        {
            // Equal values return early, so no change notice is raised.
            if (Message == value)
                return;

            SetValue(MessageProperty, value);
            OnPropertyChanged(nameof(Message));
        }
    }
}
