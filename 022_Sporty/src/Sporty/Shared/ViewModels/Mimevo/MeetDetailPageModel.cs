/*
 * Shows one meet for a licence. The page is given a Licence and a summary BasicMeet, and on
 * appearing it fetches the full meet record from the API using the licence id and the summary's
 * event id, exposing it as FullMeet for binding. Form links open in an in-app web page with ads
 * disabled and PDF handling on; these are either per item or the meet's own FormUrl. Users whose
 * registration role is a Mimevo admin can mark an infringement's protest as successful. After a
 * confirmation dialog, this asks the API to remove that infringement's penalties and raises a
 * success popup. Licence and BasicMeet must be set before the page appears, because the load reads
 * both.
 */
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using GarmeRen.Extensions;
using GarmeRen.Enums;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class MeetDetailPageModel : MimevoBasePageModel
    {
        private readonly IMimevoApiClient _apiClient;
        private bool _canProtest;


        public MeetDetailPageModel(IMimevoApiClient apiClient, IUserManager userManager)
        {
            _apiClient = apiClient;
            // Read once, at construction, from the current user's registration role. The protest
            // action therefore follows the role held when this model was built, unless something
            // sets the property later.
            CanProtest = userManager.CurrentUser().RegistrationRole.IsMimevoAdmin();
            CheckConnectionOnAppearing = true;
        }

        public bool CanProtest
        {
            get => _canProtest;
            set
            {
                // Skipping an equal value avoids raising PropertyChanged and the binding refresh
                // that comes with it.
                if (_canProtest == value)
                {
                    return;
                }

                _canProtest = value;
                OnPropertyChanged();
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // ErrorWrapper is called without being awaited. FullMeet keeps its old value (null on
            // first show) until the API call completes and the setter notifies the bindings.
            ErrorWrapper(
                async () =>
                {
                    FullMeet = await _apiClient.LicenceMeetAsync(Licence.Id, BasicMeet.EventId);
                }
            );
        }


        /// <summary>
        /// Each read of this property builds a new command. Items with no form URL are ignored, so
        /// an empty web page is never pushed.
        /// </summary>
        public ICommand FormUrlTitleCommand => new AsyncCommand<IFormNameUrl>(async item =>
        {
            if (item.FormUrl.IsNullOrWhiteSpace())
            {
                return;
            }
            var webPage = new WebPageWithAd(new WebPageWithAd.Config()
            {
                DisableAds = true,
                Title = item.FormName,
                Url = item.FormUrl,
                HandlePdf = true,
            });
            await NavigationService.PushAsync(webPage);
        });


        private LicenceMeetResponse _fullMeet;

        public LicenceMeetResponse FullMeet
        {
            get => _fullMeet;
            set
            {
                if (Equals(_fullMeet, value)) return;
                _fullMeet = value;
                OnPropertyChanged();
            }
        }

        private LicenceResponse _licence;

        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value)) return;
                _licence = value;
                OnPropertyChanged();
            }
        }

        private LicenceMeetsResponse.Meet _basicMeet;

        public LicenceMeetsResponse.Meet BasicMeet
        {
            get => _basicMeet;
            set
            {
                if (Equals(_basicMeet, value)) return;
                _basicMeet = value;
                OnPropertyChanged();
            }
        }


        public ICommand DoneCommand => new AsyncCommand(async () =>
        {
            await NavigationService.PopAsync();
        });

        /// <summary>
        /// IsLoading is raised while the confirmation dialog is open. Declining skips the API call
        /// but still reaches the reset inside the wrapper, so loading is cleared either way.
        /// </summary>
        public ICommand PassProtestCommand => new AsyncCommand<InfringementBasic>(async infringement =>
        {
            IsLoading = true;
            var confirm =
                await DialogService.ConfirmAsync("Confirm protest was successful", "This will remove all penalties applied to this infringement", "Submit", "Cancel");
            ErrorWrapper(
                async () =>
                {
                    if (confirm)
                    {
                        await _apiClient.ProtestRemovePenaltiesAsync(infringement.Id);
                        // The message is set before the popup flag so the popup already has its
                        // text when it becomes visible.
                        SuccessMessage = "Penalties Removed";
                        ShowSuccessPopup = true;
                    }

                    IsLoading = false;
                }
            );
        });

        public ICommand GoToFormUrlCommand => new AsyncCommand(async () =>
        {
            // FullMeet is null until the load in OnAppearing finishes, so the command does nothing
            // before then.
            if (FullMeet == null || FullMeet.FormUrl.IsNullOrWhiteSpace())
            {
                return;
            }
            var webPage = new WebPageWithAd(new WebPageWithAd.Config()
            {
                DisableAds = true,
                Title = "SNZ Meet Sign In",
                Url = FullMeet.FormUrl,
                HandlePdf = true,
            });
            await NavigationService.PushAsync(webPage);
        });


        private string _successMessage;

        public string SuccessMessage
        {
            get => _successMessage;
            set
            {
                if (_successMessage == value) return;
                _successMessage = value;
                OnPropertyChanged();
            }
        }
    }
}
