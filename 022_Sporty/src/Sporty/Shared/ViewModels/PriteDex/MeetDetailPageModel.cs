/*
 * Backs a page that shows the details of one meet on a licence. OnAppearing fetches the full meet
 * record using the ids of Licence and BasicMeet, which the caller must set first, and publishes it
 * through FullMeet. The commands open a meet URL or a form URL in an ad-free web page, or pop
 * back. A user whose PriteDex role is QUARILIO can mark a protest as upheld: this asks for
 * confirmation, calls the API to remove penalties, sets SuccessMessage and shows the base model's
 * success popup.
 */
using System;
using System.Windows.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Response;
using GarmeRen.PriteDex;
using GarmeRen.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class MeetDetailPageModel : SuccessPopupBaseModel
    {
        #region Private Fields

        private readonly IPriteDexApiClient _apiClient;
        private bool _canProtest;
        private LicenceMeetResponse _fullMeet;
        private LicenceResponse _licence;
        private LicenceMeetsResponse.Meet _basicMeet;
        private string _successMessage;

        #endregion Private Fields

        #region Public Constructors

        public MeetDetailPageModel(IPriteDexApiClient apiClient, IUserManager userManager)
        {
            _apiClient = apiClient;
            // CanProtest is taken once from the current user's role at construction, and nothing
            // in this class re-reads the role afterwards.
            CanProtest = userManager.CurrentUser().PriteDexRole == PriteDexRole.QUARILIO;
        }

        #endregion Public Constructors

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
                OnPropertyChanged(nameof(CanProtest));
            }
        }

        #region Public Methods

        /// <summary>
        /// Licence and BasicMeet must already be assigned when this runs, because their ids form
        /// the request.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                // Any exception is caught and dropped, including one from a null Licence or
                // BasicMeet. On failure FullMeet keeps its previous value and no error is shown.
                FullMeet = await _apiClient.LicenceMeetAsync(Licence.Id, BasicMeet.Id);
            }
            catch (Exception)
            {
            }
        }

        public ICommand FormUrlTitleCommand
        {
            get
            {
                // A new command is built on every read. The bound item supplies both the page
                // title and the URL, and a blank or whitespace URL makes the tap do nothing.
                return new Command<IFormNameUrl>(async item =>
                {
                    if (item.FormUrl.IsNullOrWhiteSpace())
                    {
                        return;
                    }

                    var page = new WebPageWithAd(new WebPageWithAd.Config
                    {
                        DisableAds = true,
                        Title = item.FormName,
                        Url = item.FormUrl,
						HandlePdf = true
                    });
                    await NavigationService.PushAsync(page, false, animate: true);
                });
            }
        }

        #endregion Public Methods

        #region Public Properties

        public LicenceMeetResponse FullMeet
        {
            get { return _fullMeet; }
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

        public LicenceResponse Licence
        {
            get { return _licence; }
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
        public LicenceMeetsResponse.Meet BasicMeet
        {
            get { return _basicMeet; }
            set
            {
                if (Equals(_basicMeet, value))
                {
                    return;
                }

                _basicMeet = value;
                OnPropertyChanged(nameof(BasicMeet));
            }
        }

        public Command DoneCommand
        {
            get
            {
                return new Command(async () => { await NavigationService.PopAsync(); });
            }
        }

        public Command PassProtestCommand
        {
            get
            {
                return new Command<InfringementBasic>(async infringement =>
                {
                    // IsLoading goes true before the confirmation dialog. The finally block clears
                    // it whether the user cancels, the call succeeds or the call throws.
                    IsLoading = true;

                    try
                    {
                        // Choosing Cancel makes the dialog return false, which skips the API call
                        // and shows no message or popup.
                        if (await DialogService.ConfirmAsync("Confirm protest was successful", "This will remove all penalties applied to this infringement", "Submit", "Cancel"))
                        {
                            // An exception here is shown as a toast and IsLoading is reset.
                            await _apiClient.ProtestRemovePenaltiesAsync(infringement.Id);

                            // The message is set before the popup flag and OnSuccessPopup, so the
                            // text is already in place when the popup is raised.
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

        public Command GoToFormUrlCommand
        {
            get
            {
                return new Command(async () =>
                {

                    // BasicMeet.FormUrl is read when the command executes, so it follows whatever
                    // BasicMeet holds at that moment. A blank URL is ignored.
                    if (BasicMeet.FormUrl.IsNullOrWhiteSpace())
                    {
                        return;
                    }

                    // The page setup matches FormUrlTitleCommand, except that the title is a fixed
                    // string instead of coming from a bound item.
                    var page = new WebPageWithAd(new WebPageWithAd.Config
                    {
                        DisableAds = true,
                        Title = "SELTABEX Event Sign In",
                        Url = BasicMeet.FormUrl,
                        HandlePdf = true
                    });
                    await NavigationService.PushAsync(page, false, animate: true);
                });
            }
        }

        public string SuccessMessage
        {
            get { return _successMessage; }
            set
            {
                // The ordinal comparison means a change only in letter case still counts as a new
                // value and raises a notification.
                if (string.Equals(_successMessage, value, StringComparison.Ordinal))
                {
                    return;
                }

                _successMessage = value;
                OnPropertyChanged(nameof(SuccessMessage));
            }
        }

        #endregion Public Properties
    }
}
