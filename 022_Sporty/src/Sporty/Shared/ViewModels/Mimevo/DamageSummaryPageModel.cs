/*
 * Shows a vehicle's damage inspections and lets the user open one to log an issue against that
 * inspection's event. Opening an item sets a flag, so each later appearance of this page fetches
 * the list again from the API for the vehicle's asset id. An empty result closes this page. Before
 * any item has been opened, appearing does not fetch, so the list shown is whatever was assigned
 * to DamageInspections.
 */
using Sporty.Api.Mimevo.Response;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.ViewModels.Mimevo.Base;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class DamageSummaryPageModel : VehicleBasePageModel
    {
        private VehicleDamageResponseItem[] _damageInspections;
        private bool _reloadItemsOnAppearing;

        public DamageSummaryPageModel()
        {
            CheckConnectionOnAppearing = true;
        }

        public VehicleDamageResponseItem[] DamageInspections
        {
            get => _damageInspections;
            set
            {
                // Equals on arrays compares references, so a new array with the same items still
                // raises the change.
                if (Equals(_damageInspections, value)) return;

                _damageInspections = value;
                OnPropertyChanged(nameof(DamageInspections));
            }
        }

        /// <summary>
        /// True only for the inspector role and when the selected event is not the shared NonEvent
        /// instance, compared by reference.
        /// </summary>
        public bool CanReinspect => AccessingAs == MimevoRole.Inspector && !ReferenceEquals(SelectedEvent, MimevoEvent.NonEvent);

        /// <summary>
        /// async void, so a failed reload is caught here, as no caller observes it.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                await ReloadItemsAsync()
                    .ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Keep the current list when the reload fails.
            }
        }

        private async Task ReloadItemsAsync()
        {
            // Nothing is fetched until GoToCommand has run; the flag is never cleared, so every
            // appearance after that reloads.
            if (!_reloadItemsOnAppearing) return;

            // ConfigureAwait(true) resumes on the captured context, so DamageInspections is set
            // and its change is raised there.
            var damageInspections = await MimevoApiClient.VehicleDamageAsync(Vehicle.AssetId)
                .ConfigureAwait(true);
            DamageInspections = damageInspections.ToArray();

            // An empty list leaves nothing to show, so the page pops itself.
            if (DamageInspections.Length == 0)
            {
                await NavigationService.PopAsync()
                    .ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The getter builds a new command on each read.
        /// </summary>
        public ICommand GoToCommand => new AsyncCommand<VehicleDamageResponseItem>(async (m) =>
        {
            IsLoading = true;
            _reloadItemsOnAppearing = true;

            ContentPage page = PageFactory.ResolvePageForModel<VehicleLogIssuePageModel>(pm =>
            {
                // The pushed page gets a new event holding only the item's EventId, not this
                // page's SelectedEvent.
                pm.SelectedEvent = new MimevoEvent()
                {
                    Id = m.EventId
                };

                pm.Vehicle = Vehicle;
                pm.LastDamageInspection = m;
            });

            await NavigationService.PushAsync(page)
                .ConfigureAwait(false);

            IsLoading = false;
        });
    }
}
