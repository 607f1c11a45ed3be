/*
 * Holds a yes/no answer as a nullable bool that starts null, meaning unanswered, and binds
 * two-way. CheckCommand takes a string parameter, sets Value from it, raises ValueChanged and then
 * calls Arrange on the view. IsRequired drives RequiredValue, an asterisk suffix.
 */
using System.Diagnostics.CodeAnalysis;

namespace Sporty.Shared.Views.Fields;

public partial class SpYesNoField : ContentView
{
  #region Fields

  bool isRequired = false;

  #endregion Fields

  #region Constructors

  public SpYesNoField ()
  {
    InitializeComponent ();
  }

  #endregion Constructors

  #region ValueProperties

  public static BindableProperty ValueProperty =
    BindableProperty.Create (
      nameof(Value),
      typeof(bool?),
      typeof(SpYesNoField),
      defaultValue: null,
      defaultBindingMode: BindingMode.TwoWay
    );

  #endregion ValueProperties

  #region Properties

  public bool? Value
  {
    get => (bool?)GetValue(ValueProperty);
    set
    {
      // Returns early when the value is unchanged, so setting true over true raises no
      // notifications.
      if (this.Value == value) return;

      SetValue(ValueProperty, value);
      // The CheckCommand getter builds a new Command on every read, so this notification makes
      // bindings fetch a fresh instance.
      OnPropertyChanged(nameof(CheckCommand));
      OnPropertyChanged(nameof(Value));
    }
  }

  #endregion Properties

  #region Title Property

  public static BindableProperty TitleProperty =
    BindableProperty.Create (
      nameof(Title),
      typeof(string),
      typeof(SpYesNoField),
      defaultValue: null,
      defaultBindingMode: BindingMode.OneWay
    );

  public string Title
  {
    get => (string)GetValue(TitleProperty);
    set
    {
      if (this.Title == value) return;

      SetValue(TitleProperty, value);
      OnPropertyChanged(nameof(Title));
    }
  }

  #endregion Title Property

  #region Commands

  public Command<string> CheckCommand => new Command<string> ((s) =>
  {
    // Any other parameter leaves Value as it is, but ValueChanged still fires with the current
    // value.
    if (s == "IsYes")
      this.Value = true;
    else if (s == "IsNo")
      this.Value = false;

    ValueChanged?.Invoke (this, this.Value);

    this.Arrange (new Rect ());
  });

  #endregion Commands

  #region Public

  /// <summary>
  /// Computed with no backing field, for example " *" when required and an empty string otherwise.
  /// </summary>
  public string RequiredValue => IsRequired ? " *" : string.Empty;

  public bool IsRequired
  {
    get => isRequired;
    set
    {
      if (isRequired == value)
        return;

      isRequired = value;

      // RequiredValue is derived, so it must be announced here for bindings to refresh.
      OnPropertyChanged(nameof(RequiredValue));
      OnPropertyChanged(nameof(IsRequired));
    }
  }

  #endregion Public

  #region Events

  public event EventHandler<bool?>? ValueChanged;

  #endregion Events
}
