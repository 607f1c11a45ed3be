/*
 * Shows a meet's details for a licence. The caller assigns Licence and BasicMeet, and OnAppearing
 * then fetches the full meet record using both ids. Other commands open a meet's form URLs in an
 * ad-free web page, close the page, or let a steward confirm a successful protest, which removes
 * an infringement's penalties and shows the success popup. CanProtest is set once from the current
 * user's role.
 */
using Newtonsoft.Json;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Body;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Interfaces;
using GarmeRen.Models;
using GarmeRen.ResponsesAndRequests;
using GarmeRen.Speedway.Enums;
using GarmeRen.Utils;
using Sporty.Shared.Dal.Interfaces;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Speedway;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Speedway.Base;
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class MeetDetailPageModel : SuccessPopupBaseModel
    {
        private readonly ISpeedwayApiClient _apiClient;

        public MeetDetailPageModel(ISpeedwayApiClient apiClient, IUserManager userManager)
        {
            _apiClient = apiClient;
            // Only users whose role is Steward get true; the role is read once, at construction.
            CanProtest = userManager.CurrentUser().SpeedwayRole == SpeedwayRole.Steward;
        }

        private bool _canProtest;

        public bool CanProtest
        {
            get { return _canProtest; }
            set
            {
                if (_canProtest == value)
                {
                    return;
                }

                _canProtest = value;
                OnPropertyChanged("CanProtest");
            }
        }

        /// <summary>
        /// Licence and BasicMeet must already be set. Any exception from the fetch is swallowed, so
        /// FullMeet keeps its previous value, or null on first load, and no error is shown.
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
        /// Items without a form URL are ignored; otherwise the form opens titled with its name,
        /// with ads off and PDF handling on.
        /// </summary>
        public ICommand FormUrlTitleCommand { get { return new Command<IFormNameUrl>(async (IFormNameUrl item) => { if (item.FormUrl.IsNullOrWhiteSpace()) { return; } var page = new Pages.WebPageWithAd(new Pages.WebPageWithAd.Config { Title = item.FormName, Url = item.FormUrl, DisableAds = true, HandlePdf = true }); await NavigationService.PushAsync(page); }); } }

        private Api.Speedway.Response.LicenceMeetResponse _fullMeet;

        public Api.Speedway.Response.LicenceMeetResponse FullMeet
        {
            get { return _fullMeet; }
            set
            {
                if (object.Equals((object) _fullMeet, (object) value))
                {
                    return;
                }

                _fullMeet = value;
                OnPropertyChanged("FullMeet");
            }
        }

        private Api.Speedway.Response.LicenceResponse _licence;

        public Api.Speedway.Response.LicenceResponse Licence
        {
            get { return _licence; }
            set
            {
                if (object.Equals((object) _licence, (object) value))
                {
                    return;
                }

                _licence = value;
                OnPropertyChanged("Licence");
            }
        }

        private Api.Speedway.Response.LicenceMeetsResponse.Meet _basicMeet;

        public Api.Speedway.Response.LicenceMeetsResponse.Meet BasicMeet
        {
            get { return _basicMeet; }
            set
            {
                if (object.Equals((object) _basicMeet, (object) value))
                {
                    return;
                }

                _basicMeet = value;
                OnPropertyChanged("BasicMeet");
            }
        }

        public Command DoneCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await NavigationService.PopAsync(true);
                });
            }
        }

        /// <summary>
        /// The infringement's Id is all the API call needs; penalties are removed only after the
        /// user confirms.
        /// </summary>
        public Command PassProtestCommand
        {
            get
            {
                // IsLoading is cleared whether or not the user confirms, and when the API call
                // throws.
                return new Command<InfringementBasic>(async (InfringementBasic infringement) =>
                {
                    IsLoading = true;

                    try
                    {
                        // Choosing Cancel skips the API call, so no message or popup appears and
                        // only the finally block runs.
                        if (await DialogService.ConfirmAsync("Confirm protest was successful", "This will remove all penalties applied to this infringement", "Submit", "Cancel"))
                        {
                            await _apiClient.ProtestRemovePenaltiesAsync(infringement.Id);
                            // The message is set before ShowSuccessPopup so the popup shows this
                            // text when it opens.
                            SuccessMessage = "Penalties Removed";
                            ShowSuccessPopup = true;
                            OnSuccessPopup();
                        }
                    }
                    catch (Exception e)
                    {
                        DialogService.Toast(e.Message, true);
                    }
                    finally
                    {
                        IsLoading = false;
                    }
                });
            }
        }

        /// <summary>
        /// Uses the form URL from BasicMeet rather than FullMeet, so it works before the full meet
        /// has loaded; a blank URL does nothing.
        /// </summary>
        public Command GoToFormUrlCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (BasicMeet.FormUrl.IsNullOrWhiteSpace())
                    {
                        return;
                    }

                    var page = new Pages.WebPageWithAd(new Pages.WebPageWithAd.Config { Title = "LORRIBEX Meet Sign In", Url = BasicMeet.FormUrl, DisableAds = true, HandlePdf = true});
                    await NavigationService.PushAsync(page);
                });
            }
        }

        private string _successMessage;

        public string SuccessMessage
        {
            get { return _successMessage; }
            set
            {
                if (string.Equals(_successMessage, value, StringComparison.Ordinal))
                {
                    return;
                }

                _successMessage = value;
                OnPropertyChanged("SuccessMessage");
            }
        }
    }
}
