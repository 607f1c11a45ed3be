/*
 * Holds a ShowSuccessPopup flag that notifies only on real changes, plus a SuccessPopup event
 * raised through OnSuccessPopup. Setting the flag does not raise the event, so subscribers are
 * notified only by calling that method.
 */
namespace Sporty.Shared.ViewModels.PriteDex;

public abstract class SuccessPopupBaseModel : BasePageModel
{
  #region Fields
  private bool _showSuccessPopup;
  #endregion

  // The joined SignInRaceMeetPage (022) listens for it, as with Speedway's base.
  public event EventHandler SuccessPopup;
  public void OnSuccessPopup() => SuccessPopup?.Invoke(this, EventArgs.Empty);

  #region Properties
  public bool ShowSuccessPopup
  {
    get => _showSuccessPopup;
    set
    {
      if (_showSuccessPopup == value)
      {
        return;
      }

      _showSuccessPopup = value;
      OnPropertyChanged();
    }
  }
  #endregion
}
