/*
 * Gives Speedway page models a ShowSuccessPopup flag for a view to bind to, raising a change
 * notification only when the value actually changes.
 */
namespace Sporty.Shared.ViewModels.Speedway;

public abstract class SuccessPopupBaseModel : BasePageModel
{
    private bool _showSuccessPopup;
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
            OnPropertyChanged(nameof(ShowSuccessPopup));
        }
    }
}
