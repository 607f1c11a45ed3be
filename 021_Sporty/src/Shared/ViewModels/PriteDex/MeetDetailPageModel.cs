/*
 * Shows one meet for a licence and the actions an official can take on it. OnAppearing fetches the
 * full meet using the Licence and BasicMeet ids, so both must be assigned before the page appears.
 * Form links open in an in-app web page with ads off and PDF handling on. Passing a protest asks
 * for confirmation, calls the API to remove an infringement's penalties, and then sets
 * SuccessMessage ahead of ShowSuccessPopup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;

namespace Sporty.Shared.ViewModels.PriteDex;

public class MeetDetailPageModel : SuccessPopupBaseModel
{
    private readonly IPriteDexApiClient _apiClient;
    private bool _canProtest;
    private LicenceMeetResponse _fullMeet;
    private LicenceResponse _licence;
    private LicenceMeetsResponseMeet _basicMeet;
    private string _successMessage;

    public MeetDetailPageModel(
        IPriteDexApiClient apiClient,
        IUserManager userManager)
    {
        _apiClient = apiClient;
        // Read once from the current user's role; the public setter lets later changes notify
        // bindings.
        CanProtest = userManager.CurrentUser().PriteDexRole == PriteDexRole.Official;
    }

    public bool CanProtest
    {
        get => _canProtest;
        set
        {
            if (_canProtest == value) return;
            _canProtest = value;
            OnPropertyChanged();
        }
    }
    
    public override async void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            // Any failure, including a null Licence or BasicMeet, is swallowed, so FullMeet keeps
            // its earlier value, which is null on the first load.
            FullMeet = await _apiClient.LicenceMeetAsync(Licence.Id, BasicMeet.Id);
        }
        catch (Exception)
        {
        }
    }

    public ICommand FormUrlTitleCommand =>
        new Command<IFormNameUrl>(async item =>
        {
            // Blank or missing URLs do nothing, so no empty web page is pushed.
            if (item.FormUrl.IsNullOrWhiteSpace()) return;
            var p = new WebPageWithAd(new WebPageWithAd.Config(item.FormUrl)
            {
                DisableAds = true,
                Title = item.FormName,
                HandlePdf = true,
            });
            await NavigationService.PushAsync(p);
        });
    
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

    public LicenceMeetsResponseMeet BasicMeet
    {
        get => _basicMeet;
        set
        {
            if (Equals(_basicMeet, value)) return;
            _basicMeet = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A RelayCommand given an async lambda runs it as async void, so errors from PopAsync are not
    /// caught by the command.
    /// </summary>
    public ICommand DoneCommand => new RelayCommand(async () => await NavigationService.PopAsync());

    public ICommand PassProtestCommand =>
        new Command<MeetForm>(async infringement =>
        {
            // IsLoading is set before the confirmation dialog and cleared in finally, so it resets
            // after a cancel, a success or a failure.
            IsLoading = true;
            try
            {
                if (await DialogService.ConfirmAsync(
                        "Confirm protest was successful",
                        "This will remove all penalties applied to this infringement",
                        "Submit",
                        "Cancel"))
                {
                    // Reached only when ConfirmAsync returns true; if the API call fails, the
                    // success message and popup are skipped and the exception's message is shown
                    // as a toast.
                    await _apiClient.ProtestRemovePenaltiesAsync(infringement.Id);
                    // Set first so that anything bound to SuccessMessage already holds the text
                    // when ShowSuccessPopup changes.
                    SuccessMessage = "Penalties Removed";
                    ShowSuccessPopup = true;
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

    public ICommand GoToFormUrlCommand =>
        new RelayCommand(async () =>
        {
            // Uses the basic meet's own form link with a fixed title, unlike FormUrlTitleCommand,
            // which takes the title from the tapped item.
            if (BasicMeet.FormUrl.IsNullOrWhiteSpace()) return;
            await NavigationService.PushAsync(new WebPageWithAd(new WebPageWithAd.Config(BasicMeet.FormUrl)
            {
                DisableAds = true,
                Title = "KSNZ Event Sign In",
                HandlePdf = true,
            }));
        });

    public string SuccessMessage
    {
        get => _successMessage;
        set
        {
            // Ordinal comparison, so only a textual change notifies bindings.
            if (string.Equals(_successMessage, value, StringComparison.Ordinal)) return;
            _successMessage = value;
            OnPropertyChanged();
        }
    }
}
