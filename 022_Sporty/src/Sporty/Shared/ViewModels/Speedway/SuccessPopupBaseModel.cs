/*
 * Base for speedway pages that show a success popup: derived models set ShowSuccessPopup and call
 * OnSuccessPopup, which raises SuccessPopup for the view.
 */
using System;

namespace Sporty.Shared.ViewModels.Speedway
{
    public abstract class SuccessPopupBaseModel : BasePageModel
    {
        public event EventHandler SuccessPopup;

        bool showSuccessPopup;

        public bool ShowSuccessPopup
        {
            get => showSuccessPopup;
            set
            {
                if (showSuccessPopup == value) return;
                showSuccessPopup = value;
                OnPropertyChanged(nameof(ShowSuccessPopup));
            }
        }

        /// <summary>
        /// Raises SuccessPopup; nothing happens when no handler is attached.
        /// </summary>
        public void OnSuccessPopup()
        {
            SuccessPopup?.Invoke(this, EventArgs.Empty);
        }
    }
}
