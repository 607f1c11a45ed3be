/*
 * Base page model with a bindable ShowSuccessPopup flag that notifies only on an actual change,
 * and a SuccessPopup event that OnSuccessPopup raises with empty arguments; neither triggers the
 * other here.
 */
using System;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public abstract class SuccessPopupBaseModel : BasePageModel
    {
        public event EventHandler SuccessPopup;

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

        public void OnSuccessPopup()
        {
            // The null-conditional call makes raising the event do nothing when no handler is
            // attached.
            SuccessPopup?.Invoke(this, EventArgs.Empty);
        }
    }
}
