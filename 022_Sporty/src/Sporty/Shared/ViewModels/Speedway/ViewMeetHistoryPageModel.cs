/*
 * Lists the meets recorded against a licence and opens the detail of a tapped meet. OnAppearing
 * fetches meets for LicenceId through the injected API client unless a non-empty list is already
 * held. If the fetch fails, it shows the error as a toast and pops the page. Selecting a meet
 * pushes MeetDetailPageModel with the current Licence and that meet, so LicenceId and Licence need
 * to be set before the page is shown and used.
 */
using System;
using System.Linq;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;

namespace Sporty.Shared.ViewModels.Speedway
{
	public class ViewMeetHistoryPageModel : BasePageModel
	{
		private readonly ISpeedwayApiClient _apiClient;
        private LicenceMeetsResponseMeet _selectedMeet;
        private int _licenceId;
        private LicenceResponse _licence;
        private LicenceMeetsResponseMeet[] _meets;

        public ViewMeetHistoryPageModel(ISpeedwayApiClient apiClient)
		{
			this._apiClient = apiClient;
		}

        public Command DoneCommand => new Command(async () =>
        {
            await this.NavigationService.PopAsync(true);
        });

        public LicenceMeetsResponseMeet SelectedMeet
        {
            get => this._selectedMeet;
            set
            {
                if (Equals(_selectedMeet, value))
                {
                    return;
                }

                this._selectedMeet = value;

                // Selection acts as a tap. The meet is handed to the detail page, then the field
                // is reset to null and the notification below reports null, so the same meet can
                // be chosen again. The push is not awaited.
                if (value != null)
                {
                    var page = PageFactory.ResolvePageForModel<MeetDetailPageModel>(pm =>
                    {
                        pm.Licence = this.Licence;
                        pm.BasicMeet = value;
                    });

                    this.NavigationService.PushAsync(page, false, true);
                    this._selectedMeet = null;
                }

                OnPropertyChanged(nameof(SelectedMeet));
            }
        }

        public int LicenceId
        {
            get => this._licenceId;
            set
            {
                if (this._licenceId == value)
                {
                    return;
                }

                this._licenceId = value;
                OnPropertyChanged(nameof(LicenceId));
            }
        }

        public LicenceResponse Licence
        {
            get => this._licence;
            set
            {
                if (Equals(_licence, value))
                {
                    return;
                }

                this._licence = value;
                OnPropertyChanged(nameof(Licence));
            }
        }

        public override async void OnAppearing()
        {
            // A null or empty Meets triggers a fetch. A list with items is kept, so returning from
            // a meet's detail does not reload it, while an empty result is fetched again on each
            // appearance.
            if (this.Meets?.Any() ?? false)
            {
                return;
            }

            IsLoading = true;

            try
            {
                var response = await this._apiClient.LicenceMeetsAsync(LicenceId);
                this.Meets = response.Meets;
            }
            catch (Exception exception)
            {
                this.DialogService.Toast(exception.Message, true);
                await NavigationService.PopAsync(true);
            }

            // This line is reached after both the success path and the catch block.
            IsLoading = false;
        }

        public LicenceMeetsResponseMeet[] Meets
        {
            get => this._meets;
            set
            {
                if (Equals(_meets, value))
                {
                    return;
                }

                this._meets = value;
                OnPropertyChanged(nameof(Meets));
            }
        }
    }
}
