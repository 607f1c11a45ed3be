/*
 * View model for choosing a licence class and adding it to a licence. On appearing it asks the API
 * for the classes available to Licence.Id, so Licence must be set first; a response with null
 * Classes leaves the current array in place. Save requires a selected class, calls AddClassAsync,
 * clears the selection and shows the success popup, and HTTP or other errors become toasts.
 * ClassTappedCommand only raises ClassTapped for a subscriber.
 */
using System.Windows.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Models;
using Sporty.Api.PriteDex.Response;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class AddClassPageModel : SuccessPopupBaseModel
    {
        private readonly IPriteDexApiClient _apiClient;
        /// <summary>
        /// Starts as an empty array so bindings see no classes, not null, before the load
        /// completes.
        /// </summary>
        private LicenceClass[] _classes = [];
        private LicenceResponse _licence;
        private LicenceClass _selectedClass;

        public AddClassPageModel(IPriteDexApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        public LicenceClass[] Classes
        {
            get => _classes;
            set
            {
                if (Equals(_classes, value))
                    return;
                _classes = value;
                OnPropertyChanged(nameof(Classes));
            }
        }

        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value))
                    return;
                _licence = value;
                OnPropertyChanged(nameof(Licence));
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            // The load runs through the base class's ErrorWrapper, and Licence is read inside the
            // lambda.
            ErrorWrapper(async () =>
            {
                var c = await _apiClient.MyAvailableClassesAsync(Licence.Id);
                // A null Classes list keeps whatever array was shown before.
                if (c.Classes != null)
                {
                    Classes = c.Classes;
                }
            });
        }

        public bool CanSave => SelectedClass != null;

        public LicenceClass SelectedClass
        {
            get => _selectedClass;
            set
            {
                if (Equals(_selectedClass, value))
                    return;
                _selectedClass = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SelectedClass));
            }
        }

        public event EventHandler ClassTapped;
        public ICommand ClassTappedCommand => new CommunityToolkit.Mvvm.Input.RelayCommand(() =>
        {
            OnClassTapped();
        });

        public ICommand SaveCommand => new CommunityToolkit.Mvvm.Input.AsyncRelayCommand(async () =>
            {

                if (SelectedClass == null)
                {
                    DialogService.Toast("Please select a class", true);
                    return;
                }

                IsLoading = true;
                try
                {

                    await _apiClient.AddClassAsync(Licence.Id, SelectedClass.Id);
                    // Clearing the selection makes CanSave false, so a second Save without a new
                    // choice shows the "select a class" toast.
                    SelectedClass = null;
                    ShowSuccessPopup = true;
                }
                catch (Flurl.Http.FlurlHttpException ex)
                {
                    // Starts as the exception message; for status 400 the response body text is
                    // shown instead.
                    var message = ex.Message;
                    if (ex.StatusCode == 400)
                    {
                        message = await ex.GetResponseStringAsync();
                    }

                    DialogService.Toast(message, true);
                }
                catch (Exception e)
                {
                    DialogService.Toast(e.Message, true);
                }
                finally
                {
                    IsLoading = false;
                }

            }
        );

        public void OnClassTapped()
        {
            this.ClassTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
