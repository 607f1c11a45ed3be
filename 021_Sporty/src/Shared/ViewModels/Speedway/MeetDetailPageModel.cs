/*
 * Backs a page that shows one speedway meet and lets a steward remove penalties after a successful
 * protest. The constructor decides once whether protest actions are allowed, based on the current
 * user's role. OnAppearing uses Licence and BasicMeet to load the full meet into FullMeet, so
 * callers must assign both before the page appears. The commands open a form URL in an in-app web
 * page with ads off, close the page, or confirm and then remove an infringement's penalties. A
 * successful removal reports back through SuccessMessage and the inherited ShowSuccessPopup.
 */
using System;
using Microsoft.Maui.Controls;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using Sporty.Shared.Pages;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class MeetDetailPageModel : SuccessPopupBaseModel
    {
        /// <summary>
        /// Shared by the full-meet load and the penalty removal call.
        /// </summary>
        readonly ISpeedwayApiClient _apiClient;

        public MeetDetailPageModel(ISpeedwayApiClient apiClient, IUserManager userManager
            )
        {
            _apiClient = apiClient;
            // CanProtest is true only for the Steward role, and it is read only here, so a later
            // role change is not picked up unless CanProtest is set again.
            CanProtest = userManager.CurrentUser().SpeedwayRole == GarmeRen.Speedway.Enums.SpeedwayRole.Steward;
        }

        private bool _canProtest;
        public bool CanProtest
        {
            get => _canProtest;
            set
            {
                if (_canProtest == value)
                {
                    return;
                }

                _canProtest = value;
                OnPropertyChanged(nameof(CanProtest));
            }
        }

        /// <summary>
        /// Both Id reads happen inside the try, so a null Licence or BasicMeet, like any API
        /// failure, ends in the empty catch and leaves FullMeet at its previous value, which is
        /// null on first appearance.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                FullMeet = await _apiClient.LicenceMeetAsync(Licence.Id, BasicMeet.Id);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A new Command is built on every read of this property; the parameter is a form entry,
        /// and an entry with a blank URL does nothing.
        /// </summary>
        public System.Windows.Input.ICommand FormUrlTitleCommand => new Command<IFormNameUrl>(
            async item =>
            {
                if (item.FormUrl.IsNullOrWhiteSpace())
                {
                    return;
                }

                // go to url
                var webPage = new WebPageWithAd(new WebPageWithAd.Config(item.FormUrl)
                {
                    DisableAds = true, Title = item.FormName, HandlePdf = true
                });

                await NavigationService.PushAsync(
                    webPage,
                    false, true);
            }
        );

        private LicenceMeetResponse _fullMeet;

        /// <summary>
        /// Like the other properties here, the setter raises a change notification only when Equals
        /// reports a different value.
        /// </summary>
        public LicenceMeetResponse FullMeet
        {
            get => _fullMeet;
            set
            {
                if (Equals(_fullMeet, value))
                {
                    return;
                }

                _fullMeet = value;
                OnPropertyChanged(nameof(FullMeet));
            }
        }

        private LicenceResponse _licence;

        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value))
                {
                    return;
                }

                _licence = value;
                OnPropertyChanged(nameof(Licence));
            }
        }

        private LicenceMeetsResponseMeet _meetBasic;

        public LicenceMeetsResponseMeet BasicMeet
        {
            get => _meetBasic;
            set
            {
                if (Equals(_meetBasic, value))
                {
                    return;
                }

                _meetBasic = value;
                OnPropertyChanged(nameof(BasicMeet));
            }
        }

        /// <summary>
        /// Pops this page off the navigation stack.
        /// </summary>
        public System.Windows.Input.ICommand DoneCommand => new CommunityToolkit.Mvvm.Input.RelayCommand(
            async () =>
            {
                await NavigationService.PopAsync(true);
            });

        /// <summary>
        /// The loading flag is raised before the confirm dialog opens, and the finally block clears
        /// it whether the user submits, cancels, or the call fails; a cancel makes no API call.
        /// </summary>
        public System.Windows.Input.ICommand PassProtestCommand => new Command<InfringementBasic>(
            async infringement =>
            {
                IsLoading = true;
                var confirm = await DialogService.ConfirmAsync(
                    "Confirm protest was successful",
                    "This will remove all penalties applied to this infringement", "Submit", "Cancel");

                try
                {
                    if (confirm)
                    {
                        // If this call throws, no success popup is shown.
                        await _apiClient.ProtestRemovePenaltiesAsync(infringement.Id);
                        // The message is set before ShowSuccessPopup so the popup has its text
                        // when it opens.
                        SuccessMessage = "Penalties Removed";
                        ShowSuccessPopup = true;
                    }
                }
                catch (Exception e)
                {
                    // The exception's message is shown to the user as a toast instead of being
                    // rethrown.
                    DialogService.Toast(e.Message, true);
                }
                finally
                {
                    IsLoading = false;
                }
            });

        /// <summary>
        /// Uses the basic meet's own form URL with a fixed title; a blank URL does nothing.
        /// </summary>
        public System.Windows.Input.ICommand GoToFormUrlCommand => new CommunityToolkit.Mvvm.Input.RelayCommand(
            async () =>
            {
                if (BasicMeet.FormUrl.IsNullOrWhiteSpace())
                {
                    return;
                }

                // go to url
                var webPage = new WebPageWithAd(new WebPageWithAd.Config(BasicMeet.FormUrl)
                {
                    DisableAds = true, Title = "LORRIBEX Meet Sign In", HandlePdf = true
                });

                await NavigationService.PushAsync(
                    webPage,
                    false, true);
            });

        /// <summary>
        /// Text for the success popup; only the penalty removal path assigns it.
        /// </summary>
        string _successMessage;

        public string SuccessMessage
        {
            get => _successMessage;
            set
            {
                if (string.Equals(_successMessage, value))
                {
                    return;
                }

                _successMessage = value;
                OnPropertyChanged(nameof(SuccessMessage));
            }
        }
    }
}
