/*
 * Shows the results of a licence search. When one is selected, it opens that licence's page and
 * takes this page out of the stack beneath it. The user's speedway role is read once, when the
 * model is built, and handed to the licence page model.
 */
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Sporty.Api.Speedway.Response;
using Sporty.Shared.Managers;
using GarmeRen.Speedway.Enums;

namespace Sporty.Shared.ViewModels.Speedway
{
	public class DriverSearchResultsPageModel : BasePageModel
	{
		private SpeedwayRole _speedwayUserRole;
		private LicenceSearchResponse.SearchResult[] _results;

		public DriverSearchResultsPageModel(IUserManager userManager)
		{
			SpeedwayUserRole = userManager.CurrentUser().SpeedwayRole;
		}

		public SpeedwayRole SpeedwayUserRole
		{
			get => _speedwayUserRole;
			set 
			{
				if (_speedwayUserRole == value) return;
				_speedwayUserRole = value;
				this.OnPropertyChanged(nameof(SpeedwayUserRole));
			}
		}

		public LicenceSearchResponse.SearchResult[] Results
		{
			get => _results;
			set
			{
				if (Equals(_results, value))
				{
					return;
				}

				_results = value;
				this.OnPropertyChanged(nameof(Results));
			}
		}

		/// <summary>
		/// A new command is built each time this property is read. A null selection is skipped, and
		/// so is any tap while IsLoading is set, which stops a second push while one is in
		/// progress.
		/// </summary>
		public ICommand SelectedResultCommand => new AsyncCommand<LicenceSearchResponse.SearchResult>(async (m) =>
		{
			if(m == null || IsLoading)
			{
				return;
			}

			IsLoading = true;

			var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm => {
				vm.LicenceId = m.Id;
				vm.SpeedwayUserRole = SpeedwayUserRole;
			});
			await NavigationService.PushAsync(page, false, true);
			IsLoading = false;

			// Remove this page from the nav stack
			NavigationService.RemovePageUnderCurrent();
		});
	}
}
