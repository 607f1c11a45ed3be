/*
 * A check box control: its checked state and title are bindable properties, while colour, check
 * size and box size are plain fields that raise change notifications. Defaults are set before
 * InitializeComponent runs. ChangeCommand flips IsChecked, then raises CheckChanged with the new
 * state.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Fields;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SpCheckBox {
    #region CLASS BINDING AREA
    public static BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(SpCheckBox), null);
    public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SpCheckBox), null, defaultBindingMode: BindingMode.TwoWay);
    #endregion
	
    #region PROPERTY BINDING AREA
    #region DO NOT TOUCH THIS UNLESS YOU KNOW WHAT YOU'RE DOING
    public SpCheckBox() {
        CheckColour = Color.Green;
        CheckSize = 16;
        BoxSize = 20;
        InitializeComponent();
    }
    #endregion

    public bool IsChecked {
        get => (bool)GetValue(IsCheckedProperty);
        set {
            // Unchanged values return early, so no notifications fire.
            if (IsChecked == value) return;
            SetValue(IsCheckedProperty, value);
            
            // ChangeCommand makes a new Command on every read, so this notice makes bindings fetch
            // a fresh one.
            OnPropertyChanged(nameof(ChangeCommand));
            OnPropertyChanged(nameof(IsChecked));
        } }

    private Color checkColour;
    public Color CheckColour {
        get => checkColour;
        set {
            if (checkColour == value) return;
            checkColour = value;
            OnPropertyChanged(nameof(CheckColour)); } }

    private int checkSize;
    public int CheckSize {
        get => checkSize;
        set {
            if (checkSize == value) return;
            checkSize = value;
            OnPropertyChanged(nameof(CheckSize)); } }

    private int boxSize;
    public int BoxSize {
        get => boxSize;
        set {
            if (boxSize == value) return;
            boxSize = value;
            OnPropertyChanged(nameof(BoxSize)); } }

    /// <summary>
    /// The toggle goes through the IsChecked setter, so property notices fire before CheckChanged.
    /// For example, false becomes true and handlers receive true.
    /// </summary>
    public ICommand ChangeCommand => new Command(() => {
        IsChecked = !IsChecked;
        CheckChanged?.Invoke(this, IsChecked);
    });

    public event EventHandler<bool> CheckChanged;
    public string Title {
        get => (string)GetValue(TitleProperty);
        set {
            // The comparison is ordinal, so a title that differs only in case still counts as a
            // change.
            if (string.Equals(Title, value, StringComparison.Ordinal)) return;
            SetValue(TitleProperty, value);
            OnPropertyChanged(nameof(Title)); } }
    #endregion
}
