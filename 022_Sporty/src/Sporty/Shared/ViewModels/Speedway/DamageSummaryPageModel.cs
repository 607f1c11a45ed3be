using System;
using System.Linq;
using Sporty.Shared.ViewModels.Speedway.Base;
using Sporty.Api.Speedway.Response;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using GarmeRen.Speedway.Enums;
using System.Threading.Tasks;

namespace Sporty.Shared.ViewModels.Speedway
{
	public class DamageSummaryPageModel: VehicleBasePageModel
	{
		private VehicleDamageResponse.Item[] _damageInspections;
		private SpeedwayRole _speedwayUserRole;
		private bool _reloadItemsOnAppearing;

		public VehicleDamageResponse.Item[] DamageInspections
		{
			get { return _damageInspections; }
			set
			{
				if (Equals(_damageInspections, value))
				{
					return;
				}

				_damageInspections = value;
				this.OnPropertyChanged(nameof(DamageInspections));
			}
		}
		public SpeedwayRole SpeedwayUserRole
		{
			get => _speedwayUserRole;
			set
			{
				if (_speedwayUserRole == value) return;
				_speedwayUserRole = value;
				// CanReinspect is derived from the role, so bindings to it need their own
				// notification.
				this.OnPropertyChanged(nameof(CanReinspect));
				this.OnPropertyChanged(nameof(SpeedwayUserRole));
			}
		}

		public bool CanReinspect => SpeedwayUserRole == SpeedwayRole.Admin;

		public override async void OnAppearing()
		{
			base.OnAppearing();

			try
			{
				await ReloadItemsAsync();
			}
			catch (Exception)
			{
				// Keep the current list when the reload fails.
			}
		}

		/// <summary>
		/// Runs only after a reinspection was opened from this page; until GoToCommand sets the
		/// flag, appearing keeps the current DamageInspections.
		/// </summary>
		private async Task ReloadItemsAsync()
		{
			// If they've just completed a reinspect and we return back to this page we need to reload things

			if (!this._reloadItemsOnAppearing)
			{
				return;
			}

			var inspectionSummary = await SpeedwayApiClient.VehicleDamageAsync(Vehicle.AssetId);
			// Outstanding means a fix-it ticket is required and no reinspection result has been
			// recorded yet.
			DamageInspections = inspectionSummary.Where(x => x.FixItTicketRequired && !x.ReinspectionCompliant.HasValue).ToArray();

			// If there are no inspections to view then there is no point to this page, so pop back off the nav stack
			if (DamageInspections.Length == 0)
			{
				// Leaving here keeps the screen from ever showing an empty list.
				await NavigationService.PopAsync(true);
			}
		}

		public ICommand GoToCommand => new AsyncCommand<VehicleDamageResponse.Item>(async (item) =>
		{
			IsLoading = true;
			try
			{
				// Set before navigating so the list is refetched when this page reappears after the
				// reinspection form.
				this._reloadItemsOnAppearing = true;

				// The track list is fetched for every reinspection so the form is always given one.
				var tracks = await SpeedwayApiClient.TracksAsync();
			
				var page = PageFactory.ResolvePageForModel<VehicleReinspectIssuePageModel>(pm => {
					pm.Tracks = tracks.Tracks;
					pm.Vehicle = Vehicle;
					pm.LastDamageInspection = item;
				});


				await NavigationService.PushAsync(page, false, true);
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
