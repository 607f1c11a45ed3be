/*
 * Backs a meet detail page for one licence and one meet. Callers set Licence and BasicMeet before
 * the page appears, and OnAppearing then fetches the full meet from the API by licence id and the
 * basic meet's event id. Commands open form links in an in-app web page with ads disabled, or pop
 * the page. Users allowed to protest can confirm that a protest succeeded, which removes an
 * infringement's penalties and then shows a success popup.
 */
using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Pages;

namespace Sporty.Shared.ViewModels.Mimevo;

public class MeetDetailPageModel : MimevoBasePageModel
{
    private readonly IMimevoApiClient _apiClient;
    private bool _canProtest;
    private LicenceMeetResponse _fullMeet;
    private LicenceResponse _licence;
    private LicenceMeetsResponseMeet _basicMeet;
    private string _successMessage;

    public MeetDetailPageModel(IMimevoApiClient apiClient, Managers.IUserManager userManager)
    {
        _apiClient = apiClient;
        // Protest actions are only offered to users whose registration role is a MIMEVO admin.
        // The role is read once here, so a role change needs a new page model.
        CanProtest = userManager.CurrentUser().RegistrationRole.IsMimevoAdmin();
        CheckConnectionOnAppearing = true;
    }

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
            OnPropertyChanged();
        }
    }

    public override void OnAppearing()
    {
        base.OnAppearing();
        // Licence and BasicMeet are dereferenced here, so both must be assigned before the page
        // appears.
        ErrorWrapper(async () =>
        {
            FullMeet = await _apiClient.LicenceMeetAsync(Licence.Id, BasicMeet.EventId);
        });
    }

    /// <summary>
    /// Each read of this property builds a new command. The parameter is any item exposing a form
    /// name and URL, and the item's own name becomes the page title.
    /// </summary>
    public ICommand FormUrlTitleCommand =>
        new AsyncRelayCommand<IFormNameUrl>(async item =>
        {
            // A blank or whitespace URL makes the command do nothing rather than open an empty
            // page.
            if (item.FormUrl.IsNullOrWhiteSpace())
            {
                return;
            }

            var page = new WebPageWithAd(new WebPageWithAd.Config(item.FormUrl)
            {
                DisableAds = true,
                Title = item.FormName,
                HandlePdf = true,
            });
            await NavigationService.PushAsync(page);
        });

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
            OnPropertyChanged();
        }
    }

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
            OnPropertyChanged();
        }
    }

    public LicenceMeetsResponseMeet BasicMeet
    {
        get => _basicMeet;
        set
        {
            if (Equals(_basicMeet, value))
            {
                return;
            }

            _basicMeet = value;
            OnPropertyChanged();
        }
    }

    public ICommand DoneCommand =>
        new AsyncRelayCommand(async () =>
        {
            await NavigationService.PopAsync();
        });

    public ICommand PassProtestCommand =>
        new AsyncRelayCommand<MeetForm>(async infringement =>
        {
            // The loading state is set before the dialog. It is cleared inside the wrapper whether
            // or not the user confirmed, so cancelling also ends it.
            IsLoading = true;
            var confirm = await DialogService.ConfirmAsync("Confirm protest was successful",
                "This will remove all penalties applied to this infringement", "Submit", "Cancel");
            ErrorWrapper(async () =>
            {
                // Only a confirmed dialog calls the API. The message is assigned before
                // ShowSuccessPopup so the popup already has its text when it opens.
                if (confirm)
                {
                    await _apiClient.ProtestRemovePenaltiesAsync(infringement.Id);
                    SuccessMessage = "Penalties Removed";
                    ShowSuccessPopup = true;
                }

                IsLoading = false;
            });
        });

    public ICommand GoToFormUrlCommand =>
        new AsyncRelayCommand(async () =>
        {
            // Uses the basic meet's own form URL with a fixed sign-in title, unlike
            // FormUrlTitleCommand, which takes both from the bound item.
            if (BasicMeet.FormUrl.IsNullOrWhiteSpace())
            {
                return;
            }

            var page = new WebPageWithAd(new WebPageWithAd.Config(BasicMeet.FormUrl)
            {
                DisableAds = true,
                Title = "MIMEVO Event Sign In",
                HandlePdf = true,
            });
            await NavigationService.PushAsync(page);
        });

    public string SuccessMessage
    {
        get => _successMessage;
        set
        {
            // Ordinal comparison, so a change in letter case alone still counts as a new value and
            // notifies.
            if (string.Equals(_successMessage, value, StringComparison.Ordinal))
            {
                return;
            }

            _successMessage = value;
            OnPropertyChanged();
        }
    }
}
