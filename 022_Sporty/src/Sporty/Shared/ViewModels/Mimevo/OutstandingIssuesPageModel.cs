/*
 * Drives a list of outstanding licence issues. Assigning Licence fills Issues with its visible
 * entries, and commands bound to each issue open a linked form, open a payment page, attach
 * photos, or clear the issue on the server. Clearing needs SelectedEvent to be set. For issues
 * that require a photo, one must first be added through TakePhotoCommand, because only the paths
 * gathered in NewPhotos are uploaded. A successful clear removes the issue from Issues and raises
 * ShowSuccessPopup. Each command property builds a new command on every read, so raising a change
 * for it hands bindings a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device=Xamarin.Forms.Device;
using Page=Xamarin.Forms.Page;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class OutstandingIssuesPageModel : MimevoBasePageModel
    {
        readonly IMimevoApiClient _apiClient;
        readonly IPermissionService _permissionService;
        readonly IMedia _mediaPicker;
        LicenceResponse _licence;

        ObservableCollection<Issue> _issues;

        MimevoEvent _selectedEvent;
        public OutstandingIssuesPageModel(IMimevoApiClient apiClient, IPermissionService permissionService, IMedia mediaPicker)
        {
            _apiClient = apiClient;
            _permissionService = permissionService;
            _mediaPicker = mediaPicker;
            CheckConnectionOnAppearing = true;
        }

        /// <summary>
        /// Issues with a blank FormUrl are ignored. Otherwise this pushes an ad-free web page for
        /// that URL with PDF handling turned on.
        /// </summary>
        public ICommand FormUrlTitleCommand => new AsyncCommand<Issue>(async issue=>
        {
            if(issue.FormUrl.IsNullOrWhiteSpace()) return;
            var webPage = new WebPageWithAd(new WebPageWithAd.Config
            {
                DisableAds = true,
                Title = issue.FormUrlTitle,
                Url = issue.FormUrl,
                HandlePdf = true
            });
            await NavigationService.PushAsync(webPage, false, true);
        });
        
        /// <summary>
        /// Both flags derive from AccessingAs, so at most one is true, and both are false for any
        /// other role.
        /// </summary>
        public bool IsDriver => AccessingAs == MimevoRole.Driver;
        public bool IsSteward => AccessingAs == MimevoRole.Steward;

        public ObservableCollection<Issue> Issues
        {
            get => _issues;
            set
            {
                if (Equals(_issues, value)) return;
                _issues = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The checks run in order: a missing event (Id 0) stops first, then a required photo that
        /// has not been added. An issue with RequiresPhoto false clears without any photos.
        /// </summary>
        public ICommand ClearCommand => new Command<Issue>(issue =>
        {
            if (SelectedEvent.Id == 0)
            {
                DialogService.Toast("An event is required to clear this condition");
                return;
            }
            if (!issue.HasNewPhotos && issue.RequiresPhoto)
            {
                DialogService.Toast("A photo is required to clear this condition");
                return;
            }
            ErrorWrapper(async () =>
            {
                IsLoading = true;
                // The request carries only NewPhotos, converted to bytes. If the call throws, the
                // lines after the await do not run, so the issue stays in the list and no success
                // popup shows.
                await _apiClient.ClearIssueAsync(new ClearIssueRequest
                {
                    IssueId = issue.Id,
                    LicenceId = Licence.Id,
                    Photos = issue.NewPhotos.ImagePathsToBytes(),
                    Type = issue.Type,
                    EventId = SelectedEvent.Id
                });
                Issues.Remove(issue);
                ShowSuccessPopup = true;
            });
        });

        /// <summary>
        /// Opens the issue's PaymentUrl in an ad-free page that closes itself once its URL contains
        /// "/processform/complete/". A blank URL only shows a toast and pushes nothing.
        /// </summary>
        public ICommand PayCommand => new Command<Issue>(issue =>
        {
            ErrorWrapper(async () =>
            {
                IsLoading = true;
                if (issue.PaymentUrl.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("No payment URL has been set. Please contact support.");
                    return;
                }
                var page = new WebPageWithAd(new WebPageWithAd.Config
                {
                    DisableAds = true,
                    HandlePdf = false,
                    Title = issue.Title, Url = issue.PaymentUrl
                })
                {
                    CloseOnUrlRules = {new CloseRule {Match = MatchType.Contains, Value = "/processform/complete/"}}
                };
                await NavigationService.PushAsync(page, false, true);
                // This runs after the awaited push, so it acts with the payment page already on
                // top.
                NavigationService.RemovePageUnderCurrent();
            });
        });

        /// <summary>
        /// On a virtual device a photo is picked from the library with no permission prompt. On a
        /// real device camera permission is requested first, and a refusal ends the command
        /// silently. Both paths ask for quality 60 at medium size.
        /// </summary>
        public ICommand TakePhotoCommand => new AsyncCommand<Issue>(async issue =>
        {
            try
            {
                MediaFile photo;
                if (DeviceInfo.DeviceType == DeviceType.Virtual)
                {
                    photo =  await _mediaPicker.PickPhotoAsync(
                        new PickMediaOptions()
                        {
                            CompressionQuality = 60,
                            PhotoSize = PhotoSize.Medium,
                            SaveMetaData = true
                        });
                }
                else
                {
                    var status = await _permissionService.GetPermissionAsync(Permission.Camera, "Please allow access to your camera.");
                    if (status == false)
                    {
                        return;
                    }
                
                    photo = await _mediaPicker.TakePhotoAsync(
                        new StoreCameraMediaOptions
                        {
                            CompressionQuality = 60,
                            DefaultCamera = CameraDevice.Rear,
                            SaveMetaData = true,
                            PhotoSize =PhotoSize.Medium
                        });
                }
                
                // A null result returns without touching the issue, leaving HasNewPhotos as it
                // was.
                if (photo == null)
                {
                    return;
                }

                // Photos gains the path as well, but only NewPhotos is uploaded by ClearCommand.
                // Setting HasNewPhotos lets that command's photo check pass.
                issue.Photos.Add(photo.Path);
                issue.NewPhotos.Add(photo.Path);
                issue.HasNewPhotos = true;
            }
            catch (Exception ex)
            {
                // Any failure from the permission request, picking or capture is shown as a toast
                // instead of propagating out of the command.
                DialogService.Toast(ex.Message);
            }
        });
        /// <summary>
        /// A new licence rebuilds Issues with visible entries only; for example, three issues with
        /// one hidden give a list of two. A null licence or a null Issues list leaves the previous
        /// Issues collection in place.
        /// </summary>
        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value)) return;
                _licence = value;
                OnPropertyChanged();
                
                if (_licence != null && _licence.Issues != null)
                {
                    Issues = new ObservableCollection<Issue>(_licence.Issues.Where(x=>x.IsVisible));
                }
               
            }
        }

        public MimevoEvent SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value)) return;
                _selectedEvent = value;
                // ClearCommand reads SelectedEvent when it runs, so raising its change makes
                // bindings fetch a new command instance after the event changes.
                OnPropertyChanged(nameof(ClearCommand));
                OnPropertyChanged();
            }
        }
    }
}
